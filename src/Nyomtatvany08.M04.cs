/*
 * Fills the "04" sheet for one payroll record by adding its amounts into the per-person element
 * dictionary `szem`. First the record's three item collections (SZEJUT, SZLEVON, SZNEMREND) are
 * each grouped by their AdatlapSor row key. The per-row sums are then added to the B and D columns
 * of rows 2–7, 13, 15 and 16, and the part of the combined tax base that no row claims goes to
 * exactly one destination. Most fields are added to rather than overwritten, so several records
 * for the same person accumulate. The C columns and the totals are then recomputed from those
 * accumulated values.
 */
using System.Linq;
using Ber.ClassExtensions;
using System.ServiceModel.PeerResolvers;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Writes only into `szem`; the amounts come from `sz`, its item collections and its
        /// JOGVISZONY.
        /// </summary>
        private void Lap08M_04(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            // For this employment type the method returns before any field, including the header,
            // is touched.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6) return;
            // Set in `szem` before MLapFejlec is called with `szem`.
            szem.JogviszonySorszam = 1;
            MLapFejlec("04", sz, szem);
            // For each row key, Osszeg and Adoalap take the manual override (KeziOsszeg,
            // KeziAdoAlap) item by item when it is non-null, else the computed value. For example,
            // two row "2" items with (Kezi 100, OSSZEG 80) and (Kezi null, OSSZEG 50) give Osszeg
            // 150. Items with a null or empty row key are dropped after grouping.
            var groups = sz.SZEJUT
                .GroupBy(g => new { g.AdatlapSor })
                .Select(group => new { AdatlapSor = group.Key.AdatlapSor, Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG), Adoalap = group.Sum(g => g.KeziAdoAlap ?? g.AdoAlap) })
                .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null)
                .ToList();
            // Deductions add only to Osszeg; null TENYLEV values are skipped by the nullable Sum.
            var groups2 = sz.SZLEVON
                .GroupBy(g => new { g.AdatlapSor })
                .Select(group => new { AdatlapSor = group.Key.AdatlapSor, Osszeg = group.Sum(g => g.TENYLEV) ?? 0 })
                .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null)
                .ToList();
            // Like SZEJUT, but with no tax base, so these items reach only B columns or rows whose
            // D value is built from Osszeg.
            var groups3 = sz.SZNEMREND
                .GroupBy(g => new { g.AdatlapSor })
                .Select(group => new { AdatlapSor = group.Key.AdatlapSor, Osszeg = group.Sum(g => g.KeziOsszeg ?? g.OSSZEG) })
                .Where(g => g.AdatlapSor != "" && g.AdatlapSor != null)
                .ToList();

            // Row pattern: B gains the Osszeg of all three groupings on the row, added to the
            // existing value. D gains only the SZEJUT tax base.
            var sor2 = szem["kilepo2_koltsegter_B"];
            var elozo2 = sor2.ValueD_Ures;
            var x2 = groups.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "2").Sum(e => e.Osszeg);
            sor2.ValueD_Ures = elozo2 + x2;
            var adoalap2 = groups.Where(e => e.AdatlapSor == "2").Sum(e => e.Adoalap);
            // B is read after this call's addition, but D before it. The A code is therefore
            // written whenever this or any earlier call left a nonzero amount on the row.
            if (szem["kilepo2_koltsegter_B"].ValueD != 0 || szem["kilepo2_koltsegter_D"].ValueD != 0 || adoalap2 != 0)
            {
                // The second argument differs per row: 4, 5, 8 and 9 for rows 2, 3, 6 and 7.
                szem["kilepo2_koltsegter_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 4);
                szem["kilepo2_koltsegter_D"].ValueD += adoalap2;
            }

            var sor3 = szem["kilepo3_kulszolg_B"];
            var elozo3 = sor3.ValueD_Ures;
            var x3 = groups.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "3").Sum(e => e.Osszeg);
            sor3.ValueD_Ures = elozo3 + x3;
            var adoalap3 = groups.Where(e => e.AdatlapSor == "3").Sum(e => e.Adoalap);
            if (szem["kilepo3_kulszolg_B"].ValueD != 0 || szem["kilepo3_kulszolg_D"].ValueD != 0 || adoalap3 != 0)
            {
                szem["kilepo3_kulszolg_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 5);
                szem["kilepo3_kulszolg_D"].ValueD += adoalap3;
            }

            // Rows 4 and 5 have no B column. Their D value mixes the SZEJUT tax base with the
            // Osszeg of deductions and SZNEMREND items.
            var adoalap4 = groups.Where(e => e.AdatlapSor == "4").Sum(e => e.Adoalap)
                + groups2.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "4").Sum(e => e.Osszeg);
            szem["kilepo4_masberjov_D"].ValueD_Ures += adoalap4;

            var adoalap5 = groups.Where(e => e.AdatlapSor == "5").Sum(e => e.Adoalap)
                + groups2.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "5").Sum(e => e.Osszeg);
            // For this employment type with this company type, the whole combined tax base is put
            // on row 5. The residual computed further down subtracts adoalap5, so that amount is
            // not counted twice.
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1) adoalap5 += sz.OsszevontAdoAlap;
            szem["kilepo5_nemonnallo_ber_D"].ValueD_Ures += adoalap5;

            var sor6 = szem["kilepo6_nemonnallo_kolts_B"];
            var elozo6 = sor6.ValueD_Ures;
            var x6 = groups.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "6").Sum(e => e.Osszeg);
            sor6.ValueD_Ures = elozo6 + x6;
            var adoalap6 = groups.Where(e => e.AdatlapSor == "6").Sum(e => e.Adoalap);
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0 || szem["kilepo6_nemonnallo_kolts_D"].ValueD != 0 || adoalap6 != 0)
            {
                szem["kilepo6_nemonnallo_kolts_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 8);
                szem["kilepo6_nemonnallo_kolts_D"].ValueD += adoalap6;
            }

            var sor7 = szem["kilepo7_onnallo_tev_B"];
            var elozo7 = sor7.ValueD_Ures;
            var x7 = groups.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "7").Sum(e => e.Osszeg);
            sor7.ValueD_Ures = elozo7 + x7;
            var adoalap7 = groups.Where(e => e.AdatlapSor == "7").Sum(e => e.Adoalap);
            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0 || szem["kilepo7_onnallo_tev_D"].ValueD != 0 || adoalap7 != 0)
            {
                szem["kilepo7_onnallo_tev_A"].Value = KoltsegelszNyilatkozatKod(sz.JOGVISZONY.KTGELSZ, 9);
                szem["kilepo7_onnallo_tev_D"].ValueD += adoalap7;
            }

            // Rows 15 and 16 follow the row pattern but get no A code, and their D is added
            // without any condition.
            var sor15 = szem["kilepo15_kettosado_kizar_B"];
            var elozo15 = sor15.ValueD_Ures;
            var x15 = groups.Where(e => e.AdatlapSor == "15").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "15").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "15").Sum(e => e.Osszeg);
            sor15.ValueD_Ures = elozo15 + x15;
            var adoalap15 = groups.Where(e => e.AdatlapSor == "15").Sum(e => e.Adoalap);
            szem["kilepo15_kettosado_kizar_D"].ValueD_Ures += adoalap15;

            var sor16 = szem["kilepo16_kettosado_hiany_B"];
            var elozo16 = sor16.ValueD_Ures;
            var x16 = groups.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)
                + groups2.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "16").Sum(e => e.Osszeg);
            sor16.ValueD_Ures = elozo16 + x16;
            var adoalap16 = groups.Where(e => e.AdatlapSor == "16").Sum(e => e.Adoalap);
            szem["kilepo16_kettosado_hiany_D"].ValueD_Ures += adoalap16;

            // Row 13 goes into the other-income fields only when nonzero, with zero cost, so the
            // income and the amount taken into account grow by the same value.
            var x13 = groups.Where(e => e.AdatlapSor == "13").Sum(e => e.Adoalap)
                + groups2.Where(e => e.AdatlapSor == "13").Sum(e => e.Osszeg)
                + groups3.Where(e => e.AdatlapSor == "13").Sum(e => e.Osszeg);
            if (x13 != 0)
            {
                szem["egyeb_jovedlem_bevetel"].ValueD += x13;
                szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                szem["egyeb_jovedlem_figyelembevett"].ValueD += x13;
            }

            // ossz is the rounded combined base minus every row tax base already placed. For
            // example, 500 000 with adoalap2 100 000 and x13 20 000 leaves 380 000. The branches
            // are checked in order (OsztonDijas, apprentice, student contract, other) and the
            // residual goes to the first that matches.
            if ((sz.OsszevontAdoAlap).Kerekit() != 0)
            {
                decimal ossz = sz.OsszevontAdoAlap.Kerekit()
                    - (
                    x13
                    + adoalap2
                    + adoalap3
                    + adoalap4
                    + adoalap5
                    + adoalap6
                    + adoalap7
                    + adoalap15
                    + adoalap16
                    );

                if (sz.OsztonDijas && sz.OsszevontAdoAlap.Kerekit() != 0)
                {
                    szem["egyeb_jovedlem_bevetel"].ValueD += ossz;
                    szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                    szem["egyeb_jovedlem_figyelembevett"].ValueD += ossz;
                }
                else if (sz.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                {
                    // The apprentice exempt amount is subtracted before rounding, and the result
                    // is added only when nonzero.
                    decimal adokoteles = (ossz - sz.SzakmunkasTanuloAdomentesOsszegSZJA).Kerekit();
                    if (adokoteles != 0)
                    {
                        szem["egyeb_jovedlem_bevetel"].ValueD += adokoteles;
                        szem["egyeb_jovedlem_koltseg"].ValueD += 0;
                        szem["egyeb_jovedlem_figyelembevett"].ValueD += adokoteles;
                    }
                }
                else if (sz.HallgatoiMunkaszerzodes)
                {
                    // Unlike the apprentice branch, the taxable remainder is added to the wage
                    // base even when it rounds to zero.
                    var adokoteles = (ossz - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA).Kerekit();
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += adokoteles;
                }
                else
                {
                    szem["osszevont_adoalap_berjovedelem"].ValueD_Ures += ossz;
                }

                // Row 41 is accumulated only when the combined base is nonzero, like everything
                // else in this block.
                var sor41 = szem["adoalapot_csokkento_levonasok"];
                var elozo41 = sor41.ValueD_Ures;
                var x41 = groups.Where(e => e.AdatlapSor == "41").Sum(e => e.Osszeg)
                    + groups2.Where(e => e.AdatlapSor == "41").Sum(e => e.Osszeg)
                    + groups3.Where(e => e.AdatlapSor == "41").Sum(e => e.Osszeg);
                sor41.ValueD_Ures = elozo41 + x41;

                //VEGE A 41-ES SORNAK

                if (sz.EltartottKedvezmenyErteke > 0)
                {
                    szem["csaladi_kedvezmeny"].ValueD += sz.EltartottKedvezmenyErteke.Kerekit();
                }
                if (sz.EltartottKedvezmenyErteke > 0)
                {
                    // Any sharing mode other than Nincs1 is reported as "2".
                    szem["csaladi_kedvezemny_megosztas"].Value = sz.EltartottKedvMegosztasMod.ToString() == Allando.EltartottMegosztasMod.Nincs1 ? "1" : "2";
                }

                // The deducted advance is the withheld tax plus the amount that could not be
                // withheld, each rounded first. For example, 30 000 and 5 000 give 35 000 here, 30
                // 000 actual and 5 000 not withheld.
                szem["levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit() + sz.SZJALenemvonhatoOsszeg.Kerekit();
                szem["tenyleges_levont_adoeloleg"].ValueD += sz.SZJAMerteke.Kerekit();
                szem["le_nem_vont_SZJA"].ValueD_Ures += sz.SZJALenemvonhatoOsszeg.Kerekit();

                // "X" is sticky: once any record for the person sets it, later records with no
                // personal allowance cannot clear it.
                if (szem["szemelyi_kedvezemny"].Value != "X")
                {
                    szem["szemelyi_kedvezemny"].Value = sz.SzemelyiKedvMerteke > 0 ? "X" : "";
                }
            }

            // Each C column is set to rounded B minus rounded D, taken from the accumulated values
            // and recomputed on every call. For example, B 200 000 and D 180 000 give 20 000. When
            // B is zero, C keeps its previous value.
            if (szem["kilepo2_koltsegter_B"].ValueD != 0) szem["kilepo2_koltsegter_C"].ValueD = szem["kilepo2_koltsegter_B"].ValueD.Kerekit() - szem["kilepo2_koltsegter_D"].ValueD.Kerekit();
            if (szem["kilepo3_kulszolg_B"].ValueD != 0) szem["kilepo3_kulszolg_C"].ValueD = szem["kilepo3_kulszolg_B"].ValueD.Kerekit() - szem["kilepo3_kulszolg_D"].ValueD.Kerekit();
            if (szem["kilepo6_nemonnallo_kolts_B"].ValueD != 0) szem["kilepo6_nemonnallo_kolts_C"].ValueD = szem["kilepo6_nemonnallo_kolts_B"].ValueD.Kerekit() - szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit();
            if (szem["kilepo7_onnallo_tev_B"].ValueD != 0) szem["kilepo7_onnallo_tev_C"].ValueD = szem["kilepo7_onnallo_tev_B"].ValueD.Kerekit() - szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit();
            if (szem["kilepo15_kettosado_kizar_B"].ValueD != 0) szem["kilepo15_kettosado_kizar_C"].ValueD = szem["kilepo15_kettosado_kizar_B"].ValueD.Kerekit() - szem["kilepo15_kettosado_kizar_D"].ValueD.Kerekit();
            if (szem["kilepo16_kettosado_hiany_B"].ValueD != 0) szem["kilepo16_kettosado_hiany_C"].ValueD = szem["kilepo16_kettosado_hiany_B"].ValueD.Kerekit() - szem["kilepo16_kettosado_hiany_D"].ValueD.Kerekit();

            // The total is overwritten rather than added to. It is the sum of the rounded wage
            // base, the other income taken into account and the D column of every row, each
            // already accumulated.
            szem["osszevont_adoalap_osszes"].ValueD_Ures = szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit()
                + szem["egyeb_jovedlem_figyelembevett"].ValueD.Kerekit()
                + szem["kilepo2_koltsegter_D"].ValueD.Kerekit()
                + szem["kilepo3_kulszolg_D"].ValueD.Kerekit()
                + szem["kilepo4_masberjov_D"].ValueD.Kerekit()
                + szem["kilepo5_nemonnallo_ber_D"].ValueD.Kerekit()
                + szem["kilepo6_nemonnallo_kolts_D"].ValueD.Kerekit()
                + szem["kilepo7_onnallo_tev_D"].ValueD.Kerekit()
                + szem["kilepo15_kettosado_kizar_D"].ValueD.Kerekit()
                + szem["kilepo16_kettosado_hiany_D"].ValueD.Kerekit();

            // Counts only the wage base and rows 2, 3 and 4 as wage-type amounts.
            szem["bernek_minosulo_osszeg"].ValueD_Ures = szem["osszevont_adoalap_berjovedelem"].ValueD.Kerekit()
            + szem["kilepo2_koltsegter_D"].ValueD.Kerekit()
            + szem["kilepo3_kulszolg_D"].ValueD.Kerekit()
            + szem["kilepo4_masberjov_D"].ValueD.Kerekit();

            // When the total is zero, the advance-tax base keeps its previous value. Otherwise it
            // is the total minus the accumulated family allowance.
            if (szem["osszevont_adoalap_osszes"].ValueD != 0) szem["adoeloleg_alapja"].ValueD = szem["osszevont_adoalap_osszes"].ValueD.Kerekit()
                       - szem["csaladi_kedvezmeny"].ValueD.Kerekit();

        }
    }
}
