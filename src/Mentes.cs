/*
 * Builds a zipped backup of the payroll data for a chosen set of companies. Ment copies a template
 * database file into the target folder and opens a second entity context (BackupDB) on it. It then
 * fills that context by cloning rows from the live context: first the lookup and shared tables
 * through SorMasolasa, then each company's full object graph through VallaltMasolasa. Cloned
 * SZAMFEJT rows are recorded in SZAMFDict so that ONELLSZAMF links can be remapped once the rows
 * are saved. The finished .sdf is packed into a .zip beside it and then deleted, while the main
 * form's progress bar counts the copied JOGVISZONY rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using log4net;
using System.Reflection;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.IO;
using Ionic.Zip;
using System.Runtime.InteropServices;
using System.Data.Entity.Core.Objects.DataClasses;
using ClassExtensions;

namespace Ber
{
    class Mentes
    {
        /// <summary>
        /// Second context, opened on the backup file in Ment. Every cloned row is added here. On
        /// success it is disposed and set to null, so the finally block does not dispose it again.
        /// </summary>
        private DBForintBerEntities BackupDB;
        /// <summary>
        /// Win32 error codes that Ment compares with the low 16 bits of an IOException's HRESULT to
        /// detect a full disk.
        /// </summary>
        private const long ERROR_HANDLE_DISK_FULL = 39L;
        private const long ERROR_DISK_FULL = 112L;

        private const long ERROR_DISK_FULL2 = 5377;
        private static readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Target folder and the derived base name, .sdf path and .zip path. The three names are
        /// set again at the start of each Ment call.
        /// </summary>
        private string CelMappa;
        private string FileNev;
        private string TeljesFileNev;
        private string TeljesFileNevZip;

        /// <summary>
        /// Maps each source SZAMFEJT key to its clone in BackupDB. VallaltMasolasa fills it and
        /// Ment reads it to remap ONELLSZAMF. Dictionary.Add throws if the same source key is added
        /// twice.
        /// </summary>
        Dictionary<int, SZAMFEJT> SZAMFDict = new Dictionary<int, SZAMFEJT>();

        /// <summary>
        /// VAzon identifiers of the companies to back up. Their count also decides whether the file
        /// name carries a company suffix.
        /// </summary>
        List<string> Vallalatok;

   
        public Mentes(string celMappa, List<string> vallalatok)
        {
            CelMappa = celMappa;
            Vallalatok = vallalatok;
            SZAMFDict.Clear();
        }

        /// <summary>
        /// Mentés
        /// </summary>
        public string Ment()
        {
            // Ment returns an empty string on success and a Hungarian message otherwise. Both
            // catch blocks return a message and the finally block only logs, so no exception
            // leaves the method. hiba is true only from the second SaveChanges until the
            // ONELLSZAMF remap is saved. A non-IO failure in that window therefore returns the
            // message saying the backup database could not be created, possibly for lack of space.
            bool hiba = false;
            try
            {
                string vNev = "";
                // Only a single company adds a suffix: with one VAzon the name ends in "_" plus
                // its display form, and with zero or several VAzon there is none.
                if (Vallalatok.Count() == 1)
                {
                    vNev = "_" + Segedeszkoz.VAzonMegjelenitFormara(Vallalatok[0]);
                }
                
                // The stamp has minute resolution. Two runs into the same folder within one minute
                // produce the same name, and the zip check below rejects the second.
                FileNev = "ForintBer2014_Mentes_" + DateTime.Now.ToString("yyyyMMdd_HHmm")  + vNev;
                TeljesFileNev = Path.Combine(CelMappa, FileNev) + ".sdf";
                TeljesFileNevZip = Path.Combine(CelMappa, FileNev) + ".zip";

                Program.foForm.progressBar.Value = 0;
                Program.foForm.progressBar.Visible = true;

                // These queries are deferred and run against the live context. Maximum is the
                // number of JOGVISZONY rows of all persons of the selected companies, and
                // VallaltMasolasa adds one step per copied JOGVISZONY. For example, two companies
                // with 3 and 4 relations give a Maximum of 7.
                var szemelyek = from s in (from v in Adatbazis.DB.DbForintBer.VALLAL where Vallalatok.Contains(v.VAzon) select v).SelectMany(v => v.SZEMELY) select s;
                var jogviszonyok = from j in (from s in szemelyek select s).SelectMany(s => s.JOGVISZONY) select j;

                Program.foForm.progressBar.Maximum = jogviszonyok.Count();

                if (!File.Exists(CelMappa))
                {
                    Directory.CreateDirectory(CelMappa);
                }
                
                // An earlier backup is never overwritten. This early return still passes through
                // finally, which hides the progress bar.
                if (File.Exists(TeljesFileNevZip))
                {
                    return "A mentési útvonalon már létezik egy " + TeljesFileNevZip + ", távolítsa el vagy válasszon másik útvonalat!";
                }

                // The template overwrites any .sdf of the same name. BackupDB is then built on the
                // copy, passed by ref so the helper sets the field.
                File.Copy(Path.Combine(Application.StartupPath, "backup.sdf"), TeljesFileNev, true);
                Adatbazis.AdatbazisContextFelepiteseEF(ref BackupDB, TeljesFileNev);

                // Lookup and shared tables are copied and saved before any company graph is added.
                KonstansTablakMasolasa();

                KozosTablakMasolasa();

                BackupDB.SaveChanges();

                // Each call saves its own company graph before the next company starts.
                foreach (string VAzon in Vallalatok)
                {
                    VallaltMasolasa(VAzon);
                }

                hiba = true;
                BackupDB.SaveChanges();

                // After the save, the cloned SZAMFEJT rows still carry ONELLSZAMF values copied
                // from the source. Each is replaced with the SZAMFAZON of the clone of the
                // referenced row, found through SZAMFDict. A reference to a row outside the copied
                // companies is not in the dictionary, so it is logged and left unchanged.
                var z = from o in BackupDB.SZAMFEJT
                        where o.ONELLSZAMF != null
                        select o;

                foreach (var o in z)
                {
                    if (SZAMFDict.ContainsKey(o.ONELLSZAMF ?? 0))
                    {
                        o.ONELLSZAMF = SZAMFDict[o.ONELLSZAMF ?? 0].SZAMFAZON;
                    }
                    else
                    {
                        log.Error("Mentes - nem talalt onellenorzes azonosito:" + o.ONELLSZAMF.ToString());
                    }
                }

                BackupDB.SaveChanges();
                hiba = false;
              
                // The context is closed and disposed before zipping. Setting the field to null
                // keeps the finally block from disposing it a second time.
                if (BackupDB.Connection.State == ConnectionState.Open)
                {
                    BackupDB.Connection.Close();
                }
                BackupDB.Connection.Dispose();
                BackupDB.Dispose();
                BackupDB = null;

                // The .sdf goes into the archive root (empty directory path for the entry). The
                // uncompressed file is deleted only after the archive is saved.
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddFile(TeljesFileNev, "");
                    zip.Save(TeljesFileNevZip);

                }

                File.Delete(TeljesFileNev); 

            }
            catch (IOException iohiba)
            {
                log.Error(iohiba);
                // For an IOException the HRESULT usually has the form 0x8007xxxx, with the Win32
                // code in the low 16 bits. For example, 0x80070070 masked gives 0x70 = 112, which
                // equals ERROR_DISK_FULL.
                long HR = Marshal.GetHRForException(iohiba) & 0xFFFF;

                if (HR == ERROR_HANDLE_DISK_FULL || HR == ERROR_DISK_FULL)
                {

                    return "Nincs elég üres hely a lemezen!";
                }
                {
                    return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                if (hiba)
                {
                    return "Hiba a mentési folyamat alatt! Nem lehet létrehozni a mentési adatbázist, lehetséges, hogy nincs elég hely a célmeghajtón!!";
                }
               return "Hiba a mentési folyamat alatt! A mentés nem sikeres!";
            
            }
            finally
            {

                // This cleanup runs on every path, including the returns in the catch blocks. It
                // closes a context not yet disposed and deletes a leftover .sdf, such as a partial
                // one after a failure. Errors here are only logged, so they cannot replace the
                // message already chosen.
                try
                {
                    if (BackupDB != null)
                    {
                        if (BackupDB.Connection.State == ConnectionState.Open)
                        {
                            BackupDB.Connection.Close();
                        }
                        BackupDB.Connection.Dispose();
                        BackupDB.Dispose();
                    }
                    if (TeljesFileNev != null && File.Exists(TeljesFileNev))
                    {
                        File.Delete(TeljesFileNev);
                    }

               

                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                Program.foForm.progressBar.Visible = false;
            }

            return "";
        }

        /// <summary>
        /// Copies every row of the fixed lookup tables one at a time through SorMasolasa. The rows
        /// are only added to BackupDB; Ment saves them.
        /// </summary>
        private void KonstansTablakMasolasa()
        {

            foreach (var o in Adatbazis.DB.DbForintBer.FEOR)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.FEOR93)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.IRSZAM)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.JOGCIM)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.KilepoAdatlap)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.KontirElem)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.KorkJogMunk)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.KOZTERULET)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.MEP)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.NYENYI)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.Nyilatkozatok)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.Nyomtatvany)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.ORSZAG)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.TAVOK)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.VERZIO)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.SzamfejtModosithatoMezo)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.ParamRiportMezoTipus)
            {
                SorMasolasa(o);
            }
        }

        /// <summary>
        /// Copies every row of the tables not tied to one company in the same way, without saving.
        /// </summary>
        private void KozosTablakMasolasa()
        {
            foreach (var o in Adatbazis.DB.DbForintBer.Atutalas)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.EUROArfolyam)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.Biztosito)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.EGYEBJUT)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.Levonas)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.NemRend)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.POTLEK)
            {
                SorMasolasa(o);
            }

            foreach (var o in Adatbazis.DB.DbForintBer.TBELLATAS)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.ParamRiport)
            {
                SorMasolasa(o);
            }
            foreach (var o in Adatbazis.DB.DbForintBer.ParamRiportMezo)
            {
                SorMasolasa(o);
            }

            // Users are cloned directly rather than through SorMasolasa. Each FelhasznaloCege
            // clone is attached through the new user's collection, so it enters BackupDB along
            // with that user.
            foreach (Felhasznalo rr in Adatbazis.DB.DbForintBer.Felhasznalo)
            {
                Felhasznalo ujfelhaszn = (Felhasznalo)rr.Clone();
                BackupDB.AddToFelhasznalo(ujfelhaszn);
                foreach (var s in rr.FelhasznaloCege)
                {
                    ujfelhaszn.FelhasznaloCege.Add((FelhasznaloCege)s.Clone());
                }
            }
        }

        /// <summary>
        /// Rebuilds one company's tree in BackupDB. Only the company clone is added to the context
        /// explicitly; every other clone is attached through its parent clone's navigation
        /// collection and reaches BackupDB that way. The method expects a VALLAL with this VAzon to
        /// exist, because FirstOrDefault yields null otherwise.
        /// </summary>
        private void VallaltMasolasa(string VAzon)
        {
            VALLAL eredetivallal = (from v in Adatbazis.DB.DbForintBer.VALLAL where v.VAzon == VAzon orderby v.VAzon select v).FirstOrDefault();

            VALLAL uj = (VALLAL)eredetivallal.Clone();
            // Only this top-level clone has its entity references cleared before being added.
            Clonehelper.ClearEntityReference(uj, true);
            BackupDB.AddToVALLAL(uj);

            foreach (var q in eredetivallal.KTGHELY)
            {
                uj.KTGHELY.Add((KTGHELY)q.Clone());
            }
            foreach (var q in eredetivallal.BANKSZAM)
            {
                uj.BANKSZAM.Add((BANKSZAM)q.Clone());
            }
            foreach (var q in eredetivallal.BerstatisztikaBellaitas)
            {
                uj.BerstatisztikaBellaitas.Add((BerstatisztikaBellaitas)q.Clone());
            }
            foreach (var q in eredetivallal.CegAutoAdo)
            {
                uj.CegAutoAdo.Add((CegAutoAdo)q.Clone());
            }
            foreach (var q in eredetivallal.NAPTAR)
            {
                uj.NAPTAR.Add((NAPTAR)q.Clone());
            }
            foreach (var q in eredetivallal.NyomtatvanyKerekites)
            {
                uj.NyomtatvanyKerekites.Add((NyomtatvanyKerekites)q.Clone());
            }
            foreach (var q in eredetivallal.OLMImportBeallitas)
            {
                uj.OLMImportBeallitas.Add((OLMImportBeallitas)q.Clone());
            }
            foreach (var q in eredetivallal.OnellenorzesAdatlapAdat)
            {
                uj.OnellenorzesAdatlapAdat.Add((OnellenorzesAdatlapAdat)q.Clone());
            }

            foreach (KontirElemAdat elem in eredetivallal.KontirElemAdat)
            {
                KontirElemAdat ujelem = (KontirElemAdat)elem.Clone();
                uj.KontirElemAdat.Add(ujelem);

                foreach (KontirElemAdatErtek ertek in elem.KontirElemAdatErtek)
                {
                    ujelem.KontirElemAdatErtek.Add((KontirElemAdatErtek)ertek.Clone());
                }

            }

            foreach (var szemely in eredetivallal.SZEMELY)
            {
                SZEMELY ujszemely = (SZEMELY)szemely.Clone();
                uj.SZEMELY.Add(ujszemely);

                foreach (var es in szemely.ELTARTOTT)
                {
                    ujszemely.ELTARTOTT.Add((ELTARTOTT)es.Clone());
                }
                foreach (var es in szemely.EMLEKEZ)
                {
                    ujszemely.EMLEKEZ.Add((EMLEKEZ)es.Clone());
                }
                foreach (var es in szemely.SzemelySZJAAdat)
                {
                    ujszemely.SzemelySZJAAdat.Add((SzemelySZJAAdat)es.Clone());
                }
                foreach (var es in szemely.SZJAAdatlapAdat)
                {
                    ujszemely.SZJAAdatlapAdat.Add((SZJAAdatlapAdat)es.Clone());
                }

                // One progress step per JOGVISZONY, matching the Maximum counted in Ment.
                foreach (JOGVISZONY jv in szemely.JOGVISZONY)
                {
                    Program.foForm.progressBar.Value += 1;
                    JOGVISZONY ujjogviszony = (JOGVISZONY)jv.Clone();

                    ujszemely.JOGVISZONY.Add(ujjogviszony);


                    foreach (var es in jv.CSATOLMANY)
                    {
                        ujjogviszony.CSATOLMANY.Add((CSATOLMANY)es.Clone());
                    }
                    foreach (var es in jv.EGBiztJarulekElozoEv)
                    {
                        ujjogviszony.EGBiztJarulekElozoEv.Add((EGBiztJarulekElozoEv)es.Clone());
                    }
                    foreach (var es in jv.EHAVIBER)
                    {
                        ujjogviszony.EHAVIBER.Add((EHAVIBER)es.Clone());
                    }
                    foreach (var es in jv.EMUNKAIDO)
                    {
                        ujjogviszony.EMUNKAIDO.Add((EMUNKAIDO)es.Clone());
                    }

                    foreach (var es in jv.EMUNKAKOR)
                    {
                        ujjogviszony.EMUNKAKOR.Add((EMUNKAKOR)es.Clone());
                    }

                    foreach (var es in jv.JOGEJUT)
                    {
                        ujjogviszony.JOGEJUT.Add((JOGEJUT)es.Clone());
                    }

                    foreach (var es in jv.JOGLEVON)
                    {
                        ujjogviszony.JOGLEVON.Add((JOGLEVON)es.Clone());
                    }

                    foreach (var es in jv.JOGPOTLEK)
                    {
                        ujjogviszony.JOGPOTLEK.Add((JOGPOTLEK)es.Clone());
                    }

                    foreach (var es in jv.JOGTBELL)
                    {
                        ujjogviszony.JOGTBELL.Add((JOGTBELL)es.Clone());
                    }
                    foreach (var es in jv.KilepoAdatlapAdat)
                    {
                        ujjogviszony.KilepoAdatlapAdat.Add((KilepoAdatlapAdat)es.Clone());
                    }
                    foreach (var es in jv.MunkPJarulekNegyedevek)
                    {
                        ujjogviszony.MunkPJarulekNegyedevek.Add((MunkPJarulekNegyedevek)es.Clone());
                    }
                    foreach (var es in jv.TavolletAdatok)
                    {
                        ujjogviszony.TavolletAdatok.Add((TavolletAdatok)es.Clone());
                    }
                    foreach (var es in jv.ElozoTavollet)
                    {
                        ujjogviszony.ElozoTavollet.Add((ElozoTavollet)es.Clone());
                    }

                    foreach (var es in jv.SZAMFEJT)
                    {
                        SZAMFEJT ujszamf = (SZAMFEJT)es.Clone();

                        ujjogviszony.SZAMFEJT.Add(ujszamf);

                        // The key is the source SZAMFAZON and the value is the clone, whose key
                        // may change when BackupDB saves. Ment reads the clone's SZAMFAZON only
                        // after saving.
                        SZAMFDict.Add(es.SZAMFAZON, ujszamf);

                        // NORA is a single optional row, not a collection. Its clone is therefore
                        // added to BackupDB directly and linked by copying the clone's SZAMFAZON,
                        // read before any save.
                        if (es.NORA != null)
                        {
                            NORA ujnora = (NORA)es.NORA.Clone();
                            ujnora.SZAMFAZON = ujszamf.SZAMFAZON;

                            BackupDB.AddToNORA(ujnora);
                        }

                        foreach (var s in es.SZBERPOT)
                        {
                            ujszamf.SZBERPOT.Add((SZBERPOT)s.Clone());
                        }

                        foreach (var s in es.SZEJUT)
                        {
                            ujszamf.SZEJUT.Add((SZEJUT)s.Clone());
                        }

                        foreach (var s in es.SZLEVON)
                        {
                            ujszamf.SZLEVON.Add((SZLEVON)s.Clone());
                        }

                        foreach (var s in es.SZNEMREND)
                        {
                            ujszamf.SZNEMREND.Add((SZNEMREND)s.Clone());
                        }

                        foreach (var s in es.SZTAVOL)
                        {
                            ujszamf.SZTAVOL.Add((SZTAVOL)s.Clone());
                        }

                        foreach (var s in es.SZTBEL)
                        {
                            ujszamf.SZTBEL.Add((SZTBEL)s.Clone());
                        }
                        foreach (var s in es.SzamfejtModositottAdat)
                        {
                            ujszamf.SzamfejtModositottAdat.Add((SzamfejtModositottAdat)s.Clone());
                        }
                    }
                }
            }

            // Saves this company's whole graph, including the NORA rows added directly.
            BackupDB.SaveChanges();

        }


        /// <summary>
        /// Az sor letrehozasat elvegzi
        /// </summary>
        private void SorMasolasa(EntityObject sor)
        {
            // Child rows are loaded before cloning, so the clone is built from a fully loaded row.
            // The clone's references are then cleared, the source row is detached from the live
            // context, and the clone is added under the source row's entity set name.
            Clonehelper.LoadAllChild(sor);

            EntityObject tmpojbect = (EntityObject)sor.Clone();
            Clonehelper.ClearEntityReference(tmpojbect, true);
            Adatbazis.DB.DbForintBer.Detach(sor);
            BackupDB.AddObject(sor.EntityKey.EntitySetName, tmpojbect);

        }
    }
}
