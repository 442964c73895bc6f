/*
 * Calculates one payroll run for the simplified-employment categories by overriding steps of the
 * base employee calculation. When a run is created, it copies the employment record's deductions
 * into it. Worked days and hours come from the run's date range and weekly hours unless manual
 * values are set, and base pay is the monthly wage. Szamol then drives the base-class steps in a
 * fixed order: absences, wages, supplements, other benefits, tax base, a flat daily public charge,
 * deductions and non-cash benefit contributions, saving the database at several points. A static
 * helper maps an employment mode to its simplified-employment code.
 */
using System;
using Ber;
using log4net;
using System.Windows.Forms;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Azokra a kedvezményes foglalkoztatási kategoriákra vonatkozó számfejtés, amelyek 
    /// magukban minden szükséges levonást és jogosultságot tartalmaznak
    /// </summary>
    public class SzamfejtesEgyszerusitett : SzamfejtesAlkalmazott
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Every simplified run passes false as the third base-constructor argument.
        /// </summary>
        public SzamfejtesEgyszerusitett(SZAMFEJT Szamfejtes, Int16 Honap)
            : base(Szamfejtes, Honap, false)
        {

        }

        /// <summary>
        /// The run takes the employment's cost centre only when the company uses cost centres,
        /// meaning the type is not Nincs1.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }
            foreach (JOGLEVON jogLevon in szDB.JOGVISZONY.JOGLEVON)
            {
                // Each new SZLEVON row is attached to the run before MasolLevonasJog2Szamf fills
                // it, so one row exists per JOGLEVON of the employment.
                SZLEVON szamfLevon = new SZLEVON();
                szDB.SZLEVON.Add(szamfLevon);
                Szamfejtes.MasolLevonasJog2Szamf(jogLevon, ref szamfLevon, true);
            }
            Adatbazis.DB.SaveDB(true, true);
        }

        /// <summary>
        /// A manual base wage wins unless mindigSzamol is set; otherwise the monthly wage is
        /// returned. The out value is always null here. Szamol passes mindigSzamol true, so the
        /// stored AlapBer is always HaviBer.
        /// </summary>
        protected override decimal LedolgozottIdoBere(out decimal? leNEMdolgozottIdore, decimal orak = 0, bool mindigSzamol = false)
        {
            leNEMdolgozottIdore = null;
            if (!mindigSzamol)
            {
                if (szDB.KeziAlapBer != null)
                {
                    return szDB.KeziAlapBer ?? 0;
                }
            }
            return szDB.HaviBer;
        }

        /// <summary>
        /// Egységes közteher számítása
        /// </summary>
        /// <param name="NettoBer">Az adott számfejtésre vonatkozó nettó bér</param>
        private decimal EgyszerusitettKozteher(decimal NettoBer)
        {
            // Returns 0 when the person is insured in another member state, or when the mode is
            // none of the four listed.
            decimal napiKozteher = 0;
            if (szDB.MasikTagallambanBiztositott == true)
            {
                return napiKozteher;
            }
            // Daily rates are 500 for seasonal agricultural or tourism work, 1000 for casual work
            // and 3000 for film extras.
            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 || szDB.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                napiKozteher = 500;
            }
            else if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                napiKozteher = 1000;
            }
            else if (szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                napiKozteher = 3000;
            }
            // The manual day count takes precedence over the stored one. Example: casual work over
            // 4 days gives 1000 * 4 = 4000.
            return napiKozteher * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
        }

        protected override decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            if (!mindigSzamol)
            {
                // A manual day count is returned as is, truncated to a whole number, unless
                // mindigSzamol forces recalculation.
                if (szDB.KeziLedolgozottNapokSzama != null)
                {
                    return (Int32)(szDB.KeziLedolgozottNapokSzama ?? 0);
                }
            }
            Int32 nap = 0;
            // The count includes both ends and truncates fractional days. A run from the 3rd to
            // the 5th gives 2 + 1 = 3 days.
            nap = (Int32)(SzamfejtesVeg - SzamfejtesKezdet).TotalDays + 1;
            // An end date two or more days before the start would give a negative count, so it is
            // clamped to 0.
            if (nap < 0) nap = 0;
            return nap;
        }

        protected override decimal LedolgozottOrakSzama(bool mindigSzamol = false)
        {
            if (!mindigSzamol)
            {
                if (szDB.KeziLedolgozottOrakSzama != null)
                {
                    // Manual hours are truncated to whole hours by the Int32 cast.
                    return (Int32)(szDB.KeziLedolgozottOrakSzama ?? 0);
                }
            }
            decimal oraszam = 0;
            // Weekly hours are spread over a five-day week. Example: 40 weekly hours and 3 days
            // give 8 * 3 = 24. Because false is passed, a manual day count is used here even when
            // mindigSzamol is true.
            oraszam = (szDB.HETIMIDO / (decimal)5) * this.LedolgozottNapokSzama(false);
            return oraszam;
        }
 
        #region Számfejt
        /// <summary>
        /// Returns false and calculates nothing when ModositottakEAzAdatok reports the data as
        /// changed. Otherwise it runs every step and returns true.
        /// </summary>
        public override bool Szamol()
        {
            if (Szamfejtes.ModositottakEAzAdatok(this.szDB))
            {
                return false;
            }
            Adatbazis.DB.SaveDB(true, true);
            // An already set payment day is kept; only a missing one is computed.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();
            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();
            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama();
            FizetettTavolletOsszegekSzamitasa();

            szDB.FizTavolletOrakSzama = FizetettTavolletOrakSzama(out decimal tavBer, out decimal egesz, out decimal FizetettUnnepiOra);
            szDB.FizTavolletBere = tavBer.Kerekit();
            szDB.BetegSzabEllatasDija = egesz.Kerekit();
            szDB.FizUnnOra = FizetettUnnepiOra;
            SzabadsagOrak();
            // Passing true recomputes the stored days and hours from the run data, ignoring manual
            // days, though the hour count still reads manual days as noted above.
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama(true);


            szDB.AlapBer = LedolgozottIdoBere(out decimal? leAlapBerNemDolgozottIdo,mindigSzamol:true).Kerekit();
            szDB.ElteroBeosztasKulonbozet = leAlapBerNemDolgozottIdo.KerekitNull();


            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();  
            
            // Supplements calculated with the hourly-wage multiplier are skipped and keep their
            // current Osszeg; all others are recomputed before BerpotlekokBere sums them.
            foreach (SZBERPOT berPot in szDB.SZBERPOT)
            {
                if (berPot.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                {
                    continue;
                }
                berPot.Osszeg = BerpotlekOsszegKiszamitas(berPot);
            }
            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();

            szDB.OsszesBer = OsszesBer().Kerekit();
            // The four calls differ only in their flag combinations, and each result is stored
            // rounded further down.
            decimal szEnyjarKotArNemBerrejarulek = NemRendszeresJovedelem(true, false,
                false, false);
            decimal szEegbiztArNemBerrejarulek = NemRendszeresJovedelem(true,
                true, false,false);
            decimal szEnyjarBerrejarulek = NemRendszeresJovedelem(true, false,
                true, false);
            decimal szEnyjarOsszesBerrejarulek = NemRendszeresJovedelem(true,
                true, false, true);

            // The EKHO fields of every benefit item are zeroed first, including items the next
            // loop skips.
            foreach (SZEJUT szejutjuttatas in szDB.SZEJUT)
            {
                szejutjuttatas.EKHOsJovedelem = 0;
                szejutjuttatas.EKHOEGTOsszeg = 0;
                szejutjuttatas.EKHONyugdijasOssszeg = 0;
                szejutjuttatas.EKHOSZJAMaganszemelyOszeg = 0;
                szejutjuttatas.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                szejutjuttatas.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                szejutjuttatas.EKHOMunkaadoOsszeg = 0;
            }

            #region Egyéb jövedelmek számítása
            foreach (SZEJUT szejutjuttatas in szDB.SZEJUT)
            {
                // Items with a non-zero LevonhatoEUR keep their previous OSSZEG and are not
                // recalculated.
                if (szejutjuttatas.LevonhatoEUR != null
                    && szejutjuttatas.LevonhatoEUR != 0)
                {
                    continue;
                }
                szejutjuttatas.EKHOsJovedelem = 0;
                szejutjuttatas.OSSZEG = EgyebuttatasOsszegKiszamitasa(szejutjuttatas.OsszegSzamitasiMod, szejutjuttatas.JogviszonyOsszeg ?? 0);
                EgyebJuttatasKiszamitas(szejutjuttatas);
            }
            Adatbazis.DB.SaveDB(true, true);
            #endregion
            decimal EgyebJuttatasokDijaAdoAlap, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres,
                EgyebJuttatasokDijaNemAdoAlap, EgyebJuttatasokDijaKifizetendobenMegj;
            EgyebJuttatasokDija(out EgyebJuttatasokDijaAdoAlap, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres,
                out EgyebJuttatasokDijaNemAdoAlap, out EgyebJuttatasokDijaKifizetendobenMegj);

            szDB.NemRendszeresJovedelemDija = szEnyjarKotArNemBerrejarulek.Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = szEegbiztArNemBerrejarulek.Kerekit();
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = szEnyjarBerrejarulek.Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = szEnyjarOsszesBerrejarulek.Kerekit();

            szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();

            decimal OssAdAlap = OsszevontAdoalap();
            // A negative sum is clamped to zero before it is rounded and stored.
            OssAdAlap = OssAdAlap.HaNegativLegyenNulla();
            szDB.OsszevontAdoAlap = OssAdAlap.Kerekit();
            // At this point KifizetedoOsszeg holds the gross amount, and KifizetendoLevonasElott
            // keeps it before deductions reduce it.
            szDB.KifizetedoOsszeg = OsszesBruttoBer();

                KifizetendoLevonasElott = szDB.KifizetedoOsszeg;
                // The gross amount is passed in, but the flat charge is determined only by
                // employment mode and day count.
                szDB.EgyszerusitettKozteher =  EgyszerusitettKozteher(szDB.KifizetedoOsszeg??0).Kerekit();

                // Deductions are computed from the gross wage and from the gross wage less the
                // contributions charged to the individual.
                LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(),
                    KifizetendoLevonasElott);

                LevonasokDija(out decimal fa, out decimal nem);
                szDB.LevonasokDijaNemAdoAlap = nem.Kerekit();
                szDB.LevonasokDijaAdoAlap = fa.Kerekit();

                // The net payable is the gross amount less both deduction sums. Nullable
                // arithmetic leaves it null if the gross amount was null.
                szDB.KifizetedoOsszeg = ((szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap)
                    - szDB.LevonasokDijaAdoAlap).KerekitNull();


                // The four contribution amounts on non-cash benefits are returned through out
                // parameters and stored rounded.
                NemPenzbeniJutJarulek(out decimal SZJAMunkaltatoBerenKivuli,
                    out decimal EHO14MunkaltatoBerenKivuli, out decimal SZJAMunkaltatoNemBerenKivuli,
                    out decimal EHO27NemMunkaltatoNemBerenKivuli);

                szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli.Kerekit();
                szDB.EHO14MunkaltatoBerenKivuli = EHO14MunkaltatoBerenKivuli.Kerekit();
                szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli.Kerekit();
                szDB.EHO27MunkaltatoNemBerenKivuli = EHO27NemMunkaltatoNemBerenKivuli.Kerekit();
                return true;
        }

        /// <summary>
        /// A foglalkoztatási jelleg számítás
        /// </summary>
        public static string FoglModbolEgyszFoglJellegKod(string jelleg)
        {
            // Maps each of the four simplified employment modes to its simplified-employment code.
            if (jelleg == Allando.FoglalkoztatasModja.MezogazdIdeny7)
            {
                return Allando.EgyszFoglKodja.MezogazdIdeny3;
            }
            if (jelleg == Allando.FoglalkoztatasModja.TurisztIdeny8)
            {
                return Allando.EgyszFoglKodja.TurisztIdeny5;
            }
            if (jelleg == Allando.FoglalkoztatasModja.Alkalmi6)
            {
                return Allando.EgyszFoglKodja.Alkalmi6;
            }
            if (jelleg == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                return Allando.EgyszFoglKodja.FilmipariStatiszta7;
            }
            // Any other mode, including null, yields an empty string.
            return "";
        }
        #endregion
    }
}
