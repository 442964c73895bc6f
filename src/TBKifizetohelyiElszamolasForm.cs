/*
 * Shows the TB kifizetohelyi elszamolas report in an editable RTFViewer and lets the user print
 * it. The constructor calls Adatbazis.DB.AlaptablakSzamfejtesekFrissitese. When MegjelentEvent
 * fires, a new report is loaded into the viewer and the user is warned that edited fields are not
 * recalculated. Printing goes through a NyomtatasBeallitasForm popup, and closing raises
 * BezarEvent before Close.
 */
using System;
using System.Windows.Forms;
using Ber.CustomControls;
using log4net;

namespace Ber
{
    public class TBKifizetohelyiElszamolasForm : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private System.ComponentModel.IContainer components;

        private Label labelFH90;
        private Button NyomtatasButton;
        private Button megseButton;
        private RTFViewer RTFViewer;

        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        public TBKifizetohelyiElszamolasForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = megseButton;
            CtrlEnterGomb = NyomtatasButton;
            // This runs in the constructor, so it finishes before MegjelentEvent loads the report
            // into the viewer.
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
        }

        private void NyomtatasButton_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            NyomtatasBeallitasForm nyomtatasBeallitas = new NyomtatasBeallitasForm(false, false);
            nyomtatasBeallitas.FileNev = "TB kifizetohelyi elszamolas_" + Segedeszkoz.CegDatumosString(null, null);
            // The form stays disabled while the popup is open and VarAmigKeszenlesz waits. It is
            // re-enabled before the Cancel check, so a cancelled dialog does not leave the form
            // disabled.
            this.Enabled = false;
            PopupFormBeallitas(nyomtatasBeallitas, MegjelenitesiMod.Lentrol);
            nyomtatasBeallitas.VarAmigKeszenlesz();
            this.Enabled = true;
            if (nyomtatasBeallitas.DialogResult == DialogResult.Cancel) return;

            this.Cursor = Cursors.WaitCursor;
            // RTFViewer is passed by ref, so this call may replace the viewer instance held in the
            // field.
            nyomtatasBeallitas.RiportNyomtatasElkeszit(ref RTFViewer, nyomtatasBeallitas.FileNev);
            this.Cursor = Cursors.Default;
        }

        private void megseButton_Click(object sender, EventArgs e)
        {
            // The event is raised only when a handler is attached, and handlers run before the
            // form closes.
            if (BezarEvent != null) this.BezarEvent();
            base.Close();
        }

        private void TBKifizetohelyiElszamolasForm_MegjelentEvent()
        {
            TBKifizetohelyiElszamolasRiport riport = new TBKifizetohelyiElszamolasRiport();
            RTFViewer.Riport = riport;
            RTFViewer.Betolt(true, true);
            MsgBox.Figyelmeztetes("A program kitöltötte az összes számított mezőt az elszámoláson. Ha bármelyik mező értékén változtat, azt a program nem számolja újra, a változtatás után a számolt mezőket ellenőrizze le!"
                , "Figyelem");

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
            this.labelFH90 = new System.Windows.Forms.Label();
            this.NyomtatasButton = new System.Windows.Forms.Button();
            this.megseButton = new System.Windows.Forms.Button();
            this.RTFViewer = new Ber.CustomControls.RTFViewer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFH90
            // 
            this.labelFH90.BackColor = System.Drawing.Color.Transparent;
            this.labelFH90.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH90.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH90.Location = new System.Drawing.Point(0, 0);
            this.labelFH90.Name = "labelFH90";
            this.labelFH90.Size = new System.Drawing.Size(1003, 35);
            this.labelFH90.TabIndex = 0;
            this.labelFH90.Text = "TB kifizetőhelyi elszámolás";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NyomtatasButton
            // 
            this.NyomtatasButton.BackColor = System.Drawing.Color.Transparent;
            this.NyomtatasButton.Location = new System.Drawing.Point(827, 626);
            this.NyomtatasButton.Name = "NyomtatasButton";
            this.NyomtatasButton.Size = new System.Drawing.Size(162, 27);
            this.NyomtatasButton.TabIndex = 2;
            this.NyomtatasButton.Text = "Nyomtat (Ctrl-Ent)";
            this.NyomtatasButton.UseVisualStyleBackColor = false;
            this.NyomtatasButton.Click += new System.EventHandler(this.NyomtatasButton_Click);
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.Location = new System.Drawing.Point(12, 626);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(139, 27);
            this.megseButton.TabIndex = 3;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
            // 
            // RTFViewer
            // 
            this.RTFViewer.BackColor = System.Drawing.Color.White;
            this.RTFViewer.DokumentumNev = "TB kifizetőhelyi elszámolás";
            this.RTFViewer.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.RTFViewer.jogviszony = null;
            this.RTFViewer.Location = new System.Drawing.Point(3, 39);
            this.RTFViewer.Margin = new System.Windows.Forms.Padding(4);
            this.RTFViewer.Name = "RTFViewer";
            this.RTFViewer.ReadOnly = false;
            this.RTFViewer.Riport = null;
            this.RTFViewer.RiportFileNev = null;
            this.RTFViewer.Size = new System.Drawing.Size(1000, 580);
            this.RTFViewer.szamfejt = null;
            this.RTFViewer.szemely = null;
            this.RTFViewer.TabIndex = 0;
            this.RTFViewer.vallalat = null;
            this.RTFViewer.ZoomPercent = 100;
            // 
            // TBKifizetohelyiElszamolasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.RTFViewer);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.NyomtatasButton);
            this.Controls.Add(this.labelFH90);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "TBKifizetohelyiElszamolasForm";
            this.Text = "TBKifizetohelyiElszamolasForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.TBKifizetohelyiElszamolasForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
