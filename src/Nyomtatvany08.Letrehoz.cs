/*
 * Builds one monthly return document from the selected people and their company's data, fills a
 * dictionary of named fields with company totals, and saves the result. Letrehoz first checks that
 * everyone belongs to one company and that the period stays within one month. It then creates the
 * field dictionary and the document, adds the per-person parts, runs the payroll calculation and
 * the summary calculation, and copies the rounded totals into the form's pages. Which pages are
 * built, and where it returns, depends on Tipus and TJeloles. Every path that gets past the checks
 * ends the same way: fields go into the document, the database is saved, and the number of
 * collected errors is returned.
 */
using System;
using System.Collections.Generic;
using Ber;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ClassExtensions;
using static ClassExtensions.MyExtensions;

namespace Ber
{
        internal partial class Nyomtatvany08 : NyomtatvanyAlap
        {
                /// <summary>
                /// Returns the number of entries in hibaLista, so zero means the document was built
                /// with no recorded error. Validation failures return early, before the progress
                /// bar is set up and before anything is saved.
                /// </summary>
                public override int Letrehoz()
                {
                        #region Keletkeztetés

                        // With an empty person list the company check is skipped and building goes
                        // ahead.
                        if (this.Szemelyek.Count != 0)
                        {
                                // Counts the distinct VALLAL values across the selected people;
                                // any count other than one means the set mixes companies.
                                int Vallalatok = (from s in this.Szemelyek select s.VALLAL).Distinct().Count();

                                if (Vallalatok != 1)
                                {
                                        this.hibaLista.Add("A dolgozók halmaza több céghez tartozik!");
                                        return this.hibaLista.Count();
                                }
                        }

                        // Only the Month parts of the two dates are compared, so a start and end
                        // in different months is rejected before any field is created.
                        if (KezdoDatum.Month != VegDatum.Month)
                        {
                                this.hibaLista.Add("Az időszak határainak egy hónapon belül kell lenniük!");
                                return this.hibaLista.Count();
                        }

                        Program.foForm.progressBar.Maximum = this.Szemelyek.Count() + 1;

                        //Elemek létrehozása:
                        NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("1408A", this);

                        // The document is added to nyomtatvanyLista before it is filled, and it is
                        // filled later, at the end, through NyomtatvanybaFeltolt.
                        nyomtatvany nyomtatvany = new nyomtatvany();
                        this.nyomtatvanyLista.Add(nyomtatvany);
                        // The company-level fields are set up here, before any page header or
                        // per-person data touches the same dictionary.
                        LetrehozCeges(ceges, nyomtatvany);

                        //Eloszor a helyesbitesesen is szereplo adatlapok
                        if (Tipus == BevallasTipus.onellenorzes)
                        {
                                // For onellenorzes the 02 page headers are only opened here; their
                                // values come from stored self-check data, because the per-person
                                // loop and the later 02 blocks are skipped for this type.
                                ALapFejlec("0201", ceges);
                                ALapFejlec("0202", ceges);
                                ALapFejlec("0203", ceges);

                                Lap08A_03_01(ceges);
                                Lap08A_03_02(ceges);

                                ALapFejlec("0303", ceges, true);
                        }

                        else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                        {
                                // The combined correction and self-check type gets the 03
                                // self-check pages but no empty 02 headers here; its 02 pages are
                                // filled later from recalculated totals.
                                Lap08A_03_01(ceges);
                                Lap08A_03_02(ceges);
                                ALapFejlec("0303", ceges, true);

                        }

                        // Per-person parts are built for every type except onellenorzes.
                        // aktualisSzemely is set before each LetrehozSzemelyes call and keeps the
                        // last person after the loop ends.
                        if (Tipus != BevallasTipus.onellenorzes)
                        {

                                foreach (SZEMELY szemely in this.Szemelyek)
                                {
                                        #region SzemelyesElemek
                                        this.aktualisSzemely = szemely;
                                        LetrehozSzemelyes(szemely, ceges);
                                        Program.foForm.progressBar.Value++;
                                        #endregion
                                }
                                // The extra relations are brought in only when
                                // MgOstermelokAtvetele is set, and only after every person has
                                // been processed.
                                if (this.MgOstermelokAtvetele)
                                {
                                        this.MgOstermelokEgyebJogviszonyainakAtvetele(ceges);
                                }
                        }

                        //Lekérdezés a szamfejtesek alapján

                        Szamfejtesek(this.Szemelyek, this.Honap, null);

                        // The payment mode is compared as enum text. When it matches KIVA5 the
                        // company field "kiva" is marked with "X".
                        if (this.vallalat.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5.ToString())
                        {
                                ceges["kiva"].Value = "X";
                        }

                        // The first summary run passes null as the person list. The 0101 and 0102
                        // figures below are read from this run.
                        OsszesitoSzamitas osszesit = new OsszesitoSzamitas();
                        osszesit.Szamol(false, "", null);
                        Program.foForm.progressBar.Value++;


                        #region NyomtatványFelOszoveg

                        // When TJeloles is set, the form is finished right after the summary and
                        // the payroll query. None of the 01 or 02 page totals below are filled on
                        // this path.
                        if (this.TJeloles)
                        {
                                NyomtatvanybaFeltolt(ref nyomtatvany, ref ceges);
                                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                                Adatbazis.DB.SaveDB(true);
                                Program.foForm.progressBar.Visible = false;
                                return this.hibaLista.Count();

                        }

                        else
                        {


                                // The amounts on this page are stored in thousands. Each query
                                // result goes through Kerekit and is then divided by 1000; for
                                // example, a result of 245000 is stored as 245.
                                ALapFejlec("0101", ceges);

                                ceges["tarsasvallalkozas_csekelyosszegu_osszesen"].ValueD_Ures = osszesit.AdatLekerdez("g_deminift").Kerekit();


                                ceges["EHO_14Sz_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("k_ideho10").Kerekit()) / 1000;
                                ceges["EHO_27Sz_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("k_ideho27").Kerekit()) / 1000;
                                ceges["EHO_kulonbozet_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("EHO_kulonbozet_k").Kerekit()) / 1000;
                                ceges["EHO_6sz_alap_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("k_EHO6sz_alap").Kerekit()) / 1000;
                                ceges["EHO_6sz_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("k_EHO6sz_osszeg").Kerekit()) / 1000;
                                ceges["egeszsegugyi_hozzajarulas_osszesen"].ValueD_Ures = ceges["EHO_14Sz_osszesen"].ValueDKerekit + ceges["EHO_27Sz_osszesen"].ValueDKerekit + ceges["EHO_kulonbozet_ezer"].ValueDKerekit + ceges["EHO_6sz_osszeg_osszesen"].ValueDKerekit;

                                ceges["mgszem_nkot_SZJA_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_szjanmg").Kerekit()) / 1000;
                                ceges["mgszem_nkot_SZJA_egyesmeghat_jut_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_szjaterm").Kerekit()) / 1000;
                                ceges["mgszem_nkot_SZJA_berenkivuli_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_term25").Kerekit()) / 1000;
                                ceges["mgszem_nkot_SZJA_repi_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_repi").Kerekit()) / 1000;
                                ceges["mgszem_nkot_SZJA_kifiz_terh_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_maskift").Kerekit()) / 1000;
                                ceges["mgszam_levont_SZJA_ossz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_szjamlev").Kerekit()) / 1000;
                                ceges["mgszam_levont_SZJA_kulfo_osztalek_ossz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_kulfoszt").Kerekit()) / 1000;
                                ceges["mgszam_levont_SZJA_femker_ossz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_femker").Kerekit()) / 1000;
                                ceges["mgszam_levont_SZJA_kamatjovado_ossz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_kamatjovado").Kerekit()) / 1000;
                                ceges["mgszam_levont_SZJA_tarsashaz_ossz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("k_tarshaz").Kerekit()) / 1000;

                                ceges["de_minin_tam_eur"].ValueD_Ures = (osszesit.AdatLekerdez("g_deminieu").Kerekit());



                                // The block below is filled only when the company fails the
                                // EVAsVallalkozas test and its VTIPUS is not the Ostermelo3 text.
                                // Otherwise these fields stay as LetrehozCeges left them.
                                ALapFejlec("0102", ceges);

                                {
                                        string kerekit;
                                        if (!Szamfejtes.EVAsVallalkozas(this.vallalat) && this.vallalat.VTIPUS != Allando.VallalkozasTipusa.Ostermelo3.ToString())
                                        {
                                                // The cumulative mode is chosen for month 12, or
                                                // when the company is closing in this month. That
                                                // means FELVEG is not empty, FELSZKOD as text (null
                                                // counts as 0) matches the Vege3 text, and CEGVEGE
                                                // falls in Honap.
                                                if ((this.Honap == 12) || (this.vallalat.FELVEG != ""
                                                        && (this.vallalat.FELSZKOD ?? 0).ToString() == Allando.FelszamolasKod.Vege3.ToString()
                                                        && this.vallalat.CEGVEGE.HasValue
                                                        && this.vallalat.CEGVEGE.Value.Month == this.Honap))
                                                {
                                                        ceges["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "2";
                                                        // Sums the figures for months 1 through Honap; with
                                                        // Honap 3, the months 1, 2 and 3 are queried. Each
                                                        // field is built with +=, so it ends up holding its
                                                        // starting value plus every monthly amount.
                                                        for (int m = 1; m <= this.Honap; m++)
                                                        {
                                                                // Each monthly amount is taken through Kerekit and
                                                                // divided by 1000 before it is added, so the
                                                                // thousands are summed month by month and not
                                                                // converted once at the end.
                                                                ceges["szakkepzesi_hozz_alap_ezer_osszes"].ValueD += (osszesit.AdatLekerdez("k_szakkal", m)).Kerekit() / 1000;
                                                                ceges["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures += (osszesit.AdatLekerdez("szakkap_hja_kedv_kerek", m)).Kerekit() / 1000;

                                                                // Subtracts the allowance from the base month by
                                                                // month, then applies Kerekit to that month's
                                                                // difference before adding it.
                                                                ceges["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD += ((osszesit.AdatLekerdez("k_szakkal", m)).Kerekit() / 1000 - (osszesit.AdatLekerdez("szakkap_hja_kedv_kerek", m)).Kerekit() / 1000).Kerekit();

                                                                // This line skips Kerekit, and a null monthly result
                                                                // adds 0.
                                                                ceges["szakkepzesi_hozz_ezer_osszes"].ValueD += (osszesit.AdatLekerdez("g_szakkjar", m) / 1000) ?? 0;

                                                                ceges["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures += (osszesit.AdatLekerdez("szakkap_hj_csok_osszes", m)).Kerekit() / 1000;

                                                                ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD += (osszesit.AdatLekerdez("g_szakkepz", m)).Kerekit();

                                                                ceges["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures += (osszesit.AdatLekerdez("g_szakkcs1", m)).Kerekit() / 1000;
                                                                ceges["szakkep_csokk_egyutmuk_fo"].ValueD_Ures += (osszesit.AdatLekerdez("i_szakkfo1", m)).Kerekit();
                                                                ceges["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures += (osszesit.AdatLekerdez("g_szakkcs2", m)).Kerekit() / 1000;
                                                                ceges["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures += (osszesit.AdatLekerdez("i_szakkfo2", m)).Kerekit();
                                                                ceges["szakkep_csokk_felsofok_szak_egyut_ezer"].ValueD_Ures += (osszesit.AdatLekerdez("g_szakkcs3", m)).Kerekit() / 1000;
                                                                ceges["szakkep_csokk_felsofok_szak_egyut_fo"].ValueD_Ures += (osszesit.AdatLekerdez("i_szakkfo3", m)).Kerekit();
                                                                ceges["szakkep_csokk_hallg_szerz_ezer"].ValueD_Ures += ((osszesit.AdatLekerdez("szakkap_hj_halgszerz_ker", m)).Kerekit()) / 1000;
                                                                ceges["szakkep_csokk_hallg_szerz_fo"].ValueD_Ures += (osszesit.AdatLekerdez("szakkap_hj_halgszerz_fo", m)).Kerekit();
                                                                ceges["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures += ((osszesit.AdatLekerdez("szakkap_hj_gyakkepz_ker", m)).Kerekit()) / 1000;
                                                                ceges["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures += (osszesit.AdatLekerdez("szakkap_hj_gyakkepz_fo", m)).Kerekit();
                                                                ceges["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures += ((osszesit.AdatLekerdez("szakkap_hj_munkvkep_ker", m)).Kerekit()) / 1000;
                                                                ceges["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures += (osszesit.AdatLekerdez("szakkap_hj__fo", m)).Kerekit();

                                                        }
                                                        // The net amount is the accumulated total minus the
                                                        // accumulated reducing items. For example, 120 minus
                                                        // 30 gives 90 thousand.
                                                        ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = ceges["szakkepzesi_hozz_ezer_osszes"].ValueD - ceges["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures;
                                                        // On the cumulative path the separate rounding field
                                                        // is left empty, because KerekitEzresre is not
                                                        // called here.
                                                        ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = "";

                                                }
                                                else
                                                {
                                                        ceges["szakkepzesi_hozz_mi_miatt_bevallas"].Value = "1";
                                                        ceges["szakkepzesi_hozz_alap_ezer_osszes"].ValueD = (osszesit.AdatLekerdez("k_szakkal")).Kerekit() / 1000;
                                                        ceges["szakkepzesi_hozz_kedv_ezer_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hja_kedv_kerek")).Kerekit() / 1000;
                                                        // Uses the two stored values after ValueDKerekit,
                                                        // not the raw query results.
                                                        ceges["szakkepzesi_hozz_alap_kedv_ezer_osszes"].ValueD = ceges["szakkepzesi_hozz_alap_ezer_osszes"].ValueDKerekit - ceges["szakkepzesi_hozz_kedv_ezer_osszes"].ValueDKerekit;
                                                        ceges["szakkepzesi_hozz_ezer_osszes"].ValueD = (osszesit.AdatLekerdez("g_szakkjar")).Kerekit() / 1000;
                                                        ceges["szakkepzesi_hozz_csokkento_tetel_ezer_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_csok_osszes")).Kerekit() / 1000;
                                                        ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].ValueD = (osszesit.AdatLekerdez("g_szakkepz")).Kerekit();
                                                        // KerekitEzresre replaces the numeric net amount
                                                        // with its returned text and hands back a second
                                                        // value through kerekit, which is stored in the
                                                        // field next to it.
                                                        ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"].Value = KerekitEzresre(ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer"], out kerekit, vallalat, Honap);
                                                        ceges["szakkepzesi_hozz_netto_ooszeg_osszes_ezer_kerekit"].Value = kerekit;
                                                        ceges["szakkep_csokk_egyutmuk_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("g_szakkcs1")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_egyutmuk_fo"].ValueD_Ures = (osszesit.AdatLekerdez("i_szakkfo1")).Kerekit();
                                                        ceges["szakkep_csokk_tanuloszerz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("g_szakkcs2")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_tanuloszerz_fo"].ValueD_Ures = (osszesit.AdatLekerdez("i_szakkfo2")).Kerekit();
                                                        ceges["szakkep_csokk_felsofok_szak_egyut_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("g_szakkcs3")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_felsofok_szak_egyut_fo"].ValueD_Ures = (osszesit.AdatLekerdez("i_szakkfo3")).Kerekit();
                                                        ceges["szakkep_csokk_hallg_szerz_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_halgszerz_ker")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_hallg_szerz_fo"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_halgszerz_fo")).Kerekit();
                                                        ceges["szakkep_csokk_gyakig_alapk_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_gyakkepz_ker")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_gyakig_alapk_fo"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_gyakkepz_fo")).Kerekit();
                                                        ceges["szakkep_csokk_sajat_munk_kep_ezer"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj_munkvkep_ker")).Kerekit() / 1000;
                                                        ceges["szakkep_csokk_sajat_munk_kep_fo"].ValueD_Ures = (osszesit.AdatLekerdez("szakkap_hj__fo")).Kerekit();
                                                }
                                        }

                                        // onellenorzes returns here with 0101 and 0102 filled. Its
                                        // 02 and 03 pages were already filled from stored data at
                                        // the start.
                                        if (this.Tipus == BevallasTipus.onellenorzes)
                                        {
                                                NyomtatvanybaFeltolt(ref nyomtatvany, ref ceges);
                                                Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                                                Adatbazis.DB.SaveDB(true);
                                                Program.foForm.progressBar.Visible = false;
                                                return this.hibaLista.Count();
                                        }

                                        // For the correction types the summary is recalculated
                                        // with the actual person list. From here on, the 02 page
                                        // totals come from that second run, not from the one used
                                        // for 0101 and 0102.
                                        if (Tipus == BevallasTipus.helyesbites ||
                                                Tipus == BevallasTipus.helyesbitesESOnellenorzes)
                                        {
                                                osszesit.Szamol(false, "", Szemelyek);
                                        }

                                        // The values on the 02 pages are kept in full amounts.
                                        // Each total that has a paired _ezer field is converted
                                        // through KerekitEzresre, passing false, and the extra
                                        // rounding text goes into its _kerekit field.
                                        ALapFejlec("0201", ceges);

                                        ceges["osszevont_levont_adoeloleg"].ValueD_Ures = (osszesit.AdatLekerdez("g_szjavont")).Kerekit();
                                        ceges["kulon_adozo_ado_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_szjakula")).Kerekit();
                                        ceges["osztalekeloleg_ado_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_osztelo")).Kerekit();
                                        ceges["elozo_evi_adomeg_kov_levont_osszeg"].ValueD_Ures = (osszesit.AdatLekerdez("g_kovlev")).Kerekit();
                                        ceges["elozo_evi_adomeg_kov_visszafiz_osszeg"].ValueD_Ures = (osszesit.AdatLekerdez("g_visszado")).Kerekit();

                                        // Adds four components and subtracts the refunded amount.
                                        // For example, 100000 + 20000 + 0 + 5000 − 3000 gives
                                        // 122000.
                                        ceges["osszes_SZJA_kotelezettseg"].ValueD_Ures = ceges["osszevont_levont_adoeloleg"].ValueD + ceges["kulon_adozo_ado_osszesen"].ValueD + ceges["osztalekeloleg_ado_osszesen"].ValueD + ceges["elozo_evi_adomeg_kov_levont_osszeg"].ValueD - ceges["elozo_evi_adomeg_kov_visszafiz_osszeg"].ValueD;
                                        // The rounded text goes into the _ezer field, and what
                                        // KerekitEzresre returns through kerekit goes into the
                                        // _kerekit field.
                                        ceges["osszes_SZJA_kotelezettseg_ezer"].Value = KerekitEzresre(ceges["osszes_SZJA_kotelezettseg"], out kerekit, vallalat, Honap, false);
                                        ceges["osszes_SZJA_kotelezettseg_ezer_kerekit"].Value = kerekit;

                                        ceges["egbizt_munkjar_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_egal293")).Kerekit();
                                        // Each conversion below gets its own out variable, so one
                                        // rounding result cannot end up in another field's
                                        // _kerekit slot.
                                        string kerekit1;
                                        ceges["egbizt_munkjar_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["egbizt_munkjar_osszeg_osszesen"], out kerekit1, vallalat, Honap, false);
                                        ceges["egbizt_munkjar_osszeg_osszesen_ezer_kerekit"].Value = kerekit1;
                                        ceges["nyugdijjarulek_adonem_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_nyualap")).Kerekit();
                                        string kerekit2;
                                        ceges["nyugdijjarulek_adonem_osszesen_ezer"].Value = KerekitEzresre(ceges["nyugdijjarulek_adonem_osszesen"], out kerekit2, vallalat, Honap, false);
                                        ceges["nyugdijjarulek_adonem_osszesen_ezer_kerekit"].Value = kerekit2;
                                        ceges["nyugdijjarulek_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_nyujar")).Kerekit();
                                        ceges["korkedvezmeny_jarulek_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_korkjar")).Kerekit();
                                        string kerekit3;
                                        ceges["korkedvezmeny_jarulek_osszesen_ezer"].Value = KerekitEzresre(ceges["korkedvezmeny_jarulek_osszesen"], out kerekit3, vallalat, Honap, false);
                                        ceges["korkedvezmeny_jarulek_osszesen_ezer_kerekit"].Value = kerekit3;
                                        ALapFejlec("0202", ceges);

                                        // The total and the non-discounted figure come first,
                                        // followed by each allowance line read straight from its
                                        // own query key.
                                        ceges["szocho_ado_osseg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_szocho")).Kerekit();
                                        ceges["osszes_szocho_ado_nem_kedv"].ValueD_Ures = (osszesit.AdatLekerdez("g_szochokn")).Kerekit();
                                        ceges["szochoST_100sza_kotelez_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_startj10")).Kerekit();
                                        ceges["szochoST_200sza_kotelez_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_startj20")).Kerekit();
                                        ceges["SzochoKedvOsszeg_200Szaz_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_rszmkedv")).Kerekit();
                                        ceges["SzochoKedvOsszeg_135Szaz_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_kckedv")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_05_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_FEOR9")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_07_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_25_alatt")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_08_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_55_felett")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_10_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_anyasagi")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_11_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_szbad_v")).Kerekit();
                                        ceges["SzochoKedvOsszeg_125Szaz_13_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("szoch_kedv_doktorjelolt")).Kerekit();
                                        string kerekit4;
                                        ceges["szocho_ado_osseg_osszesen_ezer"].Value = KerekitEzresre(ceges["szocho_ado_osseg_osszesen"], out kerekit4, vallalat, Honap, false);
                                        ceges["szocho_ado_osseg_osszesen_ezer_kerekit"].Value = kerekit4;

                                        ceges["felszdij_nyujar_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_felsznyj")).Kerekit();
                                        string kerekit5;
                                        ceges["felszdij_nyujar_osszesen_ezer"].Value = KerekitEzresre(ceges["felszdij_nyujar_osszesen"], out kerekit5, vallalat, Honap, false);
                                        ceges["felszdij_nyujar_osszesen_ezer_kerekit"].Value = kerekit5;

                                        // Adds the two EHO percentage query results, each after
                                        // Kerekit, into one total.
                                        ceges["Szazalekos_EHO_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_euhsz27")).Kerekit() + (osszesit.AdatLekerdez("g_euhsz14")).Kerekit();
                                        ceges["EBAlap_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_euh152")).Kerekit();
                                        string kerekit6;
                                        ceges["EBAlap_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EBAlap_osszeg_osszesen"], out kerekit6, vallalat, Honap, false);
                                        ceges["EBAlap_osszeg_osszesen_kerekit"].Value = kerekit6;

                                        ceges["term_egbizt_osszeg_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_egjarmt")).Kerekit();
                                        ceges["penzbeli_egbizt_osszeg_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_egjarmp")).Kerekit();
                                        ceges["munkaerpiaci_jar_osszeg_osszes"].ValueD_Ures = (osszesit.AdatLekerdez("g_egjarmm")).Kerekit();
                                        ceges["maganszem_nyugjar_munkanelkuli"].ValueD_Ures = (osszesit.AdatLekerdez("g_nyujarm")).Kerekit();
                                        ceges["maganszem_nyugjar_GYES_GYED_utan"].ValueD_Ures = (osszesit.AdatLekerdez("g_nyujarg")).Kerekit();

                                        // The 0203 page repeats the same pattern: a full amount
                                        // from one query and, where a paired field exists, its
                                        // thousands text and rounding text.
                                        ALapFejlec("0203", ceges);
                                        ceges["EKHO_EGT_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhoegt")).Kerekit();
                                        string kerekit7;
                                        ceges["EKHO_EGT_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EKHO_EGT_osszeg_osszesen"], out kerekit7, vallalat, Honap, false);
                                        ceges["EKHO_EGT_osszeg_osszesen_kerekit"].Value = kerekit7;
                                        ceges["EKHO_munkaado_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhofogl")).Kerekit();
                                        string kerekit8;
                                        ceges["EKHO_munkaado_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EKHO_munkaado_osszeg_osszesen"], out kerekit8, vallalat, Honap, false);
                                        ceges["EKHO_munkaado_osszeg_osszesen_kerekit"].Value = kerekit8;
                                        ceges["EKHO_nyugdijas_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhonyug")).Kerekit();
                                        string kerekit9;
                                        ceges["EKHO_nyugdijas_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EKHO_nyugdijas_osszeg_osszesen"], out kerekit9, vallalat, Honap, false);
                                        ceges["EKHO_nyugdijas_osszeg_osszesen_kerekit"].Value = kerekit9;
                                        ceges["EKHO_maganszemely_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhomag")).Kerekit();
                                        string kerekit10;
                                        ceges["EKHO_maganszemely_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EKHO_maganszemely_osszeg_osszesen"], out kerekit10, vallalat, Honap, false);
                                        ceges["EKHO_maganszemely_osszeg_osszesen_kerekit"].Value = kerekit10;
                                        ceges["EKHO_maganszemely_nyugjar_osszeg_ossz"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhomagn")).Kerekit();
                                        ceges["EKHO_maganszemely_termegbizt_ossszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_ekhomage")).Kerekit();
                                        ceges["EHO_mukaado_osszeg_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_euszj")).Kerekit();
                                        string kerekit11;
                                        ceges["EHO_mukaado_osszeg_osszesen_ezer"].Value = KerekitEzresre(ceges["EHO_mukaado_osszeg_osszesen"], out kerekit11, vallalat, Honap, false);
                                        ceges["EHO_mukaado_osszeg_osszesen_ezer_kerekit"].Value = kerekit11;
                                        ceges["egyszerusitett_kozteher_osszesen"].ValueD_Ures = (osszesit.AdatLekerdez("g_efkh")).Kerekit();

                                        // This method never writes these three fields. The sum
                                        // uses whatever values they hold when this line runs.
                                        ceges["csaladi_jarkedv_osszeg_osszesen"].ValueD_Ures =
                                                        ceges["csaladi_jarkedv_termegb_osszeg_osszesen"].ValueD +
                                                        ceges["csaladi_jarkedv_penzegb_osszeg_osszesen"].ValueD +
                                                        ceges["csaladi_jarkedv_nyugdij_osszeg_osszesen"].ValueD;
                                        // Divides the full total by 1000 first and applies Kerekit
                                        // to the result, the reverse order from the 0101 page.
                                        ceges["csaladi_jarkedv_osszeg_osszesen_ezer"].ValueD_Ures = (ceges["csaladi_jarkedv_osszeg_osszesen"].ValueD / 1000).Kerekit();

                                        // The fields are copied into the document only at this
                                        // point, so any field set after this call would not appear
                                        // in it.
                                        NyomtatvanybaFeltolt(ref nyomtatvany, ref ceges);
                                        Program.foForm.progressBar.Value = Program.foForm.progressBar.Maximum;
                                        // Each path that returns after building saves with the
                                        // same argument, but only after the document has been
                                        // filled.
                                        Adatbazis.DB.SaveDB(true);

                                        Program.foForm.progressBar.Visible = false;
                                        // hibaLista may hold entries added by the called methods,
                                        // so a nonzero count here does not stop the save that has
                                        // already happened.
                                        return this.hibaLista.Count();
                                }
                        }
                        #endregion
                        #endregion
                }

                /// <summary>
                /// Opens the 0301 page and copies the company's stored self-check values for the
                /// current month and for this form type into the fields named by each row's Cimke.
                /// </summary>
                private void Lap08A_03_01(NyomtatvanyElemDictionary ceges)
                {
                        ALapFejlec("0301", ceges);
                        // Rows are filtered by Idoszak equal to Honap and by the Ny08 form name as
                        // text. Rows for other months or other forms are ignored.
                        IEnumerable<OnellenorzesAdatlapAdat> onel3 = this.vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08.ToString());
                        foreach (OnellenorzesAdatlapAdat onel in onel3)
                        {
                                // A numeric value wins over a text value. A row with neither is
                                // skipped. If two rows share a Cimke, the later row overwrites the
                                // earlier one.
                                if (onel.SzamErtek != null)
                                {
                                        ceges[onel.Cimke].ValueD = onel.SzamErtek ?? 0;
                                }
                                else if (onel.StringErtek != null)
                                {
                                        // Text values are written through Value, not ValueD, so
                                        // they land in the field unchanged.
                                        ceges[onel.Cimke].Value = onel.StringErtek;
                                }
                        }
                }
        }
}
