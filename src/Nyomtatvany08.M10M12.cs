/*
 * Fills the fields of sheets 10, 11 and 12 of the 08M form in the szem dictionary from one
 * SZAMFEJT record. Each sheet method first checks the same two conditions: it skips the
 * simplified-employment FOGJEL value, and it skips records whose last working day falls before the
 * period start. Sheet 10 is written when the record has an EKHO-taxed part, and its amounts are
 * summed over the record and its SZEJUT entries. Sheet 11 is written when a start-card amount is
 * present. Sheet 12 is written otherwise, once for each of at most two merged working-time
 * periods, by Lap08M_12_Ismetlodo. Every sheet that is written starts with MLapFejlec, then sets
 * the per-sheet header fields and the sequence number.
 */
using System;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        private void Lap08M_10(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            //Egyszerűsített foglalkoztatáshoz nem kellenek a 01M 05M 08M nyomtatványok
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

            #region ELLenőr
            // A record whose employment ended before the settlement period began gets no sheet. A
            // null UtolsoMunkanap counts as still employed and passes.
            if (sz.UtolsoMunkanap.HasValue && sz.UtolsoMunkanap.Value < sz.SzamfejtesKezdet)
                return;
            #endregion ELLenőr

            // The sequence number is set on szem even when the EKHO check below produces no sheet.
            szem.JogviszonySorszam = jogviszonySzama;
            if (SzamfejtesAlkalmazott.VanEKHOSzerintAdozoResz(sz))
            {
                MLapFejlec("10", sz, szem);
                szem["biztositas_tol_fejlec10"].Value = datumforma(sz.SzamfejtesKezdet);
                szem["biztositas_ig_fejlec10"].Value = datumforma(sz.SzamfejtesVeg);
                szem["nyugdijkod10"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito10"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec10"].Value = JogviszonyTolRovidFejelc(sz);
                // "D3" zero-pads to three digits, so 7 becomes "007".
                szem["jogviszony_sorszam10"].Value = jogviszonySzama.ToString("D3");

                // A missing upper limit is treated as 25000000, which maps to "1". Any value other
                // than the three listed leaves ekho_ertekhatar_10 unset.
                decimal ekho_felso_hatar = sz.EKHOFelsoHatara ?? 25000000m;
                if (ekho_felso_hatar == 25000000m)
                    szem["ekho_ertekhatar_10"].Value = "1";
                else if (ekho_felso_hatar == 50000000m)
                    szem["ekho_ertekhatar_10"].Value = "2";
                else if (ekho_felso_hatar == 100000000m)
                    szem["ekho_ertekhatar_10"].Value = "3";

                // Each total is the record's own amount plus the matching amount of every SZEJUT
                // entry. An empty SZEJUT adds 0.
                decimal ekho_jovedelem = sz.EKHOsJovedelem + sz.SZEJUT.Sum(s => s.EKHOsJovedelem);
                decimal EGT_osszeg = sz.EKHOEGTOsszeg + sz.SZEJUT.Sum(s => s.EKHOEGTOsszeg);
                // Each jovedelem/osszeg pair is written only when its own total is nonzero. All
                // pairs share the same ekho_jovedelem total.
                if (EGT_osszeg != 0)
                {
                    szem["EKHO_EGT_jovedelem"].ValueD = ekho_jovedelem;
                    szem["EKHO_EGT_osszeg"].ValueD = EGT_osszeg;
                }
                decimal ekho_munkaado_osszeg = sz.EKHOMunkaadoOsszeg + sz.SZEJUT.Sum(s => s.EKHOMunkaadoOsszeg);
                if (ekho_munkaado_osszeg != 0)
                {
                    szem["EKHO_munkaado_jovedelem"].ValueD = ekho_jovedelem;
                    szem["EKHO_munkaado_osszeg"].ValueD = ekho_munkaado_osszeg;
                }
                decimal ekho_nyugdijas_ossszeg = sz.EKHONyugdijasOssszeg + sz.SZEJUT.Sum(s => s.EKHONyugdijasOssszeg);
                if (ekho_nyugdijas_ossszeg != 0)
                {
                    szem["EKHO_nyugdijas_jovedelem"].ValueD = ekho_jovedelem;
                    szem["EKHO_nyugdijas_osszeg"].ValueD = ekho_nyugdijas_ossszeg;
                }
                decimal ekho_maganszemely_SZJA_osszeg = sz.EKHOSZJAMaganszemelyOszeg + sz.SZEJUT.Sum(s => s.EKHOSZJAMaganszemelyOszeg);
                decimal ekho_maganszemely_nyugjar_osszeg = sz.EKHONyugdijjarulekMaganszemelyOsszeg + sz.SZEJUT.Sum(s => s.EKHONyugdijjarulekMaganszemelyOsszeg);
                decimal ekho_maganszemely_termegbizt_osszeg = sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + sz.SZEJUT.Sum(s => s.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
                // The private-person total is the sum of its three parts. For example, 1000 + 500
                // + 300 gives 1800. The parts are written only when that sum is nonzero.
                decimal EKHO_maganszemely_osszeg = ekho_maganszemely_SZJA_osszeg + ekho_maganszemely_nyugjar_osszeg + ekho_maganszemely_termegbizt_osszeg;
                if (EKHO_maganszemely_osszeg != 0)
                {
                    szem["EKHO_maganszemely_jovedelem"].ValueD = ekho_jovedelem;
                    szem["EKHO_maganszemely_osszeg"].ValueD = EKHO_maganszemely_osszeg;
                    szem["EKHO_maganszemely_SZJA_osszeg"].ValueD = ekho_maganszemely_SZJA_osszeg;
                    szem["EKHO_maganszemely_nyugjar_osszeg"].ValueD = ekho_maganszemely_nyugjar_osszeg;
                    szem["EKHO_maganszemely_termegbizt_osszeg"].ValueD = ekho_maganszemely_termegbizt_osszeg;
                }
                // The marker is "X" when the flag is set and an empty string otherwise.
                szem["ekho_tv_3_jelolese"].Value = sz.EKHOsKozteherTeljesites ? "X" : "";
            }
        }

        private void Lap08M_11(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            //Egyszerűsített foglalkoztatáshoz nem kellenek a 01M 05M 08M nyomtatványok
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

            #region ELLenőr
            if (sz.UtolsoMunkanap.HasValue && sz.UtolsoMunkanap.Value < sz.SzamfejtesKezdet)
                return;
            #endregion ELLenőr

            szem.JogviszonySorszam = jogviszonySzama;
            // This sheet is the complement of sheet 12: Lap08M_12_Ismetlodo returns when this same
            // amount is non-null.
            if (sz.StartKartyaKedvOsszeg.HasValue)
            {
                MLapFejlec("11", sz, szem);
                szem["biztositas_tol_fejlec11"].Value = datumforma(sz.SzamfejtesKezdet);
                szem["biztositas_ig_fejlec11"].Value = datumforma(sz.SzamfejtesVeg);
                szem["nyugdijkod11"].Value = sz.AlkMinNyugdijKod ?? "0";
                szem["alk_minosege_azonosito11"].Value = AlkalmazasMinosegeKod(sz);
                szem["jogviszony_tol_rovid_fejlec11"].Value = JogviszonyTolRovidFejelc(sz);
                szem["jogviszony_sorszam11"].Value = jogviszonySzama.ToString("D3");
                szem["startkartya_tipusa"].Value = "1";
                // .Value throws if the start or end date is null, so a start-card record must
                // carry both discount dates.
                szem["szochoST_kedvezmeny_kezdet"].Value = datumforma(sz.SzochoKedvDatumtol.Value);
                szem["szochoST_kedvezmeny_veg"].Value = datumforma(sz.SzochoKedvDatumig.Value);
                szem["szochoST_adoalap_kedv"].ValueD_Ures = sz.SzocHoAdoAlap;
                // The amount is 27 percent of the base, not rounded here. A base of 200000 gives
                // 54000.
                szem["szochoST_osszeg_kedv"].ValueD_Ures = sz.SzocHoAdoAlap * 27m / 100;
                szem["szochoST_170sza_kedv_alap"].ValueD_Ures = sz.SzochoKedv100SzazAlap ?? 0;
                // The 27 percent amount minus the 10 percent amount, each passed through Kerekit.
                // For a base of 100000 the products are 27000 and 10000.
                szem["szochoST_170sza_kedv_osszeg"].ValueD_Ures = ((sz.SzochoKedv100SzazAlap ?? 0) * 0.27m).Kerekit() - ((sz.SzochoKedv100SzazAlap ?? 0) * 0.1m).Kerekit();
                szem["szochoST_070sza_kedv_alap"].ValueD_Ures = sz.SzochoKedv200SzazAlap ?? 0;
                // The same pattern with 20 percent. For a base of 100000 the products are 27000
                // and 20000.
                szem["szochoST_070sza_kedv_osszeg"].ValueD_Ures = ((sz.SzochoKedv200SzazAlap ?? 0) * 0.27m).Kerekit() - ((sz.SzochoKedv200SzazAlap ?? 0) * 0.2m).Kerekit();
                szem["szochoST_100sza_kotelez_alap"].ValueD_Ures = sz.SzochoKedv100SzazAlap ?? 0;
                szem["szochoST_100sza_kotelez_osszeg"].ValueD_Ures = ((sz.SzochoKedv100SzazAlap ?? 0) * 0.1m).Kerekit();
                szem["szochoST_200sza_kotelez_alap"].ValueD_Ures = sz.SzochoKedv200SzazAlap ?? 0;
                szem["szochoST_200sza_kotelez_osszeg"].ValueD_Ures = ((sz.SzochoKedv200SzazAlap ?? 0) * 0.2m).Kerekit();

                // The fields for the part that gets no discount are filled only when at least one
                // discounted base is nonzero. This line reads back the values written above.
                if (szem["szochoST_170sza_kedv_alap"].ValueD != 0 || szem["szochoST_070sza_kedv_alap"].ValueD != 0)
                {
                    // The whole base minus both discounted bases. For example, 300000 - 100000 -
                    // 50000 gives 150000.
                    szem["szochoST_figy_nem_vehet_alap"].ValueD = sz.SzocHoAdoAlap.Kerekit() - (sz.SzochoKedv100SzazAlap ?? 0).Kerekit() - (sz.SzochoKedv200SzazAlap ?? 0).Kerekit();
                    // The full 27 percent amount minus both discount amounts and both obligatory
                    // amounts, each taken back from the dictionary and passed through Kerekit.
                    szem["szochoST_figy_nem_vehet_osszeg"].ValueD = szem["szochoST_osszeg_kedv"].ValueD.Kerekit() - szem["szochoST_170sza_kedv_osszeg"].ValueD.Kerekit() - szem["szochoST_070sza_kedv_osszeg"].ValueD.Kerekit() - szem["szochoST_100sza_kotelez_osszeg"].ValueD.Kerekit() - szem["szochoST_200sza_kotelez_osszeg"].ValueD.Kerekit();
                }
            }
        }

        private void Lap08M_12(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            //Egyszerűsített foglalkoztatáshoz nem kellenek a 01M 05M 08M nyomtatványok
            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return;

            #region ELLenőr
            if (sz.UtolsoMunkanap.HasValue && sz.UtolsoMunkanap.Value < sz.SzamfejtesKezdet)
                return;
            #endregion ELLenőr

            // The record's working-time periods are merged within the settlement period. Only the
            // first two are used.
            var idoszakaink = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, sz.SzamfejtesKezdet, sz.SzamfejtesVeg);
            int i = 0;

            foreach (var idoszak in idoszakaink)
            {
                // A period is marked as last when it is the final one or the second one. With
                // three periods, index 0 is false, index 1 is true, and the loop then stops.
                bool utolso = i == idoszakaink.Count() - 1 || i == 1;
                Lap08M_12_Ismetlodo(sz, szem, jogviszonySzama, idoszak.Kezdet, idoszak.Veg,
                    sz.TeljesReszMunkValtasJarulekAranyElsoIdoszak, utolso);
                // Each repeated sheet gets the next sequence number. A start of 1 yields "001" and
                // then "002".
                jogviszonySzama++;
                if (++i == 2) break;
            }
        }

        private void Lap08M_12_Ismetlodo(SZAMFEJT sz, NyomtatvanyElemDictionary szem, int jogviszonySzama, DateTime kezdet, DateTime veg,
            decimal arany, bool utolso)
        {
            // The sequence number is set before the checks below, so it is updated even when no
            // sheet is written.
            szem.JogviszonySorszam = jogviszonySzama;
            // No sheet is written without a discount that was claimed, or when a start-card amount
            // exists, because sheet 11 covers that case.
            if (!Szamfejtes.VaneIgenybevettSzochoKedv(sz))
                return;
            if (sz.StartKartyaKedvOsszeg != null)
                return;

            MLapFejlec("12", sz, szem);
            szem["biztositas_tol_fejlec12"].Value = datumforma(kezdet);
            szem["biztositas_ig_fejlec12"].Value = datumforma(veg);
            szem["nyugdijkod12"].Value = sz.AlkMinNyugdijKod ?? "0";
            szem["alk_minosege_azonosito12"].Value = AlkalmazasMinosegeKod(sz);
            szem["jogviszony_tol_rovid_fejlec12"].Value = JogviszonyTolRovidFejelc(sz);
            szem["jogviszony_sorszam12"].Value = jogviszonySzama.ToString("D3");

            // The discount interval is clipped to the period: the later of the two starts and the
            // earlier of the two ends. A discount from the 10th in a period from the 1st begins on
            // the 10th. Both discount dates must be non-null.
            szem["szocho_kedvezmeny_kezdet"].Value = datumforma(sz.SzochoKedvDatumtol.Value > kezdet ? sz.SzochoKedvDatumtol.Value : kezdet);
            szem["szocho_kedvezmeny_veg"].Value = datumforma(sz.SzochoKedvDatumig.Value < veg ? sz.SzochoKedvDatumig.Value : veg);
            // Every amount on this sheet goes through AranytSzamol with the period's ratio and
            // last-period flag.
            szem["szocho_adoalap_kedv"].ValueD = AranytSzamol(sz.SzocHoAdoAlap, arany, utolso);
            szem["szocho_osszeg_kedv"].ValueD = AranytSzamol(sz.SzocHoAdoAlap * 27m / 100, arany, utolso);

            // Each block is written only when its base is non-null. A base of 0 still fills its
            // block.
            if (sz.SzochoKedv000SzazAlap != null)
            {
                szem["szocho_27szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso);
                szem["szocho_27szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv000SzazAlap ?? 0) * 0.27m, arany, utolso);
                szem["szocho_000szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso);
                // For this band the obligatory amount is fixed at 0. The discount amount uses 27
                // percent.
                szem["szocho_000szaz_kotelez_osszeg"].ValueD = 0m;
            }
            if (sz.SzochoKedv125SzazAlap != null)
            {
                szem["szocho_145szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso);
                szem["szocho_145szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv125SzazAlap ?? 0) * 0.145m, arany, utolso);
                szem["szocho_125szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso);
                // 27 percent minus 14.5 percent, each passed through Kerekit before the ratio is
                // applied. A base of 200000 gives 54000 - 29000.
                szem["szocho_125szaz_kotelez_osszeg"].ValueD = AranytSzamol(((sz.SzochoKedv125SzazAlap ?? 0) * 27m / 100).Kerekit() - ((sz.SzochoKedv125SzazAlap ?? 0) * 0.145m).Kerekit(), arany, utolso);
            }
            if (sz.SzochoKedv135SzazAlap != null)
            {
                szem["szocho_135szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso);
                szem["szocho_135szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv135SzazAlap ?? 0) * 0.135m, arany, utolso);
                szem["szocho_135szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso);
                // Here the discount amount and the obligatory amount both use 13.5 percent.
                szem["szocho_135szaz_kotelez_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv135SzazAlap ?? 0) * 0.135m, arany, utolso);
            }
            if (sz.SzochoKedv200SzazAlap != null)
            {
                szem["szocho_007szaz_kedv_alap"].ValueD = AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso);
                szem["szocho_007szaz_kedv_osszeg"].ValueD = AranytSzamol((sz.SzochoKedv200SzazAlap ?? 0) * 0.07m, arany, utolso);
                szem["szocho_200szaz_kotelez_alap"].ValueD = AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso);
                // 27 percent minus 7 percent. A base of 100000 gives 27000 - 7000 before the ratio
                // is applied.
                szem["szocho_200szaz_kotelez_osszeg"].ValueD = AranytSzamol(((sz.SzochoKedv200SzazAlap ?? 0) * 27m / 100).Kerekit() - ((sz.SzochoKedv200SzazAlap ?? 0) * 0.07m).Kerekit(), arany, utolso);
            }

            // The base without a discount is the ratio-applied whole base minus each ratio-applied
            // band base, with null bases taken as 0. It also subtracts SzochoKedv100SzazAlap,
            // which has no block on this sheet.
            szem["szocho_figy_nem_vehet_alap"].ValueD = AranytSzamol(sz.SzocHoAdoAlap, arany, utolso).Kerekit() - AranytSzamol(sz.SzochoKedv000SzazAlap ?? 0, arany, utolso).Kerekit() - AranytSzamol(sz.SzochoKedv100SzazAlap ?? 0, arany, utolso).Kerekit() -
                AranytSzamol(sz.SzochoKedv125SzazAlap ?? 0, arany, utolso).Kerekit() - AranytSzamol(sz.SzochoKedv135SzazAlap ?? 0, arany, utolso).Kerekit() - AranytSzamol(sz.SzochoKedv200SzazAlap ?? 0, arany, utolso).Kerekit();

            // This subtracts the obligatory amounts written above, the current value of
            // szochoST_figy_nem_vehet_osszeg and the current value of szocho_osszeg from the
            // ratio-applied SzocHoOsszeg. It relies on whatever szem already holds in those
            // fields.
            szem["szocho_figy_nem_vehet_osszeg"].ValueD = AranytSzamol(sz.SzocHoOsszeg.Kerekit(), arany, utolso) -
                (szem["szocho_000szaz_kotelez_osszeg"].ValueD.Kerekit() +
                szem["szocho_125szaz_kotelez_osszeg"].ValueD.Kerekit() +
                szem["szocho_135szaz_kotelez_osszeg"].ValueD.Kerekit() +
                szem["szocho_200szaz_kotelez_osszeg"].ValueD.Kerekit()) -
                szem["szochoST_figy_nem_vehet_osszeg"].ValueD.Kerekit() -
                szem["szocho_osszeg"].ValueD.Kerekit();

            // The first non-null amount in this order sets the code, so only one code is ever
            // written. "14" is tested before "13". GyedetKovetoKedvOsszeg and
            // GyedetKoveto3GYKedvOsszeg both give "10". If every amount is null, the field is left
            // unset.
            if (sz.ReszmunkaidosKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "01";
            else if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "02";
            else if (sz.RehabilitaciosKartyaKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "03";
            else if (sz.MegvaltozottMunkakepessegKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "04";
            else if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "05";
            else if (sz.Alatt25PalyakezdoKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "06";
            else if (sz.SzocHoAlatt25KedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "07";
            else if (sz.SzocHoFelett55KedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "08";
            else if (sz.TartosAllaskeresoKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "09";
            else if (sz.GyedetKovetoKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "10";
            else if (sz.SzabadValZonaKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "11";
            else if (sz.KutatokUtaniKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "12";
            else if (sz.AllaskeresesiKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "14";
            else if (sz.DoktorjeloltUtaniKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "13";
            else if (sz.GyedetKoveto3GYKedvOsszeg != null)
                szem["szocho_adokedvezmeny"].Value = "10";
        }
    }
}
