using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Szám (összeg, óra, százalék) beviteli mező: magyar formázással, mértékegységgel
    /// </summary>
    public class CalcBox : TextBox
    {
        public enum Mertekegyseg { Forint, Ora, Szazalek }

        private static readonly NumberFormatInfo hu = new NumberFormatInfo { NumberDecimalSeparator = ",", NumberGroupSeparator = " " };
        private static readonly string[] egysegek = { " Ft", " óra", " %" };

        public Mertekegyseg Egyseg { get; set; }
        public bool EgysegLathato { get; set; }
        public bool KeziModEngedelyezett { get; set; }
        public bool LehetNegativ { get; set; }
        public bool LehetNulla { get; set; }
        public bool LehetUres { get; set; }
        public int MaxTizedesJegy { get; set; }
        public bool MindigEgeszetKijeloli { get; set; }
        public bool Szamologep { get; set; }
        public bool VanFormazas { get; set; }
        [DefaultValue(null)]
        public decimal? ValueDecimal_Kezi { get; set; }

        /// <summary>
        /// Az érték szövegként (tizedespont, tagolás nélkül)
        /// </summary>
        [Browsable(false)]
        public string Value
        {
            get { return ValueDecimal.ToString(CultureInfo.InvariantCulture); }
            set
            {
                decimal d;
                ValueDecimal = Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
        }

        /// <summary>
        /// Az érték; nem szám szövegre 0
        /// </summary>
        [Browsable(false)]
        public decimal ValueDecimal
        {
            get
            {
                string s = Text ?? "";
                foreach (string egyseg in egysegek)
                    if (s.EndsWith(egyseg))
                        s = s.Substring(0, s.Length - egyseg.Length);
                decimal d;
                return Decimal.TryParse(s.Replace(" ", "").Replace("\u00a0", "").Replace('.', ','), NumberStyles.Number, hu, out d) ? d : 0;
            }
            set
            {
                if (!LehetNegativ && value < 0)
                    value = 0;
                Text = value.ToString((VanFormazas ? "N" : "F") + MaxTizedesJegy, hu) + (EgysegLathato ? egysegek[(int)Egyseg] : "");
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (MindigEgeszetKijeloli)
                SelectAll();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            ValueDecimal = Math.Round(ValueDecimal, MaxTizedesJegy, MidpointRounding.AwayFromZero);
            base.OnValidating(e);
        }
    }
}
