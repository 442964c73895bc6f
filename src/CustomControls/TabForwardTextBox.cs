using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Csak olvasható, átlátszó szöveg, amely a fókuszt továbbadja a következő mezőnek
    /// </summary>
    public class TabForwardTextBox : TextBox
    {
        public TabForwardTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Parent.SelectNextControl(this, true, true, true, true);
        }
    }
}
