/*
 * Edits, for the employment relation whose key is in JogAzon, twelve monthly contribution-base
 * rows and a list of absences, stores both through Adatbazis.DB, and builds an OEPIgazolas report
 * from the monthly grid. GridBetolt fills both grids from the data after running Ujratolt on each
 * table, and opens the left panel. The button, or the F key, writes the grid rows into entity
 * objects, deletes stored absences that no grid row refers to, saves, collapses the panel and
 * shows the report. JogAzon must be set before any loading. Kiszamolt tells whether
 * JovedelemmelEllatott and JovElNemlatottAdatok were built from the grid as it is now.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ber;
using Ber.ClassExtensions;

namespace Ber.CustomControls
{
    public class OEPIgazolasControl : UserControl
    {
        /// <summary>
        /// Splitter distances in pixels: 30 leaves the grid panel collapsed beside the report, 450
        /// opens it for editing.
        /// </summary>
        const int BecsukottGridSzelesseg = 30;
        const int KinyitottGridSzelesseg = 450;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Every query and every new record in this control is keyed by this value, so it must be
        /// set before GridBetolt or the button runs.
        /// </summary>
        public int JogAzon { get; set; }
        /// <summary>
        /// Set true once a report has been built from the grid; GridBetolt sets it back to false.
        /// </summary>
        public bool Kiszamolt { get; set; }
        /// <summary>
        /// Copied from the OEPIgazolas built by the last IgazolasMegjelenites or RiportElkeszit
        /// call.
        /// </summary>
        public List<OEPIgazolas.JovEllatott> JovedelemmelEllatott { get; set; }
        public List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok { get; set; }
        /// <summary>
        /// Inicializálja a komponenst.
        /// </summary>
        public OEPIgazolasControl()
        {
            InitializeComponent();
            Kiszamolt = false;
        }

        /// <summary>
        /// Reads the monthly grid, builds the report object from it, has the viewer render it, and
        /// only then copies the report's result lists.
        /// </summary>
        public void IgazolasMegjelenites()
        {
            List<OEPIgazolas.JovEllatott> GridTartalom = GridAdatokFeldolgozasa();
            OEPIgazolas oep = new OEPIgazolas(JogAzon, GridTartalom);
            OEPReportViewer.FoRiport = oep;
            OEPReportViewer.Betolt();
            JovedelemmelEllatott = oep.JovedelemmelEllatott;
            JovElNemlatottAdatok = oep.JovElNemlatottAdatok;
            Kiszamolt = true;
        }

        #region Grid műveletek
        /// <summary>
        /// Produces one entry per grid row, in grid order. It reads FormattedValue, so amounts
        /// arrive as displayed text and are converted by Segedeszkoz.toDecimal.
        /// </summary>
        private List<OEPIgazolas.JovEllatott> GridAdatokFeldolgozasa()
        {
            List<OEPIgazolas.JovEllatott> GridTartalom = new List<OEPIgazolas.JovEllatott>();
            OEPIgazolas.JovEllatott Sor;

            foreach (DataGridViewRow GridViewSor in GridView.Rows)
            {
                Sor = new OEPIgazolas.JovEllatott();
                Sor.Ho = GridViewSor.Cells["HO"].FormattedValue.ToString();
                Sor.NemRendszMult = Segedeszkoz.toDecimal(GridViewSor.Cells["NEMRENDSZERES"].FormattedValue.ToString());
                Sor.RendszMult = Segedeszkoz.toDecimal(GridViewSor.Cells["RENDSZERES"].FormattedValue.ToString());
                GridTartalom.Add(Sor);
            }

            return GridTartalom;
        }

        /// <summary>
        /// The absence grid is filled first, then the monthly table is reloaded and queried. This
        /// discards values shown from an earlier load.
        /// </summary>
        public void GridBetolt()
        {
            ElozoTavolletGridBetolt();

            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.EGBiztJarulekElozoEv);

            /// Report törlése.
            OEPReportViewer.Clear();

            List<EGBiztJarulekElozoEv> egbiztjarulek = Adatbazis.DB.DbForintBer.EGBiztJarulekElozoEv.Where(j => j.JOGAZON == JogAzon).ToList();

            // Grid betöltése
            GridView.Rows.Clear();
            EGBiztJarulekElozoEv rec;
            // Always adds exactly twelve rows. Month 3 shows as "03"; the button later reads this
            // text back with int.Parse. A month with no stored record gets a row holding only the
            // month.
            for (int honuap = 1; honuap <= 12; honuap++)
            {
                rec = egbiztjarulek.FirstOrDefault(r => r.Ho == honuap);
                if (rec == null)
                {
                    GridView.Rows.Add(honuap.ToString("D2"));
                }
                else
                {
                    GridView.Rows.Add(honuap.ToString("D2"),
                                        rec.RendszeresJarulekAlap.toStringOsszegUres(0, true),
                                        rec.NemRendszeresJarulekAlap.toStringOsszegUres(0, true));
                }
            }

            /// Ha ez nem lenne, akkor CTRL + F-nél ezen a gridlapon nem fut le a betöltés.
            /// Ráugrunk azért, mert a kinyitásnak egyéb hatásai is vannak.
            splitContainer.SplitterDistance = KinyitottGridSzelesseg;

            /// Ez azért kell, hogy CTRL + F nyomkodássokor újra számolja.
            Kiszamolt = false;
        }

        #endregion

        #region Events
        /// <summary>
        /// Does nothing if no JOGVISZONY matches JogAzon. Otherwise it updates or creates one
        /// record per month, applies the absence rows, removes stored absences no row refers to,
        /// and saves once at the end. It then collapses the grid and shows the report.
        /// </summary>
        private void BetoltButton_Click(object sender, EventArgs e)
        {
            JOGVISZONY jogvi = Adatbazis.DB.DbForintBer.JOGVISZONY.FirstOrDefault(j => j.JOGAZON == JogAzon);
            if (jogvi == null)
            {
                return;
            }
            EGBiztJarulekElozoEv egbiztjarulek;
            foreach (DataGridViewRow GridViewSor in GridView.Rows)
            {
                int honap = int.Parse(GridViewSor.Cells["HO"].FormattedValue.ToString());
                // Queries the table directly for each month. A missing month is created and
                // attached through the relation's collection, so it is saved with the relation.
                egbiztjarulek = Adatbazis.DB.DbForintBer.EGBiztJarulekElozoEv.FirstOrDefault(j => j.JOGAZON == this.JogAzon &&  j.Ho == honap);
                if (egbiztjarulek == null )
                {
                    egbiztjarulek = new EGBiztJarulekElozoEv();
                    egbiztjarulek.Ho = honap;
                    jogvi.EGBiztJarulekElozoEv.Add(egbiztjarulek);
                }
                egbiztjarulek.RendszeresJarulekAlap = Segedeszkoz.toDecimal(GridViewSor.Cells["RENDSZERES"].FormattedValue.ToString());
                egbiztjarulek.NemRendszeresJarulekAlap = Segedeszkoz.toDecimal(GridViewSor.Cells["NEMRENDSZERES"].FormattedValue.ToString());
            }

            ElozoTavollet TavolletSor;
            foreach (DataGridViewRow Sor in GridViewTavollet.Rows)
            {
                // The placeholder new row of the absence grid holds no data and is skipped, and so
                // is a row left blank (Mono keeps the new row once a cell of it was edited).
                if (!Sor.IsNewRow && Sor.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) != ""))
                {
                    // Rows filled by ElozoTavolletGridBetolt carry their stored entity in Tag and
                    // are updated in place. A row without a Tag gets a new entity added to the
                    // context.
                    TavolletSor = (ElozoTavollet)Sor.Tag;
                    if (TavolletSor == null)
                    {
                        TavolletSor = new ElozoTavollet();
                        TavolletSor.JOGAZON = this.JogAzon;
                        Adatbazis.DB.DbForintBer.AddToElozoTavollet(TavolletSor);
                    }
                    // A date that cannot be parsed is stored as Segedeszkoz.TavoliJovo rather than
                    // left empty.
                    TavolletSor.DatumTol = Segedeszkoz.DatumStringbol(Sor.Cells["KEZDET"].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
                    TavolletSor.DatumIg = Segedeszkoz.DatumStringbol(Sor.Cells["VEG"].FormattedValue.ToString()) ?? Segedeszkoz.TavoliJovo;
                    // If no reason was chosen, an existing record keeps its previous reason.
                    if (Sor.Cells["TAVOK"].Value != null)
                        TavolletSor.TavolletOKAzonosito = (int)Segedeszkoz.toDecimal(Sor.Cells["TAVOK"].Value.ToString());
                }
            }

            // Stored rows no longer in the grid were removed with Delete (Mono raises no UserDeletedRow).
            foreach (ElozoTavollet torolt in Adatbazis.DB.DbForintBer.ElozoTavollet.Where(j => j.JOGAZON == JogAzon).ToList())
                if (!GridViewTavollet.Rows.Cast<DataGridViewRow>().Any(s => s.Tag == torolt))
                    Adatbazis.DB.DbForintBer.DeleteObject(torolt);

            // A single save covers the monthly records, the absence inserts and updates, and the
            // deletions.
            Adatbazis.DB.SaveDB(true, true);
            /// Ezzel csukom be.
            splitContainer.SplitterDistance = BecsukottGridSzelesseg;

            /// Az OEP igazolás megjelenése
            IgazolasMegjelenites();

            /// Átugrunk a replortra.
            this.ActiveControl = OEPReportViewer;
        }

        /// <summary>
        /// Only the two amount columns are handled. An empty cell skips the parse, so decimalertek
        /// stays 0 and the cell is rewritten from 0. Otherwise the cell is rewritten, rounded and
        /// formatted, from the value tryToDecimal produced, with the error text set when that parse
        /// failed.
        /// </summary>
        private void GridView_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell Cell = GridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal decimalertek = 0;
            if ((Cell.OwningColumn.Name == "NEMRENDSZERES") ||
                (Cell.OwningColumn.Name == "RENDSZERES")) 
            {
                if (Cell.FormattedValue.ToString() == "" ||
                    Segedeszkoz.tryToDecimal(Cell.FormattedValue.ToString(), out decimalertek)) 
                {
                    Cell.ErrorText = "";
                }
                else
                {
                    Cell.ErrorText = "Hibás számformátum!";
                }
                Cell.Value = decimalertek.Kerekit().toStringNyomtatvany();
            }
        }
        #endregion

        /// <summary>
        /// Each time the control becomes visible, keyboard focus goes to the monthly grid.
        /// </summary>
        private void OEPIgazolasControl_VisibleChanged(object sender, EventArgs e)
        {
             if (this.Visible)
             {
                this.ActiveControl = GridView;
             }
        }

        /// <summary>
        /// Only keyData equal to Keys.F, with no modifier, is handled here. It presses the button
        /// and the key is consumed, because this method returns true. Any other key, including F
        /// with a modifier, goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ret = true;
            if (keyData == (Keys.F))
            {
                BetoltButton.PerformClick();
            }
            else
            {
                ret = base.ProcessCmdKey(ref msg, keyData);
            }
            return ret;

        }

        /// <summary>
        /// When RiportMegjelenit is true, the button first saves the grids and renders a report. A
        /// second OEPIgazolas is then built from the grid and set on the viewer without calling
        /// Betolt. That object is the one returned.
        /// </summary>
        public RiportAlap RiportElkeszit(bool RiportMegjelenit = false)
        {
            if (RiportMegjelenit) BetoltButton.PerformClick();

            List<OEPIgazolas.JovEllatott> GridTartalom = GridAdatokFeldolgozasa();

            OEPIgazolas oep = new OEPIgazolas(JogAzon, GridTartalom);
            OEPReportViewer.FoRiport = oep;

            JovedelemmelEllatott = oep.JovedelemmelEllatott;
            JovElNemlatottAdatok = oep.JovElNemlatottAdatok;
            Kiszamolt = true;

            return OEPReportViewer.FoRiport;
        }

        /// <summary>
        /// Deletes the stored entity of a removed row, if the row has one. It then saves at once,
        /// independent of the button.
        /// </summary>
        private void GridViewTavollet_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            ElozoTavollet rec = (ElozoTavollet)e.Row.Tag;
            if (rec != null)
            {
                Adatbazis.DB.DbForintBer.DeleteObject(rec);
            }
            Adatbazis.DB.SaveDB(true, true);
        }

        private void GridViewTavollet_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The reason list is filled only while it is still empty, so later calls keep the first
        /// list. It holds only TAVOK rows whose FIZETETT is false, as am pairs that use Azon as the
        /// value and Szoveg as the text. Each row gets its entity in Tag; the button uses that Tag
        /// to update a stored record instead of inserting a new one.
        /// </summary>
        public void ElozoTavolletGridBetolt()
        {
            DataGridViewComboBoxColumn TavolletColumn = (DataGridViewComboBoxColumn)GridViewTavollet.Columns["TAVOK"];
            if (TavolletColumn.Items.Count == 0)
            {
                TavolletColumn.Items.Clear();
                TavolletColumn.ValueMember = "Azon";
                TavolletColumn.DisplayMember = "Szoveg";
                foreach (TAVOK tavok in Adatbazis.DB.DbForintBer.TAVOK.Where(t => t.FIZETETT == false))
                {
                    TavolletColumn.Items.Add(new am<int, string>(tavok.TAVOKAZ, tavok.NEV));
                }
            }

            Adatbazis.DB.Ujratolt(Adatbazis.DB.DbForintBer.ElozoTavollet);
            List<ElozoTavollet> elozotav = Adatbazis.DB.DbForintBer.ElozoTavollet.Where(j => j.JOGAZON == JogAzon).ToList();
            GridViewTavollet.Rows.Clear();
            int rowIndex;
            foreach (ElozoTavollet rec in elozotav)
            {
                // The third cell takes the reason id, which the combo column matches against its
                // Azon values.
                rowIndex = GridViewTavollet.Rows.Add(rec.DatumTol.toStringSpecHu(), rec.DatumIg.toStringSpecHu(), rec.TavolletOKAzonosito);
                GridViewTavollet.Rows[rowIndex].Tag = rec;
            }

        }

        /// <summary>
        /// Does nothing while the row carries an error. For KEZDET and VEG, an invalid date keeps
        /// the typed text and gets an error. A valid date is rewritten in the toStringSpecHu
        /// format, the same format used when loading.
        /// </summary>
        private void GridViewTavollet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (GridViewTavollet.Rows[e.RowIndex].ErrorText != "") { return; }
                
            DataGridViewCell Cell = GridViewTavollet.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (GridViewTavollet.Columns[e.ColumnIndex].Name == "KEZDET")
            {
                if (!Segedeszkoz.DatumEllenorzes(Cell.FormattedValue.ToString(), true))
                {
                    Cell.ErrorText = "Érvénytelen dátum!";
                }
                else
                {
                    Cell.ErrorText = "";
                    Cell.Value = Segedeszkoz.DatumStringbol(Cell.FormattedValue.ToString()).toStringSpecHu();
                }
            }
            if (GridViewTavollet.Columns[e.ColumnIndex].Name == "VEG")
            {
                if (!Segedeszkoz.DatumEllenorzes(Cell.FormattedValue.ToString(), true))
                {
                    Cell.ErrorText = "Érvénytelen dátum!";
                    return;
                }
                Cell.ErrorText = "";
                Cell.Value = Segedeszkoz.DatumStringbol(Cell.FormattedValue.ToString()).toStringSpecHu();
            }
        }

        #region Designer

        private IContainer components = null;
        private ReportViewerEx OEPReportViewer;
        private SplitContainer splitContainer;
        private Button BetoltButton;
        private GridViewControl GridView;
        private DataGridViewTextBoxColumn HO;
        private DataGridViewTextBoxColumn RENDSZERES;
        private DataGridViewTextBoxColumn NEMRENDSZERES;
        private GridViewControl GridViewTavollet;
        private DataGridViewTextBoxColumn KEZDET;
        private DataGridViewTextBoxColumn VEG;
        private DataGridViewComboBoxColumn TAVOK;

        /// <summary>
        /// Disposes the designer container, which also holds the report viewer that was created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values set here must match the strings used in the Cells lookups.
        /// GridView disallows adding and deleting rows and HO is read-only, so the twelve month
        /// rows stay as loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.splitContainer = new SplitContainer();
            this.BetoltButton = new Button();
            this.GridViewTavollet = new GridViewControl();
            this.GridView = new GridViewControl();
            this.HO = new DataGridViewTextBoxColumn();
            this.RENDSZERES = new DataGridViewTextBoxColumn();
            this.NEMRENDSZERES = new DataGridViewTextBoxColumn();
            this.OEPReportViewer = new ReportViewerEx(this.components);
            this.KEZDET = new DataGridViewTextBoxColumn();
            this.VEG = new DataGridViewTextBoxColumn();
            this.TAVOK = new DataGridViewComboBoxColumn();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)(this.GridViewTavollet)).BeginInit();
            ((ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.GridViewTavollet);
            this.splitContainer.Panel1.Controls.Add(this.GridView);
            this.splitContainer.Panel2.Controls.Add(this.OEPReportViewer);
            this.splitContainer.Size = new Size(991, 517);
            this.splitContainer.SplitterDistance = 299;
            this.splitContainer.TabIndex = 2;
            // 
            // BetoltButton
            // 
            this.BetoltButton.BackColor = Color.Transparent;
            this.BetoltButton.Location = new Point(699, 520);
            this.BetoltButton.Name = "BetoltButton";
            this.BetoltButton.Size = new Size(281, 25);
            this.BetoltButton.TabIndex = 4;
            this.BetoltButton.Text = "Riport kitöltése/frissítése/mentés (F)";
            this.BetoltButton.UseVisualStyleBackColor = false;
            this.BetoltButton.Click += new EventHandler(this.BetoltButton_Click);
            // 
            // GridViewTavollet
            // 
            this.GridViewTavollet.AtugorjaNemolvashatoCellakat = true;
            this.GridViewTavollet.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridViewTavollet.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridViewTavollet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewTavollet.Columns.AddRange(new DataGridViewColumn[] {
            this.KEZDET,
            this.VEG,
            this.TAVOK});
            this.GridViewTavollet.ComboBoxLenyilik = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Verdana", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.GridViewTavollet.DefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewTavollet.DynamicBackGround = true;
            this.GridViewTavollet.errorProvider = null;
            this.GridViewTavollet.KeresesEngedelyezett = true;
            this.GridViewTavollet.Location = new Point(2, 307);
            this.GridViewTavollet.Name = "GridViewTavollet";
            this.GridViewTavollet.NemKellCombotNyitniLegkozelebb = false;
            this.GridViewTavollet.RowHeadersWidth = 21;
            this.GridViewTavollet.Size = new Size(371, 207);
            this.GridViewTavollet.TabIndex = 1;
            this.GridViewTavollet.CellValidated += new DataGridViewCellEventHandler(this.GridViewTavollet_CellValidated);
            this.GridViewTavollet.RowValidated += new DataGridViewCellEventHandler(this.GridViewTavollet_RowValidated);
            this.GridViewTavollet.UserDeletedRow += new DataGridViewRowEventHandler(this.GridViewTavollet_UserDeletedRow);
            // 
            // GridView
            // 
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AtugorjaNemolvashatoCellakat = true;
            this.GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.Columns.AddRange(new DataGridViewColumn[] {
            this.HO,
            this.RENDSZERES,
            this.NEMRENDSZERES});
            this.GridView.ComboBoxLenyilik = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Verdana", 9.75F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Location = new Point(0, 0);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.RowHeadersVisible = false;
            this.GridView.Size = new Size(373, 301);
            this.GridView.TabIndex = 0;
            this.GridView.CellValidated += new DataGridViewCellEventHandler(this.GridView_CellValidated);
            // 
            // HO
            // 
            this.HO.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.HO.HeaderText = "2013.Hó";
            this.HO.MinimumWidth = 10;
            this.HO.Name = "HO";
            this.HO.ReadOnly = true;
            this.HO.Width = 87;
            // 
            // RENDSZERES
            // 
            this.RENDSZERES.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.RENDSZERES.DefaultCellStyle = dataGridViewCellStyle3;
            this.RENDSZERES.HeaderText = "Rendszeres";
            this.RENDSZERES.MaxInputLength = 10;
            this.RENDSZERES.Name = "RENDSZERES";
            this.RENDSZERES.Width = 107;
            // 
            // NEMRENDSZERES
            // 
            this.NEMRENDSZERES.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.NEMRENDSZERES.DefaultCellStyle = dataGridViewCellStyle4;
            this.NEMRENDSZERES.HeaderText = "Nem rendszeres";
            this.NEMRENDSZERES.MaxInputLength = 10;
            this.NEMRENDSZERES.Name = "NEMRENDSZERES";
            this.NEMRENDSZERES.Width = 125;
            // 
            // OEPReportViewer
            // 
            this.OEPReportViewer.AlRiport = null;
            this.OEPReportViewer.Dock = DockStyle.Fill;
            this.OEPReportViewer.FoRiport = null;
            this.OEPReportViewer.Location = new Point(0, 0);
            this.OEPReportViewer.Name = "OEPReportViewer";
            this.OEPReportViewer.ShowCredentialPrompts = false;
            this.OEPReportViewer.ShowDocumentMapButton = false;
            this.OEPReportViewer.ShowProgress = false;
            this.OEPReportViewer.Size = new Size(688, 517);
            this.OEPReportViewer.TabIndex = 1;
            // 
            // KEZDET
            // 
            this.KEZDET.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.KEZDET.DefaultCellStyle = dataGridViewCellStyle5;
            this.KEZDET.HeaderText = "Kezdő dátum";
            this.KEZDET.MaxInputLength = 11;
            this.KEZDET.MinimumWidth = 10;
            this.KEZDET.Name = "KEZDET";
            this.KEZDET.Width = 118;
            // 
            // VEG
            // 
            this.VEG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N0";
            this.VEG.DefaultCellStyle = dataGridViewCellStyle6;
            this.VEG.HeaderText = "Befejező dátum";
            this.VEG.MaxInputLength = 11;
            this.VEG.Name = "VEG";
            this.VEG.Width = 123;
            // 
            // TAVOK
            // 
            this.TAVOK.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "N0";
            this.TAVOK.DefaultCellStyle = dataGridViewCellStyle7;
            this.TAVOK.DropDownWidth = 250;
            this.TAVOK.FlatStyle = FlatStyle.Flat;
            this.TAVOK.HeaderText = "A távollét oka";
            this.TAVOK.Name = "TAVOK";
            this.TAVOK.Resizable = DataGridViewTriState.True;
            this.TAVOK.SortMode = DataGridViewColumnSortMode.Automatic;
            this.TAVOK.Width = 114;
            // 
            // OEPIgazolasControl
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.BetoltButton);
            this.Controls.Add(this.splitContainer);
            this.Font = new Font("Verdana", 9.75F);
            this.Margin = new Padding(4);
            this.Name = "OEPIgazolasControl";
            this.Size = new Size(994, 551);
            this.VisibleChanged += new EventHandler(this.OEPIgazolasControl_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.GridViewTavollet)).EndInit();
            ((ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
