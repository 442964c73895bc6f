/*
 * Builds the field values of an employee's leaving data sheet (adatlap) from the payroll records
 * of the selected employment relationships, for printing into an RTF template. The constructor
 * stores the relationship IDs and the template name. Szamol clears the numeric fields and loads
 * the relationships and their current, non-intermediate payroll records. It then writes text into
 * Mezok and amounts into MezoErtekek, keyed as row-column strings such as "1-D", and calls the
 * helper methods, which add amounts on top of the base sums before the derived totals are worked
 * out. Callers can read rows 15 and 16 and set rows 26 and 27 between Szamol and Letrehoz, which
 * only calls the base output routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace Ber
{
    /// <summary>
    /// Hatásköre: Munkahelyről kilépett dolgozók adatlapjainak számítása és nyomtatása
    /// </summary>
    public class KilepoAdatlapRiport : RTFRiportAlap
    {
        /// <summary>
        /// A nyomtatandó adatlapokhoz tartozó jogviszonyok azonosítói
        /// </summary>
        List<int> JogviszonyAzonositok;

        /// <summary>
        /// Konstruktor, beállítja a Jogviszony azonosítókat és a riport fájl nevét
        /// </summary>
        /// <param name="jogviszonyAzonositok">A nyomtatandó adatlapokhoz tartozó jogviszonyok azonosítói</param>
        public KilepoAdatlapRiport(List<int> jogviszonyAzonositok)
            : base()
        {
            // The list is kept by reference, so changes the caller makes to it later are seen by
            // the next Szamol call.
            JogviszonyAzonositok = jogviszonyAzonositok;
            RiportFileNev = "Adatlap 2014.rtf";
        }


        /// <summary>
        /// Hozzáadja a jogviszonyokhoz hozott kilépő adatlapok adatait.
        /// </summary>
        /// <param name="jogviszonyok">Jogviszonyok</param>
        private void HozottKilepoAdatokatHozzaad(List<JOGVISZONY> jogviszonyok)
        {

            // Collects the brought-in data sheet items of every relationship and sums their values
            // per label, so the same label from two relationships yields one total.
            var osszesHozottKilepoAdat = jogviszonyok.SelectMany(j => j.KilepoAdatlapAdat)
                .GroupBy(hk => new { hk.Cimke }, (key, group) => new
                {
                    key.Cimke,
                    Osszeg = group.Sum(hk => hk.SzamErtek)
                }).ToList();

            foreach (var hozottKilepo in osszesHozottKilepoAdat)
            {
                // Labels 2, 3, 6 and 7 carry cost accounting declaration codes rather than
                // amounts, so the summed value is formatted as an integer text and mapped to a
                // form code.
                if (hozottKilepo.Cimke == "2" || hozottKilepo.Cimke == "3" || hozottKilepo.Cimke == "6" || hozottKilepo.Cimke == "7")
                {
                    //Hozott kilépő adatlapon szereplő költségelszámolási nyilatkozatok konvertálása
                    Mezok[hozottKilepo.Cimke] = KoltsegelszNyilatkozatKod(hozottKilepo.Osszeg.toStringHu(0, 0, false));
                }
                else if (hozottKilepo.Cimke == "n")
                {
                    //Eltartottak után járó kedvezmény kitöltése annak megfelelően, hogy csak 1szülő-e az eltartott
                    Mezok["n"] = (hozottKilepo.Osszeg.toStringHu(0, 0, false) == Allando.EltartottMegosztasMod.Nincs1 ? Allando.EltartottMegosztasAdatlap.Egyedul1 : Allando.EltartottMegosztasAdatlap.Megosztva2);
                }
                else
                {
                    // Any other label is treated as a numeric field key and added to whatever
                    // Szamol has already put there, with a null sum counting as zero.
                    MezoErtekek[hozottKilepo.Cimke] += hozottKilepo.Osszeg ?? 0;
                }
            }
        }

        /// <summary>
        /// Szamol has to run first, because this method only hands on the fields that Szamol
        /// filled.
        /// </summary>
        public override void Letrehoz()
        {
            OsszegekDokumentumba(0, true);
        }

        /// <summary>
        /// Reports foreign income when either row 15 or row 16 column D is nonzero. In that case it
        /// copies both values out. Otherwise it leaves the ref arguments as they were and returns
        /// false.
        /// </summary>
        public bool VanKulfoldiJovedelem(ref decimal Sor15, ref decimal Sor16)
        {
            if (MezoErtekek["15-D"] != 0 || MezoErtekek["16-D"] != 0)
            {
                Sor15 = MezoErtekek["15-D"];
                Sor16 = MezoErtekek["16-D"];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Must be called after Szamol, which clears every numeric field including these two, and
        /// before Letrehoz for the values to reach the document.
        /// </summary>
        public void KulfoldiJovedelemAdoMegadasa(decimal Sor26, decimal Sor27)
        {
            MezoErtekek["26-B"] = Sor26;
            MezoErtekek["27-B"] = Sor27;
        }

        /// <summary>
        /// Elvégzi az adtalap számítást
        /// </summary>
        /// <param name="Ujratoltessel">Igaz esetén a Daxtával kiszámoltatja a számfejtést mielőtt betölti a számításhoz</param>
        public void Szamol(bool Ujratoltessel)
        {
            // With true, the payroll base tables are recomputed before any record is read, so the
            // sums below use fresh figures.
            if (Ujratoltessel)
            {
                Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            }

            vallalat = Adatbazis.DB.vallalat;

            // Only the numeric values are cleared. Text fields in Mezok keep their earlier
            // contents unless this run overwrites them.
            MezoErtekek.dict.Clear();

            // With no IDs nothing is loaded, and the numeric fields stay empty.
            if (JogviszonyAzonositok.Count == 0)
            {
                return;
            }

            //1. végigmegyünk az összes számfejtésen (még a KTG-komet is)
            var jogviszonyok = Adatbazis.DB.DbForintBer.JOGVISZONY.Where(j => JogviszonyAzonositok.Contains(j.JOGAZON)).ToList();
            // Only records flagged AKTUALIS and not HOKOZI are counted.
            var szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT).Where(sz => sz.AKTUALIS && !sz.HOKOZI).ToList();

            #region Dolgozói adatok

            //Távozó jogviszonyt keresünk
            JOGVISZONY alkFoglJogviszony = null;
            // The relationship whose employment type is an employee type supplies the personal
            // data, dates and brought-in contribution figures. If there is none, the first loaded
            // relationship is used. If no relationship matched the IDs, the calculation stops
            // here.
            alkFoglJogviszony = jogviszonyok.FirstOrDefault(j => Szamfejtes.AlkalmazottJellegek.Contains(j.FoglalkozasJellege));
            if (alkFoglJogviszony == null)
            {
                alkFoglJogviszony = jogviszonyok.FirstOrDefault();
                if (alkFoglJogviszony == null)
                {
                    return;
                }
            }
            // Sets the shared szemely field, so the person printed always belongs to the chosen
            // relationship.
            szemely = alkFoglJogviszony.SZEMELY;
            
            Mezok["MUNKAVISZONY_MEGSZUN_DATUM"] = alkFoglJogviszony.KILEPES.toStringSpecHu();
            Mezok["MAGANNYUG_AZON"] = "";
            Mezok["KORABBI_JOV"] = "";
            // The previous income mark is set only from the chosen relationship's brought-in
            // items, even though the amounts of all relationships are added later.
            if (alkFoglJogviszony.KilepoAdatlapAdat != null && alkFoglJogviszony.KilepoAdatlapAdat.Count > 0)
            {
                Mezok["KORABBI_JOV"] = "X";
            }
            Mezok["NYUGD_TORZSSZ"] = alkFoglJogviszony.SZEMELY.NYUGTSZ;

            #endregion

            #region Számfejtés alap adatok

            //2. Számfejtés alap adatok

            MezoErtekek["1-D"] = szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer)
                                                                                                                + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA - (sz.KulfoldonDolgozikAdomentesOsszeg ?? 0) - sz.OsztondijasAdomentesOsszeg);
            // Row 1-D sums the regular wage parts minus their tax-free parts. It leaves out
            // scholarship records, apprentice records, and records of type Ostermelo_Vallakozo1 at
            // a company of type Tarsas1, because those go to rows 13-D and 5-D. A negative sum is
            // set to zero here, before the helpers and row 41-B adjust it.
            MezoErtekek["1-D"] = MezoErtekek["1-D"].HaNegativLegyenNulla();

            // These text cells are blanked so that, in the document, only the values computed
            // later in MezoErtekek show for rows 2, 3 and 4.
            Mezok["2"] = Mezok["2-B"] = Mezok["2-C"] = Mezok["2-D"] = "";
            Mezok["3"] = Mezok["3-B"] = Mezok["3-C"] = Mezok["3-D"] = "";
            Mezok["4-D"] = "";

            // Takes exactly the records that row 1-D leaves out by its third condition, counting
            // only their base wage (the manual one when set).
            MezoErtekek["5-D"] = szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1).Sum(sz => sz.KeziAlapBer ?? sz.AlapBer);

            Mezok["6"] = Mezok["6-B"] = Mezok["6-C"] = Mezok["6-D"] = "";
            Mezok["7"] = Mezok["7-B"] = Mezok["7-C"] = Mezok["7-D"] = "";

            // Scholarship records go to row 13-D, net of their own tax-free part only.
            MezoErtekek["13-D"] = szamfejtesek.Where(sz => sz.OsztonDijas).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer)
                                                                        + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.OsztondijasAdomentesOsszeg);

            // Apprentice records are added to the same row, net of the apprentice tax-free amount.
            MezoErtekek["13-D"] += szamfejtesek.Where(sz => sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3).Sum(sz => (sz.KeziAlapBer ?? sz.AlapBer) + sz.FizTavolletBere + sz.TeljesitmenyBer + sz.BerpotlekokBere + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz - sz.EKHOsJovedelem - sz.SzakmunkasTanuloAdomentesOsszegSZJA);

            Mezok["15-B"] = Mezok["15-C"] = Mezok["15-D"] = "";
            Mezok["16-B"] = Mezok["16-C"] = Mezok["16-D"] = "";

            // The dependants allowance is summed here and subtracted from the total income when
            // row 22-D is computed.
            MezoErtekek["21-D"] = szamfejtesek.Sum(sz => sz.EltartottKedvezmenyErteke);

            // Rows 600 to 602 hold the family allowance taken from each contribution kind. The
            // brought-in allowance of the chosen relationship is added only when its
            // HozottJarulekAdatokIgazolasra flag is set.
            MezoErtekek["600-B"] = szamfejtesek.Sum(sz => sz.CsaladiKedvTermbenijarOsszeg) + (alkFoglJogviszony.HozottJarulekAdatokIgazolasra ? alkFoglJogviszony.HozottTermEgbiztJarulekKedv ?? 0 : 0);
            MezoErtekek["601-B"] = szamfejtesek.Sum(sz => sz.CsaladiKedvPenzbenijarOsszeg) + (alkFoglJogviszony.HozottJarulekAdatokIgazolasra ? alkFoglJogviszony.HozottPenzbEgbiztJarulekKedv ?? 0 : 0);
            MezoErtekek["602-B"] = szamfejtesek.Sum(sz => sz.CsaladiKedvNyugdijjarOsszeg) + (alkFoglJogviszony.HozottJarulekAdatokIgazolasra ? alkFoglJogviszony.HozottNyugdijJarulekKedv ?? 0 : 0);

            // The personal allowance period is printed only when some allowance was actually
            // applied. Otherwise both date fields are blanked.
            MezoErtekek["34-B"] = szamfejtesek.Sum(sz => sz.SzemelyiKedvMerteke);
            if (MezoErtekek["34-B"] != 0)
            {
                Mezok["34_JOG_KEZD_DATUM"] = alkFoglJogviszony.SzemelyiKedvKezdete.toStringSpecHu();
                Mezok["34_JOG_VEGE_DATUM"] = alkFoglJogviszony.SzemelyiKedvVege.toStringSpecHu();
            }
            else
            {
                Mezok["34_JOG_KEZD_DATUM"] = Mezok["34_JOG_VEGE_DATUM"] = "";
            }

            MezoErtekek["55-B"] = szamfejtesek.Sum(sz => sz.SZJAMerteke);
            Mezok["165-A"] = "";
            Mezok["165-B"] = "";
            Mezok["165-C"] = "";
            Mezok["165-D"] = "";
            Mezok["167-A"] = "";
            Mezok["167-B"] = "";
            Mezok["167-C"] = "";
            Mezok["167-D"] = "";
            Mezok["168-A"] = "";
            Mezok["168-B"] = "";
            Mezok["168-C"] = "";
            Mezok["168-D"] = "";
            Mezok["173-A"] = "";
            Mezok["173-B"] = "";
            Mezok["173-C"] = "";
            Mezok["173-D"] = "";

            Mezok["41-B"] = "";
            MezoErtekek["42-A"] = szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegSZJA);
            MezoErtekek["42-B"] = szamfejtesek.Sum(sz => sz.NemOsszevonandoOsztalekElolegOsszeg);
            Mezok["26-B"] = "";
            Mezok["27-B"] = "";
            // Uses the same record filter as row 1-D, so it reports the tax-free foreign amount
            // that row 1-D subtracted. A null sum becomes zero.
            MezoErtekek["44-B"] = szamfejtesek.Where(sz => !sz.OsztonDijas && sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && !(sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)).Sum(sz => sz.KulfoldonDolgozikAdomentesOsszeg) ?? 0;

            // Brought-in values and the helper sums must come after the base sums, because they
            // add with +=, and before the derived totals below, which read them.
            HozottKilepoAdatokatHozzaad(jogviszonyok);

            NemRendszeresJovedelmekHozzaadasa(szamfejtesek);
            EgyebJuttatasokHozzaadasa(szamfejtesek);
            LevonasokHozzaadasa(szamfejtesek);
            TBEllatasokHozzaadasa(szamfejtesek);

            #endregion

            #region Után járó számítások

            // Row 41-B can only be filled by the helpers, so this subtraction has to follow them.
            MezoErtekek["1-D"] -= MezoErtekek["41-B"];
            // Column C is column B minus column D. For example, 2-B 100000 and 2-D 60000 give 2-C
            // 40000.
            MezoErtekek["2-C"] = MezoErtekek["2-B"] - MezoErtekek["2-D"];
            MezoErtekek["3-C"] = MezoErtekek["3-B"] - MezoErtekek["3-D"];
            MezoErtekek["6-C"] = MezoErtekek["6-B"] - MezoErtekek["6-D"];
            MezoErtekek["7-C"] = MezoErtekek["7-B"] - MezoErtekek["7-D"];
            MezoErtekek["15-C"] = MezoErtekek["15-B"] - MezoErtekek["15-D"];
            MezoErtekek["16-C"] = MezoErtekek["16-B"] - MezoErtekek["16-D"];

            // Total income is the sum of column D of the income rows. This replaces anything the
            // helpers added to row 17-D.
            MezoErtekek["17-D"] = MezoErtekek["1-D"] + MezoErtekek["2-D"] + MezoErtekek["3-D"] + MezoErtekek["4-D"] + MezoErtekek["5-D"] + MezoErtekek["6-D"] + MezoErtekek["7-D"] + MezoErtekek["13-D"] + MezoErtekek["15-D"] + MezoErtekek["16-D"];
            // Taxable income is total income minus the dependants allowance. For example, 300000 −
            // 50000 gives 250000.
            MezoErtekek["22-D"] = MezoErtekek["17-D"] - MezoErtekek["21-D"];

            // Total of the three family allowance rows computed above.
            MezoErtekek["603-B"] = MezoErtekek["600-B"] + MezoErtekek["601-B"] + MezoErtekek["602-B"];

            // The tax is 16% of row 22-D, rounded by Kerekit. For example, 250000 gives 40000.
            MezoErtekek["29-B"] = (MezoErtekek["22-D"] * (decimal)0.16).Kerekit();
            // Tax after the personal allowance. For example, 40000 − 5000 gives 35000.
            MezoErtekek["38-B"] = MezoErtekek["29-B"] - MezoErtekek["34-B"];

            // Row 176 adds rows 165, 167, 168 and 173 column by column.
            MezoErtekek["176-A"] = MezoErtekek["165-A"] + MezoErtekek["167-A"] + MezoErtekek["173-A"] + MezoErtekek["168-A"];
            MezoErtekek["176-B"] = MezoErtekek["165-B"] + MezoErtekek["167-B"] + MezoErtekek["173-B"] + MezoErtekek["168-B"];
            MezoErtekek["176-C"] = MezoErtekek["165-C"] + MezoErtekek["167-C"] + MezoErtekek["173-C"] + MezoErtekek["168-C"];
            MezoErtekek["176-D"] = MezoErtekek["165-D"] + MezoErtekek["167-D"] + MezoErtekek["173-D"] + MezoErtekek["168-D"];

            #endregion

            #region Feljegyzések mező számítása

            Mezok["FELJEGYZESEK"] = "";
            // Lists non-cash other benefits with a nonzero amount (the manual amount when set),
            // grouped and summed by benefit name. The query is lazy, so Count and the loop each
            // run it.
            var egyebjuttatasok = szamfejtesek.SelectMany(sz => sz.SZEJUT).Where(ej => ej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.NemPenzbeni3 && (ej.KeziOsszeg ?? ej.OSSZEG) != 0).GroupBy(g => new { g.EGYEBJUT.EGYEBNEV },
                                        (key, group) => new
                                        {
                                            Jogcim = key.EGYEBNEV,
                                            Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
                                        });

            if (egyebjuttatasok.Count() > 0)
            {
                Mezok["FELJEGYZESEK"] += "Béren kívüli juttatások összege jogcímenként:\n";
            }
            foreach (var ekj in egyebjuttatasok)
            {
                // The name is padded with spaces and cut by Left(30) so every name takes the same
                // width before the colon.
                Mezok["FELJEGYZESEK"] += (ekj.Jogcim + "                              ").Left(30) + ":" + ekj.Osszeg.toStringHu(12, 0, false) + "\n";
            }

            // Pension and health insurance contribution bases go into the notes as text. The
            // brought-in previous bases are included only under the same flag as rows 600 to 602.
            Mezok["FELJEGYZESEK"] += "nyugdíjjárulék alap:" + (szamfejtesek.Sum(sz => sz.NyugdijJarulekAlap) + (alkFoglJogviszony.HozottJarulekAdatokIgazolasra ? alkFoglJogviszony.HozottElozoNyugdijJarulekAlap ?? 0 : 0)).toStringHu(0, 0, false) + "   "; 
            Mezok["FELJEGYZESEK"] += "egészségbiztosítási járulék alap:" + (szamfejtesek.Sum(sz => sz.TermEgeszsegBiztJarulekAlap) + (alkFoglJogviszony.HozottJarulekAdatokIgazolasra ? alkFoglJogviszony.HozottElozoEgbiztJarulekAlap ?? 0 : 0)).toStringHu(0, 0, false) + "\n";

            // This replaces any value set from brought-in data, so the dependants split mark
            // appears only when a dependants allowance was applied in this calculation.
            if (MezoErtekek["21-D"] != 0)
                Mezok["n"] = (alkFoglJogviszony.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 ? Allando.EltartottMegosztasAdatlap.Egyedul1 : Allando.EltartottMegosztasAdatlap.Megosztva2);
            else
                Mezok["n"] = "";

            //A KiRiport összeset kiír nullával is --> ezeket 'nem töltött' státuszba kell állítani, ha nulla értékű
            if (MezoErtekek["1-D"] == 0) { MezoErtekek.dict.Remove("1-D"); Mezok["1-D"] = "0"; }
            // Same handling as row 1-D, so that zero totals still print as "0".
            if (MezoErtekek["17-D"] == 0) { MezoErtekek.dict.Remove("17-D"); Mezok["17-D"] = "0"; }
            if (MezoErtekek["22-D"] == 0) { MezoErtekek.dict.Remove("22-D"); Mezok["22-D"] = "0"; }
            if (MezoErtekek["29-B"] == 0) { MezoErtekek.dict.Remove("29-B"); Mezok["29-B"] = "0"; }
            if (MezoErtekek["38-B"] == 0) { MezoErtekek.dict.Remove("38-B"); Mezok["38-B"] = "0"; }
            if (MezoErtekek["55-B"] == 0) { MezoErtekek.dict.Remove("55-B"); Mezok["55-B"] = "0"; }

            // A zero tax base in column D is printed as "0" only when the row has income in column
            // B. Otherwise the row stays empty.
            if (MezoErtekek["2-D"] == 0 && MezoErtekek["2-B"] != 0) { MezoErtekek.dict.Remove("2-D"); Mezok["2-D"] = "0"; }
            if (MezoErtekek["3-D"] == 0 && MezoErtekek["3-B"] != 0) { MezoErtekek.dict.Remove("3-D"); Mezok["3-D"] = "0"; }
            if (MezoErtekek["6-D"] == 0 && MezoErtekek["6-B"] != 0) { MezoErtekek.dict.Remove("6-D"); Mezok["6-D"] = "0"; }
            if (MezoErtekek["7-D"] == 0 && MezoErtekek["7-B"] != 0) { MezoErtekek.dict.Remove("7-D"); Mezok["7-D"] = "0"; }
            if (MezoErtekek["15-D"] == 0 && MezoErtekek["15-B"] != 0) { MezoErtekek.dict.Remove("15-D"); Mezok["15-D"] = "0"; }
            if (MezoErtekek["16-D"] == 0 && MezoErtekek["16-B"] != 0) { MezoErtekek.dict.Remove("16-D"); Mezok["16-D"] = "0"; }


            // Where a row has income, the declaration code is taken from the chosen relationship's
            // KTGELSZ. This replaces any code set from brought-in data.
            if (MezoErtekek["2-B"] != 0)
            {
                Mezok["2"] = KoltsegelszNyilatkozatKod(alkFoglJogviszony.KTGELSZ);
            }
            if (MezoErtekek["3-B"] != 0)
            {
                Mezok["3"] = KoltsegelszNyilatkozatKod(alkFoglJogviszony.KTGELSZ);
            }
            if (MezoErtekek["6-B"] != 0)
            {
                Mezok["6"] = KoltsegelszNyilatkozatKod(alkFoglJogviszony.KTGELSZ);
            }
            if (MezoErtekek["7-B"] != 0)
            {
                Mezok["7"] = KoltsegelszNyilatkozatKod(alkFoglJogviszony.KTGELSZ);
            }
            #endregion
        }




        /// <summary>
        /// Sums non-regular income per data sheet row, using the manual amount when set, and drops
        /// items with no row.
        /// </summary>
        private void NemRendszeresJovedelmekHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var osszesSzamfejtettNemRendesit = szamfejtesek.SelectMany(sz => sz.SZNEMREND)
                                .GroupBy(g => new { g.AdatlapSor }, (key, group) => new
                                {
                                    key.AdatlapSor,
                                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG)
                                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // A row text that is not a number parses to 0, which falls to the default case and is
            // ignored.
            int i;
            foreach (var nemRendesit in osszesSzamfejtettNemRendesit)
            {
                i = 0;
                int.TryParse(nemRendesit.AdatlapSor, out i);

                switch (i)
                {
                    case 2:
                    case 3:
                    case 6:
                    case 7:
                    case 15:
                    case 16:
                        // The key uses the row text as stored, not the parsed number, so the text
                        // must match the row names used elsewhere.
                        MezoErtekek[nemRendesit.AdatlapSor + "-D"] += nemRendesit.Osszeg;
                        break;

                    // Values added here to rows 29 and 38 are replaced when Szamol recomputes them
                    // after all helpers run.
                    case 29:
                    case 34:
                    case 38:
                    case 41:
                    case 42:
                    case 55:
                        MezoErtekek[nemRendesit.AdatlapSor + "-B"] += nemRendesit.Osszeg;
                        break;

                    // Rows 17 and 22 are likewise recomputed later, so only rows 1, 4, 5, 13 and
                    // 21 keep what is added here.
                    case 1:
                    case 4:
                    case 5:
                    case 13:
                    case 17:
                    case 21:
                    case 22:
                        MezoErtekek[nemRendesit.AdatlapSor + "-D"] += nemRendesit.Osszeg;
                        break;

                    // Non-regular income in these rows goes to column A only.
                    case 165:
                    case 168:
                    case 173:
                        MezoErtekek[nemRendesit.AdatlapSor + "-A"] += nemRendesit.Osszeg;
                        break;

                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Groups other benefits by both row and payroll record, so each record's items in one row
        /// form their own group. Each group holds the summed amount and tax base, with manual
        /// values preferred.
        /// </summary>
        private void EgyebJuttatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var osszesSzamfejtettEgyebJuta = szamfejtesek.SelectMany(sz => sz.SZEJUT)
                                .GroupBy(g => new { g.AdatlapSor, g.SZAMFEJT }, (key, group) => new
                                {
                                    key.AdatlapSor,
                                    Szamfejtes = key.SZAMFEJT,
                                    Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG),
                                    Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap)
                                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // As in the other helpers, a non-numeric row is ignored through case 0.
            int i;
            foreach (var egyebJuta in osszesSzamfejtettEgyebJuta)
            {
                i = 0;
                int.TryParse(egyebJuta.AdatlapSor, out i);
                // The payroll record's tax is worked out from its first item alone, so only that
                // item's row receives it.
                string adoSor = egyebJuta.Szamfejtes.SZEJUT.First().AdatlapSor;
                // For example, a record whose first item is on row 167 with a second item on row
                // 165 adds A and B to both rows. Its tax goes only to C and D of row 167, so each
                // record's tax is counted once.
                switch (i)
                {
                    case 2:
                    case 3:
                    case 6:
                    case 7:
                    case 15:
                    case 16:
                        // For these rows the paid amount is shown in column B and the tax base in
                        // column D.
                        MezoErtekek[egyebJuta.AdatlapSor + "-B"] += egyebJuta.Osszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-D"] += egyebJuta.Adoalap;
                        break;

                    // Unlike the other helpers, row 42 is not routed here, so benefits marked with
                    // that row are ignored.
                    case 29:
                    case 34:
                    case 38:
                    case 41:
                    case 55:
                        MezoErtekek[egyebJuta.AdatlapSor + "-B"] += egyebJuta.Osszeg;
                        break;

                    case 1:
                    case 4:
                    case 5:
                    case 13:
                    case 17:
                    case 21:
                    case 22:
                        MezoErtekek[egyebJuta.AdatlapSor + "-D"] += egyebJuta.Adoalap;
                        break;

                    case 165:
                    case 168:
                        MezoErtekek[egyebJuta.AdatlapSor + "-A"] += egyebJuta.Osszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-B"] += egyebJuta.Adoalap;
                        if (egyebJuta.AdatlapSor != adoSor) break;
                        // Column C holds the record's separately taxed income tax plus its
                        // non-deductible part. Column D holds the separately taxed tax alone.
                        MezoErtekek[egyebJuta.AdatlapSor + "-C"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_ + egyebJuta.Szamfejtes.SZJALenemvonhatoOsszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-D"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_;
                        break;

                    case 173:
                        MezoErtekek[egyebJuta.AdatlapSor + "-A"] += egyebJuta.Osszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-B"] += egyebJuta.Adoalap;
                        if (egyebJuta.AdatlapSor != adoSor) break;
                        MezoErtekek[egyebJuta.AdatlapSor + "-C"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_ + egyebJuta.Szamfejtes.SZJALenemvonhatoOsszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-D"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_;
                        break;

                    case 167:
                        MezoErtekek[egyebJuta.AdatlapSor + "-A"] += egyebJuta.Osszeg;
                        MezoErtekek[egyebJuta.AdatlapSor + "-B"] += egyebJuta.Adoalap;
                        if (egyebJuta.AdatlapSor != adoSor) break;
                        MezoErtekek[egyebJuta.AdatlapSor + "-C"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_ + egyebJuta.Szamfejtes.SZJALenemvonhatoOsszeg;
                        // Row 167 column D also subtracts the record's other dividend advance tax,
                        // unless the record is marked SZJALenemvonhato.
                        MezoErtekek[egyebJuta.AdatlapSor + "-D"] += egyebJuta.Szamfejtes.NemOsszevonandoSZJA_ - (!egyebJuta.Szamfejtes.SZJALenemvonhato ? egyebJuta.Szamfejtes.EgyebOsztalekElolegAdoja : 0);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the actual deduction of each deduction item per row. The ?? 0 covers a null sum.
        /// </summary>
        private void LevonasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            var osszesSzamfejtettLevonas = szamfejtesek.SelectMany(sz => sz.SZLEVON)
                                .GroupBy(g => new { g.AdatlapSor }, (key, group) => new
                                {
                                    key.AdatlapSor,
                                    Osszeg = group.Sum(g => g.TENYLEV) ?? 0
                                }).Where(g => g.AdatlapSor != "" && g.AdatlapSor != null).ToList();

            // Routing matches the non-regular income helper, including row 42, and ignores rows
            // that are not numeric or not listed.
            int i;
            foreach (var levon in osszesSzamfejtettLevonas)
            {
                i = 0;
                int.TryParse(levon.AdatlapSor, out i);
                switch (i)
                {
                    case 2:
                    case 3:
                    case 6:
                    case 7:
                    case 15:
                    case 16:
                        MezoErtekek[levon.AdatlapSor + "-D"] += levon.Osszeg;
                        break;
                    case 29:
                    case 34:
                    case 38:
                    case 41:
                    case 42:
                    case 55:
                        MezoErtekek[levon.AdatlapSor + "-B"] += levon.Osszeg;
                        break;

                    case 1:
                    case 4:
                    case 5:
                    case 13:
                    case 17:
                    case 21:
                    case 22:
                        MezoErtekek[levon.AdatlapSor + "-D"] += levon.Osszeg;
                        break;

                    // Deductions on these rows go to column A only.
                    case 165:
                    case 168:
                    case 173:
                        MezoErtekek[levon.AdatlapSor + "-A"] += levon.Osszeg;
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// All social insurance benefits are added to row 1-D. This runs after row 1-D was set to
        /// zero if negative.
        /// </summary>
        private void TBEllatasokHozzaadasa(List<SZAMFEJT> szamfejtesek)
        {
            decimal osszesEllatas = szamfejtesek.SelectMany(sz => sz.SZTBEL).Sum(tb => tb.ELLATAS);
            MezoErtekek["1-D"] += osszesEllatas;
        }

        /// <summary>
        /// The two no-document declaration codes A4 and B5 become one form code. Any other value,
        /// null included, is returned unchanged.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod)
        {
            string kod = "";

            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4 || AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                kod = Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2;
            }
            else
            {
                kod = AdatbazisKod;
            }

            return kod;
        }
    }
}
