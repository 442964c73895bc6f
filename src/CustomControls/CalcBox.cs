using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Szám mező: mértékegységgel formázva mutatja az értéket ("1 000 Ft", "40,0 óra"), belépéskor a
    /// nyers számot ("40,0") szerkeszteti; Value a nyers szám, üres mező: ""
    /// </summary>
    public class CalcBox : TextBox
    {
        public enum Mertekegyseg { Forint, Szazalek, Ora }

        private static readonly CultureInfo hu = new CultureInfo("hu-HU");

        public CalcBox()
        {
            TextAlign = HorizontalAlignment.Right;
            EgysegLathato = true;
            VanFormazas = true;
            LehetNulla = true;
        }

        [DefaultValue(Mertekegyseg.Forint)]
        public Mertekegyseg Egyseg { get; set; }
        [DefaultValue(true)]
        public bool EgysegLathato { get; set; }
        [DefaultValue(false)]
        public bool KeziModEngedelyezett { get; set; }
        [DefaultValue(false)]
        public bool LehetNegativ { get; set; }
        [DefaultValue(true)]
        public bool LehetNulla { get; set; }
        [DefaultValue(false)]
        public bool LehetUres { get; set; }
        [DefaultValue(false)]
        public bool MindigEgeszetKijeloli { get; set; }
        [DefaultValue(false)]
        public bool Szamologep { get; set; }
        [DefaultValue(true)]
        public bool VanFormazas { get; set; }
        [DefaultValue(0)]
        public int MaxTizedesJegy { get; set; }

        private decimal? Szam(string szoveg)
        {
            // Keeps digits, separators and minus, so units and group spaces drop out: "1 000 Ft"
            // becomes "1000". '.' is read as a decimal comma, so "40.5" and "40,5" both parse.
            string tiszta = new string((szoveg ?? "").Where(c => char.IsDigit(c) || c == ',' || c == '.' || c == '-').ToArray()).Replace('.', ',');
            decimal d;
            if (tiszta == "" || !decimal.TryParse(tiszta, NumberStyles.Number, hu, out d))
                return null;
            // Math.Round rounds halves to even. With MaxTizedesJegy 0, "2,5" gives 2 and "3,5"
            // gives 4.
            return Math.Round(d, MaxTizedesJegy);
        }

        private string Formazott(decimal d)
        {
            if (!VanFormazas)
                return d.ToString("F" + MaxTizedesJegy, hu);
            string egyseg = !EgysegLathato ? "" : Egyseg == Mertekegyseg.Forint ? " Ft" : Egyseg == Mertekegyseg.Szazalek ? " %" : " óra";
            // hu-HU groups digits with a non-breaking space, which is replaced by a plain one, so
            // 1000 shows as "1 000 Ft".
            return d.ToString("N" + MaxTizedesJegy, hu).Replace('\u00A0', ' ') + egyseg;
        }

        /// <summary>
        /// A nyers szám magyar tizedesvesszővel, üres mezőre ""
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get
            {
                decimal? d = Szam(Text);
                return d == null ? "" : d.Value.ToString("F" + MaxTizedesJegy, hu);
            }
            set
            {
                decimal? d = Szam(value);
                // Bad or empty input becomes "" only when LehetUres; otherwise it becomes a
                // formatted 0. A focused box shows the raw number.
                Text = d == null ? (LehetUres ? "" : Formazott(0)) : (Focused ? d.Value.ToString("F" + MaxTizedesJegy, hu) : Formazott(d.Value));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal ValueDecimal
        {
            get { return Szam(Text) ?? 0; }
            // Formatted with the hu culture so the decimal comma round-trips through Szam.
            set { Value = value.ToString(hu); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal? ValueDecimal_Kezi
        {
            get { return Szam(Text); }
            set { Value = value == null ? "" : value.Value.ToString(hu); }
        }

        protected override void OnEnter(EventArgs e)
        {
            // Set before base.OnEnter, so Enter handlers already see the raw number.
            Text = Value;
            base.OnEnter(e);
            if (MindigEgeszetKijeloli)
                BeginInvoke((Action)SelectAll);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Minus is accepted only when LehetNegativ. Pasted text is not filtered here; Szam
            // drops stray characters later.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && !(e.KeyChar == '-' && LehetNegativ))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Kilépéskor a szabályok szerinti érték (üres, nulla, negatív), formázva
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            decimal? d = Szam(Text);
            // A negative or zero value that is not allowed is treated like an empty field.
            if (d != null && (d < 0 && !LehetNegativ || d == 0 && !LehetNulla))
                d = null;
            Text = d != null ? Formazott(d.Value) : LehetUres ? "" : Formazott(0);
            base.OnValidating(e);
        }
    }
}
