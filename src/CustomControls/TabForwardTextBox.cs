using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A lap végén álló láthatatlan mező: ha a fókusz ideér, az űrlap továbbviszi (Enter eseménye)
    /// </summary>
    public class TabForwardTextBox : TextBox
    {
        public TabForwardTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
