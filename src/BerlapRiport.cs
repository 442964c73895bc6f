/*
 * Builds the data for one employee's printed pay sheet from a single stored payroll settlement and
 * hands it to a local report viewer as named data sources. The constructor only records the
 * settlement id and kind and picks the report definition. AdatForras does all the loading: it
 * reads the settlement, derives leave balances, payout rounding and the work-time-frame text into
 * one main row, then fills a list per detail table. The employer contribution, employee
 * contribution, tax detail and paid-absence tables are built by private helpers. Every data source
 * name must match a data set name in the chosen definition file, or that table stays unbound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Reporting.WinForms;
using ClassExtensions;
using static Ber.Adatbazis;
using static Ber.BerSzamitasFuggvenyek;
using static Ber.Szamfejtes;
using static Ber.Globalis;

namespace Ber
{
    public class BerlapRiport : RiportAlap
    {
        /// <summary>
        /// Key of the SZAMFEJT row that AdatForras loads. Nothing else in this class reads it.
        /// </summary>
        int SzamfAzon;
        /// <summary>
        /// Chooses the report definition in the constructor. EgyeniJarulekok also reads it to add
        /// an extra SZJA row for the Egyeb kind.
        /// </summary>
        Szamfejtes.Tipus Tipus;

        public string SzemelyNev { get; set; }
        public string KoltseghelyKod { get; set; }
        public string KoltseghelyNev { get; set; }
        public string Adoazonosito { get; set; }
        public string Alapber { get; set; }
        public string Teljesitmenyber { get; set; }
        public decimal LedolgozottNap { get; set; }
        public decimal LedolgozottOra { get; set; }
        public decimal LeodlgozottBer { get; set; }
        public decimal MunkaberBerOsszes { get; set; }
        public decimal Kifizetendo { get; set; }
        public decimal KerekitesiKulonbozet { get; set; }
        public string Szamlaszam { get; set; }
        public int OsszesSzabadsag { get; set; }
        public decimal KivettSzabadsag { get; set; }
        public decimal KivehetoSzabadsag { get; set; }
        public string Datum { get; set; }
        /// <summary>
        /// Copied as-is into the main row. The constructor sets it to true, so a caller must turn
        /// it off explicitly.
        /// </summary>
        public bool LatszikSzabadsag { get; set; }
        /// <summary>
        /// Not set by the constructor, so it starts false. The work-time-frame text is built only
        /// after a caller sets it to true.
        /// </summary>
        public bool LatszikMKeret { get; set; }
        public string SzemelyCim { get; set; }
        public string Kelt { get; set; }
        public string SzamfejtesIdotartam { get; set; }
        public string JogivszonyIdotartam { get; set; }
        /// <summary>
        /// Copied into the main row like LatszikSzabadsag. It also starts true from the
        /// constructor.
        /// </summary>
        public bool LatszikLedolgIdo { get; set; }
        public string Munkaidokeretszoveg { get; set; }

        /// <summary>
        /// Row shape for the Reszletek table. ReszletekMunkavallaloi fills that table with
        /// anonymous objects that use the same property names instead of this struct.
        /// </summary>
        public struct Reszletek
        {
            public string Nev { get; set; }
            public int Ertek { get; set; }
            public string Megj { get; set; }
        }

        /// <summary>
        /// Row type that TavolletiDijakReszletezes fills for the paid-absence table. NapErtek holds
        /// already formatted day text. ErtekNev is the label shown next to Ertek: "díj", "összeg"
        /// or empty.
        /// </summary>
        public struct MunkaNapOra
        {
            public string Nev { get; set; }
            public string NapErtek { get; set; }
            public decimal OraErtek { get; set; }
            public string ErtekNev { get; set; }
            public decimal Ertek { get; set; }

        }

        /// <summary>
        /// Mirrors the anonymous rows of the Tavollet table built in AdatForras. Tol and Ig default
        /// to 0 there when null.
        /// </summary>
        public struct Tavollet
        {
            //*Nev, Tol, Ig
            public string Nev { get; set; }
            public int Tol { get; set; }
            public int Ig { get; set; }
        }
        /// <summary>
        /// Mirrors the anonymous rows of the Berpotlek table. Ora, Oraber and Osszeg are filled
        /// with manual values first, falling back to the computed ones, then to 0.
        /// </summary>
        public struct Berpotlekok
        {
            //*Nev, Ora, Oraber, Osszeg
            public string Nev { get; set; }
            public decimal Ora { get; set; }
            public decimal Oraber { get; set; }
            public decimal Osszeg { get; set; }
        }
        /// <summary>
        /// Mirrors the Nemrendszeres table rows built in AdatForras from SZNEMREND, where NapHonap
        /// comes from NAPOK.
        /// </summary>
        public struct NemRendszeres
        {
            //*Nev, Osszeg, NapHonap
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public int NapHonap { get; set; }
        }
        public struct TBEllatas
        {
            //*Nev, Osszeg
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }
        public struct EgyebJuttatas
        {
            //*Nev, Osszeg, Alap, Berenkivuli, Megjegyzes
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Alap { get; set; }
            public decimal Berenkivuli { get; set; }
            public string Megjegyzes { get; set; }
        }
        public struct Levonas
        {
            //*Nev, Osszeg
            public string Nev { get; set; }
            public decimal Osszeg { get; set; }
        }
        /// <summary>
        /// Row type used by EgyeniJarulekok. Megjegyzes carries the printed rate text, and
        /// Kedvezmeny the family-allowance reduction where one applies.
        /// </summary>
        public struct Egyenijarulek
        {
            //*Nev, Megjegyzes, Alap, Osszeg, Kedvezmeny
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }
            public decimal Kedvezmeny { get; set; }
        }
        /// <summary>
        /// Row type used by MunkaltatoiJarulekok. Alap is set to 0 for rows that only show an
        /// amount.
        /// </summary>
        public struct Munkaltatoi
        {
            //*Nev, Megjegyzes, Alap, Osszeg
            public string Nev { get; set; }
            public string Megjegyzes { get; set; }
            public decimal Alap { get; set; }
            public decimal Osszeg { get; set; }

        }
        /// <summary>
        /// Filled by AdatForras only for the special-payment employment kind, and only from the
        /// first SZEJUT row.
        /// </summary>
        public struct EgyebSpecialis
        {
            //*KifJogcim, Megnevezes, BruttoOsszeg, Jovedelem
            public string KifJogcim { get; set; }
            public string Megnevezes { get; set; }
            public decimal BruttoOsszeg { get; set; }
            public decimal Jovedelem { get; set; }
        }
        /// <summary>
        /// Filled by AdatForras only for simplified employment. FtNaponta is the public charge
        /// divided by the worked days.
        /// </summary>
        public struct Egyszerusitett
        {
            //*Tipus, FtNaponta, Nap, Osszeg
            public string Tipus { get; set; }
            public decimal FtNaponta { get; set; }
            public decimal Nap { get; set; }
            public decimal Osszeg { get; set; }
        }

        /// <summary>
        /// Maps the settlement kind to a report definition file. A kind that matches none of the
        /// four branches leaves DefinicioNev at whatever the base class holds. Both visibility
        /// flags start true here, while LatszikMKeret is left false.
        /// </summary>
        public BerlapRiport(int szamfAzon, Szamfejtes.Tipus tipus)
        {
            SzamfAzon = szamfAzon;
            Tipus = tipus;
            LatszikSzabadsag = true;
            LatszikLedolgIdo = true;

            if (Tipus == Szamfejtes.Tipus.Alkalmazott) DefinicioNev = "BerlapAlkalmazottakReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Vallalkozo) DefinicioNev = "BerlapVallalkozokReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyeb) DefinicioNev = "BerlapEgyebReport.rdlc";
            else if (Tipus == Szamfejtes.Tipus.Egyszerusitett) DefinicioNev = "BerlapEgyszerusitettReport.rdlc";
            // The main data source created in AdatForras uses this same name, "DataSet".
            AdatForrasNev = "DataSet";

        }

        /// <summary>
        /// Reloads the settlement through DB.Ujratolt so the sheet reflects the stored values. It
        /// returns thirteen data sources in a fixed list: the main single-row set plus one set per
        /// detail table. Sources built by the helpers and inline blocks are independent of each
        /// other, so their order in the list does not affect the output.
        /// </summary>
        public override List<ReportDataSource> AdatForras()
        {
            SZAMFEJT sz = DB.DbForintBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == SzamfAzon);
            DB.Ujratolt(sz);

            ReportDataSource rdsDataSet = new ReportDataSource();
            rdsDataSet.Name = "DataSet";
            // Paid-leave days taken across every current (AKTUALIS) settlement of the same
            // employment, up to and including this period. This makes the leave figures cumulative
            // rather than monthly.
            decimal tavolOs = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZTAVOL).Where(t => t.TAVOKAZ == (int)TAVOLKAZON_LEIRASA.Fizetett_szab).Sum(t => t.NapokSzama);
            // Leave days paid out in money over the same range of settlements. A null sum becomes
            // 0.
            decimal megvaltottSzab = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZNEMREND).Where(nr => nr.NEMRJELL == (string)Allando.NemRendszJelleg.SzabadsagMegv5).Sum(nr => nr.NAPOK) ?? 0;
            // Leave days taken beyond entitlement over the same range. These days are added back
            // in the balance. Example: entitlement 25, taken 10, paid out 2, overtaken 1 gives
            // taken 10+2-1=11 and remaining 25-10-2+1=14.
            decimal tulv_szab = sz.JOGVISZONY.SZAMFEJT.Where(r => r.AKTUALIS && r.IDOSZAK <= sz.IDOSZAK).SelectMany(szt => szt.SZNEMREND).Where(nr => nr.NEMRJELL == (string)Allando.NemRendszJelleg.TulvettSzabadsag7).Sum(nr => nr.NAPOK) ?? 0;
            // For non-cash payment the payable amount is shown unrounded and the rounding
            // difference stays 0.
            decimal kifOsszeg = sz.KifizetedoOsszeg ?? 0;

            decimal bankiOsszeg = 0;
            decimal csaladiOsszeg = 0;

            // For cash payment, Kerekites5Ft returns the amount to hand over and an out value. The
            // sheet prints that out value as the rounding difference (KerekitesiKulonbozet).
            if (sz.BERFIZMOD == (string)Allando.BerfizetesModja.Keszpenz1)
            {
                //nem egész Ft érték
                kifOsszeg = Segedeszkoz.Kerekites5Ft(sz.KifizetedoOsszeg ?? 0, out bankiOsszeg);
                csaladiOsszeg = bankiOsszeg; //kerekitett
            }

            // Social-insurance benefit total, added into the overall wage figure of the main row.
            decimal tb_ell = sz.SZTBEL.Sum(tb => tb.ELLATAS);


            string telj_er = "";

            // The performance-wage text depends on the pay form: time-and-performance shows the
            // amount and the percentage, pure performance shows only the amount, and any other
            // form leaves it empty.
            if (sz.BerezesiForma == (string)Allando.BerezesiForma.IdoesTelj2)
                telj_er = sz.TeljesitmenyBer.toStringHu(0, 0) + " Ft (" + sz.TeljesitmenySzazalek.toStringHu(0, 0) + " %)";
            else if (sz.BerezesiForma == (string)Allando.BerezesiForma.Teljesitmeny3)
                telj_er = sz.TeljesitmenyBer.toStringHu(0, 0) + " Ft";

            string munkaidokeretSzoveg = "";

            // The work-time-frame line is produced only for employees, a positive frame length
            // (KERETHO), the ELTEROMUNK flag, and LatszikMKeret set by the caller. In every other
            // case the text stays empty.
            if (Tipus == Szamfejtes.Tipus.Alkalmazott)
            {
                if (sz.KERETHO > 0 && sz.KERETHO != null)
                {
                    if (sz.ELTEROMUNK.GetValueOrDefault() && sz.ELTEROMUNK != null && LatszikMKeret)
                    {
                        // If no frame start can be determined, the frame is assumed to begin on
                        // Allando.EvElsoNapja.
                        DateTime keretho_kezdet = SzamfejtesAlkalmazott.MunkaidokeretKezdete(sz) ?? Allando.EvElsoNapja;
                        // The frame end is the start plus KERETHO months, minus one day. Example:
                        // a start of 1 January with KERETHO 6 gives 1 July, then 30 June.
                        DateTime keretho_veg = keretho_kezdet.AddMonths(sz.KERETHO ?? 0);
                        keretho_veg = keretho_veg.AddDays(-1);

                        //Ha félév közben lép ki akkor nem kell végigvinni onnantól nincs kötelezettsége
                        if (sz.Kilepes != null && sz.Kilepes.Value.In(keretho_kezdet, keretho_veg))
                            keretho_veg = sz.Kilepes.Value;

                        // Frames ending in a different year from the settlement year produce no
                        // text.
                        if (keretho_veg.Year == SzamfejtesiEvInt) //csak az adott évvel szabad foglakozzon
                        {
                            // TulorakSzama supplies the frame's total required hours (os) and
                            // hours done so far (eo). Example: os 1000 and eo 640 print 360 as
                            // still to work.
                            SzamfejtesAlkalmazott.TulorakSzama(keretho_kezdet, keretho_veg, out decimal os, out decimal eo, out decimal es, false, sz);
                            munkaidokeretSzoveg = "Munkaidőkeret (" + szamfejtesiEv + "." + keretho_kezdet.Month.ToString("D2") + "-" + keretho_veg.Month.ToString("D2") + ". hó) órái: összes teljesítendő " + os.toStringHu(0, 2) + "; eddig teljesített " + eo.toStringHu(0, 2) + "; még teljesítendő " + (os - eo).toStringHu(0, 2) + ".";
                        }
                    }
                }
            }

            // A list with exactly one anonymous row. Its property names are the field names the
            // report reads, so renaming one unbinds that field. Manual (Kezi) values override
            // computed ones wherever both exist. The base wage shows a monthly rate when HaviBer
            // is nonzero, otherwise an hourly rate. Kelt is prefixed with the company town only
            // when that is not empty.
            var adatok = new List<object>();
            adatok.Add(new
            {
                SzemelyNev = Segedeszkoz.TeljesNev(sz),
                Adoazonosito = sz.Adoazonosito,
                KoltseghelyKod = (sz.KTGHELY != null ? sz.KTGHELY.Kod : ""),
                KoltseghelyNev = (sz.KTGHELY != null ? sz.KTGHELY.KTGNEV : ""),
                Alapber = (sz.HaviBer != 0 ? sz.HaviBer.toStringHu(0, 0) + " Ft/hó" : sz.OraBer.toStringHu(0, 0) + " Ft/óra"),
                Teljesitmenyber = telj_er,
                LedolgozottNap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama,
                LedolgozottOra = sz.KeziLedolgozottOrakSzama ?? sz.LedolgozottOrakSzama,
                LeodlgozottBer = sz.KeziAlapBer ?? sz.AlapBer,
                MunkaberBerOsszes = sz.OsszesBer + sz.NemRendszeresJovedelemDija + sz.BetegSzabEllatasDija + sz.BetegszabadsagKorrekcioPenz + tb_ell,
                Kifizetendo = kifOsszeg,
                KerekitesiKulonbozet = csaladiOsszeg,
                Szamlaszam = Segedeszkoz.BankszamlaszamFormazas(sz.JOGVISZONY.SZEMELY.BANKSZ),
                OsszesSzabadsag = (int)sz.OsszesLehetsegesSzabadsag,
                KivettSzabadsag = tavolOs + megvaltottSzab - tulv_szab,
                KivehetoSzabadsag = sz.OsszesLehetsegesSzabadsag - tavolOs - megvaltottSzab + tulv_szab,
                LatszikSzabadsag = LatszikSzabadsag,
                LatszikLedolgIdo = LatszikLedolgIdo,
                Datum = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                SzemelyCim = Segedeszkoz.TeljesCim(sz.JOGVISZONY.SZEMELY),
                Kelt = (DB.vallalat.HELYSEG != "" ? DB.vallalat.HELYSEG + ", " : "") + Globalis.AktualisSzamfejtesiDatum.toStringSpecHu(),
                SzamfejtesIdotartam = sz.SzamfejtesKezdet.toStringSpecHu() + " - " + sz.SzamfejtesVeg.toStringSpecHu(),
                JogivszonyIdotartam = sz.JOGVISZONY.BELEPES.toStringSpecHu() + " - " + sz.JOGVISZONY.KILEPES.toStringSpecHu(),
                Munkaidokeretszoveg = munkaidokeretSzoveg
            });
            rdsDataSet.Value = adatok;

            //Tavollet-----------------
            ReportDataSource rdsTavollet = TavolletiDijakReszletezes(sz);

            //Tavollet-----------------
            ReportDataSource rdsTav = new ReportDataSource();
            // This listing of absence intervals is separate from the paid-absence summary built by
            // TavolletiDijakReszletezes.
            rdsTav.Name = "Tavollet";
            var tavollet = new List<object>();

            // Keeps intervals whose TOL is null or nonzero and sorts them by TOL. Null TOL and IG
            // print as 0.
            foreach (var t in sz.SZTAVOL.Where(t => t.TOL != 0 || t.TOL == null).OrderBy(t => t.TOL))
            {
                tavollet.Add(new { Nev = t.TAVOK.NEV, Tol = t.TOL ?? 0, Ig = t.IG ?? 0 });
            }
            rdsTav.Value = tavollet;

            //Berpotlek-----------------
            ReportDataSource rdsBerpotlek = new ReportDataSource();
            // One row per wage supplement. The manual hourly rate and amount override the computed
            // ones.
            rdsBerpotlek.Name = "Berpotlek";
            var berpotlektetelek = new List<object>();

            foreach (var t in sz.SZBERPOT)
            {
                berpotlektetelek.Add(new { Nev = t.POTLEK.POTNEV, Ora = t.ORA ?? 0, Oraber = t.KeziOraber ?? t.ORABER ?? 0, Osszeg = t.KeziOsszeg ?? t.Osszeg ?? 0 });
            }
            rdsBerpotlek.Value = berpotlektetelek;

            //NemRendszeresJuttatas---
            ReportDataSource rdsNemRendszeres = new ReportDataSource();
            // One row per irregular payment. The manual amount overrides the computed one, and
            // NapHonap carries NAPOK unchanged.
            rdsNemRendszeres.Name = "Nemrendszeres";
            var noremrendszereslist = new List<object>();

            foreach (var t in sz.SZNEMREND)
            {
                noremrendszereslist.Add(new { Nev = t.NemRend.NEMRNEV, Osszeg = t.KeziOsszeg ?? t.OSSZEG, NapHonap = t.NAPOK });
            }
            rdsNemRendszeres.Value = noremrendszereslist;
            //TBellatas-------------
            ReportDataSource rdsTBellatas = new ReportDataSource();
            rdsTBellatas.Name = "TBellatas";
            var tbellataslist = new List<object>();

            // One row per social-insurance benefit. Their sum is the tb_ell value already added
            // into MunkaberBerOsszes.
            foreach (var t in sz.SZTBEL)
            {
                tbellataslist.Add(new { Nev = t.TBELLATAS.ELLNEV, Osszeg = t.ELLATAS });
            }
            rdsTBellatas.Value = tbellataslist;
            //Egyebjuttatas-----------
            ReportDataSource rdsEgyebjuttatas = new ReportDataSource();
            rdsEgyebjuttatas.Name = "Egyebjuttatas";
            var egyebjuttataslist = new List<object>();

            // For each other benefit, the currency note is filled only when EURO has a nonzero
            // value. It then shows days, the euro amount and the exchange rate with two decimals.
            foreach (var t in sz.SZEJUT)
            {
                string deviza = "";
                if (t.EURO != null)
                    if ((t.EURO ?? 0) != 0 || (t.EURO == null)) deviza = "(" + (t.NAP ?? 0).ToString() + " nap,  " + (t.EURO ?? 0).ToString("F2") + " EUR  ,  " + (t.ARFOLYAM ?? 0).ToString("F2") + " Ft/EUR)";

                // Manual amount, tax base and fringe-benefit amount each override their computed
                // counterparts.
                egyebjuttataslist.Add(new { Nev = t.EGYEBJUT.EGYEBNEV, Osszeg = t.KeziOsszeg ?? t.OSSZEG, Alap = t.KeziAdoAlap ?? t.AdoAlap, Berenkivuli = t.KeziBerenKivuliOsszeg ?? t.BerenKivuliOsszeg, Megjegyzes = deviza });
            }
            rdsEgyebjuttatas.Value = egyebjuttataslist;
            //Levonas-----------------
            ReportDataSource rdsLevonas = new ReportDataSource();
            rdsLevonas.Name = "Levonas";

            var levonaslist = new List<object>();

            foreach (var l in sz.SZLEVON)
            {
                // Only the amount actually deducted (TENYLEV) is shown, with null printed as 0.
                levonaslist.Add(new { Nev = l.Levonas.LEVNEV, Osszeg = l.TENYLEV ?? 0 });
            }
            rdsLevonas.Value = levonaslist;

            //munkaltatói járulékok------ 
            ReportDataSource rdsMunkaltatoi = MunkaltatoiJarulekok(sz);

            //Egyenijarulekok------ 
            ReportDataSource rdsEgyeniJarulek = EgyeniJarulekok(sz);

            //Reszletek------
            ReportDataSource rdsReszletek = ReszletekMunkavallaloi(sz);

            //Egyeb specialis kifizetes-----
            ReportDataSource rdsEgyebSpecialis = new ReportDataSource();
            rdsEgyebSpecialis.Name = "EgyebSpecialis";
            var egyebspeclist = new List<object>();

            // For the special-payment kind, only the first other-benefit row feeds this table. For
            // every other kind the source Value is null rather than an empty list.
            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyebSpecialisKifizetes4)
            {
                SZEJUT j = sz.SZEJUT.FirstOrDefault();

                if (j != null)
                {
                    EgyebSpecialis es = new EgyebSpecialis();
                    es.KifJogcim = j.EGYEBJUT.EGYEBNEV;
                    es.Megnevezes = sz.EgyebJogviszonyMegnevezese;
                    es.BruttoOsszeg = j.KeziOsszeg ?? j.OSSZEG; //brutto
                    es.Jovedelem = j.KeziAdoAlap ?? j.AdoAlap; //netto
                    egyebspeclist.Add(es);
                }
                rdsEgyebSpecialis.Value = egyebspeclist;
            }
            else
                rdsEgyebSpecialis.Value = null;

            //Egyszerusitett blokk-----
            ReportDataSource rdsEgyszerusitett = new ReportDataSource();
            rdsEgyszerusitett.Name = "Egyszerusitett";
            var egyszerusiteettlist = new List<object>();

            if (sz.FOGJEL == (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
            {
                Egyszerusitett e = new Egyszerusitett();
                Allando.FoglalkoztatasModja fm = new Allando.FoglalkoztatasModja();
                // Tipus is the text KeresSzoveg returns for the stored FOGMOD code.
                e.Tipus = fm.KeresSzoveg(sz.FOGMOD);
                // Daily charge equals the public charge divided by the days worked, with the
                // manual day count winning. Example: 3000 over 3 days gives 1000. With 0 days the
                // division is skipped and FtNaponta stays 0.
                if ((sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama) != 0) e.FtNaponta = sz.EgyszerusitettKozteher / (sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama);
                e.Nap = sz.KeziLedolgozottNapokSzama ?? sz.LedolgozottNapokSzama;
                e.Osszeg = sz.EgyszerusitettKozteher;
                egyszerusiteettlist.Add(e);
            }
            // Unlike EgyebSpecialis, this table gets an empty list when it does not apply.
            rdsEgyszerusitett.Value = egyszerusiteettlist;
            // Thirteen sources in total. Each Name set above must exist as a data set in the
            // chosen definition file.
            var minden = new List<ReportDataSource>()
            {
                rdsDataSet,
                rdsReszletek,
                rdsMunkaltatoi,
                rdsTavollet,
                rdsTav,
                rdsBerpotlek,
                rdsNemRendszeres,
                rdsEgyebjuttatas,
                rdsLevonas,
                rdsEgyeniJarulek,
                rdsEgyebSpecialis,
                rdsEgyszerusitett,
                rdsTBellatas
            };
            return minden;
        }

        /// <summary>
        /// Builds the employer-side contribution table as a fixed sequence of rows, in the order
        /// they print. Only the KATA row is conditional.
        /// </summary>
        ReportDataSource MunkaltatoiJarulekok(SZAMFEJT sz)
        {

            var mjarulekok = new ReportDataSource() { Name = "Munkaltatoi" };
            var mjarulekok_lista = new List<object>();
            // The tax amount is computed here from the base rather than read back. Example: a base
            // of 200000 gives 200000*27/100 = 54000.
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Szociális hozzájárulási adó:", Megjegyzes = "27,0%", Alap = sz.SzocHoAdoAlap, Osszeg = sz.SzocHoAdoAlap * 27 / 100 });
            var kedv = "";
            // The allowance base is the sum of the five reduced-rate bases, each treated as 0 when
            // null.
            decimal kedvalap = (sz.SzochoKedv000SzazAlap ?? 0) + (sz.SzochoKedv100SzazAlap ?? 0) + (sz.SzochoKedv125SzazAlap ?? 0) + (sz.SzochoKedv135SzazAlap ?? 0) + (sz.SzochoKedv200SzazAlap ?? 0);
            // Each label check overwrites the previous one, so when several allowances are present
            // the last matching check in this sequence sets the label. When none is present, the
            // allowance row still prints, with an empty name.
            if (sz.SzakkepzNemIgenyloMunkKedvOsszeg != null) { kedv = "Szakképz. nem igénylő munkakörben fogl. munkaváll. utáni szhj. kedv.:"; };
            if (sz.SzocHoAlatt25KedvOsszeg != null || sz.SzocHoFelett55KedvOsszeg != null) { kedv = "25 év alatti/55 év feletti munkaváll. utáni szhj. kedv.:"; };
            if (sz.TartosAllaskeresoKedvOsszeg != null) { kedv = "Tartósan álláskereső személyek után érvényesíthető szhj. kedvezmény:"; };
            if (sz.GyedetKovetoKedvOsszeg != null) { kedv = "GYED, GYES, GYET folyósítását köv. fogl. munkaváll. utáni szhj. kedv.:"; };
            if (sz.GyedetKoveto3GYKedvOsszeg != null) { kedv = "GYED, GYES, GYET foly.köv.fogl. m.váll. (min.3 gyermek) utáni szhj. kedv.:"; };
            if (sz.SzabadValZonaKedvOsszeg != null) { kedv = "Szabad vállalkozási zónákban működő vállalkozások szhj. kedvezménye:"; };
            if (sz.KutatokUtaniKedvOsszeg != null) { kedv = "Kutatók foglalkoztatása után járó szhj. kedvezmény:"; };
            if (sz.DoktorjeloltUtaniKedvOsszeg != null) { kedv = "Doktorjelöltek foglalkoztatása után járó szhj. kedvezmény:"; };
            if (sz.StartKartyaKedvOsszeg != null) { kedv = "START-kártya szhj. kedvezménye:"; };
            if (sz.ReszmunkaidosKedvOsszeg != null) { kedv = "Részmunkaidős foglalkoztatáshoz kapcsolódó szhj. kedvezmény:"; };
            if (sz.RehabilitaciosKartyaKedvOsszeg != null) { kedv = "Rehabilitációs kártya szhj. kedvezménye:"; };
            if (sz.MegvaltozottMunkakepessegKedvOsszeg != null) { kedv = "Megvált. munkakép. váll. kedv.:"; };
            if (sz.Alatt25PalyakezdoKedvOsszeg != null) { kedv = "25 év alatti pályakezdő szhj. kedvezménye:"; };
            if (sz.SzochoKedv_KozfoglalkoztatasiKedvOsszeg != null) { kedv = "Önkormányzati, országos közfoglalkoztatás szhj. kedvezménye:"; };
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = kedv, Megjegyzes = "", Alap = kedvalap, Osszeg = sz.SzocHoKedvezmeny });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Fizetendő szociális hozzájárulási adó:", Megjegyzes = "", Alap = 0, Osszeg = sz.SzocHoOsszeg });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "SZJA béren kívüli juttatás után", Megjegyzes = "", Alap = 0, Osszeg = sz.SZJAMunkaltatoBerenKivuli });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "SZJA béren kívülinek nem minősülő juttatás után", Megjegyzes = "", Alap = 0, Osszeg = sz.SZJAMunkaltatoNemBerenKivuli });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "EHO béren kívüli juttatás után", Megjegyzes = "14,0%", Alap = 0, Osszeg = sz.EHO14MunkaltatoBerenKivuli });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "EHO béren kívülinek nem minősülő juttatás után", Megjegyzes = "27,0%", Alap = 0, Osszeg = sz.EHO27MunkaltatoNemBerenKivuli });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "EHO szakmunkástanuló után", Megjegyzes = "27,0%", Alap = 0, Osszeg = sz.EHO27SzakmunkasTanuloOsszeg });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "EHO hallgatói munkaszerződéssel fogl.után", Megjegyzes = "27,0%", Alap = 0, Osszeg = sz.EHO27HallgatoiSzerzOsszeg });
            // EKHO amounts from the individual other-benefit rows are added to the
            // settlement-level EKHO base and amount.
            decimal egeszseg_tja = sz.SZEJUT.Sum(j => j.EKHOsJovedelem);
            decimal egeszseg_tjo = sz.SZEJUT.Sum(j => j.EKHOMunkaadoOsszeg);
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "EKHO", Megjegyzes = "20,0%", Alap = sz.EKHOsJovedelem + egeszseg_tja, Osszeg = sz.EKHOMunkaadoOsszeg + egeszseg_tjo });
            // A missing health-service contribution prints as 0.
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Egészségügyi szolgáltatási járulék", Megjegyzes = "", Alap = 0, Osszeg = sz.EUSzolgaltatasiJarulekOsszeg ?? 0 });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Felszolgálási díj nyugdíjjáruléka", Megjegyzes = "", Alap = sz.NugdijJarulekAlapFelszDij, Osszeg = sz.NugdijJarulekOsszegFelszDij });
            mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Kokedvezmény-biztosítási járulék:", Megjegyzes = "13,0%", Alap = sz.KorkedvezmenyBiztositasiJarulekAlap ?? 0, Osszeg = sz.KorkedvezmenyBiztositasiJarulekOsszeg ?? 0 });
            // The flat small-business tax row appears only when KATASzerintAdozik is true for the
            // settlement.
            if (KATASzerintAdozik(sz)) mjarulekok_lista.Add(new Munkaltatoi() { Nev = "Kisadózó vállalkozások tételes adója:", Megjegyzes = "", Alap = 0, Osszeg = sz.KATAOsszeg });
            mjarulekok.Value = mjarulekok_lista;
            return mjarulekok;
        }

        /// <summary>
        /// Builds the employee contribution and tax table. The plain contribution rows always
        /// appear. The SZJA rows depend on the settlement kind and the undeducted amount.
        /// </summary>
        ReportDataSource EgyeniJarulekok(SZAMFEJT sz)
        {
            ReportDataSource rdsEgyeniJarulek = new ReportDataSource();
            rdsEgyeniJarulek.Name = "Egyenijarulek";
            var egyjarulekok_lista = new List<object>();

            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "Nyugdíjjárulék:", Megjegyzes = "10,0%", Alap = sz.NyugdijJarulekAlap, Osszeg = sz.NyugdijjJarulekOsszeg, Kedvezmeny = sz.CsaladiKedvNyugdijjarOsszeg });
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "Term. egészségbizt. járulék:", Megjegyzes = "4,0%", Alap = sz.TermEgeszsegBiztJarulekAlap, Osszeg = sz.TermEgeszsegBiztJarulekOsszeg, Kedvezmeny = sz.CsaladiKedvTermbenijarOsszeg });
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "Pénzbeli egészségbizt. járulék:", Megjegyzes = "3,0%", Alap = sz.PenzbeliEgeszsegBiztJarulekAlap, Osszeg = sz.PenzbeliEgeszsegBiztJarulekOsszeg, Kedvezmeny = sz.CsaladiKedvPenzbenijarOsszeg });
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "Munkaerő-piaci járulék:", Megjegyzes = "1,5%", Alap = sz.MunkaeroPiaciJarulekAlap, Osszeg = sz.MunkaeroPiaciJarulekOsszeg, Kedvezmeny = 0 });
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EHO:", Megjegyzes = "14,0%", Alap = sz.EHOMunkavallalo14Alap ?? 0, Osszeg = sz.EHOMunkavallaloOsszeg, Kedvezmeny = 0 });
            // For the Egyeb kind, an SZJA row from the combined base comes first. The separately
            // taxed SZJA row below is added for every kind, so Egyeb settlements show two SZJA
            // rows.
            if (Tipus == Szamfejtes.Tipus.Egyeb) egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "SZJA:", Megjegyzes = "16,0%", Alap = sz.SZJAAlap, Osszeg = sz.SZJAMerteke, Kedvezmeny = 0 });
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "SZJA:", Megjegyzes = "16,0%", Alap = sz.NemOsszevonandoAdoalap, Osszeg = sz.NemOsszevonandoSZJA_, Kedvezmeny = 0 });
            // The undeducted-SZJA row appears only when that amount is nonzero. Its base is the
            // sum of both SZJA bases.
            if (sz.SZJALenemvonhatoOsszeg != 0) egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "Le nem vont SZJA:", Megjegyzes = "16,0%", Alap = sz.NemOsszevonandoAdoalap + sz.SZJAAlap, Osszeg = sz.SZJALenemvonhatoOsszeg, Kedvezmeny = 0 });

            // Each EKHO line adds the settlement-level amount to the sum of the same amount over
            // the other-benefit rows.
            decimal ekho_sz = sz.SZEJUT.Sum(j => j.EKHOSZJAMaganszemelyOszeg);
            // The EKHO bases are worked back from the amount. Example: 950 Ft at 9.5% gives 950 /
            // 0.095 = 10000.
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EKHO SZJA:", Megjegyzes = "9,5%", Alap = ((sz.EKHOSZJAMaganszemelyOszeg + ekho_sz) / 0.095m).Kerekit(), Osszeg = sz.EKHOSZJAMaganszemelyOszeg + ekho_sz, Kedvezmeny = 0 });
            decimal ekho_ny = sz.SZEJUT.Sum(j => j.EKHONyugdijjarulekMaganszemelyOsszeg);
            // Same back-calculation at 3.9%: 390 / 0.039 gives a base of 10000, rounded by
            // Kerekit.
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EKHO nyugdíjjárulék:", Megjegyzes = "3,9%", Alap = ((sz.EKHONyugdijjarulekMaganszemelyOsszeg + ekho_ny) / 0.039m).Kerekit(), Osszeg = sz.EKHONyugdijjarulekMaganszemelyOsszeg + ekho_ny, Kedvezmeny = 0 });
            decimal ekho_te = sz.SZEJUT.Sum(j => j.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EKHO term. egészségbizt. járulék:", Megjegyzes = "1,6%", Alap = ((sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + ekho_te) / 0.016m).Kerekit(), Osszeg = sz.EKHOTermEgbiztJarulekMaganszemelyOsszeg + ekho_te, Kedvezmeny = 0 });
            decimal ekho_e = sz.SZEJUT.Sum(j => j.EKHOEGTOsszeg);
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EKHO EGT tagállam:", Megjegyzes = "9,5%", Alap = ((sz.EKHOEGTOsszeg + ekho_e) / 0.095m).Kerekit(), Osszeg = sz.EKHOEGTOsszeg + ekho_e, Kedvezmeny = 0 });
            decimal ekho_ny2 = sz.SZEJUT.Sum(j => j.EKHONyugdijasOssszeg);
            // At 11.1%, an amount of 1110 gives a base of 10000. A zero amount gives a zero base,
            // since only the amount is divided.
            egyjarulekok_lista.Add(new Egyenijarulek() { Nev = "EKHO nyugdíjas:", Megjegyzes = "11,1%", Alap = ((sz.EKHONyugdijasOssszeg + ekho_ny2) / 0.111m).Kerekit(), Osszeg = sz.EKHONyugdijasOssszeg + ekho_ny2, Kedvezmeny = 0 });

            rdsEgyeniJarulek.Value = egyjarulekok_lista;
            return rdsEgyeniJarulek;
        }

        /// <summary>
        /// Builds the six-line income tax breakdown. Every value is read from the settlement except
        /// the computed SZJA line.
        /// </summary>
        ReportDataSource ReszletekMunkavallaloi(SZAMFEJT sz)
        {
            ReportDataSource rdsReszlet = new ReportDataSource();
            rdsReszlet.Name = "Reszletek";
            var reszletek_lista = new List<object>();

            reszletek_lista.Add(new { Nev = "Összevonandó adóalap:", Ertek = sz.OsszevontAdoAlap, Megj = "" });
            reszletek_lista.Add(new { Nev = "  - Családi kedvezmény:", Ertek = sz.EltartottKedvezmenyErteke, Megj = "" });
            reszletek_lista.Add(new { Nev = "SZJA alap:", Ertek = sz.SZJAAlap, Megj = "" });
            // Computed at 16% of the SZJA base here rather than stored. Example: a base of 200000
            // gives 32000, before the personal allowance shown on the next row.
            reszletek_lista.Add(new { Nev = "Számított SZJA:", Ertek = sz.SZJAAlap * 0.16m, Megj = "" });
            reszletek_lista.Add(new { Nev = "  - Személyi kedvezmény:", Ertek = sz.SzemelyiKedvMerteke, Megj = "" });
            reszletek_lista.Add(new { Nev = "Levont SZJA:", Ertek = sz.SZJAMerteke, Megj = "" });

            rdsReszlet.Value = reszletek_lista;
            return rdsReszlet;
        }
        /// <summary>
        /// Summarises paid absences by absence code. Each known code adds a row only when its group
        /// exists and its summed hours are nonzero. The sick-leave correction row depends only on
        /// the correction amount, and the notice-period code can add two rows.
        /// </summary>
        ReportDataSource TavolletiDijakReszletezes(SZAMFEJT sz)
        {
            ReportDataSource rdsFizTavollet = new ReportDataSource();
            rdsFizTavollet.Name = "MunkaNapOra";

            var tavollet_lista = new List<MunkaNapOra>();
            // Keeps only absences marked paid (a null FIZETETT counts as unpaid) and groups them
            // by TAVOKAZ, summing days, hours and amounts with nulls as 0. The result is a
            // deferred query, so each FirstOrDefault below enumerates SZTAVOL again.
            var tav = sz.SZTAVOL.Where(t => t.FIZETETT ?? false).GroupBy(tv => tv.TAVOKAZ, (TAVOKAZ, t) => new { Key = TAVOKAZ, Count = t.Count(), Napok = t.Sum(tv => tv.NapokSzama), Orak = t.Sum(tv => tv.OrakSzama ?? 0), Osszeg = t.Sum(tv => tv.OSSZEG ?? 0) });

            //fizetett szabadság
            MunkaNapOra mno;

            var fiz_szabi = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Fizetett_szab);
            if (fiz_szabi != null && fiz_szabi.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Fizetett szabadság";
                // Paid-leave days are formatted with toStringHu(0, 2), while the later absence
                // rows use (0, 0).
                mno.NapErtek = fiz_szabi.Napok.toStringHu(0, 2);
                // Hours come from the manual value, then the stored one, then 0. The group's
                // summed hours only decide whether the row appears.
                mno.OraErtek = sz.KeziFizSzabadsagOra ?? sz.FizSzabadsagOra ?? 0;
                mno.ErtekNev = "díj";
                mno.Ertek = fiz_szabi.Osszeg;
                tavollet_lista.Add(mno);
            }

            var beteg = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Betegszabadság);
            if (beteg != null && beteg.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Betegszabadság";
                mno.NapErtek = beteg.Napok.toStringHu(0, 2);
                mno.OraErtek = sz.KeziBetegSzabadsagOra ?? sz.BetegSzabadsagOra ?? 0;
                // Unlike the other rows, sick leave falls back to the group's summed hours when
                // both the manual and stored hour values give 0.
                if (mno.OraErtek == 0 && beteg.Orak != 0) mno.OraErtek = beteg.Orak;
                mno.ErtekNev = "díj";
                mno.Ertek = beteg.Osszeg;
                tavollet_lista.Add(mno);
            }

            // The correction row is driven by the settlement's correction amount alone, so it can
            // appear without any sick-leave absence. Its day count is formatted with plain
            // ToString.
            if (sz.BetegszabadsagKorrekcioPenz != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Betegszabadság korrekció";
                mno.NapErtek = sz.BetegszabadsagKorrekcioNap.ToString();
                mno.OraErtek = 0;
                mno.ErtekNev = "összeg";
                mno.Ertek = sz.BetegszabadsagKorrekcioPenz;
                tavollet_lista.Add(mno);
            }

            var unn = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Munkaszuneti_nap);
            if (unn != null && unn.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Munkaszüneti nap";
                mno.NapErtek = unn.Napok.toStringHu(0, 0);
                mno.OraErtek = sz.KeziFizUnnOra ?? sz.FizUnnOra ?? 0;
                mno.ErtekNev = "díj";
                mno.Ertek = unn.Osszeg;
                tavollet_lista.Add(mno);
            }
            var idoig = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Igazolt);
            if (idoig != null && idoig.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Igazolt távollét";
                mno.NapErtek = idoig.Napok.toStringHu(0, 0);
                mno.OraErtek = sz.KeziFizIgazolTavolOra ?? sz.FizIgazoltTavolOra ?? 0;
                mno.ErtekNev = "díj";
                mno.Ertek = idoig.Osszeg;
                tavollet_lista.Add(mno);
            }
            var apakkedv = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Apak_munk_kedv);
            if (apakkedv != null && apakkedv.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Apák munkaidő kedvezménye";
                mno.NapErtek = apakkedv.Napok.toStringHu(0, 0);
                mno.OraErtek = sz.KeziFizApakMunkKedvOra ?? sz.FizApakMunkKedvOra ?? 0;
                mno.ErtekNev = "díj";
                mno.Ertek = apakkedv.Osszeg;
                tavollet_lista.Add(mno);
            }
            var allasido = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Allasido);
            if (allasido != null && allasido.Orak != 0)
            {
                mno = new MunkaNapOra();
                mno.Nev = "Állásidő";
                mno.NapErtek = allasido.Napok.toStringHu(0, 0);
                mno.OraErtek = sz.KeziFizAllasidoOra ?? sz.FizAllasidoOra ?? 0;
                mno.ErtekNev = "díj";
                mno.Ertek = allasido.Osszeg;
                tavollet_lista.Add(mno);
            }

            // The notice-period rows need the group to exist. The current-month row shows hours
            // only, with Ertek 0 and an empty label.
            var felmentes = tav.FirstOrDefault(s => s.Key == (int)TAVOLKAZON_LEIRASA.Felmentesi_ido);
            if (felmentes != null)
            {
                if (felmentes.Orak != 0)
                {
                    mno = new MunkaNapOra();
                    mno.Nev = "Felmentési idő tárgyhó";
                    mno.NapErtek = felmentes.Napok.toStringHu(0, 0);
                    mno.OraErtek = felmentes.Orak;
                    mno.ErtekNev = "";
                    mno.Ertek = 0;
                    tavollet_lista.Add(mno);
                }

                // The total row uses the settlement's overall notice-period day count. Its amount
                // is the current month's group total.
                if (sz.FelmentesiIdoOsszesNapok != 0)
                {
                    mno = new MunkaNapOra();
                    mno.Nev = "Felmentési idő összesen:";
                    mno.NapErtek = sz.FelmentesiIdoOsszesNapok.ToString();
                    mno.OraErtek = 0;
                    mno.ErtekNev = "díj";
                    mno.Ertek = felmentes.Osszeg;
                    tavollet_lista.Add(mno);
                }
            }

            rdsFizTavollet.Value = tavollet_lista;
            return rdsFizTavollet;
        }
    }
}
