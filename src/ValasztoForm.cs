/*
 * Shows a modal dialog that lists items under captions the caller supplies, and returns the items
 * the user picks. Valaszt pairs each item with its caption. The private constructor binds these
 * pairs to a list box that shows the Key. After an OK result, the selected pairs are cast back to
 * T. Valaszt1 is the single-choice form and gives the first pick or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Választás egy listából (jogviszony, személy, számfejtés ...) a menüpontok indításához
    /// </summary>
    public class ValasztoForm : Form
    {
        private ListBox lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Key", ValueMember = "Value" };

        private ValasztoForm(string cim, IEnumerable<KeyValuePair<string, object>> elemek, bool tobbes)
        {
            Text = cim;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 300);
            Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Button megseButton = new Button { Text = "Mégse", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            lista.SelectionMode = tobbes ? SelectionMode.MultiExtended : SelectionMode.One;
            // ListBox.DataSource accepts only an IList or IListSource, so the lazy Select sequence
            // has to be materialised first.
            lista.DataSource = elemek.ToList();
            // Double-clicking an item sets DialogResult, which closes the modal dialog just as the
            // OK button does.
            lista.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            // Docking is laid out in reverse z-order, so the list, added first, is laid out last
            // and fills only the space the two bottom-docked buttons leave. Mégse, added last,
            // sits lowest.
            Controls.Add(lista);
            Controls.Add(okButton);
            Controls.Add(megseButton);
            AcceptButton = okButton;
            CancelButton = megseButton;
        }

        /// <summary>
        /// A kiválasztott elemek; üres, ha a felhasználó nem választott
        /// </summary>
        public static List<T> Valaszt<T>(string cim, IEnumerable<T> elemek, Func<T, string> szoveg, bool tobbes = false)
        {
            using (ValasztoForm form = new ValasztoForm(cim, elemek.Select(e => new KeyValuePair<string, object>(szoveg(e), e)), tobbes))
            {
                // Any result other than OK, whether Mégse, Escape or closing the window, gives an
                // empty list and never null.
                if (form.ShowDialog(Program.foForm) != DialogResult.OK)
                    return new List<T>();
                return form.lista.SelectedItems.Cast<KeyValuePair<string, object>>().Select(kv => (T)kv.Value).ToList();
            }
        }

        /// <summary>
        /// Egy elem választása; null, ha a felhasználó nem választott
        /// </summary>
        public static T Valaszt1<T>(string cim, IEnumerable<T> elemek, Func<T, string> szoveg) where T : class
        {
            // Here tobbes is left false, so the list holds at most one item. FirstOrDefault turns
            // an empty list into null, which the class constraint allows.
            return Valaszt(cim, elemek, szoveg).FirstOrDefault();
        }
    }
}
