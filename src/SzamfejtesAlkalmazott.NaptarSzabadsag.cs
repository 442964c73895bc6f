/*
 * Works on the current payroll record szDB of one employment, with its period bounds
 * (szamfejtesKezdet/szamfejtesVeg, also read through SzamfejtesKezdet/SzamfejtesVeg) and month
 * number honap. UnnepnapokNaptarbolFizetettTavolletbe rebuilds the paid absence rows coded
 * Munkaszuneti_nap from the "U" marks in the record's calendar. UjSzamfejtesAdatokMasolasa fills a
 * new record from the employment: cost centre, a long-absence row, supplements, other benefits,
 * deductions and JOGTBELL rows. The remaining methods count days in the company calendar and
 * derive leave balances, an average of earlier months and the supplement total, and the first two
 * persist through DB.SaveDB.
 */
using static Ber.Adatbazis;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Records with FOGMOD Alkalmi6 or FilmipariStatiszta9, and HOKOZI records, are left
        /// untouched. Old rows are deleted, saved and the paid-absence calendar refreshed before
        /// the scan, because the scan reads FizetettTavolletNaptar to find free days.
        /// </summary>
        public void UnnepnapokNaptarbolFizetettTavolletbe()
        {
            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6 || szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
            {
                return;
            }
            if (szDB.HOKOZI == true)
            {
                return;
            }
            List<SZTAVOL> rendek = szDB.SZTAVOL.Where(sz => sz.TAVOKAZ == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap).ToList();
            foreach (var rend in rendek.ToList())
            {
                DB.DbForintBer.SZTAVOL.DeleteObject(rend);
            }
            DB.SaveDB(true, true);
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            // A run opens on the first "U" day that has no unpaid or paid absence entry and lies
            // outside the long-absence period. It closes on the next day that fails the "U" and
            // empty test, giving a row from hanyasTol to d - 1. Example: "U" on days 24–26 only
            // gives TOL 24, IG 26. A day inside the long-absence period only prevents a run from
            // opening and does not close one that is already open.
            bool napokSzámolása = false;
            short hanyasTol = 0;
            for (short d = (short)SzamfejtesKezdet.Day; d <= (short)SzamfejtesVeg.Day; d++)
            {
                if (szDB.NAPTAR[d - 1].ToString() == "U"
                    && NemFizetettTavolletNaptar.Napok[d - 1] == "" && FizetettTavolletNaptar.Napok[d - 1] == "")
                {
                    if (
                        (
                            szDB.HuzamosTavolletOk == null || !Segedeszkoz.VanAtfedesazIdoszakokKozott
                            (
                            szDB.HuzamosTavolletKezdet, szDB.HuzamosTavolletVeg, new DateTime(Globalis.SzamfejtesiEvInt, (int)honap, d), new DateTime(Globalis.SzamfejtesiEvInt, (int)honap, d)
                            )
                        )
                        && napokSzámolása == false)
                    {
                        napokSzámolása = true;
                        hanyasTol = d;
                    }
                }
                else
                {
                    if (napokSzámolása == true)
                    {
                        napokSzámolása = false;
                        SZTAVOL sz = new SZTAVOL();
                        szDB.SZTAVOL.Add(sz);
                        sz.TOL = hanyasTol;
                        sz.IG = (short)(d - 1);
                        sz.TAVOKAZ = (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap;
                        // Days come from MunkaEsUnnepnapokSzamaTavollethez over TOL..IG, hours are
                        // those days times NapiMunkaido(), and the amount is TavolletiDij for
                        // those days with this absence code.
                        sz.NapokSzama = (decimal)MunkaEsUnnepnapokSzamaTavollethez((int)(sz.TOL ?? 0), (int)(sz.IG ?? 0), sz.TAVOKAZ);
                        sz.OrakSzama = (sz.NapokSzama * NapiMunkaido());
                        sz.OSSZEG = TavolletiDij(sz.NapokSzama, null, sz.TAVOKAZ);
                        sz.FIZETETT = true;
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }
            }
            // A run still open after the loop reaches the period's last day, so it is closed here
            // with IG set to SzamfejtesVeg.Day.
            if (napokSzámolása == true)
            {
                napokSzámolása = false;
                SZTAVOL sz = new SZTAVOL();
                szDB.SZTAVOL.Add(sz);
                sz.TOL = hanyasTol;
                sz.IG = (short)(SzamfejtesVeg.Day);
                sz.TAVOKAZ = (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap;
                sz.NapokSzama = (decimal)MunkaEsUnnepnapokSzamaTavollethez((int)(sz.TOL ?? 0), (int)(sz.IG ?? 0), sz.TAVOKAZ);
                sz.OrakSzama = (sz.NapokSzama * NapiMunkaido());
                sz.OSSZEG = TavolletiDij(sz.NapokSzama, null, sz.TAVOKAZ);
                sz.FIZETETT = true;
                sz.MODDATE = DateTime.Now;
                sz.MODNEV = Globalis.Felhasznalo.Nev;
            }
            // The second refresh runs after the new rows are added, so the paid-absence calendar
            // includes them before the save.
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            DB.SaveDB(true, true);
        }
        /// <summary>
        /// Only non-HOKOZI records get data copied; HOKOZI records are only saved. The cost centre
        /// is copied unless the company's KELLKTG is Nincs1. When NullasHonap is true the method
        /// returns right after that copy, without reaching SaveDB.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (szDB.HOKOZI == false)
            {
                if (DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                {
                    szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
                }

                if (NullasHonap() == true)
                {
                    return;
                }

                // The long-absence interval is clipped to the period: the later of the two starts
                // and the earlier of the two ends, using the period end if the absence is
                // open-ended. Example: absence from 10 March with no end, period 1–31 March, gives
                // TOL 10, IG 31. No row is added when the clipped range falls outside the period.
                if (szDB.HuzamosTavolletOk != null && szDB.HuzamosTavolletKezdet != null)
                {
                    DateTime tol = (szamfejtesKezdet > (DateTime)szDB.HuzamosTavolletKezdet ? szamfejtesKezdet : (DateTime)szDB.HuzamosTavolletKezdet);
                    DateTime ig = szamfejtesVeg;
                    if (szDB.HuzamosTavolletVeg != null)
                    {
                        ig = (szamfejtesVeg < (DateTime)szDB.HuzamosTavolletVeg ? szamfejtesVeg : (DateTime)szDB.HuzamosTavolletVeg);
                    }
                    if (ig >= szamfejtesKezdet && tol <= szamfejtesVeg)
                    {
                        SZTAVOL sz = new SZTAVOL();
                        szDB.SZTAVOL.Add(sz);
                        sz.TOL = (short)tol.Day;
                        sz.IG = (short)ig.Day;
                        sz.TAVOKAZ = (int)szDB.HuzamosTavolletOk;
                        sz.NapokSzama = (decimal)NapokSzamaNemFizetettTavollethez((int)(sz.TOL ?? 0), (int)(sz.IG ?? 0));
                        sz.FIZETETT = false;
                        sz.MODDATE = DateTime.Now;
                        sz.MODNEV = Globalis.Felhasznalo.Nev;
                    }
                }

                // Supplements with the highest TULORABA value are copied first. For
                // OrazberSzorzo4, POTMERT is stored as hours, and the hourly rate comes from
                // OraberBerpotlekhoz with Szorzo, or 1 if Szorzo is null. For every other mode,
                // POTMERT becomes Mertek. A null TAVDIJBA falls back to the parsed NemSzamit0
                // value. BerpotlekOsszegKiszamitas then sets the amount.
                foreach (JOGPOTLEK jp in szDB.JOGVISZONY.JOGPOTLEK.OrderByDescending(sz => sz.POTLEK.TULORABA))
                {
                    SZBERPOT sz = new SZBERPOT();
                    szDB.SZBERPOT.Add(sz);
                    sz.POTAZON = jp.POTAZON;
                    sz.TulorabaSzamit = jp.POTLEK.TULORABA;
                    sz.SzamitasoMod = jp.POTLEK.POTMOD;
                    sz.TavolletiDijbaSzamit = jp.POTLEK.TAVDIJBA ?? int.Parse(Allando.BerpotlekTavolletTipus.NemSzamit0);
                    sz.Szorzo = jp.POTLEK.POTSZORZO;
                    sz.Tulora100AlattAltMunkarend = jp.POTLEK.Tulora100AlattAltMunkarend;
                    if (jp.POTLEK.POTMOD != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    {
                        sz.Mertek = jp.POTMERT;
                    }
                    else
                    {
                        sz.ORABER = OraberBerpotlekhoz(sz.Szorzo ?? 1, sz.Tulora100AlattAltMunkarend);
                        sz.ORA = jp.POTMERT;
                    }
                    BerpotlekOsszegKiszamitas(sz);
                    sz.MODDATE = DateTime.Now;
                    sz.MODNEV = Globalis.Felhasznalo.Nev;
                }
                // Each employment benefit, deduction and JOGTBELL row gets a new record row,
                // filled by its copy helper.
                foreach (JOGEJUT je in szDB.JOGVISZONY.JOGEJUT)
                {
                    SZEJUT sz = new SZEJUT();
                    szDB.SZEJUT.Add(sz);
                    Szamfejtes.MasolEgyebJutJog2Szamf(je, ref sz);
                }
                foreach (JOGLEVON jl in szDB.JOGVISZONY.JOGLEVON)
                {
                    SZLEVON sz = new SZLEVON();
                    szDB.SZLEVON.Add(sz);
                    Szamfejtes.MasolLevonasJog2Szamf(jl, ref sz, true);
                }
                foreach (JOGTBELL jl in szDB.JOGVISZONY.JOGTBELL)
                {
                    SZTBEL sz = new SZTBEL();
                    szDB.SZTBEL.Add(sz);
                    MasolTBEllJog2Szamf(jl, ref sz);
                }

            }
            DB.SaveDB(true, true);
        }

        /// <summary>
        /// Returns 0 when tol is outside the year, when ig is before the year start or after the
        /// same day one year after the year end, or when tol &gt; ig. Days up to the year end are
        /// read from the company calendar of SzamfejtesiEvInt. The twelve month strings are
        /// concatenated and stripped of "\0" so that day-of-year i maps to index i - 1. Days marked
        /// Munkanap_M are counted, plus Munkaszuneti_U days when UnnepnapIsKell is set.
        /// </summary>
        public static int MunkanapokSzamaCegesNaptarbol(DateTime tol, DateTime ig, bool UnnepnapIsKell = false)
        {
            if (tol > Allando.EvUtolsoNapja || tol < Allando.EvElsoNapja || ig > Allando.EvUtolsoNapja.AddYears(1) || ig < Allando.EvElsoNapja)
            {
                return 0;
            }
            if (tol > ig)
            {
                return 0;
            }
            string napok = "";
            napok = napok ?? "";
            for (int h = 1; h <= 12; h++)
            {
                napok += NaptarForm.NaptarStringbe(DB.vallalat.NAPTAR.FirstOrDefault(
                            sz => sz.EVSZAM == (short?)Globalis.SzamfejtesiEvInt && sz.HONAP == (short?)h
                            ));
            }
            napok = napok.Replace("\0", "");
            int ret = 0;
            DateTime igDateTime = ig;
            if (igDateTime > Allando.EvUtolsoNapja)
            {
                igDateTime = Allando.EvUtolsoNapja;
            }
            for (int i = tol.DayOfYear; i <= igDateTime.DayOfYear; i++)
            {
                if ((napok[i - 1]).ToString() == Allando.NaptarTipus.Munkanap_M)
                {
                    ret = ret + 1;
                }
                if (UnnepnapIsKell == true)
                {
                    if (napok[i - 1].ToString() == Allando.NaptarTipus.Munkaszuneti_U)
                    {
                        ret = ret + 1;
                    }
                }
            }
            // Days after the year end have no calendar, so they are counted by weekday, skipping
            // Saturdays, Sundays, 1 January and 15 March. Example: ig = 5 January of the next
            // year, with 2–5 January falling Monday to Thursday, adds 4.
            if (ig > Allando.EvUtolsoNapja)
            {
                for (int i = Allando.EvElsoNapja.AddYears(1).DayOfYear; i <= ig.DayOfYear; i++)
                {
                    DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt + 1, 1, 1).AddDays(i - 1);
                    if (datum == new DateTime(Globalis.SzamfejtesiEvInt + 1, 1, 1)) { continue; }
                    if (datum == new DateTime(Globalis.SzamfejtesiEvInt + 1, 3, 15)) { continue; }
                    if (datum.DayOfWeek == DayOfWeek.Saturday || ((int)datum.DayOfWeek) == 0) { continue; }
                    ret = ret + 1;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns false with all outputs zero unless the current month holds exemption days. The
        /// start day is the last working day, or the exit when that is null. If it is before the
        /// period, the period start is used instead. Otherwise the day after it is used, and
        /// osszeNapok counts from the day after the last working day to the exit. Both counts
        /// include Munkaszuneti_U days only when OraBer &gt; 0.
        /// </summary>
        private bool FelmentesiIdoJogviszonybol(out int targyhoNapok, out int osszeNapok, out short tol, out short ig)
        {
            targyhoNapok = 0;
            osszeNapok = 0;
            tol = 0;
            ig = 0;
            // No exit, or an exit before the period, means no notice-exemption time falls in this month.
            if (szDB.Kilepes == null || szDB.Kilepes < szamfejtesKezdet)
            {
                return false;
            }
            DateTime felmondasiNap = szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue;
            if (felmondasiNap < szamfejtesKezdet)
            {
                felmondasiNap = szamfejtesKezdet;
            }
            else
            {
                felmondasiNap = felmondasiNap.AddDays(1);
                osszeNapok = MunkanapokSzamaCegesNaptarbol((szDB.UtolsoMunkanap ?? DateTime.MinValue).AddDays(1), (szDB.Kilepes ?? DateTime.MinValue), szDB.OraBer > 0);
            }

            targyhoNapok = MunkanapokSzamaCegesNaptarbol(felmondasiNap, szamfejtesVeg, szDB.OraBer > 0);
            // A last working day on the month's end gives true with tol and ig left at 0, although
            // targyhoNapok is already set.
            if ((szDB.UtolsoMunkanap ?? DateTime.MinValue) == Segedeszkoz.HonapVege(honap))
            {
                tol = 0;
                ig = 0;
                return true;
            }
            // An exemption starting after the period (with no last working day: the day after
            // the exit) has no days in this month.
            if (felmondasiNap > szamfejtesVeg)
            {
                return false;
            }
            // Otherwise the range runs from the start day to the period end, and it holds when
            // this month has the last working day or any counted day.
            tol = (short)felmondasiNap.Day;
            ig = (short)szamfejtesVeg.Day;
            return MostUtolsoMunkakap() || targyhoNapok > 0;
        }

        /// <summary>
        /// Passes the employment's leave fields with the entry and exit dates to
        /// Segedeszkoz.IdoaranyosSzabadsag and converts the result to decimal.
        /// </summary>
        private decimal KivehetoSzabadsagJogviszonybol()
        {
            return (decimal)Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY.SZEMELY, (int?)szDB.JOGVISZONY.ALAPSZAB, (int?)szDB.JOGVISZONY.SZABGYER, szDB.JOGVISZONY.SzabadsagEgyebAranyositando, (int?)szDB.JOGVISZONY.SZABELEV, (int?)szDB.JOGVISZONY.SZABEGY, szDB.Belepes, szDB.Kilepes);
        }

        /// <summary>
        /// True only when both dates are set, the last working day is before the period start and
        /// the exit is after it.
        /// </summary>
        private bool NullasHonap()
        {
            if (szDB.Kilepes != null && szDB.UtolsoMunkanap != null && szDB.UtolsoMunkanap < SzamfejtesKezdet && szDB.Kilepes > SzamfejtesKezdet)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Requires an exit date, then tests the last working day, or the exit if that is null,
        /// against the period bounds inclusively.
        /// </summary>
        public bool MostUtolsoMunkakap()
        {
            if (szDB.Kilepes != null && (szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue) >= SzamfejtesKezdet && (szDB.UtolsoMunkanap ?? szDB.Kilepes ?? DateTime.MinValue) <= SzamfejtesVeg)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Balance = OsszesLehetsegesSzabadsag − (paid Fizetett_szab rows + earlier taken) +
        /// (TulvettSzabadsag7 days + earlier over-taken) − (SzabadsagMegv5 days + earlier
        /// redeemed). Example: 20 − (3 + 5) + 1 − 2 = 11. Null NAPOK sums count as 0.
        /// </summary>
        public decimal FelhasznalhatoSzabadsag()
        {
            IEnumerable<SZTAVOL> fizSzabTav = szDB.SZTAVOL.Where(ek => (ek.FIZETETT == true) && ek.TAVOKAZ == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Fizetett_szab);
            decimal ment =  new decimal(0);
            foreach (SZTAVOL sor in fizSzabTav)
            {
                ment = ment + sor.NapokSzama;
            }
            ment = ment + szDB.ElozolegKivettSzabadsagNapok;
            decimal tulvettSzaba = szDB.SZNEMREND.Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(sz => sz.NAPOK) ?? 0;
            tulvettSzaba = tulvettSzaba + szDB.ElozolegTulvettSzabadsagNapok;
            decimal megvTulvettSzaba = szDB.SZNEMREND.Where(sz => sz.NEMRJELL == Allando.NemRendszJelleg.SzabadsagMegv5).Sum(sz => sz.NAPOK)??0;
            megvTulvettSzaba = megvTulvettSzaba + szDB.ElozolegMegvaltottSzabadsagNapok;
            return szDB.OsszesLehetsegesSzabadsag - ment + tulvettSzaba - megvTulvettSzaba;
        }
        /// <summary>
        /// Takes up to four earlier months of the same year, counting down from honap − 1; for
        /// honap 6 these are 5, 4, 3 and 2, and for honap 1 none, giving 0. The sum of
        /// TeljesitmenyBer over current non-HOKOZI records of this employment is divided by the
        /// number of listed months, so a month with no record counts as zero.
        /// </summary>
        private decimal KozfoglalkoztatottAtlagHaviTeljesitmenyber()
        {
            decimal ret = new decimal(0);
            List<int> honapok = new List<int>();
            for (int i = honap - 1; i > 0; i--)
            {
                if (honapok.Count >= 4) { break; }
                {
                    honapok.Add(i);
                }
            }
            if (honapok.Count != 0)
            {
                ret = DB.DbForintBer.SZAMFEJT.Where(s => s.JOGAZON == szDB.JOGAZON && s.AKTUALIS == true && s.HOKOZI == false && honapok.Contains((int)s.IDOSZAK)).Sum(s => (decimal?)s.TeljesitmenyBer) ?? 0;
                ret = ret / honapok.Count;
            }
            return ret;
        }
        /// <summary>
        /// True only when the period starts on the first and ends on the last day of month honap.
        /// </summary>
        private bool TeljesHonap()
        {
            if ((szamfejtesKezdet != Segedeszkoz.HonapEleje(honap)) || (szamfejtesVeg != Segedeszkoz.HonapVege(honap)))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// The yearly base is 15 days, or 10 for SzakmunkasTanulo3, scaled by the share of the year
        /// from entry to 31 December and rounded by Kerekit. Paid Betegszabadsag rows, earlier
        /// taken days, days carried in from the employment (null as 0, truncated to int) and both
        /// correction values are subtracted. No lower bound is applied, so the result can be
        /// negative.
        /// </summary>
        public decimal FelhasznalhatoBetegszabadsag()
        {
            decimal ret = 0;
            if (szDB.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ret = Segedeszkoz.Kerekit(15 * Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, Segedeszkoz.HonapVege(12)));
            }
            else
            {
                ret = Segedeszkoz.Kerekit(10 * Segedeszkoz.NaptariNapAranyEv(szDB.Belepes, Segedeszkoz.HonapVege(12)));
            }
            IEnumerable<SZTAVOL> betegSzabTav = szDB.SZTAVOL.Where(ek => (ek.FIZETETT == true) && ek.TAVOKAZ == (int)Allando.TavolletTipus.Betegszabadsag);
            decimal ment = new decimal(0);
            foreach (SZTAVOL sor in betegSzabTav)
            {
                ment = ment + sor.NapokSzama;
            }
            ment = ment + szDB.ElozolegKivettBetegszabadsagNapok + (int)(szDB.JOGVISZONY.HozottElozolegKivettBetegszabadsagNapok??0);
            ret = ret - ment - szDB.BetegszabadsagKorrekcioNap - szDB.ElozolegKivetBetegszabadsagKorrNapok;
            return ret;
        }
        /// <summary>
        /// A manual amount overrides the computed one for each supplement; a row with neither adds
        /// 0.
        /// </summary>
        protected decimal BerpotlekokBere()
        {
            decimal ret = new decimal(0);
            foreach (SZBERPOT sz in szDB.SZBERPOT)
            {
                ret = ret + (sz.KeziOsszeg ?? sz.Osszeg ?? 0);
            }
            return ret;
        }
    }
}
