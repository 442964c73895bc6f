/*
 * A WinForms dialog that exports a list of transfer items to a chosen folder in one of four bank
 * formats. The constructor restores the last export folder from user settings. It enables the
 * format choices and OK only when Globalis.Tulajdonos.ElectraModul is set. OK builds the exporter
 * for the checked radio button, passes it the folder, and then closes through the cancel button's
 * handler. That handler saves the folder, raises BezarEvent and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using log4net;
using System.ComponentModel;
using Ber.CustomControls;

namespace Ber
{
    public class ElektronikusUtalasForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private System.ComponentModel.IContainer components;
        Label labelFH1;
        private Panel panel1;
        private Button OKButton;
        private Button MegseButton;
        private Button progTallozButton;
        private TextBox programHelyeTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private GroupBoxControl ProgbaGroupBox;
        private RadioButton electraEDIFACTRadioButton;
        private RadioButton electraCSRadioButton;
        private RadioButton tagoltRadioButton;
        private RadioButton OTP178RadioButton;
        protected Label kifnapLabel;
        protected MaskedTextBox esedekesTextBox;

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// Held from the constructor and passed unchanged to whichever exporter OK creates.
        /// </summary>
        List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> Atutalandok;

        public ElektronikusUtalasForm(List<Ber.CustomControls.AtutalasiMegbizasControl.AtutalandoElem> atutalandok)
        {
            InitializeComponent();
            // Maps Esc to cancel, Ctrl+Enter to OK and the base form's TorlesGomb to the browse
            // button.
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            // Restores the folder that MegseButton_Click saved on the last close.
            programHelyeTextBox.Text = Properties.Settings.Default.UtolsoEUtalasUtvonal;

            // The designer leaves every format button and OK disabled, so without this module the
            // dialog can only be closed. The due date is prefilled from KovektezoMunkanap applied
            // to the current payroll date.
            if (Globalis.Tulajdonos.ElectraModul)
            {
                electraEDIFACTRadioButton.Enabled = true;
                electraCSRadioButton.Enabled = true;
                tagoltRadioButton.Enabled = true;
                OTP178RadioButton.Enabled = true;
                OKButton.Enabled = true;
                esedekesTextBox.Text = MyExtensions.toStringSpecHu(Segedeszkoz.KovektezoMunkanap(Globalis.AktualisSzamfejtesiDatum));
            }
            Atutalandok = atutalandok;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // This runs after OK as well, because OKButton_Click ends with PerformClick, so a
            // folder used for an export is remembered.
            Properties.Settings.Default.UtolsoEUtalasUtvonal = programHelyeTextBox.Text;
            Properties.Settings.Default.Save();
            if (BezarEvent != null) BezarEvent();
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (electraEDIFACTRadioButton.Checked)
            {
                var ElectraUtalas = new ElectraEUtalas(Atutalandok);
                ElectraUtalas.Elkeszit(programHelyeTextBox.Text);
            }
            else if (electraCSRadioButton.Checked)
            {
                var ElectraUtalas = new ElectraCSUtalas(Atutalandok);
                ElectraUtalas.Elkeszit(programHelyeTextBox.Text);
            }
            else if (tagoltRadioButton.Checked)
            {
                var FHBUtalas = new TagoltUtalas(Atutalandok);
                FHBUtalas.Elkeszit(programHelyeTextBox.Text);
            }
            else if (OTP178RadioButton.Checked)
            {
                var OTPUtalas = new EOTP178Utalas(Atutalandok);
                // The OTP exporter is the only one that takes a date. A DateTime.MinValue result
                // from validation falls back to the current payroll date.
                DateTime esedDatum = DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
                if (esedDatum == DateTime.MinValue) esedDatum = Globalis.AktualisSzamfejtesiDatum;
                OTPUtalas.Elkeszit(programHelyeTextBox.Text, esedDatum);
            }
            // Closing through the cancel button saves the folder and raises BezarEvent, so OK and
            // Esc close the same way.
            MegseButton.PerformClick();
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void OTP178RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The date box can be edited only while the OTP format is checked.
            esedekesTextBox.Enabled = OTP178RadioButton.Checked;
        }

        private void esedekesTextBox_Validating(object sender, CancelEventArgs e)
        {
            // The returned date is discarded and e is never cancelled. OKButton_Click validates
            // the date again.
            DatumValidalas(esedekesTextBox, errorProviderAll, true, false);
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The radio buttons, OK and the date box start disabled here, and EDIFACT
        /// is checked by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kifnapLabel = new System.Windows.Forms.Label();
            this.esedekesTextBox = new System.Windows.Forms.MaskedTextBox();
            this.OTP178RadioButton = new System.Windows.Forms.RadioButton();
            this.tagoltRadioButton = new System.Windows.Forms.RadioButton();
            this.electraCSRadioButton = new System.Windows.Forms.RadioButton();
            this.electraEDIFACTRadioButton = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.ProgbaGroupBox = new Ber.GroupBoxControl();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.MegseButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.panel1.SuspendLayout();
            this.ProgbaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFH1
            // 
            this.labelFH1.BackColor = System.Drawing.Color.Transparent;
            this.labelFH1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH1.Location = new System.Drawing.Point(0, 0);
            this.labelFH1.Name = "labelFH1";
            this.labelFH1.Size = new System.Drawing.Size(552, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Elektonikus banki utalás";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.kifnapLabel);
            this.panel1.Controls.Add(this.esedekesTextBox);
            this.panel1.Controls.Add(this.OTP178RadioButton);
            this.panel1.Controls.Add(this.tagoltRadioButton);
            this.panel1.Controls.Add(this.electraCSRadioButton);
            this.panel1.Controls.Add(this.electraEDIFACTRadioButton);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Controls.Add(this.ProgbaGroupBox);
            this.panel1.Controls.Add(this.MegseButton);
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 244);
            this.panel1.TabIndex = 12;
            // 
            // kifnapLabel
            // 
            this.kifnapLabel.AutoSize = true;
            this.kifnapLabel.BackColor = System.Drawing.Color.Transparent;
            this.kifnapLabel.Location = new System.Drawing.Point(262, 181);
            this.kifnapLabel.Name = "kifnapLabel";
            this.kifnapLabel.Size = new System.Drawing.Size(152, 16);
            this.kifnapLabel.TabIndex = 58;
            this.kifnapLabel.Text = "Esedékesség dátuma:";
            // 
            // esedekesTextBox
            // 
            this.esedekesTextBox.Enabled = false;
            this.esedekesTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.esedekesTextBox.Location = new System.Drawing.Point(420, 175);
            this.esedekesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.esedekesTextBox.Mask = "0000\\.00\\.00";
            this.esedekesTextBox.Name = "esedekesTextBox";
            this.esedekesTextBox.Size = new System.Drawing.Size(90, 23);
            this.esedekesTextBox.TabIndex = 5;
            this.esedekesTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.esedekesTextBox_Validating);
            // 
            // OTP178RadioButton
            // 
            this.OTP178RadioButton.AutoSize = true;
            this.OTP178RadioButton.Enabled = false;
            this.OTP178RadioButton.Location = new System.Drawing.Point(17, 178);
            this.OTP178RadioButton.Name = "OTP178RadioButton";
            this.OTP178RadioButton.Size = new System.Drawing.Size(244, 20);
            this.OTP178RadioButton.TabIndex = 4;
            this.OTP178RadioButton.Text = "OTP csoportos utalás (178 byte)";
            this.OTP178RadioButton.UseVisualStyleBackColor = true;
            this.OTP178RadioButton.CheckedChanged += new System.EventHandler(this.OTP178RadioButton_CheckedChanged);
            // 
            // tagoltRadioButton
            // 
            this.tagoltRadioButton.AutoSize = true;
            this.tagoltRadioButton.Enabled = false;
            this.tagoltRadioButton.Location = new System.Drawing.Point(17, 152);
            this.tagoltRadioButton.Name = "tagoltRadioButton";
            this.tagoltRadioButton.Size = new System.Drawing.Size(210, 20);
            this.tagoltRadioButton.TabIndex = 3;
            this.tagoltRadioButton.Text = "FHB Bank (tagolt formátum)";
            this.tagoltRadioButton.UseVisualStyleBackColor = true;
            // 
            // electraCSRadioButton
            // 
            this.electraCSRadioButton.AutoSize = true;
            this.electraCSRadioButton.Enabled = false;
            this.electraCSRadioButton.Location = new System.Drawing.Point(17, 126);
            this.electraCSRadioButton.Name = "electraCSRadioButton";
            this.electraCSRadioButton.Size = new System.Drawing.Size(289, 20);
            this.electraCSRadioButton.TabIndex = 2;
            this.electraCSRadioButton.Text = "Electra (CS-ÁTUTALÁS) / CIB formátum";
            this.electraCSRadioButton.UseVisualStyleBackColor = true;
            // 
            // electraEDIFACTRadioButton
            // 
            this.electraEDIFACTRadioButton.AutoSize = true;
            this.electraEDIFACTRadioButton.Checked = true;
            this.electraEDIFACTRadioButton.Enabled = false;
            this.electraEDIFACTRadioButton.Location = new System.Drawing.Point(17, 100);
            this.electraEDIFACTRadioButton.Name = "electraEDIFACTRadioButton";
            this.electraEDIFACTRadioButton.Size = new System.Drawing.Size(213, 20);
            this.electraEDIFACTRadioButton.TabIndex = 1;
            this.electraEDIFACTRadioButton.TabStop = true;
            this.electraEDIFACTRadioButton.Text = "Electra (EDIFACT) formátum";
            this.electraEDIFACTRadioButton.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Enabled = false;
            this.OKButton.Location = new System.Drawing.Point(407, 207);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 55;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // ProgbaGroupBox 
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = Ber.GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(11, 3);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(149, 25);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(513, 90);
            this.ProgbaGroupBox.TabIndex = 0;
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(494, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(383, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 2;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(8, 211);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 56;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // ElektronikusUtalasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 288);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "ElektronikusUtalasForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
