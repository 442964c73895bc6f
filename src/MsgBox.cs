/*
 * Replaces the standard message box with a modal form built in code. Show creates the form, waits
 * in ShowDialog and returns the result the form stored, while the shortcut methods only fix the
 * buttons and icon. Inside the form, each button carries its result in Tag and writes it on click.
 * The cancel button's result is stored up front, so any other way of closing returns it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ber
{
    public enum MsgButtons { OK, YesNo, Custom2Buttons, Custom3Buttons }

    public enum MsgBoxIcon { Error, Exclamation, Information, Question, Shield, Warning }

    public enum MsgBoxAnimateStyle { FadeIn }

    public enum MsgBoxDialogResult { OK, Yes, No, CustomButton1, CustomButton2, CustomButton3 }

    /// <summary>
    /// The program's own message box: a small modal window with an icon, the text and the buttons.
    /// Custom2Buttons / Custom3Buttons take their captions from gomb1..gomb3. Esc and the window's
    /// close box give the "safe" answer: OK, No, or the second custom button.
    /// </summary>
    public static class MsgBox
    {
        public static MsgBoxDialogResult Show(string szoveg, string cim, MsgButtons gombok = MsgButtons.OK,
            MsgBoxIcon ikon = MsgBoxIcon.Information, MessageBoxDefaultButton alapGomb = MessageBoxDefaultButton.Button1,
            MsgBoxAnimateStyle animacio = MsgBoxAnimateStyle.FadeIn, string gomb1 = "", string gomb2 = "", string gomb3 = "")
        {
            // Eredmeny is read before the using block disposes the form.
            using (var ablak = new MsgBoxForm(szoveg, cim, gombok, ikon, alapGomb, gomb1, gomb2, gomb3))
            {
                ablak.ShowDialog();
                return ablak.Eredmeny;
            }
        }

        public static MsgBoxDialogResult Show(string szoveg, string cim, MsgBoxIcon ikon)
        {
            return Show(szoveg, cim, MsgButtons.OK, ikon);
        }

        public static void Hiba(string szoveg, string cim)
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Error);
        }

        public static void Figyelmeztetes(string szoveg, string cim = "Figyelem!")
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Warning);
        }

        public static void Informacio(string szoveg, string cim)
        {
            Show(szoveg, cim, MsgButtons.OK, MsgBoxIcon.Information);
        }

        /// <summary>Igen/Nem kérdés; the answer is Yes or No.</summary>
        public static MsgBoxDialogResult Kerdes(string szoveg, string cim, MessageBoxDefaultButton alapGomb)
        {
            return Show(szoveg, cim, MsgButtons.YesNo, MsgBoxIcon.Question, alapGomb);
        }

        private class MsgBoxForm : Form
        {
            /// <summary>
            /// Preset to the cancel button's result in the constructor, so closing without a click
            /// still yields an answer.
            /// </summary>
            public MsgBoxDialogResult Eredmeny;

            public MsgBoxForm(string szoveg, string cim, MsgButtons gombok, MsgBoxIcon ikon,
                MessageBoxDefaultButton alapGomb, string gomb1, string gomb2, string gomb3)
            {
                Text = cim;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MinimizeBox = MaximizeBox = false;
                ShowInTaskbar = false;
                TopMost = true;
                Font = new Font("Verdana", 9F);

                var kep = new PictureBox { Image = IkonKep(ikon).ToBitmap(), Location = new Point(16, 16), Size = new Size(32, 32) };
                var felirat = new Label { Text = szoveg, Location = new Point(60, 16), AutoSize = false };
                // Text wraps at 460 px, and the label is at least 32 px tall to match the icon;
                // for example, a 120×15 measure gives a 124×36 label.
                Size meret = TextRenderer.MeasureText(szoveg ?? "", Font, new Size(460, int.MaxValue), TextFormatFlags.WordBreak);
                felirat.Size = new Size(Math.Min(meret.Width, 460) + 4, Math.Max(meret.Height, 32) + 4);
                Controls.Add(kep);
                Controls.Add(felirat);

                Button[] gombSor;
                switch (gombok)
                {
                    case MsgButtons.YesNo:
                        gombSor = new[] { Gomb("Igen", MsgBoxDialogResult.Yes), Gomb("Nem", MsgBoxDialogResult.No) };
                        break;
                    case MsgButtons.Custom2Buttons:
                        gombSor = new[] { Gomb(gomb1, MsgBoxDialogResult.CustomButton1), Gomb(gomb2, MsgBoxDialogResult.CustomButton2) };
                        break;
                    case MsgButtons.Custom3Buttons:
                        gombSor = new[] { Gomb(gomb1, MsgBoxDialogResult.CustomButton1), Gomb(gomb2, MsgBoxDialogResult.CustomButton2),
                            Gomb(gomb3, MsgBoxDialogResult.CustomButton3) };
                        break;
                    default:
                        gombSor = new[] { Gomb("OK", MsgBoxDialogResult.OK) };
                        break;
                }

                // Esc / close box: the last button of OK and Yes/No, the second of the custom sets.
                Button megse = gombSor[Math.Min(gombSor.Length - 1, 1)];
                // Custom3Buttons gives index Math.Min(2, 1) = 1, the second button, while a lone
                // OK gives index 0.
                Eredmeny = (MsgBoxDialogResult)megse.Tag;
                CancelButton = megse;

                // The form is as wide as the text plus a 16 px margin, or 110 px per button plus
                // 24, whichever is larger; for example, two buttons need at least 244.
                int szeles = Math.Max(felirat.Right + 16, gombSor.Length * 110 + 24);
                int gombY = Math.Max(felirat.Bottom, kep.Bottom) + 16;
                for (int i = 0; i < gombSor.Length; i++)
                {
                    // Buttons are right-aligned on a 110 px pitch: with width 244 and two buttons
                    // they land at x 16 and 126, and the last one ends 16 px from the edge.
                    gombSor[i].Location = new Point(szeles - (gombSor.Length - i) * 110 - 8, gombY);
                    Controls.Add(gombSor[i]);
                }
                // Leaves 40 px below the button top for the 28 px buttons and a margin.
                ClientSize = new Size(szeles, gombY + 40);

                // Button3 on a two-button set is clamped to the last button, index 1.
                int alap = alapGomb == MessageBoxDefaultButton.Button3 ? 2 : alapGomb == MessageBoxDefaultButton.Button2 ? 1 : 0;
                AcceptButton = gombSor[Math.Min(alap, gombSor.Length - 1)];
                ActiveControl = gombSor[Math.Min(alap, gombSor.Length - 1)];
            }

            private Button Gomb(string felirat, MsgBoxDialogResult eredmeny)
            {
                var gomb = new Button { Text = felirat, Tag = eredmeny, Size = new Size(102, 28) };
                // The click records the result itself and closes the form; the form's DialogResult
                // is not used, so callers get the answer only through Eredmeny.
                gomb.Click += (s, e) => { Eredmeny = eredmeny; Close(); };
                return gomb;
            }

            private static Icon IkonKep(MsgBoxIcon ikon)
            {
                switch (ikon)
                {
                    case MsgBoxIcon.Error: return SystemIcons.Error;
                    case MsgBoxIcon.Exclamation: return SystemIcons.Exclamation;
                    case MsgBoxIcon.Question: return SystemIcons.Question;
                    case MsgBoxIcon.Shield: return SystemIcons.Shield;
                    case MsgBoxIcon.Warning: return SystemIcons.Warning;
                    // Information and any unlisted value fall here.
                    default: return SystemIcons.Information;
                }
            }
        }
    }
}
