/*
 * Computes absence pay figures for one payroll run from the SZTAVOL records in szDB: the amount on
 * each record, summed days and hours, worked days and hours, and an hourly rate for wage
 * supplements. FizetettTavolletOsszegekSzamitasa writes OSSZEG on every record with FIZETETT true
 * through TavolletiDij. FizetettTavolletOrakSzama sums OSSZEG as stored, so its totals reflect the
 * current amounts only after that pass has run. TavolletiDij picks a formula by FOGJEL, then by
 * TavolletiDijSzamitasiMod and MilyenTDijTipusu. In the computed mode it adds per-hour supplement
 * rates that TavolletiDijBerpotlekUtan averages over the six months before the month given by
 * honap. Worked days and hours come from the day calendars refreshed by NaptarFrissit, unless a
 * manual value is stored in szDB.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Entity.SqlServer;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;

using System.Reflection;
using ClassExtensions;





namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {


        /// <summary>
        /// Sums days over records with FIZETETT true and a TOL other than 0, and returns 0 when
        /// none match. A non-null Azonosito keeps only records with that TAVOKAZ, while null keeps
        /// every code. With TolIgbolSzamol set, each record's days are recounted from TOL to IG by
        /// MunkaEsUnnepnapokSzamaTavollethez, with a missing TOL read as 1 and a missing IG as 0.
        /// Otherwise the stored NapokSzama is used.
        /// </summary>
        public decimal FizetettTavolletNapokSzama(int? Azonosito = null, Boolean TolIgbolSzamol = false)
        {
            decimal napokSzama = 0;
            var FizetettTavollet = szDB.SZTAVOL.Where(t => t.FIZETETT == true && t.TOL != 0);
            foreach (var item in FizetettTavollet)
            {
                // A record is skipped only when a filter is given and its code differs from it.
                if (Azonosito != null)
                    if (item.TAVOKAZ != Azonosito)
                        continue;

                if (TolIgbolSzamol)
                    napokSzama += MunkaEsUnnepnapokSzamaTavollethez(item.TOL ?? 1, item.IG ?? 0, item.TAVOKAZ);
                else
                    napokSzama += item.NapokSzama;

            }
            return napokSzama;
        }

        /// <summary>
        /// Sets OSSZEG on each paid record from its own days and hours. FelmentesiIdo records are
        /// the exception: the first one met gets the amount for szDB.FelmentesiIdoOsszesNapok days
        /// and every later one gets 0, so that total is counted once however many records share it.
        /// For example, with three such records the first carries the full amount and the other two
        /// carry 0. Which record counts as first follows the query's enumeration order.
        /// </summary>
        public void FizetettTavolletOsszegekSzamitasa()
        {
            int SzamolodottFelmentesiIdo = 0;
            var FizetettTavollet = szDB.SZTAVOL.Where(t => t.FIZETETT == true);

            foreach (var item in FizetettTavollet)
            {
                if (item.TAVOKAZ != (int)Allando.TavolletTipus.FelmentesiIdo)
                    item.OSSZEG = TavolletiDij(item.NapokSzama, item.OrakSzama, item.TAVOKAZ);
                else
                {
                    SzamolodottFelmentesiIdo++;
                    if (SzamolodottFelmentesiIdo == 1)
                        item.OSSZEG = TavolletiDij(szDB.FelmentesiIdoOsszesNapok, null, (int)Allando.TavolletTipus.FelmentesiIdo);
                    else
                        item.OSSZEG = 0;
                }
            }
        }

        /// <summary>
        /// Returns the summed hours of paid records whose TOL is not 0, and fills three out values.
        /// dij holds the summed OSSZEG of paid records other than Betegszabadsag, so
        /// Munkaszuneti_nap amounts are part of it. betegSzabadsagDij holds the Betegszabadsag
        /// amounts, and FizetettUnnepOrakSzama holds the Munkaszuneti_nap hours. The out sums have
        /// no TOL filter, unlike the returned hours. Each ?? 0 turns the null sum of an empty match
        /// into 0.
        /// </summary>
        protected decimal FizetettTavolletOrakSzama(out decimal dij, out decimal betegSzabadsagDij, out decimal FizetettUnnepOrakSzama)
        {

            dij = szDB.SZTAVOL.
                Where(szt => szt.FIZETETT == true &&
                     szt.TAVOKAZ != (int)Allando.TavolletTipus.Betegszabadsag).
                Sum(szt => szt.OSSZEG) ?? 0;
            betegSzabadsagDij = szDB.SZTAVOL.
                Where(szt => szt.FIZETETT == true &&
                     szt.TAVOKAZ == (int)Allando.TavolletTipus.Betegszabadsag).
                Sum(szt => szt.OSSZEG) ?? 0;
            FizetettUnnepOrakSzama = szDB.SZTAVOL.
                Where(szt => szt.FIZETETT == true &&
                     szt.TAVOKAZ == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap).
                Sum(szt => szt.OrakSzama) ?? 0;
            // The sum stays nullable here so that an empty match can be tested below and returned
            // as 0.
            var FizetettOrakSzama = szDB.SZTAVOL.
                Where(szt => szt.FIZETETT == true &&
                    szt.TOL != 0).
                Sum(szt => szt.OrakSzama);
            if (FizetettOrakSzama == null)
                return 0;
            else
                return (decimal)FizetettOrakSzama;
        }

        /// <summary>
        /// The paid-leave and sick-leave hours that the payslip shows, from the paid absence records
        /// </summary>
        protected void SzabadsagOrak()
        {
            // These two sums have no ?? 0, so a code with no paid record leaves the nullable sum
            // as it comes from the query.
            szDB.FizSzabadsagOra = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TAVOKAZ == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Fizetett_szab).Sum(szt => szt.OrakSzama);
            szDB.BetegSzabadsagOra = szDB.SZTAVOL.Where(szt => szt.FIZETETT == true && szt.TAVOKAZ == (int)Allando.TavolletTipus.Betegszabadsag).Sum(szt => szt.OrakSzama);
        }

        /// <summary>
        /// With mindigSzamol false and a manual KeziLedolgozottNapokSzama set, the manual value is
        /// returned after a cast to int, which drops any fraction: 20.5 becomes 20. Otherwise it
        /// counts the calendar days that are empty in both absence calendars and marked "M" in
        /// NaptipusNaptar.
        /// </summary>
        protected virtual decimal LedolgozottNapokSzama(Boolean mindigSzamol = false)
        {
            int ledolgozottNapok;
            if (!mindigSzamol)
                if (szDB.KeziLedolgozottNapokSzama != null)
                    return (int)(szDB.KeziLedolgozottNapokSzama ?? 0);

            // The unpaid absence calendar is refreshed before it is read, so the count reflects
            // the current absence records.
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

            ledolgozottNapok = 0;
            // The day range comes from FizetettTavolletNaptar.MaxNapok, and the same index is used
            // on the other two calendars.
            for (int nap = 0; nap < FizetettTavolletNaptar.MaxNapok; nap++)
            {
                if (NemFizetettTavolletNaptar.Napok[nap] == "" && FizetettTavolletNaptar.Napok[nap] == "" && NaptipusNaptar.Napok[nap] == "M")
                {
                    ledolgozottNapok++;
                }
            }


            return (decimal)ledolgozottNapok;
        }

        /// <summary>
        /// Uses the same manual shortcut as the day count, and the int cast truncates, so 160.75
        /// becomes 160. Otherwise hours come from the NORA row when present, or else from the
        /// work-time segments, at one fifth of a segment's weekly value per qualifying day.
        /// </summary>
        protected virtual decimal LedolgozottOrakSzama(Boolean mindigSzamol = false)
        {
            decimal ledolgozottOrak;
            if (!mindigSzamol)
                if (szDB.KeziLedolgozottOrakSzama != null)
                    return (int)(szDB.KeziLedolgozottOrakSzama ?? 0);

            ledolgozottOrak = new decimal(0);
            if (szDB.NORA != null)
            {
                // Property metadata is read once, and the day loop below then searches it for each
                // day.
                PropertyInfo[] pis = typeof(NORA).GetProperties(BindingFlags.Public | BindingFlags.Instance);


                // Days 1 to 31 are tried whatever the month's length, and a day with no matching
                // non-null property adds nothing.
                for (int i = 1; i <= 31; i++)
                {
                    // For each day of the month, the first non-null property whose name holds
                    // that day's number as its digits is taken.
                    var pi = pis.FirstOrDefault(p =>
                        p.GetValue(szDB.NORA, null) != null && new string(p.Name.Where(char.IsDigit).ToArray()) == i + "");
                    if (pi != null)
                    {
                        // The full digit string must equal the day, so a property whose digits are
                        // "12" serves day 12 and never day 1. Its value is cast to decimal? before
                        // being added.
                        decimal napiOra = (decimal?)pi.GetValue(szDB.NORA, null) ?? 0;
                        ledolgozottOrak += napiOra;
                    }
                }
            }
            else
            {
                // Without a NORA row, the calendars are refreshed and the segments returned by
                // OsszefuzMunkaido for the payroll period are walked.
                NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);

                var HaviMunkaido = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);
                foreach (var sz in HaviMunkaido)
                {
                    // The calendar arrays are zero-based, so a segment from day 1 to day 10 covers
                    // indexes 0 to 9.
                    for (int nap = sz.Kezdet.Day - 1; nap < sz.Veg.Day; nap++)
                    {
                        if (NemFizetettTavolletNaptar.Napok[nap] == "" && FizetettTavolletNaptar.Napok[nap] == "" && NaptipusNaptar.Napok[nap] == "M")
                        {
                            // Each qualifying day adds a fifth of the segment's Ertek, so an Ertek
                            // of 40 adds 8 hours per day.
                            ledolgozottOrak += sz.Ertek / (5);

                        }
                    }

                }

            }
            return ledolgozottOrak;
        }

        /// <summary>
        /// Szorzo is a percentage: 150 gives SzorzoT 1.5. A positive stored OraBer is used as it
        /// is. Otherwise the rate is derived from the monthly wage plus supplements marked
        /// TulorabaSzamit. Without the flag the rate is wage / 174 * 40 / HETIMIDO, so 348000 with
        /// HETIMIDO 40 gives 2000. The result is rounded to 2 decimals by Math.Round, which by
        /// default rounds a midpoint to the even digit.
        /// </summary>
        public decimal OraberBerpotlekhoz(short Szorzo, Boolean Tulora100AlattAltMunkarend)
        {
            decimal OraBer;
            decimal SzorzoT = (decimal)Szorzo / 100;

            if (szDB.OraBer > 0)
                OraBer = szDB.OraBer;
            else
                {
                    // First() throws when OsszefuzHaviBer returns no entry for the period's last
                    // day.
                    decimal haviBer = Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, SzamfejtesVeg, SzamfejtesVeg).First().Ertek;
                    decimal tuloraPotlekok = szDB.SZBERPOT.Where(szb => szb.TulorabaSzamit == true).Sum(szb => szb.Osszeg) ?? 0;
                    decimal HaviBerHozzaadottakkal = haviBer + tuloraPotlekok;
                    // Blends a company-calendar rate with the base rate. With a wage of 348000, 20
                    // company workdays, 8 daily hours and a Szorzo of 150, cegesNaptarOraber is
                    // 2175 and alapOraber is 2000. Atlagber is 2175 + 2000 * 0.5 = 3175, and
                    // OraBer is 3175 / 1.5 ≈ 2116.67.
                    if (Tulora100AlattAltMunkarend)
                    {
                        decimal cegesNaptarOraber = (HaviBerHozzaadottakkal / (szDB.MunkanapokSzamaCeges * NapiMunkaido()));
                        decimal alapOraber = (HaviBerHozzaadottakkal / 174) * 40 / szDB.HETIMIDO;
                        decimal Atlagber = cegesNaptarOraber + alapOraber * (SzorzoT - 1);
                        OraBer = Atlagber / SzorzoT;


                    }
                    else
                    {
                        OraBer = (HaviBerHozzaadottakkal / 174) * 40 / szDB.HETIMIDO;
                    }


                }
            return Math.Round(OraBer, 2);
        }

        /// <summary>
        /// Converts hours to workdays at HETIMIDO / 5 hours per day: HETIMIDO 40 gives 8, so 20
        /// hours is 2.5 days. A HETIMIDO of 0 makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        public decimal MunkanapOrabol(decimal ora)
        {
            return ora / (szDB.HETIMIDO / new decimal(5));
        }

        /// <summary>
        /// Either nap or oraszam may be null, and the missing one is derived from the other through
        /// NapiMunkaido. With 2 days and an 8-hour day, oraszam becomes 16. When both are null, 0
        /// is returned. The two special FOGJEL values price only the codes they name and leave
        /// every other code at 0. Other FOGJEL values follow TavolletiDijSzamitasiMod. A last pass
        /// rescales sick-leave amounts and code 23.
        /// </summary>
        public virtual decimal TavolletiDij(decimal? nap, decimal? oraszam, int tavolletAzon)
        {
            if (nap == null && oraszam == null)
                return 0;

            decimal osszeg = 0;

            if (oraszam == null)
                oraszam = nap * NapiMunkaido();

            if (nap == null)
                nap = oraszam / NapiMunkaido();


            // The hourly rate is HaviBer / (company workdays * daily hours). With 200000, 20 days
            // and 8 hours that rate is 1250, so 16 hours give 20000, and 14000 for Betegszabadsag
            // at 70%. A zero denominator leaves the amount at 0.
            if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                if (tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Fizetett_szab)
                {
                    decimal naptariNapokszamaAHonapban = szDB.MunkanapokSzamaCeges * (NapiMunkaido());
                    if (naptariNapokszamaAHonapban != 0)
                        osszeg = (szDB.HaviBer / naptariNapokszamaAHonapban * (oraszam ?? 0));
                }
                else if (tavolletAzon == (int)Allando.TavolletTipus.Betegszabadsag)
                {
                    decimal naptariNapokszamaAHonapban = szDB.MunkanapokSzamaCeges * (NapiMunkaido());
                    if (naptariNapokszamaAHonapban != 0)
                        osszeg = (szDB.HaviBer / naptariNapokszamaAHonapban * (oraszam ?? 0)) * 70 / 100;

                }
            }
            else if (szDB.FOGJEL == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                // HaviBer plus the average from KozfoglalkoztatottAtlagHaviTeljesitmenyber is
                // divided by the day count for the whole payroll period and then multiplied by the
                // days, with no zero check on that count. Code 22 instead gets 1160 per day scaled
                // by HETIMIDO / 40, so 3 days at HETIMIDO 20 give 1740.
                if (tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Fizetett_szab)
                {
                    decimal atlag = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    osszeg = ((szDB.HaviBer + atlag) / MunkaEsUnnepnapokSzamaTavollethez(SzamfejtesKezdet.Day, SzamfejtesVeg.Day, tavolletAzon)) * (nap ?? 0);
                }
                else if (tavolletAzon == (int)Allando.TavolletTipus.Betegszabadsag)
                {
                    decimal atlag = KozfoglalkoztatottAtlagHaviTeljesitmenyber();
                    osszeg = (((szDB.HaviBer + atlag) / MunkaEsUnnepnapokSzamaTavollethez(SzamfejtesKezdet.Day, SzamfejtesVeg.Day, tavolletAzon))) * (nap ?? 0) * 70 / 100;
                }
                else if (tavolletAzon == 22)
                    osszeg = (1160 * (nap ?? 0)) * szDB.HETIMIDO / 40;
            }
            else
            {
                // In the computed mode, the base amount depends on the type from MilyenTDijTipusu,
                // and supplements are added afterwards. In the other mode the amount is
                // KeziTavolletiDijOrara times the hours, except Munkaszuneti_nap with an OraBer of
                // 0, which gives 0.
                if (szDB.TavolletiDijSzamitasiMod == Allando.TavolletiDijSzamMod.SzamitottT)
                {
                    var TDijFajtak = MilyenTDijTipusu();

                    switch (TDijFajtak)
                    {
                        // Monthly wage on the company calendar: Munkaszuneti_nap gets no base
                        // amount. Other codes get HaviBer / (company workdays * daily hours) per
                        // hour, and a zero in either factor gives 0.
                        case TDijTipus.Haviber_NEMEgyediNaptar1:
                            {
                                if (tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap)//ünnepi
                                {
                                    osszeg = 0;
                                }
                                else
                                {
                                    if (szDB.MunkanapokSzamaCeges == 0 || NapiMunkaido() == 0)
                                        osszeg = (0);
                                    else
                                    {
                                        decimal TavolleteTeljesItmenyber = 0;
                                        decimal teljesHonapraOsszporbmutat = szDB.MunkanapokSzamaCeges * NapiMunkaido();
                                        if (teljesHonapraOsszporbmutat != 0)
                                        {
                                            TavolleteTeljesItmenyber = szDB.HaviBer / teljesHonapraOsszporbmutat;
                                        }


                                        osszeg = TavolleteTeljesItmenyber * (oraszam ?? 0);
                                    }
                                }
                                break;
                            }
                        // Hourly-paid types use the stored OraBer for every code, Munkaszuneti_nap
                        // included.
                        case TDijTipus.Oraber_NEMEgyediNaptar2:
                            {
                                // ez a "Tipus" = "O"-os, óradíjas.
                                decimal TavolleteTeljesItmenyber = szDB.OraBer;

                                osszeg = TavolleteTeljesItmenyber * (oraszam ?? 0);
                                break;
                            }
                        // Types 3 and 5 divide by company workdays when BeosztasNelkOrakKezelese
                        // is set, and by MunkanapokSzamaSzemelyes otherwise. The outer check tests
                        // only the company count, so a zero personal count leaves the rate at 0
                        // through the inner check.
                        case TDijTipus.Haviber_EgyediNaptar3:
                        case TDijTipus.Haviber_NMunkKeret5:
                            {
                                if (tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap)//ünnepi
                                {
                                    osszeg = 0;
                                }
                                else
                                {
                                    if (szDB.MunkanapokSzamaCeges == 0 || NapiMunkaido() == 0)
                                        osszeg = (0);
                                    else
                                    {

                                        decimal TavolleteTeljesItmenyber = 0;

                                        if (szDB.BeosztasNelkOrakKezelese)
                                        {
                                            decimal nemEgyediHonapraOsszporbmutat = szDB.MunkanapokSzamaCeges * NapiMunkaido();
                                            if (nemEgyediHonapraOsszporbmutat != 0)
                                            {
                                                TavolleteTeljesItmenyber = szDB.HaviBer
                                                    /
                                                    nemEgyediHonapraOsszporbmutat;
                                            }
                                        }
                                        else
                                        {
                                            decimal egyediHonapraOsszporbmutat = szDB.MunkanapokSzamaSzemelyes * NapiMunkaido();
                                            if (egyediHonapraOsszporbmutat != 0)
                                            {
                                                TavolleteTeljesItmenyber = szDB.HaviBer
                                                 /
                                                 egyediHonapraOsszporbmutat;
                                            }
                                        }
                                        osszeg = TavolleteTeljesItmenyber * (oraszam ?? 0);
                                    }

                                }
                                break;
                            }
                        case TDijTipus.Oraber_EgyediNaptar4:
                        case TDijTipus.Oraber_NMunkKeret6:
                            {

                                decimal TavolleteTeljesItmenyber = szDB.OraBer;
                                // ez a "Tipus" = "O"-os, óradíjas.

                                osszeg = TavolleteTeljesItmenyber * (oraszam ?? 0);
                                break;
                            }
                    }

                    // Marks the three monthly-wage types, which the exclusion below tests.
                    Boolean haviBeres = TDijFajtak == TDijTipus.Haviber_NEMEgyediNaptar1 ||
                        TDijFajtak == TDijTipus.Haviber_EgyediNaptar3 ||
                        TDijFajtak == TDijTipus.Haviber_NMunkKeret5;

                    // Supplements are added for every code except code 22 and, under BerezesiForma
                    // Ido1, monthly-paid Munkaszuneti_nap. Each supplement rate is per hour, so 16
                    // hours at a shift rate of 150 add 2400.
                    if (!(haviBeres && tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap && szDB.BerezesiForma == Allando.BerezesiForma.Ido1) && tavolletAzon != 22)
                    {
                        decimal MuszakEsEjaszakaiPotlekUtan;
                        decimal UgyeletKeszenlétPotlekUtan;
                        decimal VasarnapiPotlekUtan;
                        decimal EgyebPotlekUtan;
                        decimal TeljesitmenyberUtan;
                        TavolletiDijBerpotlekUtan(out MuszakEsEjaszakaiPotlekUtan,
                                out UgyeletKeszenlétPotlekUtan,
                                 out VasarnapiPotlekUtan,
                                 out EgyebPotlekUtan,
                                 out TeljesitmenyberUtan);

                        osszeg = osszeg + ((oraszam ?? 0) * MuszakEsEjaszakaiPotlekUtan);

                        osszeg = osszeg + ((oraszam ?? 0) * UgyeletKeszenlétPotlekUtan);

                        osszeg = osszeg + ((oraszam ?? 0) * VasarnapiPotlekUtan);

                        osszeg = osszeg + ((oraszam ?? 0) * EgyebPotlekUtan);

                        osszeg = osszeg + ((oraszam ?? 0) * TeljesitmenyberUtan);
                    }
                }
                else if (szDB.OraBer == 0 && tavolletAzon == (int)BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA.Munkaszuneti_nap)
                {
                    osszeg = 0;
                }
                else
                {
                    osszeg = szDB.KeziTavolletiDijOrara * (oraszam ?? 0);
                }
            }
            // Betegszabadsag outside the two special FOGJEL branches, which already apply 70%
            // themselves, is scaled here. SzakmunkasTanulo gets 70%. Otherwise
            // BetegszabadsagSzorzo is used as a percentage with a floor of 70, so 60 becomes 0.7
            // and 80 stays 0.8.
            if ((tavolletAzon == (int)Allando.TavolletTipus.Betegszabadsag) && (szDB.FOGJEL != Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4) && (szDB.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                if (SzakmunkasTanulo())
                    osszeg = osszeg * 70 / 100;
                else
                {
                    decimal szorzo = szDB.BetegszabadsagSzorzo;
                    if (szorzo < 70)
                        szorzo = 70;
                    szorzo = szorzo / 100;
                    osszeg = osszeg * szorzo;
                }
            // Code 23 is cut to 70% last, whatever branch produced the amount.
            if (tavolletAzon == 23)
            {
                osszeg = osszeg * 70 / 100;
            }
            return (osszeg);
        }


        /// <summary>
        /// Averages supplement pay per hour over the six months before the month of honap. Months
        /// starting before szDB.Belepes are skipped. A month in the payroll year reads the active,
        /// non-interim SZAMFEJT for that month, and any other month reads the TavolletAdatok entry
        /// whose Idoszak equals the month's first day. A month with neither adds nothing but still
        /// counts its Sundays. The totals then become the five per-hour rates.
        /// </summary>
        private void TavolletiDijBerpotlekUtan(out decimal MuszakEsEjaszakaiPotlekUtan,
                out decimal UgyeletiPotlekUtan,
                 out decimal VasarnapiPotlekUtan,
                 out decimal EgyebPotlekUtan,
                 out decimal TeljesitmenyberUtan)
        {
            DateTime Datum;
            decimal ZarFigyelembevettHonapok;
            decimal ZarMuszOra;
            decimal ZarBeosztasOra;
            decimal ZarMuszakPotlekOra;
            decimal ZarUgyOra;
            decimal ZarMuszosszeg;
            decimal ZarUgyOsszeg;
            decimal ZarVasOsszeg;

            decimal ZarVasar;
            int ZarLedolgozottVasarnapok;

            decimal ZarTelj;
            decimal ZarTeljOsszeg;
            int ZarMaxVasarnapszam;
            decimal ZarEgyeb;


            {
                ZarMuszOra = 0;
                ZarBeosztasOra = 0;
                ZarMuszakPotlekOra = 0;
                ZarMuszosszeg = 0;

                ZarUgyOra = 0;
                ZarUgyOsszeg = 0;

                ZarVasOsszeg = 0;
                ZarVasar = 0;

                ZarTelj = 0;
                ZarTeljOsszeg = 0;
                ZarEgyeb = 0;


                // If HonapEleje gives month 7, Datum starts at month 1 and the loop visits months
                // 1 to 6.
                Datum = Segedeszkoz.HonapEleje(honap);
                Datum = Datum.AddMonths(-6);
                ZarFigyelembevettHonapok = 0;
                ZarLedolgozottVasarnapok = 0;
                ZarMaxVasarnapszam = 0;

                for (int sor = 0; sor < 6; sor++)
                {
                    // A skipped month still advances Datum, so the loop always ends after six
                    // steps.
                    if (szDB.Belepes > Datum)
                    {
                        Datum = Datum.AddMonths(+1);
                        continue;
                    }

                    // Sundays are counted for every month that is not skipped, with or without
                    // data, and feed the one-third threshold below.
                    for (int nap = 1; nap < System.DateTime.DaysInMonth(Datum.Year, Datum.Month); nap++)
                    {
                        if (Segedeszkoz.EzVasarnap(Datum.Year, Datum.Month, nap))
                        {
                            ZarMaxVasarnapszam = ZarMaxVasarnapszam + 1;
                        }

                    }
                    SZAMFEJT Szf = null;
                    // Only months in Globalis.SzamfejtesiEvInt are looked up among the stored
                    // payrolls, so earlier-year months depend on TavolletAdatok.
                    if (Datum.Year == Globalis.SzamfejtesiEvInt)
                        Szf = szDB.JOGVISZONY.SZAMFEJT.FirstOrDefault(s => s.AKTUALIS == true && s.HOKOZI == false && s.IDOSZAK == Datum.Month);
                    if (Szf != null)
                    {
                        {

                            ZarFigyelembevettHonapok = ZarFigyelembevettHonapok + 1;


                            ZarMuszOra = ZarMuszOra + Szf.LedolgozottOrakSzama;

                            // Scheduled hours are personal work-and-holiday days minus holidays,
                            // times HETIMIDO / 5. With 22 − 2 days and HETIMIDO 40 that gives 160.
                            ZarBeosztasOra = ZarBeosztasOra + (Szf.MunkaEsUnnepnapokSzamaSzemelyes - Szf.NaptariUnnepnapokSzamaSzemelyes) * (Szf.HETIMIDO / 5);


                            for (int nap = 1; nap < System.DateTime.DaysInMonth(Datum.Year, Datum.Month) && nap < Szf.NAPTAR.Length; nap++)
                            {
                                if (Segedeszkoz.EzVasarnap(Datum.Year, Datum.Month, nap))
                                {

                                    // NAPTAR is indexed from 0, so day nap is character nap − 1,
                                    // and "M" counts as a worked Sunday.
                                    if (Szf.NAPTAR[nap - 1].ToString() == "M")
                                    {
                                        ZarLedolgozottVasarnapok = ZarLedolgozottVasarnapok + 1;

                                    }
                                }

                            }


                            {
                                // Each supplement group is chosen by TavolletiDijbaSzamit against
                                // a parsed category code, and a manual KeziOsszeg takes precedence
                                // over the computed Osszeg.
                                var ZarMuszekBerPotlekok = Szf.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == (int.Parse((string)Allando.BerpotlekTavolletTipus.MuszakEjszakai1)));


                                if (ZarMuszekBerPotlekok != null)
                                {
                                    ZarMuszakPotlekOra += ZarMuszekBerPotlekok.Sum(b => b.ORA ?? 0);
                                    ZarMuszosszeg += ZarMuszekBerPotlekok.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                                }

                                var ZarUgyeletiBerPotlekok = Szf.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.UgyeletKeszenlet2));

                                if (ZarUgyeletiBerPotlekok != null)
                                {
                                    ZarUgyOra += ZarUgyeletiBerPotlekok.Sum(b => b.ORA ?? 0);
                                    ZarUgyOsszeg += ZarUgyeletiBerPotlekok.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                                }

                                var ZarVasarosBerPotlekok = Szf.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.VasarnapiPotlek4));
                                if (ZarVasarosBerPotlekok != null)
                                {
                                    ZarVasar += ZarVasarosBerPotlekok.Sum(b => b.Nap);
                                    ZarVasOsszeg += ZarVasarosBerPotlekok.Sum(b => b.KeziOsszeg ?? b.Osszeg) ?? 0;
                                }

                                var ZarEgyebBerPotlekok = Szf.SZBERPOT.Where(b => b.TavolletiDijbaSzamit == int.Parse((string)Allando.BerpotlekTavolletTipus.EgyebPotlek3));
                                if (ZarEgyebBerPotlekok != null)
                                {
                                    ZarEgyeb += ZarEgyebBerPotlekok.Sum(b => b.KeziOsszeg ?? b.Osszeg ?? 0);
                                }
                                // Performance hours fall back to worked hours when the month
                                // records none.
                                ZarTelj += Szf.TeljesitemenyBeresOra != 0 ? Szf.TeljesitemenyBeresOra : Szf.LedolgozottOrakSzama;
                                ZarTeljOsszeg += Szf.TeljesitmenyBer;


                            }

                        }
                    }
                    else
                        if (szDB.JOGVISZONY.TavolletAdatok.FirstOrDefault(t => t.Idoszak == Datum) != null)
                        {
                            // Without a stored payroll, the month's figures come from the
                            // TavolletAdatok entry. VasarnapPotlekNap feeds both ZarVasar and the
                            // worked-Sunday count.
                            ZarFigyelembevettHonapok = ZarFigyelembevettHonapok + 1;
                            ZarMuszOra += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).LedolgozottOra;
                            ZarMuszakPotlekOra += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).MuszakiEjszakaiPotlekOra;
                            ZarMuszosszeg += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).MuszakiEjszakaiPotlekOsszeg;
                            ZarVasOsszeg += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).VasarnapPotlekOsszeg;
                            ZarVasar += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).VasarnapPotlekNap;
                            ZarLedolgozottVasarnapok += (int)szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).VasarnapPotlekNap;
                            ZarUgyOra += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).UgyeletiKeszenletiPotlekOra;
                            ZarUgyOsszeg += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).UgyeletiKeszenletiPotlekOsszeg;
                            ZarTelj += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).TeljesitmenyberesOra;
                            ZarTeljOsszeg += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).TeljesitmenyberOsszege;
                            ZarEgyeb += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).EgyebPotlekOsszeg;
                            ZarBeosztasOra += szDB.JOGVISZONY.TavolletAdatok.First(t => t.Idoszak == Datum).BeosztasSzerintiOra;
                        }



                    Datum = Datum.AddMonths(+1);
                }
            }

            // ZarLedOra is the excess of worked over scheduled hours, floored at 0, so Osszesen is
            // the smaller of the two. With 1000 worked and 960 scheduled, Osszesen is 960, and
            // with 900 worked it is 900. The shift rate applies only when shift hours reach 30% of
            // Osszesen: 300 of 960 is 0.3125, so the rate is ZarMuszosszeg / 960.
            decimal ZarLedOra = (ZarMuszOra - ZarBeosztasOra);
            if (ZarLedOra < 0)
                ZarLedOra = 0;

            decimal Osszesen = ZarMuszOra - ZarLedOra;

            if ((Osszesen != 0) && (ZarMuszakPotlekOra / Osszesen >= 0.3m))
                MuszakEsEjaszakaiPotlekUtan = ZarMuszosszeg / Osszesen;
            else
                MuszakEsEjaszakaiPotlekUtan = 0;

            // Standby counts only if its hours average at least 96 per counted month.
            // ZarFigyelembevettHonapok is at least 1 whenever ZarMuszOra is non-zero. If ZarMuszOra is
            // zero, the && stops the condition before the division is reached.
            if ((ZarMuszOra != 0) && (ZarUgyOra / ZarFigyelembevettHonapok >= 96))
                UgyeletiPotlekUtan = ZarUgyOsszeg / ZarMuszOra;
            else
                UgyeletiPotlekUtan = 0;

            // With an individual calendar, worked Sundays are compared with a third of all
            // Sundays. Otherwise the summed supplement days are. The third uses integer division,
            // so 25 Sundays give 8 and at least 9 are needed.
            if (ZarMuszOra != 0)
            {
                if (EgyediNaptarHasznalata())
                {
                    if (ZarLedolgozottVasarnapok > ZarMaxVasarnapszam / 3)
                    {
                        VasarnapiPotlekUtan = (ZarVasOsszeg) / ZarMuszOra;
                    }
                    else
                    {
                        VasarnapiPotlekUtan = (0);

                    }
                }
                else
                {
                    if (ZarVasar > ZarMaxVasarnapszam / 3)
                    {
                        VasarnapiPotlekUtan = (ZarVasOsszeg) / ZarMuszOra;
                    }
                    else
                    {
                        VasarnapiPotlekUtan = (0);

                    }
                }
            }
            else
            {
                VasarnapiPotlekUtan = 0;
            }

            // Other supplements are spread over all worked hours.
            if (ZarMuszOra != 0)
                EgyebPotlekUtan = (ZarEgyeb) / ZarMuszOra;
            else
                EgyebPotlekUtan = 0;

            // The performance rate is the performance pay divided by the performance hours
            // gathered above.
            if (ZarTelj != 0)
                TeljesitmenyberUtan = ZarTeljOsszeg / ZarTelj;
            else
                TeljesitmenyberUtan = 0;
        }

    }
}
