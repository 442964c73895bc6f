using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Ber
{
   public partial class JogviszonyTorzsForm : OsForm
   {
      private void InitializeComponentPart6()
      {
         // 
         // rehabLabel
         // 
         this.rehabLabel.TabIndex = 6;
         this.rehabLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabLabel.Text = "Rehabilitációs kártya:";
         // 
         // StartKartasKedvBoxLabel
         // 
         this.StartKartasKedvBoxLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.StartKartasKedvBoxLabel.AutoSize = true;
         this.StartKartasKedvBoxLabel.BackColor = System.Drawing.Color.Transparent;
         this.StartKartasKedvBoxLabel.Location = new System.Drawing.Point(57, 93);
         this.StartKartasKedvBoxLabel.Name = "StartKartasKedvBoxLabel";
         this.StartKartasKedvBoxLabel.Size = new System.Drawing.Size(155, 16);
         this.StartKartasKedvBoxLabel.TabIndex = 8;
         this.StartKartasKedvBoxLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.StartKartasKedvBoxLabel.Text = "START-kártyás kedv.:";
         // 
         // StartKartyaLabelfogkezd
         // 
         this.StartKartyaLabelfogkezd.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.StartKartyaLabelfogkezd.AutoSize = true;
         this.StartKartyaLabelfogkezd.BackColor = System.Drawing.Color.Transparent;
         this.StartKartyaLabelfogkezd.Location = new System.Drawing.Point(28, 122);
         this.StartKartyaLabelfogkezd.Name = "StartKartyaLabelfogkezd";
         this.StartKartyaLabelfogkezd.Size = new System.Drawing.Size(184, 16);
         this.StartKartyaLabelfogkezd.TabIndex = 6;
         this.StartKartyaLabelfogkezd.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.StartKartyaLabelfogkezd.Text = "ST.-kártyás fogl. kezdete:";
         // 
         // label19
         // 
         this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.label19.AutoSize = true;
         this.label19.Location = new System.Drawing.Point(25, 6);
         this.label19.Name = "label19";
         this.label19.Size = new System.Drawing.Size(187, 16);
         this.label19.TabIndex = 62;
         this.label19.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.label19.Text = "Gyed folyósítást követően:";
         // 
         // MegvaltozottMunkakepessegLabel
         // 
         this.MegvaltozottMunkakepessegLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.MegvaltozottMunkakepessegLabel.AutoSize = true;
         this.MegvaltozottMunkakepessegLabel.BackColor = System.Drawing.Color.Transparent;
         this.MegvaltozottMunkakepessegLabel.Location = new System.Drawing.Point(3, 151);
         this.MegvaltozottMunkakepessegLabel.Name = "MegvaltozottMunkakepessegLabel";
         this.MegvaltozottMunkakepessegLabel.Size = new System.Drawing.Size(209, 16);
         this.MegvaltozottMunkakepessegLabel.TabIndex = 90;
         this.MegvaltozottMunkakepessegLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegLabel.Text = "Megváltozott munkaképesség:";
         // 
         // MegvaltozottMunkakepessegIGLabel
         // 
         this.MegvaltozottMunkakepessegIGLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.MegvaltozottMunkakepessegIGLabel.AutoSize = true;
         this.MegvaltozottMunkakepessegIGLabel.BackColor = System.Drawing.Color.Transparent;
         this.MegvaltozottMunkakepessegIGLabel.Location = new System.Drawing.Point(473, 151);
         this.MegvaltozottMunkakepessegIGLabel.Name = "MegvaltozottMunkakepessegIGLabel";
         this.MegvaltozottMunkakepessegIGLabel.Size = new System.Drawing.Size(26, 16);
         this.MegvaltozottMunkakepessegIGLabel.TabIndex = 89;
         this.MegvaltozottMunkakepessegIGLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegIGLabel.Text = "-ig";
         // 
         // rehabChooseBox
         // 
         this.rehabChooseBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.rehabChooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.rehabChooseBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.rehabChooseBox.Location = new System.Drawing.Point(218, 61);
         this.rehabChooseBox.MaxLength = 1;
         this.rehabChooseBox.Name = "rehabChooseBox";
         this.rehabChooseBox.Size = new System.Drawing.Size(19, 23);
         this.rehabChooseBox.TabIndex = 6;
         this.rehabChooseBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabChooseBox.Text = "N";
         this.rehabChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.rehabChooseBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.rehabChooseBox.ToolTipString = "Rehabilitációs kártyával rendelkezik, 27%-os szociális hozzájárulási adókedvezmé" +
             "ny";
         this.rehabChooseBox.Validating += new System.ComponentModel.CancelEventHandler(this.rehabChooseBox_Validating);
         // 
         // MegvaltozottMunkakepessegTOLLabel
         // 
         this.MegvaltozottMunkakepessegTOLLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.MegvaltozottMunkakepessegTOLLabel.AutoSize = true;
         this.MegvaltozottMunkakepessegTOLLabel.BackColor = System.Drawing.Color.Transparent;
         this.MegvaltozottMunkakepessegTOLLabel.Location = new System.Drawing.Point(339, 151);
         this.MegvaltozottMunkakepessegTOLLabel.Name = "MegvaltozottMunkakepessegTOLLabel";
         this.MegvaltozottMunkakepessegTOLLabel.Size = new System.Drawing.Size(32, 16);
         this.MegvaltozottMunkakepessegTOLLabel.TabIndex = 88;
         this.MegvaltozottMunkakepessegTOLLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegTOLLabel.Text = "-tól";
         // 
         // MegvaltozottMunkakepessegIGTextBox
         // 
         this.MegvaltozottMunkakepessegIGTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.MegvaltozottMunkakepessegIGTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.MegvaltozottMunkakepessegIGTextBox.Location = new System.Drawing.Point(377, 148);
         this.MegvaltozottMunkakepessegIGTextBox.Mask = "0000\\.00\\.00";
         this.MegvaltozottMunkakepessegIGTextBox.Name = "MegvaltozottMunkakepessegIGTextBox";
         this.MegvaltozottMunkakepessegIGTextBox.Size = new System.Drawing.Size(80, 23);
         this.MegvaltozottMunkakepessegIGTextBox.TabIndex = 12;
         this.MegvaltozottMunkakepessegIGTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegIGTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegIGTextBox_Validating);
         // 
         // StartKartyaLabelIg
         // 
         this.StartKartyaLabelIg.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.StartKartyaLabelIg.AutoSize = true;
         this.StartKartyaLabelIg.BackColor = System.Drawing.Color.Transparent;
         this.StartKartyaLabelIg.Location = new System.Drawing.Point(473, 93);
         this.StartKartyaLabelIg.Name = "StartKartyaLabelIg";
         this.StartKartyaLabelIg.Size = new System.Drawing.Size(26, 16);
         this.StartKartyaLabelIg.TabIndex = 5;
         this.StartKartyaLabelIg.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.StartKartyaLabelIg.Text = "-ig";
         // 
         // StartKartasKedvChBox
         // 
         this.StartKartasKedvChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.StartKartasKedvChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.StartKartasKedvChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.StartKartasKedvChBox.Location = new System.Drawing.Point(218, 90);
         this.StartKartasKedvChBox.MaxLength = 1;
         this.StartKartasKedvChBox.Name = "StartKartasKedvChBox";
         this.StartKartasKedvChBox.Size = new System.Drawing.Size(19, 23);
         this.StartKartasKedvChBox.TabIndex = 9;
         this.StartKartasKedvChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.StartKartasKedvChBox.Text = "N";
         this.StartKartasKedvChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.StartKartasKedvChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
         this.StartKartasKedvChBox.ToolTipString = "2014-től csak alap és középfokú végzettség esetén vehető igénybe!";
         this.StartKartasKedvChBox.Validating += new System.ComponentModel.CancelEventHandler(this.StartKartasKedvChBox_Validating);
         // 
         // MegvaltozottMunkakepessegChBox
         // 
         this.MegvaltozottMunkakepessegChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.MegvaltozottMunkakepessegChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.MegvaltozottMunkakepessegChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.MegvaltozottMunkakepessegChBox.Location = new System.Drawing.Point(218, 148);
         this.MegvaltozottMunkakepessegChBox.MaxLength = 1;
         this.MegvaltozottMunkakepessegChBox.Name = "MegvaltozottMunkakepessegChBox";
         this.MegvaltozottMunkakepessegChBox.Size = new System.Drawing.Size(19, 23);
         this.MegvaltozottMunkakepessegChBox.TabIndex = 10;
         this.MegvaltozottMunkakepessegChBox.Tag = "Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegChBox.Text = "N";
         this.MegvaltozottMunkakepessegChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.toolTip.SetToolTip(this.MegvaltozottMunkakepessegChBox, " Megváltozott munkaképességü \r\n vállalkozó, 27% szocho kedv.\r\n 20" +
                 "11/CLVI. tv. 462/A");
         this.MegvaltozottMunkakepessegChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
         this.MegvaltozottMunkakepessegChBox.ToolTipString = "2014-től csak alap és középfokú végzettség esetén vehető igénybe!";
         this.MegvaltozottMunkakepessegChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegChBox_Validating);
         // 
         // MegvaltozottMunkakepessegTolTextBox
         // 
         this.MegvaltozottMunkakepessegTolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.MegvaltozottMunkakepessegTolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.MegvaltozottMunkakepessegTolTextBox.Location = new System.Drawing.Point(243, 148);
         this.MegvaltozottMunkakepessegTolTextBox.Mask = "0000\\.00\\.00";
         this.MegvaltozottMunkakepessegTolTextBox.Name = "MegvaltozottMunkakepessegTolTextBox";
         this.MegvaltozottMunkakepessegTolTextBox.Size = new System.Drawing.Size(80, 23);
         this.MegvaltozottMunkakepessegTolTextBox.TabIndex = 11;
         this.MegvaltozottMunkakepessegTolTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo]";
         this.MegvaltozottMunkakepessegTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MegvaltozottMunkakepessegTolTextBox_Validating);
         // 
         // GyedetKovetoenChBox
         // 
         this.GyedetKovetoenChBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.GyedetKovetoenChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.GyedetKovetoenChBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.GyedetKovetoenChBox.Location = new System.Drawing.Point(218, 3);
         this.GyedetKovetoenChBox.MaxLength = 1;
         this.GyedetKovetoenChBox.Name = "GyedetKovetoenChBox";
         this.GyedetKovetoenChBox.Size = new System.Drawing.Size(19, 23);
         this.GyedetKovetoenChBox.TabIndex = 0;
         this.GyedetKovetoenChBox.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
         this.GyedetKovetoenChBox.Text = "N";
         this.GyedetKovetoenChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.GyedetKovetoenChBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Fent;
         this.GyedetKovetoenChBox.ToolTipString = "Szocho tv. 462/D.§ (2)";
         this.GyedetKovetoenChBox.Validating += new System.ComponentModel.CancelEventHandler(this.GyedetKovetoenChBox_Validating);
         // 
         // rehabtolTextBox
         // 
         this.rehabtolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.rehabtolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.rehabtolTextBox.Location = new System.Drawing.Point(243, 61);
         this.rehabtolTextBox.Mask = "0000\\.00\\.00";
         this.rehabtolTextBox.Name = "rehabtolTextBox";
         this.rehabtolTextBox.Size = new System.Drawing.Size(90, 23);
         this.rehabtolTextBox.TabIndex = 7;
         this.rehabtolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabtolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.rehabtolTextBox_Validating);
         // 
         // rehabigLabel
         // 
         this.rehabigLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.rehabigLabel.AutoSize = true;
         this.rehabigLabel.Location = new System.Drawing.Point(473, 64);
         this.rehabigLabel.Name = "rehabigLabel";
         this.rehabigLabel.Size = new System.Drawing.Size(26, 16);
         this.rehabigLabel.TabIndex = 11;
         this.rehabigLabel.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabigLabel.Text = "-ig";
         // 
         // StartKartyaLabelTol
         // 
         this.StartKartyaLabelTol.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.StartKartyaLabelTol.AutoSize = true;
         this.StartKartyaLabelTol.BackColor = System.Drawing.Color.Transparent;
         this.StartKartyaLabelTol.Location = new System.Drawing.Point(339, 93);
         this.StartKartyaLabelTol.Name = "StartKartyaLabelTol";
         this.StartKartyaLabelTol.Size = new System.Drawing.Size(32, 16);
         this.StartKartyaLabelTol.TabIndex = 3;
         this.StartKartyaLabelTol.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.StartKartyaLabelTol.Text = "-tól";
         // 
         // startFoglKezdTextBox
         // 
         this.startFoglKezdTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.startFoglKezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.startFoglKezdTextBox.Location = new System.Drawing.Point(243, 119);
         this.startFoglKezdTextBox.Mask = "0000\\.00\\.00";
         this.startFoglKezdTextBox.Name = "startFoglKezdTextBox";
         this.startFoglKezdTextBox.Size = new System.Drawing.Size(90, 23);
         this.startFoglKezdTextBox.TabIndex = 12;
         this.startFoglKezdTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.startFoglKezdTextBox.Enter += new System.EventHandler(this.startFoglKezdTextBox_Enter);
         this.startFoglKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.startFoglKezdTextBox_Validating);
         // 
         // startVegTextBox
         // 
         this.startVegTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.startVegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.startVegTextBox.Location = new System.Drawing.Point(377, 90);
         this.startVegTextBox.Mask = "0000\\.00\\.00";
         this.startVegTextBox.Name = "startVegTextBox";
         this.startVegTextBox.Size = new System.Drawing.Size(90, 23);
         this.startVegTextBox.TabIndex = 11;
         this.startVegTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.startVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.startVegTextBox_Validating);
         // 
         // GyedetKovetoenTolTextBox
         // 
         this.GyedetKovetoenTolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.GyedetKovetoenTolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.GyedetKovetoenTolTextBox.Location = new System.Drawing.Point(243, 3);
         this.GyedetKovetoenTolTextBox.Mask = "0000\\.00\\.00";
         this.GyedetKovetoenTolTextBox.Name = "GyedetKovetoenTolTextBox";
         this.GyedetKovetoenTolTextBox.Size = new System.Drawing.Size(90, 23);
         this.GyedetKovetoenTolTextBox.TabIndex = 1;
         this.GyedetKovetoenTolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.GyedetKovetoenTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GyedetKovetoenTolTextBox_Validating);
         // 
         // rehabtolLabel
         // 
         this.rehabtolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.rehabtolLabel.AutoSize = true;
         this.rehabtolLabel.Location = new System.Drawing.Point(339, 64);
         this.rehabtolLabel.Name = "rehabtolLabel";
         this.rehabtolLabel.Size = new System.Drawing.Size(32, 16);
         this.rehabtolLabel.TabIndex = 9;
         this.rehabtolLabel.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabtolLabel.Text = "-tól";
         // 
         // rehabigTextBox
         // 
         this.rehabigTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.rehabigTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.rehabigTextBox.Location = new System.Drawing.Point(377, 61);
         this.rehabigTextBox.Mask = "0000\\.00\\.00";
         this.rehabigTextBox.Name = "rehabigTextBox";
         this.rehabigTextBox.Size = new System.Drawing.Size(90, 23);
         this.rehabigTextBox.TabIndex = 8;
         this.rehabigTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.rehabigTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.rehabigTextBox_Validating);
         // 
         // GyedetKovetoenTolLabel
         // 
         this.GyedetKovetoenTolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.GyedetKovetoenTolLabel.AutoSize = true;
         this.GyedetKovetoenTolLabel.Location = new System.Drawing.Point(339, 6);
         this.GyedetKovetoenTolLabel.Name = "GyedetKovetoenTolLabel";
         this.GyedetKovetoenTolLabel.Size = new System.Drawing.Size(32, 16);
         this.GyedetKovetoenTolLabel.TabIndex = 64;
         this.GyedetKovetoenTolLabel.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
         this.GyedetKovetoenTolLabel.Text = "-tól";
         // 
         // groupBoxspecElvalaszt
         // 
         this.groupBoxspecElvalaszt.BackColor = System.Drawing.Color.Black;
         this.groupBoxspecElvalaszt.Location = new System.Drawing.Point(484, 14);
         this.groupBoxspecElvalaszt.Name = "groupBoxspecElvalaszt";
         this.groupBoxspecElvalaszt.Size = new System.Drawing.Size(2, 453);
         this.groupBoxspecElvalaszt.TabIndex = 96;
         this.groupBoxspecElvalaszt.TabStop = false;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.ColumnCount = 7;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
         this.tableLayoutPanel1.Controls.Add(this.szocSzovTolLabel, 4, 5);
         this.tableLayoutPanel1.Controls.Add(this.szocSzovTolTextBox, 3, 5);
         this.tableLayoutPanel1.Controls.Add(this.szocSzovTextBox, 1, 5);
         this.tableLayoutPanel1.Controls.Add(this.label22, 0, 5);
         this.tableLayoutPanel1.Controls.Add(this.hallgatoiMunkTextBox, 1, 4);
         this.tableLayoutPanel1.Controls.Add(this.egyebIskSzovLabel, 0, 0);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfLabel, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebEgyhaziSzemlLabel, 0, 2);
         this.tableLayoutPanel1.Controls.Add(this.egyebOsztDijLabel, 0, 3);
         this.tableLayoutPanel1.Controls.Add(this.egyebAllaskLabel, 0, 6);
         this.tableLayoutPanel1.Controls.Add(this.egyebIskSzovTextBox, 1, 0);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfTextBox, 1, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebOsztDijTextBox, 1, 3);
         this.tableLayoutPanel1.Controls.Add(this.egyebEgyhaziSzemlTextBox, 1, 2);
         this.tableLayoutPanel1.Controls.Add(this.egyebAllaskTextBox, 1, 6);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfTolTextBox, 3, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfTolLabel, 4, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfIgTextBox, 5, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebKulfigLabel, 6, 1);
         this.tableLayoutPanel1.Controls.Add(this.egyebAllaskMaxTextBox, 5, 6);
         this.tableLayoutPanel1.Controls.Add(this.egyebAllaskMaxLabel, 3, 6);
         this.tableLayoutPanel1.Controls.Add(this.label9, 0, 4);
         this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 44);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 7;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
         this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 207);
         this.tableLayoutPanel1.TabIndex = 1;
         this.tableLayoutPanel1.TabStop = true;
         // 
         // szocSzovTolLabel
         // 
         this.szocSzovTolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.szocSzovTolLabel.AutoSize = true;
         this.szocSzovTolLabel.Location = new System.Drawing.Point(317, 151);
         this.szocSzovTolLabel.Name = "szocSzovTolLabel";
         this.szocSzovTolLabel.Size = new System.Drawing.Size(32, 16);
         this.szocSzovTolLabel.TabIndex = 97;
         this.szocSzovTolLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas]; VTipus =[Tarsas]";
         this.szocSzovTolLabel.Text = "-tól";
         // 
         // szocSzovTolTextBox
         // 
         this.szocSzovTolTextBox.AsciiOnly = global::Ber.Properties.Settings.Default.BoldFont;
         this.szocSzovTolTextBox.BackColor = System.Drawing.SystemColors.Window;
         this.szocSzovTolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.szocSzovTolTextBox.Location = new System.Drawing.Point(221, 148);
         this.szocSzovTolTextBox.Mask = "0000\\.00\\.00";
         this.szocSzovTolTextBox.Name = "szocSzovTolTextBox";
         this.szocSzovTolTextBox.Size = new System.Drawing.Size(90, 23);
         this.szocSzovTolTextBox.TabIndex = 98;
         this.szocSzovTolTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas]; VTipus =[Tarsas" +
             "]";
         this.szocSzovTolTextBox.Enter += new System.EventHandler(this.szocSzovTolTextBox_Enter);
         this.szocSzovTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szocSzovTolTextBox_Validating);
         // 
         // szocSzovTextBox
         // 
         this.szocSzovTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.szocSzovTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.szocSzovTextBox.Location = new System.Drawing.Point(196, 148);
         this.szocSzovTextBox.MaxLength = 1;
         this.szocSzovTextBox.Name = "szocSzovTextBox";
         this.szocSzovTextBox.Size = new System.Drawing.Size(19, 23);
         this.szocSzovTextBox.TabIndex = 97;
         this.szocSzovTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas]; VTipus =[Tarsas]";
         this.szocSzovTextBox.Text = "N";
         this.szocSzovTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.szocSzovTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.szocSzovTextBox.ToolTipString = "Szociális szövetkezet tagja, egészségügyi szolgáltatási járulék kedvezmény.";
         this.szocSzovTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.szocSzovTextBox_Validating);
         // 
         // label22
         // 
         this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.label22.AutoSize = true;
         this.label22.Location = new System.Drawing.Point(35, 151);
         this.label22.Name = "label22";
         this.label22.Size = new System.Drawing.Size(155, 16);
         this.label22.TabIndex = 99;
         this.label22.Tag = "Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas]; VTipus =[Tarsas]";
         this.label22.Text = "Szociális szövetkezet:";
         // 
         // hallgatoiMunkTextBox
         // 
         this.hallgatoiMunkTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.hallgatoiMunkTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.hallgatoiMunkTextBox.Location = new System.Drawing.Point(196, 119);
         this.hallgatoiMunkTextBox.MaxLength = 1;
         this.hallgatoiMunkTextBox.Name = "hallgatoiMunkTextBox";
         this.hallgatoiMunkTextBox.Size = new System.Drawing.Size(19, 23);
         this.hallgatoiMunkTextBox.TabIndex = 6;
         this.hallgatoiMunkTextBox.Tag = "Jelleg=[Alkalmazott]";
         this.hallgatoiMunkTextBox.Text = "N";
         this.hallgatoiMunkTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.hallgatoiMunkTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.hallgatoiMunkTextBox.ToolTipString = "Tbj. szerint biztosított, SZJA-törvény 1. sz. melléklet 4.12.b) pontja szerint m" +
             "inimálbérig adómentes.";
         // 
         // egyebIskSzovLabel
         // 
         this.egyebIskSzovLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.egyebIskSzovLabel.AutoSize = true;
         this.egyebIskSzovLabel.Location = new System.Drawing.Point(28, 6);
         this.egyebIskSzovLabel.Name = "egyebIskSzovLabel";
         this.egyebIskSzovLabel.Size = new System.Drawing.Size(162, 16);
         this.egyebIskSzovLabel.TabIndex = 2;
         this.egyebIskSzovLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo,Alkalmazott,Kozfogl,Bedolgozo]; VTipus =[Tarsas];Mo" +
             "d=[FoFoglalkozas, MellekFoglalkozas, KulfoldiSZMentes, KulfoldiSZKoteles]";
         this.egyebIskSzovLabel.Text = "Iskolaszövetkezeti tag:";
         // 
         // egyebKulfLabel
         // 
         this.egyebKulfLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.egyebKulfLabel.AutoSize = true;
         this.egyebKulfLabel.Location = new System.Drawing.Point(60, 35);
         this.egyebKulfLabel.Name = "egyebKulfLabel";
         this.egyebKulfLabel.Size = new System.Drawing.Size(130, 16);
         this.egyebKulfLabel.TabIndex = 6;
         this.egyebKulfLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb]";
         this.egyebKulfLabel.Text = "Külföldön dolgozik:";
         // 
         // egyebEgyhaziSzemlLabel
         // 
         this.egyebEgyhaziSzemlLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.egyebEgyhaziSzemlLabel.AutoSize = true;
         this.egyebEgyhaziSzemlLabel.Location = new System.Drawing.Point(69, 64);
         this.egyebEgyhaziSzemlLabel.Name = "egyebEgyhaziSzemlLabel";
         this.egyebEgyhaziSzemlLabel.Size = new System.Drawing.Size(121, 16);
         this.egyebEgyhaziSzemlLabel.TabIndex = 16;
         this.egyebEgyhaziSzemlLabel.Tag = "Jelleg=[Alkalmazott,Kozfogl,Bedolgozo]";
         this.egyebEgyhaziSzemlLabel.Text = "Egyházi személy:";
         // 
         // egyebOsztDijLabel
         // 
         this.egyebOsztDijLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.egyebOsztDijLabel.AutoSize = true;
         this.egyebOsztDijLabel.Location = new System.Drawing.Point(3, 93);
         this.egyebOsztDijLabel.Name = "egyebOsztDijLabel";
         this.egyebOsztDijLabel.Size = new System.Drawing.Size(187, 16);
         this.egyebOsztDijLabel.TabIndex = 18;
         this.egyebOsztDijLabel.Tag = "Jelleg=[Alkalmazott]";
         this.egyebOsztDijLabel.Text = "Ösztöndíjas foglalkoztatás:";
         // 
         // egyebAllaskLabel
         // 
         this.egyebAllaskLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.egyebAllaskLabel.AutoSize = true;
         this.egyebAllaskLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
         this.egyebAllaskLabel.Location = new System.Drawing.Point(7, 182);
         this.egyebAllaskLabel.Name = "egyebAllaskLabel";
         this.egyebAllaskLabel.Size = new System.Drawing.Size(183, 16);
         this.egyebAllaskLabel.TabIndex = 12;
         this.egyebAllaskLabel.Tag = "DefNonVisible;Jelleg=[never]";
         this.egyebAllaskLabel.Text = "Álláskeresési kedvezmény:";
         // 
         // egyebKulfTextBox
         // 
         this.egyebKulfTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.egyebKulfTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.egyebKulfTextBox.Location = new System.Drawing.Point(196, 32);
         this.egyebKulfTextBox.MaxLength = 1;
         this.egyebKulfTextBox.Name = "egyebKulfTextBox";
         this.egyebKulfTextBox.Size = new System.Drawing.Size(19, 23);
         this.egyebKulfTextBox.TabIndex = 1;
         this.egyebKulfTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb]";
         this.egyebKulfTextBox.Text = "N";
         this.egyebKulfTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.egyebKulfTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.egyebKulfTextBox.ToolTipString = "Külföldön dolgozik, itthon a bér személyi jövedelemadó mentes.";
         this.egyebKulfTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfTextBox_Validating);
         // 
         // egyebOsztDijTextBox
         // 
         this.egyebOsztDijTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.egyebOsztDijTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.egyebOsztDijTextBox.Location = new System.Drawing.Point(196, 90);
         this.egyebOsztDijTextBox.MaxLength = 1;
         this.egyebOsztDijTextBox.Name = "egyebOsztDijTextBox";
         this.egyebOsztDijTextBox.Size = new System.Drawing.Size(19, 23);
         this.egyebOsztDijTextBox.TabIndex = 5;
         this.egyebOsztDijTextBox.Tag = "Jelleg=[Alkalmazott]";
         this.egyebOsztDijTextBox.Text = "N";
         this.egyebOsztDijTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.egyebOsztDijTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.egyebOsztDijTextBox.ToolTipString = "Biztosított, a minimálbérig személyi jövedelemadó mentes";
         // 
         // egyebEgyhaziSzemlTextBox
         // 
         this.egyebEgyhaziSzemlTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.egyebEgyhaziSzemlTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.egyebEgyhaziSzemlTextBox.Location = new System.Drawing.Point(196, 61);
         this.egyebEgyhaziSzemlTextBox.MaxLength = 1;
         this.egyebEgyhaziSzemlTextBox.Name = "egyebEgyhaziSzemlTextBox";
         this.egyebEgyhaziSzemlTextBox.Size = new System.Drawing.Size(19, 23);
         this.egyebEgyhaziSzemlTextBox.TabIndex = 4;
         this.egyebEgyhaziSzemlTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Bedolgozo]";
         this.egyebEgyhaziSzemlTextBox.Text = "N";
         this.egyebEgyhaziSzemlTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.egyebEgyhaziSzemlTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.egyebEgyhaziSzemlTextBox.ToolTipString = "Egyházi személy a minimálbér után fizeti meg a járulékokat\\npénzbeli és munkaerőpiaci járulékot nem fizet Tbj. 26. §";
         // 
         // egyebAllaskTextBox
         // 
         this.egyebAllaskTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
         this.egyebAllaskTextBox.Erteke = Ber.ChooseBox.Ertekek.IN;
         this.egyebAllaskTextBox.Location = new System.Drawing.Point(196, 177);
         this.egyebAllaskTextBox.MaxLength = 1;
         this.egyebAllaskTextBox.Name = "egyebAllaskTextBox";
         this.egyebAllaskTextBox.Size = new System.Drawing.Size(19, 23);
         this.egyebAllaskTextBox.TabIndex = 7;
         this.egyebAllaskTextBox.Tag = "DefNonVisible;Jelleg=[never]";
         this.egyebAllaskTextBox.Text = "N";
         this.egyebAllaskTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.egyebAllaskTextBox.ToolTipPosition = Ber.ChooseBox.TooltipElhelyzese.Jobb;
         this.egyebAllaskTextBox.ToolTipString = "A 2005. évi CLXXX. tv alapján nem kell Szociális hozzájárulási adót fizetni";
         this.egyebAllaskTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebAllaskTextBox_Validating);
         // 
         // egyebKulfTolTextBox
         // 
         this.egyebKulfTolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.egyebKulfTolTextBox.Location = new System.Drawing.Point(221, 32);
         this.egyebKulfTolTextBox.Mask = "0000\\.00\\.00";
         this.egyebKulfTolTextBox.Name = "egyebKulfTolTextBox";
         this.egyebKulfTolTextBox.Size = new System.Drawing.Size(90, 23);
         this.egyebKulfTolTextBox.TabIndex = 2;
         this.egyebKulfTolTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb" +
             "]";
         this.egyebKulfTolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfTolTextBox_Validating);
         // 
         // egyebKulfTolLabel
         // 
         this.egyebKulfTolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.egyebKulfTolLabel.AutoSize = true;
         this.egyebKulfTolLabel.Location = new System.Drawing.Point(317, 35);
         this.egyebKulfTolLabel.Name = "egyebKulfTolLabel";
         this.egyebKulfTolLabel.Size = new System.Drawing.Size(32, 16);
         this.egyebKulfTolLabel.TabIndex = 9;
         this.egyebKulfTolLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb" +
             "]";
         this.egyebKulfTolLabel.Text = "-tól";
         // 
         // egyebKulfIgTextBox
         // 
         this.egyebKulfIgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
         this.egyebKulfIgTextBox.Location = new System.Drawing.Point(355, 32);
         this.egyebKulfIgTextBox.Mask = "0000\\.00\\.00";
         this.egyebKulfIgTextBox.Name = "egyebKulfIgTextBox";
         this.egyebKulfIgTextBox.Size = new System.Drawing.Size(90, 23);
         this.egyebKulfIgTextBox.TabIndex = 3;
         this.egyebKulfIgTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb" +
             "]";
         this.egyebKulfIgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.egyebKulfIgTextBox_Validating);
         // 
         // egyebKulfigLabel
         // 
         this.egyebKulfigLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.egyebKulfigLabel.AutoSize = true;
         this.egyebKulfigLabel.Location = new System.Drawing.Point(451, 35);
         this.egyebKulfigLabel.Name = "egyebKulfigLabel";
         this.egyebKulfigLabel.Size = new System.Drawing.Size(26, 16);
         this.egyebKulfigLabel.TabIndex = 11;
         this.egyebKulfigLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Bedolgozo, Egyeb" +
             "]";
         this.egyebKulfigLabel.Text = "-ig";
         // 
         // egyebAllaskMaxTextBox
         // 
         this.egyebAllaskMaxTextBox.BackColor = System.Drawing.Color.LightCyan;
         this.egyebAllaskMaxTextBox.Egyseg = Ber.CalcBox.Mertekegyseg.Forint;
         this.egyebAllaskMaxTextBox.EgysegLathato = true;
         this.egyebAllaskMaxTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.egyebAllaskMaxTextBox.KeziModEngedelyezett = false;
         this.egyebAllaskMaxTextBox.LehetNegativ = false;
         this.egyebAllaskMaxTextBox.LehetNulla = true;
         this.egyebAllaskMaxTextBox.LehetUres = true;
         this.egyebAllaskMaxTextBox.Location = new System.Drawing.Point(355, 177);
         this.egyebAllaskMaxTextBox.MaxLength = 739;
         this.egyebAllaskMaxTextBox.MaxTizedesJegy = 0;
         this.egyebAllaskMaxTextBox.MindigEgeszetKijeloli = false;
         this.egyebAllaskMaxTextBox.Name = "egyebAllaskMaxTextBox";
         this.egyebAllaskMaxTextBox.Size = new System.Drawing.Size(84, 23);
         this.egyebAllaskMaxTextBox.Szamologep = true;
         this.egyebAllaskMaxTextBox.TabIndex = 8;
         this.egyebAllaskMaxTextBox.Tag = "DefNonVisible;Jelleg=[never]";
         this.egyebAllaskMaxTextBox.Text = "0 Ft";
         this.egyebAllaskMaxTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.egyebAllaskMaxTextBox.Value = "0";
         this.egyebAllaskMaxTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.egyebAllaskMaxTextBox.ValueDecimal_Kezi = null;
         this.egyebAllaskMaxTextBox.VanFormazas = true;
         this.egyebAllaskMaxTextBox.Enter += new System.EventHandler(this.egyebAllaskMaxTextBox_Enter);
         // 
         // egyebAllaskMaxLabel
         // 
         this.egyebAllaskMaxLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
         this.egyebAllaskMaxLabel.AutoSize = true;
         this.tableLayoutPanel1.SetColumnSpan(this.egyebAllaskMaxLabel, 2);
         this.egyebAllaskMaxLabel.Location = new System.Drawing.Point(221, 182);
         this.egyebAllaskMaxLabel.Name = "egyebAllaskMaxLabel";
         this.egyebAllaskMaxLabel.Size = new System.Drawing.Size(105, 16);
         this.egyebAllaskMaxLabel.TabIndex = 14;
         this.egyebAllaskMaxLabel.Tag = "DefNonVisible;Jelleg=[never]";
         this.egyebAllaskMaxLabel.Text = "- a tám. max,:";
         // 
         // label9
         // 
         this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
         this.label9.AutoSize = true;
         this.label9.Location = new System.Drawing.Point(8, 122);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(182, 16);
         this.label9.TabIndex = 19;
         this.label9.Tag = "Jelleg=[Alkalmazott]";
         this.label9.Text = "Hallgatói munkaszerződés:";
         // 
         // SzocHoKedvLabel
         // 
         this.SzocHoKedvLabel.AutoSize = true;
         this.SzocHoKedvLabel.Location = new System.Drawing.Point(544, 13);
         this.SzocHoKedvLabel.Name = "SzocHoKedvLabel";
         this.SzocHoKedvLabel.Size = new System.Drawing.Size(340, 16);
         this.SzocHoKedvLabel.TabIndex = 87;
         this.SzocHoKedvLabel.Text = "Szociális/szakképzési hozzájárulás kedvezmények:";
         // 
         // tabForwardTextBox19
         // 
         this.tabForwardTextBox19.BackColor = System.Drawing.Color.Transparent;
         this.tabForwardTextBox19.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.tabForwardTextBox19.ForeColor = System.Drawing.SystemColors.Window;
         this.tabForwardTextBox19.Location = new System.Drawing.Point(845, 286);
         this.tabForwardTextBox19.Name = "tabForwardTextBox19";
         this.tabForwardTextBox19.ReadOnly = true;
         this.tabForwardTextBox19.Size = new System.Drawing.Size(15, 16);
         this.tabForwardTextBox19.TabIndex = 31;
         // 
         // sepcialisPageNextButton
         // 
         this.sepcialisPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
         this.sepcialisPageNextButton.Location = new System.Drawing.Point(950, 466);
         this.sepcialisPageNextButton.Name = "sepcialisPageNextButton";
         this.sepcialisPageNextButton.Size = new System.Drawing.Size(31, 21);
         this.sepcialisPageNextButton.TabIndex = 3;
         this.sepcialisPageNextButton.Text = ">";
         this.sepcialisPageNextButton.UseVisualStyleBackColor = true;
         this.sepcialisPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
         // 
         // JogviszonyTorzsForm
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.ClientSize = new System.Drawing.Size(1000, 658);
         this.Controls.Add(this.DummyTextBox);
         this.Controls.Add(this.foglJellListaControl);
         this.Controls.Add(this.DummyTabControl);
         this.Controls.Add(this.MegseButton);
         this.Controls.Add(this.nevLabel);
         this.Controls.Add(this.OKButton);
         this.Controls.Add(this.foglModListaControl);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.tabControl);
         this.Controls.Add(this.FoglalkoztatasModjaLabel);
         this.Controls.Add(this.labelFH90);
         this.Controls.Add(this.ElozoButton);
         this.Controls.Add(this.KovetkezoButton);
         this.KeyPreview = false;
         this.Megjelenites = Ber.OsForm.MegjelenitesiMod.Jobbrol;
         this.Name = "JogviszonyTorzsForm";
         this.Text = "JogviszonyTorzsForm";
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Jogviszony_KeyDown);
         ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
         this.elozmenyekTabPage.ResumeLayout(false);
         this.ElozoMunkIdoGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkIdoDataGridView)).EndInit();
         this.ElozoMunkKorGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ElozoMunkKorDataGridView)).EndInit();
         this.ElozoHaviBerGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ElozoHaviBerDataGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.TBEllatasDataGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.BerpotlekDataGridView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.EgyebJutDataGridView)).EndInit();
         this.DummyTabControl.ResumeLayout(false);
         this.levonasokPage.ResumeLayout(false);
         this.LevonasGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.LevGridView)).EndInit();
         this.TBEllatasGroupBox.ResumeLayout(false);
         this.potlekokPage.ResumeLayout(false);
         this.EgyebJutGroupBox.ResumeLayout(false);
         this.BerpotlekGroupBox.ResumeLayout(false);
         this.szabadsagPage.ResumeLayout(false);
         this.szabadsagPage.PerformLayout();
         this.infosTavolletBox.ResumeLayout(false);
         this.TavolletiDijKeziGroupBox.ResumeLayout(false);
         this.TavolletiDijKeziGroupBox.PerformLayout();
         this.feladasTabPage.ResumeLayout(false);
         this.feladasTabPage.PerformLayout();
         this.vallJarTabPage.ResumeLayout(false);
         this.vallJarTabPage.PerformLayout();
         this.munkaKorTabPage.ResumeLayout(false);
         this.munkaKorTabPage.PerformLayout();
         this.tabControl.ResumeLayout(false);
         this.specialisPage.ResumeLayout(false);
         this.specialisPage.PerformLayout();
         this.tableLayoutPanel4.ResumeLayout(false);
         this.tableLayoutPanel4.PerformLayout();
         this.tableLayoutPanel2.ResumeLayout(false);
         this.tableLayoutPanel2.PerformLayout();
         this.tableLayoutPanel3.ResumeLayout(false);
         this.tableLayoutPanel3.PerformLayout();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
