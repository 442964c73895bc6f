/*
 * Computes the employee-side pieces of a payroll run: wage supplements, other benefits,
 * performance pay, tax-exempt and contribution bases for apprentices and student contracts, and
 * the personal contribution with its allowances. Most instance methods read from and write to the
 * shared szDB record, so results such as OsszesBer depend on fields like BerpotlekokBere and
 * TeljesitmenyBer being filled in before the call. The static helpers take a SZAMFEJT and query
 * the database for the other computations of the same legal relationship to count overtime and
 * find the working-time frame.
 */
using ClassExtensions;
using log4net;
using System;
using System.Linq;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Writes the amount into szb.Osszeg as a side effect and returns it, or 0 when it is null.
        /// An unrecognised mode only logs, so whatever Osszeg already held is returned. In mode 2,
        /// with Mertek 100000, 20 personal work and holiday days and 10 worked days, the result is
        /// 50000.
        /// </summary>
        public decimal BerpotlekOsszegKiszamitas(SZBERPOT szb)
        {
            if (szb == null)
                return 0;
            if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.FixOsszeg1)
            {
                szb.Osszeg = szb.Mertek;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.HaviOsszegNapArany2)
            {
                szb.Osszeg = szb.Mertek / szDB.MunkaEsUnnepnapokSzamaSzemelyes * LedolgozottNapokSzama(false);
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Szazalek3)
            {
                // The alapber out value is not used. Only the pay for time worked is the
                // percentage base, so 200000 at Mertek 15 gives 30000.
                var br=LedolgozottIdoBere(out decimal? alapber);
                szb.Osszeg = br*szb.Mertek/100;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
            {
                // A manual hourly rate overrides the stored one, and Szorzo is a percentage: 10
                // hours at 1500 with Szorzo 50 gives 7500. If any operand is null, Osszeg becomes
                // null and the method returns 0.
                szb.Osszeg = szb.ORA * (szb.KeziOraber ?? szb.ORABER) * szb.Szorzo / 100;
            }
            else if (szb.SzamitasoMod == Allando.BerpotlekSzamitasModja.Napiosszeg5)
            {
                szb.Osszeg = szb.Mertek * LedolgozottNapokSzama(false);
            }
            else
            {
                log.DebugFormat("Nem ertelmezheto berpotlek szamitasi mod:{0}", szb.SzamitasoMod);
            }
            return szb.Osszeg??0;
        }

        /// <summary>
        /// Mod picks how alap is read. Null, empty or "-" means a fixed amount. "%" means a
        /// percentage of OsszesBer. "!" means a percentage of a wider base that adds sick pay,
        /// sick-leave correction and non-regular income. Any other value only logs and returns 0.
        /// For example, alap 10 with "%" and OsszesBer 300000 gives 30000.
        /// </summary>
        public override decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap)
        {
            decimal ret = 0;
            if (Mod == null || Mod == "" || Mod=="-")
            {
                ret = alap;
            }
            else if (Mod == "%")
            {
                ret = alap / 100 * OsszesBer();
            }
            else if (Mod == "!")
            {
                // The all-false flags leave out severance pay and apply no other filter to
                // non-regular income.
                ret = alap / 100 * (OsszesBer() + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + NemRendszeresJovedelem(false, false, false, false));
            }
            else
            {
                log.DebugFormat("hibas egyeb juttatas !% parameter {0}", Mod);
            }
            return ret;
        }

        /// <summary>
        /// With a performance percentage set, only the part above 100% is paid on the base wage
        /// (manual base first). So 120% on 300000 gives 60000, and a value below 100 gives a
        /// negative amount. With 0, the stored TeljesitmenyBer is returned. OsszesBer reads
        /// szDB.TeljesitmenyBer directly, not this method.
        /// </summary>
        public decimal TeljesitmenyBere()
        {
            decimal ret = 0;
            if (szDB.TeljesitmenySzazalek != 0)
            {
                decimal rest= (szDB.TeljesitmenySzazalek - 100) / 100;
                ret = rest*(szDB.KeziAlapBer??szDB.AlapBer);
            }
            else
            {
                ret = szDB.TeljesitmenyBer;
            }
            return ret;
        }

        /// <summary>
        /// Returns 0 unless szDB.OsztonDijas is set. Otherwise the fixed monthly amount is scaled
        /// by the calendar-day ratio, capped at adoalap, and then rounded with Kerekit.
        /// </summary>
        private decimal OsztondijasKevezmeny(decimal adoalap)
        {
            decimal jkedv = 0;

            if (!szDB.OsztonDijas)
                return jkedv;

            jkedv = 101500 * NaptariNapAranyHonap();

            jkedv = Math.Min(adoalap, jkedv);

            jkedv = jkedv.Kerekit();
            return jkedv;
        }

        /// <summary>
        /// Adds up already stored values only: the base wage (manual override first), paid absence
        /// pay, performance pay and supplement pay.
        /// </summary>
        protected override decimal OsszesBer()
        {
            return (szDB.KeziAlapBer??szDB.AlapBer) + szDB.FizTavolletBere + szDB.TeljesitmenyBer + szDB.BerpotlekokBere;
        }

        /// <summary>
        /// Each flag narrows the sum. Severance is counted only when VegkielegitestBeleszamol is
        /// true, and each Csak flag keeps only items that are pension-liable,
        /// health-insurance-liable or bonus-type. A manual amount is preferred per item, and when
        /// nothing matches the result is 0.
        /// </summary>
        protected decimal NemRendszeresJovedelem(bool VegkielegitestBeleszamol = true, bool CsakNyugJarulekKoteles = false, bool CsakEgBiztJarulekKoteles = false, bool CsakJutalomJellegu = false)
        {
            decimal ret = 0;
            ret = szDB.SZNEMREND.Where(n => (n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6 || VegkielegitestBeleszamol) 
            && (n.NyugdijJarulekKoteles || !CsakNyugJarulekKoteles)
            && (n.EgBiztJarulekKoteles || !CsakEgBiztJarulekKoteles)
            && (n.NEMRJELL == Allando.NemRendszJelleg.Jutalom1 || !CsakJutalomJellegu)).Sum(n => n.KeziOsszeg ?? (decimal?)n.OSSZEG) ?? 0;
            return ret;
        }

        /// <summary>
        /// True when at least one entry exists in SZTBEL.
        /// </summary>
        public bool VanTBEllatasSzamfejtve()
        {
            return szDB.SZTBEL.FirstOrDefault() != null;
        }

        /// <summary>
        /// Applies only to a differing working-time arrangement with a positive frame length, and
        /// only once the computation start has reached the frame start. diff is MonthDifference
        /// plus one, so the current month closes a frame whenever diff is a multiple of KERETHO.
        /// The last working period also counts as a frame end.
        /// </summary>
        public bool KerethoVegeVagyKilep()
        {
            if (szDB.ELTEROMUNK==true && szDB.KERETHO > 0)
            {
                DateTime mkezd = szDB.MunkKeretKezdete ?? Allando.EvElsoNapja;
                if (szamfejtesKezdet >= mkezd)
                {
                    int diff = Segedeszkoz.MonthDifference(szamfejtesKezdet, mkezd) + 1;
                    if (diff % szDB.KERETHO == 0)
                    {
                        return true;
                    }
                    if (MostUtolsoMunkakap())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the start forward by whole frames while the computation start lies more than
        /// KERETHO months past it, which yields the frame containing the computation. Returns null
        /// when there is no frame. The KERETHO &gt; 0 check keeps the loop from running forever.
        /// </summary>
        public static DateTime? MunkaidokeretKezdete(SZAMFEJT sz)
        {
            if (sz.ELTEROMUNK == true && sz.KERETHO > 0)
            {
                DateTime ret = sz.MunkKeretKezdete ?? Allando.EvElsoNapja;

                while (Segedeszkoz.MonthDifference(sz.SzamfejtesKezdet, ret) + 1 > sz.KERETHO)
                {
                    ret = ret.AddMonths(sz.KERETHO ?? 0);
                }
                return ret;
            }
            return null;
        }
        /// <summary>
        /// Sums the hours of overtime-type supplements over all current computations of the
        /// relationship in sz.IDOSZAK alone.
        /// </summary>
        public static decimal BerpotlekTulorakSzama(SZAMFEJT sz)
        {
            decimal mtulora = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, sz.IDOSZAK, sz.IDOSZAK)
                .SelectMany(szb => szb.SZBERPOT)
                .Where(p => p.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1)
                .Sum(p => p.ORA) ?? 0;
            return mtulora;
        }

        /// <summary>
        /// Clamps the range to the payroll year and to no earlier than the entry date. It then
        /// saves pending changes so the queries below see them. Possible hours are summed per
        /// working-time segment as company workdays times weekly hours / 5. The result is worked
        /// minus possible hours: 20 workdays at 40 weekly hours give 160 possible, and 170 worked
        /// returns 10.
        /// </summary>
        public static decimal TulorakSzama(DateTime kezdet, DateTime vege, out decimal lehetesegesMunkorak, out decimal ledolgozottMunkorak, out decimal marSzamfejtettTulorak, bool kellSzamfejtettTulora, SZAMFEJT sz)
        {
            short idoszak = sz.IDOSZAK;
            if (vege.Year > Globalis.SzamfejtesiEvInt)
                vege = Allando.EvUtolsoNapja;
            if (kezdet.Year < Globalis.SzamfejtesiEvInt)
                kezdet = Allando.EvElsoNapja;
            kezdet=kezdet.Kesobbi(sz.Belepes);
            Adatbazis.DB.SaveDB(true);
            lehetesegesMunkorak = 0;
            var mah = Segedeszkoz.OsszefuzMunkaido(sz.JOGVISZONY, kezdet, vege);
            foreach (var ah in mah)
            {
                lehetesegesMunkorak += MunkanapokSzamaCegesNaptarbol(ah.Kezdet, ah.Veg, false) * (ah.Ertek / 5);
            }
                // Worked hours cover the months from kezdet's month to idoszak. Each computation
                // adds worked, paid-absence, paid-holiday and paid no-earnings hours. It also adds
                // a daily-hour equivalent (HETIMIDO / 5) for unpaid days that are workdays and for
                // holidays in an hourly-paid exemption period.
                ledolgozottMunkorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, idoszak)
                .Sum(k => (k.KeziLedolgozottOrakSzama ?? k.LedolgozottOrakSzama) + k.FizTavolletOrakSzama + (k.KeziFizUnnOra ?? k.FizUnnOra ?? 0) + (k.KeziFizKereseptelenTavolOra ?? k.FizKereseptelenTavolOra ?? 0) + k.NemFizTavNapokAmiMunkanapSzemelyesNaptarban * k.HETIMIDO / 5 + (k.FelmentesiIdoreEsoUnnepnapokOraberesnek ?? 0) * k.HETIMIDO / 5) ?? 0;
            if (kellSzamfejtettTulora)
            {
                // Uses the same overtime filter as BerpotlekTulorakSzama, but over the month range
                // instead of one period.
                marSzamfejtettTulorak = Adatbazis.DB.AktualisSzamfejtesekJogviszony(sz.JOGVISZONY.JOGAZON, (short)kezdet.Month, idoszak)
                .SelectMany(szb => szb.SZBERPOT)
                .Where(p => p.POTLEK.POTLJELL == Allando.BerpotlekJelleg.Tulora1)
                .Sum(p => p.ORA) ?? 0;
            }
            else
            {
                marSzamfejtettTulorak = 0;
            }
            return ledolgozottMunkorak - lehetesegesMunkorak;
        }

        /// <summary>
        /// Returns 0 unless the employee has a student contract. Otherwise it returns adoalap up to
        /// a fixed ceiling, with no day-based proration, unlike OsztondijasKevezmeny.
        /// </summary>
        private decimal HallgatoiMunkSzerzAdomentesOsszegSZJA(decimal adoalap)
        {
            decimal tallg = 0;

            if (!szDB.HallgatoiMunkaszerzodes)
                return tallg;

            if (adoalap <= 101500)
            {
                tallg = adoalap;
            }
            else
            {
                tallg = 101500;
            }

            return tallg;
        }

        /// <summary>
        /// In the MasodikFelevtol2 payment mode the whole income is exempt. Otherwise a fixed
        /// monthly amount is scaled by the training-time category (Mentes_12_2 gives 15225 * 1.2 =
        /// 18270). It is then prorated for a partial month and capped at the income.
        /// </summary>
        private decimal SzakmunkasTanuloAdomentesOsszeg(decimal Jovedelem)
        {
            decimal tsz = 0;
            if (!SzakmunkasTanulo())
                return tsz;

            if (szDB.SzakmTanJarulekFizMod == Allando.SzakmunkasTanJarulekFiz.MasodikFelevtol2)
            {
                tsz = Jovedelem;
            }
            else
            {
                tsz = 15225;
                if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_13_1)
                {
                    tsz *= 1.3M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_12_2)
                {
                    tsz *= 1.2M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_11_3)
                {
                    tsz *= 1.1M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_10_4)
                {
                    tsz *= 1.0M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_09_5)
                {
                    tsz *= 0.9M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_08_6)
                {
                    tsz *= 0.8M;
                }
                else if (szDB.SzakmunkasTanuloKepzseiIdeje == Allando.SzakmunkasTanKikepIdeje.Mentes_07_7)
                {
                    tsz *= 0.7M;
                }
                // For a partial month the amount is scaled by worked days over company workdays:
                // 18270 at 10 of 20 days gives 9135.
                if (!TeljesHonap())
                {
                    tsz = tsz * LedolgozottNapokSzama(false) / szDB.MunkanapokSzamaCeges;
                }

                if (tsz > Jovedelem)
                {
                    tsz = Jovedelem;
                }
            }
            return tsz;
        }
        /// <summary>
        /// True when the computation is flagged for EKHO, or when the other benefits carry a
        /// nonzero EKHO income total.
        /// </summary>
        public static bool VanEKHOSzerintAdozoResz(SZAMFEJT sz)
        {
            if (sz.EKHOSzerintAdozik || sz.SZEJUT.Sum(s => s.EKHOsJovedelem) != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the whole SZJA base, but only for apprentices in the NemBiztositott3 mode.
        /// EHO27SzakmunkasTanulo applies 27% to this same base.
        /// </summary>
        private decimal EHO27SzakmunkasTanuloAlap(decimal SZJAAlap)
        {
            decimal tsz = 0;
            if (!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                return tsz;

            tsz = SZJAAlap;
            return tsz;
        }

        private decimal EHO27SzakmunkasTanulo(decimal SZJAAlap)
        {
            decimal tsz = 0;
            // Like the base, this applies 27% only to apprentices whose
            // SzakmTanJarulekFizMod is NemBiztositott3.
            if (!SzakmunkasTanulo() || szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3)
                return tsz;

            tsz = SZJAAlap * 27 / 100;
            return tsz;
        }

        /// <summary>
        /// For student contracts only, this returns the non-exempt base passed in.
        /// EHO27HallgatoiSzerz below takes 27% of it; 50000 gives 13500.
        /// </summary>
        private decimal EHO27HallgatoiSzerzAlap(decimal SZJAAlapNemAdomentes)
        {
            decimal talg = 0;

            if (!szDB.HallgatoiMunkaszerzodes)
                return talg;

            talg = SZJAAlapNemAdomentes;

            return talg;
        }

        private decimal EHO27HallgatoiSzerz(decimal SZJAAlapNemAdomentes)
        {
            decimal talg = 0;

            if (!szDB.HallgatoiMunkaszerzodes)
                return talg;

            talg = SZJAAlapNemAdomentes * 27 / 100;

            return talg;
        }

        /// <summary>
        /// A null base result is returned unchanged. Otherwise the gross base is total wage, plus
        /// non-regular income without severance, plus other benefits in Osszevon1 mode (manual tax
        /// base first). The first four allowance checks always run, and the last two run only if
        /// none of them applied. More than one hit is only logged, and the final Kedvezmeny is
        /// subtracted either way.
        /// </summary>
        protected override decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            var kiva = base.KIVASzemelyes(out Alap, out Kedvezmeny, NyugdijJarulekAlap, TermEgbiztAlap);

            if (kiva == null)
                return kiva;

            var egyebBer = szDB.SZNEMREND.Where(n => n.NEMRJELL != Allando.NemRendszJelleg.Vegkielegites6).Sum(n => n.KeziOsszeg ?? n.OSSZEG);
            var kivaJoAlap = szDB.SZEJUT.Where(n => n.OsszegSzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(n => n.KeziAdoAlap ?? n.AdoAlap);
            var BruttoAlap = OsszesBer() + egyebBer + kivaJoAlap;
            int kedvdb = 0;
            if (KIVA_Alatt25Palyakezdo(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (KIVA_TartosAllaskeresoKedv(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (KIVA_GyedetKovetoKedv(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (KIVA_GyedetKoveto3GYKedv(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (kedvdb < 1 && KIVA_Alatt25Felett55Kedv(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (kedvdb < 1 && KIVA_SzakkepzetsegetNemIgenyloKedv(ref Kedvezmeny, BruttoAlap))
            {
                kedvdb++;
            }
            if (kedvdb > 1)
            {
                log.Error("Egymást kizáró szakképzési hozzájárulási kedvezmények igénybevétele!");
            }


            return kiva - (Kedvezmeny ?? 0);
        }

        /// <summary>
        /// Applies only when the flag is set, the started-year age is at most 25, and at most 2
        /// started years have passed since the allowance date (or the entry date). The cap of
        /// 100000 is scaled by HetiMunkaidoAranyosit() / 40, so 20 gives 50000. On a gross of 80000
        /// the allowance is then 16% of 50000, which is 8000. Both the base and the amount are
        /// stored in szDB.
        /// </summary>
        private bool KIVA_Alatt25Palyakezdo(ref decimal? Kedvezmeny, decimal BruttoAlap)
        {
            if (!szDB.Alatt25PalyakezdoKedv)
                return false;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, SzamfejtesKezdet) > 25)
                return false;

            if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.Alatt25PalyakezdoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
                return false;

            decimal KIVAAlatt25PalyakezdoKedvAlap = 100000;

            KIVAAlatt25PalyakezdoKedvAlap = KIVAAlatt25PalyakezdoKedvAlap * HetiMunkaidoAranyosit() / 40;
            Kedvezmeny = (Math.Min(BruttoAlap, KIVAAlatt25PalyakezdoKedvAlap) * 16 / 100).Kerekit();
            szDB.KIVAKedvAlap = Math.Min(BruttoAlap, KIVAAlatt25PalyakezdoKedvAlap).Kerekit();
            szDB.KIVAAlatt25PalyakezdoKedvOsszeg = Kedvezmeny;
            return true;
        }

    }
}
