/*
 * Fills in an employer's certificate form for health-insurance benefit claims for one employment
 * relationship, then saves the database and returns the number of collected error messages. The
 * constructor stores the relationship, the benefit type code, the employer and the person, and
 * prepares a payroll query. Letrehoz then calls the main-page methods and every supplement method
 * in a fixed order, all writing into one shared field dictionary. Each supplement method returns
 * early unless the benefit type (or, for irregular income, the list content) applies. Callers must
 * set the three income list properties before Letrehoz, because the supplement methods read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    class NyomtatvanyOEP : NyomtatvanyAlap
    {
        #region Adattagok és tulajdonságok
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Monthly regular income rows for the current and previous year; each item's Ho is
        /// appended to field names such as "tp_ber1" to choose the month's field.
        /// </summary>
        public List<OEPIgazolas.JovEllatott> JovedelemmelEllatott { get; set; }
        /// <summary>
        /// Periods without income, written in start-date order to the period rows of the TP/GYAP,
        /// TGYS and GYED supplements; only the first fourteen fit.
        /// </summary>
        public List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok { get; set; }
        /// <summary>
        /// Irregular income payments; its Count is read in Letrehoz regardless of benefit type, so
        /// it must not be null.
        /// </summary>
        public List<OEPPotlapRiport.NemRendsz> NemRendszJov { get; set; }


        JOGVISZONY Jogviszony;
        VALLAL vallalat;
        SZEMELY szemely;
        /// <summary>
        /// Payroll records of this relationship, loaded in the constructor and read only by the
        /// sick-leave step of the TP/GYAP supplement.
        /// </summary>
        IQueryable<SZAMFEJT> szamfejtesek;

        string OEPIgazolasTipus; // TGYS, BTP, GYED, GYAP, TAPP


        #endregion

        #region Konstruktorok
        /// <summary>
        /// Captures everything the page methods read later, so it must run before Letrehoz; the
        /// employer comes from the global database context, not from the relationship.
        /// </summary>
        public NyomtatvanyOEP(JOGVISZONY jogviszony, string tipus)
        {
            Jogviszony = jogviszony;
            OEPIgazolasTipus = tipus;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            vallalat = Adatbazis.DB.vallalat;
            if (jogviszony != null)
            {
                szemely = jogviszony.SZEMELY;
            }
            // Kept as an IQueryable, so the actual query runs when the sick-leave list is built,
            // not here.
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, 1, 12, false);
        }


        #endregion

        #region Metódusok

        #region Letrehoz nyomtatványok
        /// <summary>
        /// The field dictionary is keyed to the form identifier also written into the header, so
        /// both must match. The page methods return error counts that are ignored here; only the
        /// final count of hibaLista after all pages and the database save is returned.
        /// </summary>
        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary nyElem = new NyomtatvanyElemDictionary("OEP_foglalkoztatoi_ig", this);
            
            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            // The header entry is attached to the list before the pages are filled; field values
            // go into the dictionary and reach the form object only through NyomtatvanybaFeltolt.
            FejlecKitoltes(ny);
            LetrehozFoLap01(nyElem);
            LetrehozFoLap02(nyElem);
            LetrehozFoLap03(nyElem);

            // The supplement calls may run in any order among themselves, since each writes only
            // its own prefixed fields and the shared error list.
            LetrehozPotlap_TPgyap(nyElem);
            LetrehozPotlap_thgyes(nyElem);
            LetrehozPotlap_gyed(nyElem);
            LetrehozPotlap_BTP(nyElem);
            LetrehozPotlap_nemrnedsz(nyElem);


            // Copies the dictionary values into the form object; it must come after every page
            // method, or later fields would be missing.
            NyomtatvanybaFeltolt(ref ny, ref nyElem);

            Adatbazis.DB.SaveDB();

            return hibaLista.Count();
            
        }

        
        /// <summary>
        /// Writes the form identifier, the form version and the person's full name as the filer.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "OEP_foglalkoztatoi_ig";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "2.1";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely);
        }

        /// <summary>
        /// Fills the first main page: claim kind, relationship type, personal and address data,
        /// payment method, employer data and insurance start and end dates.
        /// </summary>
        public int LetrehozFoLap01(NyomtatvanyElemDictionary ny)
        {
            ny["uj_igeny"].Value = "X";
            ny["ellatas_tipus"].Value = OEPIgazolasTipus;

            // The branches are checked in order and the first match wins; anything unmatched,
            // including a sole-trader relationship whose company is not of the Tarsas1 type, gets
            // the generic "other relationship" text.
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                ny["jogviszony_tipusa"].Value = "Határozatlan idejű munkaviszonyban áll";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                ny["jogviszony_tipusa"].Value = "Közszolgálati jogviszonyban áll";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 &&
                        Jogviszony.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                ny["jogviszony_tipusa"].Value = "Társas vállalkozás tagja";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ny["jogviszony_tipusa"].Value = "Tanulószerződés alapján szakképző iskolai tanulmányokat folytató tanuló";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                ny["jogviszony_tipusa"].Value = "Bedolgozó";
            }
            else
            {
                ny["jogviszony_tipusa"].Value = "Munkavégzésre irányuló egyéb jogviszonyban áll";
            }

            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["szuletesi_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Szuletesi);
            ny["taj"].Value = szemely.TAJ;
            ny["anyja_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
            ny["szul_hely"].Value = szemely.SZULHELY;
            // A missing birth date is formatted from DateTime.MinValue instead of being left
            // empty.
            ny["szul_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);

            ny["adoazonosito"].Value = szemely.ADOAZON;
            ny["helyseg"].Value = szemely.HELYSEG;
            ny["irszam"].Value = szemely.IRSZAM; ;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;

            // Bank transfer is marked only when the payment mode is transfer and the account
            // number is not an empty string; otherwise the residence address is copied into the
            // postal payment address fields.
            if (Jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && szemely.BANKSZ != "")
            {
                ny["utalassal_keri"].Value = "X";
                // Padding with 24 zeros guarantees Substring(8, 16) never runs past the end.
                // Example: a 16-digit number "1111222233334444" gives "11112222" for the first box
                // and "3333444400000000" for the second.
                string banksz = szemely.BANKSZ + "000000000000000000000000";
                ny["bankszamlaszam_elso_r"].Value = banksz.Left(8);
                ny["bankszamlaszam_masodik_harm_r"].Value = banksz.Substring(8, 16);
            }
            else
            {
                ny["utalassal_keri"].Value = "";   
                ny["helyseg_foly"].Value = szemely.HELYSEG;
                ny["irszam_foly"].Value = szemely.IRSZAM; ;
                ny["utca_foly"].Value = szemely.KOZTNEV;
                ny["kozterulet_jelleg_foly"].Value = szemely.KOZTER;
                ny["hazszam_foly"].Value = szemely.HAZSZAM;
                ny["epulet_foly"].Value = szemely.EPULET;
                ny["lepcso_foly"].Value = szemely.LEPCSO;
                ny["emelet_foly"].Value = szemely.EMELET;
                ny["ajto_foly"].Value = szemely.AJTO;
            }


            ny["vallalat_nev"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["szekhely_helyeseg"].Value = vallalat.HELYSEG;
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_utca"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            ny["bizt_jogv_kezdet"].Value = datumforma(Jogviszony.BELEPES ?? DateTime.MinValue);
            // The end date is written only when an exit date exists; otherwise the field keeps
            // whatever the dictionary holds.
            if (Jogviszony.KILEPES.HasValue) { ny["bizt_jogv_vege"].Value = datumforma(Jogviszony.KILEPES ?? DateTime.MinValue); }

            //A heti munkaórát nem magyarországin kell beolvasni a jogviszonyból!!
            ny["heti_munkaora"].ValueD = Jogviszony.HETIMIDO;

            return hibaLista.Count(); ;
        }

        /// <summary>
        /// The second main page repeats the name and TAJ and sets a hidden field to "1".
        /// </summary>
        public int LetrehozFoLap02(NyomtatvanyElemDictionary ny)
        {
            ny["teljes_nev_2"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["taj_2"].Value = szemely.TAJ;
            ny["nyomtatanado_titkos_mezo"].Value = "1";
            return hibaLista.Count(); ;
        }
        /// <summary>
        /// The third main page holds tax allowance data, the place and date of issue and the
        /// contact person.
        /// </summary>
        public int LetrehozFoLap03(NyomtatvanyElemDictionary ny)
        {
            ny["teljes_nev_3"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["taj_3"].Value = szemely.TAJ;

            ny["szemelyi_kedvezmeny"].Value = Jogviszony.JarSzemelyiKedv.GetValueOrDefault() ? "X" : "";
            // The family allowance box is ticked when the number of dependants counted for the
            // allowance is above zero, defaulting to 0 when unset.
            ny["csaladi_kedvezemny"].Value = Jogviszony.KedvezEltartottakSzama.GetValueOrDefault() > 0 ? "X" : "";
            ny["eltartottak_szama"].ValueD = Jogviszony.EltartottakSzama.GetValueOrDefault();
            ny["kedv_eltartottak_szama"].ValueD = Jogviszony.KedvezEltartottakSzama.GetValueOrDefault();
            decimal eloiranyzatkor;
            // The allowance amount comes back through the out parameter of the payroll helper.
            Szamfejtes.CsaladiKedvezmenyMaximuma(out eloiranyzatkor, Jogviszony);
            ny["csaladi_kedv_osszege"].ValueD = eloiranyzatkor;

            ny["kelthely"].Value = vallalat.HELYSEG;
            ny["keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;

            return hibaLista.Count();
        }

        /// <summary>
        /// Only for sick pay (Tappenz) or Gyap claims. Sick-leave items go into four main rows,
        /// with any further items on a separate sheet, followed by monthly income, periods without
        /// income and the last monthly wage.
        /// </summary>
        public int LetrehozPotlap_TPgyap(NyomtatvanyElemDictionary ny)
        {
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.Tappenz && OEPIgazolasTipus != Allando.OEPIgazolasTipus.Gyap)
            {
                return hibaLista.Count();
            }
            
            ny["tp_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["tp_taj"].Value = szemely.TAJ;
            ny["tp_kelthely"].Value = vallalat.HELYSEG;
            ny["tp_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            // Gathers the sick-leave absences of every loaded payroll, sorted by payroll period
            // and then by start day, so rows appear chronologically within the year.
            List<SZTAVOL> betegszabadsagok = szamfejtesek.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOK.TAVOKAZ == (int)Allando.TavolletTipus.Betegszabadsag).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();

            
                                
            // Fills at most the first four items into rows 1 to 4. Each date is built from the
            // payroll year, the period used as the month and the day number, which defaults to 1
            // when missing.
            for (int i = 0; i < (betegszabadsagok.Count() < 4 ? betegszabadsagok.Count() : 4); i++)
            {
                ny["tp_betszab_kezd" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, betegszabadsagok[i].SZAMFEJT.IDOSZAK, betegszabadsagok[i].TOL.GetValueOrDefault(1)));
                ny["tp_betszab_veg" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, betegszabadsagok[i].SZAMFEJT.IDOSZAK, betegszabadsagok[i].IG.GetValueOrDefault(1)));
            }
            // Total days are summed over all items, not only the ones shown; with no items the
            // field is left empty.
            ny["tp_betszab_ossznap"].Value = betegszabadsagok.Count() > 0 ? betegszabadsagok.Sum(t => t.NapokSzama).toStringNyomtatvany() : "";

            ny["tp_betszab_potlap"].Value = betegszabadsagok.Count() > 4 ? "X" : "";


            // The extra sheet's header is filled at four or more items, while the supplement box
            // above is ticked only above four.
            if (betegszabadsagok.Count() >= 4)
            {
                ny["betszabpotlap_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
                ny["betszabpotlap_taj"].Value = szemely.TAJ;
                ny["betszabpotlap_kelthely"].Value = vallalat.HELYSEG;
                ny["betszabpotlap_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            }

            // Items from the fifth onward are numbered from 1 on the extra sheet. Example: with
            // six items, indexes 4 and 5 go to "pot_betkezd1" and "pot_betkezd2".
            for (int i = 4; i < betegszabadsagok.Count(); i++)
            {
                ny["pot_betkezd" + (i - 3).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, betegszabadsagok[i].SZAMFEJT.IDOSZAK, betegszabadsagok[i].TOL.GetValueOrDefault(1)));
                ny["pot_betveg" + (i - 3).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, betegszabadsagok[i].SZAMFEJT.IDOSZAK, betegszabadsagok[i].IG.GetValueOrDefault(1)));
            }

            ny["tp_mult_ev"].ValueD = Globalis.SzamfejtesiEvInt - 1;
            ny["tp_most_ev"].ValueD = Globalis.SzamfejtesiEvInt;

            decimal osszeg1 = 0;
            decimal osszeg2 = 0;
            // The first column receives RendszMult and the second RendszMost; each total is the
            // running sum of its column over every month present.
            foreach (var jov in JovedelemmelEllatott.OrderBy(j => j.Ho))
            {
                ny["tp_ber1" + jov.Ho].ValueD = jov.RendszMult;
                osszeg1 += jov.RendszMult;
                ny["tp_ber2" + jov.Ho].ValueD = jov.RendszMost;
                osszeg2 += jov.RendszMost;
            }
            ny["tp_ossz1"].ValueD = osszeg1;
            ny["tp_ossz2"].ValueD = osszeg2;

            int i_2 = 0;
            // The benefit code from the OEP column is used unless it is an empty string, in which
            // case the general code is used. On the fourteenth row a message is added, the
            // overflow box is ticked and the loop stops.
            foreach (var jov2 in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                i_2++;
                ny["tp_hkezd" + i_2.ToString()].Value = datumforma(jov2.DatumTolDatum);
                ny["tp_hvege" + i_2.ToString()].Value = datumforma(jov2.DatumIgDatum);
                ny["tp_hok" + i_2.ToString()].Value = (jov2.JogcimOEP == "" ? jov2.Jogcim : jov2.JogcimOEP);
                if (i_2 == 14) { HibaLista.Add("Betelt a jövedelmmel el nam látott időszakok számára fenttartott hely, töltse ki a pótlapot!"); ny["legyen_potido_tp1"].Value = "X"; break; }
            }

            decimal havibermegvan;
            // When no monthly wage is stored but an exit date exists, the wage is estimated as
            // hourly wage × (weekly hours / 5) × working and holiday days of the exit month from
            // the company calendar. Example: 2000 per hour, 40 weekly hours, 21 days gives 2000 ×
            // 8 × 21 = 336000.
            havibermegvan = Jogviszony.HAVIBER.GetValueOrDefault();
            if (havibermegvan == 0 && Jogviszony.KILEPES.HasValue)
            {
                havibermegvan = Jogviszony.ORABER.GetValueOrDefault() * (Jogviszony.HETIMIDO / 5) * SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(Jogviszony.KILEPES.Value.Month);
            }
            
            
            ny["utolso_haviber"].ValueD = havibermegvan;
            // Ticks the irregular income supplement box when that list has any entry; the
            // supplement itself is filled by LetrehozPotlap_nemrnedsz.
            ny["legyen_potlap"].Value = NemRendszJov.Count > 0 ? "X" : "";

            return hibaLista.Count();
        }

        /// <summary>
        /// Only for TGYS claims. It follows the same steps as the TP/GYAP supplement with "tgys"
        /// field names, but without sick leave and without estimating a missing monthly wage.
        /// </summary>
        public int LetrehozPotlap_thgyes(NyomtatvanyElemDictionary ny)
        {
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.Tgys)
            {
                return hibaLista.Count();
            }

            ny["thgys_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["thgys_taj"].Value = szemely.TAJ;
            ny["thgys_kelthely"].Value = vallalat.HELYSEG;
            ny["thgys_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["thgys_mult_ev"].ValueD = Globalis.SzamfejtesiEvInt - 1;
            ny["thgys_most_ev"].ValueD = Globalis.SzamfejtesiEvInt;
            
            decimal osszeg1 = 0;
            decimal osszeg2 = 0;
            foreach (var jov in JovedelemmelEllatott.OrderBy(j => j.Ho))
            {
                ny["tgys_ber1" + jov.Ho].ValueD = jov.RendszMult;
                osszeg1 += jov.RendszMult;
                ny["tgys_ber2" + jov.Ho].ValueD = jov.RendszMost;
                osszeg2 += jov.RendszMost;
            }
            ny["tgys_ossz1"].ValueD = osszeg1;
            ny["tgys_ossz2"].ValueD = osszeg2;

            int i_2 = 0;
            foreach (var jov2 in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                i_2++;
                ny["tgys_hkezd" + i_2.ToString()].Value = datumforma(jov2.DatumTolDatum);
                ny["tgys_hvege" + i_2.ToString()].Value = datumforma(jov2.DatumIgDatum);
                ny["tgys_hok" + i_2.ToString()].Value = (jov2.JogcimOEP == "" ? jov2.Jogcim : jov2.JogcimOEP);
                if (i_2 == 14) { HibaLista.Add("Betelt a jövedelmmel el nam látott időszakok számára fenttartott hely, töltse ki a pótlapot!"); ny["legyen_potido_thgys"].Value = "X"; break;}
            }
            // A missing monthly wage is written as 0 here, with no hourly-wage estimate.
            ny["tgys_haviber"].ValueD = Jogviszony.HAVIBER.GetValueOrDefault();
            ny["legyen_potlap_thgys"].Value = NemRendszJov.Count > 0 ? "X" : "";

            return hibaLista.Count();
        }

        /// <summary>
        /// Only for GYED claims. It fills the same monthly income, non-income period and monthly
        /// wage fields as the TGYS supplement, under "gyed" field names.
        /// </summary>
        public int LetrehozPotlap_gyed(NyomtatvanyElemDictionary ny)
        {
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.GYED)
            {
                return hibaLista.Count();
            }

            ny["gyed_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["gyed_taj"].Value = szemely.TAJ;
            ny["gyed_kelthely"].Value = vallalat.HELYSEG;
            ny["gyed_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["gyed_mult_ev"].ValueD = Globalis.SzamfejtesiEvInt - 1;
            ny["gyed_most_ev"].ValueD = Globalis.SzamfejtesiEvInt;

            decimal osszeg1 = 0;
            decimal osszeg2 = 0;
            foreach (var jov in JovedelemmelEllatott.OrderBy(j => j.Ho))
            {
                ny["gyed_ber1" + jov.Ho].ValueD = jov.RendszMult;
                osszeg1 += jov.RendszMult;
                ny["gyed_ber2" + jov.Ho].ValueD = jov.RendszMost;
                osszeg2 += jov.RendszMost;
            }
            ny["gyed_ossz1"].ValueD = osszeg1;
            ny["gyed_ossz2"].ValueD = osszeg2;

            int i_2 = 0;
            foreach (var jov2 in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                i_2++;
                ny["gyed_hkezd" + i_2.ToString()].Value = datumforma(jov2.DatumTolDatum);
                ny["gyed_hvege" + i_2.ToString()].Value = datumforma(jov2.DatumIgDatum);
                ny["gyed_hok" + i_2.ToString()].Value = (jov2.JogcimOEP == "" ? jov2.Jogcim : jov2.JogcimOEP);
                // Same fourteen-row limit as the other supplements, marked in this supplement's
                // own overflow field.
                if (i_2 == 14) { HibaLista.Add("Betelt a jövedelmmel el nam látott időszakok számára fenttartott hely, töltse ki a pótlapot!"); ny["legyen_potido_gyed"].Value = "X"; break; }
            }
            ny["gyed_haviber"].ValueD = Jogviszony.HAVIBER.GetValueOrDefault();
            ny["legyen_potlap_gyed"].Value = NemRendszJov.Count > 0 ? "X" : "";

            return hibaLista.Count();
        }

        /// <summary>
        /// Only for BTP claims. It repeats the name and TAJ on both pages of the supplement and
        /// adds the place, the date and the relationship's current FEOR code.
        /// </summary>
        public int LetrehozPotlap_BTP(NyomtatvanyElemDictionary ny)
        {
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.BTP)
            {
                return hibaLista.Count();
            }

            ny["btp_teljes_nev_01"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["btp_teljes_nev_02"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["btp_taj_01"].Value = szemely.TAJ;
            ny["btp_taj_02"].Value = szemely.TAJ;
            ny["btp_kelthely"].Value = vallalat.HELYSEG;
            ny["btp_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["btp_feor"].Value = Segedeszkoz.AktualisFEOR(Jogviszony);

            return hibaLista.Count();
        }

        /// <summary>
        /// Runs for every benefit type but only when irregular income entries exist. It writes one
        /// row per payment with payment date, period, OEP code and amount.
        /// </summary>
        public int LetrehozPotlap_nemrnedsz(NyomtatvanyElemDictionary ny)
        {
            if (NemRendszJov.Count == 0)
            {
                return hibaLista.Count();
            }

            ny["nemrendsz_teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely);
            ny["nemrendsz_taj"].Value = szemely.TAJ;
            ny["nemrendsz_kelthely"].Value = vallalat.HELYSEG;
            ny["nemrendsz_keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);

            // Field suffixes start at 1 while the list index starts at 0, so row i reads item i -
            // 1.
            for (int i = 1; i < 40 && i <= NemRendszJov.Count; i++)
            {
                ny["pot2_kifiz" + i.ToString()].Value = datumforma(NemRendszJov[i - 1].KifizetesDatumDatum); //Kifizetés napja(20.02.20.)
                ny["pot2_ikezd" + i.ToString()].Value = datumforma(NemRendszJov[i - 1].IdoszakKezdetDatum); //Időszak kezdete
                ny["pot2_ivege" + i.ToString()].Value = datumforma(NemRendszJov[i - 1].IdoszakVegDatum); //Időszak vége
                ny["pot2_jogc" + i.ToString()].Value = NemRendszJov[i - 1].OEPKod;  //Jövedelem jogcíme
                ny["pot2_nber" + i.ToString()].ValueD = NemRendszJov[i - 1].Osszeg;
            }

            // The warning is added only when there are more than 40 entries; the rows are filled
            // before this check either way.
            if (NemRendszJov.Count > 40)
            {
                HibaLista.Add("Betelt a nem rendszeres jövedel számára fenttartott hely!");
            }
            return hibaLista.Count();
        }
     
        #endregion

        #endregion




    }
}
