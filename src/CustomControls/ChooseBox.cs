using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy karakteres választó mező: "I"/"N" vagy "X"/"" értékkel; szóköz, dupla kattintás vált,
    /// belépéskor a súgó szöveg megjelenik
    /// </summary>
    public class ChooseBox : TextBox
    {
        public enum Ertekek { IN, X }
        public enum TooltipElhelyzese { Fent, Lent, Jobb }

        private ToolTip tip = new ToolTip();
        private string toolTipString = "";

        public ChooseBox()
        {
            MaxLength = 1;
            TextAlign = HorizontalAlignment.Center;
        }

        [DefaultValue(Ertekek.IN)]
        public Ertekek Erteke { get; set; }

        [DefaultValue(TooltipElhelyzese.Fent)]
        public TooltipElhelyzese ToolTipPosition { get; set; }

        /// <summary>
        /// A súgó szöveg; a "\n" karakterpár is sortörés
        /// </summary>
        public string ToolTipString
        {
            get { return toolTipString; }
            set { toolTipString = (value ?? "").Replace("\\n", "\n"); }
        }

        private void Valtas()
        {
            if (Erteke == Ertekek.IN)
                Text = Text == "I" ? "N" : "I";
            else
                Text = Text == "X" ? "" : "X";
            SelectAll();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                base.OnKeyPress(e);
                return;
            }
            string c = char.ToUpper(e.KeyChar).ToString();
            if (c == " ")
                Valtas();
            else if (Erteke == Ertekek.IN ? (c == "I" || c == "N") : c == "X")
                Text = c;
            SelectAll();
            e.Handled = true;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (!ReadOnly)
                Valtas();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (toolTipString == "")
                return;
            int sorok = toolTipString.Split('\n').Length;
            switch (ToolTipPosition)
            {
                case TooltipElhelyzese.Jobb: tip.Show(toolTipString, this, Width + 2, 0, 6000); break;
                case TooltipElhelyzese.Lent: tip.Show(toolTipString, this, 0, Height + 2, 6000); break;
                default: tip.Show(toolTipString, this, 0, -18 * sorok - 4, 6000); break;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            tip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
