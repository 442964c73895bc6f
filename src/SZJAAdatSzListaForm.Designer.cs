namespace Ber
{
    public partial class SZJAAdatSzListaForm
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button megseButton;
        private System.Windows.Forms.Label labelFH90;
        private System.Windows.Forms.Button modositButton;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.megseButton = new System.Windows.Forms.Button();
            this.labelFH90 = new System.Windows.Forms.Label();
            this.modositButton = new System.Windows.Forms.Button();
            this.GridView = new CustomControls.SZJAAdatSzolgaltatasGrid(this.components);
            this.MindTorolButton = new System.Windows.Forms.Button();
            this.AtvetelButton = new System.Windows.Forms.Button();
            this.UtolagosAdatGeneralasButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // megseButton
            // 
            this.megseButton.BackColor = System.Drawing.Color.Transparent;
            this.megseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.megseButton.Location = new System.Drawing.Point(862, 625);
            this.megseButton.Name = "megseButton";
            this.megseButton.Size = new System.Drawing.Size(129, 27);
            this.megseButton.TabIndex = 2;
            this.megseButton.TabStop = false;
            this.megseButton.Text = "Bezár (Esc)";
            this.megseButton.UseVisualStyleBackColor = false;
            this.megseButton.Click += new System.EventHandler(this.megseButton_Click);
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
            this.labelFH90.Text = "SZJA adatszolgáltatás - Adatbevitel";
            this.labelFH90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // modositButton
            // 
            this.modositButton.BackColor = System.Drawing.Color.Transparent;
            this.modositButton.Location = new System.Drawing.Point(718, 625);
            this.modositButton.Name = "modositButton";
            this.modositButton.Size = new System.Drawing.Size(129, 27);
            this.modositButton.TabIndex = 3;
            this.modositButton.TabStop = false;
            this.modositButton.Text = "Módosítás (M)";
            this.modositButton.UseVisualStyleBackColor = false;
            this.modositButton.Click += new System.EventHandler(this.modositButton_Click);
            // 
            // GridView
            // 
            this.GridView.AtugorjaNemolvashatoCellakat = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ComboBoxLenyilik = false;
            this.GridView.CsakSzamTipusuMezok = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.DynamicBackGround = true;
            this.GridView.errorProvider = null;
            this.GridView.KeresesEngedelyezett = true;
            this.GridView.Kivalasztas = false;
            this.GridView.Location = new System.Drawing.Point(12, 30);
            this.GridView.Name = "GridView";
            this.GridView.NemKellCombotNyitniLegkozelebb = false;
            this.GridView.Size = new System.Drawing.Size(979, 589);
            this.GridView.TabIndex = 1;
            this.GridView.UresCellabolEnterreKovetkezoCella = false;
            // 
            // MindTorolButton
            // 
            this.MindTorolButton.BackColor = System.Drawing.Color.Transparent;
            this.MindTorolButton.Location = new System.Drawing.Point(509, 625);
            this.MindTorolButton.Name = "MindTorolButton";
            this.MindTorolButton.Size = new System.Drawing.Size(172, 27);
            this.MindTorolButton.TabIndex = 4;
            this.MindTorolButton.Text = "Mindent töröl (Ctrl-T)";
            this.MindTorolButton.UseVisualStyleBackColor = false;
            this.MindTorolButton.Click += new System.EventHandler(this.MindTorolButton_Click);
            // 
            // AtvetelButton
            // 
            this.AtvetelButton.BackColor = System.Drawing.Color.Transparent;
            this.AtvetelButton.Location = new System.Drawing.Point(12, 625);
            this.AtvetelButton.Name = "AtvetelButton";
            this.AtvetelButton.Size = new System.Drawing.Size(201, 27);
            this.AtvetelButton.TabIndex = 5;
            this.AtvetelButton.TabStop = false;
            this.AtvetelButton.Text = "Új adatok átvétele (T)";
            this.AtvetelButton.UseVisualStyleBackColor = false;
            this.AtvetelButton.Click += new System.EventHandler(this.AtvetelButton_Click);
            // 
            // UtolagosAdatGeneralasButton
            // 
            this.UtolagosAdatGeneralasButton.Location = new System.Drawing.Point(219, 625);
            this.UtolagosAdatGeneralasButton.Name = "UtolagosAdatGeneralasButton";
            this.UtolagosAdatGeneralasButton.Size = new System.Drawing.Size(215, 27);
            this.UtolagosAdatGeneralasButton.TabIndex = 6;
            this.UtolagosAdatGeneralasButton.TabStop = false;
            this.UtolagosAdatGeneralasButton.Text = "Átvétel M29-hez (Ctrl-N)";
            this.UtolagosAdatGeneralasButton.UseVisualStyleBackColor = true;
            this.UtolagosAdatGeneralasButton.Click += new System.EventHandler(this.UtolagosAdatGeneralasButton_Click);
            // 
            // SZJAAdatSzListaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 663);
            this.Controls.Add(this.UtolagosAdatGeneralasButton);
            this.Controls.Add(this.AtvetelButton);
            this.Controls.Add(this.MindTorolButton);
            this.Controls.Add(this.GridView);
            this.Controls.Add(this.labelFH90);
            this.Controls.Add(this.megseButton);
            this.Controls.Add(this.modositButton);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "SZJAAdatSzListaForm";
            this.Text = "SzamfejtettVallalkozokForm";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.SZJAAdatSzListaForm_MegjelentEvent);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button MindTorolButton;
        private System.Windows.Forms.Button AtvetelButton;
        private System.Windows.Forms.Button UtolagosAdatGeneralasButton;
    }
}
