/*
 * A dialog for choosing between printing on a printer and saving to an RTF file, which then
 * carries out that choice for a viewer. The constructor hides the option that csakNyomtato or
 * csakFajl rules out. Bezar copies the controls' state into fajlba, mappa and FileNev before
 * closing, so RiportNyomtatasElkeszit must be called after the dialog has closed. That method
 * either writes viewer.Rtf to a file or prints viewer.Szoveg page by page. It shows any failure in
 * a message box instead of throwing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// Nyomtatás beállítása: nyomtatóra vagy RTF fájlba (mappa és fájlnév); csakNyomtato / csakFajl
    /// esetén a másik lehetőség nem látszik
    /// </summary>
    public class NyomtatasBeallitasForm : OsForm
    {
        private RadioButton nyomtatoRadioButton = new RadioButton { Text = "Nyomtatóra", Location = new Point(12, 12), Width = 300, Checked = true };
        private RadioButton fajlRadioButton = new RadioButton { Text = "Mentés RTF fájlba", Location = new Point(12, 40), Width = 300 };
        private TextBox mappaTextBox = new TextBox { Location = new Point(12, 70), Width = 400 };
        private TextBox fileNevTextBox = new TextBox { Location = new Point(12, 100), Width = 400 };
        private Button okButton = new Button { Text = "OK (Ctrl-Ent)", Location = new Point(292, 135), Width = 120 };
        private Button megseButton = new Button { Text = "Mégse (Esc)", Location = new Point(12, 135), Width = 120 };
        /// <summary>
        /// Only Bezar sets fajlba and mappa, so until the dialog closes they stay false and null.
        /// </summary>
        private bool fajlba;
        private string mappa;

        public string FileNev { get; set; }

        public NyomtatasBeallitasForm(bool csakNyomtato, bool csakFajl)
        {
            Text = "Nyomtatás";
            ClientSize = new Size(424, 172);
            nyomtatoRadioButton.Visible = !csakFajl;
            fajlRadioButton.Visible = !csakNyomtato;
            // With csakFajl the file option starts checked, so fajlba becomes true even though the
            // user never sees a choice.
            fajlRadioButton.Checked = csakFajl;
            mappaTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Controls.AddRange(new Control[] { nyomtatoRadioButton, fajlRadioButton, mappaTextBox, fileNevTextBox, okButton, megseButton });
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = okButton;
            okButton.Click += (s, e) => Bezar(DialogResult.OK);
            megseButton.Click += (s, e) => Bezar(DialogResult.Cancel);
            // FileNev is copied into the box on Shown rather than here, so a caller may set
            // FileNev after construction, as long as it does so before showing the dialog.
            Shown += (s, e) => fileNevTextBox.Text = FileNev;
        }

        /// <summary>
        /// Runs on both OK and Cancel, so Cancel also overwrites FileNev with the typed text;
        /// callers must check DialogResult.
        /// </summary>
        private void Bezar(DialogResult eredmeny)
        {
            fajlba = fajlRadioButton.Checked;
            mappa = mappaTextBox.Text;
            FileNev = fileNevTextBox.Text;
            DialogResult = eredmeny;
            Close();
        }

        /// <summary>
        /// A dokumentum nyomtatása vagy mentése a választás szerint
        /// </summary>
        public void RiportNyomtatasElkeszit(ref RTFViewer viewer, string fileNev)
        {
            try
            {
                if (fajlba)
                {
                    // Uses the fileNev parameter, not the FileNev property, and adds the
                    // extension: mappa "Riportok" and fileNev "ber" give "Riportok\ber.rtf".
                    string fajl = Path.Combine(mappa, fileNev + ".rtf");
                    File.WriteAllText(fajl, viewer.Rtf);
                    MsgBox.Informacio("A dokumentum elkészült: " + fajl, "Nyomtatás");
                    return;
                }
                string[] sorok = viewer.Szoveg.Split('\n');
                // The PrintPage handler captures sor, so the next page continues from the first
                // line the previous page did not print.
                int sor = 0;
                using (PrintDocument pd = new PrintDocument { DocumentName = fileNev })
                using (Font betu = new Font("Courier New", 9))
                {
                    pd.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        // A line is drawn only if its full height fits above the bottom margin;
                        // otherwise it moves to the next page.
                        while (sor < sorok.Length && y + betu.GetHeight(e.Graphics) <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(sorok[sor++], betu, Brushes.Black, e.MarginBounds.Left, y);
                            y += betu.GetHeight(e.Graphics);
                        }
                        // While this is true, PrintDocument keeps raising PrintPage, one call per
                        // page.
                        e.HasMorePages = sor < sorok.Length;
                    };
                    // Print returns only after the last page, so the font used by the handler is
                    // disposed after it is no longer needed.
                    pd.Print();
                }
            }
            catch (Exception exc)
            {
                MsgBox.Hiba("A nyomtatás nem sikerült: " + exc.Message, "Nyomtatás");
            }
        }
    }
}
