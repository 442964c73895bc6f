/*
 * A dialog for creating or editing one KTGHELY record's code and name. On load it reloads the
 * KTGHELY set, then either adds a new entity (when AktualisKtgHelyAzonosito is -1) or fetches the
 * existing one into the ktghely field, which the other handlers share. OK validates the form,
 * copies the fields and a modification stamp into the entity, saves, raises BezarEvent and closes.
 * Cancel asks for confirmation, detaches an unsaved new entity and refreshes the set from the
 * store, so edits are discarded. The code box must be non-empty and unique within the current
 * VAzon.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Data.Entity;
using ClassExtensions;
using log4net;

namespace Ber
{
    public class KoltseghelyekSzerkForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Stays null until loading succeeds, and the validator and Cancel check for that.
        /// </summary>
        private KTGHELY ktghely;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox megnevezesTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Megsebutton;
        /// <summary>
        /// The mask allows up to eight digits. Because TextMaskFormat excludes prompt and literals,
        /// Text holds only the typed digits and is "" when nothing is typed, which is what the
        /// validator tests for.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox kodTextBox;

        private void InitializeComponent()
        {
            this.megnevezesTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Megsebutton = new System.Windows.Forms.Button();
            this.kodTextBox = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.SuspendLayout();
            // 
            // megnevezesTextBox
            // 
            this.megnevezesTextBox.Location = new System.Drawing.Point(116, 42);
            this.megnevezesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.megnevezesTextBox.MaxLength = 30;
            this.megnevezesTextBox.Name = "megnevezesTextBox";
            this.megnevezesTextBox.Size = new System.Drawing.Size(231, 23);
            this.megnevezesTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Megnevezés:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(70, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kód:";
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OKbutton.Location = new System.Drawing.Point(415, 11);
            this.OKbutton.Margin = new System.Windows.Forms.Padding(4);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(114, 27);
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "OK (Ctrl-Ent)";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Megsebutton
            // 
            this.Megsebutton.BackColor = System.Drawing.Color.Transparent;
            this.Megsebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Megsebutton.Location = new System.Drawing.Point(415, 40);
            this.Megsebutton.Margin = new System.Windows.Forms.Padding(4);
            this.Megsebutton.Name = "Megsebutton";
            this.Megsebutton.Size = new System.Drawing.Size(114, 27);
            this.Megsebutton.TabIndex = 6;
            this.Megsebutton.Text = "Mégse (Esc)";
            this.Megsebutton.UseVisualStyleBackColor = false;
            this.Megsebutton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // kodTextBox
            // 
            this.kodTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.kodTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.kodTextBox.Location = new System.Drawing.Point(116, 11);
            this.kodTextBox.Mask = "00000000";
            this.kodTextBox.Name = "kodTextBox";
            this.kodTextBox.PromptChar = ' ';
            this.kodTextBox.Size = new System.Drawing.Size(87, 23);
            this.kodTextBox.TabIndex = 1;
            this.kodTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.kodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kodTextBox_Validating);
            // 
            // KoltseghelyekSzerkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderWidth = 4;
            this.CancelButton = this.Megsebutton;
            this.ClientSize = new System.Drawing.Size(544, 84);
            this.Controls.Add(this.kodTextBox);
            this.Controls.Add(this.Megsebutton);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.megnevezesTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "KoltseghelyekSzerkForm";
            this.Text = "Szerkesztés";
            this.Load += new System.EventHandler(this.KoltseghelyekSzerkForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The caller must set this before the form loads, since AdatokBetoltese reads it in the
        /// Load handler.
        /// </summary>
        public int AktualisKtgHelyAzonosito { get; set; } //ha-1 akkor új

        public KoltseghelyekSzerkForm()
        {
            InitializeComponent();

            // Registers Megsebutton and OKbutton with the base form's key handling, matching the
            // Esc and Ctrl-Ent captions.
            this.BillentyukezelesOsFormon = true;
            this.EscGomb = Megsebutton;
            this.CtrlEnterGomb = OKbutton;
            this.AktualisKtgHelyAzonosito = -1;
        }

        private bool AdatokMentese()
        {
            try
            {
                ktghely.Kod = kodTextBox.Text;
                ktghely.KTGNEV = megnevezesTextBox.Text;

                // Every save stamps the modification time and the current user's name, both for
                // new and for existing records.
                ktghely.MODDATE = DateTime.Now;
                ktghely.MODNEV = Globalis.Felhasznalo.Nev;

                Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception exc)
            {
                // The inner exception's message is appended when present. Returning false keeps
                // the dialog open, and BezarEvent is not raised.
                MsgBox.Show(String.Format("Hiba a mentés közben: {0}({1})", exc.Message, exc.InnerException != null ? exc.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool AdatokBetoltese()
        {
            // Reloads the set first, so the lookup and the uniqueness count see current database
            // rows.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.KTGHELY);

            if (AktualisKtgHelyAzonosito == -1)//Új költséghely
            {
                ktghely = new KTGHELY();

                #region Végződés miatt kell(vfelhaz.-ban sincs)

                ktghely.VAzon = Globalis.AktualisVAzon;

                #endregion

                // Added to the context at once, so its EntityState is Added. The validator and
                // Cancel use that state to tell a new record from an existing one.
                Adatbazis.DB.DbForintBer.AddToKTGHELY(ktghely);
            }
            else//meglévő kerestem le
            {
                ktghely = Adatbazis.DB.DbForintBer.KTGHELY.FirstOrDefault(s => s.KTGHELYAZON == AktualisKtgHelyAzonosito);

                if (ktghely == null)
                {
                    MsgBox.Show("Az adatbázisban a kért objektum nem található!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                    return false;
                }
            }

            kodTextBox.Text = ktghely.Kod ?? "";
            megnevezesTextBox.Text = ktghely.KTGNEV;

            // Validates straight after filling the fields, so a new record shows the missing-code
            // error immediately.
            this.ValidateChildren();

            return true;

        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            this.ValidateChildren();

            Control ControlAmirolKiirtuk;
            // VaneHiba returning false means an error was found. The offending control goes to
            // HibasKontrolKezeles and nothing is saved.
            if (!VaneHiba(this, errorProviderAll, out ControlAmirolKiirtuk))
            {
                HibasKontrolKezeles(ControlAmirolKiirtuk);
                return;
            }

            if (!AdatokMentese()) return;

            if (BezarEvent != null) BezarEvent();

            this.Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The No button is the default, so pressing Enter at the prompt keeps the dialog open.
            if (MsgBox.Show("Kilép mentés nélkül?", "Kilépés", MsgButtons.YesNo, MsgBoxIcon.Question, MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No) return;

            #region Public Kód

            // Detaching an unsaved new entity stops a later save elsewhere from inserting it.
            if (ktghely != null && ktghely.EntityState == EntityState.Added)//Ha új akkor jött létre egy objektum amit itt ki kell törölni
            {
                Adatbazis.DB.DbForintBer.KTGHELY.Detach(ktghely);
            }

            //A formon történő változtatás elveszik
            Adatbazis.DB.DbForintBer.Refresh(System.Data.Entity.Core.Objects.RefreshMode.StoreWins, Adatbazis.DB.DbForintBer.KTGHELY);

            if (BezarEvent != null) BezarEvent();

            #endregion

            this.Close();

        }

        private void kodTextBox_Validating(object sender, CancelEventArgs e)
        {
            var UjKtgHelyKod = kodTextBox.Text;
            errorProviderAll.SetError(kodTextBox, "");

            if (UjKtgHelyKod == "")
            {
                errorProviderAll.SetError(kodTextBox, "Azonosító megadása kötelező");
                return;
            }

            // Counts rows in the current VAzon that already have the typed code.
            var count = Adatbazis.DB.DbForintBer.KTGHELY.Where(s => s.Kod == UjKtgHelyKod && s.VAzon == Globalis.AktualisVAzon).Count();

            // For a new record, any match is a duplicate. For an existing record, a single match
            // counts as a conflict only when the record's stored Kod differs from the typed code.
            // For example, editing a row with Kod "12", typing "34" when another row has "34"
            // gives count 1 with "12" != "34", so an error is shown.
            if (ktghely != null && ktghely.EntityState == EntityState.Added && count > 0 ||
                ktghely != null && ktghely.EntityState != EntityState.Added && count == 1 && ktghely.Kod != UjKtgHelyKod)
            {
                errorProviderAll.SetError(kodTextBox, Segedeszkoz.Nevelo(UjKtgHelyKod) + UjKtgHelyKod + " azonosító már létezik!");
            }
        }

        private void KoltseghelyekSzerkForm_Load(object sender, EventArgs e)
        {
            AdatokBetoltese();
        }
    }
}
