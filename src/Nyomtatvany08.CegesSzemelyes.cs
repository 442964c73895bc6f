/*
 * Builds the company-level and per-person data of the 08 return into NyomtatvanyElemDictionary
 * objects keyed by field label, with the 08A and 08M headers filled on separate nyomtatvany
 * objects. LetrehozCeges fills the company dictionary from the vallalat record, the return type
 * and the period. LetrehozSzemelyes handles one person: it skips people with no payroll, or with
 * only Egyeb5 payrolls whose tax base totals zero. Otherwise it adds to counters in the company
 * dictionary, adds a new 08M form to nyomtatvanyLista and runs every payroll through
 * LetrehozSzemelyesSzamfejtes into one shared personal dictionary, which is then uploaded. Each
 * public method returns the running size of the shared hibaLista, not the errors of that call
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Fills sheet 0302 of the company form from the stored self-revision data sheet entries,
        /// writing each entry into the company dictionary under its own label (Cimke).
        /// </summary>
        private void Lap08A_03_02(NyomtatvanyElemDictionary ceges)
        {
            // Writes the sheet header for sheet code "0302" before any values are set.
            ALapFejlec("0302", ceges, false);

            // Keeps only entries for the current month (Honap) that belong to the 08 return, so
            // data for other months or other returns is not copied.
            var OAAdat = vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08);

            foreach (var oaa in OAAdat)
            {
                // A numeric value takes priority over a string value. An entry with neither is
                // skipped and leaves its field unchanged.
                if (oaa.SzamErtek.HasValue)
                {
                    ceges[oaa.Cimke].ValueD = oaa.SzamErtek ?? 0;
                }
                else if (oaa.StringErtek != null)
                {
                    ceges[oaa.Cimke].Value = oaa.StringErtek;
                }
            }
        }

        /// <summary>
        /// Cegesadatokat tartalmazó nyomtatvány összerakása
        /// </summary>
        /// <param name="ceges">Létrehozott nyomtatvány</param>
        /// <param name="ny08A">A 08A nyomtatvány, amelynek fejlécét kitöltjük</param>
        /// <returns>Hibák száma</returns>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08A)
        {
            // Fills the header of the 08A form object itself. The rest of the method writes only
            // into the dictionary.
            FejlecKitoltes08A(ny08A, false);

            // Correction writes "H" and the faulty barcode, self-revision writes "O", and the
            // combined case writes "O" plus the barcode. Any other return type leaves both fields
            // as they were.
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
                ceges["vonalkod"].Value = HibasVonalkod;
            }
            else if (Tipus == BevallasTipus.onellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
                ceges["vonalkod"].Value = HibasVonalkod;
            }

            // Return type and kind are read from Adatbazis.DB.vallalat, not from the vallalat
            // field used by the rest of the method.
            ceges["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A null FELSZKOD is written as an empty string rather than left unset.
            ceges["bev_fajta"].Value = Adatbazis.DB.vallalat.FELSZKOD == null ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();

            // The main legal relationship at index 0 decides the case. When it exists, the
            // personal names of the sole proprietor are written. When it is null, only the company
            // name is written.
            var jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);

            if (jogviszony != null)
            {
                ceges["egyv_csaladi_titulus"].Value = jogviszony.SZEMELY.TITULUS;
                ceges["egyv_csaladi_vnev"].Value = jogviszony.SZEMELY.VEZNEV;
                ceges["egyv_csaladi_knev"].Value = jogviszony.SZEMELY.UTONEV;
                // A null NEVVALTDATUM becomes DateTime.MinValue, which passes only if KezdoDatum
                // is also MinValue. For a January period, a change dated mid-January swaps in the
                // E-prefixed names, while a change in December of the year before does not.
                if ((jogviszony.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (jogviszony.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
                {
                    ceges["egyv_csaladi_titulus"].Value = jogviszony.SZEMELY.ETITULUS;
                    ceges["egyv_csaladi_vnev"].Value = jogviszony.SZEMELY.EVEZNEV;
                    ceges["egyv_csaladi_knev"].Value = jogviszony.SZEMELY.EUTONEV;
                }

                // The tax ID comes from EgyeniCegAdoazonosito, while the personal 08M form takes
                // ADOAZON directly from the relationship's person.
                ceges["adoazonosito_jel"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

                // The family farming registry number is filled only for this company type.
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    ceges["csaladi_gazdalkodas_nyilvantartasi_szam"].Value = jogviszony.CSALGAZD;
                }
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
            }

            ceges["adoszam"].Value = vallalat.ADOSZAM;

            ceges["kezdo_datum"].Value = datumforma(KezdoDatum);
            ceges["veg_datum"].Value = datumforma(VegDatum);

            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;

            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;

            // VANLEVCIM is compared with true, so a null value behaves like false and the seat
            // address is copied into the mailing fields.
            if (vallalat.VANLEVCIM == true)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }

            // The seat building, stairway, floor and door are written in both branches, after the
            // mailing address.
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;               

            // Countersigner fields are filled only when the company has one. Otherwise they stay
            // as they were.
            if (vallalat.VanBevEllenjegyz)
            {
                ceges["ellenjegyzo_neve"].Value = vallalat.BevEllenjegyzNev;
                ceges["ellenjegyzo_adoazonosito"].Value = vallalat.BevEllenjegyzAdoszm;
                ceges["ellenjegyzo_igazolvany"].Value = vallalat.BevEllenjegyzIgszam;
            }

            // Returns the total number of errors collected so far in hibaLista.
            return hibaLista.Count;
        }


        /// <summary>
        /// Személyes adatokat tartalmazó nyomtatvány összerakása
        /// </summary>
        /// <param name="szemely">A személy akinek a nyomtatványát akarjuk létrehozni</param>
        /// <param name="ceges">Cégesadatokat tartalmazó nyomtatvány</param>
        /// <returns>Hibák száma</returns>
        public int LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Payrolls of this person for the current month. Each one is processed as a separate
            // relationship below.
            IEnumerable<SZAMFEJT> szamfejtesek = Szamfejtesek(Szemelyek, Honap, szemely);

            // A person with no payroll adds no form and changes no counter.
            if (szamfejtesek == null || szamfejtesek.Count() == 0)
            {
                return hibaLista.Count;
            }

            // Applies only when every payroll is Egyeb5. The tax base sums KeziAdoAlap, falling
            // back to AdoAlap for each row, over all rows. For example, two such payrolls with
            // bases 0 and 0 give 0, so the person is skipped. Bases 0 and 5000 keep the person.
            if (!szamfejtesek.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5))
            {
                decimal jovedelem = szamfejtesek.SelectMany(s => s.SZEJUT).Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap);

                if (jovedelem == 0)
                {
                    return hibaLista.Count;
                }
            }

            // Counts the person on the company form only after both skip checks have passed.
            ceges["maganszemelyek_szama"].ValueD++;

            // The new 08M form is registered in nyomtatvanyLista before its header and contents
            // are filled.
            nyomtatvany ny08M = new nyomtatvany();
            nyomtatvanyLista.Add(ny08M);

            FejlecKitoltes08M(ny08M, false, "", "", "");
           
            // The sequence number goes up only after runs that are not simplified employment. So
            // runs A (simplified), B and C get 1, 1, 2. The last-run flag is true on the last run
            // that is not simplified employment.
            int JogviszonySorszam = 1;
            int EgyszerusitettSzamfejtesoSzama = 0;
            // When every payroll is simplified employment, this is null, and no call receives a
            // true last-run flag.
            SZAMFEJT utolso = szamfejtesek.LastOrDefault(s => s.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);

            // One personal dictionary gathers the data of all payrolls of this person. Later
            // payrolls write into the same fields after earlier ones.
            NyomtatvanyElemDictionary szemely08m = new NyomtatvanyElemDictionary("1408M", this);

            foreach (var szamfejtes in szamfejtesek)
            {
                // The simplified-employment counter is passed by ref, so its value carries over
                // from one payroll to the next.
                LetrehozSzemelyesSzamfejtes(szamfejtes, szemely08m, ceges, JogviszonySorszam,
                    ny08M, szemely, 
                    ref EgyszerusitettSzamfejtesoSzama, szamfejtes == utolso);
                if (szamfejtes.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                {
                    JogviszonySorszam++;
                }
            }

            // Checks the pension code fields 8 to 13. The break makes the company counter rise at
            // most once per person, even if several fields match.
            for (int i = 8; i <= 13; i++)
            {
                if (szemely08m["nyugdijkod" + i].Value == Allando.NyugdijKod08.Rehabilitacios2011_3
                    || szemely08m["nyugdijkod" + i].Value == Allando.NyugdijKod08.NokKedvezmenyes7
                    || szemely08m["nyugdijkod" + i].Value == Allando.NyugdijKod08.KorhatertBetoltott8)
                {
                    ceges["nyugdij_mellett_fogl_szama"].ValueD_Ures++;
                    break;
                }
            }

            // Moves the collected personal dictionary into the 08M form only after every payroll
            // has been processed.
            NyomtatvanybaFeltolt(ref ny08M, ref szemely08m, szemely, false);               

            return hibaLista.Count;
        }

        /// <summary>
        /// Létrehoz egy szamfejtéshez tartozó 08-asok sorozatát
        /// </summary>
        /// <param name="sz">Számfejtés, amihez a nyomtatványokat készítjük </param>
        /// <param name="szem">Szemelyesadatokat tartalmazó nyomtatványok</param>
        /// <param name="ceges">Cégesadatokat tartalmazó nyomtatvány</param>
        /// <param name="jogviszonySzama">Jogviszony sorszáma (Nyomtatványon az RSZ)</param>
        /// <returns>Hibák száma</returns>
        public int LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely, ref int egyszerusitettJogviszonySzam, bool UtolsoSzamfejtesJogviszonyhoz)
        {
            // Resets the dictionary's sequence number to 1 on every call. The relationship number
            // is passed separately as jogviszonySzama.
            szem.JogviszonySorszam = 1;

            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);
            szem["adoszam"].Value = vallalat.ADOSZAM;

            // Same index-0 main relationship as in LetrehozCeges. Without it, only the company
            // name is written here.
            var jogviszony = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);

            if (jogviszony != null)
            {
                szem["adozo_adoazonosito_jel"].Value = jogviszony.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = jogviszony.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = jogviszony.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = jogviszony.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }

            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                // For this company type, the producer card number comes from the payroll's own
                // relationship.
                szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
            }

            // The check uses the relationship's FoglalkozasJellege, not the payroll's FOGJEL. Only
            // the first SZEJUT row decides whether the farming fields are filled.
            if (sz.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                var szejut = sz.SZEJUT.FirstOrDefault();

                if (szejut != null && szejut.OstermeloiTevekenysegre)
                {
                    szem["mg_adoszama"].Value = sz.JOGVISZONY.MGADOSZ;
                    szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
                    szem["csaladi_gazd_nyszam"].Value = sz.JOGVISZONY.CSALGAZD;
                }
            }

            // Personal data is read from the aktualisSzemely field, not from the szemely argument.
            szem["szemely_adoazon_jel"].Value = aktualisSzemely.ADOAZON;

            if (aktualisSzemely.NEME != null)
            {
                // true becomes "1" and false becomes "2". A null sex leaves the field empty.
                szem["neme"].Value = aktualisSzemely.NEME == true ? "1" : "2";
            }



            // Looks up the citizenship country by its ID and writes its ISO 3166 code. An ID with
            // no match leaves the field empty.
            var Orszag = Adatbazis.DB.DbForintBer.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == aktualisSzemely.ALLAMPOLG);
            if (Orszag != null)
            {
                szem["allampolgarsag"].Value = Orszag.ISO3166;
            }

            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            // Uses the same name-change window as the company form. Here the current names stay,
            // and the earlier names go into separate elozo_ fields.
            if ((aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                szem["elozo_titulus"].Value = aktualisSzemely.ETITULUS;
                szem["elozo_vnev"].Value = aktualisSzemely.EVEZNEV;
                szem["elozo_knev"].Value = aktualisSzemely.EUTONEV;
            }
            szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
            szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            // A missing birth date is formatted from DateTime.MinValue instead of being left
            // empty.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue);
            if (Honap == 1)
            {
                // Ez csak januárnál töltődik ki
                szem["magansz_nyilatkozat"].Value = aktualisSzemely.MunkaltatoiAdomegallapitasValasztott ? "I" : "N";
            }

            // Correction marks the payroll "H". With TJeloles set, it also writes "T" and returns
            // at once, so none of the sheets 04 to 13 are filled for this payroll.
            if (Tipus == BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";
                if (TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;
                }
            }
            else if (Tipus == BevallasTipus.onellenorzes)
            {
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                // The combined correction and self-revision case marks "H" but never checks
                // TJeloles, so the sheets are always filled.
                szem["jelolje_helyesbites"].Value = "H";
            }

            // Fields for another partnership are written only when MASHOLTAG is true. A null value
            // is treated like false.
            if (sz.JOGVISZONY.MASHOLTAG == true)
            {
                szem["tarsas_vallalk_adoszam"].Value = sz.JOGVISZONY.MASHOLASZ;
                szem["tarsas_vallalk_nev"].Value = sz.JOGVISZONY.MASHOLNEV;
            }

            // Sheets 04 to 13 are filled in this order into the shared dictionary. Only sheet 05
            // receives the last-run flag.
            Lap08M_04(sz, szem, ceges, jogviszonySzama);
            Lap08M_05(sz, szem, ceges, jogviszonySzama, UtolsoSzamfejtesJogviszonyhoz);
            Lap08M_06(sz, szem, ceges, jogviszonySzama);
            Lap08M_07(sz, szem, ceges, jogviszonySzama);
            Lap08M_08(sz, szem, ceges, jogviszonySzama);
            Lap08M_09(sz, szem, ceges, jogviszonySzama);
            Lap08M_10(sz, szem, ceges, jogviszonySzama);
            Lap08M_11(sz, szem, ceges, jogviszonySzama);
            Lap08M_12(sz, szem, ceges, jogviszonySzama);
            // Sheet 13 reads and updates the simplified-employment counter that LetrehozSzemelyes
            // passes through by ref.
            Lap08M_13(sz, szem, ceges, jogviszonySzama, ref egyszerusitettJogviszonySzam);

            return hibaLista.Count;
        }
    }
}
