/*
 * Computes company-car tax. Szamitas picks a monthly base amount from the car's environmental
 * class and kW band, then scales it by the ownership share. CegautoAdoOsszesenHonapra adds up the
 * stored monthly amounts of every car whose period overlaps a given month. OsszesAdo multiplies
 * one car's stored monthly amount by the number of its months that fall in the payroll year. Both
 * of these read HaviAdoOsszege and do not recompute it.
 */
using Ber;
using Ber.Utils;
using log4net;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    class CegautoAdoSzamitas
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Összeget számol, HaviAdoOsszege beállítás előtt kell hívni!
        /// </summary>
        public static decimal Szamitas(CegAutoAdo auto)
        {
            decimal ret = 0;

            // Each group of classes has four kW bands with inclusive upper bounds of 50, 90 and
            // 120, plus everything above 120. For example, a MinosegiHajtomu50Al car with KW 75
            // fails the <= 50 test, passes <= 90 and gets 22000.
            switch (auto.KornyVedelmiOsztaly)
            {
                case Segedlet.CEGAUTOAdo_KVO.MinosegiHajtomu50Al: //Minősítetlen csak gázolajra 50-ig
                case Segedlet.CEGAUTOAdo_KVO.MinosegiBenzinesHajtomu50Al:
                case Segedlet.CEGAUTOAdo_KVO._50Al:
                case Segedlet.CEGAUTOAdo_KVO.EsEuro6Hibrid:
                case Segedlet.CEGAUTOAdo_KVO.EuroElektrohibrid:
                    if (auto.KW <= 50)
                    {
                        ret = 16500;
                    }
                    else if (auto.KW <= 90)
                    {
                        ret = 22000;
                    }
                    else if (auto.KW <= 120)
                    {
                        ret = 33000;
                    }
                    else
                    {
                        ret = 44000;
                    }
                    break;
                case Segedlet.CEGAUTOAdo_KVO.BenzinesEuro6:
                case Segedlet.CEGAUTOAdo_KVO.BenzinesEuro65:
                case Segedlet.CEGAUTOAdo_KVO.GazolajosEuro6:
                case Segedlet.CEGAUTOAdo_KVO.GazolajosEuro65:
                case Segedlet.CEGAUTOAdo_KVO.MinosegiHajtomu50Fol:
                    if (auto.KW <= 50)
                    {
                        ret = 8800;
                    }
                    else if (auto.KW <= 90)
                    {
                        ret = 11000;
                    }
                    else if (auto.KW <= 120)
                    {
                        ret = 22000;
                    }
                    else
                    {
                        ret = 33000;
                    }
                    break;
                case Segedlet.CEGAUTOAdo_KVO._50Fol:
                case Segedlet.CEGAUTOAdo_KVO.LPGEuro42:
                case Segedlet.CEGAUTOAdo_KVO.ALPGMindenFol:
                    if (auto.KW <= 50)
                    {
                        ret = 7700;
                    }
                    else if (auto.KW <= 90)
                    {
                        ret = 8800;
                    }
                    else if (auto.KW <= 120)
                    {
                        ret = 11000;
                    }
                    else
                    {
                        ret = 22000;
                    }
                    break;
                // For an unlisted class the error is only logged and ret stays 0, so the method
                // returns 0 rather than throwing.
                default:
                    log.Error("Hibas kornyezetvedelmi osztaly a cegauto kiszamitasanal!");
                    break;
            }

            // TulajdoniHanyad is a percentage. For example, a base of 22000 with a share of 50
            // gives 22000 * 50 / 100 = 11000.
            ret = ret * auto.TulajdoniHanyad / 100;

            return ret.HaNegativLegyenNulla();
        }

        public static decimal? CegautoAdoOsszesenHonapra(int honap)
        {
            decimal ret = 0;

            var eleje = Segedeszkoz.HonapEleje(honap);
            var vege = Segedeszkoz.HonapVege(honap);

            var m = Adatbazis.DB.vallalat.CegAutoAdo;
            foreach (var c in m)
            {
                // A car counts for the month if its Tol..Ig period overlaps the month at all, so a
                // partial month adds the full monthly amount.
                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(eleje, vege, c.Tol,c.Ig))
                {
                    ret += c.HaviAdoOsszege;
                }
            }
            // A zero total becomes null, so callers cannot tell "no cars" apart from cars whose
            // amounts sum to zero.
            return ret != 0 ? (decimal?)ret : null;
        }

        public static decimal? OsszesAdo(CegAutoAdo auto)
        {
            decimal ret = 0;

            // Clamps the period to the payroll year. A start in an earlier year counts from month
            // 1, and a start in a later year becomes 13 so that no months remain.
            int elsoHonap = auto.Tol.Month;
            if (auto.Tol.Year < Globalis.SzamfejtesiEvInt) elsoHonap = 1;
            if (auto.Tol.Year > Globalis.SzamfejtesiEvInt) elsoHonap = 13;
            // An end in a later year counts to month 12, and an end in an earlier year becomes 0.
            // For example, Tol in March of the payroll year and Ig in a later year give 12 - 3 + 1
            // = 10 months.
            int utolsoHonap = auto.Ig.Month;
            if (auto.Ig.Year > Globalis.SzamfejtesiEvInt) utolsoHonap = 12;
            if (auto.Ig.Year < Globalis.SzamfejtesiEvInt) utolsoHonap = 0;

            // Math.Max stops the month count from going negative when the whole period lies
            // outside the year. With elsoHonap 13 and utolsoHonap 12, for example, the count is 0.
            ret = System.Math.Max(0, utolsoHonap - elsoHonap + 1) * auto.HaviAdoOsszege;

            return ret != 0 ? (decimal?)ret : null;
        }
    }
}
