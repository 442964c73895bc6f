using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// RTF sablonra épülő riport megjelenítése: a sablon &lt;&lt;MEZO&gt;&gt; helyeire a riport mezői
    /// (és a cég, személy, jogviszony fejléc adatai) kerülnek; a dokumentum nyomtatás előtt szerkeszthető
    /// </summary>
    public class RTFViewer : UserControl
    {
        private RichTextBox richTextBox = new RichTextBox { Dock = DockStyle.Fill };
        private int zoomPercent = 100;

        public RTFRiportAlap Riport { get; set; }
        public string RiportFileNev { get; set; }
        public string DokumentumNev { get; set; }
        public VALLAL vallalat { get; set; }
        public SZEMELY szemely { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }

        public RTFViewer()
        {
            Controls.Add(richTextBox);
        }

        public bool ReadOnly
        {
            get { return richTextBox.ReadOnly; }
            set { richTextBox.ReadOnly = value; }
        }

        public int ZoomPercent
        {
            get { return zoomPercent; }
            set { zoomPercent = value; richTextBox.ZoomFactor = value / 100f; }
        }

        /// <summary>
        /// A (szerkesztett) dokumentum RTF-ben (a szövegéből, mert a Mono RichTextBox az ékezetes betűket
        /// hibásan írja RTF-be) és szövegként
        /// </summary>
        public string Rtf { get { return "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Courier New;}}\\f0\\fs20\n" + RtfSzoveg(richTextBox.Text).Replace("\\line ", "\\par\n") + "}"; } }
        public string Szoveg { get { return richTextBox.Text; } }

        /// <summary>
        /// letrehoz: a riport mezőinek kiszámítása (Riport.Letrehoz); kitolt: a sablon mezőinek kitöltése
        /// (különben az üres sablon látszik)
        /// </summary>
        public void Betolt(bool letrehoz, bool kitolt)
        {
            if (Riport != null)
            {
                if (letrehoz)
                    Riport.Letrehoz();
                RiportFileNev = Riport.RiportFileNev ?? RiportFileNev;
                DokumentumNev = Riport.DokumentumNev ?? DokumentumNev;
                vallalat = Riport.vallalat ?? vallalat;
                szemely = Riport.szemely ?? szemely;
                jogviszony = Riport.jogviszony ?? jogviszony;
                szamfejt = Riport.szamfejt ?? szamfejt;
            }
            string sablon;
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(RiportFileNev))
            using (StreamReader sr = new StreamReader(s, Encoding.ASCII))
                sablon = sr.ReadToEnd();
            if (kitolt)
            {
                Dictionary<string, string> mezok = FejlecMezok();
                if (Riport != null)
                    foreach (KeyValuePair<string, string> m in Riport.Mezok)
                        mezok[m.Key] = m.Value;
                sablon = Regex.Replace(sablon, "<<([^<>]+)>>", m => RtfSzoveg(mezok.ContainsKey(m.Groups[1].Value) ? mezok[m.Groups[1].Value] : ""));
            }
            richTextBox.Rtf = sablon;
        }

        /// <summary>
        /// A munkáltató, a munkavállaló és a jogviszony adatai; cég híján a kiválasztott cég
        /// </summary>
        private Dictionary<string, string> FejlecMezok()
        {
            Dictionary<string, string> mezok = new Dictionary<string, string>();
            SZEMELY sz = szemely ?? (jogviszony != null ? jogviszony.SZEMELY : null);
            VALLAL v = vallalat ?? (sz != null ? sz.VALLAL : null) ?? Adatbazis.DB.vallalat;
            mezok["DATUM"] = DateTime.Today.toStringSpecHu();
            mezok["IDOSZAK"] = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap + ".";
            if (v != null)
            {
                mezok["CEGNEV"] = v.VNEV;
                mezok["CEGCIM"] = Segedeszkoz.TeljesCim(v);
                mezok["CEGADOSZAM"] = Segedeszkoz.AdoszamFormazasa(v.ADOSZAM);
                mezok["TBTORZSSZ"] = v.TBTORZSSZ;
                mezok["HELYSEG"] = v.HELYSEG;
            }
            if (sz != null)
            {
                mezok["NEV"] = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Mostani);
                mezok["ANYJANEV"] = Segedeszkoz.TeljesNev(sz, Segedeszkoz.NevTipus.Anyja);
                mezok["SZULHELY"] = sz.SZULHELY;
                mezok["SZULIDO"] = sz.SZULIDO.toStringSpecHu();
                mezok["TAJ"] = Segedeszkoz.TAJFormazas(sz.TAJ);
                mezok["ADOAZON"] = sz.ADOAZON;
                mezok["LAKCIM"] = Segedeszkoz.TeljesCim(sz);
            }
            if (jogviszony != null)
            {
                mezok["BELEPES"] = jogviszony.BELEPES.toStringSpecHu();
                mezok["KILEPES"] = jogviszony.KILEPES.toStringSpecHu();
            }
            return mezok;
        }

        /// <summary>
        /// Szöveg RTF-be: vezérlő karakterek kivédve, ékezetek \u-val, sortörés \line
        /// </summary>
        public static string RtfSzoveg(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append('\\').Append(c);
                else if (c == '\n')
                    sb.Append("\\line ");
                else if (c == '\r')
                    continue;
                else if (c > 127)
                    sb.Append("\\u").Append((int)(short)c).Append('?');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
