/*
 * Abstract base for building XML form documents: a subclass implements Letrehoz, fills element
 * dictionaries and copies them into nyomtatvany objects through NyomtatvanybaFeltolt, and finally
 * calls LemezreMent to serialize every collected form into one file. While fields are copied, each
 * one is checked for length, type and presence, and problems accumulate in the shared error and
 * warning lists, which callers read after creation. KerekitEzresre turns monthly amounts into
 * thousands and keeps a running carry between months in NyomtatvanyKerekites rows attached to the
 * company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using ClassExtensions;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Ber
{
    abstract class NyomtatvanyAlap
    {
        #region KonstansokEnumok & Valtozok

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Bevallás létrehozásának típusa
        /// 0 - normál
        /// 1 - helyesbítés (fájlok közé teszi a régi fájlokat, elkészíti helyesbítő fájlunkat)
        /// 2 - önellenőrzés (fájlok közé teszi a régi fájlokat ha van és elkészíti fájlunkat)
        /// 3 - helyesbítés és önellenőrzés
        /// </summary>
        public enum BevallasTipus
        {
            normal=0,
            helyesbites = 1,
            onellenorzes = 2,
            helyesbitesESOnellenorzes = 3
        }



        /// <summary>
        /// Root object for serialization; its form array is only refreshed from nyomtatvanyLista
        /// inside LemezreMent.
        /// </summary>
        protected nyomtatvanyok Nyomtatvanyok;
        protected List<nyomtatvany> nyomtatvanyLista;

        /// <summary>
        /// Errors and warnings are never cleared here, so they accumulate over every check made on
        /// this instance.
        /// </summary>
        protected List<string> hibaLista = new List<string>();
        public List<string> HibaLista { get { return hibaLista; } }

        protected List<string> figyelmeztetsLista = new List<string>();
        public List<string> FigyelmeztetsLista { get { return figyelmeztetsLista; } }

        #endregion

        #region PublikusMetodusok

        public NyomtatvanyAlap()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        public void Hiba(string hiba)
        {
            hibaLista.Add(hiba);
        }


        public abstract int Letrehoz();

        #endregion


        #region SegedMetodusokEllenorzesek

        protected string Hibauzenet(Nyomtatvany akcio, string hiba = null, SZEMELY szemely = null)
        {
            // An explicit message overrides the one configured on the action; an empty result from
            // both falls back to the generic missing-field text below.
            string hibasanKeres = hiba ?? akcio.Hibauzenet;

            string szemelystr = "";
            if (szemely != null)
            {
                szemelystr = " személy:" + szemely.VEZNEV + " " + szemely.UTONEV + " ";
            }

            if (hibasanKeres == null || hibasanKeres == "")
            {
                hibasanKeres = "Hibás vagy hiányzó '" + akcio.AkcioAzon + "' mező!";
            }

            // The person part is inserted before the location suffix, so a message ends with the
            // person, then document, sheet and row.
            return String.Format(hibasanKeres + szemelystr + " dokumentum: {0}, lap: {1},sor: {2}", akcio.Nyomtatvany1, akcio.Lap, akcio.Sor);
        }

        protected void TipusEsHosszEllenrozes(Nyomtatvany akcio, mezo m, SZEMELY szemely = null)
        {
            // The type code is compared upper-cased, so lowercase codes are accepted too.
            if (akcio.Adattipus.ToUpper() == "S")
            {
                // Over-long text is cut to MaxHossz and only a warning is raised, so form creation
                // continues with the shortened value.
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú szöveg a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), rövidítve lett!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "N")
            {
                // Numeric values are truncated the same way, but the warning asks the user to
                // check the value, since cutting digits changes the number.
                if (m.Value != null && m.Value.Length > akcio.MaxHossz)
                {
                    m.Value = m.Value.Substring(0, akcio.MaxHossz);
                    figyelmeztetsLista.Add(Hibauzenet(akcio, "Túl hosszú mező a '" + akcio.AkcioAzon + "' mezőben (max." + akcio.MaxHossz.ToString() + "), ellenőrizze!", szemely));
                }
            }
            else if (akcio.Adattipus.ToUpper() == "L")
            {//L logikai adattípus nem foglakozunk vele

            }
            else
            {
                string uzenet = Hibauzenet(akcio, "Ismeretlen adattípus:'" + akcio.Adattipus + "'", szemely);
                figyelmeztetsLista.Add(uzenet);
                log.ErrorFormat(uzenet);
            }

            // The required check runs after truncation and adds to the error list rather than the
            // warnings; a null or empty value both count as missing.
            if (akcio.Kotelezo)
            {
                if (m.Value == null || m.Value == "")
                {
                    hibaLista.Add(Hibauzenet(akcio, "Kötelező mező: " + akcio.AkcioAzon, szemely));
                }
            }
        }

        #endregion

        #region SegedMetodusok

        /// <summary>
        /// Rounds the month's amount to thousands while carrying the rounding left over from
        /// earlier months, and records this month's exact and reported amounts so later months can
        /// do the same; kerekites receives the signed difference against rounding this month alone,
        /// or stays empty.
        /// </summary>
        protected string KerekitEzresre(NyomtatvanyElem elem, decimal mostOsszeg,out string kerekites, VALLAL vallalat, int honap,bool KellNullaIs=false)
        {
            //honaponkét forintban számolja lefelé kerekítve a bevallott értéket,
            //de az őt megelőző hónap(ok) esetélegesen kerekített értékét figyelembe véve!

            kerekites="";

                // Only a row for exactly this month is reused, so running the same month again
                // overwrites its figures instead of adding a second row.
                NyomtatvanyKerekites ker = Adatbazis.DB.DbForintBer.NyomtatvanyKerekites.FirstOrDefault(n =>
                                    n.VAzon == vallalat.VAzon &&
                                    n.Idoszak == honap &&
                                    n.EAzon == elem.Akcio.EAzon &&
                                    n.Nyomtatvany == elem.Akcio.Nyomtatvany1);

                // A zero amount returns before any rounding is computed. An existing row for this
                // month is zeroed, so it adds nothing to later months' carry.
                if(mostOsszeg==0)
                {
                    if (ker != null)
                    {
                        ker.PontosOsszeg = 0;
                        ker.NyomtatvanyOsszeg = 0;
                    }
                    if(KellNullaIs)
                    {
                        return "0";
                    }
                    return "";
                }

                // Exact amounts of all earlier months; together with the reported thousands below
                // it gives the rounding still owed.
                decimal elozo = Adatbazis.DB.DbForintBer.NyomtatvanyKerekites.Where(n =>
                                    n.VAzon == vallalat.VAzon &&
                                    n.Idoszak < honap &&
                                    n.EAzon == elem.Akcio.EAzon &&
                                    n.Nyomtatvany == elem.Akcio.Nyomtatvany1).Sum(n => (decimal?)(n.PontosOsszeg)) ?? 0;

                decimal elozo_ezerre = Adatbazis.DB.DbForintBer.NyomtatvanyKerekites.Where(n =>
                                    n.VAzon == vallalat.VAzon &&
                                    n.Idoszak < honap &&
                                    n.EAzon == elem.Akcio.EAzon &&
                                    n.Nyomtatvany == elem.Akcio.Nyomtatvany1).Sum(n => (decimal?)(n.NyomtatvanyOsszeg)) ?? 0;

                // Example: an earlier month of 1,400 was reported as 1,000, and this month is
                // 1,200; eddig = 1,400 + 1,200 − 1,000 = 1,600, which rounds to 2 thousands, while
                // 1,200 alone rounds to 1, so kerekites gets +1.
                decimal eddig = elozo + mostOsszeg - elozo_ezerre;
                // Math.Round with AwayFromZero sends exact halves outward, so 1,500 becomes 2 and
                // −1,500 becomes −2.
                decimal eddig_ezerben = Math.Round(eddig / 1000,MidpointRounding.AwayFromZero);

                decimal most_ezerben = Math.Round(mostOsszeg / 1000, MidpointRounding.AwayFromZero);

                //Ha van eltérés akkor rögzítjük kerekítést
                if (eddig_ezerben != most_ezerben)
                {
                    decimal elter = eddig_ezerben - most_ezerben;

                    if (elter < 0)
                    {
                        kerekites = elter.toStringHu(0, 0, false);
                    }
                    else
                    {
                        kerekites = "+" + elter.toStringHu(0, 0, false);
                    }
                    
                }

                // New rows are only added to the company's collection; this method does not save
                // the database context itself.
                if (ker == null)
                {
                    ker = new NyomtatvanyKerekites();
                    vallalat.NyomtatvanyKerekites.Add(ker);
                }

                ker.Nyomtatvany = elem.Akcio.Nyomtatvany1;
                ker.EAzon = elem.Akcio.EAzon;
                ker.Idoszak = (short)honap;
                ker.PontosOsszeg = mostOsszeg;
                // The stored reported amount is back in forints, so it is directly comparable with
                // the exact amounts when the next month sums them.
                ker.NyomtatvanyOsszeg = eddig_ezerben * 1000;

                return eddig_ezerben.toStringNyomtatvany();
            
        }

        /// <summary>
        /// Convenience overload that rounds the element's own decimal value.
        /// </summary>
        protected string KerekitEzresre(NyomtatvanyElem elem,out string kerekites, VALLAL vallalat, int honap,bool kellNullaIs=false)
        {
            return KerekitEzresre(elem, elem.ValueD,out kerekites, vallalat, honap,kellNullaIs);
        }

        public string LemezreMent(string FileNev)
        {
            try
            {
                // Makes sure the target folder exists before the writer opens the file.
                if (!File.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));
                }

                // Forms added to the list after this call are not written until the next save.
                Nyomtatvanyok.nyomtatvany = nyomtatvanyLista.ToArray();

                XmlSerializer xml = new XmlSerializer(typeof(nyomtatvanyok));
                StreamWriter sw = new StreamWriter(FileNev);
                xml.Serialize(sw, Nyomtatvanyok);
                sw.Close();

            }
            catch (Exception ex)
            {
                log.Error("Hiba a 08as irasa kozben", ex);
                // Failures are logged and shown to the user, and the method returns a message
                // instead of throwing.
                MsgBox.Show(String.Format("Hiba a nyomtatvány mentése közben!: {0}({1})", ex.Message,(ex.InnerException!=null ? ex.InnerException.Message : "")),
                    "Hiba",MsgButtons.OK,MsgBoxIcon.Error);
                return ex.InnerException == null ? "File írási hiba!" : ex.InnerException.Message;
            }

            // An empty string signals success to the caller.
            return "";
        }


        protected string datumforma(DateTime? datum, bool csakHonapNap = false)
        {
            // A missing date gives an empty string, so the field is treated as having no value.
            if (!datum.HasValue)
            {
                return "";
            }
            else
            {
                if (csakHonapNap)
                {
                    return datum.Value.ToString("MMdd");
                }
                return datum.Value.ToString("yyyyMMdd");
            }
        }

        protected string AlkalmazasMinosegeKod(SZAMFEJT sz)
        {
            
            // For this employment type the code is stored on the payroll record; every other type
            // takes it from the linked employment relationship.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                return sz.AlkMinAzonosito;
            }
            else 
            {
                return sz.JOGVISZONY.ALKMINAZON;
            }
        }

        /// <summary>
        /// Beteszi a bevallás nyomtatványba a mezők közé a szokásos ellőrzésékkel
        /// </summary>
        /// <param name="ny">Bevallás amiben mentjük a mezőt</param>
        /// <param name="dict">feltöltött grafikus nyomtatvány amiből feltöltjük</param>
        /// <param name="szemely">hibakezelésnél használt - ha null akkor nem jelenik meg a hibaüzenetnél</param>
        protected void NyomtatvanybaFeltolt(ref nyomtatvany ny, ref NyomtatvanyElemDictionary dict,SZEMELY szemely=null,bool torliAzElemeket=false)
        {
            // Validation runs for every element, including empty ones, so required-field errors
            // are still reported for values that are left out.
            List<mezo> mezok = new List<mezo>();

            foreach (var element in dict.Elements.Values)
            {
                TipusEsHosszEllenrozes(element.Akcio, element.Mezo,szemely);
                // Only non-empty values reach the form, and they are checked after any truncation
                // done above.
                if (element.Value != null && element.Value != "")
                {
                    mezok.Add(element.Mezo);
                }
            }

            // Fields are appended to whatever the form already holds, so filling from the same
            // dictionary twice duplicates fields unless torliAzElemeket clears it.
            if (ny.mezok == null)
            {
                ny.mezok = mezok.ToArray();
            }
            else
            {
                mezo[] m = mezok.ToArray();
                mezo[] cc = new mezo[ny.mezok.Length + m.Length];
                ny.mezok.CopyTo(cc, 0);
                m.CopyTo(cc, ny.mezok.Length);
                ny.mezok = cc;
            }

            if (torliAzElemeket)
            {
                // Clearing after copying lets the caller reuse the dictionary for the next person
                // or sheet.
                dict.Elements.Clear();
            }
        }       

        #endregion
    }
}
