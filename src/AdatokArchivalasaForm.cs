/*
 * A dialog with two modes, chosen by the constructor flag. In save mode it writes the ticked
 * companies to a folder. In restore mode it reads companies back from a ZIP archive. In save mode
 * the grid is filled from the user's permitted companies when the form appears. In restore mode,
 * Betölt opens the archive into a Visszatoltes object and lists its companies instead. Indít
 * collects the ticked rows' identifiers from the row tags and passes them to Mentes.Ment or to
 * Visszatoltes.Visszatolt. Both report failure as a non-empty string, and success ends through
 * Kilép.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    public class AdatokArchivalasaForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Raised only from MegseButton_Click, just before Close. Successful save and restore runs
        /// also reach it through MegseButton.PerformClick.
        /// </summary>
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Identifier substitutions for master-data rows. Each entry maps an archived row's
        /// identifier to the one the restore should use instead. It is cleared on every Betölt but
        /// kept across repeated Indít presses. It is handed to both Visszatolt and
        /// HozzaadTorzsBejegyzes.
        /// </summary>
        private List<Visszatoltes.AzonCsere> azonCsereLista = new List<Visszatoltes.AzonCsere>();
        /// <summary>
        /// True for save mode, false for restore mode. It is set once in the constructor and drives
        /// every branch below.
        /// </summary>
        private bool Mentes;
        /// <summary>
        /// Null until Betölt runs. Indít in restore mode does nothing while this is null, and Kilép
        /// disposes it and resets it to null.
        /// </summary>
        private Visszatoltes visszatoltes;

        #region Form initialization

        public AdatokArchivalasaForm(bool mentes)
        {
            InitializeComponent();

            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = kivalasztButton;
            
            Mentes = mentes;

            // The mode decides the title, the path label and whether Betölt is shown. A non-empty
            // last-used path for that mode is prefilled from the settings.
            if (Mentes)
            {
                labelFH9.Text = "Adatok mentése";
                eleresiUtLabel.Text = "A mentés célmappája:";
                BetoltButton.Visible = false;
                if (Ber.Properties.Settings.Default.UtolsoMentesUtvonal != "")
                    dirPathTextBox.Text = Ber.Properties.Settings.Default.UtolsoMentesUtvonal;
            }
            else
            {
                labelFH9.Text = "Adatok visszatöltése";
                eleresiUtLabel.Text = "A mentés mappája:";
                BetoltButton.Visible = true;
                if (Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal != "")
                    dirPathTextBox.Text = Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal;
            }
            AltalanosEventekBeallitasa(this);
        }

        /// <summary>
        /// The VALLAL table is reloaded from the database before the rows are rebuilt. Rows are
        /// sorted by VAzon, and each row's Tag stores VAzon, which OKButton_Click later reads back
        /// as a string.
        /// </summary>
        private void GridBetoltese(List<VALLAL> adat)
        {
            try
            {
                Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.VALLAL);

                GridView.Rows.Clear();
                // In a single-company setup every checkbox starts ticked (the first Add value) and
                // the column is read-only, so the company cannot be unticked.
                if (Globalis.Tulajdonos.Egyceges)
                    KIVALASZT.ReadOnly = true;
                foreach (var v in from VALLAL v in adat
                                  orderby v.VAzon
                                  select v)
                {
                    var kod = Ber.Segedeszkoz.VAzonMegjelenitFormara(v.VAzon);
                    var cim = "";
                    // The address is built only when a postal code exists; otherwise the Cím cell
                    // stays empty.
                    if (v.IRSZAM != "")
                        cim = Ber.Segedeszkoz.TeljesCim(v);
                    var alakul = v.ALAKUL.toStringSpecHu();
                    var rowsel = GridView.Rows.Add(Globalis.Tulajdonos.Egyceges, kod, v.VNEV, cim, alakul, Segedeszkoz.AdoszamFormazasa(v.ADOSZAM));
                    GridView.Rows[rowsel].Tag = v.VAzon;
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and reported, and the grid keeps whatever rows were added
                // before the exception.
                log.Error(e);
                MsgBox.Show("Hiba a táblázat feltöltése közben!", "Hiba!");
            }
        }

        #endregion

        #region Gomb események

        private void OKButton_Click(object sender, EventArgs e)
        {

            var kivalasztottVallalatok = new List<string>();
            foreach (DataGridViewRow gridrow in GridView.Rows)
            {
                // For a checkbox cell, FormattedValue is a bool, so an untouched cell counts as
                // not ticked.
                if ((bool)gridrow.Cells["KIVALASZT"].FormattedValue)
                    kivalasztottVallalatok.Add((string)gridrow.Tag);
            }
            if (Mentes)
            {
                if (kivalasztottVallalatok.Count == 0)
                {
                    MsgBox.Figyelmeztetes("Jelöljön ki legalább egy mentendő vállalatot!");
                    return;
                }
                // An empty target folder aborts silently, after the empty-selection warning has
                // already been checked.
                if (dirPathTextBox.Text == "") return;

                // The path is remembered before the save runs, so it is kept even if Ment then
                // reports an error.
                Ber.Properties.Settings.Default.UtolsoMentesUtvonal = dirPathTextBox.Text;
                Ber.Properties.Settings.Default.Save();

                var mentes = new Mentes(dirPathTextBox.Text, kivalasztottVallalatok);
                this.Cursor = Cursors.WaitCursor;
                var hibaVisszatero = mentes.Ment();
                this.Cursor = Cursors.Default;
                if (hibaVisszatero != "")
                {
                    MsgBox.Show(hibaVisszatero, "Hiba!", MsgBoxIcon.Error);
                    return;
                }
                else
                {
                    MegseButton.PerformClick();
                }
            }
            else
            {
                // Unlike save mode, restore has no empty-selection or empty-path check, and it
                // runs only after Betölt has created visszatoltes.
                Ber.Properties.Settings.Default.UtolsoVisszatoltesUtvonal = dirPathTextBox.Text;
                Ber.Properties.Settings.Default.Save();

                if (visszatoltes != null)
                {
                    // The six master-data types are checked in turn, and each may open its own
                    // dialog. All substitutions are settled before Visszatolt receives
                    // azonCsereLista.
                    TorzsEllenorzese(Allando.TorzsTipus.Berpotlek, Adatbazis.DB.DbForintBer.POTLEK.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.Biztosito, Adatbazis.DB.DbForintBer.Biztosito.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.EgyebJuttatas, Adatbazis.DB.DbForintBer.EGYEBJUT.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.NemRendszeresJovedelem, Adatbazis.DB.DbForintBer.NemRend.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.Levonas, Adatbazis.DB.DbForintBer.Levonas.AsEnumerable());
                    TorzsEllenorzese(Allando.TorzsTipus.TBellatas, Adatbazis.DB.DbForintBer.TBELLATAS.AsEnumerable());

                    this.Cursor = Cursors.WaitCursor;
                    var hibaVisszatero = visszatoltes.Visszatolt(kivalasztottVallalatok, azonCsereLista);
                    this.Cursor = Cursors.Default;
                    if (hibaVisszatero != "")
                    {
                        MsgBox.Show(hibaVisszatero, "Hiba!", MsgBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        MegseButton.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Only save mode fills the grid on showing; in restore mode the grid stays empty until
        /// Betölt reads an archive.
        /// </summary>
        private void AdatokMenteseForm_MegjelentEvent()
        {
            if (Mentes) GridBetoltese(Globalis.Felhasznalo.EngedelyezettVallalatok());
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (visszatoltes != null)
            {
                visszatoltes.Dispose();
                visszatoltes = null;
            }
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        /// <summary>
        /// Save mode picks a folder, while restore mode picks a ZIP file. So dirPathTextBox holds a
        /// folder path in one mode and a file path in the other.
        /// </summary>
        private void tallozButton_Click(object sender, EventArgs e)
        {
            if (Mentes)
            {
                folderBrowserDialog.SelectedPath = dirPathTextBox.Text;
                if (DialogResult.OK == folderBrowserDialog.ShowDialog())
                    dirPathTextBox.Text = folderBrowserDialog.SelectedPath;
            }
            else
            {
                if (dirPathTextBox.Text != "")
                    openFileDialog.InitialDirectory = dirPathTextBox.Text;

                if (DialogResult.OK == openFileDialog.ShowDialog())
                    dirPathTextBox.Text = openFileDialog.FileName;
            }
        }

        private void AdatokMenteseForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Z and B act as shortcuts only when focus is not in a text-entry control, so typing
            // those letters into the path box still works.
            if (EzTextBoxJellegu(this.ActiveControl))
                return; //Ha épp beirnak valamit valamelyik textboxba vagy comboboxba, akkor nem csinálunk semmit
            if (e.KeyCode == Keys.Z)
            {
                e.Handled = true;
                tallozButton.PerformClick();
            }
            else if (e.KeyCode == Keys.B)
            {
                e.Handled = true;
                BetoltButton.PerformClick();
            }
        }
        #endregion

        /// <summary>
        /// Each press builds a new Visszatoltes from the current path and clears all earlier
        /// substitutions. On a read error the grid is not refilled, but visszatoltes still refers
        /// to the new object.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            visszatoltes = new Visszatoltes(dirPathTextBox.Text);
            azonCsereLista.Clear();

            List<VALLAL> vallalatok = new List<VALLAL>();
            var hibaVisszatero = visszatoltes.AllomanyOlvas(out vallalatok);
            this.Cursor = Cursors.Default;
            if (hibaVisszatero != "")
            {
                MsgBox.Show(hibaVisszatero, "Hiba!", MsgBoxIcon.Error);
                return;
            }
            GridBetoltese(vallalatok);
            this.ActiveControl = GridView;
        }

        /// <summary>
        /// For each master row of the given type that the archive uses, the archived row is
        /// compared with the existing rows in lehetosegek. If the first comparison result has zero
        /// differences, the row is accepted silently and no substitution is recorded. If there is
        /// no result, or the first result has differences, the user decides in a popup. For
        /// example, if the best match differs in two fields and the user picks existing row 12, the
        /// entry maps the original identifier to 12.
        /// </summary>
        private void TorzsEllenorzese(Allando.TorzsTipus tipus, IEnumerable<System.Data.Entity.Core.Objects.DataClasses.EntityObject> lehetosegek)
        {
            var hasznaltok = visszatoltes.HasznaltTorzsBejegyzesek(tipus);
            foreach (var sor in hasznaltok)
            {
                // A row already decided in an earlier (failed) Indít keeps that decision.
                if (azonCsereLista.Any(c => c.Tipus == tipus && c.cserelendoAzonosito == (int)sor.EntityKey.EntityKeyValues[0].Value))
                    continue;
                var sorOsszehasonlito = new SorOsszehasonlito(sor, lehetosegek);
                var eredmenyLista = sorOsszehasonlito.Hasonlit();
                if (eredmenyLista.Count == 0 || eredmenyLista.First().kulonbsegekSzama != 0)
                {
                    //Ha nincs azonos/hasonló elem, csak akkor kérdezzünk
                    var sorOsszehasonlitForm = new SorOsszehasonlitForm(sor, lehetosegek, tipus, false);
                    // The form stays disabled while VarAmigKeszenlesz waits for the popup, which
                    // blocks input to the list behind it.
                    this.Enabled = false;
                    PopupFormBeallitas(sorOsszehasonlitForm, MegjelenitesiMod.Lentrol, false, true);
                    sorOsszehasonlitForm.VarAmigKeszenlesz();
                    this.Enabled = true;
                    var csere = new Visszatoltes.AzonCsere();
                    csere.Tipus = tipus;
                    csere.cserelendoAzonosito = sorOsszehasonlitForm.eredetiAzon;
                    if (sorOsszehasonlitForm.akcio == SorOsszehasonlitForm.VALASZTAS_TIPUS.Hozzaad)
                    {
                        // Choosing Hozzaad inserts the archived row as a new entry, and the new
                        // entry's identifier becomes the replacement. The current list is passed
                        // along with it.
                        int? hozzaadottAzonosito = Visszatoltes.HozzaadTorzsBejegyzes(sor, tipus, azonCsereLista);
                        csere.ujAzonosito = hozzaadottAzonosito;
                    }
                    else
                    {
                        csere.ujAzonosito = sorOsszehasonlitForm.ujAzon;
                    }
                    azonCsereLista.Add(csere);
                }
            }
        }

        private void GridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var actCell = GridView.CurrentCell; //Jelenlegi cella elmentése
            GridView.CurrentCell = null; //Aktuális cella eltüntetése, így nem lesz belőle semmilyen változás nyomvonal
            // Double-clicking the checkbox header inverts each editable row's tick. In
            // single-company mode the column is read-only, so nothing changes. A double-click on
            // other headers only clears and then restores the current cell.
            if (GridView.Columns[e.ColumnIndex].Name == "KIVALASZT")
            {
                foreach (DataGridViewRow row in GridView.Rows)
                {
                    if (!row.Cells["KIVALASZT"].ReadOnly)
                    {
                        row.Cells["KIVALASZT"].Value = !((bool)(row.Cells["KIVALASZT"].FormattedValue));
                    }
                }
            }
            GridView.CurrentCell = actCell; //Eredeti cella visszaállítása az aktuális cellára
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Button kivalasztButton;
        private Label labelFH9;
        /// <summary>
        /// The grid's columns are bound by name, and KIVALASZT is looked up by that string in
        /// OKButton_Click and in the header handler.
        /// </summary>
        private GridViewControl GridView;
        private Button MegseButton;
        private System.Windows.Forms.Label eleresiUtLabel;
        public System.Windows.Forms.Button tallozButton;
        /// <summary>
        /// Holds the save folder or the archive file path, depending on the mode.
        /// </summary>
        private System.Windows.Forms.TextBox dirPathTextBox;
        private FolderBrowserDialog folderBrowserDialog;
        private DataGridViewCheckBoxColumn KIVALASZT;
        private DataGridViewTextBoxColumn KOD;
        private DataGridViewTextBoxColumn NEV;
        private DataGridViewTextBoxColumn CIM;
        private DataGridViewTextBoxColumn ALAKULAS;
        private DataGridViewTextBoxColumn ADOSZAM;
        /// <summary>
        /// Filtered to .zip files; it is used only in restore mode.
        /// </summary>
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Visible only in restore mode, as set in the constructor.
        /// </summary>
        public System.Windows.Forms.Button BetoltButton;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kivalasztButton = new System.Windows.Forms.Button();
            this.labelFH9 = new System.Windows.Forms.Label();
            this.GridView = new Ber.GridViewControl();
            this.KIVALASZT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CIM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ALAKULAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADOSZAM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MegseButton = new System.Windows.Forms.Button();
            this.eleresiUtLabel = new System.Windows.Forms.Label();
            this.tallozButton = new System.Windows.Forms.Button();
            this.dirPathTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BetoltButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // kivalasztButton
            // 
            this.kivalasztButton.BackColor = System.Drawing.Color.Transparent;
            this.kivalasztButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kivalasztButton.Location = new System.Drawing.Point(753, 580);
            this.kivalasztButton.Name = "kivalasztButton";
            this.kivalasztButton.Size = new System.Drawing.Size(153, 27);
            this.kivalasztButton.TabIndex = 4;
            this.kivalasztButton.Text = "Indít (Ctrl-Ent)";
            this.kivalasztButton.UseVisualStyleBackColor = false;
            this.kivalasztButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // labelFH9
            // 
            this.labelFH9.BackColor = System.Drawing.Color.Transparent;
            this.labelFH9.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFH9.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFH9.Location = new System.Drawing.Point(0, 0);
            this.labelFH9.Name = "labelFH9";
            this.labelFH9.Size = new System.Drawing.Size(919, 35);
            this.labelFH9.TabIndex = 20;
            this.labelFH9.Text = "Adatok mentése";
            this.labelFH9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.KIVALASZT,
            this.KOD,
            this.NEV,
            this.CIM,
            this.ALAKULAS,
            this.ADOSZAM});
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
            this.GridView.Location = new System.Drawing.Point(12, 80);
            this.GridView.MultiSelect = false;
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(894, 494);
            this.GridView.TabIndex = 3;
            this.GridView.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridView_ColumnHeaderMouseDoubleClick);
            // 
            // KIVALASZT
            // 
            this.KIVALASZT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.KIVALASZT.HeaderText = " ";
            this.KIVALASZT.Name = "KIVALASZT";
            this.KIVALASZT.Width = 19;
            // 
            // KOD
            // 
            this.KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KOD.DefaultCellStyle = dataGridViewCellStyle2;
            this.KOD.FillWeight = 10F;
            this.KOD.HeaderText = "Kód";
            this.KOD.Name = "KOD";
            this.KOD.ReadOnly = true;
            this.KOD.Width = 57;
            // 
            // NEV
            // 
            this.NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NEV.HeaderText = "Név";
            this.NEV.Name = "NEV";
            this.NEV.ReadOnly = true;
            this.NEV.Width = 58;
            // 
            // CIM
            // 
            this.CIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CIM.HeaderText = "Cím";
            this.CIM.Name = "CIM";
            this.CIM.ReadOnly = true;
            // 
            // ALAKULAS
            // 
            this.ALAKULAS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ALAKULAS.HeaderText = "Alakulás";
            this.ALAKULAS.Name = "ALAKULAS";
            this.ALAKULAS.ReadOnly = true;
            this.ALAKULAS.Width = 86;
            // 
            // ADOSZAM
            // 
            this.ADOSZAM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ADOSZAM.HeaderText = "Adószám";
            this.ADOSZAM.Name = "ADOSZAM";
            this.ADOSZAM.ReadOnly = true;
            this.ADOSZAM.Width = 91;
            // 
            // MegseButton
            // 
            this.MegseButton.BackColor = System.Drawing.Color.Transparent;
            this.MegseButton.Location = new System.Drawing.Point(12, 580);
            this.MegseButton.Name = "MegseButton";
            this.MegseButton.Size = new System.Drawing.Size(117, 27);
            this.MegseButton.TabIndex = 5;
            this.MegseButton.Text = "Kilép (Esc)";
            this.MegseButton.UseVisualStyleBackColor = false;
            this.MegseButton.Click += new System.EventHandler(this.MegseButton_Click);
            // 
            // eleresiUtLabel
            // 
            this.eleresiUtLabel.BackColor = System.Drawing.Color.Transparent;
            this.eleresiUtLabel.Location = new System.Drawing.Point(12, 43);
            this.eleresiUtLabel.Name = "eleresiUtLabel";
            this.eleresiUtLabel.Size = new System.Drawing.Size(167, 22);
            this.eleresiUtLabel.TabIndex = 69;
            this.eleresiUtLabel.Text = "A mentés célmappája:";
            this.eleresiUtLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tallozButton
            // 
            this.tallozButton.BackColor = System.Drawing.Color.Transparent;
            this.tallozButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.tallozButton.Location = new System.Drawing.Point(695, 41);
            this.tallozButton.Margin = new System.Windows.Forms.Padding(4);
            this.tallozButton.Name = "tallozButton";
            this.tallozButton.Size = new System.Drawing.Size(104, 28);
            this.tallozButton.TabIndex = 1;
            this.tallozButton.Text = "Tallóz (Z)";
            this.tallozButton.UseVisualStyleBackColor = false;
            this.tallozButton.Click += new System.EventHandler(this.tallozButton_Click);
            // 
            // dirPathTextBox
            // 
            this.dirPathTextBox.BackColor = System.Drawing.Color.White;
            this.dirPathTextBox.Location = new System.Drawing.Point(179, 44);
            this.dirPathTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.dirPathTextBox.Name = "dirPathTextBox";
            this.dirPathTextBox.Size = new System.Drawing.Size(508, 23);
            this.dirPathTextBox.TabIndex = 0;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Az elkészült import fájl mentésének helye";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "ZIP állományok (*.zip)|*.zip";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = System.Drawing.Color.Transparent;
            this.BetoltButton.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.BetoltButton.Location = new System.Drawing.Point(802, 41);
            this.BetoltButton.Margin = new System.Windows.Forms.Padding(4);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new System.Drawing.Size(104, 28);
            this.BetoltButton.TabIndex = 2;
            this.BetoltButton.Text = "Betölt (B)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new System.EventHandler(this.BetoltButton_Click);
            // 
            // AdatokArchivalasaForm
            // 
            this.AcceptButton = this.kivalasztButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(919, 616);
            this.Controls.Add(this.BetoltButton);
            this.Controls.Add(this.eleresiUtLabel);
            this.Controls.Add(this.tallozButton);
            this.Controls.Add(this.dirPathTextBox);
            this.Controls.Add(this.MegseButton);
            this.Controls.Add(this.kivalasztButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH9);
            this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "AdatokArchivalasaForm";
            this.Text = "UgyfelTorzsForm";
            this.MegjelentEvent += new Ber.OsForm.MegjelentEventHandler(this.AdatokMenteseForm_MegjelentEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdatokMenteseForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
