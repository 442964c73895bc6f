using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// Egy személy éves SZJA adatai (SzemelySZJAAdat) és M30 igazolás cellái (SZJAAdatlapAdat, "sor-oszlop")
    /// a számfejtési év érvényes számfejtéseiből
    /// </summary>
    class SZJAAdatok
    {
        /// <summary>
        /// meglevoTorlese: a személy meglévő SZJA adata is törlődik (újra átvétel);
        /// foglalkoztatasibolAtvetel: az egyszerűsített foglalkoztatás jövedelme is az M30-ra kerül;
        /// kilepesiDatumraIs: az év közben megszűnt jogviszonyok számfejtései is. Az M30 cellák mindig újra
        /// készülnek. A mentés a hívó dolga.
        /// </summary>
        public void Letrehoz(SZEMELY szemely, bool meglevoTorlese, bool foglalkoztatasibolAtvetel, bool kilepesiDatumraIs)
        {
            if (meglevoTorlese)
                foreach (SzemelySZJAAdat regi in szemely.SzemelySZJAAdat.ToList())
                    Adatbazis.DB.DbForintBer.DeleteObject(regi);
            foreach (SZJAAdatlapAdat regi in szemely.SZJAAdatlapAdat.ToList())
                Adatbazis.DB.DbForintBer.DeleteObject(regi);

            if (szemely.SzemelySZJAAdat.FirstOrDefault() == null)
            {
                szemely.SzemelySZJAAdat.Add(new SzemelySZJAAdat
                {
                    MunkaltatoiElszamolas = szemely.MunkaltatoiAdomegallapitasValasztott,
                    Jelleg = "",
                    CsKedvMegoszt1Adoazon = "",
                    CsKedvMegoszt2Adoazon = "",
                    AdosTarst1Adoazon = "",
                    AdosTarst2Adoazon = "",
                    M29_nyugszerz_adozoSzmalaszam = szemely.BANKSZ
                });
            }

            List<SZAMFEJT> szamfejtesek = szemely.JOGVISZONY
                .Where(j => kilepesiDatumraIs || j.KILEPES == null || j.KILEPES > Allando.EvUtolsoNapja)
                .SelectMany(j => j.SZAMFEJT)
                .Where(sz => sz.AKTUALIS && !sz.HOKOZI && (foglalkoztatasibolAtvetel || sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                .ToList();

            Dictionary<string, decimal> cellak = new Dictionary<string, decimal>();
            Action<string, decimal> hozzaad = (cimke, ertek) => cellak[cimke] = (cellak.ContainsKey(cimke) ? cellak[cimke] : 0) + ertek;
            foreach (SZAMFEJT sz in szamfejtesek)
            {
                // Bérjövedelem (munkaviszonyból; a többi jövedelem sorát az adatlapon kell kitölteni), az összevont
                // adóalapba tartozó jövedelmek összesen, személyi kedvezmény, levont adóelőleg
                Szamfejtes.Tipus tipus = Szamfejtes.TipusJellegbol(sz.FOGJEL);
                if (tipus == Szamfejtes.Tipus.Alkalmazott || tipus == Szamfejtes.Tipus.Egyszerusitett)
                    hozzaad("1-D", sz.OsszevontAdoAlap);
                hozzaad("17-D", sz.OsszevontAdoAlap);
                hozzaad("43-B", sz.SzemelyiKedvMerteke);
                hozzaad("55-D", sz.SZJAMerteke);
                // IV. családi kedvezmény havonta: eltartottak száma, érvényesített kedvezmény (adó), családi járulékkedvezmény
                string ho = "IV_" + sz.IDOSZAK;
                cellak[ho + "-B"] = Math.Max(cellak.ContainsKey(ho + "-B") ? cellak[ho + "-B"] : 0, sz.EltartottakSzama ?? 0);
                hozzaad(ho + "-C", sz.EltartottKedvezmenyErteke);
                hozzaad(ho + "-D", sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg);
                hozzaad("IV_13-C", sz.EltartottKedvezmenyErteke);
                hozzaad("IV_13-D", sz.CsaladiKedvNyugdijjarOsszeg + sz.CsaladiKedvTermbenijarOsszeg + sz.CsaladiKedvPenzbenijarOsszeg);
            }
            if (cellak.ContainsKey("IV_13-C") && cellak["IV_13-C"] != 0)
                cellak["610-B"] = szemely.ELTARTOTT.Count;

            foreach (KeyValuePair<string, decimal> cella in cellak.Where(c => c.Value != 0))
                szemely.SZJAAdatlapAdat.Add(new SZJAAdatlapAdat { Cimke = cella.Key, SzamErtek = cella.Value.Kerekit() });
        }
    }
}
