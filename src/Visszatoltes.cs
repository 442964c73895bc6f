/*
 * Restores chosen companies from a zipped backup database into the live database. AllomanyOlvas
 * must run first: it opens the zip, checks that it holds exactly one .sdf entry that lands inside
 * the target folder, and extracts it. It then opens the file as BackupDB, upgrades its schema if
 * it is older, and returns the companies it holds. Visszatolt then works inside one transaction on
 * the live connection: it copies shared report definitions, replaces each chosen company with a
 * clone from BackupDB, remaps master-data ids through the AzonCsere list and rewires ONELLSZAMF
 * references through SZAMFDict. Takaritas, reached from Dispose or the finalizer, closes BackupDB
 * and deletes the extracted file.
 */
using Ber.ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Data.Entity.Core.Objects.DataClasses;
using Ionic.Zip;
using System.Reflection;
using log4net;

namespace Ber
{
    class Visszatoltes : IDisposable
    {
        /// <summary>
        /// Context over the extracted backup file. It is null until AllomanyOlvas opens it and null
        /// again after Takaritas, and Visszatolt reads from it throughout.
        /// </summary>
        DBForintBerEntities BackupDB;
        /// <summary>
        /// CelMappa is the folder the entry is extracted into and checked against. TeljesFileNev is
        /// the extracted file's full path, built from the entry name. FileNev comes from the zip
        /// name with its extension swapped, so "ment.zip" gives "ment.sdf".
        /// </summary>
        string CelMappa, TeljesFileNev, FileNev, TeljesFileNevZip;

        /// <summary>
        /// Maps each backup SZAMFAZON to its cloned SZAMFEJT. The clone only gets its live key at
        /// SaveChanges, so Visszatolt reads the map after saving. Add throws on a repeated key,
        /// which rolls back the whole restore.
        /// </summary>
        private Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>();

        /// <summary>
        /// Only stores the path; no file or database is touched until AllomanyOlvas.
        /// </summary>
        public Visszatoltes(string teljesFileNevZip)
        {
            TeljesFileNevZip = teljesFileNevZip;
        }

        /// <summary>
        /// Runs the same cleanup as Dispose when the object is collected without being disposed.
        /// </summary>
        ~Visszatoltes()
        {
            Dispose();
        }

        /// <summary>
        /// Can be called repeatedly: Takaritas nulls each field after releasing it, so a second
        /// call finds nothing to do.
        /// </summary>
        public void Dispose() 
        {
            Takaritas();
        }

        public void Takaritas()
        {
            // Any exception is logged and swallowed, so cleanup never throws to the caller. A
            // failure while closing BackupDB skips the file deletion in the same call.
            try
            {
                if (BackupDB != null)
                {
                    // The connection is closed before the connection and context are disposed, and
                    // the field is nulled so later calls skip this branch.
                    if (BackupDB.Connection.State == ConnectionState.Open)
                    {
                        BackupDB.Connection.Close();
                    }
                    BackupDB.Connection.Dispose();
                    BackupDB.Dispose();
                    BackupDB = null;
                }

                // The extracted temporary database is deleted whenever a path has been set,
                // whether or not the load succeeded, and only once.
                if (TeljesFileNev != null)
                {
                    System.IO.File.Delete(TeljesFileNev);
                    TeljesFileNev = null;
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }

        /// <summary>
        /// Returns an empty string on success with vallalatok filled, otherwise a user message.
        /// vallalatok is assigned first, so callers get an empty list on every failure path.
        /// </summary>
        public string AllomanyOlvas(out List<VALLAL> vallalatok)
        {
            vallalatok = new List<VALLAL>();
            try
            {
                // The extraction folder is derived from the zip's own path, so the backup is
                // unpacked next to the zip.
                CelMappa = PathEx.GetDirectoryNameEx(TeljesFileNevZip);
                FileNev = Path.GetFileNameWithoutExtension(TeljesFileNevZip) + ".sdf";
                if (!System.IO.File.Exists(TeljesFileNevZip))
                {
                    return "A megadott állomáy " + TeljesFileNevZip + "nem található vagy nem olvasható!";
                }

                using (ZipFile zip = Ionic.Zip.ZipFile.Read(TeljesFileNevZip))
                {
                    // A zip holding zero or several entries is rejected before anything is
                    // extracted.
                    if (zip.Entries.Count() != 1)
                        return "Nem megfelelő mentésállamoány!";

                    ZipEntry entry = zip.Entries.FirstOrDefault();
                    // The comparison is ordinal, so an entry named "DB.SDF" fails this check just
                    // like a wrong extension.
                    if (entry == null || Path.GetExtension(entry.FileName) != ".sdf")
                        return "Nem megfelelő mentésállamoány!";

                    // Entry names such as "..\x.sdf", which would resolve outside CelMappa, are
                    // refused before anything is written to disk.
                    if (!MappanBelulVan(CelMappa, entry.FileName))
                        return "Nem megfelelő mentésállamoány!";

                    // A file left at the extraction path is deleted only with the user's consent;
                    // answering No aborts, and extraction never meets an existing file.
                    if (File.Exists(Path.Combine(CelMappa, entry.FileName)))
                    {
                        if (MsgBox.Show("A visszaállítási útvonalon már létezik egy " + entry.FileName + "(ideiglenes állomány), törölhető?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.No)
                            return "A visszaállítás megszakítva!";

                        File.Delete(Path.Combine(CelMappa, entry.FileName));
                    }

                    zip.ExtractAll(CelMappa);
                    // The working path is set only once the entry is extracted, so Takaritas deletes
                    // the extracted file and never a file that was there before.
                    TeljesFileNev = Path.Combine(CelMappa, entry.FileName);
                }

                // The helper opens the extracted file and assigns the context through the ref
                // parameter.
                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);

                // Each error return from here on leaves BackupDB open and the file on disk;
                // Takaritas removes both later.
                VERZIO Ver = BackupDB.VERZIO.FirstOrDefault();
                if (Ver == null)
                    return "Nem lehet megállapítani a mentett adatbázis verzióját, a visszatöltés sikertelen!";
                // 35 is the one version read as is: a higher value is refused, and a lower one
                // (for example 33) is first upgraded starting from that value.
                if (Ver.Verzio1 > 35)
                    return "A mentett adatbázis egy későbbi verziójú programmal készült, előbb frissítse a programmot!";
                if (Ver.Verzio1 < 35)
                {
                    if (!(Adatbazis.DB.AdatbazisFrissitese(Ver.Verzio1, ref BackupDB, false, false)))
                        return "Nem sikerült a kívánt verzióra frissíteni a mentett adatbázist, a visszatöltés sikertelen!";

                    if (BackupDB != null) // Mivel a frissítés alatt több lépésben is van SaveChanges más adatbázis hozzáféréssel, ezért a frissítés után újraevitjük azt
                    {
                        if (BackupDB.Connection.State == ConnectionState.Open)
                        {
                            BackupDB.Connection.Close();
                        }
                        BackupDB.Connection.Dispose();
                        BackupDB.Dispose();
                        BackupDB = null;
                    }
                    Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);
                }
                vallalatok = BackupDB.VALLAL.ToList();

            }
            catch (IOException e)
            {
                _log.Error(e);
                // The low 16 bits of an HRESULT carry the Win32 error code: 0x80070070 & 0xFFFF
                // gives 0x70, which is 112 and matches ERROR_DISK_FULL.
                var error = Marshal.GetHRForException(e) & ((1 << 16) - 1);
                if (error == ERROR_HANDLE_DISK_FULL || error == ERROR_DISK_FULL)
                {
                    return "Nincs elég üres hely a lemezen az átmeneti állomény létrehozásához!";
                }

                return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
            }

            return "";
        }

        /// <summary>
        /// Normalizes the base folder to a full path with a trailing separator, resolves the
        /// combined path (collapsing ".."), and checks the prefix without regard to case. With
        /// mappa "C:\m", "..\x.sdf" resolves to "C:\x.sdf", which does not start with "C:\m\", so
        /// the result is false. An empty mappa means the current directory.
        /// </summary>
        private static bool MappanBelulVan(string mappa, string relativUt)
        {
            string alap = Path.GetFullPath(string.IsNullOrEmpty(mappa) ? "." : mappa);
            // Without the trailing separator, "C:\m" would also prefix-match "C:\mx\file.sdf".
            if (!alap.EndsWith(Path.DirectorySeparatorChar.ToString()))
                alap += Path.DirectorySeparatorChar;
            string teljes = Path.GetFullPath(Path.Combine(alap, relativUt));
            return teljes.StartsWith(alap, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Vallalatok lists the VAzon values to restore, and AzonCsereLista maps backup master-data
        /// ids to live ones. Returns an empty string after commit; on any exception it rolls back
        /// and returns a message. Needs BackupDB opened by AllomanyOlvas.
        /// </summary>
        public string Visszatolt(List<string> Vallalatok, List<AzonCsere> AzonCsereLista)
        {
            using (DbTransaction tran = Adatbazis.DB.DbForintBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
            { // Bekötve, hogy a visszatöltés tranzakciósan történjen
                // Every company and the users are saved on this transaction, so a failure in any
                // company undoes the ones already saved.
                try
                {
                    // Must be set before VallaltMasolasa, whose instance TorzsAzonosito calls read
                    // this field.
                    azonCsereLista = AzonCsereLista;
                    // Keys from a previous run would otherwise remap this run's references or
                    // collide on Add.
                    SZAMFDict.Clear();
                    Program.foForm.progressBar.Value = 0;
                    Program.foForm.progressBar.Visible = true;

                    // The maximum is the number of JOGVISZONY rows under the chosen backup
                    // companies, and VallaltMasolasa adds one per row. For example, companies with
                    // 3 and 4 such rows give 7.
                    var egyezo = BackupDB.VALLAL.Where(v => Vallalatok.Contains(v.VAzon)).SelectMany(v => v.SZEMELY).SelectMany(s => s.JOGVISZONY);
                    Program.foForm.progressBar.Maximum = egyezo.Count();

                    // Shared report definitions are copied once, before any company.
                    KozosEgeszbenAtvehetoTablakMasolasa();

                    foreach (var vallalt in Vallalatok)
                    {
                        // A VAzon missing from the backup makes VallaltMasolasa throw, which rolls
                        // back the whole restore. The save here assigns live keys to the clones,
                        // and SZAMFDict relies on those keys.
                        VallaltMasolasa(vallalt);
                        Adatbazis.DB.DbForintBer.SaveChanges();
                        // Cloned rows still hold the backup SZAMFAZON in ONELLSZAMF. For example,
                        // if backup run 118 was saved as 5003, a reference to 118 becomes 5003.
                        // Only rows of the company just restored are visited; values not found in
                        // the map are logged and left unchanged.
                        foreach (var item in Adatbazis.DB.DbForintBer.SZEMELY.Where(sze => sze.VAzon == vallalt).SelectMany(sze => sze.JOGVISZONY).SelectMany(jo => jo.SZAMFEJT).Where(o => o.ONELLSZAMF != null))
                        {
                            // The "?? 0" only satisfies the nullable type; the query already
                            // excluded null values.
                            if (SZAMFDict.ContainsKey(item.ONELLSZAMF ?? 0))
                            {
                                item.ONELLSZAMF = SZAMFDict[item.ONELLSZAMF ?? 0].SZAMFAZON;
                            }
                            else
                            {
                                _log.Error("Mentes - nem talalt onellenorzes azonosito:" + item.ONELLSZAMF.ToString());
                            }
                        }

                        // Persists the remapped references before the next company is deleted and
                        // copied.
                        Adatbazis.DB.DbForintBer.SaveChanges();
                    }

                    // The backup's users are restored once, after the companies: a user missing by
                    // name is added, and each gets back its rights to the restored companies, which
                    // went with the deleted live companies.
                    foreach (Felhasznalo lap in BackupDB.Felhasznalo)
                    {
                        string nev = lap.FelhasznaloNev;
                        // Users are matched by name. An existing live user keeps its own fields
                        // and only gains company rights.
                        Felhasznalo cloneFelhasznalo = Adatbazis.DB.DbForintBer.Felhasznalo.FirstOrDefault(f => f.FelhasznaloNev == nev);
                        if (cloneFelhasznalo == null)
                        {
                            cloneFelhasznalo = (Felhasznalo)lap.Clone();
                            Adatbazis.DB.DbForintBer.AddToFelhasznalo(cloneFelhasznalo);
                        }

                        // ToList fixes the selection before the live collection, which the filter
                        // reads, starts to change.
                        foreach (FelhasznaloCege fLap in lap.FelhasznaloCege.Where(c => Vallalatok.Contains(c.VAzon) && !cloneFelhasznalo.FelhasznaloCege.Any(e => e.VAzon == c.VAzon)).ToList())
                        {
                            cloneFelhasznalo.FelhasznaloCege.Add((FelhasznaloCege)fLap.Clone());
                        }
                    }
                    // A single save covers all new users and rights.
                    Adatbazis.DB.DbForintBer.SaveChanges();

                    tran.Commit();

                    return "";
                }
                catch (IOException e)
                {
                    // The rollback undoes the saved rows, and the live context is then reset
                    // through the shared helper so later work does not start from the failed
                    // attempt's objects.
                    tran.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);

                    _log.Error(e);
                    return "Hiba a visszaálllítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);

                    _log.Error(ex);
                    return "Hiba a visszaállítási folyamat alatt! A visszaállítás nem sikeres!";
                }
                finally
                {
                    // The progress bar is hidden on success and on both failure paths.
                    Program.foForm.progressBar.Visible = false;
                }
            }
        }

        /// <summary>
        /// Flushes pending live changes, then adds each backup report whose name is absent in the
        /// live database, together with its fields. A report whose name already exists is left as
        /// it is.
        /// </summary>
        private void KozosEgeszbenAtvehetoTablakMasolasa()
        {
            Adatbazis.DB.DbForintBer.SaveChanges();
            // Közös paraméterriportok visszamásolása
            foreach (var elem in BackupDB.ParamRiport)
            {
                ParamRiport ujRiport = Adatbazis.DB.DbForintBer.ParamRiport.FirstOrDefault(r => r.Nev == elem.Nev);
                if (ujRiport == null)
                {
                    ujRiport = (ParamRiport)elem.Clone();
                    Adatbazis.DB.DbForintBer.AddToParamRiport(ujRiport);
                    // Fields are cloned only for newly added reports; an existing report's fields
                    // are not touched.
                    foreach (ParamRiportMezo mezo in elem.ParamRiportMezo)
                    {
                        ujRiport.ParamRiportMezo.Add((ParamRiportMezo)mezo.Clone());
                    }
                };
            }

            Adatbazis.DB.DbForintBer.SaveChanges();
        }

        /// <summary>
        /// Deletes any live company with this VAzon, then adds a clone of the backup company with
        /// its whole graph attached through navigation collections. Nothing is saved here;
        /// Visszatolt saves right after.
        /// </summary>
        private void VallaltMasolasa(string VAzon)
        {
            VALLAL torlendő = Adatbazis.DB.DbForintBer.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            if (torlendő != null)
            {
                // The delete is saved first, so the insert of the same VAzon does not meet the old
                // row.
                Adatbazis.DB.CegTorleseAlap(torlendő);
                Adatbazis.DB.DbForintBer.SaveChanges();
            }

            VALLAL backupVallal = BackupDB.VALLAL.FirstOrDefault(v => v.VAzon == VAzon);
            // backupVallal is null when the backup lacks this VAzon, and Clone then throws.
            VALLAL cloneVallal = (VALLAL)backupVallal.Clone();
            Adatbazis.DB.DbForintBer.AddToVALLAL(cloneVallal);

            foreach (KTGHELY lap in backupVallal.KTGHELY)
            {
                cloneVallal.KTGHELY.Add((KTGHELY)lap.Clone());
            }

            foreach (BANKSZAM lap in backupVallal.BANKSZAM)
            {
                cloneVallal.BANKSZAM.Add((BANKSZAM)lap.Clone());
            }

            foreach (BerstatisztikaBellaitas lap in backupVallal.BerstatisztikaBellaitas)
            {
                cloneVallal.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas)lap.Clone());
            }

            foreach (CegAutoAdo lap in backupVallal.CegAutoAdo)
            {
                cloneVallal.CegAutoAdo.Add((CegAutoAdo)lap.Clone());
            }

            foreach (NAPTAR lap in backupVallal.NAPTAR)
            {
                cloneVallal.NAPTAR.Add((NAPTAR)lap.Clone());
            }

            foreach (NyomtatvanyKerekites lap in backupVallal.NyomtatvanyKerekites)
            {
                cloneVallal.NyomtatvanyKerekites.Add((NyomtatvanyKerekites)lap.Clone());
            }

            foreach (OLMImportBeallitas lap in backupVallal.OLMImportBeallitas)
            {
                cloneVallal.OLMImportBeallitas.Add((OLMImportBeallitas)lap.Clone());
            }

            foreach (OnellenorzesAdatlapAdat lap in backupVallal.OnellenorzesAdatlapAdat)
            {
                cloneVallal.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)lap.Clone());
            }

            // Accounting elements are copied two levels deep: each element, then its values.
            foreach (KontirElemAdat lap in backupVallal.KontirElemAdat)
            {
                KontirElemAdat cloneKontirElemAdat = (KontirElemAdat)lap.Clone();
                cloneVallal.KontirElemAdat.Add(cloneKontirElemAdat);

                foreach (KontirElemAdatErtek kLap in lap.KontirElemAdatErtek)
                {
                    cloneKontirElemAdat.KontirElemAdatErtek.Add((KontirElemAdatErtek)kLap.Clone());
                }
            }

            // Each person is copied with its dependants, reminders, tax data and employment
            // records.
            foreach (SZEMELY lap in backupVallal.SZEMELY)
            {
                SZEMELY cloneSZEMELY = (SZEMELY)lap.Clone();
                cloneVallal.SZEMELY.Add(cloneSZEMELY);

                foreach (ELTARTOTT sLap in lap.ELTARTOTT)
                {
                    cloneSZEMELY.ELTARTOTT.Add((ELTARTOTT)sLap.Clone());
                }

                foreach (EMLEKEZ sLap in lap.EMLEKEZ)
                {
                    cloneSZEMELY.EMLEKEZ.Add((EMLEKEZ)sLap.Clone());
                }

                foreach (SzemelySZJAAdat sLap in lap.SzemelySZJAAdat)
                {
                    cloneSZEMELY.SzemelySZJAAdat.Add((SzemelySZJAAdat)sLap.Clone());
                }

                foreach (SZJAAdatlapAdat saLap in lap.SZJAAdatlapAdat)
                {
                    cloneSZEMELY.SZJAAdatlapAdat.Add((SZJAAdatlapAdat)saLap.Clone());
                }

                foreach (JOGVISZONY sLap in lap.JOGVISZONY)
                {
                    // One step per employment record, matching the count computed in Visszatolt.
                    Program.foForm.progressBar.Value += 1;

                    // In local use, the JOGVISZONY identity is reseeded to the saved maximum plus
                    // one before each clone. With a maximum of 250 the seed is 251, and an empty
                    // table gives a seed of 1.
                    if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                    {
                        var max = Adatbazis.DB.DbForintBer.JOGVISZONY.Max(j => (int?)j.JOGAZON);
                        int MaxElsoErtek = ((max.HasValue ? max.Value : 0)) + 1;
                        Adatbazis.DB.DbForintBer.ExecuteStoreCommand("ALTER TABLE JOGVISZONY ALTER COLUMN JOGAZON IDENTITY (" + MaxElsoErtek + ", 1)");
                    }
                    JOGVISZONY cloneJOGVISZONY = (JOGVISZONY)sLap.Clone();
                    cloneSZEMELY.JOGVISZONY.Add(cloneJOGVISZONY);

                    foreach (CSATOLMANY cLap in sLap.CSATOLMANY)
                    {
                        cloneJOGVISZONY.CSATOLMANY.Add((CSATOLMANY)cLap.Clone());
                    }

                    foreach (EGBiztJarulekElozoEv cLap in sLap.EGBiztJarulekElozoEv)
                    {
                        cloneJOGVISZONY.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)cLap.Clone());
                    }

                    foreach (EHAVIBER cLap in sLap.EHAVIBER)
                    {
                        cloneJOGVISZONY.EHAVIBER.Add((EHAVIBER)cLap.Clone());
                    }

                    foreach (EMUNKAIDO cLap in sLap.EMUNKAIDO)
                    {
                        cloneJOGVISZONY.EMUNKAIDO.Add((EMUNKAIDO)cLap.Clone());
                    }

                    foreach (EMUNKAKOR cLap in sLap.EMUNKAKOR)
                    {
                        cloneJOGVISZONY.EMUNKAKOR.Add((EMUNKAKOR)cLap.Clone());
                    }

                    foreach (JOGEJUT cLap in sLap.JOGEJUT)
                    {
                        // Master-data ids are remapped the same way in each loop below: an id
                        // listed in the AzonCsere list is replaced, and any other id is kept.
                        JOGEJUT cloneJOGEJUT = (JOGEJUT)cLap.Clone();
                        cloneJOGEJUT.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, cloneJOGEJUT.EGYEBAZ);
                        cloneJOGVISZONY.JOGEJUT.Add(cloneJOGEJUT);
                    }

                    foreach (JOGLEVON cLap in sLap.JOGLEVON)
                    {
                        JOGLEVON cloneJOGLEVON = (JOGLEVON)cLap.Clone();
                        cloneJOGLEVON.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, cloneJOGLEVON.LEVAZON);
                        cloneJOGVISZONY.JOGLEVON.Add(cloneJOGLEVON);
                    }

                    foreach (JOGPOTLEK cLap in sLap.JOGPOTLEK)
                    {
                        JOGPOTLEK cloneJOGPOTLEK = (JOGPOTLEK)cLap.Clone();
                        cloneJOGPOTLEK.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, cloneJOGPOTLEK.POTAZON);
                        cloneJOGVISZONY.JOGPOTLEK.Add(cloneJOGPOTLEK);
                    }

                    foreach (JOGTBELL cLap in sLap.JOGTBELL)
                    {
                        JOGTBELL cloneJOGTBELL = (JOGTBELL)cLap.Clone();
                        cloneJOGTBELL.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, cloneJOGTBELL.ELLAZON);
                        cloneJOGVISZONY.JOGTBELL.Add(cloneJOGTBELL);
                    }

                    foreach (KilepoAdatlapAdat cLap in sLap.KilepoAdatlapAdat)
                    {
                        cloneJOGVISZONY.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)cLap.Clone());
                    }

                    foreach (MunkPJarulekNegyedevek cLap in sLap.MunkPJarulekNegyedevek)
                    {
                        cloneJOGVISZONY.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)cLap.Clone());
                    }

                    foreach (TavolletAdatok cLap in sLap.TavolletAdatok)
                    {
                        cloneJOGVISZONY.TavolletAdatok.Add((TavolletAdatok)cLap.Clone());
                    }

                    foreach (ElozoTavollet cLap in sLap.ElozoTavollet)
                    {
                        cloneJOGVISZONY.ElozoTavollet.Add((ElozoTavollet)cLap.Clone());
                    }

                    foreach (var cLap in sLap.SZAMFEJT)
                    {
                        // The map is keyed by the backup SZAMFAZON because ONELLSZAMF values in
                        // the backup refer to those keys.
                        SZAMFEJT cloneSZAMFEJT = (SZAMFEJT)cLap.Clone();
                        cloneJOGVISZONY.SZAMFEJT.Add(cloneSZAMFEJT);
                        SZAMFDict.Add(cLap.SZAMFAZON, cloneSZAMFEJT);

                        foreach (var sza in cLap.SzamfejtModositottAdat)
                        {
                            // Same local-use reseed as for JOGVISZONY, here for the modification
                            // rows' ID column.
                            if (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat)
                            {
                                var max = Adatbazis.DB.DbForintBer.SzamfejtModositottAdat.Max(sza2 => (int?)sza2.ID);
                                int MaxElsoErtek = ((max.HasValue ? max.Value : 0)) + 1;
                                Adatbazis.DB.DbForintBer.ExecuteStoreCommand("ALTER TABLE SzamfejtModositottAdat ALTER COLUMN ID IDENTITY (" + MaxElsoErtek + ", 1)");
                            }
                            SzamfejtModositottAdat cloneSzamfejtModositottAdat = (SzamfejtModositottAdat)sza.Clone();
                            // The ID is zeroed so the store assigns a new one instead of the
                            // backup's value.
                            cloneSzamfejtModositottAdat.ID = 0;
                            cloneSZAMFEJT.SzamfejtModositottAdat.Add(cloneSzamfejtModositottAdat);
                        }

                        if (cLap.NORA != null)
                        {
                            NORA cloneNORA = (NORA)cLap.NORA.Clone();
                            // NORA is keyed by its run. It is added directly to the context and
                            // linked to the clone, which gets its new key only at save.
                            Adatbazis.DB.DbForintBer.AddToNORA(cloneNORA);
                            cloneSZAMFEJT.NORA = cloneNORA;
                        }

                        foreach (var nLap in cLap.SZBERPOT)
                        {
                            SZBERPOT cloneSZBERPOT = (SZBERPOT)nLap.Clone();
                            // A null POTAZON is looked up as 0, so it is stored as 0 unless the
                            // list maps 0.
                            cloneSZBERPOT.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, cloneSZBERPOT.POTAZON ?? 0);
                            cloneSZAMFEJT.SZBERPOT.Add(cloneSZBERPOT);
                        }

                        foreach (var nLap in cLap.SZEJUT)
                        {
                            SZEJUT cloneSZEJUT = (SZEJUT)nLap.Clone();
                            cloneSZEJUT.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, cloneSZEJUT.EGYEBAZ);
                            // The insurer is optional and is remapped only when present.
                            if (cloneSZEJUT.Biztosito.HasValue)
                            {
                                cloneSZEJUT.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, cloneSZEJUT.Biztosito.Value);
                            }
                            cloneSZAMFEJT.SZEJUT.Add(cloneSZEJUT);
                        }

                        foreach (var nLap in cLap.SZLEVON)
                        {
                            SZLEVON cloneSZLEVON = (SZLEVON)nLap.Clone();
                            cloneSZLEVON.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, cloneSZLEVON.LEVAZON);
                            cloneSZAMFEJT.SZLEVON.Add(cloneSZLEVON);
                        }

                        foreach (var nLap in cLap.SZNEMREND)
                        {
                            SZNEMREND cloneSZNEMREND = (SZNEMREND)nLap.Clone();
                            cloneSZNEMREND.NEMRAZ = TorzsAzonosito(Allando.TorzsTipus.NemRendszeresJovedelem, cloneSZNEMREND.NEMRAZ);
                            cloneSZAMFEJT.SZNEMREND.Add(cloneSZNEMREND);
                        }

                        foreach (var nLap in cLap.SZTBEL)
                        {
                            SZTBEL cloneSZTBEL = (SZTBEL)nLap.Clone();
                            cloneSZTBEL.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, cloneSZTBEL.ELLAZON);
                            cloneSZAMFEJT.SZTBEL.Add(cloneSZTBEL);
                        }

                        // Absence rows carry no master-data id, so they are cloned unchanged.
                        foreach (var nLap in cLap.SZTAVOL)
                        {
                            SZTAVOL cloneSZTAVOL = (SZTAVOL)nLap.Clone();
                            cloneSZAMFEJT.SZTAVOL.Add(cloneSZTAVOL);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Loads every child of the backup row, clones it, clears the clone's references, detaches
        /// the original from BackupDB and adds the clone to the live context under the original's
        /// entity set name.
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
            Clonehelper.LoadAllChild(sor);
            EntityObject cloneSor = (EntityObject)sor.Clone();
            Clonehelper.ClearEntityReference(cloneSor, true);
            BackupDB.Detach(sor);
            Adatbazis.DB.DbForintBer.AddObject(sor.EntityKey.EntitySetName, cloneSor);
        }

        /// <summary>
        /// Returns the backup's master-data set for the given type, or an empty list for any other
        /// type.
        /// </summary>
        public IEnumerable<EntityObject> HasznaltTorzsBejegyzesek(Allando.TorzsTipus tipus)
        {
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                return BackupDB.POTLEK;
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                return BackupDB.EGYEBJUT;
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                return BackupDB.NemRend;
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                return BackupDB.Levonas;
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                return BackupDB.TBELLATAS;
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                return BackupDB.Biztosito;
            }
            else return new List<EntityObject>();
        }

        /// <summary>
        /// Copies one backup master-data row into the live database and returns the id it got. The
        /// backup id is kept unless it is taken, and then the live maximum plus one is used: for
        /// example, a POTLEK with id 7, when 7 exists and the maximum is 12, is stored as 13. The
        /// row is saved at once. For a type not handled here nothing is added and 0 is returned.
        /// </summary>
        public static int HozzaadTorzsBejegyzes(EntityObject elem, Allando.TorzsTipus tipus, List<Visszatoltes.AzonCsere> azonCsereLista)
        {
            int mostaniAzon = 0;
            if (tipus == Allando.TorzsTipus.Berpotlek)
            {
                POTLEK ujElem = (POTLEK)elem.Clone();
                mostaniAzon = ujElem.POTAZON;
                if (Adatbazis.DB.DbForintBer.POTLEK.Any(e => e.POTAZON == ujElem.POTAZON))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.POTLEK.Max(e => (int?)e.POTAZON) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.POTAZON = mostaniAzon;
                }
                Adatbazis.DB.DbForintBer.AddToPOTLEK(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.NemRendszeresJovedelem)
            {
                NemRend ujElem = (NemRend)elem.Clone();
                mostaniAzon = ujElem.NEMRAZ;
                if (Adatbazis.DB.DbForintBer.NemRend.Any(e => e.NEMRAZ == ujElem.NEMRAZ))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.NemRend.Max(e => (int?)e.NEMRAZ) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.NEMRAZ = mostaniAzon;
                }
                Adatbazis.DB.DbForintBer.AddToNemRend(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Levonas)
            {
                Levonas ujElem = (Levonas)elem.Clone();
                mostaniAzon = ujElem.LEVAZON;
                if (Adatbazis.DB.DbForintBer.Levonas.Any(e => e.LEVAZON == ujElem.LEVAZON))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.Levonas.Max(e => (int?)e.LEVAZON) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.LEVAZON = mostaniAzon;
                }
                Adatbazis.DB.DbForintBer.AddToLevonas(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.TBellatas)
            {
                TBELLATAS ujElem = (TBELLATAS)elem.Clone();
                mostaniAzon = ujElem.ELLAZON;
                if (Adatbazis.DB.DbForintBer.TBELLATAS.Any(e => e.ELLAZON == ujElem.ELLAZON))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.TBELLATAS.Max(e => (int?)e.ELLAZON) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.ELLAZON = mostaniAzon;
                }
                Adatbazis.DB.DbForintBer.AddToTBELLATAS(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.Biztosito)
            {
                Biztosito ujElem = (Biztosito)elem.Clone();
                mostaniAzon = ujElem.Azon;
                if (Adatbazis.DB.DbForintBer.Biztosito.Any(e => e.Azon == ujElem.Azon))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.Biztosito.Max(e => (int?)e.Azon) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.Azon = mostaniAzon;
                }
                Adatbazis.DB.DbForintBer.AddToBiztosito(ujElem);
            }
            else if (tipus == Allando.TorzsTipus.EgyebJuttatas)
            {
                EGYEBJUT ujElem = (EGYEBJUT)elem.Clone();
                mostaniAzon = ujElem.EGYEBAZ;
                if (Adatbazis.DB.DbForintBer.EGYEBJUT.Any(e => e.EGYEBAZ == ujElem.EGYEBAZ))
                {
                    int MaxElsoErtek = (Adatbazis.DB.DbForintBer.EGYEBJUT.Max(e => (int?)e.EGYEBAZ) ?? 0) + 1;
                    mostaniAzon = MaxElsoErtek;
                    ujElem.EGYEBAZ = mostaniAzon;
                }
                // The list can only remap an insurer id already recorded in it, so insurer entries
                // need to be added before the other benefits that reference them.
                if (ujElem.Biztosito.HasValue && azonCsereLista != null)
                {
                    ujElem.Biztosito = TorzsAzonosito(Allando.TorzsTipus.Biztosito, ujElem.Biztosito.Value, azonCsereLista);
                }
                Adatbazis.DB.DbForintBer.AddToEGYEBJUT(ujElem);
            }

            Adatbazis.DB.SaveDB(true, true);

            return mostaniAzon;
        }

        /// <summary>
        /// Set by Visszatolt; the instance TorzsAzonosito overload reads it, and a null list makes
        /// Where throw.
        /// </summary>
        List<AzonCsere> azonCsereLista;
        private int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon)
        {
            return TorzsAzonosito(tipus, mostaniAzon, azonCsereLista);
        }
        /// <summary>
        /// The first matching entry wins. With an entry (Levonas, 4 → 9), id 4 becomes 9 and id 5
        /// stays 5; a matching entry with a null new id yields 0.
        /// </summary>
        private static int TorzsAzonosito(Allando.TorzsTipus tipus, int mostaniAzon, List<AzonCsere> lista)
        {
            var torzs = lista.Where(l => l.Tipus == tipus && l.cserelendoAzonosito == mostaniAzon);
            if (torzs.Count() > 0)
            {
                int? azon = torzs.First().ujAzonosito;
                if (!azon.HasValue)
                {
                    return 0;
                }
                else
                {
                    return azon.Value;
                }
            }
            else
            {
                return mostaniAzon;
            }
        }
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One id mapping: a master-data id of type Tipus in the backup (cserelendoAzonosito) and
        /// its live replacement (ujAzonosito).
        /// </summary>
        public struct AzonCsere
        {
            public Allando.TorzsTipus Tipus;
            public int cserelendoAzonosito;
            public int? ujAzonosito;
        }

        /// <summary>
        /// Compared against the masked HRESULT in AllomanyOlvas; the int result widens to long for
        /// the comparison.
        /// </summary>
        private const long ERROR_HANDLE_DISK_FULL = 39L;
        private const long ERROR_DISK_FULL = 112L;
        private const long ERROR_DISK_FULL2 = 5377L;
    }
}
