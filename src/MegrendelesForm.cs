/*
 * Builds a registration or order letter from the form's fields and sends it either to the default
 * mail client through a mailto link or to the clipboard. Both buttons call Level, which first runs
 * validation via ValidateChildren, then asks Globalis.Tulajdonos for a registration code and
 * writes the letter with line breaks that suit the chosen output. The Validated handlers write
 * their messages into errorProviderAll, which Level then checks, so a field's error state only
 * changes when validation runs. Choosing the new-PC option hides every field that the new-PC
 * letter does not use.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Web;
using Ber.Properties;
using System.Reflection;
using log4net;

namespace Ber
{
    public partial class MegrendelesForm : OsForm
    {
        /// <summary>
        /// Signature of the close notification; the form itself raises it with an empty string.
        /// </summary>
        public delegate void BezarEventHandler(string Vazon = "");
        public event BezarEventHandler BezarEvent;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MegrendelesForm()
        {
            // CtrlEnterGomb links Ctrl+Enter to the close button, which matches its
            // "Bezár(Ctrl-Ent)" caption.
            InitializeComponent();
            BillentyukezelesOsFormon = true;

            CtrlEnterGomb = bezarButton;
        }

        /// <summary>
        /// Returns the letter text, or an empty string when validation fails; callers treat "" as
        /// "do nothing".
        /// </summary>
        private string Level(bool vagolapra)
        {
            // Runs every Validated handler first, so errorProviderAll holds current messages
            // before VaneHiba reads it.
            ValidateChildren(this);

            Control hibasKontrol;
            if (!VaneHiba(this, errorProviderAll, out hibasKontrol))
            {
                MsgBox.Show("Vannak nem vagy hibásan kitöltött kötelező mezők!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return "";
            }

            // The code comes from the trimmed company name, the masked tax number and the four
            // option flags. It is also shown in the read-only box so the user can see what was
            // sent.
            string regiszterkod
                = Globalis.Tulajdonos.RegisztraciosKod(CegNevTextBox.Text.Trim(), AdoszamTextBox.Text, EgycegRadioButton.Checked, LokalisRadioButton.Checked, UjPCRadioButton.Checked, ElectraV1CBox.Checked);
            RegKodTextBox.Text = regiszterkod;

            // The mailto variant needs URL-style "%0D%0A" breaks in the string;
            // LevelezoButton_Click turns them back into CR LF before escaping.
            string s1 = vagolapra ? "\r\n" : "%0D%0A";
            string szoveg = "";
            // Only the clipboard text carries the recipient address, because the mailto link
            // already names it.
            szoveg += vagolapra ? "aktivalas@ceg.example" + s1 : "";

            // The new-PC letter holds only the company name, tax number, machine name and code,
            // matching the fields left visible by UjPCradioButton_CheckedChanged.
            if (UjPCRadioButton.Checked)
            {
                szoveg += "AKTIVÁLÁS ÚJ PC-n, Bér" + Globalis.szamfejtesiEv + s1 + s1;
                szoveg += "Cégnév: " + CegNevTextBox.Text + s1;
                szoveg += "Adószám: " + AdoszamTextBox.Text + s1;
                szoveg += "PC név: " + Environment.MachineName + s1;
                szoveg += "====REGISZTRÁCIÓS KÓD ELEJE=======" + s1;
                szoveg += regiszterkod + s1;
                szoveg += "====REGISZTRÁCIÓS KÓD VÉGE=======" + s1;
            }
            else
            {
                szoveg += "MEGRENDELÉS, Bér" + Globalis.szamfejtesiEv + s1 + s1;
                szoveg += "Név: " + VezNevTextBox.Text + " " + UtoNevTextBox.Text + s1;
                szoveg += "Cégnév: " + CegNevTextBox.Text + s1;
                szoveg += "Telefon: " + TelefonTextBox.Text + s1;
                szoveg += "e-mail: " + EMailTextBox.Text + s1;
                szoveg += "Számlázási cím: " + SzamlCimTextBox.Text + s1;
                szoveg += "Postázási cím: " + PostTextBox.Text + s1;
                szoveg += "Adószám: " + AdoszamTextBox.Text + s1;
                szoveg += "PC név: " + Environment.MachineName + s1;
                szoveg += "Megjegyzés: " + MegjegyzesTextBox.Text + s1;
                if (ElectraV1CBox.Checked)
                {
                    szoveg += "electra banki modullal" + s1;
                }
                // Example: Egycéges with Lokális checked gives "Típus: egycéges, lokális".
                szoveg += "Típus: " + (EgycegRadioButton.Checked ? "egycéges, " : "többcéges, ") + (LokalisRadioButton.Checked ? "lokális" : "hálózatos") + s1 + s1 + s1;
                szoveg += "====REGISZTRÁCIÓS KÓD ELEJE=======" + s1;
                szoveg += regiszterkod + s1;
                szoveg += "====REGISZTRÁCIÓS KÓD VÉGE=======" + s1;
            }            
            return szoveg;
        }

        private void LevelezoButton_Click(object sender, EventArgs e)
        {
            try
            {
                string szoveg = Level(false);
                if (szoveg != "")
                {
                    // Subject and body are URI-escaped; the body's "%0D%0A" line breaks are turned
                    // back into CR LF first so that they are escaped once. Any failure to start the
                    // mail client is caught, shown and logged instead of propagating.
                    Process.Start("mailto:aktivalas@ceg.example?subject=" + Uri.EscapeDataString("Bérprogram megrendelés") + "&body=" + Uri.EscapeDataString(szoveg.Replace("%0D%0A", "\r\n")));
                }
            }
            catch (Exception ex)
            {
                MsgBox.Show("Nem sikerült a levelet létrehozni!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                log.Error("Regisztracios level hiba",ex);
            }
        }

        /// <summary>
        /// The clipboard text uses real CR LF breaks and starts with the address line, so the user
        /// can paste it as is.
        /// </summary>
        private void VagolapButton_Click(object sender, EventArgs e)
        {
            string szoveg = Level(true);
            if (szoveg != "")
            {
                Clipboard.SetText(szoveg);
                MsgBox.Show("A szöveg a vágólapra került! Másolja be a levelezőprogramjába és küldje el a aktivalas@ceg.example címre.",
                            "Információ", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
            }
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close, while the form's controls still exist.
            if (BezarEvent != null) BezarEvent("");
            Close();
        }

        /// <summary>
        /// Shared by the name, company and billing-address boxes. A hidden box always has its error
        /// cleared, so fields hidden in new-PC mode never block Level.
        /// </summary>
        private void textBox_Validated(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                if (!(sender as TextBox).Visible)
                    errorProviderAll.SetError(sender as TextBox, "");
                else if ((sender as TextBox).Text == "")
                    errorProviderAll.SetError(sender as TextBox, "A mező kitöltése kötelező!");
                else
                    errorProviderAll.SetError(sender as TextBox, "");
            }
        }

        private void TelefonTextBox_Validated(object sender, EventArgs e)
        {
            // The limit of 14 is compared with the masked box's Text, whose fixed "+36-" prefix
            // and dashes count toward the length.
            if (!TelefonTextBox.Visible)
                errorProviderAll.SetError(TelefonTextBox, "");
            else if (TelefonTextBox.Text.Length < 14)
                errorProviderAll.SetError(TelefonTextBox, "Hibás telefonszám!");
            else
                errorProviderAll.SetError(TelefonTextBox, "");
        }

        private void AdoszamTextBox_Validated(object sender, EventArgs e)
        {
            // Dashes are removed before the check, so "12345678-1-23" is passed as "12345678123".
            if (!AdoszamTextBox.Visible)
                errorProviderAll.SetError(AdoszamTextBox, "");
            else if (!Segedeszkoz.AdoszamEllenorzes(AdoszamTextBox.Text.Replace("-", ""), false))
                errorProviderAll.SetError(AdoszamTextBox, "Hibás adószám!");
            else
                errorProviderAll.SetError(AdoszamTextBox, "");
        }

        /// <summary>
        /// Hides the same controls as it shows, pair by pair, so switching back restores the full
        /// order form.
        /// </summary>
        private void UjPCradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (UjPCRadioButton.Checked)
            {
                // After hiding, the Validated handlers clear these boxes' errors on the next
                // ValidateChildren, and the name and phone fields stop counting as required.
                VezNevlabel.Visible = VezNevTextBox.Visible = false;
                UtonevLabel.Visible = UtoNevTextBox.Visible = false;
                TelefonLabel.Visible = TelefonTextBox.Visible = false;
                EMailLabel.Visible = EMailTextBox.Visible = false;
                SzamCimLabel.Visible = SzamlCimTextBox.Visible = false;
                PostaCimLabel.Visible = PostTextBox.Visible = false;
                MegjegyLabel.Visible = MegjegyzesTextBox.Visible = false;
                DBInfolabel.Visible = false;
                CegekLabel.Visible = EgycegRadioButton.Visible = TobbcegRadioButton.Visible = false;
                DBlabel.Visible = LokalisRadioButton.Visible = SzerverRadioButton.Visible = false;
                ElectraV1CBox.Visible = ElectraV1Label.Visible = false;
            }
            else
            {
                VezNevlabel.Visible = VezNevTextBox.Visible = true;
                UtonevLabel.Visible = UtoNevTextBox.Visible = true;
                TelefonLabel.Visible = TelefonTextBox.Visible = true;
                EMailLabel.Visible = EMailTextBox.Visible = true;
                SzamCimLabel.Visible = SzamlCimTextBox.Visible = true;
                PostaCimLabel.Visible = PostTextBox.Visible = true;
                MegjegyLabel.Visible = MegjegyzesTextBox.Visible = true;
                DBInfolabel.Visible = true;
                CegekLabel.Visible = EgycegRadioButton.Visible = TobbcegRadioButton.Visible = true;
                DBlabel.Visible = LokalisRadioButton.Visible = SzerverRadioButton.Visible = true;
                ElectraV1CBox.Visible = ElectraV1Label.Visible = true;
            }
        }
    }
}
