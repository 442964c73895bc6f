using System;
using System.IO;
using System.Xml.Serialization;

namespace Ber
{
    /// <summary>
    /// A gép minden felhasználója számára közös applikációs adatok: lokális vagy hálózati adatbázis,
    /// és a licensz fájlok közös példánya
    /// </summary>
    public class KozoasApplikaciosAdatok
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Lokális adatbázist használ-e (különben a hálózati útvonalon lévőt)
        /// </summary>
        public bool LokalisHasznalat = true;
        /// <summary>
        /// A hálózaton megosztott adatbázis fájl útvonala
        /// </summary>
        public string HalozatiAdatbazis = "";

        /// <summary>
        /// Mono alatt a közös applikációs adatok mappája (/usr/share) csak a root számára írható: ott a gép minden
        /// felhasználója által írható, újraindításkor is megmaradó /var/tmp
        /// </summary>
        public static string KozosAdatTerulet = Path.Combine(Environment.OSVersion.Platform == PlatformID.Unix ? "/var/tmp" : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ber2014") + Path.DirectorySeparatorChar;
        private static string AdatFile { get { return KozosAdatTerulet + "kozos.xml"; } }

        /// <summary>
        /// A használt adatbázis fájl
        /// </summary>
        public string AdatbazisFile
        {
            get { return LokalisHasznalat || HalozatiAdatbazis == "" ? Allando.AdatKonyvtar + "Ber2014.sdf" : HalozatiAdatbazis; }
        }

        public bool Letezik()
        {
            return File.Exists(AdatFile);
        }

        public bool AdatokBetoltese()
        {
            try
            {
                using (StreamReader sr = new StreamReader(AdatFile))
                {
                    KozoasApplikaciosAdatok adatok = (KozoasApplikaciosAdatok)new XmlSerializer(typeof(KozoasApplikaciosAdatok)).Deserialize(sr);
                    LokalisHasznalat = adatok.LokalisHasznalat;
                    HalozatiAdatbazis = adatok.HalozatiAdatbazis;
                }
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Közös adatok betöltése", exc);
                return false;
            }
        }

        public bool AdatokMentese()
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(AdatFile, false))
                {
                    new XmlSerializer(typeof(KozoasApplikaciosAdatok)).Serialize(sw, this);
                }
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Közös adatok mentése", exc);
                return false;
            }
        }

        public bool FileesMappaLetrehozas()
        {
            try
            {
                Directory.CreateDirectory(KozosAdatTerulet);
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Közös adatterület létrehozása", exc);
                return false;
            }
        }

        /// <summary>
        /// A licensz fájlokat a közös terület és a felhasználó adatkönyvtára között összehangolja:
        /// ami az egyikből hiányzik, a másikból átmásolja
        /// </summary>
        public void KozosAdatTeruletFileokEllenorzese()
        {
            try
            {
                if (!Directory.Exists(KozosAdatTerulet))
                    return;
                foreach (string file in Directory.GetFiles(KozosAdatTerulet, "fs.dat*"))
                {
                    if (!File.Exists(Allando.AdatKonyvtar + Path.GetFileName(file)))
                        File.Copy(file, Allando.AdatKonyvtar + Path.GetFileName(file));
                }
                foreach (string file in Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*"))
                {
                    if (!File.Exists(KozosAdatTerulet + Path.GetFileName(file)))
                        File.Copy(file, KozosAdatTerulet + Path.GetFileName(file));
                }
            }
            catch (Exception exc)
            {
                log.Error("Közös licensz fájlok ellenőrzése", exc);
            }
        }

        /// <summary>
        /// Új licensz fájl mentése előtt: a közös terület régi példánya törlődik, így a következő
        /// ellenőrzés az újat másolja oda
        /// </summary>
        public void KozosAdatTeruletKodFile(int sorszam)
        {
            try
            {
                File.Delete(KozosAdatTerulet + "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));
            }
            catch (Exception exc)
            {
                log.Error("Közös licensz fájl törlése", exc);
            }
        }
    }
}
