/*
 * Lists the licences as "number. company (tax number)" entries and exposes the number of the
 * chosen one in Index once the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Több licensz fájl esetén a használt licensz kiválasztása induláskor
    /// </summary>
    public class LicenszValasztoForm : Form
    {
        /// <summary>
        /// A kiválasztott licensz sorszáma
        /// </summary>
        public int Index { get; private set; }

        private ListBox licenszListBox = new ListBox();

        public LicenszValasztoForm()
        {
            Text = "Licensz választás";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 240);
            Button okButton = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            licenszListBox.Dock = DockStyle.Fill;
            licenszListBox.DisplayMember = "Key";
            licenszListBox.ValueMember = "Value";
            licenszListBox.DataSource = Globalis.Tulajdonos.Licenszek(true)
                .Select(l => new System.Collections.Generic.KeyValuePair<string, int>(l.Sorszam + ". " + l.Cegnev + " (" + l.Adoszam + ")", l.Sorszam)).ToList();
            Controls.Add(licenszListBox);
            Controls.Add(okButton);
            AcceptButton = okButton;
            // Index stays 1 if the list ends up with no selection.
            Index = 1;
            // The selection is read on every close, including through the window's close box; for
            // example, picking the entry of licence 3 leaves Index at 3.
            FormClosing += (s, e) => { if (licenszListBox.SelectedValue != null) Index = (int)licenszListBox.SelectedValue; };
        }
    }
}
