using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy betűs választó mező: X (jelölve / üres) vagy I/N (igen / nem)
    /// </summary>
    public class ChooseBox : TextBox
    {
        public enum Ertekek { X, IN }
        public enum TooltipElhelyzese { Jobb, Fent, Lent }

        private ToolTip toolTip = new ToolTip();
        private string toolTipString = "";

        public Ertekek Erteke { get; set; }
        public TooltipElhelyzese ToolTipPosition { get; set; }

        public string ToolTipString
        {
            get { return toolTipString; }
            set
            {
                toolTipString = value ?? "";
                toolTip.SetToolTip(this, toolTipString);
            }
        }

        public ChooseBox()
        {
            MaxLength = 1;
            CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// X: az X vagy szóköz jelöl, a törlés üresre állít; I/N: csak I vagy N írható
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = char.ToUpper(e.KeyChar);
            if (!char.IsControl(e.KeyChar))
            {
                if (Erteke == Ertekek.X && (c == 'X' || c == ' '))
                    Text = Text == "X" && c == ' ' ? "" : "X";
                else if (Erteke == Ertekek.IN && (c == 'I' || c == 'N'))
                    Text = c.ToString();
                SelectAll();
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
