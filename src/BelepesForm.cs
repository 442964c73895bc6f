using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Bejelentkezés (ha az adatbázisban vannak felhasználók)
    /// </summary>
    public class BelepesForm : Form
    {
        private TextBox nevTextBox = new TextBox { Width = 200 };
        /// <summary>
        /// Typed characters are hidden.
        /// </summary>
        private TextBox jelszoTextBox = new TextBox { Width = 200, UseSystemPasswordChar = true };

        public BelepesForm()
        {
            Text = "Belépés";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(300, 130);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            Button okButton = new Button { Text = "Belépés" };
            // Cancel closes the dialog through its own DialogResult. OK has none, so the form
            // closes only after a successful login.
            Button megseButton = new Button { Text = "Mégse", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Felhasználó:", Width = 80 }, nevTextBox,
                new Label { Text = "Jelszó:", Width = 80 }, jelszoTextBox, okButton, megseButton });
            Controls.Add(panel);
            AcceptButton = okButton;
            CancelButton = megseButton;
            // After a wrong name or password the dialog stays open for another try.
            okButton.Click += (s, e) =>
            {
                if (Globalis.Felhasznalo.Belepes(nevTextBox.Text, jelszoTextBox.Text))
                    DialogResult = DialogResult.OK;
                else
                    MsgBox.Hiba("Hibás felhasználónév vagy jelszó!", "Belépés");
            };
        }
    }
}
