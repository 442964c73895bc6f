/*
 * Computes the employee's social contribution tax for a payroll period: it starts from the base
 * class result, narrows the gross base, then subtracts one discount. SzocialisHozzajarulasAdo
 * first returns zero for excluded statuses, then adjusts the gross base, then calls the private
 * discount checks in a fixed order. Each check returns true when it applies, writes its amount
 * into the shared Kedvezmeny by ref, and records capped bases and a date range on szDB. The two
 * fallback checks run only when none of the earlier ones applied, and more than one applied check
 * is logged as an error. The discount is capped so the returned tax is never negative.
 */
using System;
using System.Linq;
using System.Data;
using ClassExtensions;
using log4net;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Logger named after this class; here it only reports conflicting discounts and a
        /// disallowed START card claim.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Returns the tax after the discount, and reports through the out parameters the tax base,
        /// the gross base the discounts are computed on, and the discount actually subtracted.
        /// </summary>
        protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            // Excluded cases return before the base calculation runs, so all three out values are
            // set to zero here, since every return path must assign them.
            if ((SzakmunkasTanulo() && szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.NemBiztositott3) ||     //Keresetkiegészítés
                    szDB.IskolaszovetkezetiTag ||
                    KIVASzerintAdozik())                //KIVA: ha online tagdíjcsökkentést választott
            {
                SzocHoAdoAlap = 0;
                SzocHoBruttoAdoalap = 0;
                SzocHoKedvezmeny = 0;
                return 0;
            }

            //Szocho számítása a szamfejtes.cs innen
            decimal SzocHoVissza = base.SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzocHoBruttoAdoalap, out SzocHoKedvezmeny);


            // For these cases the base result is kept as is: the gross base equals the tax base
            // and no discount is applied. The TBJ56A branch below does the same.
            if (SzakmunkasTanulo())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return SzocHoVissza;
            }

            if(TBJ56ASzerint())
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap;
                SzocHoKedvezmeny = 0;
                return SzocHoVissza;
            }

            // Outside EKHO, the gross base drops BetegSzabEllatasDija and every severance item
            // (Vegkielegites6) in SZNEMREND, then is floored at zero. Example: 300000 minus 20000
            // minus 50000 gives 230000.
            if (!szDB.EKHOSzerintAdozik)
            {
                SzocHoBruttoAdoalap = SzocHoAdoAlap - szDB.BetegSzabEllatasDija - szDB.SZNEMREND.Where(s => s.NEMRJELL == Allando.NemRendszJelleg.Vegkielegites6).Sum(s => (decimal?)s.OSSZEG) ?? 0;
                SzocHoBruttoAdoalap = SzocHoBruttoAdoalap.HaNegativLegyenNulla();
            }
            else
            {
                // Under EKHO only the part of BetegSzabEllatasDija above EKHOsJovedelem is
                // removed. 40000 against 30000 removes 10000, while 20000 against 30000 floors to
                // 0 and removes nothing.
                decimal Ker4 = szDB.BetegSzabEllatasDija - szDB.EKHOsJovedelem;
                Ker4 = Ker4.HaNegativLegyenNulla();
                SzocHoBruttoAdoalap = SzocHoAdoAlap - Ker4;
            }

            // Shared accumulator passed by ref. The shown checks assign their amount rather than
            // add to it, so when several apply, the later call's value replaces the earlier one.
            decimal Kedvezmeny = 0;

            // Counts the checks that reported true; the count drives the fallbacks and the
            // conflict log below.
            int hanyKedvezvenyvanFix = 0;
            if (SzocHoKedv_TartosAllaskeresoKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_GyedetKovetoKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_GyedetKoveto3GYKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_SzabadValZonaKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_KutatokUtaniKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_DoktorjeloltekUtaniKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_StartKartyaKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_ReszMunkKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_RehabKartyaKedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            if (SzocHoKedv_Alatt25Palyakezdo(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            // Unlike the other checks, this one receives the unadjusted SzocHoAdoAlap instead of
            // the reduced gross base.
            if (SzocHoKedv_Kozfoglalkoztatasi(ref Kedvezmeny, SzocHoAdoAlap) == true) hanyKedvezvenyvanFix++;
            
            // The fallbacks are tried only if nothing above applied. The second is tried only if
            // the first also failed, so at most one of them contributes.
            if (hanyKedvezvenyvanFix < 1)
            {
                if (SzocHoKedv_SzakkepzetsegetNemIgenylo(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            }
            if (hanyKedvezvenyvanFix < 1)
            {
                if (SzocHoKedv_Alatt25Felett55Kedv(ref Kedvezmeny, SzocHoBruttoAdoalap) == true) hanyKedvezvenyvanFix++;
            }

            // A conflict is only logged; the calculation continues with whatever Kedvezmeny
            // currently holds.
            if (hanyKedvezvenyvanFix > 1)
            {
                log.Error("Egymást kizáró szociális hozzájárulási kedvezmények igénybevétele!");
            }
            
            decimal UjSocho = SzocHoVissza - Kedvezmeny;

            // A discount larger than the tax is cut down to the tax, so the reported discount
            // equals what was actually deducted. Example: tax 10000 with discount 14500 gives
            // discount 10000 and tax 0.
            if (UjSocho < 0)
            {
                Kedvezmeny = SzocHoVissza;
                UjSocho = 0;
            }

            SzocHoKedvezmeny = Kedvezmeny;

            return UjSocho;
        }

        private bool SzocHoKedv_SzakkepzetsegetNemIgenylo(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // The FEOR9 whole-month result is stored on szDB before it is tested, so FEOR_OK is
            // updated even when the discount does not apply.
            szDB.FEOR_OK = FEOR9AzEgeszHonapban();
            if (szDB.FEOR_OK != true) return false;
            decimal minimalbermunkkar;//FEOR9 alkalmazottnak 100 000 a kedvezmény alapja 40 órás munkaidőre számolva
            minimalbermunkkar = 100000m;
            // The 100000 cap is scaled by HetiMunkaidoAranyosit against a 40-hour week; a value of
            // 20 gives 50000.
            minimalbermunkkar = minimalbermunkkar * HetiMunkaidoAranyosit() / 40;

            // 14.5% of the smaller of the gross base and the cap. With a base of 80000 and a cap
            // of 50000 this is 7250 before Kerekit.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, minimalbermunkkar) * 14.5m / 100;//14,5%
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = Kedvezmeny;
            // The capped base goes into SzochoKedv125SzazAlap, the field every 14.5% branch in
            // this class fills. The payroll period start and end become the discount dates.
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, minimalbermunkkar).Kerekit();
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            szDB.SzakkepzettsegetNemIgenyloMunkakor = true;

            return true;
        }

        private bool SzocHoKedv_Alatt25Felett55Kedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {            
            // There is no opt-in flag: eligibility comes from the birth date alone. The value at
            // period start must be at most 25, or the value at period end at least 56.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesKezdet) <= 25 ||
                    Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesVeg) >= 56)
            {
                decimal MinimalisBer = 100000m;

                MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;//14.5%
                Kedvezmeny = Kedvezmeny.Kerekit();

                // The amount is stored in the under-25 field whenever the start-of-period
                // condition holds, and otherwise in the over-55 field.
                if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesKezdet) <= 25)
                    szDB.SzocHoAlatt25KedvOsszeg = Kedvezmeny;
                else szDB.SzocHoFelett55KedvOsszeg = Kedvezmeny;

                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
                szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
                szDB.SzochoKedvDatumig = SzamfejtesVeg;
                szDB.Alatt25Felett55Kedv = true;
                return true;
            }
            else return false;
        }

        private bool SzocHoKedv_Alatt25Palyakezdo(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Requires the opt-in flag, an age value of at most 25 at period start, and at most 2
            // from the discount start date (or the hire date when none is set) to the period
            // start.
            if (szDB.Alatt25PalyakezdoKedv == false) return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesKezdet) > 25) return false;
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) > 2) return false;

            decimal MinimalisBer = 100000m; 
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            // 27% of the capped base. The capped base is stored in SzochoKedv000SzazAlap, the
            // field every 27% branch here fills.
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();

            szDB.Alatt25PalyakezdoKedvOsszeg = Kedvezmeny;

            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            szDB.Alatt25Felett55Kedv = true;
            return true;

        }

        private bool SzocHoKedv_TartosAllaskeresoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            // Without the flag the check returns false before Kedvezmeny is touched.
            if (szDB.TartosAllaskeresoKedv == false) return false;
            decimal MinimalisBer = 100000m;
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            // The tier depends on the value from the discount start (falling back to the hire
            // date) to the period start. Up to 2 gives 27%, above 2 up to 3 gives 14.5%, and
            // anything larger returns false with Kedvezmeny unchanged.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;//27%
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;//14.5%
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }
            else return false;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.TartosAllaskeresoKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            return true;
        }

        private bool SzocHoKedv_GyedetKovetoKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            //Gyed utáni visszatérő akik 3 évnél kevesebbet vannak gyeden           
            if (szDB.GyedetKovetoKedv == false) return false;
            // The discount window must overlap the period: it starts no later than the period end,
            // and its end date, taken as unbounded when missing, falls after the period start.
            if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) <= SzamfejtesKezdet) return false;
                                    
            decimal MinimalisBer = 100000m;
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            // Same tiers as the long-term jobseeker check: up to 2 gives 27%, up to 3 gives 14.5%,
            // and beyond that the check returns false.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;//27%
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();

            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;//14.5%
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }

            else return false;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKovetoKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            return true;
        }


        private bool SzocHoKedv_GyedetKoveto3GYKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            //Gyed utáni visszatérő akik 3-5 évet vannak gyeden
            if (szDB.GyedetKoveto3GYKedv == false) return false;
            // Same overlap test as the previous check, using this discount's own start and end
            // dates.
            if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) <= SzamfejtesKezdet) return false;
            decimal MinimalisBer = 100000m;
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            // The tiers are longer here: up to 3 gives 27%, up to 5 gives 14.5%, and larger values
            // return false.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;//27%
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();

            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 5)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;//14.5%
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }

            else return false;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.GyedetKoveto3GYKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            return true;
        }

        private bool SzocHoKedv_SzabadValZonaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.SzabadValZonaKedv == false) return false;
            decimal MinimalisBer = 100000m;
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            // Same two tiers as the long-term jobseeker check, with no end-date test, so only the
            // elapsed value from the start date limits it.
            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 2)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;//27%
                szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }
            else if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzabadValZonaKedvDatumtol ?? szDB.Belepes, SzamfejtesKezdet) <= 3)
            {
                Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;//14.5%
                szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            }
            else return false;

            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.SzabadValZonaKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;            
            return true;
        }

        private bool SzocHoKedv_KutatokUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.KutatokUtaniKedv == false) return false;
            // Only the start date is checked. There is a single 27% rate and no end date or tier.
            if ((szDB.KutatokUtaniKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            decimal MinimalisBer = 500000; //2013.07.09 Kutatói minimálbér módosult: korábbi PhD fokozattal 375ezerről 500 ezerre.
            // The higher research cap is scaled by weekly hours. At a value of 40 the full 500000
            // applies, giving at most 135000 before Kerekit.
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;

            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 27 / 100;//27%
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.KutatokUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv000SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;                        
            return true;
        }

        private bool SzocHoKedv_DoktorjeloltekUtaniKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.DoktorjeloltUtaniKedv == false) return false;
            // A flat 14.5% applies once the start date (or the hire date) is not after the period
            // end, with the 200000 cap scaled by weekly hours.
            if ((szDB.DoktorjeloltUtaniKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg) return false;
            decimal MinimalisBer = 200000;
            MinimalisBer = MinimalisBer * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer) * 14.5m / 100;
            Kedvezmeny = Kedvezmeny.Kerekit();
            szDB.DoktorjeloltUtaniKedvOsszeg = Kedvezmeny;
            szDB.SzochoKedv125SzazAlap = Math.Min(SzocHoAdoBruttoAlap, MinimalisBer).Kerekit();
            szDB.SzochoKedvDatumtol = SzamfejtesKezdet;
            szDB.SzochoKedvDatumig = SzamfejtesVeg;
            return true;
        }

        private bool SzocHoKedv_StartKartyaKedv(ref decimal Kedvezmeny, decimal SzocHoAdoBruttoAlap)
        {
            if (szDB.StartKartyaIgenybevetele == false) return false;
            // Holders with college or university education are refused with a logged error, and
            // Kedvezmeny is left unchanged.
            if (szDB.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Foiskola8 || szDB.IskolaiVegzettseg == Allando.IskolaiVegzettseg.Egyetem9)
            {
                log.Error("A START kártya csak középszintű végzettségig vehető igénybe!");
                return false;
            }
            decimal MinimalisBer = 152250;           
            // This cap is scaled by NaptariNapAranyHonap instead of weekly hours.
            MinimalisBer = MinimalisBer * NaptariNapAranyHonap();
            // The boundaries are the last day before the 25th birthday, and the last days of the
            // first and second year counted from the card employment start (or the hire date).
            DateTime Ket5EvesKor = szDB.SzuletesiIdo.AddYears(25).AddDays(-1);
            DateTime Fel1EvGyakorlat = (szDB.StartKartyaFoglKezdete ?? szDB.Belepes).AddYears(1).AddDays(-1);
            DateTime Egy2EvGyakorlat = (szDB.StartKartyaFoglKezdete ?? szDB.Belepes).AddYears(2).AddDays(-1);
            // Tol1 is the latest of the period start, the card employment start and the card
            // start. Ig1 below is the earliest of the period end, the pre-birthday day, the card
            // end and the end of the second year.
            DateTime Tol1 = (szDB.StartKartyaFoglKezdete ?? szDB.Belepes) > SzamfejtesKezdet ? (szDB.StartKartyaFoglKezdete ?? szDB.Belepes) : SzamfejtesKezdet;
            Tol1 = Tol1 > (szDB.StartKartyaKezdete ?? szDB.Belepes) ? Tol1 : (szDB.StartKartyaKezdete ?? szDB.Belepes);
            DateTime Ig1 = Ket5EvesKor < SzamfejtesVeg ? Ket5EvesKor : SzamfejtesVeg;
            Ig1 = Ig1 < (szDB.StartKartyaVege ?? Segedeszkoz.TavoliJovo) ? Ig1 : (szDB.StartKartyaVege ?? Segedeszkoz.TavoliJovo);
            Ig1 = Ig1 < Egy2EvGyakorlat ? Ig1 : Egy2EvGyakorlat;

            // An empty window returns false before Kedvezmeny is modified.
            if (Ig1 < szDB.SzamfejtesKezdet)
            {
                return false;
            }

            // The incoming value is saved because the card discount is rebuilt from zero, and the
            // earlier value must be restored if the card yields nothing.
            decimal ElozoKedvezmeny = Kedvezmeny;
            Kedvezmeny = 0;
            decimal NaptariNapok = Segedeszkoz.NaptariNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);            
            decimal NemFizTavNapSzama = NemFizetettTavolletNapokSzama(SzamfejtesKezdet, SzamfejtesVeg);           
            // eredmeny is the number of paid days in the period and serves as the denominator for
            // both proportional parts. When it is zero, both parts are skipped and the card yields
            // nothing.
            decimal eredmeny = NaptariNapok - NemFizTavNapSzama;
            
            DateTime min = Fel1EvGyakorlat < Ig1 ? Fel1EvGyakorlat : Ig1;
            // First-year days run inclusively from Tol1 to the earlier of the first-year end and
            // Ig1, floored at zero. Example: a 30-day period with no unpaid absence and a first
            // year ending on day 10 gives 10 days and a base of the capped amount times 10/30,
            // taxed at 17%.
            decimal Napok1Ev = (decimal)(((min ) - Tol1).Days) + 1;
            Napok1Ev = Napok1Ev.HaNegativLegyenNulla();
            
            decimal KedvezmenyAlap1Ev = 0;
            decimal TavNapok1Ev = NemFizetettTavolletNapokSzama(Tol1, min);
            if(eredmeny != 0)
            {
                // Unpaid absence inside the slice is subtracted from its days before
                // proportioning, so absent days earn no discount.
                KedvezmenyAlap1Ev = Math.Min(MinimalisBer, SzocHoAdoBruttoAlap) * ((Napok1Ev- TavNapok1Ev) / eredmeny);
                Kedvezmeny = (KedvezmenyAlap1Ev * 17 / 100).Kerekit();//17%             
            }


            // The second-year slice starts the day after the first year ends, or at Tol1 if that
            // is later, and runs to Ig1. In the example, days 11 to 30 give 20 days at 7%. If the
            // first year already covers Ig1, the count floors to zero.
            Fel1EvGyakorlat = Fel1EvGyakorlat.AddDays(1);
            DateTime Tol2 = Fel1EvGyakorlat > Tol1 ? Fel1EvGyakorlat : Tol1;            
            int Napok2evig = (Ig1 - Tol2).Days + 1;
            if (Napok2evig < 0) Napok2evig = 0;
            
            decimal KedvezmenyAlap2Ev = 0;
            decimal TavNapok2Ev = NemFizetettTavolletNapokSzama(Tol2, Ig1);
            if (eredmeny != 0)
            {
                KedvezmenyAlap2Ev = Math.Min(MinimalisBer, SzocHoAdoBruttoAlap) * ((Napok2evig - TavNapok2Ev) / eredmeny);
                Kedvezmeny += (KedvezmenyAlap2Ev * 7 / 100).Kerekit();//7%            
            }
           
            //kimutatás bérmegállapodás nyomtatáshoz
            if (Kedvezmeny != 0)
            {
                Kedvezmeny = Kedvezmeny.Kerekit();
                szDB.StartKartyaKedvOsszeg = Kedvezmeny;
                // The recorded dates are the card window rather than the whole period. The two
                // proportional bases go into separate fields for the first-year and second-year
                // rates.
                szDB.SzochoKedvDatumtol = Tol1;
                szDB.SzochoKedvDatumig = Ig1;
                szDB.SzochoKedv100SzazAlap = KedvezmenyAlap1Ev.Kerekit();
                szDB.SzochoKedv200SzazAlap = KedvezmenyAlap2Ev.Kerekit();
            }
            else
            {
                Kedvezmeny = ElozoKedvezmeny;
                return false;
            }
            // Returns true only when a nonzero discount was computed; otherwise the earlier
            // discount is kept and the START card is not counted as an applied discount.
            return true;
        }
    }
}
