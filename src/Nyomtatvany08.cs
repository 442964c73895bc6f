/*
 * Builds the header data for two declaration form types, 1408A and 1408M, from company and person
 * records. The constructor sets the shared state once: the sorted person list, the company taken
 * from the first person or from the database default, and a reporting period narrowed to the
 * company's lifetime. Both header fillers read that state. They set the taxpayer from the
 * company's main legal relationship, or fall back to the company name, and may record an error in
 * hibaLista. The 1408M filler needs aktualisSzemely set first, unless names and a tax ID are
 * passed in.
 */
using Ber.Properties;
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;


namespace Ber
{
    /// <summary>
    /// Adóelőleg bevallás nyomtatás
    /// </summary>
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        //nyomtatás paraméterek
        List<SZEMELY> Szemelyek;
        //egyéni vállalkozó aza
        VALLAL vallalat;
        //pl mg munkáltató esetén kell a munkavállaló, ilyenkor nem a vállalat adatai töltődnek
        SZEMELY aktualisSzemely;
        /// <summary>
        /// Period start and end that get printed. They equal tol and ig unless the company was
        /// founded or closed inside that range.
        /// </summary>
        DateTime KezdoDatum;
        DateTime VegDatum;
        /// <summary>
        /// Month of the range end, printed as two digits in the sheet remarks.
        /// </summary>
        int Honap;
        BevallasTipus Tipus;
        string HibasVonalkod; //07 Önellenőrző nyomtatvány készítése (próbálkozás)
        bool TJeloles;
        bool MgOstermelokAtvetele;
        bool MgOstermelokDOSAtvetel;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Nyomtatvany08(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "", bool tJeloles = false,
            bool mgOstermelokAtvetele = false, bool mgOstermelokDOSAtvetel = false)
        {
            // Sorts by family name, with ties broken by tax ID, so the sheets come out in a stable
            // order.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0) vallalat = szemelyek.First().VALLAL;
            // Used when the list is empty or its first person has no company.
            if (vallalat == null) vallalat = Adatbazis.DB.vallalat;  //egyéni vállalkozó esetén a személyek listájából csak az elsőt adjuk át
            // Example: a range of Jan 1 to Mar 31 with founding on Feb 10 gives a period starting
            // Feb 10. A founding date outside the range leaves tol.
            if (vallalat.ALAKUL.In(tol, ig))
            {
                KezdoDatum = vallalat.ALAKUL.Value;
            }
            else
            {
                KezdoDatum = tol;
            }
            if (vallalat.CEGVEGE.In(tol, ig))
            {
                VegDatum = vallalat.CEGVEGE.Value;
            }
            else
            {
                VegDatum = ig;
            }
            // For ig on Mar 31 this is 3, shown later as "03. hó".
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            TJeloles = tJeloles;
            MgOstermelokAtvetele = mgOstermelokAtvetele;
            MgOstermelokDOSAtvetel = mgOstermelokDOSAtvetel;
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// összesítő lap kitöltése
        /// </summary>
        /// <param name="ny"> típus:1408A</param>
        void FejlecKitoltes08A(nyomtatvany ny, bool KellHiba)
        {
            var nyi = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio = nyi;
            nyi.nyomtatvanyazonosito = "1408A";
            var adoz = new adozo();
            nyi.adozo = adoz;
            // The taxpayer is the person of the company's main legal relationship. Without one,
            // only the company name is filled.
            JOGVISZONY joga = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (joga != null)
            {
                adoz.adoazonosito = joga.SZEMELY.ADOAZON;
                adoz.nev = Segedeszkoz.TeljesNev(joga.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else //logikailag ez nem fordulhat elő0. vállalkozó esetén
            {
                adoz.nev = vallalat.VNEV;
            }
            adoz.adoszam = vallalat.ADOSZAM;
            nyi.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";
            var idosz = new idoszak();
            nyi.idoszak = idosz;
            idosz.tol = datumforma(KezdoDatum, false);
            idosz.ig = datumforma(VegDatum, false);
            // Name, tax number and tax ID must not all be empty strings. The message is added only
            // when KellHiba is true, so callers can fill headers without validation.
            if ((adoz.nev == "") && (adoz.adoszam == "") && (adoz.adoazonosito == ""))
            {
                if (KellHiba) hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }
        /// <summary>
        /// munkavállalói lap kitöltése
        /// </summary>
        /// <param name="ny">típus 1408M</param>
        void FejlecKitoltes08M(nyomtatvany ny, bool KellHiba, string VezNev = "", string UtoNev = "", string adoazonosito = "")
        {
            var nyi = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio = nyi;
            nyi.nyomtatvanyazonosito = "1408M";
            var adoz = new adozo();
            nyi.adozo = adoz;
            JOGVISZONY joga = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (joga != null)
            {
                adoz.adoazonosito = joga.SZEMELY.ADOAZON;
                adoz.nev = Segedeszkoz.TeljesNev(joga.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                adoz.nev = vallalat.VNEV;
            }
            adoz.adoszam = vallalat.ADOSZAM;
            var munkavallalo = new munkavallalo();
            // A passed family or given name overrides aktualisSzemely. Passing only one of them
            // leaves a leading or trailing space.
            if ((VezNev != "") || (UtoNev != ""))
                munkavallalo.nev = VezNev + " " + UtoNev;
            else
                munkavallalo.nev = (aktualisSzemely.TITULUS == "" ? "" : aktualisSzemely.TITULUS + " ") + aktualisSzemely.VEZNEV + " " + aktualisSzemely.UTONEV;
            nyi.megjegyzes = munkavallalo.nev + " " + Honap.ToString("D2") + ". hó";
            // An empty adoazonosito argument falls back to the current person's tax ID, so
            // aktualisSzemely must be set when it is omitted.
            munkavallalo.adoazonosito = (adoazonosito == "" ? aktualisSzemely.ADOAZON : adoazonosito);
            // The employee block goes into the generic Item slot of the form information.
            nyi.Item = munkavallalo;
            var idosz = new idoszak();
            nyi.idoszak = idosz;
            idosz.tol = datumforma(KezdoDatum, false);
            idosz.ig = datumforma(VegDatum, false);
            if ((adoz.nev == "") && (adoz.adoszam == "") && (adoz.adoazonosito == ""))
            {
                if (KellHiba) hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }
    }
}
