/*
 * Writes posting rows computed by OsszesitoSzamitas from KontirElemAdat elements into two dBase IV
 * tables, FELNF (headers) and FELNT (line items), in a chosen folder. The constructor reloads the
 * source data and fills a hidden grid with one row per element that has a KonyvNaplo value, with
 * the element kept in the row's Tag. The list box selects a destination, and CelFileBeallit
 * derives the target folder from that choice and the client number. OK runs Atad, which creates
 * the tables through Jet OLE DB and builds and sorts the line items. It then writes them through
 * FELNFSor and FELNTSor and, in save mode, appends an identifier record to FELAD.PAR.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBaseIV;

namespace Ber
{
    using log4net;
    using ClassExtensions;

    /// <summary>
    /// Form that drives the export; all export work runs on the UI thread inside Atad, with
    /// DoEvents used only to let the wait cursor appear.
    /// </summary>
    public class AtadasFokonyvbeForm : OsForm
    {
        #region Változók

        /// <summary>
        /// The three destination texts are the list box items and also the keys compared in
        /// CelFileBeallit and Atad, so they must stay distinct and any change must keep those
        /// comparisons matching.
        /// </summary>
        private const String Mentes = "Mentés";
        private const String DOS = "Közvetlenül a DOS-os könyvelőprogramnak";
        private const String Windows = "Közvetlenül a WINDOWS-os könyvelőprogramnak";
        /// <summary>
        /// Single-letter side markers written into the char(1) TK column of FELNT: Tartozik marks
        /// rows built from TartozikSzamla, Kovetel marks rows built from KovetelSzamla.
        /// </summary>
        private const String Tartozik = "T";
        private const String Kovetel = "K";
        /// <summary>
        /// The identifier file is written only in save mode, but Atad checks for it and deletes it
        /// along with the two .DBF files before every export.
        /// </summary>
        private const string FELAD_FILE = "FELAD.PAR";

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Only MegseButton_Click raises this event, just before it calls Close.
        /// </summary>
        public delegate void BezarEventHandler();
        /// <summary>
        /// Ez az event váltódik ki, amikor a felhasználó rákattint a "ki" feliratra. 
        /// </summary>
        public event BezarEventHandler BezarEvent;
        #endregion Változók


        #region A főkönyvi tétel osztálya
        /// <summary>
        /// One output line item before sorting. ID ties it back to its KontirElemAdat and its grid
        /// row, and Koltseghely stays null for unsplit rows, which FELNTSor turns into an empty
        /// GYUJTO value. Osszesitosorrend is a string sort key built from the screen order.
        /// </summary>
        private struct FokonyviTetel
        {
            public int ID;
            public String Naplo;
            public String TK;
            public String TetelSzamla;
            public Decimal? Ertek;
            public String Koltseghely;
            public String Szoveg;
            public String Osszesitosorrend;
        };
        #endregion A főkönyvi tétel osztálya

        #region Konstruktor, Dispose, InitializeComponent
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelFH1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label EvHonapLabel;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button MegseButton;
        private System.Windows.Forms.Button progTallozButton;
        private System.Windows.Forms.TextBox programHelyeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox sorszamTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private GridViewControl GridView;
        private GroupBoxControl groupBoxControl1;
        private GroupBoxControl ProgbaGroupBox;
        private System.Windows.Forms.ListBox HovaListBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAPLO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AtadasFokonyvbeForm()
        {
            InitializeComponent();
            #region Paraméterek beállítása
            BillentyukezelesOsFormon = true;

            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;

            #region Adattáblák felolvasása
            // These tables are reloaded before anything reads them, so the grid and later
            // OsszesitoSzamitas calls see current KontirElemAdat, the SZAMFEJT rows of every
            // JOGVISZONY of every SZEMELY, and KTGHELY.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KontirElemAdat);

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).SelectMany(j => j.SZAMFEJT));

            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat.KTGHELY);

            #endregion Adattáblák felolvasása

            #region Formok beállítása
            #region Fő paneloké

            // The order of these steps matters. Setting SelectedIndex fires CelFileBeallit, which
            // clears the path in save mode, and setting the client number fires it again. The
            // saved path can therefore only be restored after both.
            HovaListBox.Items.Add(Mentes);
            HovaListBox.Items.Add(DOS);
            HovaListBox.Items.Add(Windows);
            HovaListBox.SelectedIndex = 0;
            sorszamTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon);
            ActiveControl = HovaListBox;
            // Restores the folder last saved by the exit button; it must come after the two
            // event-firing lines above or it would be cleared.
            programHelyeTextBox.Text = Ber.Properties.Settings.Default.FokonyvAtadMentesiUtvonal;

            int ujsor;
            // Each element with a non-empty KonyvNaplo gets a grid row whose date starts as the
            // month end. The Tag keeps the element so Atad can find that row's date by element ID.
            foreach (KontirElemAdat elem in Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KonyvNaplo != ""))
            {
                ujsor = GridView.Rows.Add(
                          elem.KonyvNaplo
                        , Segedeszkoz.HonapVege().toStringSpecHu()
                        );
                GridView.Rows[ujsor].Tag = elem;
            }
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            // Lets the grid report cell ErrorText, such as a bad date, through the form's shared
            // error provider.
            GridView.errorProvider = errorProviderAll;
            #endregion Fő paneloké

            #endregion Formok beállítása
            #endregion Paraméterek beállítása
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelFH1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EvHonapLabel = new System.Windows.Forms.Label();
            this.GridView = new GridViewControl();
            this.NAPLO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegseButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.sorszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.progTallozButton = new System.Windows.Forms.Button();
            this.programHelyeTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBoxControl1 = new GroupBoxControl();
            this.HovaListBox = new System.Windows.Forms.ListBox();
            this.ProgbaGroupBox = new GroupBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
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
            this.labelFH1.Size = new System.Drawing.Size(484, 35);
            this.labelFH1.TabIndex = 0;
            this.labelFH1.Text = "Adatátadás a főkönyvbe";
            this.labelFH1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Location = new System.Drawing.Point(4, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 244);
            this.panel1.TabIndex = 12;
            // 
            // EvHonapLabel
            // 
            this.EvHonapLabel.AutoSize = true;
            this.EvHonapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EvHonapLabel.Location = new System.Drawing.Point(6, 24);
            this.EvHonapLabel.Name = "EvHonapLabel";
            this.EvHonapLabel.Size = new System.Drawing.Size(75, 16);
            this.EvHonapLabel.TabIndex = 0;
            this.EvHonapLabel.Text = "ÉV HÓNAP";
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NAPLO,
            this.DATUM});
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new System.Drawing.Point(171, 196);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new System.Drawing.Size(148, 41);
            this.GridView.TabIndex = 3;
            this.GridView.Visible = false;
            this.GridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridView_CellValidated);
            // 
            // NAPLO
            // 
            this.NAPLO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NAPLO.HeaderText = "Napló";
            this.NAPLO.Name = "NAPLO";
            this.NAPLO.ReadOnly = true;
            this.NAPLO.Width = 69;
            // 
            // DATUM
            // 
            this.DATUM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DATUM.HeaderText = "Dátum";
            this.DATUM.MaxInputLength = 11;
            this.DATUM.Name = "DATUM";
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(13, 200);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.Location = new System.Drawing.Point(342, 200);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(117, 27);
            this.OKButton.TabIndex = 4;
            this.OKButton.Text = "OK (Ctrl-Ent)";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // sorszamTextBox
            // 
            this.sorszamTextBox.Location = new System.Drawing.Point(237, 58);
            this.sorszamTextBox.Mask = "999";
            this.sorszamTextBox.Name = "sorszamTextBox";
            this.sorszamTextBox.PromptChar = ' ';
            this.sorszamTextBox.Size = new System.Drawing.Size(49, 23);
            this.sorszamTextBox.TabIndex = 1;
            this.sorszamTextBox.TextChanged += new System.EventHandler(this.sorszamTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(228, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "Ügyfél sorszáma a könyvelésben:";
            // 
            // progTallozButton
            // 
            this.progTallozButton.BackColor = System.Drawing.Color.Transparent;
            this.progTallozButton.Location = new System.Drawing.Point(335, 56);
            this.progTallozButton.Name = "progTallozButton";
            this.progTallozButton.Size = new System.Drawing.Size(117, 27);
            this.progTallozButton.TabIndex = 2;
            this.progTallozButton.Text = "Tallózás (T)";
            this.progTallozButton.UseVisualStyleBackColor = false;
            this.progTallozButton.Click += new System.EventHandler(this.progTallozButton_Click);
            // 
            // programHelyeTextBox
            // 
            this.programHelyeTextBox.Location = new System.Drawing.Point(6, 27);
            this.programHelyeTextBox.Name = "programHelyeTextBox";
            this.programHelyeTextBox.Size = new System.Drawing.Size(446, 23);
            this.programHelyeTextBox.TabIndex = 0;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.GridView);
            this.groupBoxControl1.Controls.Add(this.MegseButton);
            this.groupBoxControl1.Controls.Add(this.EvHonapLabel);
            this.groupBoxControl1.Controls.Add(this.HovaListBox);
            this.groupBoxControl1.Controls.Add(this.OKButton);
            this.groupBoxControl1.Controls.Add(this.ProgbaGroupBox);
            this.groupBoxControl1.GradientEndColor = System.Drawing.Color.White;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "Könyvelési tételek a könyvelőprogramnak";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(4, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(320, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(475, 244);
            this.groupBoxControl1.TabIndex = 2;
            // 
            // HovaListBox
            // 
            this.HovaListBox.FormattingEnabled = true;
            this.HovaListBox.ItemHeight = 16;
            this.HovaListBox.Location = new System.Drawing.Point(6, 43);
            this.HovaListBox.Name = "HovaListBox";
            this.HovaListBox.Size = new System.Drawing.Size(462, 52);
            this.HovaListBox.TabIndex = 1;
            this.HovaListBox.SelectedIndexChanged += new System.EventHandler(this.HovaListBox_SelectedIndexChanged);
            // 
            // ProgbaGroupBox
            // 
            this.ProgbaGroupBox.BorderColor = System.Drawing.Color.Gray;
            this.ProgbaGroupBox.Controls.Add(this.sorszamTextBox);
            this.ProgbaGroupBox.Controls.Add(this.label6);
            this.ProgbaGroupBox.Controls.Add(this.programHelyeTextBox);
            this.ProgbaGroupBox.Controls.Add(this.progTallozButton);
            this.ProgbaGroupBox.GradientEndColor = System.Drawing.SystemColors.Control;
            this.ProgbaGroupBox.GradientStartColor = System.Drawing.Color.White;
            this.ProgbaGroupBox.HeaderBoxFill = false;
            this.ProgbaGroupBox.HeaderColor = System.Drawing.Color.LightCoral;
            this.ProgbaGroupBox.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProgbaGroupBox.HeaderMargin = new System.Drawing.Size(0, 0);
            this.ProgbaGroupBox.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.ProgbaGroupBox.HeaderText = "Az export helye:";
            this.ProgbaGroupBox.Image = null;
            this.ProgbaGroupBox.ImageLocation = new System.Drawing.Point(4, 4);
            this.ProgbaGroupBox.IsInfoBox = false;
            this.ProgbaGroupBox.Location = new System.Drawing.Point(7, 100);
            this.ProgbaGroupBox.MinimumSize = new System.Drawing.Size(149, 25);
            this.ProgbaGroupBox.ModernStyle = true;
            this.ProgbaGroupBox.Name = "ProgbaGroupBox";
            this.ProgbaGroupBox.Size = new System.Drawing.Size(461, 90);
            this.ProgbaGroupBox.TabIndex = 2;
            // 
            // AtadasFokonyvbeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 288);
            this.Controls.Add(this.labelFH1);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.panel1);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AtadasFokonyvbeForm";
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.ProgbaGroupBox.ResumeLayout(false);
            this.ProgbaGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Konstruktor, Dispose, InitializeComponent

        #region Nyomógombok kezelése
        /// <summary>
        /// Mégse gomb lenyomásakor bezárja az ablakot.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MegseButton_Click(object sender, EventArgs e)
        {
            // The chosen folder is persisted only here, on exit; the OK path never saves it.
            Ber.Properties.Settings.Default.FokonyvAtadMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.Save();

            if (BezarEvent != null) BezarEvent();
            Close();
        }
        /// <summary>
        /// OK gomb lenyomásakor betölti az adatokat a formról.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Export runs only when validation of all child controls succeeds; Atad's result is
            // ignored and the form stays open either way.
            if (ValidateChildren())
            {
                Atad(programHelyeTextBox.Text);
            }
        }
        #endregion Nyomógombok kezelése

        #region Adatmentés az adatbázisba
        private bool Atad(string utvonal)
        {
            // With the Jet dBase IV provider, Data Source is a folder and each table is a .DBF
            // file inside it, so FELNF and FELNT become FELNF.DBF and FELNT.DBF under utvonal.
            OleDbConnection dBaseConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + utvonal + ";Extended Properties=dBase IV");
            try
            {
                if (!Directory.Exists(utvonal))
                    Directory.CreateDirectory(utvonal);
                // If any earlier output exists, the user must confirm, with No as the default
                // button. The files are deleted so that DBaseTablakLetrehozasa creates fresh
                // tables.
                if (File.Exists(Path.Combine(utvonal, FELAD_FILE)) ||
                    File.Exists(Path.Combine(utvonal, "FELNF.DBF")) ||
                    File.Exists(Path.Combine(utvonal, "FELNT.DBF")))
                {
                    if (MsgBox.Kerdes("Felül kívánja írni a korábbi feladást?",
                 "Kérdés",
                 MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.No)
                    {
                        return false;
                    }
                    File.Delete(Path.Combine(utvonal, FELAD_FILE));
                    File.Delete(Path.Combine(utvonal, "FELNF.DBF"));
                    File.Delete(Path.Combine(utvonal, "FELNT.DBF"));
                }

                // DoEvents lets the wait cursor show before the blocking work; the finally block
                // resets it on every exit path.
                Application.UseWaitCursor = true;
                Application.DoEvents();
                dBaseConnection.Open();

                // A failed table creation has already been reported to the user, so Atad just
                // stops here.
                if (!DBaseTablakLetrehozasa(dBaseConnection))
                    return false;

                OsszesitoSzamitas ossz = new OsszesitoSzamitas();

                // Only elements with KonyvNaplo and both account numbers filled take part, so a
                // grid row whose element lacks an account produces no output.
                var kelad = Adatbazis.DB.vallalat.KontirElemAdat.Where(k => k.KonyvNaplo != null && k.KonyvNaplo != "" && k.KovetelSzamla != null && k.KovetelSzamla != "" && k.TartozikSzamla != null && k.TartozikSzamla != "");

                List<FokonyviTetel> tetelek = new List<FokonyviTetel>();

                #region A részletező sorok előállítása!

                #region A nem bontott tételek sorainak előállítása
                // First pass: Szamol(false, "") runs on ossz before its values are read. Each
                // element then yields up to two rows, one for each side whose cost-center split
                // flag is false, each valued by AdatLekerdez for the current month.
                ossz.Szamol(false, "");
                foreach (KontirElemAdat elem in kelad)
                {
                    #region A nem bontott tartozik sorok összeállítása
                    if (elem.TartozikKoltseghelyBontva == false)
                    {
                        FokonyviTetel ins = new FokonyviTetel();
                        ins.ID = elem.ID;
                        ins.Naplo = elem.KonyvNaplo;
                        ins.TetelSzamla = elem.TartozikSzamla;
                        ins.TK = Tartozik;
                        ins.Ertek = ossz.AdatLekerdez(elem, Globalis.AktualisHonapInt);
                        // An element's own Szoveg wins; only an empty one falls back to the name
                        // that OsszesitoSzamitas reports for the element.
                        ins.Szoveg = (elem.Szoveg == "") ? ossz.MegnevezesLekerdez(elem) : elem.Szoveg;
                        // The dynamic id is appended to the sort key, so rows of different entries
                        // of the same screen order stay apart in sorting.
                        ins.Osszesitosorrend = elem.KontirElem.KepernyoSorrend + elem.DinamukisAzon;

                        // Rows whose value is null or zero are dropped, so an element with nothing
                        // to post produces neither a header nor a line item.
                        if ((ins.Ertek ?? 0) != 0)
                            tetelek.Add(ins);
                    }
                    #endregion Nem bontott tartozik
                    #region A nem bontott követel sorok összeállítása
                    if (elem.KovetelKoltseghelyBontva == false)
                    {
                        FokonyviTetel ins = new FokonyviTetel();
                        ins.ID = elem.ID;
                        ins.Naplo = elem.KonyvNaplo;
                        ins.TetelSzamla = elem.KovetelSzamla;
                        ins.TK = Kovetel;
                        ins.Ertek = ossz.AdatLekerdez(elem, Globalis.AktualisHonapInt);
                        ins.Szoveg = (elem.Szoveg == "") ? ossz.MegnevezesLekerdez(elem) : elem.Szoveg;
                        ins.Osszesitosorrend = elem.KontirElem.KepernyoSorrend + elem.DinamukisAzon;

                        if ((ins.Ertek ?? 0) != 0)
                            tetelek.Add(ins);
                    }
                    #endregion Nem bontott követel
                }
                #endregion A nem bontott tételek sorainak előállítása

                #region A bontott tételek sorainak előállítása
                // Second pass, once per cost-center code reported as used: Szamol(true, kod) runs
                // before the elements are read again, and only sides flagged as split get rows
                // tagged with that code. Example: an element split on the K side only, with codes
                // 10 and 20, gets one T row from the first pass and up to two K rows here, one per
                // code with a non-zero value.
                var ktgh = ossz.HasznaltKoltseghelyKodok();
                foreach (string kod in ktgh)
                {
                    ossz.Szamol(true, kod);
                    foreach (KontirElemAdat elem in kelad)
                    {
                        #region A bontott tartozik sorok összeállítása
                        if (elem.TartozikKoltseghelyBontva == true)
                        {
                            FokonyviTetel ins = new FokonyviTetel();
                            ins.ID = elem.ID;
                            ins.Naplo = elem.KonyvNaplo;
                            ins.TetelSzamla = elem.TartozikSzamla;
                            ins.TK = Tartozik;
                            ins.Ertek = ossz.AdatLekerdez(elem, Globalis.AktualisHonapInt);
                            ins.Koltseghely = kod;
                            ins.Szoveg = (elem.Szoveg == "") ? ossz.MegnevezesLekerdez(elem) : elem.Szoveg;
                            ins.Osszesitosorrend = elem.KontirElem.KepernyoSorrend + elem.DinamukisAzon;

                            if ((ins.Ertek ?? 0) != 0)
                                tetelek.Add(ins);
                        }
                        #endregion Bontott tartozik
                        #region A bontott követel sorok összeállítása
                        if (elem.KovetelKoltseghelyBontva == true)
                        {
                            FokonyviTetel ins = new FokonyviTetel();
                            ins.ID = elem.ID;
                            ins.Naplo = elem.KonyvNaplo;
                            ins.TetelSzamla = elem.KovetelSzamla;
                            ins.TK = Kovetel;
                            ins.Ertek = ossz.AdatLekerdez(elem, Globalis.AktualisHonapInt);
                            ins.Koltseghely = kod;
                            ins.Szoveg = (elem.Szoveg == "") ? ossz.MegnevezesLekerdez(elem) : elem.Szoveg;
                            ins.Osszesitosorrend = elem.KontirElem.KepernyoSorrend + elem.DinamukisAzon;

                            if ((ins.Ertek ?? 0) != 0)
                                tetelek.Add(ins);
                        }
                        #endregion Bontott követel
                    }
                }
                #endregion A bontott tételek sorainak előállítása

                #endregion A részletező sorok előállítása!
                #region A főkönyvi tételek átadása

                // fejSorszam counts header rows for the final message. tetelSorszam numbers
                // headers within one journal and links each FELNT row to its FELNF header.
                // aktNaplo and aktKE_ID hold the previous row's journal and element ID.
                int fejSorszam = 0;
                int tetelSorszam = 0;
                string aktNaplo = "";
                int aktKE_ID = -1;
                // Rows are grouped by Naplo first so the numbering below can restart per journal,
                // then by the screen-order key; the remaining keys fix the order among rows that
                // share those keys.
                foreach (FokonyviTetel tetel in
                    tetelek
                    .OrderBy(t => t.Naplo)
                    .ThenBy(t => t.Osszesitosorrend)
                    .ThenBy(t => t.Szoveg)
                    .ThenBy(t => t.Ertek)
                    .ThenBy(t => t.TK)
                    .ThenBy(t => t.Koltseghely))
                {
                    #region Fejsor készítés
                    // Example: sorted rows with journal A and IDs 5, 5, 7, then journal B with ID
                    // 9, give headers A/1, A/2 and B/1, and both ID-5 items carry sorszam 1. A
                    // header is written whenever the ID differs from the previous row's, so rows
                    // of one element that are not adjacent after sorting get separate headers.
                    if (aktNaplo != tetel.Naplo)
                    {
                        tetelSorszam = 0;
                        aktNaplo = tetel.Naplo;
                    }
                    if (aktKE_ID != tetel.ID)
                    {
                        aktKE_ID = tetel.ID;

                        tetelSorszam++;
                        DateTime datum = Segedeszkoz.HonapVege();
                        // The header date comes from the grid row whose Tag element has this ID;
                        // if no row matches or the cell text does not parse, the month end is
                        // used.
                        foreach (DataGridViewRow sor in GridView.Rows)
                        {
                            if (sor.Tag != null && ((KontirElemAdat)sor.Tag).ID == tetel.ID)
                            {
                                datum = Segedeszkoz.DatumStringbol(sor.Cells["DATUM"].FormattedValue.ToString()) ?? Segedeszkoz.HonapVege();
                                break;
                            }
                        }
                        // A failed header insert returns false. Rows inserted before it stay in
                        // the files, and the finally block still closes the connection.
                        if (!FELNFSor(dBaseConnection,
                                tetel.Naplo,
                                tetelSorszam,
                                datum,  
                                (("Bérfelad" + Globalis.AktualisHonap)), 
                                 tetel.Szoveg))
                            return false;
                        fejSorszam++;
                    }

                    #endregion Fejsor készítés

                    // Every sorted row becomes one FELNT line carrying the current tetelSorszam,
                    // which matches the header written for its element.
                    if (!FELNTSor(dBaseConnection,
                            tetel.Naplo,
                            tetelSorszam,
                            tetel.TetelSzamla,
                            tetel.TK,
                            tetel.Ertek,
                            tetel.Koltseghely))
                        return false;
                }
                #endregion A főkönyvi tételek átadása

                // Only in save mode is the identifier file written; the direct-to-program
                // destinations get just the two tables.
                if (HovaListBox.SelectedItem.ToString() == Mentes)
                {
                    // Opened for append, but any earlier file was deleted above, so after a
                    // confirmed overwrite it holds just this record.
                    using (StreamWriter swr = new StreamWriter(Path.Combine(utvonal, FELAD_FILE), true))
                    {

                        // The record joins, without separators, the client number as shown on the
                        // form, the last two characters of szamfejtesiEv, AktualisHonap, and the
                        // payroll date as a four-digit year plus a two-digit month and day.
                        string cegazon = Segedeszkoz.VAzonMegjelenitFormara(Adatbazis.DB.vallalat.VAzon) + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2)
                         + Globalis.AktualisHonap + Globalis.AktualisSzamfejtesiDatum.Year.ToString()
                         + Globalis.AktualisSzamfejtesiDatum.Month.ToString("D2") + Globalis.AktualisSzamfejtesiDatum.Day.ToString("D2");

                        swr.Write(cegazon);
                        // Character 26 (Ctrl-Z), the traditional DOS end-of-file marker, ends the
                        // record.
                        swr.Write((char)26);
                        swr.Close();
                    }
                }

                Application.UseWaitCursor = false;
                // The reported count is fejSorszam, the number of header rows, not the number of
                // line items.
                MsgBox.Informacio(fejSorszam.ToString() + " könyvelési tétel átadása elkészült!", "Információ");

            }
            catch (Exception e)
            {
                // Any other exception is logged, shown with its inner message and reported as
                // false; output written so far is left in place.
                log.Error("Hiba a feladás közben!", e);
                MsgBox.Show(String.Format("Hiba a feladás közben!: {0}({1})", e.Message, (e.InnerException != null) ? e.InnerException.Message : ""), "Hiba",
                           MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            finally
            {
                Application.UseWaitCursor = false;
                dBaseConnection.Close();
            }
            return true;
        }

        #region DBase tábla fejszam feladó
        /// <summary>
        /// Inserts one FELNF header row, cutting each value to the column width set in
        /// DBaseTablakLetrehozasa, so the two must change together. It reports its own errors and
        /// returns false on failure.
        /// </summary>
        private bool FELNFSor(OleDbConnection dBaseConnection, String naplo, int sorszam, DateTime datum
         , string bizonylatSzam, string szoveg)
        {
            try
            {
                // Left(1) keeps the first journal character. The year, month and day become
                // two-character fields, with D2 padding, so month 3 becomes 03.
                string tn = naplo.Left(1);
                string ts = Segedeszkoz.Right(sorszam.ToString(), 4);

                string bi = Segedeszkoz.Right(datum.Year.ToString(), 2);
                string bh = datum.Month.ToString("D2");
                string bn = datum.Day.ToString("D2");
                string bs = (bizonylatSzam).Left(10);
                string sz = szoveg.Left(25);

                OleDbCommand an = new OleDbCommand();
                an.Connection = dBaseConnection;
                an.CommandType = System.Data.CommandType.Text;
                // OLE DB binds ? placeholders by position, so the parameter names are ignored and
                // the AddWithValue order must match the column list; TELJDAT is not inserted.
                an.CommandText = "Insert INTO FELNF (NAPLO, SORSZAM, BIZEV, HONAP, BIZDAT, BIZSZAM, SZOVEG) Values  (?,?,?,?,?,?,?); ";
                an.Parameters.AddWithValue("@NAPLO", tn);
                an.Parameters.AddWithValue("@SORSZAM", ts);
                an.Parameters.AddWithValue("@BIZEV", bi);
                an.Parameters.AddWithValue("@HONAP", bh);
                an.Parameters.AddWithValue("@BIZDAT", bn);
                an.Parameters.AddWithValue("@BIZSZAM", bs);
                an.Parameters.AddWithValue("@SZOVEG", sz);
                an.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                log.Error("Hiba az adatok feladás közben!", e);
                MsgBox.Show(String.Format("Hiba az adatok feladás közben!: {0}({1})", e.Message, (e.InnerException != null) ? e.InnerException.Message : ""), "Hiba",
                           MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            return true;
        }
        #endregion DBase tábla fejszam feladó

        #region DBase tábla tételszam feladó
        /// <summary>
        /// Inserts one FELNT line item. Text values are cut to the table's char widths, a null cost
        /// center becomes an empty GYUJTO, and a null amount is written as 0.
        /// </summary>
        private bool FELNTSor(OleDbConnection dBaseConnection, String naplo, int sorszam,
                string fokszam, string TK, decimal? osszeg, string gyujto)
        {
            try
            {
                string tn = naplo.Left(1);
                string ts = sorszam.ToString().Left(4);
                string fs = fokszam.Left(8);
                string gyuj = (gyujto != null) ? gyujto.Left(8) : "";

                OleDbCommand an = new OleDbCommand();
                an.Connection = dBaseConnection;
                an.CommandType = System.Data.CommandType.Text;
                // The same positional-parameter rule as in FELNFSor applies here; ALAPAFA,
                // AFAGYKOD and AFAKOD are not set by this insert.
                an.CommandText = "Insert INTO FELNT (NAPLO, SORSZAM, TK, FOKSZAM, OSSZ, GYUJTO) Values  (?,?,?,?,?,?); ";
                an.Parameters.AddWithValue("@NAPLO", tn);
                an.Parameters.AddWithValue("@SORSZAM", ts);
                an.Parameters.AddWithValue("@TK", TK);
                an.Parameters.AddWithValue("@FOKSZAM", fs);
                an.Parameters.AddWithValue("@OSSZ", osszeg ?? 0);
                an.Parameters.AddWithValue("@GYUJTO", gyuj);
                an.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                log.Error("Hiba az adatok feladás közben!", e);
                MsgBox.Show(String.Format("Hiba az adatok feladás közben!: {0}({1})", e.Message, (e.InnerException != null) ? e.InnerException.Message : ""), "Hiba",
                           MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            return true;
        }
        #endregion DBase tábla tételszam feladó

        #region Adatbázis létrehozás ellenőrzés
        /// <summary>
        /// Létrehozza a DBase fájlok (FELNF.DBF, FELNT.DBF) táblákat és szerkezetének létrehozása.
        /// </summary>
        /// <param name="dBaseConnection"></param>
        /// <returns></returns>
        private bool DBaseTablakLetrehozasa(OleDbConnection dBaseConnection)
        {
            try
            {
                // Both tables are created on every export, which is why Atad removes earlier files
                // first. These column widths bound the truncation done in FELNFSor and FELNTSor.
                string fej = "Create Table FELNF (NAPLO char(1), SORSZAM char(4), BIZEV char(2), HONAP char(2), BIZDAT char(2),BIZSZAM char(10),SZOVEG char(25),TELJDAT date)";

                OleDbCommand fejcmd = new OleDbCommand(fej, dBaseConnection);
                fejcmd.ExecuteNonQuery();

                string tetel = "Create Table FELNT (NAPLO char(1), SORSZAM char(4), TK char(1), FOKSZAM char(8), OSSZ decimal(12,2), ALAPAFA char(2), AFAGYKOD char(2)" +
                ",\t" +
                "AFAKOD char(2)" +
                ",\t" +
                "GYUJTO char(8))";

                fejcmd = new OleDbCommand(tetel, dBaseConnection);
                fejcmd.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                log.Error("Hiba a feladás táblák létrehozása közben!", e);
                MsgBox.Show(String.Format("Hiba a feladás táblák létrehozása közben!: {0}({1})", e.Message, (e.InnerException != null) ? e.InnerException.Message : ""), "Hiba",
                           MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                return false;
            }
            return true;
        }
        #endregion Adatbázis létrehozás ellenőrzés
        #endregion Adatmentés az adatbázisba

        #region Adatmegjelenítés az ablakban
        /// <summary>
        /// Browsing starts at the current path, and SelectedPath is copied back whatever the dialog
        /// result.
        /// </summary>
        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }
        private void HovaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        private void CelFileBeallit()
        {
            // Save mode clears the path, while the two direct modes build a folder from the client
            // number and year. For example, client 12 gives \12 followed by the full szamfejtesiEv
            // for Windows, and \12. followed by its last two characters for DOS.
            if (HovaListBox.SelectedItem.ToString() == Mentes)
                programHelyeTextBox.Text = "";
            else if (HovaListBox.SelectedItem.ToString() == Windows)
            {
                string utjelzo = "\\" + sorszamTextBox.Text + Globalis.szamfejtesiEv;
                // Drives are scanned in GetDrives order and the first whose root holds that folder
                // wins. If none does, a rooted path without a drive letter is used, which resolves
                // against the current drive.
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), "WUJEGYKE")))
                    {
                        programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), "WUJEGYKE") + utjelzo;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\WUJEGYKE" + utjelzo;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS)
            {
                // This is the same search as above, using the other folder name and the
                // two-character year suffix.
                string utjelzo = "\\" + sorszamTextBox.Text + "." + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2);
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), "UJEGYKE")))
                    {
                        programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), "UJEGYKE") + utjelzo;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\UJEGYKE" + utjelzo;
            }
        }

        /// <summary>
        /// A dátum mező ellenőrzése
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only DATUM cells are checked. A bad date sets ErrorText, shown through
            // errorProviderAll, while Atad separately falls back to the month end for unparsable
            // text.
            DataGridViewCell ce = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];


            if (ce.OwningColumn.Name == "DATUM")
            {
                if (!Segedeszkoz.DatumEllenorzes(ce.FormattedValue.ToString(), false))
                {
                    ce.ErrorText = "Hibás dátum!";
                }
                else
                {
                    ce.ErrorText = "";
                }
            }
        }
        #endregion Adatmegjelenítés az ablakban

        /// <summary>
        /// Changing the client number rebuilds the target folder for the direct destinations and
        /// clears it in save mode.
        /// </summary>
        private void sorszamTextBox_TextChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }
    }
}
