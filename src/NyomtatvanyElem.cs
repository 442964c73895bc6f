/*
 * Keeps the field values of one electronic form. Each NyomtatvanyElem pairs a field description
 * row with an XML mezo that holds the eazon and the value as text; it also reads and writes that
 * value as a decimal. NyomtatvanyElemDictionary loads the descriptions for one form id from the
 * database, keyed by AkcioAzon. Its indexer creates an element the first time a field name is
 * accessed. Fields whose EAzon has "XXXX" at positions 2–5 repeat once per JogviszonySorszam, so
 * callers set that property before touching them. A name that is not on the form gives a
 * placeholder element, and that element is never put into Elements.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ber
{
    /// <summary>
    /// A nyomtatvány egy mezője: a mezőleíró sor (Nyomtatvany tábla) és az XML mező (eazon, érték)
    /// </summary>
    class NyomtatvanyElem
    {
        public Nyomtatvany Akcio { get; private set; }
        public mezo Mezo { get; private set; }

        public NyomtatvanyElem(Nyomtatvany akcio, string eazon)
        {
            Akcio = akcio;
            Mezo = new mezo { eazon = eazon };
        }

        public string Value
        {
            get { return Mezo.Value ?? ""; }
            set { Mezo.Value = value; }
        }

        /// <summary>
        /// Számként: üres vagy nem szám szövegre 0
        /// </summary>
        public decimal ValueD
        {
            get
            {
                decimal d;
                // Uses the invariant culture, so "1234.5" gives 1234.5; both "" and "abc" give 0.
                return Decimal.TryParse(Value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            set { Value = value.toStringNyomtatvany(); }
        }

        /// <summary>
        /// Mint ValueD, de a 0 üresen marad (nem kerül a nyomtatványba)
        /// </summary>
        public decimal ValueD_Ures
        {
            get { return ValueD; }
            // Zero clears the field. The getter still returns 0 for it, because "" parses to 0.
            set { Value = value == 0 ? "" : value.toStringNyomtatvany(); }
        }

        public decimal ValueDKerekit
        {
            get { return ValueD.Kerekit(); }
        }

        /// <summary>
        /// Like any member access, a null elem throws NullReferenceException here.
        /// </summary>
        public static explicit operator decimal(NyomtatvanyElem elem)
        {
            return elem.ValueD;
        }
    }

    /// <summary>
    /// Egy nyomtatvány (pl. "1453") mezői a program mezőnevei (AkcioAzon) szerint. Az ismétlődő
    /// (dinamikus, EAzon 3-6. karaktere "XXXX") lapok mezői a JogviszonySorszam szerinti lapra kerülnek.
    /// </summary>
    class NyomtatvanyElemDictionary
    {
        private NyomtatvanyAlap tulajdonos;
        private Dictionary<string, Nyomtatvany> akciok;
        /// <summary>
        /// Placeholders are cached by name, so a value written to a missing field can be read back,
        /// even though it never reaches Elements.
        /// </summary>
        private Dictionary<string, NyomtatvanyElem> hianyzok = new Dictionary<string, NyomtatvanyElem>();

        /// <summary>
        /// The key is the AkcioAzon, or AkcioAzon + "#" + JogviszonySorszam for repeating fields,
        /// for example "name#3".
        /// </summary>
        public Dictionary<string, NyomtatvanyElem> Elements = new Dictionary<string, NyomtatvanyElem>();
        public int JogviszonySorszam { get; set; }

        public NyomtatvanyElemDictionary(string nyomtatvanyAzon, NyomtatvanyAlap tulajdonos)
        {
            this.tulajdonos = tulajdonos;
            JogviszonySorszam = 1;
            akciok = new Dictionary<string, Nyomtatvany>();
            // Rows are taken in ID order, so for a duplicated AkcioAzon the lowest ID wins. Rows
            // without an AkcioAzon are skipped.
            foreach (Nyomtatvany n in Adatbazis.DB.DbForintBer.Nyomtatvany.Where(n => n.Nyomtatvany1 == nyomtatvanyAzon).OrderBy(n => n.ID))
                if (n.AkcioAzon != null && !akciok.ContainsKey(n.AkcioAzon))
                    akciok.Add(n.AkcioAzon, n);
            string hiba = "A(z) " + nyomtatvanyAzon + " nyomtatvány mezőleírásai hiányoznak (Nyomtatvany tábla)!";
            // The message is added only if the owner does not already have it, so building the
            // same form twice does not repeat the error.
            if (akciok.Count == 0 && !tulajdonos.HibaLista.Contains(hiba))
                tulajdonos.Hiba(hiba);
        }

        private static bool Dinamikus(Nyomtatvany akcio)
        {
            // Substring(2, 4) covers character positions 2 through 5.
            return akcio.EAzon != null && akcio.EAzon.Length >= 6 && akcio.EAzon.Substring(2, 4) == "XXXX";
        }

        public NyomtatvanyElem this[string akcioAzon]
        {
            get
            {
                Nyomtatvany akcio;
                if (!akciok.TryGetValue(akcioAzon, out akcio))
                {
                    // Nincs ilyen mező a nyomtatványon: az érték nem kerül bele
                    NyomtatvanyElem hianyzo;
                    if (!hianyzok.TryGetValue(akcioAzon, out hianyzo))
                    {
                        hianyzo = new NyomtatvanyElem(new Nyomtatvany { AkcioAzon = akcioAzon, EAzon = "", Adattipus = "S" }, "");
                        hianyzok.Add(akcioAzon, hianyzo);
                    }
                    return hianyzo;
                }
                bool dinamikus = Dinamikus(akcio);
                string kulcs = dinamikus ? akcioAzon + "#" + JogviszonySorszam : akcioAzon;
                NyomtatvanyElem elem;
                if (!Elements.TryGetValue(kulcs, out elem))
                {
                    // The four X's are replaced by the sequence number padded to four digits, so
                    // "abXXXXcd" with sequence number 3 becomes "ab0003cd".
                    string eazon = dinamikus ? akcio.EAzon.Substring(0, 2) + JogviszonySorszam.ToString("D4") + akcio.EAzon.Substring(6) : akcio.EAzon;
                    elem = new NyomtatvanyElem(akcio, eazon);
                    Elements.Add(kulcs, elem);
                }
                return elem;
            }
        }
    }
}

/// <summary>
/// A csomaginformáció művelete (a program nem tölti ki)
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
public enum muvelet
{
    uj
}
