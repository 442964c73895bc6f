/*
 * Activates the program from a registration code pasted into the text box. OK removes the begin
 * and end marker lines the user is told to include, checks the remaining code with
 * Globalis.Tulajdonos.Authorizal, and saves it as a registration file with a sequence number. It
 * then closes the form through the close button. Closing raises BezarEvent before Close, and Esc,
 * Enter and Ctrl+Enter are bound to the two buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace Ber
{
    public class LicenszForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public LicenszForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            CtrlEnterGomb = OKButton;
            EnterGomb = OKButton;
        }

        /// <summary>
        /// BezarEvent is raised with no argument, so handlers receive the default empty Vazon.
        /// </summary>
        public delegate void BezarEventHandler(string Vazon = "");
        public event BezarEventHandler BezarEvent;
        
        private void bezarButton_Click(object sender, EventArgs e)
        {
            // The null check covers the case where nobody has subscribed; listeners run before
            // Close.
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Strips both markers shown in the instructions, and Trim drops the line breaks around
            // the code. For example, a begin marker, a newline, ABC, a newline and an end marker
            // become ABC.
            string ujLicensz = RegKodTextBox.Text.Replace("====REGISZTRÁCIÓS KÓD ELEJE=======", "");
            ujLicensz = ujLicensz.Replace("====REGISZTRÁCIÓS KÓD VÉGE=======", "");
            ujLicensz = ujLicensz.Trim();

            // The demo flag is read before Authorizal, so the numbering below reflects the state
            // before this activation.
            bool voltDemo = Globalis.Tulajdonos.Demo;
            Tulajdonos.RegisztraciosAdat adatok;
            if (Globalis.Tulajdonos.Authorizal(ujLicensz, out adatok, false))
            {
                // Leaving demo mode gives sequence 1. Otherwise the new sequence is the highest
                // existing Sorszam plus one, with a floor of 1: existing sequences 1 and 3 give 4,
                // and an empty list gives 2.
                int ujSorszam = 1;
                if (!voltDemo)
                {
                    var licenszek = Globalis.Tulajdonos.Licenszek(false);
                    int maxSorszam = 1;
                    foreach (var licensz in licenszek)
                    {
                        if (licensz.Sorszam > maxSorszam) maxSorszam = licensz.Sorszam;
                    }
                    ujSorszam = maxSorszam + 1;
                }

                if (Globalis.Tulajdonos.RegisztraciosFileMentese(ujLicensz, ujSorszam))
                {
                    MsgBox.Show("Sikeresen aktiválta a programot, mostantól korlátozásmentesen használhatja!", "Információ", MsgButtons.OK, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    Globalis.Felhasznalo.KellBeleptetes();
                }
                // PerformClick reuses bezarButton_Click, so the form closes after any authorized
                // code even if the save failed. A rejected code leaves the form open for another
                // try.
                bezarButton.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFH56 = new System.Windows.Forms.Label();
            this.GroupBox = new Ber.GroupBoxControl();
            this.OKButton = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.DBInfolabel = new System.Windows.Forms.Label();
            this.bezarButton = new System.Windows.Forms.Button();
            this.RegKodTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH56
            // 
            this.labelFH56.BackColor = System.Drawing.Color.Transparent;
            this.labelFH56.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH56.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH56.Location = new System.Drawing.Point(0, 0);
            this.labelFH56.Name = "labelFH56";
            this.labelFH56.Size = new System.Drawing.Size(816, 35);
            this.labelFH56.TabIndex = 0;
            this.labelFH56.Text = "Licensz";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox
            // 
            this.GroupBox.BorderColor = System.Drawing.Color.Gray;
            this.GroupBox.Controls.Add(this.OKButton);
            this.GroupBox.Controls.Add(this.pictureBox);
            this.GroupBox.Controls.Add(this.DBInfolabel);
            this.GroupBox.Controls.Add(this.bezarButton);
            this.GroupBox.Controls.Add(this.RegKodTextBox);
            this.GroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.GroupBox.GradientStartColor = System.Drawing.Color.White;
            this.GroupBox.HeaderBoxFill = false;
            this.GroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.GroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.GroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.GroupBox.HeaderText = "";
            this.GroupBox.Image = null;
            this.GroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.GroupBox.IsInfoBox = false;
            this.GroupBox.Location = new System.Drawing.Point(5, 38);
            this.GroupBox.MinimumSize = new System.Drawing.Size(123, 25);
            this.GroupBox.ModernStyle = true;
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(802, 355);
            this.GroupBox.TabIndex = 0;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(618, 315);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(151, 25);
            this.OKButton.TabIndex = 1;
            this.OKButton.TabStop = false;
            this.OKButton.Text = "Rendben (Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Image = global::Ber.Properties.Resources.LicenszPelda;
            this.pictureBox.Location = new System.Drawing.Point(27, 185);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(742, 124);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox.TabIndex = 63;
            this.pictureBox.TabStop = false;
            // 
            // DBInfolabel
            // 
            this.DBInfolabel.BackColor = System.Drawing.Color.Transparent;
            this.DBInfolabel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DBInfolabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.DBInfolabel.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.DBInfolabel.Location = new System.Drawing.Point(7, 129);
            this.DBInfolabel.Name = "DBInfolabel";
            this.DBInfolabel.Size = new System.Drawing.Size(774, 53);
            this.DBInfolabel.TabIndex = 62;
            this.DBInfolabel.Text = "* Másolja be ide a levélben kapott kódot úgy, hogy a \r\n\'====REGISZTRÁCIÓS KÓD ELEJ" +
                "E=======\' és a \'====REGISZTRÁCIÓS KÓD VÉGE=======\' feliratok is benne legyenek, p" +
                "éldául:";
            // 
            // bezarButton
            // 
            this.bezarButton.BackColor = System.Drawing.Color.Transparent;
            this.bezarButton.Location = new System.Drawing.Point(27, 315);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(149, 25);
            this.bezarButton.TabIndex = 2;
            this.bezarButton.TabStop = false;
            this.bezarButton.Text = "Bezár (Esc)";
            this.bezarButton.UseVisualStyleBackColor = false;
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // 
            // RegKodTextBox
            // 
            this.RegKodTextBox.Location = new System.Drawing.Point(13, 14);
            this.RegKodTextBox.Multiline = true;
            this.RegKodTextBox.Name = "RegKodTextBox";
            this.RegKodTextBox.Size = new System.Drawing.Size(771, 106);
            this.RegKodTextBox.TabIndex = 0;
            // 
            // LicenszForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 405);
            this.Controls.Add(this.GroupBox);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "LicenszForm";
            this.Text = "RegiszterForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelFH56;
        private GroupBoxControl GroupBox;
        private System.Windows.Forms.TextBox RegKodTextBox;
        private System.Windows.Forms.Button bezarButton;
        private System.Windows.Forms.Label DBInfolabel;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Button OKButton;
    }
}
