/*
 * Computes this employee payroll's social contribution tax discounts and vocational training
 * contribution discounts, and prepares new or reopened payroll records. The discount methods read
 * eligibility flags and dates from szDB and write their amounts, capped bases and dates back to
 * it. The overridden SzakkepzesiHozzajarulas runs the six training discounts in a fixed order
 * through one shared ref value and subtracts what is left from the base contribution. The
 * constructor chooses between full data copying for a payroll with no MODDATE and calendar refresh
 * for an existing one. SzamfejtesAdatokMasolasa totals earlier payrolls' leave data and rebuilds
 * the Felmentes absence record.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using Ber.ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Munkavállalói szamfejtések
    /// </summary>
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        #region SZOCIALIS HOZZASJARULAS KEDVEZMENY

        /// <summary>
        /// Part-time discount: 7% of the gross base capped at 203000, valid for three years from
        /// its start date; returns false and leaves Kedvezmeny untouched when the flag is off, the
        /// start date is missing or the window misses the period.
        /// </summary>
        private bool SzocHoKedv_ReszMunkKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.ReszmunkaidosKedv)
                return false;

            if (!szDB.ReszmunkaidosKedvDatumtol.HasValue)
            {
                log.Error("Részmunkaidős kedvezmény kezdődátum nélkül");
                return false;
            }

            decimal KedvezmenyJarulekAlap = new decimal(203000);
            // Discount start is the later of the discount start date and the period start.
            DateTime kedvezmenyKezdet = (szDB.ReszmunkaidosKedvDatumtol ?? szDB.Belepes) > szamfejtesKezdet ? (szDB.ReszmunkaidosKedvDatumtol ?? szDB.Belepes) : szamfejtesKezdet;
            // The window ends one day before the third anniversary, so a start on the 15th of a
            // month ends on the 14th of that month three years later.
            DateTime reszmunkKedvVeg = szDB.ReszmunkaidosKedvDatumtol.Value.AddYears(3).AddDays(-1);
            DateTime kedvezmenyZaro = reszmunkKedvVeg < szamfejtesVeg ? reszmunkKedvVeg : szamfejtesVeg;

            if (kedvezmenyZaro < szDB.SzamfejtesKezdet)
                return false;
            if (kedvezmenyKezdet > szDB.SzamfejtesVeg)
                return false;

            // Example: gross base 300000 gives 203000 * 7 / 100 = 14210; gross base 100000 gives
            // 7000.
            Kedvezmeny = Math.Min(KedvezmenyJarulekAlap, SzocHoAdoBruttoAlap) * 7m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.ReszmunkaidosKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv200SzazAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(SzocHoAdoBruttoAlap, KedvezmenyJarulekAlap));
            // SzochoKedvDatumtol and SzochoKedvDatumig are also written by the other two social
            // contribution discounts, so the last one that succeeds decides them.
            szDB.SzochoKedvDatumtol = kedvezmenyKezdet;
            szDB.SzochoKedvDatumig = kedvezmenyZaro;

            return true;
        }

        /// <summary>
        /// Rehabilitation card discount: 27% of the gross base capped at 203000, applied only when
        /// the card's date range overlaps the payroll period.
        /// </summary>
        private bool SzocHoKedv_RehabKartyaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.RehabilitaciosKartyaKedv)
                return false;

            if (!Segedeszkoz.VanAtfedesazIdoszakokKozott(SzamfejtesKezdet, SzamfejtesVeg, szDB.RehabilitaciosKartyaKedvDatumtol, szDB.RehabilitaciosKartyaKedvDatumig))
                return false;

            decimal KedvezmenyJarulekAlap = new decimal(203000);
            DateTime kedvezmenyKezdet = (szDB.RehabilitaciosKartyaKedvDatumtol ?? szDB.Belepes) > szamfejtesKezdet ? (szDB.RehabilitaciosKartyaKedvDatumtol ?? szDB.Belepes) : szamfejtesKezdet;
            // A missing end date is treated as DateTime.MaxValue, so an open-ended card runs to
            // the period end.
            DateTime kedvezmenyVeg = (szDB.RehabilitaciosKartyaKedvDatumig ?? DateTime.MaxValue) < szamfejtesVeg ? (szDB.RehabilitaciosKartyaKedvDatumig ?? DateTime.MaxValue) : szamfejtesVeg;

            // Example: gross base 150000 gives 150000 * 27 / 100 = 40500.
            Kedvezmeny = Math.Min(KedvezmenyJarulekAlap, SzocHoAdoBruttoAlap) * 27m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.RehabilitaciosKartyaKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(SzocHoAdoBruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzochoKedvDatumtol = kedvezmenyKezdet;
            szDB.SzochoKedvDatumig = kedvezmenyVeg;

            return true;
        }

        /// <summary>
        /// Public works discount: 13.5% of the gross base, capped at a limit scaled by weekly
        /// working time; it has no date checks and always covers the whole payroll period.
        /// </summary>
        private bool SzocHoKedv_Kozfoglalkoztatasi(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (!szDB.KozfoglalkoztatasiKedv)
                return false;

            // This constructor gives 1288300 with scale 1, that is 128830.0.
            decimal KedvezmenyJarulekAlap = new decimal(1288300, 0, 0, false, 1);
            // Scaling by HetiMunkaidoAranyosit() / 40 leaves the cap unchanged at 40 and halves it
            // to 64415 at 20.
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;

            // Example: gross base 200000 with the full cap gives 128830 * 13.5 / 100 = 17392.05
            // before Kerekit.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, KedvezmenyJarulekAlap) * 13.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv135SzazAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(SzocHoAdoBruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzochoKedvDatumtol = this.szamfejtesKezdet;
            szDB.SzochoKedvDatumig = this.szamfejtesVeg;

            return true;
        }
        #endregion


        #region SZAKKEPZÉSI HOZZÁJÁRULÁS KEDVEZMENYEK

        /// <summary>
        /// When the base calculation returns null, null is returned straight away and no training
        /// discount is checked.
        /// </summary>
        protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            decimal? ssz = base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);
            if (ssz == null)
                return ssz;

            decimal bruttoAlap = SzocHoBruttoAdoalap;

            // Each discount method overwrites the same ref Kedvezmeny, so when several apply only
            // the last one in this order is deducted; the count only feeds the error log.
            int kedvezmenyekSzama = 0;
            if (SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            if (SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            if (SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            if (SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            if (SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            if (SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref Kedvezmeny, bruttoAlap))
            {
                kedvezmenyekSzama++;
            }
            // Mutually exclusive discounts are only logged, not rejected; the calculation goes on.
            if (kedvezmenyekSzama > 1)
            {
                log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");
            }

            // With no discount applied, Kedvezmeny keeps whatever the base method set, and null
            // counts as 0.
            return ssz - (Kedvezmeny ?? 0);
        }

        /// <summary>
        /// Under-25 career starter discount: excluded when the year difference from the birth date
        /// or from the discount start date exceeds the limit.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.Alatt25PalyakezdoKedv)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesKezdet) > 25)
                return false;
            // Without its own start date, the entry date (Belepes) is used.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;
            
            decimal KedvezmenyJarulekAlap = new decimal(100000);
            // The 100000 cap is scaled by weekly working time: 100000 * 20 / 40 = 50000 at 20
            // hours.
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            // Example: gross base 120000 at 40 hours gives 100000 * 1.5 / 100 = 1500.
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100; 
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            // SzakkepzesiJarulekKedvAlap is shared by all six training discounts; the last
            // successful one leaves its capped base here.
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiAlatt25PalyakezdoKedvOsszeg = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// Long-term jobseeker discount: same 1.5% of a scaled 100000 cap, limited by the year
        /// difference from its start date or the entry date.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.TartosAllaskeresoKedv)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal KedvezmenyJarulekAlap = new decimal(100000);
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiTartosAllaskeresoKedvOsszeg = Kedvezmeny;

            return true;
        }
        
        /// <summary>
        /// Discount after childcare benefit: its date range must overlap the payroll period before
        /// the two-year limit is checked.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKovetoKedv)
                return false;
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
                return false;
            // A missing end date becomes Segedeszkoz.TavoliJovo, leaving the range open.
            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal KedvezmenyJarulekAlap = new decimal(100000);
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiGyedetKovetoKedvOsszeg = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// Variant of the childcare benefit discount with the same overlap check but a year limit
        /// of 5 instead of 2.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.GyedetKoveto3GYKedv)
                return false;
            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
                return false;
            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 5)
                return false;

            decimal KedvezmenyJarulekAlap = new decimal(100000);
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiGyedetKoveto3GYKedvOsszeg = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// Free enterprise zone discount: 1.5% of a scaled 100000 cap within the two-year limit.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_SzabadValZonaKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.SzabadValZonaKedv)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal KedvezmenyJarulekAlap = new decimal(100000);
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiSzabadValZonaKedvOsszeg = Kedvezmeny;

            return true;
        }

        /// <summary>
        /// Researcher discount: same rules as the others but with a 500000 cap before scaling.
        /// </summary>
        private bool SzakkepzesiHozzajarulas_KutatokUtaniKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.KutatokUtaniKedv)
                return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;
            
            decimal KedvezmenyJarulekAlap = new decimal(500000);
            KedvezmenyJarulekAlap = KedvezmenyJarulekAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(BruttoAlap, KedvezmenyJarulekAlap) * 1.5m / 100;
            Kedvezmeny = Ber.ClassExtensions.MyExtensions.Kerekit(Kedvezmeny);
            szDB.SzakkepzesiJarulekKedvAlap = Ber.ClassExtensions.MyExtensions.Kerekit(System.Math.Min(BruttoAlap, KedvezmenyJarulekAlap));
            szDB.SzakkepzesiKutatokUtaniKedvOsszeg = Kedvezmeny;

            return true;
        }

        #endregion


        /// <summary>
        /// Ilyenkor megnyitunk egy uj szamfejtest?
        /// </summary>
        /// <param name="Szamfejtes"></param>
        /// <param name="Honap"></param>
        /// <param name="BerEloleg"></param>
        public SzamfejtesAlkalmazott(SZAMFEJT Szamfejtes, short Honap, bool BerEloleg)
            : base(Szamfejtes, Honap)
        {
            // HOKOZI set here later stops SzamfejtesAdatokMasolasa from creating the Felmentes
            // absence.
            szDB.HOKOZI = BerEloleg;
            // Groups the three calendars in one array.
            _Naptarak = new SzamfejtesNaptar[] { NaptipusNaptar, FizetettTavolletNaptar, NemFizetettTavolletNaptar };

            //uj szamfejteseket tolt be
            if (szDB.MODDATE == null)
            {
                // For a new payroll the data copy runs first, then the advance is worked in, then
                // UjSzamfejtesAdatokMasolasa.
                this.SzamfejtesAdatokMasolasa(Honap, true);
                this.BerelolegBedolgozasa();
                UjSzamfejtesAdatokMasolasa();
            }
            else//letezo Szamfejtes modositasa
            {
                // For an existing payroll the period bounds are set before the calendars are
                // copied and the two absence calendars refreshed.
                SzamfejtesKezdetEsVegMeghatarozasa();
                NaptarMasolasa();
                NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            }
        }

        /// <summary>
        /// Runs the base copy, totals leave data from earlier payrolls, then removes and rebuilds
        /// the Felmentes absence before saving.
        /// </summary>
        protected override void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

            // Adds NapokSzama of earlier absences with the previous sick leave code; the ?? 0
            // makes a null sum count as 0.
            szDB.ElozolegKivettBetegszabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == (byte)Allando.TavolletKaz.ElozolegBetegszabadsag).Sum(ek => (int?)(int)ek.NapokSzama) ?? 0;
            szDB.ElozolegKivetBetegszabadsagKorrNapok = elozoSzamfejtesek.Sum(k => (decimal?)k.BetegszabadsagKorrekcioNap) ?? 0;
            // Leave entitlement is taken from KivehetoSzabadsagJogviszonybol.
            szDB.OsszesLehetsegesSzabadsag = KivehetoSzabadsagJogviszonybol();

            szDB.ElozolegKivettSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZTAVOL).Where(ek => ek.TAVOKAZ == (byte)Allando.TavolletKaz.ElozolegSzabadsag).Sum(ek => (decimal?)ek.NapokSzama) ?? 0;
            // Overdrawn and paid-out leave days come from the SZNEMREND entries of earlier
            // payrolls, matched by their NEMRJELL code.
            szDB.ElozolegTulvettSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            szDB.ElozolegMegvaltottSzabadsagNapok = elozoSzamfejtesek.SelectMany(s => s.SZNEMREND).Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => (decimal?)sz.NAPOK) ?? 0;
            
            this.MunkaEsUnnepnapokSzemelyesNaptarbol();
            this.MunkaEsUnnepnapokCegesNaptarbol();
            // Clears the accumulated non-wage amount on every SZEJUT row.
            foreach (SZEJUT ej in szDB.SZEJUT)
                ej.GongyolitettBerenKivuliOsszeg = null;

            // When the payroll is not fully new, earlier Felmentes absences are deleted and saved
            // first, so the rebuild below does not add a second one.
            if (!TeljesenUj)
            {
                IEnumerable<SZTAVOL> s20 = szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == (byte)Allando.TavolletKaz.Felmentes).ToList();
                foreach (SZTAVOL t in s20)
                    Adatbazis.DB.DbForintBer.SZTAVOL.DeleteObject(t);

                Adatbazis.DB.SaveDB(true, true);
            }
            int felmentesiIdoTargyhoNapok = 0;
            int felmentesiIdoOsszesNapok = 0;
            short felmentesKezdet;
            short felmentesVeg;
            // A Felmentes absence is only added for a non-interim payroll, when
            // FelmentesiIdoJogviszonybol returns true and its start day is not after its end day.
            if (!szDB.HOKOZI && FelmentesiIdoJogviszonybol(out felmentesiIdoTargyhoNapok, out felmentesiIdoOsszesNapok, out felmentesKezdet, out felmentesVeg) && felmentesKezdet <= felmentesVeg)
            {
                SZTAVOL t = new SZTAVOL();
                szDB.SZTAVOL.Add(t);
                t.TOL = felmentesKezdet;
                t.IG = felmentesVeg;
                t.TAVOKAZ = (byte)Allando.TavolletKaz.Felmentes;
                // A null TOL or IG is passed as 0.
                t.NapokSzama = MunkaEsUnnepnapokSzamaTavollethez(t.TOL ?? 0, t.IG ?? 0, t.TAVOKAZ);
                // Hours are days times NapiMunkaido(), so 10 days at an 8-hour daily time give 80.
                t.OrakSzama = t.NapokSzama * NapiMunkaido();
                // The amount is based on felmentesiIdoOsszesNapok, the total days, not only this
                // month's days.
                t.OSSZEG = TavolletiDij(felmentesiIdoOsszesNapok, null, t.TAVOKAZ);
                t.FIZETETT = true;
                t.MODDATE = DateTime.Now;
                t.MODNEV = Globalis.Felhasznalo.Nev;

                szDB.FelmentesiIdoTargyhoNapok = felmentesiIdoTargyhoNapok;
                szDB.FelmentesiIdoOsszesNapok = felmentesiIdoOsszesNapok;
            }
            // The personal calendar count runs again after the Felmentes absence is added, then
            // everything is saved before holidays are moved into the paid absence data.
            MunkaEsUnnepnapokSzemelyesNaptarbol();
            Adatbazis.DB.SaveDB(true, true);
            UnnepnapokNaptarbolFizetettTavolletbe();
        }
    }
}
