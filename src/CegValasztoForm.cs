using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Induláskor a cég (a felhasználó engedélyezett cégei közül) és a számfejtési hónap kiválasztása
    /// </summary>
    public class CegValasztoForm : Form
    {
        private ComboBox cegComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private ComboBox honapComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };

        public CegValasztoForm(List<VALLAL> cegek)
        {
            Text = "Cég és hónap választás";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(480, 100);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            // Closes with OK without checking the selection. With an empty company list, Ceg is
            // null.
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Cég:", AutoSize = true }, cegComboBox,
                new Label { Text = "Hónap:", AutoSize = true }, honapComboBox, okButton });
            Controls.Add(panel);
            AcceptButton = okButton;
            cegComboBox.DisplayMember = "VNEV";
            // Setting DataSource selects the first company before the handler is attached, so the
            // call after this line fills the months for it.
            cegComboBox.DataSource = cegek;
            cegComboBox.SelectedIndexChanged += (s, e) => HonapokFeltoltese();
            HonapokFeltoltese();
        }

        /// <summary>
        /// A cég naptárában szereplő hónapok; naptár nélkül az év minden hónapja
        /// </summary>
        private void HonapokFeltoltese()
        {
            VALLAL ceg = cegComboBox.SelectedItem as VALLAL;
            // Calendar rows without a month are skipped, and the months are distinct and
            // ascending. With no company the list starts empty.
            List<int> honapok = ceg == null ? new List<int>() : ceg.NAPTAR.Where(n => n.HONAP.HasValue).Select(n => (int)n.HONAP.Value).Distinct().OrderBy(h => h).ToList();
            if (honapok.Count == 0)
                honapok = Enumerable.Range(1, 12).ToList();
            honapComboBox.DataSource = honapok;
            // Keeps the current month when the calendar has it, otherwise takes the last one
            // listed. A calendar for months 1–6 with current month 9 selects 6.
            honapComboBox.SelectedItem = honapok.Contains(Globalis.AktualisHonapInt) ? Globalis.AktualisHonapInt : honapok.Last();
        }

        public VALLAL Ceg { get { return cegComboBox.SelectedItem as VALLAL; } }
        /// <summary>
        /// The month list is never empty, so an item is always selected and the cast holds.
        /// </summary>
        public int Honap { get { return (int)honapComboBox.SelectedItem; } }
    }
}
