/*
 * Runs regression checks for payroll (SZAMFEJT) records and for XML form exports, and writes the
 * results as HTML reports. The database flow has three steps: export reference rows marked TesztOK
 * to an XML file, recalculate the matching rows in a work database, then compare the work rows
 * against that XML by reflection. The XML flow matches two nyomtatvanyok files form by form and
 * field by field, and sets aside differences whose Adoazon is in IgnoreLista. All paths live in
 * text boxes that are loaded from Properties.Settings on Load and saved back on close.
 * SzamfejtButton_Click points the global Adatbazis.DB.DbForintBer at the work database, and that
 * context stays in place until BezarButton_Click rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Web.UI;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Linq.Expressions;
using System.Reflection;
using ClassExtensions;
using System.Diagnostics;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Ber
{
    public partial class SzamfejtesTesztForm : OsForm
    {
        private IContainer components;
        private Button BezarButton;
        private Label label1;
        /// <summary>
        /// Raised by BezarButton_Click after settings are saved and the global context is rebuilt,
        /// just before the form closes.
        /// </summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();
        private TextBox RefDBTextBox;
        private Label label2;
        private Button EredmenyFileButton;
        /// <summary>
        /// Reference, work and backup contexts are created lazily by AdatbazisMegnyitasa on first
        /// use and then reused, so editing a path text box later has no effect on a context that
        /// already exists.
        /// </summary>
        private DBForintBerEntities RefDB;
        private DBForintBerEntities MunkaDB;
        private DBForintBerEntities BackupDB;
        private TextBox EredmenyTesztFileTextBox;
        private Label label3;
        private Button SzamfejtButton;
        private TextBox TesztDBTextBox;
        private Label label4;
        private Button RiportButton;
        private TextBox RiportFileTextBox;
        /// <summary>
        /// Keyed by "surname given-name", each value is a 12-slot array indexed by IDOSZAK-1
        /// holding "OK", "HIBAS" or null. It is created once in Load, so entries accumulate across
        /// report runs in one form session.
        /// </summary>
        private Dictionary<string, string[]> EredmenyMatrix;
        private ComboBox RefVallalatLista;
        private LinkLabel RiportLink;
        private ProgressBar progressBar;
        private Label label6;
        private Label label7;
        private Button RefDBButton;
        /// <summary>
        /// Shared by the database report and the 08 XML report; XMLRiportStart replaces it through
        /// a ref parameter.
        /// </summary>
        private HtmlTextWriter htmlWriter;
        /// <summary>
        /// Source and target contexts for the copy helpers; button1_Click sets both before calling
        /// any of them.
        /// </summary>
        DBForintBerEntities forrasDB;
        DBForintBerEntities celDB;
        private Button XMLbutton;
        private GroupBox groupBox1;
        private Label label9;
        private Label label8;
        private TextBox EredmenyTesztFileSablonTextBox;
        private Label label10;
        private TextBox RefXMLTextBox;
        private Label label5;
        private TextBox TesztXMLTextBox;
        private Label label11;
        private LinkLabel RiportLink08;
        private TextBox RiportFile08TextBox;
        private Button button1;
        private Button button2;
        /// <summary>
        /// Adoazon values whose field differences go into the separate ignore table of the XML
        /// report; filled in the constructor.
        /// </summary>
        private List<string> IgnoreLista;

        #region Disposer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the entity contexts held in fields
            // are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Init
        /// <summary>
        /// Builds and positions the controls and wires every click handler; the long help texts of
        /// label6 and label7 are loaded from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SzamfejtesTesztForm));
            this.BezarButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.RefDBTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EredmenyFileButton = new System.Windows.Forms.Button();
            this.EredmenyTesztFileTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SzamfejtButton = new System.Windows.Forms.Button();
            this.TesztDBTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RiportButton = new System.Windows.Forms.Button();
            this.RiportFileTextBox = new System.Windows.Forms.TextBox();
            this.RefVallalatLista = new System.Windows.Forms.ComboBox();
            this.RiportLink = new System.Windows.Forms.LinkLabel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RefDBButton = new System.Windows.Forms.Button();
            this.XMLbutton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.EredmenyTesztFileSablonTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.RefXMLTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TesztXMLTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.RiportLink08 = new System.Windows.Forms.LinkLabel();
            this.RiportFile08TextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BezarButton
            // 
            this.BezarButton.Location = new System.Drawing.Point(722, 553);
            this.BezarButton.Name = "BezarButton";
            this.BezarButton.Size = new System.Drawing.Size(75, 23);
            this.BezarButton.TabIndex = 0;
            this.BezarButton.Text = "Bezár";
            this.BezarButton.UseVisualStyleBackColor = true;
            this.BezarButton.Click += new System.EventHandler(this.BezarButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(27, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(151, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Referencia adatbázis:";
            // 
            // RefDBTextBox
            // 
            this.RefDBTextBox.Location = new System.Drawing.Point(184, 18);
            this.RefDBTextBox.Name = "RefDBTextBox";
            this.RefDBTextBox.Size = new System.Drawing.Size(517, 23);
            this.RefDBTextBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(116, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "Vállalat:";
            // 
            // EredmenyFileButton
            // 
            this.EredmenyFileButton.Location = new System.Drawing.Point(724, 79);
            this.EredmenyFileButton.Name = "EredmenyFileButton";
            this.EredmenyFileButton.Size = new System.Drawing.Size(75, 23);
            this.EredmenyFileButton.TabIndex = 6;
            this.EredmenyFileButton.Text = "Létrehoz";
            this.EredmenyFileButton.UseVisualStyleBackColor = true;
            this.EredmenyFileButton.Click += new System.EventHandler(this.EredmenyFileButton_Click);
            // 
            // EredmenyTesztFileTextBox
            // 
            this.EredmenyTesztFileTextBox.Location = new System.Drawing.Point(184, 109);
            this.EredmenyTesztFileTextBox.Name = "EredmenyTesztFileTextBox";
            this.EredmenyTesztFileTextBox.Size = new System.Drawing.Size(517, 23);
            this.EredmenyTesztFileTextBox.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(37, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "Eredmény teszt file:";
            // 
            // SzamfejtButton
            // 
            this.SzamfejtButton.Location = new System.Drawing.Point(724, 139);
            this.SzamfejtButton.Name = "SzamfejtButton";
            this.SzamfejtButton.Size = new System.Drawing.Size(75, 23);
            this.SzamfejtButton.TabIndex = 11;
            this.SzamfejtButton.Text = "Számfejt";
            this.SzamfejtButton.UseVisualStyleBackColor = true;
            this.SzamfejtButton.Click += new System.EventHandler(this.SzamfejtButton_Click);
            // 
            // TesztDBTextBox
            // 
            this.TesztDBTextBox.Location = new System.Drawing.Point(184, 139);
            this.TesztDBTextBox.Name = "TesztDBTextBox";
            this.TesztDBTextBox.Size = new System.Drawing.Size(517, 23);
            this.TesztDBTextBox.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Teszt(munka) adatbázis:";
            // 
            // RiportButton
            // 
            this.RiportButton.Location = new System.Drawing.Point(724, 169);
            this.RiportButton.Name = "RiportButton";
            this.RiportButton.Size = new System.Drawing.Size(75, 23);
            this.RiportButton.TabIndex = 14;
            this.RiportButton.Text = "Létrehoz";
            this.RiportButton.UseVisualStyleBackColor = true;
            this.RiportButton.Click += new System.EventHandler(this.RiportButton_Click);
            // 
            // RiportFileTextBox
            // 
            this.RiportFileTextBox.Location = new System.Drawing.Point(184, 169);
            this.RiportFileTextBox.Name = "RiportFileTextBox";
            this.RiportFileTextBox.Size = new System.Drawing.Size(517, 23);
            this.RiportFileTextBox.TabIndex = 13;
            // 
            // RefVallalatLista
            // 
            this.RefVallalatLista.FormattingEnabled = true;
            this.RefVallalatLista.Location = new System.Drawing.Point(184, 48);
            this.RefVallalatLista.Name = "RefVallalatLista";
            this.RefVallalatLista.Size = new System.Drawing.Size(517, 24);
            this.RefVallalatLista.TabIndex = 15;
            // 
            // RiportLink
            // 
            this.RiportLink.AutoSize = true;
            this.RiportLink.BackColor = System.Drawing.Color.Transparent;
            this.RiportLink.Location = new System.Drawing.Point(102, 172);
            this.RiportLink.Name = "RiportLink";
            this.RiportLink.Size = new System.Drawing.Size(76, 16);
            this.RiportLink.TabIndex = 16;
            this.RiportLink.TabStop = true;
            this.RiportLink.Text = "Riport file:";
            this.RiportLink.Click += new System.EventHandler(this.RiportLink_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(14, 553);
            this.progressBar.MarqueeAnimationSpeed = 500;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(702, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(27, 205);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(278, 128);
            this.label6.TabIndex = 18;
            this.label6.Text = resources.GetString("label6.Text");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.Location = new System.Drawing.Point(340, 205);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(423, 112);
            this.label7.TabIndex = 19;
            this.label7.Text = resources.GetString("label7.Text");
            // 
            // RefDBButton
            // 
            this.RefDBButton.Location = new System.Drawing.Point(724, 18);
            this.RefDBButton.Name = "RefDBButton";
            this.RefDBButton.Size = new System.Drawing.Size(75, 23);
            this.RefDBButton.TabIndex = 5;
            this.RefDBButton.Text = "Megnyit";
            this.RefDBButton.UseVisualStyleBackColor = true;
            this.RefDBButton.Click += new System.EventHandler(this.RefDBButton_Click);
            // 
            // XMLbutton
            // 
            this.XMLbutton.Location = new System.Drawing.Point(722, 424);
            this.XMLbutton.Name = "XMLbutton";
            this.XMLbutton.Size = new System.Drawing.Size(75, 23);
            this.XMLbutton.TabIndex = 20;
            this.XMLbutton.Text = "Hasonlít";
            this.XMLbutton.UseVisualStyleBackColor = true;
            this.XMLbutton.Click += new System.EventHandler(this.XMLbutton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 341);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 3);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "08-as";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.Info;
            this.label9.Location = new System.Drawing.Point(6, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 18);
            this.label9.TabIndex = 23;
            this.label9.Text = "számfejtés";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.Info;
            this.label8.Location = new System.Drawing.Point(9, 347);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 18);
            this.label8.TabIndex = 24;
            this.label8.Text = "08-as";
            // 
            // EredmenyTesztFileSablonTextBox
            // 
            this.EredmenyTesztFileSablonTextBox.Location = new System.Drawing.Point(184, 79);
            this.EredmenyTesztFileSablonTextBox.Name = "EredmenyTesztFileSablonTextBox";
            this.EredmenyTesztFileSablonTextBox.Size = new System.Drawing.Size(517, 23);
            this.EredmenyTesztFileSablonTextBox.TabIndex = 26;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(1, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(177, 16);
            this.label10.TabIndex = 25;
            this.label10.Text = "Ered.teszt filenév sablon:";
            // 
            // RefXMLTextBox
            // 
            this.RefXMLTextBox.Location = new System.Drawing.Point(184, 366);
            this.RefXMLTextBox.Name = "RefXMLTextBox";
            this.RefXMLTextBox.Size = new System.Drawing.Size(517, 23);
            this.RefXMLTextBox.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(63, 369);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "Referencia XML:";
            // 
            // TesztXMLTextBox
            // 
            this.TesztXMLTextBox.Location = new System.Drawing.Point(184, 395);
            this.TesztXMLTextBox.Name = "TesztXMLTextBox";
            this.TesztXMLTextBox.Size = new System.Drawing.Size(517, 23);
            this.TesztXMLTextBox.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(52, 398);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 16);
            this.label11.TabIndex = 30;
            this.label11.Text = "Tesztelendő XML:";
            // 
            // RiportLink08
            // 
            this.RiportLink08.AutoSize = true;
            this.RiportLink08.BackColor = System.Drawing.Color.Transparent;
            this.RiportLink08.Location = new System.Drawing.Point(102, 427);
            this.RiportLink08.Name = "RiportLink08";
            this.RiportLink08.Size = new System.Drawing.Size(76, 16);
            this.RiportLink08.TabIndex = 34;
            this.RiportLink08.TabStop = true;
            this.RiportLink08.Text = "Riport file:";
            this.RiportLink08.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RiportLink08_LinkClicked);
            // 
            // RiportFile08TextBox
            // 
            this.RiportFile08TextBox.Location = new System.Drawing.Point(184, 424);
            this.RiportFile08TextBox.Name = "RiportFile08TextBox";
            this.RiportFile08TextBox.Size = new System.Drawing.Size(517, 23);
            this.RiportFile08TextBox.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(400, 468);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(400, 508);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 36;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SzamfejtesTesztForm
            // 
            this.ClientSize = new System.Drawing.Size(809, 588);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.RiportLink08);
            this.Controls.Add(this.RiportFile08TextBox);
            this.Controls.Add(this.TesztXMLTextBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.RefXMLTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EredmenyTesztFileSablonTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.XMLbutton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.RiportLink);
            this.Controls.Add(this.RefVallalatLista);
            this.Controls.Add(this.RiportButton);
            this.Controls.Add(this.RiportFileTextBox);
            this.Controls.Add(this.SzamfejtButton);
            this.Controls.Add(this.TesztDBTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EredmenyTesztFileTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EredmenyFileButton);
            this.Controls.Add(this.RefDBButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RefDBTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BezarButton);
            this.Name = "SzamfejtesTesztForm";
            this.Load += new System.EventHandler(this.SzamfejtesTesztForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        /// <summary>
        /// IgnoreLista is filled here rather than in Load, so it exists before any XML comparison
        /// can run.
        /// </summary>
        public SzamfejtesTesztForm()
        {
            InitializeComponent();
            IgnoreListaFeltoltese();
        }

        /// <summary>
        /// Writes all eight path boxes back to user settings, rebuilds the global context, raises
        /// BezarEvent, and only then closes the form.
        /// </summary>
        private void BezarButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.TesztReferenciaDB = RefDBTextBox.Text;
            Properties.Settings.Default.TesztEredmeny = EredmenyTesztFileTextBox.Text;
            Properties.Settings.Default.TesztMunkaDB = TesztDBTextBox.Text;
            Properties.Settings.Default.RiportFile = RiportFileTextBox.Text;
            Properties.Settings.Default.TeszEredmenySablon = EredmenyTesztFileSablonTextBox.Text;
            Properties.Settings.Default.TesztReferenciaXML08 = RefXMLTextBox.Text;
            Properties.Settings.Default.TesztTesztelendoXML08 = TesztXMLTextBox.Text;
            Properties.Settings.Default.RiportFile08 = RiportFile08TextBox.Text;

            // Without Save the assigned settings last only for the running process.
            Properties.Settings.Default.Save();

            // A vegén visszaállítjuk a munka DB-t, mert lehet, hogy pont azt módosítottuk!
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);

            // The global context is rebuilt before subscribers are told the form is closing, so
            // they see the restored database rather than MunkaDB.
            BezarEvent();
            Close();
        }

        /// <summary>
        /// EredmenyMatrix must exist before RiportButton_Click runs, because that handler only adds
        /// keys and never creates the dictionary.
        /// </summary>
        private void SzamfejtesTesztForm_Load(object sender, EventArgs e)
        {
            EredmenyMatrix = new Dictionary<string, string[]>();

            RefDBTextBox.Text = Properties.Settings.Default.TesztReferenciaDB;
            EredmenyTesztFileTextBox.Text = Properties.Settings.Default.TesztEredmeny;
            TesztDBTextBox.Text = Properties.Settings.Default.TesztMunkaDB;
            RiportFileTextBox.Text = Properties.Settings.Default.RiportFile;
            
            EredmenyTesztFileSablonTextBox.Text = Properties.Settings.Default.TeszEredmenySablon;
            RefXMLTextBox.Text = Properties.Settings.Default.TesztReferenciaXML08;
            TesztXMLTextBox.Text = Properties.Settings.Default.TesztTesztelendoXML08;
            RiportFile08TextBox.Text = Properties.Settings.Default.RiportFile08;

        }

        /// <summary>
        /// Opens the reference database and appends one "VAzon-VNEV" entry per company to the combo
        /// box, ordered by VAzon.
        /// </summary>
        private void RefDBButton_Click(object sender, EventArgs e)
        {
            AdatbazisMegnyitasa(ref RefDB, RefDBTextBox.Text);

            IOrderedQueryable<VALLAL> vallalatok = RefDB.VALLAL.OrderBy(v => v.VAzon);
            foreach (VALLAL vallalat in vallalatok)
            {
                RefVallalatLista.Items.Add(vallalat.VAzon + "-" + vallalat.VNEV);
            }
        }

        /// <summary>
        /// Exports the reference SZAMFEJT rows of the KivalasztottVallalat company that have
        /// TesztOK true to an XML file. The rows are ordered by person, JOGAZON and IDOSZAK. The
        /// generated file name is written back into the result box and into the settings, because
        /// RiportButton_Click reads its input from there.
        /// </summary>
        private void EredmenyFileButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Megnyitjuk a referencia db-t
            AdatbazisMegnyitasa(ref RefDB, RefDBTextBox.Text);


            // Előszőr kilistázzuk a kiválasztott vállalat számfejtéseit
            var szamfejtesLista = from s in RefDB.SZAMFEJT
                                  where s.JOGVISZONY.SZEMELY.VAzon == KivalasztottVallalat && s.TesztOK == true
                                  orderby s.JOGVISZONY.SZEMELYAZ, s.JOGAZON, s.IDOSZAK 
                                  select s;
            // Count() runs the query; with no rows the handler returns before any file is created
            // or any setting is changed.
            if (szamfejtesLista.Count() == 0)
            {
                return;
            }
            // Fájlnév kialakítása
            string fileNEv = EredmenyTesztFileSablonTextBox.Text;
            // Every dot in the template gets a suffix of the company id and a timestamp followed
            // by the dot. For example "eredmeny.xml" becomes "eredmeny_0900_MMdd_HHmm.xml", with
            // the current month, day, hour and minute filled in. A template containing several
            // dots gets the suffix at each of them.
            fileNEv=fileNEv.Replace(".", "_" + KivalasztottVallalat + DateTime.Now.ToString("_MMdd_HHmm."));
            EredmenyTesztFileTextBox.Text=fileNEv;
            //További előkészületek a eredmény tesztesetek írásához
            StreamWriter writer = new StreamWriter(EredmenyTesztFileTextBox.Text);
            // The serializer is built for List<SZAMFEJT>, the same type RiportButton_Click
            // deserializes. ToList runs the query once for the type and once for the data.
            XmlSerializer xmls = new XmlSerializer(szamfejtesLista.ToList().GetType());
            xmls.Serialize(writer, szamfejtesLista.ToList());
            writer.Close();

            Cursor = Cursors.Default;
            Application.DoEvents();

            // Saving here lets a later session's report step find the newest export without
            // retyping it.
            Properties.Settings.Default.TesztEredmeny = EredmenyTesztFileTextBox.Text;
            Properties.Settings.Default.Save();


        }

        /// <summary>
        /// Builds an Entity Framework connection string for SQL Server Compact 4.0 with metadata
        /// from embedded resources. It creates the context only when the ref argument is null, then
        /// opens the store connection if it is not already open. For example, the path "teszt.sdf"
        /// yields the provider string "Data source =teszt.sdf".
        /// </summary>
        private void AdatbazisMegnyitasa(ref DBForintBerEntities DB, string EleresiUt)
        {
            if (DB == null)
            {
                string providerString = "Data source =" + EleresiUt;
                EntityConnectionStringBuilder conn = new EntityConnectionStringBuilder();
                conn.Provider = "System.Data.SqlServerCe.4.0";
                conn.ProviderConnectionString = providerString;
                conn.Metadata = "res://*/DBForintBer.csdl|res://*/DBForintBer.ssdl|res://*/DBForintBer.msl";
                DB = new DBForintBerEntities(conn.ToString());
            }

            if (DB.Connection.State != ConnectionState.Open)
            {
                DB.Connection.Open();
            }
        }

        /// <summary>
        /// Produces the database test report. The reference list comes from the exported XML, and
        /// the candidates are every work SZAMFEJT row of the company, with no TesztOK filter.
        /// Differing rows are streamed straight into the file by Osszehasonlit. Rows with no
        /// reference and rows that match and carry a remark are collected into tables rendered
        /// afterwards, and a per-person month grid built from EredmenyMatrix closes the output.
        /// </summary>
        private void RiportButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            List<SZAMFEJT> szamfejtesLista;
            XmlSerializer xmls = new XmlSerializer(typeof(List<SZAMFEJT>));
            // The file must be the one produced by EredmenyFileButton_Click or something with the
            // same List<SZAMFEJT> XML shape, otherwise Deserialize throws.
            StreamReader reader = new StreamReader(EredmenyTesztFileTextBox.Text);
            szamfejtesLista = (List<SZAMFEJT>)xmls.Deserialize(reader);
            // Megnyitjuk a teszt(munka) db-t
            AdatbazisMegnyitasa(ref MunkaDB, TesztDBTextBox.Text);

            // Előszőr kilistázzuk a munka db számfejtéseit
            var szamfejtesekMunka = from s in MunkaDB.SZAMFEJT
                                    where s.JOGVISZONY.SZEMELY.VAzon == KivalasztottVallalat
                                    orderby s.JOGVISZONY.SZEMELYAZ, s.JOGAZON, s.IDOSZAK 
                                    select s;

            // Despite its name, this table receives matched rows whose compared fields all agree
            // and whose TesztMegjegyzes is not empty; it is rendered under "Helyes tesztesetek
            // megjegyzéssel".
            HtmlTable tablazatHibasok = new HtmlTable();
            tablazatHibasok.CellPadding = 2;
            tablazatHibasok.CellSpacing = 0;
            tablazatHibasok.Border = 1;
            tablazatHibasok.BorderColor = "#cccccc";

            // Receives every work row for which no reference row matched, each marked " - nincs
            // referencia".
            HtmlTable tablazatNyitottVagyHianyzo = new HtmlTable();
            tablazatNyitottVagyHianyzo.CellPadding = 2;
            tablazatNyitottVagyHianyzo.CellSpacing = 0;
            tablazatNyitottVagyHianyzo.Border = 1;
            tablazatNyitottVagyHianyzo.BorderColor = "#cccccc";

            // The report file is overwritten on each run and written in UTF-16 (Encoding.Unicode).
            StreamWriter riportFile = new StreamWriter(RiportFileTextBox.Text, false, System.Text.Encoding.Unicode);
            htmlWriter = new HtmlTextWriter(riportFile);
            HTMLHeader(htmlWriter);
            htmlWriter.Write("Hibás tesztesetek");
            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();

            // Enumerating the query runs it against MunkaDB; each work row is either reported as
            // unmatched or compared.
            foreach (SZAMFEJT szamfejtesMunka in szamfejtesekMunka)
            {

                // A reference row matches on tax id, period, FOGJEL and FOGMOD together; if
                // several reference rows share those four values, only the first in export order
                // is used.
                SZAMFEJT szamfejtesRef = szamfejtesLista.FirstOrDefault(s => s.Adoazonosito == szamfejtesMunka.Adoazonosito &&
                                                                s.IDOSZAK == szamfejtesMunka.IDOSZAK &&
                                                                s.FOGJEL == szamfejtesMunka.FOGJEL &&
                                                                s.FOGMOD == szamfejtesMunka.FOGMOD);

                // Unmatched rows do not touch EredmenyMatrix, so their month cell in the grid
                // stays empty.
                if (szamfejtesRef == null)
                {
                    RiportbaEgyezikvagyNincs(szamfejtesMunka, tablazatNyitottVagyHianyzo,true);
                }
                else
                {
                    // The key uses only surname and given name, so two people with the same name
                    // share one grid row and overwrite each other's month cells.
                    if (!EredmenyMatrix.ContainsKey(szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev))
                    {
                        EredmenyMatrix.Add(szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev, new string[12]);
                    }
                    // Osszehasonlit writes a differing row's table to htmlWriter at once, which is
                    // why those tables appear directly under the "Hibás tesztesetek" heading,
                    // before the two collected tables.
                    Osszehasonlit(szamfejtesMunka, szamfejtesRef, htmlWriter, tablazatHibasok);
                }
            }

            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();
            htmlWriter.Write("Nyitott tesztesetek");
            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();

            tablazatNyitottVagyHianyzo.RenderControl(htmlWriter);

            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();
            htmlWriter.Write("Helyes tesztesetek megjegyzéssel");
            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();

            tablazatHibasok.RenderControl(htmlWriter);

            // HtmlEnd writes the body close tag here, and the month grid is written after it.
            HtmlEnd(htmlWriter);


            htmlWriter.WriteBreak();
            htmlWriter.WriteBreak();

            HtmlTable tablazatEredmenyek = new HtmlTable();
            tablazatEredmenyek.CellPadding = 2;
            tablazatEredmenyek.CellSpacing = 0;
            tablazatEredmenyek.Border = 1;
            tablazatEredmenyek.BorderColor = "#cccccc";

            HtmlTableRow sor = new HtmlTableRow();
            sor.BgColor = ColorTranslator.ToHtml(Color.Beige);

            HtmlTableCell cell;
            cell = new HtmlTableCell();
            cell.InnerText = "Név";
            sor.Controls.Add(cell);

            // Header cells 1 to 12 line up with slots 0 to 11 of each EredmenyMatrix array.
            for (int i = 0; i < 12; i++)
            {
                cell = new HtmlTableCell();
                cell.InnerText = (i+1).ToString();
                sor.Controls.Add(cell);
            }

            tablazatEredmenyek.Controls.Add(sor);



            foreach (KeyValuePair<string, string[]> item in EredmenyMatrix)
            {
                sor = new HtmlTableRow();

                cell = new HtmlTableCell();
                cell.InnerText = item.Key;
                sor.Controls.Add(cell);

                // A month with no compared row holds null and renders as an empty, uncoloured
                // cell; "OK" turns green and "HIBAS" red.
                for (int honap = 1; honap <= 12; honap++)
                {
                    string[] tomb = item.Value;
                    cell = new HtmlTableCell();
                    cell.InnerText = tomb[honap - 1];
                    if (tomb[honap - 1] == "OK")
                        cell.BgColor = ColorTranslator.ToHtml(Color.Green);
                    else if (tomb[honap - 1] == "HIBAS")
                        cell.BgColor = ColorTranslator.ToHtml(Color.Red);

                    sor.Controls.Add(cell);
                }
                tablazatEredmenyek.Controls.Add(sor);
            }
            tablazatEredmenyek.RenderControl(htmlWriter);
            // Closing the StreamWriter flushes everything HtmlTextWriter wrote through it; the
            // HTML writer itself is not closed separately.
            riportFile.Close();
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Writes only the body close tag, pairing with the body opened by HTMLHeader.
        /// </summary>
        private void HtmlEnd(HtmlTextWriter htmlWriter)
        {
            htmlWriter.Write("</body>");
        }

        /// <summary>
        /// Writes raw markup through Write, so nothing is escaped; the report title is fixed text
        /// and the body stays open for the caller.
        /// </summary>
        private static void HTMLHeader(HtmlTextWriter tw)
        {
            tw.Write("<!DOCTYPE html>");
            tw.Write("<html>");
            tw.Write("<head>");
            tw.Write("<title>");
            tw.Write("Számfejtés teszt riport");
            tw.Write("</title>");
            tw.Write("</head>");
            tw.Write("<body>");
        }

        /// <summary>
        /// Compares one work row with its reference row through reflection over the work object's
        /// public properties, skipping nine bookkeeping and navigation names. Each differing
        /// property adds its name to the header row and a "T:value---Ref:value" cell to the value
        /// row. If any difference was found, the table is rendered immediately and the month is
        /// marked HIBAS; otherwise the row is passed on for the remark table and marked OK.
        /// </summary>
        private void Osszehasonlit(SZAMFEJT szamfejtesMunka, SZAMFEJT szamfejtesRef, HtmlTextWriter tw, HtmlTable tablazatEgyezik)
        {
            
            // Becomes true on the first differing property; it decides between rendering the
            // difference table and the OK path.
            bool Kiiratandoakvanevak = false;

            HtmlTable tablazat = new HtmlTable();
            tablazat.CellPadding = 2;
            tablazat.CellSpacing = 0;
            tablazat.Border = 1;
            tablazat.BorderColor = "#cccccc";

            // The header row starts with six fixed identity columns; one more column is added for
            // each differing property, keeping it aligned with the value row.
            HtmlTableRow sor = new HtmlTableRow();
            sor.BgColor = ColorTranslator.ToHtml(Color.Beige);

            HtmlTableCell cell;
            cell = new HtmlTableCell();
            cell.InnerText = "Név";
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = "Adóazonosító";
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = "Foglalkoztatás jellege";
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = "Foglalkoztatás módja";
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = "Hónap";
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = "Teszt megjegyzés";
            sor.Controls.Add(cell);
            tablazat.Controls.Add(sor);

            HtmlTableRow oszlopTeszt = new HtmlTableRow();

            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.NevTitulus + " " + szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev;
            oszlopTeszt.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.Adoazonosito;
            oszlopTeszt.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.FOGJEL;
            oszlopTeszt.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.FOGMOD;
            oszlopTeszt.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.IDOSZAK.ToString();
            oszlopTeszt.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.TesztMegjegyzes;
            oszlopTeszt.Controls.Add(cell);

            // Properties are read from the work object's runtime type and then fetched from the
            // reference object by the same name, so both must expose every property that is not
            // skipped.
            PropertyInfo[] szamfejtesProperties = szamfejtesMunka.GetType().GetProperties();
            foreach (PropertyInfo item in szamfejtesProperties)
            {
                // Az összehasonlításból kihagyott mezők
                if (item.Name == "EntityState")
                    continue;
                if (item.Name == "JOGVISZONY")
                    continue;
                if (item.Name == "SZAMFAZON")
                    continue;
                if (item.Name == "KIFNAP")
                    continue;
                if (item.Name == "MODDATE")
                    continue;
                if (item.Name == "MODNEV")
                    continue;
                if (item.Name == "TesztOK")
                    continue;
                if (item.Name=="TesztMegjegyzes")
                    continue;
                if (item.Name == "TesztnelUjraletrehoz")
                    continue;
                

                object teszt, referencia;
                teszt = szamfejtesMunka.GetType().GetProperty(item.Name).GetValue(szamfejtesMunka, null);
                referencia = szamfejtesRef.GetType().GetProperty(item.Name).GetValue(szamfejtesRef, null);

                HtmlTableCell cellERtek = new HtmlTableCell();
                HtmlTableCell cellEnev = new HtmlTableCell();

                // A property that is null on both sides is treated as equal and adds no column.
                if (teszt != null || referencia != null)
                {

                    // When only one side is null, a missing decimal zero or empty string is shown
                    // in LightCoral, since the other side is effectively empty; any other value is
                    // shown in Red.
                    if (teszt == null && referencia != null)
                    {
                        Kiiratandoakvanevak = true;
                        if (referencia is decimal && (decimal)referencia == 0)
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.LightCoral);
                        }
                        else if (referencia.ToString() == "")
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.LightCoral);
                        }
                        else
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.Red);
                        }
                        cellERtek.InnerText = "T: NULL---Ref:" + referencia.ToString();
                    }
                    else if (teszt != null && referencia == null)
                    {
                        Kiiratandoakvanevak = true;
                        if (teszt is decimal && (decimal)teszt == 0)
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.LightCoral);
                        }
                        else if (teszt.ToString() == "")
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.LightCoral);
                        }
                        else
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.Red);
                        }
                        cellERtek.InnerText = "T:" + teszt.ToString() + "---Ref:NULL";
                    }
                    else if (teszt is decimal)
                    {
                        if ((decimal)teszt == (decimal)referencia)
                            continue;
                        if (Math.Abs((decimal)teszt - (decimal)referencia) < 0.15m)
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.LightCoral);
                        }
                        else
                        {
                            cellERtek.BgColor = ColorTranslator.ToHtml(Color.Red);
                        }
                        Kiiratandoakvanevak = true;
                        cellERtek.InnerText = "T:" + teszt.ToString() + "---Ref:" + referencia.ToString();
                    }
                    else
                    {
                        // Non-decimal values are compared by their ToString text, so equal dates
                        // or booleans pass while any textual difference is Red.
                        if (teszt.ToString() == referencia.ToString())
                            continue;
                        Kiiratandoakvanevak = true;
                        cellERtek.BgColor = ColorTranslator.ToHtml(Color.Red);
                        cellERtek.InnerText = "T:" + teszt.ToString() + "---Ref:" + referencia.ToString();
                    }


                    cellEnev.InnerText = item.Name;
                    oszlopTeszt.Controls.Add(cellERtek);
                    sor.Controls.Add(cellEnev);
                }
            }
            // Writing into EredmenyMatrix needs the key added by RiportButton_Click beforehand and
            // IDOSZAK between 1 and 12, because it is used directly as a month index minus one.
            if (Kiiratandoakvanevak)
            {
                tablazat.Controls.Add(sor);
                tablazat.Controls.Add(oszlopTeszt);

                tablazat.RenderControl(tw);
                tw.WriteBreak();
                EredmenyMatrix[szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev][szamfejtesMunka.IDOSZAK - 1] = "HIBAS";
            }
            else
            {
                RiportbaEgyezikvagyNincs(szamfejtesMunka,tablazatEgyezik, false);
                EredmenyMatrix[szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev][szamfejtesMunka.IDOSZAK - 1] = "OK";
            }
        }

        /// <summary>
        /// Adds one row to the given collection table. With hianyzo false, rows without
        /// TesztMegjegyzes are skipped, so only matched rows with a remark are listed. With hianyzo
        /// true, every row is added and its remark gets " - nincs referencia" appended. The
        /// six-column header row is added only when the table still has no rows.
        /// </summary>
        private void RiportbaEgyezikvagyNincs(SZAMFEJT szamfejtesMunka, HtmlTable tablazat, bool hianyzo)
        {
            if (!hianyzo)
            {
                if (szamfejtesMunka.TesztMegjegyzes == null || szamfejtesMunka.TesztMegjegyzes == "")
                    return;
            }
            HtmlTableRow sor;
            HtmlTableCell cell;
            if (tablazat.Rows.Count == 0) // Akkor még nincs fejléc cella
            {
                sor = new HtmlTableRow();
                sor.BgColor = ColorTranslator.ToHtml(Color.Beige);

                cell = new HtmlTableCell();
                cell.InnerText = "Név";
                sor.Controls.Add(cell);
                cell = new HtmlTableCell();
                cell.InnerText = "Adóazonosító";
                sor.Controls.Add(cell);
                cell = new HtmlTableCell();
                cell.InnerText = "Foglalkoztatás jellege";
                sor.Controls.Add(cell);
                cell = new HtmlTableCell();
                cell.InnerText = "Foglalkoztatás módja";
                sor.Controls.Add(cell);
                cell = new HtmlTableCell();
                cell.InnerText = "Hónap";
                sor.Controls.Add(cell);
                cell = new HtmlTableCell();
                cell.InnerText = "Teszt megjegyzés";
                sor.Controls.Add(cell);
                tablazat.Controls.Add(sor);
            }
            sor = new HtmlTableRow();

            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.NevTitulus + " " + szamfejtesMunka.NevVezeteknev + " " + szamfejtesMunka.NevUtonev;
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.Adoazonosito;
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.FOGJEL;
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.FOGMOD;
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.IDOSZAK.ToString();
            sor.Controls.Add(cell);
            cell = new HtmlTableCell();
            cell.InnerText = szamfejtesMunka.TesztMegjegyzes + (hianyzo ? " - nincs referencia" : "");
            sor.Controls.Add(cell);
           
            tablazat.Controls.Add(sor);
        }

        /// <summary>
        /// Resolves the report path against the executable's directory (Path.Combine returns an
        /// absolute path unchanged) and lets the shell open it through a file URI.
        /// </summary>
        private void RiportLink_Click(object sender, EventArgs e)
        {
            string exeUtvonal = PathEx.GetDirectoryNameEx(Application.ExecutablePath);
            string riportFileElerut = Path.Combine(exeUtvonal,RiportFileTextBox.Text);
            Process.Start("file:///" + riportFileElerut);
        }

        /// <summary>
        /// Recalculates every work SZAMFEJT row of the company in place and keeps each row's three
        /// test fields across the recalculation. The global context is switched to MunkaDB before
        /// the confirmation prompt, so it stays switched even when the user answers No, until
        /// BezarButton_Click rebuilds it. The progress bar is red while the loop runs and turns
        /// green only after the final save and refresh.
        /// </summary>
        private void SzamfejtButton_Click(object sender, EventArgs e)
        {
            // Megnyitjuk a teszt(munka) db-t
            AdatbazisMegnyitasa(ref MunkaDB, TesztDBTextBox.Text);
            // Szükség van erre, hogy a NHComponentek tudják mit kell deserializalni
            Adatbazis.DB.DbForintBer = MunkaDB;


            if (MsgBox.Show("Törlődni fog a cég összes számfejtése, folytassuk? (" + TesztDBTextBox.Text + ")", "Kérdés", MsgButtons.YesNo, MsgBoxIcon.Question) != MsgBoxDialogResult.Yes)
            {
                return;
            }
            IOrderedQueryable<SZAMFEJT> szamfejtesLista = from s in MunkaDB.SZAMFEJT
                                                          where s.JOGVISZONY.SZEMELY.VAzon == KivalasztottVallalat
                                                          orderby s.JOGVISZONY.SZEMELYAZ, s.JOGAZON, s.IDOSZAK 
                                                          select s;


            progressBar.Minimum = 0;
            // Count() is a separate query, so Maximum equals the number of rows in the list
            // enumerated below, and ++i ends exactly at Maximum.
            progressBar.Maximum = szamfejtesLista.Count();
            progressBar.BackColor = Color.Red;

            int i=0;
            // ToList takes a snapshot of the rows first, so deleting rows inside the loop does not
            // disturb the enumeration.
            foreach (SZAMFEJT szamfejtesMunka in szamfejtesLista.ToList())
            {
                progressBar.Value = ++i;
                Application.DoEvents();

                // The test markers are copied out first because the delete branch discards the
                // original entity, and the reset path must not lose them.
                bool? TesztnelUjraletrehoz = szamfejtesMunka.TesztnelUjraletrehoz;
                string TesztMegjegyzes = szamfejtesMunka.TesztMegjegyzes;
                bool? TesztOK = szamfejtesMunka.TesztOK;
                SZAMFEJT szamitottSzamfejtes = szamfejtesMunka;

                if (!szamfejtesMunka.TesztnelUjraletrehoz.HasValue)
                {
                    SzamfejtesSzamitottMezokInitializal(szamfejtesMunka);
                    MunkaDB.SaveChanges();
                    // SzamfejtesInitializalasaAlkalmazott reads Adatbazis.DB.DbForintBer, which is
                    // MunkaDB only because of the assignment at the top of this handler; moving
                    // that assignment would recalculate against another database.
                    SzamfejtesAlkalmazott sal = SzamfejtesInitializalasaAlkalmazott(szamfejtesMunka.JOGVISZONY.JOGAZON, szamfejtesMunka.SZAMFAZON, szamfejtesMunka.IDOSZAK);
                    sal.Szamol();
                }
                else
                {
                    // With false the record is kept but reinitialised before Szamol; with true it
                    // is deleted and rebuilt from the JOGVISZONY id and month alone.
                    if (szamfejtesMunka.TesztnelUjraletrehoz == false)
                    {
                        SzamfejtesSzamitottMezokInitializal(szamfejtesMunka);
                        MunkaDB.SaveChanges();
                        SzamfejtesAlkalmazott sal = SzamfejtesInitializalasaAlkalmazott(szamfejtesMunka.JOGVISZONY.JOGAZON, szamfejtesMunka.SZAMFAZON, szamfejtesMunka.IDOSZAK);
                        sal.UjraInitializalas();
                        sal.Szamol();
                    }
                    else
                    {
                        // The month and JOGVISZONY id are read before DeleteObject, because the
                        // entity is no longer usable for this once it is deleted and saved.
                        short honap = szamfejtesMunka.IDOSZAK;
                        int JogAzon = szamfejtesMunka.JOGVISZONY.JOGAZON;

                        MunkaDB.DeleteObject(szamfejtesMunka);
                        MunkaDB.SaveChanges();
                        SzamfejtesAlkalmazott sal = SzamfejtesInitializalasaAlkalmazott(JogAzon, null, honap);
                        // The new record replaces the loop variable as the target, so the test
                        // markers restored below land on the recreated row and not on the deleted
                        // one.
                        szamitottSzamfejtes = sal.szDB;
                        sal.UjraInitializalas();
                        sal.Szamol();
                    }

                }

                // az éppen kiszámított szamfejtes kompenzálása
                szamitottSzamfejtes.TesztnelUjraletrehoz = TesztnelUjraletrehoz;
                szamitottSzamfejtes.TesztMegjegyzes = TesztMegjegyzes;
                szamitottSzamfejtes.TesztOK = TesztOK;
                // A null here is stored as 0.
                if (!szamitottSzamfejtes.KulfoldonDolgozikAdokotelesOsszeg.HasValue)
                    szamitottSzamfejtes.KulfoldonDolgozikAdokotelesOsszeg = 0;
            }
            MunkaDB.SaveChanges();
            // StoreWins reloads the SZAMFEJT entities from the database, so in-memory values match
            // what was actually saved.
            MunkaDB.Refresh(RefreshMode.StoreWins, MunkaDB.SZAMFEJT);

            progressBar.BackColor = Color.Green;
        }

        /// <summary>
        /// Returns the fixed company id "0900", used as the VAzon filter by the export, report and
        /// recalculation queries.
        /// </summary>
        private string KivalasztottVallalat
        {
            get 
            {
                return "0900";
            }
        }

        /// <summary>
        /// Without an id, creates a new SZAMFEJT for the given JOGAZON (null becomes 0) and adds it
        /// to the global context unsaved. With an id, looks the record up by SZAMFAZON, and the
        /// result may be null if it is missing. In both cases it is wrapped in a
        /// SzamfejtesAlkalmazott for the given month, with false as the third argument.
        /// </summary>
        private SzamfejtesAlkalmazott SzamfejtesInitializalasaAlkalmazott(int? JogAzon, int? SzamfejtesAzon, short honap)
        {
            SZAMFEJT szf;
            // Ha nincs megadva a szamfejtesazon akkor létrehozzuk a semmiből
            if (SzamfejtesAzon == null)
            {
                szf = new SZAMFEJT() { JOGAZON = JogAzon ?? 0 };
                Adatbazis.DB.DbForintBer.AddToSZAMFEJT(szf);

                return new SzamfejtesAlkalmazott(szf, honap,false);
            }
            else
            {
                szf = Adatbazis.DB.DbForintBer.SZAMFEJT.FirstOrDefault(s => s.SZAMFAZON == (SzamfejtesAzon ?? 0));

                return new SzamfejtesAlkalmazott(szf, honap,false);
            }

        }

        /// <summary>
        /// Visszaállítjuk a szamfejtés számított mezőit hogy nulloját a tesztelendő számfejtésnek
        /// </summary>
        /// <param name="szamfejtes"></param>
        private void SzamfejtesSzamitottMezokInitializal(SZAMFEJT szamfejtes)
        {
            // Nullable benefit and base fields return to null, while the amount fields further
            // down return to 0 and flags to false. Osszehasonlit reports a null against a
            // reference 0 in LightCoral rather than treating it as equal.
            szamfejtes.AllaskeresesiKedvOsszeg = null;
            szamfejtes.FEOR_OK = null;
            szamfejtes.SzakkepzNemIgenyloMunkKedvOsszeg = null;
            szamfejtes.SzocHoAlatt25KedvOsszeg = null;
            szamfejtes.SzocHoFelett55KedvOsszeg = null;
            szamfejtes.TartosAllaskeresoKedvOsszeg = null;
            szamfejtes.Alatt25PalyakezdoKedvOsszeg = null;
            szamfejtes.GyedetKovetoKedvOsszeg = null;
            szamfejtes.SzabadValZonaKedvOsszeg = null;
            szamfejtes.KutatokUtaniKedvOsszeg = null;
            szamfejtes.StartKartyaKedvOsszeg = null;
            szamfejtes.ReszmunkaidosKedvOsszeg = null;
            szamfejtes.RehabilitaciosKartyaKedvOsszeg = null;
            szamfejtes.MegvaltozottMunkakepessegKedvOsszeg = null;
            szamfejtes.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = null;
            szamfejtes.SzochoKedvDatumtol = null;
            szamfejtes.SzochoKedvDatumig = null;
            szamfejtes.SzochoKedv000SzazAlap = null;
            szamfejtes.SzochoKedv125SzazAlap = null;
            szamfejtes.SzochoKedv135SzazAlap = null;
            szamfejtes.SzochoKedv200SzazAlap = null;
            szamfejtes.SzochoKedv100SzazAlap = null;
            szamfejtes.SZJAMerteke = 0;
            szamfejtes.EgyebJuttatasokDijaKifizetendobenMegj = 0;
            szamfejtes.SZJAMunkaltatoBerenKivuli = 0;
            szamfejtes.EHO14MunkaltatoBerenKivuli = 0;


            szamfejtes.SZJAMunkaltatoNemBerenKivuli = 0;
            szamfejtes.EHO27MunkaltatoNemBerenKivuli = 0;
            
            szamfejtes.NugdijJarulekAlapFelszDij = 0;
            szamfejtes.NugdijJarulekOsszegFelszDij = 0;
            szamfejtes.EKHOEGTOsszeg = 0;
            szamfejtes.EKHONyugdijasOssszeg = 0;

            szamfejtes.EKHOSZJAMaganszemelyOszeg = 0;
            szamfejtes.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
            szamfejtes.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
            szamfejtes.EKHOMunkaadoOsszeg = 0;
            szamfejtes.OsztondijasAdomentesOsszeg = 0;
            szamfejtes.KulfoldonDolgozikAdomentesOsszeg = null;
            szamfejtes.SzakkepzesiJarulekOsszeg = null;

            szamfejtes.EltartottKedvIgenybeNemVettErteke = 0;
            szamfejtes.ElozoekbolFelhasnzaltEltartottKedv = 0;
            szamfejtes.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;

            szamfejtes.EHO27SzakmunkasTanuloAlap = 0;
            szamfejtes.EHO27SzakmunkasTanuloOsszeg = 0;

            szamfejtes.SzocHoAdoAlap = 0;
            szamfejtes.SzocHoAdoBruttoAlap = 0;

            szamfejtes.SZJALenemvonhato = false;
            szamfejtes.SZJALenemvonhatoOsszeg = 0;

            szamfejtes.MashonnanHozott14SzEHOOsszeg = 0;

            szamfejtes.EgyebLeszeMasJovedelmeKerdes = false;
            szamfejtes.NemOsszevonandoAdoalap = 0;
            szamfejtes.NemOsszevonandoSZJA_ = 0;
            szamfejtes.NemOsszevonandoOsztalekElolegOsszeg = 0;
            szamfejtes.NemOsszevonandoOsztalekElolegSZJA = 0;
            szamfejtes.NemOsszevonandoOsztalekOsszeg = 0;
            szamfejtes.NemOsszevonandoOsztalekSZJA = 0;

            szamfejtes.TeljesitmenyBer = 0;

            szamfejtes.FizTavolletNapokSzama = 0;
            szamfejtes.FizTavolletOrakSzama = 0;
            szamfejtes.FizTavolletBere = 0;
            szamfejtes.BetegSzabEllatasDija = 0;
            szamfejtes.LedolgozottNapokSzama = 0;
            szamfejtes.LedolgozottOrakSzama = 0;
            szamfejtes.NemRendszeresJovedelemDija = 0;
            szamfejtes.NemRendszeresJovedelemDijaNyugdijJarKoteles = 0;
            szamfejtes.NemRendszeresJovedelemDijaEgBiztJarKoteles = 0;
            szamfejtes.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = 0;
            szamfejtes.OsztondijasAdomentesOsszeg = 0;
            szamfejtes.AltalanyAdoKoltseghanyad = 0;

            szamfejtes.EHO27SzakmunkasTanuloOsszeg = 0;
            szamfejtes.EHO27SzakmunkasTanuloAlap = 0;

            szamfejtes.KorkedvezmenyBiztositasiJarulekAlap = null;
            szamfejtes.KorkedvezmenyBiztositasiJarulekOsszeg = null;
        }

        /// <summary>
        /// Deserializes a nyomtatvanyok document; without an explicit encoding the StreamReader
        /// detects the encoding from a byte-order mark and falls back to UTF-8.
        /// </summary>
        public nyomtatvanyok XMLBetolt(string FileNev, System.Text.Encoding encoding = null)
        {
            XmlSerializer xmls = new XmlSerializer(typeof(nyomtatvanyok));
            StreamReader Reader; 

            if (encoding != null)
                Reader = new StreamReader(FileNev, encoding);
            else
                Reader = new StreamReader(FileNev);

            nyomtatvanyok nyomtatvanyLista = (nyomtatvanyok)xmls.Deserialize(Reader);

            return nyomtatvanyLista;

        }

        /// <summary>
        /// Runs the 08 XML comparison. The reference file is read as windows-1250 and the test file
        /// with the default encoding. Forms are paired by nyomtatvanyinformacio.megjegyzes, taking
        /// the first test form with the same text. A count mismatch and each missing test form are
        /// written as plain messages, which appear above the difference tables because those are
        /// rendered only in XMLRiportStop.
        /// </summary>
        private void XMLbutton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            nyomtatvanyok ReferenciaNyomtatvanyok, TesztNyomtatvanyok;

            ReferenciaNyomtatvanyok = XMLBetolt(RefXMLTextBox.Text, System.Text.Encoding.GetEncoding("windows-1250"));
            TesztNyomtatvanyok = XMLBetolt(TesztXMLTextBox.Text);

            HtmlTable tablazat, ignoreTablazat;
            StreamWriter riportFile;
            XMLRiportStart(RiportFile08TextBox.Text, ref htmlWriter, out tablazat, out ignoreTablazat, out riportFile);

            XMLRiportUzenet("08-as Teszt riport", htmlWriter,true);
            if (TesztNyomtatvanyok.nyomtatvany.Count() != ReferenciaNyomtatvanyok.nyomtatvany.Count())
            {
                XMLRiportUzenet("Nem egyezik a két XML nyomtatványainak száma T/R:" + TesztNyomtatvanyok.nyomtatvany.Count().ToString() + "/" + ReferenciaNyomtatvanyok.nyomtatvany.Count().ToString(), htmlWriter,true);
            }

            
            // Only reference forms drive the loop, so extra test forms with no reference
            // counterpart are not reported individually, only through the count message.
            foreach (nyomtatvany nyom in ReferenciaNyomtatvanyok.nyomtatvany)
            {
                nyomtatvany tesztNyom = TesztNyomtatvanyok.nyomtatvany.FirstOrDefault(ny => ny.nyomtatvanyinformacio.megjegyzes == nyom.nyomtatvanyinformacio.megjegyzes);
                if (tesztNyom == null)
                {
                    XMLRiportUzenet("Hiányzó tesztnyomtatvány:" + nyom.nyomtatvanyinformacio.megjegyzes, htmlWriter);
                    continue;
                }
                HasonlitNyomtatvany(tesztNyom, nyom, tablazat, ignoreTablazat);
                
            }
            XMLRiportStop(htmlWriter, tablazat, ignoreTablazat, riportFile);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the 08 report file (overwrite, UTF-16), writes the HTML header, and creates the
        /// main and ignore tables with the same eleven-column header row: beige on the main table,
        /// gray on the ignore table.
        /// </summary>
        private void XMLRiportStart(string fileNev, ref HtmlTextWriter htmlWriter, out HtmlTable tablazat, out HtmlTable ignoreTablazat, out StreamWriter riportFile)
        {
            riportFile = new StreamWriter(RiportFile08TextBox.Text, false, System.Text.Encoding.Unicode);
            htmlWriter = new HtmlTextWriter(riportFile);
            HTMLHeader(htmlWriter);

            tablazat = new HtmlTable();
            ignoreTablazat = new HtmlTable();
            tablazat.CellPadding = ignoreTablazat.CellPadding = 2;
            tablazat.CellSpacing = ignoreTablazat.CellSpacing = 0;
            tablazat.Border = ignoreTablazat.Border = 1;
            tablazat.BorderColor = ignoreTablazat.BorderColor = "#cccccc";

            HtmlTableRow sor = new HtmlTableRow();
            sor.BgColor = ColorTranslator.ToHtml(Color.Beige);
            HtmlUjMezo("EAzon", sor);
            HtmlUjMezo("Teszt mező érték", sor);
            HtmlUjMezo("Referencia mező érték", sor);
            HtmlUjMezo("Nyomtatvány név", sor);
            HtmlUjMezo("Lap", sor);
            HtmlUjMezo("Sor", sor);
            HtmlUjMezo("Oszlop", sor);
            HtmlUjMezo("eljárás név", sor);
            HtmlUjMezo("Adóazon", sor);
            HtmlUjMezo("Kód", sor);
            HtmlUjMezo("Név, hó", sor);
            tablazat.Controls.Add(sor);

            sor = new HtmlTableRow();
            sor.BgColor = ColorTranslator.ToHtml(Color.Gray);
            HtmlUjMezo("EAzon", sor);
            HtmlUjMezo("Teszt mező érték", sor);
            HtmlUjMezo("Referencia mező érték", sor);
            HtmlUjMezo("Nyomtatvány név", sor);
            HtmlUjMezo("Lap", sor);
            HtmlUjMezo("Sor", sor);
            HtmlUjMezo("Oszlop", sor);
            HtmlUjMezo("eljárás név", sor);
            HtmlUjMezo("Adóazon", sor);
            HtmlUjMezo("Kód", sor);
            HtmlUjMezo("Név, hó", sor);
            ignoreTablazat.Controls.Add(sor);

        }

        /// <summary>
        /// Renders the main table, then the ignore table under its own caption, closes the body and
        /// closes the file, which also flushes the HTML writer.
        /// </summary>
        private void XMLRiportStop(HtmlTextWriter htmlWriter, HtmlTable tablazat, HtmlTable ignoreTablazat, StreamWriter riportFile)
        {

            tablazat.RenderControl(htmlWriter);

            htmlWriter.WriteBreak();
            htmlWriter.Write("Az összehasonlításból kihagyott mezők");

            ignoreTablazat.RenderControl(htmlWriter);

            HtmlEnd(htmlWriter);
            riportFile.Close();

        }

        /// <summary>
        /// Writes the message as raw text, followed by a line break unless kellBR is false.
        /// </summary>
        private void XMLRiportUzenet(string uzenet, HtmlTextWriter htmlWriter, bool kellBR = true)
        {
            htmlWriter.Write(uzenet);
            if (kellBR)
            {
                htmlWriter.WriteBreak();
            }
        }

        /// <summary>
        /// Reports three kinds of difference: a reference field missing from the test form, a field
        /// present in both whose Value strings differ, and a test field whose eazon is absent from
        /// the reference. Values are compared as exact strings, so "1.0" and "1" count as different
        /// here, and the numeric tolerance is applied only for colouring.
        /// </summary>
        private void HasonlitNyomtatvany(nyomtatvany tesztNyomtatvany, nyomtatvany refNyomtatvany, HtmlTable tablazat, HtmlTable ignoreTablazat)
        {
            foreach (mezo refMezo in refNyomtatvany.mezok)
            {
                mezo tesztMezo = tesztNyomtatvany.mezok.FirstOrDefault(m => m.eazon == refMezo.eazon);

                if (tesztMezo == null)
                {
                    XMLRiportHibasMezo(null, refMezo, tablazat, ignoreTablazat, tesztNyomtatvany.nyomtatvanyinformacio);
                    continue;
                }
                if (tesztMezo.Value != refMezo.Value)
                {
                    XMLRiportHibasMezo(tesztMezo, refMezo, tablazat, ignoreTablazat,tesztNyomtatvany.nyomtatvanyinformacio);
                }

            }

            List<string> refMezok = refNyomtatvany.mezok.Select(m=>m.eazon).ToList();
            // Except works by object equality; since tesztMezok holds the same objects, what
            // remains are the test fields with no reference eazon, with duplicates removed.
            IEnumerable<mezo> tesztMezok = tesztNyomtatvany.mezok.Where(m => refMezok.Contains(m.eazon));
             
            var nemletezoTesztMezok = tesztNyomtatvany.mezok.Except(tesztMezok);
            foreach (mezo tesztMezo in nemletezoTesztMezok)
            {
                XMLRiportHibasMezo(tesztMezo, null, tablazat, ignoreTablazat, tesztNyomtatvany.nyomtatvanyinformacio);
            }
        }

        /// <summary>
        /// Builds one difference row and sends it to the main or ignore table. The first cell holds
        /// the eazon: LightYellow when both values parse as decimals within 0.15, Red for larger or
        /// non-numeric differences, and uncoloured when one side is missing. The form layout row is
        /// then looked up in the global context, so after SzamfejtButton_Click this lookup queries
        /// MunkaDB.
        /// </summary>
        private void XMLRiportHibasMezo(mezo tesztMezo, mezo refMezo, HtmlTable tablazat, HtmlTable ignoreTablazat, nyomtatvanyinformacio nyominfo)
        {

            var kereses = new { EAzon = (refMezo == null ? tesztMezo.eazon : refMezo.eazon), nyominfo = nyominfo };

            HtmlTableRow sor = new HtmlTableRow();
            sor.BgColor = ColorTranslator.ToHtml(Color.Beige);

            // A referencia adatbázis mezőjének eazonja
            if (tesztMezo != null && refMezo != null)
            {
                decimal tesztErtek, refErtek;
                if (decimal.TryParse(tesztMezo.Value, out tesztErtek) && decimal.TryParse(refMezo.Value, out refErtek))
                {
                    // Ha ennyire pici a különbség a hibás és a referencia érték között akkor csak besárgítjuk a sort
                    if (Math.Abs(tesztErtek - refErtek) < 0.15m)
                    {
                        HtmlUjMezo(kereses.EAzon, sor, Color.LightYellow);
                    }
                    else
                    {
                        HtmlUjMezo(kereses.EAzon, sor, Color.Red);
                    }
                }
                else
                {
                    HtmlUjMezo(kereses.EAzon, sor, Color.Red);
                }
            }
            else
            {
                HtmlUjMezo(kereses.EAzon, sor);
            }

            HtmlUjMezo(tesztMezo == null ? "hiányzik" : tesztMezo.Value, sor);
            HtmlUjMezo(refMezo == null ? "hiányzik" : refMezo.Value, sor);


                Nyomtatvany nyom = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(i => i.EAzon == kereses.EAzon && i.Nyomtatvany1 == kereses.nyominfo.nyomtatvanyazonosito);
                if (nyom == null)
                {
                    // If the exact eazon is not found, characters 2 to 5 are replaced by "XXXX"
                    // and the lookup is retried; "ab1234cd" becomes "abXXXXcd". The eazon needs at
                    // least six characters, otherwise Substring throws. A hit through this
                    // fallback turns the whole row yellow.
                    kereses = new { EAzon = kereses.EAzon.Substring(0, 2)+"XXXX"+kereses.EAzon.Substring(6), nyominfo = nyominfo };
                    nyom = Adatbazis.DB.DbForintBer.Nyomtatvany.FirstOrDefault(i => i.EAzon == kereses.EAzon && i.Nyomtatvany1 == kereses.nyominfo.nyomtatvanyazonosito);
                    if (nyom != null)
                    {
                        sor.BgColor = ColorTranslator.ToHtml(Color.Yellow);
                    }
                }
                // When a layout row is found, its Adoazon decides routing: listed values go to the
                // ignore table. When none is found, the row keeps only three cells and always goes
                // to the main table.
                if (nyom != null)
                {
                    HtmlUjMezo(nyom.Nyomtatvany1, sor);
                    HtmlUjMezo(nyom.Lap, sor);
                    HtmlUjMezo(nyom.Sor.ToString(), sor);
                    HtmlUjMezo(nyom.Oszlop.ToString(), sor);
                    HtmlUjMezo(nyom.AkcioAzon, sor);
                    HtmlUjMezo(nyom.Adoazon, sor);
                    HtmlUjMezo(nyom.Kod, sor);
                    HtmlUjMezo(kereses.nyominfo.megjegyzes, sor);

                    if (IgnoreLista.Contains(nyom.Adoazon))
                    {
                        ignoreTablazat.Controls.Add(sor);
                        return;
                    }

                    tablazat.Controls.Add(sor);

                    return;
                }
            
            tablazat.Controls.Add(sor);
        }

        /// <summary>
        /// Appends one text cell to the row; the background is set only when a colour is given.
        /// </summary>
        private void HtmlUjMezo(string szoveg, HtmlTableRow sor, Color? hatterSzin = null)
        {
            HtmlTableCell cell = new HtmlTableCell();
            if (hatterSzin != null)
            {
                cell.BgColor = ColorTranslator.ToHtml((Color)hatterSzin);
            }
            cell.InnerText = szoveg;

            sor.Controls.Add(cell);
        }

        /// <summary>
        /// Same path resolution as RiportLink_Click, applied to the 08 report path.
        /// </summary>
        private void RiportLink08_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string exeUtvonal = PathEx.GetDirectoryNameEx(Application.ExecutablePath);
            string riportFileElerut = Path.Combine(exeUtvonal, RiportFile08TextBox.Text);
            Process.Start("file:///" + riportFileElerut);
        }

        /// <summary>
        /// Copies company "0998" from a backup database file into the global context: first its
        /// VALLAL row, then its NAPTAR row, then every SZEMELY with their JOGVISZONY rows. The
        /// copies keep "0998" as their target company id. Each helper saves on its own, so a
        /// failure part way through leaves the earlier copies stored.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            IQueryable<SZEMELY> szemelyek;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            AdatbazisMegnyitasa(ref BackupDB, @"d:\Projects\Ber2014\Ber\Databases\BackUp.sdf");

            string VAzon="0998";

            forrasDB = BackupDB;
            celDB = Adatbazis.DB.DbForintBer;

            
            VAllalatMasolasa(forrasDB.VALLAL.FirstOrDefault(v => v.VAzon == VAzon),"0998");
            NaptarMasolasa(forrasDB.NAPTAR.FirstOrDefault(v => v.VAzon == VAzon),"0998");

            szemelyek = forrasDB.SZEMELY.Where(sz => sz.VAzon == VAzon);

            foreach (SZEMELY szemely in szemelyek)
            {
                SzemelyTeljesMasolasa(szemely,"0998");
            }
            
            Cursor = Cursors.Default;
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves every record of the query from forrasDB into celDB under its own entity set name,
        /// then saves once; it returns true when it completes, and failures surface as exceptions.
        /// </summary>
        private bool EgyszeruTablaMasolasa(IQueryable tabla)
        {
            foreach (object rekord in tabla)
            {
                string setNev = ((EntityObject)rekord).EntityKey.EntitySetName;

                forrasDB.Detach(rekord);
                celDB.AddObject(setNev, rekord);
            }
            celDB.SaveChanges();
            return true;
        }

        /// <summary>
        /// The record is detached from the source before its VAzon is changed, so the change and
        /// the insert belong only to the target context.
        /// </summary>
        private bool VAllalatMasolasa(VALLAL vallalat, string CelVAzon)
        {
            forrasDB.Detach(vallalat);
            vallalat.VAzon = CelVAzon;

            celDB.AddToVALLAL(vallalat);
            celDB.SaveChanges();
            return true;
        }

        private bool NaptarMasolasa(NAPTAR naptar, string CelVAzon)
        {
            forrasDB.Detach(naptar);
            naptar.VAzon = CelVAzon;

            celDB.AddToNAPTAR(naptar);
            celDB.SaveChanges();
            return true;
        }

        private void SorMasolasa(EntityObject sor)
        {
            forrasDB.Detach(sor);
            celDB.AddObject(sor.EntityKey.EntitySetName, sor);
        }

        /// <summary>
        /// The JOGVISZONY rows are read into a list before SorMasolasa detaches the person, so the
        /// loop does not rely on navigation from a detached entity. Only the person gets the target
        /// VAzon, and one SaveChanges stores the person and all their JOGVISZONY rows together.
        /// </summary>
        private bool SzemelyTeljesMasolasa(SZEMELY szemely, string CelVAzon)
        {
            List<JOGVISZONY> jogviszonyok = szemely.JOGVISZONY.ToList();

            szemely.VAzon = CelVAzon;
            SorMasolasa(szemely);

            foreach (JOGVISZONY item in jogviszonyok)
            {
                SorMasolasa(item);
            }

            celDB.SaveChanges();

            return true;
        }

        /// <summary>
        /// Fills the Adoazon values routed to the ignore table: the 0101 to 0202 tax id pairs, then
        /// the same seven name patterns for each suffix 04 to 13, then six short codes. Lookup is a
        /// plain list Contains, and adding an entry only moves matching rows from the main table to
        /// the ignore table.
        /// </summary>
        private void IgnoreListaFeltoltese()
        {
            IgnoreLista = new List<string>();

            IgnoreLista.Add("adoszam_0101");
            IgnoreLista.Add("adoazonosito_jel_0101");
            IgnoreLista.Add("adoszam_0102");
            IgnoreLista.Add("adoazonosito_jel_0102");
            IgnoreLista.Add("adoszam_0201");
            IgnoreLista.Add("adoazonosito_jel_0201");
            IgnoreLista.Add("adoszam_0202");
            IgnoreLista.Add("adoazonosito_jel_0202");

            //04-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_04");
            IgnoreLista.Add("adozo_adoazonosito_jel_04");
            IgnoreLista.Add("adoazonosito_jel_04");
            IgnoreLista.Add("adoszam_04");

            IgnoreLista.Add("csaladi_titulus_04");
            IgnoreLista.Add("csaladi_vnev_04");
            IgnoreLista.Add("csaladi_knev_04");


            //05-ös belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_05");
            IgnoreLista.Add("adozo_adoazonosito_jel_05");
            IgnoreLista.Add("adoazonosito_jel_05");
            IgnoreLista.Add("adoszam_05");

            IgnoreLista.Add("csaladi_titulus_05");
            IgnoreLista.Add("csaladi_vnev_05");
            IgnoreLista.Add("csaladi_knev_05");

            //06-os belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_06");
            IgnoreLista.Add("adozo_adoazonosito_jel_06");
            IgnoreLista.Add("adoazonosito_jel_06");
            IgnoreLista.Add("adoszam_06");

            IgnoreLista.Add("csaladi_titulus_06");
            IgnoreLista.Add("csaladi_vnev_06");
            IgnoreLista.Add("csaladi_knev_06");

            //07-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_07");
            IgnoreLista.Add("adozo_adoazonosito_jel_07");
            IgnoreLista.Add("adoazonosito_jel_07");
            IgnoreLista.Add("adoszam_07");

            IgnoreLista.Add("csaladi_titulus_07");
            IgnoreLista.Add("csaladi_vnev_07");
            IgnoreLista.Add("csaladi_knev_07");

            //08-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_08");
            IgnoreLista.Add("adozo_adoazonosito_jel_08");
            IgnoreLista.Add("adoazonosito_jel_08");
            IgnoreLista.Add("adoszam_08");

            IgnoreLista.Add("csaladi_titulus_08");
            IgnoreLista.Add("csaladi_vnev_08");
            IgnoreLista.Add("csaladi_knev_08");


            //09-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_09");
            IgnoreLista.Add("adozo_adoazonosito_jel_09");
            IgnoreLista.Add("adoazonosito_jel_09");
            IgnoreLista.Add("adoszam_09");

            IgnoreLista.Add("csaladi_titulus_09");
            IgnoreLista.Add("csaladi_vnev_09");
            IgnoreLista.Add("csaladi_knev_09");

            //10-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_10");
            IgnoreLista.Add("adozo_adoazonosito_jel_10");
            IgnoreLista.Add("adoazonosito_jel_10");
            IgnoreLista.Add("adoszam_10");

            IgnoreLista.Add("csaladi_titulus_10");
            IgnoreLista.Add("csaladi_vnev_10");
            IgnoreLista.Add("csaladi_knev_10");

            //11-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_11");
            IgnoreLista.Add("adozo_adoazonosito_jel_11");
            IgnoreLista.Add("adoazonosito_jel_11");
            IgnoreLista.Add("adoszam_11");

            IgnoreLista.Add("csaladi_titulus_11");
            IgnoreLista.Add("csaladi_vnev_11");
            IgnoreLista.Add("csaladi_knev_11");

            //12-es belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_12");
            IgnoreLista.Add("adozo_adoazonosito_jel_12");
            IgnoreLista.Add("adoazonosito_jel_12");
            IgnoreLista.Add("adoszam_12");

            IgnoreLista.Add("csaladi_titulus_12");
            IgnoreLista.Add("csaladi_vnev_12");
            IgnoreLista.Add("csaladi_knev_12");

            //13-as belső ellenőrzéshez
            IgnoreLista.Add("adozo_adoszam_13");
            IgnoreLista.Add("adozo_adoazonosito_jel_13");
            IgnoreLista.Add("adoazonosito_jel_13");
            IgnoreLista.Add("adoszam_13");

            IgnoreLista.Add("csaladi_titulus_13");
            IgnoreLista.Add("csaladi_vnev_13");
            IgnoreLista.Add("csaladi_knev_13");

            IgnoreLista.Add("A30");
            IgnoreLista.Add("C31");
            IgnoreLista.Add("C33");
            IgnoreLista.Add("C34");
            IgnoreLista.Add("C42");
            IgnoreLista.Add("C32");
        }

    }
}
