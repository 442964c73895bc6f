namespace Ber
{
    partial class MegrendelesForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MegrendelesForm));
            this.labelFH56 = new System.Windows.Forms.Label();
            this.groupBoxControl1 = new GroupBoxControl();
            this.ElectraV1CBox = new System.Windows.Forms.CheckBox();
            this.ElectraV1Label = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LokalisRadioButton = new System.Windows.Forms.RadioButton();
            this.SzerverRadioButton = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UjButton = new System.Windows.Forms.RadioButton();
            this.UjPCRadioButton = new System.Windows.Forms.RadioButton();
            this.bezarButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EgycegRadioButton = new System.Windows.Forms.RadioButton();
            this.TobbcegRadioButton = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DBInfolabel = new System.Windows.Forms.Label();
            this.LevelezoButton = new System.Windows.Forms.Button();
            this.VagolapButton = new System.Windows.Forms.Button();
            this.DBlabel = new System.Windows.Forms.Label();
            this.CegekLabel = new System.Windows.Forms.Label();
            this.RegKodTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AdoszamTextBox = new System.Windows.Forms.MaskedTextBox();
            this.TelefonTextBox = new System.Windows.Forms.MaskedTextBox();
            this.MegjegyzesTextBox = new System.Windows.Forms.TextBox();
            this.PostTextBox = new System.Windows.Forms.TextBox();
            this.SzamlCimTextBox = new System.Windows.Forms.TextBox();
            this.EMailTextBox = new System.Windows.Forms.TextBox();
            this.CegNevTextBox = new System.Windows.Forms.TextBox();
            this.UtoNevTextBox = new System.Windows.Forms.TextBox();
            this.VezNevTextBox = new System.Windows.Forms.TextBox();
            this.MegjegyLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PostaCimLabel = new System.Windows.Forms.Label();
            this.SzamCimLabel = new System.Windows.Forms.Label();
            this.EMailLabel = new System.Windows.Forms.Label();
            this.TelefonLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.UtonevLabel = new System.Windows.Forms.Label();
            this.VezNevlabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            this.groupBoxControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.labelFH56.Text = "Megrendelés/Regisztráció";
            this.labelFH56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControl1
            // 
            this.groupBoxControl1.BorderColor = System.Drawing.Color.Gray;
            this.groupBoxControl1.Controls.Add(this.ElectraV1CBox);
            this.groupBoxControl1.Controls.Add(this.ElectraV1Label);
            this.groupBoxControl1.Controls.Add(this.panel3);
            this.groupBoxControl1.Controls.Add(this.panel2);
            this.groupBoxControl1.Controls.Add(this.bezarButton);
            this.groupBoxControl1.Controls.Add(this.panel1);
            this.groupBoxControl1.Controls.Add(this.label15);
            this.groupBoxControl1.Controls.Add(this.label14);
            this.groupBoxControl1.Controls.Add(this.DBInfolabel);
            this.groupBoxControl1.Controls.Add(this.LevelezoButton);
            this.groupBoxControl1.Controls.Add(this.VagolapButton);
            this.groupBoxControl1.Controls.Add(this.DBlabel);
            this.groupBoxControl1.Controls.Add(this.CegekLabel);
            this.groupBoxControl1.Controls.Add(this.RegKodTextBox);
            this.groupBoxControl1.Controls.Add(this.label1);
            this.groupBoxControl1.Controls.Add(this.AdoszamTextBox);
            this.groupBoxControl1.Controls.Add(this.TelefonTextBox);
            this.groupBoxControl1.Controls.Add(this.MegjegyzesTextBox);
            this.groupBoxControl1.Controls.Add(this.PostTextBox);
            this.groupBoxControl1.Controls.Add(this.SzamlCimTextBox);
            this.groupBoxControl1.Controls.Add(this.EMailTextBox);
            this.groupBoxControl1.Controls.Add(this.CegNevTextBox);
            this.groupBoxControl1.Controls.Add(this.UtoNevTextBox);
            this.groupBoxControl1.Controls.Add(this.VezNevTextBox);
            this.groupBoxControl1.Controls.Add(this.MegjegyLabel);
            this.groupBoxControl1.Controls.Add(this.label10);
            this.groupBoxControl1.Controls.Add(this.PostaCimLabel);
            this.groupBoxControl1.Controls.Add(this.SzamCimLabel);
            this.groupBoxControl1.Controls.Add(this.EMailLabel);
            this.groupBoxControl1.Controls.Add(this.TelefonLabel);
            this.groupBoxControl1.Controls.Add(this.label5);
            this.groupBoxControl1.Controls.Add(this.UtonevLabel);
            this.groupBoxControl1.Controls.Add(this.VezNevlabel);
            this.groupBoxControl1.GradientEndColor = System.Drawing.SystemColors.Control;
            this.groupBoxControl1.GradientStartColor = System.Drawing.Color.White;
            this.groupBoxControl1.HeaderBoxFill = false;
            this.groupBoxControl1.HeaderColor = System.Drawing.Color.LightCoral;
            this.groupBoxControl1.HeaderFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxControl1.HeaderMargin = new System.Drawing.Size(0, 0);
            this.groupBoxControl1.HeaderPosition = GroupBoxControl.HeaderPositioning.Left;
            this.groupBoxControl1.HeaderText = "";
            this.groupBoxControl1.Image = null;
            this.groupBoxControl1.ImageLocation = new System.Drawing.Point(4, 4);
            this.groupBoxControl1.IsInfoBox = false;
            this.groupBoxControl1.Location = new System.Drawing.Point(5, 38);
            this.groupBoxControl1.MinimumSize = new System.Drawing.Size(123, 25);
            this.groupBoxControl1.ModernStyle = true;
            this.groupBoxControl1.Name = "groupBoxControl1";
            this.groupBoxControl1.Size = new System.Drawing.Size(802, 607);
            this.groupBoxControl1.TabIndex = 0;
            // 
            // ElectraV1CBox
            // 
            this.ElectraV1CBox.AutoSize = true;
            this.ElectraV1CBox.BackColor = System.Drawing.Color.Transparent;
            this.ElectraV1CBox.Location = new System.Drawing.Point(129, 255);
            this.ElectraV1CBox.Name = "ElectraV1CBox";
            this.ElectraV1CBox.Size = new System.Drawing.Size(15, 14);
            this.ElectraV1CBox.TabIndex = 10;
            this.ElectraV1CBox.UseVisualStyleBackColor = false;
            // 
            // ElectraV1Label
            // 
            this.ElectraV1Label.AutoSize = true;
            this.ElectraV1Label.BackColor = System.Drawing.Color.Transparent;
            this.ElectraV1Label.Location = new System.Drawing.Point(17, 254);
            this.ElectraV1Label.Name = "ElectraV1Label";
            this.ElectraV1Label.Size = new System.Drawing.Size(106, 16);
            this.ElectraV1Label.TabIndex = 64;
            this.ElectraV1Label.Text = "E-banki modul:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.LokalisRadioButton);
            this.panel3.Controls.Add(this.SzerverRadioButton);
            this.panel3.Location = new System.Drawing.Point(130, 381);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(242, 26);
            this.panel3.TabIndex = 12;
            // 
            // LokalisRadioButton
            // 
            this.LokalisRadioButton.AutoSize = true;
            this.LokalisRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.LokalisRadioButton.Location = new System.Drawing.Point(0, 3);
            this.LokalisRadioButton.Name = "LokalisRadioButton";
            this.LokalisRadioButton.Size = new System.Drawing.Size(69, 20);
            this.LokalisRadioButton.TabIndex = 11;
            this.LokalisRadioButton.Text = "Lokális";
            this.LokalisRadioButton.UseVisualStyleBackColor = false;
            // 
            // SzerverRadioButton
            // 
            this.SzerverRadioButton.AutoSize = true;
            this.SzerverRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.SzerverRadioButton.Checked = true;
            this.SzerverRadioButton.Location = new System.Drawing.Point(145, 3);
            this.SzerverRadioButton.Name = "SzerverRadioButton";
            this.SzerverRadioButton.Size = new System.Drawing.Size(90, 20);
            this.SzerverRadioButton.TabIndex = 12;
            this.SzerverRadioButton.TabStop = true;
            this.SzerverRadioButton.Text = "Hálózatos";
            this.SzerverRadioButton.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.UjButton);
            this.panel2.Controls.Add(this.UjPCRadioButton);
            this.panel2.Location = new System.Drawing.Point(130, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(531, 26);
            this.panel2.TabIndex = 0;
            // 
            // UjButton
            // 
            this.UjButton.AutoSize = true;
            this.UjButton.BackColor = System.Drawing.Color.Transparent;
            this.UjButton.Checked = true;
            this.UjButton.Location = new System.Drawing.Point(0, 3);
            this.UjButton.Name = "UjButton";
            this.UjButton.Size = new System.Drawing.Size(126, 20);
            this.UjButton.TabIndex = 0;
            this.UjButton.TabStop = true;
            this.UjButton.Text = "Új megrendelés";
            this.UjButton.UseVisualStyleBackColor = false;
            // 
            // UjPCRadioButton
            // 
            this.UjPCRadioButton.AutoSize = true;
            this.UjPCRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.UjPCRadioButton.Location = new System.Drawing.Point(205, 3);
            this.UjPCRadioButton.Name = "UjPCRadioButton";
            this.UjPCRadioButton.Size = new System.Drawing.Size(300, 20);
            this.UjPCRadioButton.TabIndex = 1;
            this.UjPCRadioButton.Text = "Meglévő megrendelés aktiválása új gépen";
            this.UjPCRadioButton.UseVisualStyleBackColor = false;
            this.UjPCRadioButton.CheckedChanged += new System.EventHandler(this.UjPCradioButton_CheckedChanged);
            // 
            // bezarButton
            // 
            this.bezarButton.BackColor = System.Drawing.Color.Transparent;
            this.bezarButton.Location = new System.Drawing.Point(670, 579);
            this.bezarButton.Name = "bezarButton";
            this.bezarButton.Size = new System.Drawing.Size(129, 25);
            this.bezarButton.TabIndex = 16;
            this.bezarButton.TabStop = false;
            this.bezarButton.Text = "Bezár(Ctrl-Ent)";
            this.bezarButton.UseVisualStyleBackColor = false;
            this.bezarButton.Click += new System.EventHandler(this.bezarButton_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.EgycegRadioButton);
            this.panel1.Controls.Add(this.TobbcegRadioButton);
            this.panel1.Location = new System.Drawing.Point(129, 282);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 26);
            this.panel1.TabIndex = 11;
            // 
            // EgycegRadioButton
            // 
            this.EgycegRadioButton.AutoSize = true;
            this.EgycegRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.EgycegRadioButton.Location = new System.Drawing.Point(0, 3);
            this.EgycegRadioButton.Name = "EgycegRadioButton";
            this.EgycegRadioButton.Size = new System.Drawing.Size(89, 20);
            this.EgycegRadioButton.TabIndex = 0;
            this.EgycegRadioButton.Text = "Egycéges";
            this.EgycegRadioButton.UseVisualStyleBackColor = false;
            // 
            // TobbcegRadioButton
            // 
            this.TobbcegRadioButton.AutoSize = true;
            this.TobbcegRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.TobbcegRadioButton.Checked = true;
            this.TobbcegRadioButton.Location = new System.Drawing.Point(129, 3);
            this.TobbcegRadioButton.Name = "TobbcegRadioButton";
            this.TobbcegRadioButton.Size = new System.Drawing.Size(98, 20);
            this.TobbcegRadioButton.TabIndex = 1;
            this.TobbcegRadioButton.TabStop = true;
            this.TobbcegRadioButton.Text = "Többcéges";
            this.TobbcegRadioButton.UseVisualStyleBackColor = false;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label15.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label15.Location = new System.Drawing.Point(195, 532);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(570, 62);
            this.label15.TabIndex = 63;
            this.label15.Text = "* Ha ön kézzel szeretné elküldeni a regisztrációs levelet vagy nincs beállítva elsődleges levelező program, erre a gombra kattintva a levél szükséges tartalma a vágólapra kerül.";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.label14.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.label14.Location = new System.Drawing.Point(195, 491);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(570, 35);
            this.label14.TabIndex = 62;
            this.label14.Text = "* A program megpróbálja megnyitni a beállított levelezőprogramját és előkészít egy levelet amit önnek csak el kell küldeni.";
            // 
            // DBInfolabel
            // 
            this.DBInfolabel.BackColor = System.Drawing.Color.Transparent;
            this.DBInfolabel.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DBInfolabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
            this.DBInfolabel.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
            this.DBInfolabel.Location = new System.Drawing.Point(20, 311);
            this.DBInfolabel.Name = "DBInfolabel";
            this.DBInfolabel.Size = new System.Drawing.Size(745, 68);
            this.DBInfolabel.TabIndex = 61;
            this.DBInfolabel.Text = resources.GetString("DBInfolabel.Text");
            // 
            // LevelezoButton
            // 
            this.LevelezoButton.BackColor = System.Drawing.Color.Transparent;
            this.LevelezoButton.Location = new System.Drawing.Point(16, 491);
            this.LevelezoButton.Name = "LevelezoButton";
            this.LevelezoButton.Size = new System.Drawing.Size(166, 25);
            this.LevelezoButton.TabIndex = 14;
            this.LevelezoButton.Text = "Levelező megnyitása";
            this.LevelezoButton.UseVisualStyleBackColor = false;
            this.LevelezoButton.Click += new System.EventHandler(this.LevelezoButton_Click);
            // 
            // VagolapButton
            // 
            this.VagolapButton.BackColor = System.Drawing.Color.Transparent;
            this.VagolapButton.Location = new System.Drawing.Point(16, 532);
            this.VagolapButton.Name = "VagolapButton";
            this.VagolapButton.Size = new System.Drawing.Size(166, 25);
            this.VagolapButton.TabIndex = 15;
            this.VagolapButton.Text = "Vágólapra másolás";
            this.VagolapButton.UseVisualStyleBackColor = false;
            this.VagolapButton.Click += new System.EventHandler(this.VagolapButton_Click);
            // 
            // DBlabel
            // 
            this.DBlabel.AutoSize = true;
            this.DBlabel.BackColor = System.Drawing.Color.Transparent;
            this.DBlabel.Location = new System.Drawing.Point(45, 386);
            this.DBlabel.Name = "DBlabel";
            this.DBlabel.Size = new System.Drawing.Size(78, 16);
            this.DBlabel.TabIndex = 17;
            this.DBlabel.Text = "Adatbázis:";
            // 
            // CegekLabel
            // 
            this.CegekLabel.AutoSize = true;
            this.CegekLabel.BackColor = System.Drawing.Color.Transparent;
            this.CegekLabel.Location = new System.Drawing.Point(23, 286);
            this.CegekLabel.Name = "CegekLabel";
            this.CegekLabel.Size = new System.Drawing.Size(100, 16);
            this.CegekLabel.TabIndex = 15;
            this.CegekLabel.Text = "Cégek száma:";
            // 
            // RegKodTextBox
            // 
            this.RegKodTextBox.Location = new System.Drawing.Point(16, 428);
            this.RegKodTextBox.Multiline = true;
            this.RegKodTextBox.Name = "RegKodTextBox";
            this.RegKodTextBox.ReadOnly = true;
            this.RegKodTextBox.Size = new System.Drawing.Size(771, 52);
            this.RegKodTextBox.TabIndex = 13;
            this.RegKodTextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 16);
            this.label1.TabIndex = 13;
            this.label1.Text = "Regisztrációs kód:";
            // 
            // AdoszamTextBox
            // 
            this.AdoszamTextBox.Location = new System.Drawing.Point(129, 175);
            this.AdoszamTextBox.Mask = "00000000-0-00";
            this.AdoszamTextBox.Name = "AdoszamTextBox";
            this.AdoszamTextBox.Size = new System.Drawing.Size(130, 23);
            this.AdoszamTextBox.TabIndex = 8;
            this.AdoszamTextBox.Validated += new System.EventHandler(this.AdoszamTextBox_Validated);
            // 
            // TelefonTextBox
            // 
            this.TelefonTextBox.Location = new System.Drawing.Point(514, 67);
            this.TelefonTextBox.Mask = "+36-00-000-0000";
            this.TelefonTextBox.Name = "TelefonTextBox";
            this.TelefonTextBox.Size = new System.Drawing.Size(147, 23);
            this.TelefonTextBox.TabIndex = 4;
            this.TelefonTextBox.Validated += new System.EventHandler(this.TelefonTextBox_Validated);
            // 
            // MegjegyzesTextBox
            // 
            this.MegjegyzesTextBox.Location = new System.Drawing.Point(129, 202);
            this.MegjegyzesTextBox.MaxLength = 255;
            this.MegjegyzesTextBox.Multiline = true;
            this.MegjegyzesTextBox.Name = "MegjegyzesTextBox";
            this.MegjegyzesTextBox.Size = new System.Drawing.Size(658, 41);
            this.MegjegyzesTextBox.TabIndex = 9;
            // 
            // PostTextBox
            // 
            this.PostTextBox.Location = new System.Drawing.Point(129, 148);
            this.PostTextBox.MaxLength = 100;
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new System.Drawing.Size(658, 23);
            this.PostTextBox.TabIndex = 7;
            // 
            // SzamlCimTextBox
            // 
            this.SzamlCimTextBox.Location = new System.Drawing.Point(129, 121);
            this.SzamlCimTextBox.MaxLength = 100;
            this.SzamlCimTextBox.Name = "SzamlCimTextBox";
            this.SzamlCimTextBox.Size = new System.Drawing.Size(658, 23);
            this.SzamlCimTextBox.TabIndex = 6;
            this.SzamlCimTextBox.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // EMailTextBox
            // 
            this.EMailTextBox.Location = new System.Drawing.Point(129, 94);
            this.EMailTextBox.MaxLength = 30;
            this.EMailTextBox.Name = "EMailTextBox";
            this.EMailTextBox.Size = new System.Drawing.Size(280, 23);
            this.EMailTextBox.TabIndex = 5;
            // 
            // CegNevTextBox
            // 
            this.CegNevTextBox.Location = new System.Drawing.Point(129, 67);
            this.CegNevTextBox.MaxLength = 40;
            this.CegNevTextBox.Name = "CegNevTextBox";
            this.CegNevTextBox.Size = new System.Drawing.Size(280, 23);
            this.CegNevTextBox.TabIndex = 3;
            this.CegNevTextBox.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // UtoNevTextBox
            // 
            this.UtoNevTextBox.Location = new System.Drawing.Point(516, 40);
            this.UtoNevTextBox.MaxLength = 30;
            this.UtoNevTextBox.Name = "UtoNevTextBox";
            this.UtoNevTextBox.Size = new System.Drawing.Size(199, 23);
            this.UtoNevTextBox.TabIndex = 2;
            this.UtoNevTextBox.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // VezNevTextBox
            // 
            this.VezNevTextBox.Location = new System.Drawing.Point(129, 40);
            this.VezNevTextBox.MaxLength = 30;
            this.VezNevTextBox.Name = "VezNevTextBox";
            this.VezNevTextBox.Size = new System.Drawing.Size(280, 23);
            this.VezNevTextBox.TabIndex = 1;
            this.VezNevTextBox.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // MegjegyLabel
            // 
            this.MegjegyLabel.AutoSize = true;
            this.MegjegyLabel.BackColor = System.Drawing.Color.Transparent;
            this.MegjegyLabel.Location = new System.Drawing.Point(32, 205);
            this.MegjegyLabel.Name = "MegjegyLabel";
            this.MegjegyLabel.Size = new System.Drawing.Size(91, 16);
            this.MegjegyLabel.TabIndex = 11;
            this.MegjegyLabel.Text = "Megjegyzés:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(51, 178);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 16);
            this.label10.TabIndex = 10;
            this.label10.Text = "Adószám:";
            // 
            // PostaCimLabel
            // 
            this.PostaCimLabel.AutoSize = true;
            this.PostaCimLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostaCimLabel.Location = new System.Drawing.Point(20, 151);
            this.PostaCimLabel.Name = "PostaCimLabel";
            this.PostaCimLabel.Size = new System.Drawing.Size(103, 16);
            this.PostaCimLabel.TabIndex = 9;
            this.PostaCimLabel.Text = "Postázási cím:";
            // 
            // SzamCimLabel
            // 
            this.SzamCimLabel.AutoSize = true;
            this.SzamCimLabel.BackColor = System.Drawing.Color.Transparent;
            this.SzamCimLabel.Location = new System.Drawing.Point(11, 124);
            this.SzamCimLabel.Name = "SzamCimLabel";
            this.SzamCimLabel.Size = new System.Drawing.Size(112, 16);
            this.SzamCimLabel.TabIndex = 8;
            this.SzamCimLabel.Text = "Számlázási cím:";
            // 
            // EMailLabel
            // 
            this.EMailLabel.AutoSize = true;
            this.EMailLabel.BackColor = System.Drawing.Color.Transparent;
            this.EMailLabel.Location = new System.Drawing.Point(69, 97);
            this.EMailLabel.Name = "EMailLabel";
            this.EMailLabel.Size = new System.Drawing.Size(54, 16);
            this.EMailLabel.TabIndex = 7;
            this.EMailLabel.Text = "e-mail:";
            // 
            // TelefonLabel
            // 
            this.TelefonLabel.AutoSize = true;
            this.TelefonLabel.BackColor = System.Drawing.Color.Transparent;
            this.TelefonLabel.Location = new System.Drawing.Point(440, 70);
            this.TelefonLabel.Name = "TelefonLabel";
            this.TelefonLabel.Size = new System.Drawing.Size(63, 16);
            this.TelefonLabel.TabIndex = 6;
            this.TelefonLabel.Text = "Telefon:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(60, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "Cégnév:";
            // 
            // UtonevLabel
            // 
            this.UtonevLabel.AutoSize = true;
            this.UtonevLabel.BackColor = System.Drawing.Color.Transparent;
            this.UtonevLabel.Location = new System.Drawing.Point(440, 43);
            this.UtonevLabel.Name = "UtonevLabel";
            this.UtonevLabel.Size = new System.Drawing.Size(61, 16);
            this.UtonevLabel.TabIndex = 4;
            this.UtonevLabel.Text = "Utónév:";
            // 
            // VezNevlabel
            // 
            this.VezNevlabel.AutoSize = true;
            this.VezNevlabel.BackColor = System.Drawing.Color.Transparent;
            this.VezNevlabel.Location = new System.Drawing.Point(32, 43);
            this.VezNevlabel.Name = "VezNevlabel";
            this.VezNevlabel.Size = new System.Drawing.Size(91, 16);
            this.VezNevlabel.TabIndex = 3;
            this.VezNevlabel.Text = "Vezetéknév:";
            // 
            // MegrendelesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 657);
            this.Controls.Add(this.groupBoxControl1);
            this.Controls.Add(this.labelFH56);
            this.Megjelenites = OsForm.MegjelenitesiMod.Jobbrol;
            this.Name = "MegrendelesForm";
            this.Text = "RegiszterForm";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            this.groupBoxControl1.ResumeLayout(false);
            this.groupBoxControl1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFH56;
        private GroupBoxControl groupBoxControl1;
        private System.Windows.Forms.Label EMailLabel;
        private System.Windows.Forms.Label TelefonLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label UtonevLabel;
        private System.Windows.Forms.Label VezNevlabel;
        private System.Windows.Forms.Label SzamCimLabel;
        private System.Windows.Forms.Label MegjegyLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label PostaCimLabel;
        private System.Windows.Forms.TextBox MegjegyzesTextBox;
        private System.Windows.Forms.TextBox PostTextBox;
        private System.Windows.Forms.TextBox SzamlCimTextBox;
        private System.Windows.Forms.TextBox EMailTextBox;
        private System.Windows.Forms.TextBox CegNevTextBox;
        private System.Windows.Forms.TextBox UtoNevTextBox;
        private System.Windows.Forms.TextBox VezNevTextBox;
        private System.Windows.Forms.MaskedTextBox TelefonTextBox;
        private System.Windows.Forms.MaskedTextBox AdoszamTextBox;
        private System.Windows.Forms.RadioButton SzerverRadioButton;
        private System.Windows.Forms.RadioButton LokalisRadioButton;
        private System.Windows.Forms.Label DBlabel;
        private System.Windows.Forms.RadioButton TobbcegRadioButton;
        private System.Windows.Forms.Label CegekLabel;
        private System.Windows.Forms.RadioButton EgycegRadioButton;
        private System.Windows.Forms.TextBox RegKodTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button VagolapButton;
        private System.Windows.Forms.Button LevelezoButton;
        private System.Windows.Forms.Label DBInfolabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button bezarButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton UjButton;
        private System.Windows.Forms.RadioButton UjPCRadioButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox ElectraV1CBox;
        private System.Windows.Forms.Label ElectraV1Label;
    }
}
