using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JogviszonyTorzsForm));
            this.eltartottMegosztModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.eltartottMegosztModListaControl_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(28, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(131, 16);
            this.label23.TabIndex = 61;
            this.label23.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label23.Text = "Eltartottak száma:";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Location = new System.Drawing.Point(498, 104);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(84, 16);
            this.label98.TabIndex = 64;
            this.label98.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label98.Text = "Megosztás:";
            // 
            // GyKedvEltarottTextBox
            // 
            this.GyKedvEltarottTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.GyKedvEltarottTextBox.Location = new System.Drawing.Point(330, 101);
            this.GyKedvEltarottTextBox.Mask = "00";
            this.GyKedvEltarottTextBox.Name = "GyKedvEltarottTextBox";
            this.GyKedvEltarottTextBox.PromptChar = ' ';
            this.GyKedvEltarottTextBox.Size = new System.Drawing.Size(24, 23);
            this.GyKedvEltarottTextBox.TabIndex = 8;
            this.GyKedvEltarottTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.GyKedvEltarottTextBox.Text = "0";
            this.GyKedvEltarottTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GyKedvEltarottTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(190, 104);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 16);
            this.label25.TabIndex = 5;
            this.label25.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.label25.Text = "-kedvezményezett:";
            // 
            // gySzamTextBox
            // 
            this.gySzamTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.gySzamTextBox.Location = new System.Drawing.Point(161, 101);
            this.gySzamTextBox.Mask = "00";
            this.gySzamTextBox.Name = "gySzamTextBox";
            this.gySzamTextBox.PromptChar = ' ';
            this.gySzamTextBox.Size = new System.Drawing.Size(24, 23);
            this.gySzamTextBox.TabIndex = 7;
            this.gySzamTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];";
            this.gySzamTextBox.Text = "0";
            this.gySzamTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gySzamTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // HozottEHOTextBox
            // 
            this.HozottEHOTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.HozottEHOTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.HozottEHOTextBox.Location = new System.Drawing.Point(220, 154);
            this.HozottEHOTextBox.MaxLength = 1;
            this.HozottEHOTextBox.Name = "HozottEHOTextBox";
            this.HozottEHOTextBox.Size = new System.Drawing.Size(19, 23);
            this.HozottEHOTextBox.TabIndex = 16;
            this.HozottEHOTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];"+
                "VTipus =[Tarsas, Egyeni];";
            this.HozottEHOTextBox.Text = "N";
            this.HozottEHOTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HozottEHOTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.HozottEHOTextBox.ToolTipString = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 159);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 16);
            this.label30.TabIndex = 57;
            this.label30.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];"+
                "VTipus =[Tarsas, Egyeni];";
            this.label30.Text = "Hozott EHO:";
            // 
            // fogyatKedvTextBox
            // 
            this.fogyatKedvTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.fogyatKedvTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.fogyatKedvTextBox.Location = new System.Drawing.Point(220, 127);
            this.fogyatKedvTextBox.MaxLength = 1;
            this.fogyatKedvTextBox.Name = "fogyatKedvTextBox";
            this.fogyatKedvTextBox.Size = new System.Drawing.Size(19, 23);
            this.fogyatKedvTextBox.TabIndex = 13;
            this.fogyatKedvTextBox.Tag = "Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tarsas, Egyeni"+
                "];";
            this.fogyatKedvTextBox.Text = "N";
            this.fogyatKedvTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fogyatKedvTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.fogyatKedvTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.fogyatKedvTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyatKedvTextBox_Validating);
            // 
            // onTevKltsgTextBox
            // 
            this.onTevKltsgTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.onTevKltsgTextBox.Egyseg = CalcBox.Mertekegyseg.Szazalek;
            this.onTevKltsgTextBox.EgysegLathato = true;
            this.onTevKltsgTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.onTevKltsgTextBox.KeziModEngedelyezett = false;
            this.onTevKltsgTextBox.LehetNegativ = false;
            this.onTevKltsgTextBox.LehetNulla = true;
            this.onTevKltsgTextBox.LehetUres = false;
            this.onTevKltsgTextBox.Location = new System.Drawing.Point(503, 154);
            this.onTevKltsgTextBox.MaxLength = 484;
            this.onTevKltsgTextBox.MaxTizedesJegy = 0;
            this.onTevKltsgTextBox.MindigEgeszetKijeloli = false;
            this.onTevKltsgTextBox.Name = "onTevKltsgTextBox";
            this.onTevKltsgTextBox.Size = new System.Drawing.Size(52, 23);
            this.onTevKltsgTextBox.Szamologep = true;
            this.onTevKltsgTextBox.TabIndex = 17;
            this.onTevKltsgTextBox.Tag = "Jelleg=[Egyeb]";
            this.onTevKltsgTextBox.Text = "0 %";
            this.onTevKltsgTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.onTevKltsgTextBox.Value = "0";
            this.onTevKltsgTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.onTevKltsgTextBox.ValueDecimal_Kezi = null;
            this.onTevKltsgTextBox.VanFormazas = true;
            this.onTevKltsgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.onTevKltsgTextBox_Validating);
            // 
            // munkPiacJarTextBox
            // 
            this.munkPiacJarTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.munkPiacJarTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.munkPiacJarTextBox.Location = new System.Drawing.Point(299, 388);
            this.munkPiacJarTextBox.MaxLength = 1;
            this.munkPiacJarTextBox.Name = "munkPiacJarTextBox";
            this.munkPiacJarTextBox.Size = new System.Drawing.Size(19, 23);
            this.munkPiacJarTextBox.TabIndex = 32;
            this.munkPiacJarTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[FoFoglalkozas]";
            this.munkPiacJarTextBox.Text = "N";
            this.munkPiacJarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.munkPiacJarTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.munkPiacJarTextBox.ToolTipString = "I - Ha van munkaviszonya (36 óra alatt is!)\\nnem fizet munkaerőpiaci járulékot";
            // 
            // masholTagTextBox
            // 
            this.masholTagTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.masholTagTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.masholTagTextBox.Location = new System.Drawing.Point(238, 332);
            this.masholTagTextBox.MaxLength = 1;
            this.masholTagTextBox.Name = "masholTagTextBox";
            this.masholTagTextBox.Size = new System.Drawing.Size(19, 23);
            this.masholTagTextBox.TabIndex = 27;
            this.masholTagTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Ny"+
                "ugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masholTagTextBox.Text = "N";
            this.masholTagTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masholTagTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.masholTagTextBox.ToolTipString = resources.GetString("masholTagTextBox.ToolTipString");
            this.masholTagTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mashol_36oras_Validating);
            // 
            // mas36TextBox
            // 
            this.mas36TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.mas36TextBox.Erteke = ChooseBox.Ertekek.IN;
            this.mas36TextBox.Location = new System.Drawing.Point(425, 361);
            this.mas36TextBox.MaxLength = 1;
            this.mas36TextBox.Name = "mas36TextBox";
            this.mas36TextBox.Size = new System.Drawing.Size(19, 23);
            this.mas36TextBox.TabIndex = 31;
            this.mas36TextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, Ny" +
                "ugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.mas36TextBox.Text = "N";
            this.mas36TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mas36TextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.mas36TextBox.ToolTipString = "I - Ha van 36 órát elérő munkaviszonya vagy középiskolai tanuló, hallgató. \\nA " +
                "járulékalap a tényleges jövedelem. Nem fizet munkaerő-piaci járulékot.";
            this.mas36TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.mashol_36oras_Validating);
            // 
            // masikVallNevTextBox
            // 
            this.masikVallNevTextBox.Location = new System.Drawing.Point(455, 332);
            this.masikVallNevTextBox.MaxLength = 40;
            this.masikVallNevTextBox.Name = "masikVallNevTextBox";
            this.masikVallNevTextBox.Size = new System.Drawing.Size(160, 23);
            this.masikVallNevTextBox.TabIndex = 29;
            this.masikVallNevTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Melle" +
                "kFoglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            // 
            // evaEgyTBAlapTextBox
            // 
            this.evaEgyTBAlapTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.evaEgyTBAlapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.evaEgyTBAlapTextBox.EgysegLathato = true;
            this.evaEgyTBAlapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.evaEgyTBAlapTextBox.KeziModEngedelyezett = false;
            this.evaEgyTBAlapTextBox.LehetNegativ = false;
            this.evaEgyTBAlapTextBox.LehetNulla = true;
            this.evaEgyTBAlapTextBox.LehetUres = false;
            this.evaEgyTBAlapTextBox.Location = new System.Drawing.Point(268, 468);
            this.evaEgyTBAlapTextBox.MaxLength = 730;
            this.evaEgyTBAlapTextBox.MaxTizedesJegy = 0;
            this.evaEgyTBAlapTextBox.MindigEgeszetKijeloli = false;
            this.evaEgyTBAlapTextBox.Name = "evaEgyTBAlapTextBox";
            this.evaEgyTBAlapTextBox.Size = new System.Drawing.Size(107, 23);
            this.evaEgyTBAlapTextBox.Szamologep = true;
            this.evaEgyTBAlapTextBox.TabIndex = 37;
            this.evaEgyTBAlapTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.evaEgyTBAlapTextBox.Text = "0 Ft";
            this.evaEgyTBAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.evaEgyTBAlapTextBox.Value = "0";
            this.evaEgyTBAlapTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.evaEgyTBAlapTextBox.ValueDecimal_Kezi = null;
            this.evaEgyTBAlapTextBox.VanFormazas = true;
            // 
            // fogyKedvKezdLabel
            // 
            this.fogyKedvKezdLabel.AutoSize = true;
            this.fogyKedvKezdLabel.Location = new System.Drawing.Point(285, 130);
            this.fogyKedvKezdLabel.Name = "fogyKedvKezdLabel";
            this.fogyKedvKezdLabel.Size = new System.Drawing.Size(67, 16);
            this.fogyKedvKezdLabel.TabIndex = 47;
            this.fogyKedvKezdLabel.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[T" +
                "arsas, Egyeni];";
            this.fogyKedvKezdLabel.Text = "Kezdete:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(29, 133);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(157, 16);
            this.label21.TabIndex = 45;
            this.label21.Tag = "Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[Tarsas, Egyeni"+
                "];";
            this.label21.Text = "Személyi kedvezmény:";
            // 
            // fogyKedvVegLabel
            // 
            this.fogyKedvVegLabel.AutoSize = true;
            this.fogyKedvVegLabel.Location = new System.Drawing.Point(454, 130);
            this.fogyKedvVegLabel.Name = "fogyKedvVegLabel";
            this.fogyKedvVegLabel.Size = new System.Drawing.Size(53, 16);
            this.fogyKedvVegLabel.TabIndex = 49;
            this.fogyKedvVegLabel.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[T" +
                "arsas, Egyeni];";
            this.fogyKedvVegLabel.Text = "-vége:";
            // 
            // fogyKedvVegTextBox
            // 
            this.fogyKedvVegTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.fogyKedvVegTextBox.Location = new System.Drawing.Point(513, 126);
            this.fogyKedvVegTextBox.Mask = "0000\\.00\\.00";
            this.fogyKedvVegTextBox.Name = "fogyKedvVegTextBox";
            this.fogyKedvVegTextBox.Size = new System.Drawing.Size(90, 23);
            this.fogyKedvVegTextBox.TabIndex = 15;
            this.fogyKedvVegTextBox.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[T" +
                "arsas, Egyeni];";
            this.fogyKedvVegTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyKedvVegTextBox_Validating);
            // 
            // fogyKedvKezdTextBox
            // 
            this.fogyKedvKezdTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.fogyKedvKezdTextBox.Location = new System.Drawing.Point(358, 126);
            this.fogyKedvKezdTextBox.Mask = "0000\\.00\\.00";
            this.fogyKedvKezdTextBox.Name = "fogyKedvKezdTextBox";
            this.fogyKedvKezdTextBox.Size = new System.Drawing.Size(90, 23);
            this.fogyKedvKezdTextBox.TabIndex = 14;
            this.fogyKedvKezdTextBox.Tag = "DefNonVisible;Jelleg=[Egyeb,Vallalkozo_Ostermelo,Alkalmazott,Kozfogl];VTipus =[T" +
                "arsas, Egyeni];";
            this.fogyKedvKezdTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.fogyKedvKezdTextBox_Validating);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(308, 159);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(191, 16);
            this.label158.TabIndex = 44;
            this.label158.Tag = "Jelleg=[Egyeb]";
            this.label158.Text = "Önálló tev. költséghányad :";
            // 
            // szakmTanJarFizModListaControl
            // 
            this.szakmTanJarFizModListaControl.AzonositoLatszik = true;
            this.szakmTanJarFizModListaControl.ElobbErtek = false;
            this.szakmTanJarFizModListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szakmTanJarFizModListaControl.KivalasztottAzon = "";
            this.szakmTanJarFizModListaControl.KivalasztottElem = "";
            this.szakmTanJarFizModListaControl.LehetUres = false;
            this.szakmTanJarFizModListaControl.Location = new System.Drawing.Point(286, 210);
            this.szakmTanJarFizModListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.szakmTanJarFizModListaControl.Name = "szakmTanJarFizModListaControl";
            this.szakmTanJarFizModListaControl.Size = new System.Drawing.Size(414, 25);
            this.szakmTanJarFizModListaControl.SorokSzama = 6;
            this.szakmTanJarFizModListaControl.TabIndex = 22;
            this.szakmTanJarFizModListaControl.Tag = "Jelleg=[Szakmunkas]";
            this.szakmTanJarFizModListaControl.Validating += new System.ComponentModel.CancelEventHandler(this.szakmTanJarFizModListaControl_Validating);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(27, 214);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(240, 16);
            this.label157.TabIndex = 42;
            this.label157.Tag = "Jelleg=[Szakmunkas]";
            this.label157.Text = "Szakmunkás tanuló járulékfizetése:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(30, 335);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(202, 16);
            this.label43.TabIndex = 16;
            this.label43.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, N" +
                "yugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.label43.Text = "Tagság másik vállalkozásban:";
            // 
            // mas36Label
            // 
            this.mas36Label.AutoSize = true;
            this.mas36Label.Location = new System.Drawing.Point(30, 364);
            this.mas36Label.Name = "mas36Label";
            this.mas36Label.Size = new System.Drawing.Size(389, 16);
            this.mas36Label.TabIndex = 28;
            this.mas36Label.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[MellekFoglalkozas, N" +
                "yugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.mas36Label.Text = "36 órát elérő más jogviszony / Középisk. tanuló, hallgató:";
            // 
            // egyeniSZJAListaControl
            // 
            this.egyeniSZJAListaControl.AzonositoLatszik = true;
            this.egyeniSZJAListaControl.BackColor = global::Ber.Properties.Settings.Default.KotelezoHatterSzin;
            this.egyeniSZJAListaControl.ElobbErtek = false;
            this.egyeniSZJAListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.egyeniSZJAListaControl.KivalasztottAzon = "";
            this.egyeniSZJAListaControl.KivalasztottElem = "";
            this.egyeniSZJAListaControl.LehetUres = true;
            this.egyeniSZJAListaControl.Location = new System.Drawing.Point(298, 415);
            this.egyeniSZJAListaControl.Margin = new System.Windows.Forms.Padding(4);
            this.egyeniSZJAListaControl.Name = "egyeniSZJAListaControl";
            this.egyeniSZJAListaControl.Size = new System.Drawing.Size(178, 25);
            this.egyeniSZJAListaControl.SorokSzama = 6;
            this.egyeniSZJAListaControl.TabIndex = 33;
            this.egyeniSZJAListaControl.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.egyeniSZJAListaControl.Validated += new System.EventHandler(this.egyeniSZJAListaControl_Validated);
            // 
            // munkPiacJarLabel
            // 
            this.munkPiacJarLabel.AutoSize = true;
            this.munkPiacJarLabel.Location = new System.Drawing.Point(30, 391);
            this.munkPiacJarLabel.Name = "munkPiacJarLabel";
            this.munkPiacJarLabel.Size = new System.Drawing.Size(270, 16);
            this.munkPiacJarLabel.TabIndex = 22;
            this.munkPiacJarLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[FoFoglalkozas]";
            this.munkPiacJarLabel.Text = "Munkaviszony (munkaerő-piaci járulék):";
            // 
            // masikVallAdoLabel
            // 
            this.masikVallAdoLabel.AutoSize = true;
            this.masikVallAdoLabel.Location = new System.Drawing.Point(620, 335);
            this.masikVallAdoLabel.Name = "masikVallAdoLabel";
            this.masikVallAdoLabel.Size = new System.Drawing.Size(91, 16);
            this.masikVallAdoLabel.TabIndex = 20;
            this.masikVallAdoLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Melle" +
                "kFoglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallAdoLabel.Text = "- adószáma:";
            // 
            // masikVallNevLabel
            // 
            this.masikVallNevLabel.AutoSize = true;
            this.masikVallNevLabel.Location = new System.Drawing.Point(285, 335);
            this.masikVallNevLabel.Name = "masikVallNevLabel";
            this.masikVallNevLabel.Size = new System.Drawing.Size(162, 16);
            this.masikVallNevLabel.TabIndex = 18;
            this.masikVallNevLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Melle" +
                "kFoglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallNevLabel.Text = "Másik vállalkozás neve:";
            // 
            // evaEgyTBAlapLabel
            // 
            this.evaEgyTBAlapLabel.AutoSize = true;
            this.evaEgyTBAlapLabel.Location = new System.Drawing.Point(30, 471);
            this.evaEgyTBAlapLabel.Name = "evaEgyTBAlapLabel";
            this.evaEgyTBAlapLabel.Size = new System.Drawing.Size(227, 16);
            this.evaEgyTBAlapLabel.TabIndex = 36;
            this.evaEgyTBAlapLabel.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.evaEgyTBAlapLabel.Text = "Evás egyéni vállalkozó TB alapja:";
            // 
            // egyeniSZJALabel
            // 
            this.egyeniSZJALabel.AutoSize = true;
            this.egyeniSZJALabel.Location = new System.Drawing.Point(30, 419);
            this.egyeniSZJALabel.Name = "egyeniSZJALabel";
            this.egyeniSZJALabel.Size = new System.Drawing.Size(245, 16);
            this.egyeniSZJALabel.TabIndex = 34;
            this.egyeniSZJALabel.Tag = "Jelleg=[Vallalkozo_Ostermelo];VTipus =[Egyeni]";
            this.egyeniSZJALabel.Text = "Egyéni vállalkozó adófizetési módja:";
            // 
            // masikVallAdoTextBox
            // 
            this.masikVallAdoTextBox.Location = new System.Drawing.Point(718, 332);
            this.masikVallAdoTextBox.Mask = "00000000-0-00";
            this.masikVallAdoTextBox.Name = "masikVallAdoTextBox";
            this.masikVallAdoTextBox.Size = new System.Drawing.Size(115, 23);
            this.masikVallAdoTextBox.TabIndex = 30;
            this.masikVallAdoTextBox.Tag = "DefNonVisible;Jelleg=[Vallalkozo_Ostermelo];VTipus =[Tarsas, Egyeni];Mod=[Melle" +
                "kFoglalkozas, Nyugdijas, KulfoldiSZMentes, KulfoldiSZKoteles] ";
            this.masikVallAdoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masikVallAdoTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.masikVallAdoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.masikVallAdoTextBox_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(92, 16);
            this.label18.TabIndex = 0;
            this.label18.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];"+
                                "VTipus =[Tarsas, Egyeni];";
            this.label18.Text = "SZJA-előleg:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 278);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 16);
            this.label17.TabIndex = 10;
            this.label17.Tag = "Jelleg=[Vallalkozo_Ostermelo];Mod=[FoFoglalkozas, MellekFoglalkozas, KulfoldiSZ" +
                "Mentes, KulfoldiSZKoteles];VTipus =[Tarsas, Egyeni];";
            this.label17.Text = "Minimum járulékalap:";
            // 
            // tabForwardTextBox6
            // 
            this.tabForwardTextBox6.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox6.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox6.Location = new System.Drawing.Point(735, 104);
            this.tabForwardTextBox6.Name = "tabForwardTextBox6";
            this.tabForwardTextBox6.ReadOnly = true;
            this.tabForwardTextBox6.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox6.TabIndex = 11;
            this.tabForwardTextBox6.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyeb,Bedolgozo];"+
                                "";
            // 
            // masikTagallBiztChooseBox
            // 
            this.masikTagallBiztChooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.masikTagallBiztChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.masikTagallBiztChooseBox.Location = new System.Drawing.Point(507, 222);
            this.masikTagallBiztChooseBox.MaxLength = 1;
            this.masikTagallBiztChooseBox.Name = "masikTagallBiztChooseBox";
            this.masikTagallBiztChooseBox.Size = new System.Drawing.Size(19, 23);
            this.masikTagallBiztChooseBox.TabIndex = 23;
            this.masikTagallBiztChooseBox.Tag = "Jelleg=[Egyszerusitett]";
            this.masikTagallBiztChooseBox.Text = "N";
            this.masikTagallBiztChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.masikTagallBiztChooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.masikTagallBiztChooseBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // masikTagallBiztLabel
            // 
            this.masikTagallBiztLabel.AutoSize = true;
            this.masikTagallBiztLabel.BackColor = System.Drawing.Color.Transparent;
            this.masikTagallBiztLabel.Location = new System.Drawing.Point(316, 225);
            this.masikTagallBiztLabel.Name = "masikTagallBiztLabel";
            this.masikTagallBiztLabel.Size = new System.Drawing.Size(185, 16);
            this.masikTagallBiztLabel.TabIndex = 87;
            this.masikTagallBiztLabel.Tag = "Jelleg=[Egyszerusitett]";
            this.masikTagallBiztLabel.Text = "Másik államban biztosított:";
            // 
            // munkaKorTabPage
            // 
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseChBox);
            this.munkaKorTabPage.Controls.Add(this.BeosztasNelkOrakKezeleseLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermMegjTextBox);
            this.munkaKorTabPage.Controls.Add(this.masikTagallBiztChooseBox);
            this.munkaKorTabPage.Controls.Add(this.label83);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox12);
            this.munkaKorTabPage.Controls.Add(this.masikTagallBiztLabel);
            this.munkaKorTabPage.Controls.Add(this.magJarAlapTextBox);
            this.munkaKorTabPage.Controls.Add(this.elozo8millTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermHavJarAlapTextBox);
            this.munkaKorTabPage.Controls.Add(this.label54);
            this.munkaKorTabPage.Controls.Add(this.label51);
            this.munkaKorTabPage.Controls.Add(this.ostermHavJarAlapLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermAdoTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermRegszTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermIgszTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermCsalGazdSzamTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermCsalGazdSzamTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermIgszTextBox);
            this.munkaKorTabPage.Controls.Add(this.ostermRegszTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.ostermAdoTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox10);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox9);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox8);
            this.munkaKorTabPage.Controls.Add(this.tabForwardTextBox1);
            this.munkaKorTabPage.Controls.Add(this.munkakorPageNextButton);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetTextBox);
            this.munkaKorTabPage.Controls.Add(this.MunkKeretKezdetLabel);
            this.munkaKorTabPage.Controls.Add(this.szakkepzhozChooseBox);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltKeretTextBox);
            this.munkaKorTabPage.Controls.Add(this.kifNapTextBox);
            this.munkaKorTabPage.Controls.Add(this.oraBerTextBox);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoTextBox);
            this.munkaKorTabPage.Controls.Add(this.haviberTextBox);
            this.munkaKorTabPage.Controls.Add(this.munkaKorTextBox);
            this.munkaKorTabPage.Controls.Add(this.SzakkepzesiHozzajarulasLabel);
            this.munkaKorTabPage.Controls.Add(this.huzamTavOkListaControl);
            this.munkaKorTabPage.Controls.Add(this.kltsHelyListaControl);
            this.munkaKorTabPage.Controls.Add(this.KoltseghelyLabel);
            this.munkaKorTabPage.Controls.Add(this.szamlaszamTextBox);
            this.munkaKorTabPage.Controls.Add(this.belepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.eltKeretLabel);
            this.munkaKorTabPage.Controls.Add(this.label7);
            this.munkaKorTabPage.Controls.Add(this.eltMunkrnTextBoxLabel);
            this.munkaKorTabPage.Controls.Add(this.label5);
            this.munkaKorTabPage.Controls.Add(this.tavKLabel);
            this.munkaKorTabPage.Controls.Add(this.label16);
            this.munkaKorTabPage.Controls.Add(this.tavVTextBox);
            this.munkaKorTabPage.Controls.Add(this.tavVLabel);
            this.munkaKorTabPage.Controls.Add(this.berFormListaControl);
            this.munkaKorTabPage.Controls.Add(this.tavKTextBox);
            this.munkaKorTabPage.Controls.Add(this.label13);
            this.munkaKorTabPage.Controls.Add(this.mIdoVegTextBox);
            this.munkaKorTabPage.Controls.Add(this.szamlaszamLabel);
            this.munkaKorTabPage.Controls.Add(this.mIdoKezdTextBox);
            this.munkaKorTabPage.Controls.Add(this.berfizListaControl);
            this.munkaKorTabPage.Controls.Add(this.label10);
            this.munkaKorTabPage.Controls.Add(this.label8);
            this.munkaKorTabPage.Controls.Add(this.label64);
            this.munkaKorTabPage.Controls.Add(this.hetiMunkaidoLabel);
            this.munkaKorTabPage.Controls.Add(this.munkaidoListaControl);
            this.munkaKorTabPage.Controls.Add(this.label4);
            this.munkaKorTabPage.Controls.Add(this.oraBerLabel);
            this.munkaKorTabPage.Controls.Add(this.label48);
            this.munkaKorTabPage.Controls.Add(this.kilepOkListaControl);
            this.munkaKorTabPage.Controls.Add(this.utolsoMnapTextBox);
            this.munkaKorTabPage.Controls.Add(this.kilepDatumTextBox);
            this.munkaKorTabPage.Controls.Add(this.haviberLabel);
            this.munkaKorTabPage.Controls.Add(this.UtolsoMunkanapLabel);
            this.munkaKorTabPage.Controls.Add(this.label6);
            this.munkaKorTabPage.Controls.Add(this.KilepesOkaLabel);
            this.munkaKorTabPage.Location = new System.Drawing.Point(4, 25);
            this.munkaKorTabPage.Name = "munkaKorTabPage";
            this.munkaKorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.munkaKorTabPage.Size = new System.Drawing.Size(991, 497);
            this.munkaKorTabPage.TabIndex = 9;
            this.munkaKorTabPage.Text = "Munkakör adatai";
            this.munkaKorTabPage.UseVisualStyleBackColor = true;
            // 
            // BeosztasNelkOrakKezeleseChBox
            // 
            this.BeosztasNelkOrakKezeleseChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BeosztasNelkOrakKezeleseChBox.Erteke = ChooseBox.Ertekek.IN;
            this.BeosztasNelkOrakKezeleseChBox.Location = new System.Drawing.Point(957, 194);
            this.BeosztasNelkOrakKezeleseChBox.MaxLength = 1;
            this.BeosztasNelkOrakKezeleseChBox.Name = "BeosztasNelkOrakKezeleseChBox";
            this.BeosztasNelkOrakKezeleseChBox.Size = new System.Drawing.Size(19, 23);
            this.BeosztasNelkOrakKezeleseChBox.TabIndex = 21;
            this.BeosztasNelkOrakKezeleseChBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl, Bedolgozo]";
            this.BeosztasNelkOrakKezeleseChBox.Text = "I";
            this.BeosztasNelkOrakKezeleseChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BeosztasNelkOrakKezeleseChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.BeosztasNelkOrakKezeleseChBox.ToolTipString = "I - Mt. 156. § szerint \nN - eltérő megállapodás szerint";
            // 
            // BeosztasNelkOrakKezeleseLabel
            // 
            this.BeosztasNelkOrakKezeleseLabel.AutoSize = true;
            this.BeosztasNelkOrakKezeleseLabel.Location = new System.Drawing.Point(740, 197);
            this.BeosztasNelkOrakKezeleseLabel.Name = "BeosztasNelkOrakKezeleseLabel";
            this.BeosztasNelkOrakKezeleseLabel.Size = new System.Drawing.Size(217, 16);
            this.BeosztasNelkOrakKezeleseLabel.TabIndex = 88;
            this.BeosztasNelkOrakKezeleseLabel.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl, Bedolgozo]";
            this.BeosztasNelkOrakKezeleseLabel.Text = "Beosztás nélküli órák kezelése :";
            // 
            // ostermMegjTextBox
            // 
            this.ostermMegjTextBox.Location = new System.Drawing.Point(502, 437);
            this.ostermMegjTextBox.MaxLength = 120;
            this.ostermMegjTextBox.Multiline = true;
            this.ostermMegjTextBox.Name = "ostermMegjTextBox";
            this.ostermMegjTextBox.Size = new System.Drawing.Size(408, 53);
            this.ostermMegjTextBox.TabIndex = 38;
            this.ostermMegjTextBox.Tag = "";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(405, 437);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(91, 16);
            this.label83.TabIndex = 61;
            this.label83.Tag = "";
            this.label83.Text = "Megjegyzés:";
            // 
            // tabForwardTextBox12
            // 
            this.tabForwardTextBox12.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox12.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox12.Location = new System.Drawing.Point(772, 379);
            this.tabForwardTextBox12.Name = "tabForwardTextBox12";
            this.tabForwardTextBox12.ReadOnly = true;
            this.tabForwardTextBox12.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox12.TabIndex = 36;
            this.tabForwardTextBox12.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // magJarAlapTextBox
            // 
            this.magJarAlapTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.magJarAlapTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.magJarAlapTextBox.Location = new System.Drawing.Point(746, 374);
            this.magJarAlapTextBox.MaxLength = 1;
            this.magJarAlapTextBox.Name = "magJarAlapTextBox";
            this.magJarAlapTextBox.Size = new System.Drawing.Size(19, 23);
            this.magJarAlapTextBox.TabIndex = 35;
            this.magJarAlapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.magJarAlapTextBox.Text = "N";
            this.magJarAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.magJarAlapTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.magJarAlapTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.magJarAlapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.elozo8millTextBox_Validating);
            // 
            // elozo8millTextBox
            // 
            this.elozo8millTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.elozo8millTextBox.Erteke = ChooseBox.Ertekek.IN;
            this.elozo8millTextBox.Location = new System.Drawing.Point(746, 344);
            this.elozo8millTextBox.MaxLength = 1;
            this.elozo8millTextBox.Name = "elozo8millTextBox";
            this.elozo8millTextBox.Size = new System.Drawing.Size(19, 23);
            this.elozo8millTextBox.TabIndex = 34;
            this.elozo8millTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.elozo8millTextBox.Text = "N";
            this.elozo8millTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.elozo8millTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.elozo8millTextBox.ToolTipString = "I - Igen\nN - Nem";
            this.elozo8millTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.elozo8millTextBox_Validating);
            // 
            // ostermHavJarAlapTextBox
            // 
            this.ostermHavJarAlapTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.ostermHavJarAlapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.ostermHavJarAlapTextBox.EgysegLathato = true;
            this.ostermHavJarAlapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ostermHavJarAlapTextBox.KeziModEngedelyezett = false;
            this.ostermHavJarAlapTextBox.LehetNegativ = false;
            this.ostermHavJarAlapTextBox.LehetNulla = true;
            this.ostermHavJarAlapTextBox.LehetUres = false;
            this.ostermHavJarAlapTextBox.Location = new System.Drawing.Point(746, 404);
            this.ostermHavJarAlapTextBox.MaxLength = 730;
            this.ostermHavJarAlapTextBox.MaxTizedesJegy = 0;
            this.ostermHavJarAlapTextBox.MindigEgeszetKijeloli = false;
            this.ostermHavJarAlapTextBox.Name = "ostermHavJarAlapTextBox";
            this.ostermHavJarAlapTextBox.Size = new System.Drawing.Size(107, 23);
            this.ostermHavJarAlapTextBox.Szamologep = true;
            this.ostermHavJarAlapTextBox.TabIndex = 37;
            this.ostermHavJarAlapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermHavJarAlapTextBox.Text = "0 Ft";
            this.ostermHavJarAlapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ostermHavJarAlapTextBox.Value = "0";
            this.ostermHavJarAlapTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ostermHavJarAlapTextBox.ValueDecimal_Kezi = null;
            this.ostermHavJarAlapTextBox.VanFormazas = true;
            this.ostermHavJarAlapTextBox.Validated += new System.EventHandler(this.ostermHavJarAlapTextBox_Validated);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(518, 377);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(222, 16);
            this.label54.TabIndex = 58;
            this.label54.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.label54.Text = "Magasabb járulékalap választás:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(405, 347);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(340, 16);
            this.label51.TabIndex = 57;
            this.label51.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.label51.Text = "Előző év bevétele több 8 millió Ft-nál vagy kezdő:";
            // 
            // ostermHavJarAlapLabel
            // 
            this.ostermHavJarAlapLabel.AutoSize = true;
            this.ostermHavJarAlapLabel.Location = new System.Drawing.Point(623, 407);
            this.ostermHavJarAlapLabel.Name = "ostermHavJarAlapLabel";
            this.ostermHavJarAlapLabel.Size = new System.Drawing.Size(117, 16);
            this.ostermHavJarAlapLabel.TabIndex = 59;
            this.ostermHavJarAlapLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermHavJarAlapLabel.Text = "Havi járulékalap:";
            // 
            // ostermAdoTextBox
            // 
            this.ostermAdoTextBox.Location = new System.Drawing.Point(281, 404);
            this.ostermAdoTextBox.Mask = "00000000-0-00";
            this.ostermAdoTextBox.Name = "ostermAdoTextBox";
            this.ostermAdoTextBox.Size = new System.Drawing.Size(112, 23);
            this.ostermAdoTextBox.TabIndex = 32;
            this.ostermAdoTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermAdoTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // ostermRegszTextBox
            // 
            this.ostermRegszTextBox.Location = new System.Drawing.Point(281, 374);
            this.ostermRegszTextBox.Mask = "CCCCCCCCCC";
            this.ostermRegszTextBox.Name = "ostermRegszTextBox";
            this.ostermRegszTextBox.PromptChar = ' ';
            this.ostermRegszTextBox.Size = new System.Drawing.Size(112, 23);
            this.ostermRegszTextBox.TabIndex = 31;
            this.ostermRegszTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermIgszTextBoxLabel
            // 
            this.ostermIgszTextBoxLabel.AutoSize = true;
            this.ostermIgszTextBoxLabel.Location = new System.Drawing.Point(72, 347);
            this.ostermIgszTextBoxLabel.Name = "ostermIgszTextBoxLabel";
            this.ostermIgszTextBoxLabel.Size = new System.Drawing.Size(203, 16);
            this.ostermIgszTextBoxLabel.TabIndex = 48;
            this.ostermIgszTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermIgszTextBoxLabel.Text = "Őstermelői igazolvány száma:";
            // 
            // ostermCsalGazdSzamTextBox
            // 
            this.ostermCsalGazdSzamTextBox.Location = new System.Drawing.Point(281, 434);
            this.ostermCsalGazdSzamTextBox.Mask = "CCCCCCCC";
            this.ostermCsalGazdSzamTextBox.Name = "ostermCsalGazdSzamTextBox";
            this.ostermCsalGazdSzamTextBox.PromptChar = ' ';
            this.ostermCsalGazdSzamTextBox.Size = new System.Drawing.Size(112, 23);
            this.ostermCsalGazdSzamTextBox.TabIndex = 33;
            this.ostermCsalGazdSzamTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermCsalGazdSzamTextBoxLabel
            // 
            this.ostermCsalGazdSzamTextBoxLabel.AutoSize = true;
            this.ostermCsalGazdSzamTextBoxLabel.Location = new System.Drawing.Point(8, 437);
            this.ostermCsalGazdSzamTextBoxLabel.Name = "ostermCsalGazdSzamTextBoxLabel";
            this.ostermCsalGazdSzamTextBoxLabel.Size = new System.Drawing.Size(267, 16);
            this.ostermCsalGazdSzamTextBoxLabel.TabIndex = 52;
            this.ostermCsalGazdSzamTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermCsalGazdSzamTextBoxLabel.Text = "Családi gazdaság nyilvántartási száma:";
            // 
            // ostermIgszTextBox
            // 
            this.ostermIgszTextBox.Location = new System.Drawing.Point(281, 344);
            this.ostermIgszTextBox.Mask = "CCCCCCC";
            this.ostermIgszTextBox.Name = "ostermIgszTextBox";
            this.ostermIgszTextBox.PromptChar = ' ';
            this.ostermIgszTextBox.Size = new System.Drawing.Size(112, 23);
            this.ostermIgszTextBox.TabIndex = 30;
            this.ostermIgszTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            // 
            // ostermRegszTextBoxLabel
            // 
            this.ostermRegszTextBoxLabel.AutoSize = true;
            this.ostermRegszTextBoxLabel.Location = new System.Drawing.Point(137, 377);
            this.ostermRegszTextBoxLabel.Name = "ostermRegszTextBoxLabel";
            this.ostermRegszTextBoxLabel.Size = new System.Drawing.Size(138, 16);
            this.ostermRegszTextBoxLabel.TabIndex = 50;
            this.ostermRegszTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermRegszTextBoxLabel.Text = "Regisztrációs szám:";
            // 
            // ostermAdoTextBoxLabel
            // 
            this.ostermAdoTextBoxLabel.AutoSize = true;
            this.ostermAdoTextBoxLabel.Location = new System.Drawing.Point(195, 407);
            this.ostermAdoTextBoxLabel.Name = "ostermAdoTextBoxLabel";
            this.ostermAdoTextBoxLabel.Size = new System.Drawing.Size(80, 16);
            this.ostermAdoTextBoxLabel.TabIndex = 51;
            this.ostermAdoTextBoxLabel.Tag = "Jelleg=[Vallalkozo_Ostermelo, Egyeb];VTipus =[Ostermelo]";
            this.ostermAdoTextBoxLabel.Text = "Adószáma:";
            // 
            // tabForwardTextBox10
            // 
            this.tabForwardTextBox10.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox10.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox10.Location = new System.Drawing.Point(204, 197);
            this.tabForwardTextBox10.Name = "tabForwardTextBox10";
            this.tabForwardTextBox10.ReadOnly = true;
            this.tabForwardTextBox10.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox10.TabIndex = 18;
            // 
            // tabForwardTextBox9
            // 
            this.tabForwardTextBox9.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox9.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox9.Location = new System.Drawing.Point(291, 113);
            this.tabForwardTextBox9.Name = "tabForwardTextBox9";
            this.tabForwardTextBox9.ReadOnly = true;
            this.tabForwardTextBox9.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox9.TabIndex = 10;
            this.tabForwardTextBox9.Tag = "VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            // 
            // tabForwardTextBox8
            // 
            this.tabForwardTextBox8.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox8.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox8.Location = new System.Drawing.Point(173, 48);
            this.tabForwardTextBox8.Name = "tabForwardTextBox8";
            this.tabForwardTextBox8.ReadOnly = true;
            this.tabForwardTextBox8.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox8.TabIndex = 4;
            // 
            // tabForwardTextBox1
            // 
            this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
            this.tabForwardTextBox1.Location = new System.Drawing.Point(538, 281);
            this.tabForwardTextBox1.Name = "tabForwardTextBox1";
            this.tabForwardTextBox1.ReadOnly = true;
            this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
            this.tabForwardTextBox1.TabIndex = 26;
            this.tabForwardTextBox1.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Bedolgozo]";
            // 
            // munkakorPageNextButton
            // 
            this.munkakorPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.munkakorPageNextButton.Location = new System.Drawing.Point(950, 466);
            this.munkakorPageNextButton.Name = "munkakorPageNextButton";
            this.munkakorPageNextButton.Size = new System.Drawing.Size(31, 21);
            this.munkakorPageNextButton.TabIndex = 40;
            this.munkakorPageNextButton.Text = ">>";
            this.munkakorPageNextButton.UseVisualStyleBackColor = true;
            this.munkakorPageNextButton.Click += new System.EventHandler(this.KovetkezoButton_Click);
            // 
            // MunkKeretKezdetTextBox
            // 
            this.MunkKeretKezdetTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.MunkKeretKezdetTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.MunkKeretKezdetTextBox.Location = new System.Drawing.Point(664, 194);
            this.MunkKeretKezdetTextBox.Mask = "0000/00";
            this.MunkKeretKezdetTextBox.Name = "MunkKeretKezdetTextBox";
            this.MunkKeretKezdetTextBox.Size = new System.Drawing.Size(70, 23);
            this.MunkKeretKezdetTextBox.TabIndex = 20;
            this.MunkKeretKezdetTextBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            this.MunkKeretKezdetTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkKeretKezdetTextBox_Validating);
            // 
            // MunkKeretKezdetLabel
            // 
            this.MunkKeretKezdetLabel.AutoSize = true;
            this.MunkKeretKezdetLabel.Location = new System.Drawing.Point(492, 197);
            this.MunkKeretKezdetLabel.Name = "MunkKeretKezdetLabel";
            this.MunkKeretKezdetLabel.Size = new System.Drawing.Size(166, 16);
            this.MunkKeretKezdetLabel.TabIndex = 32;
            this.MunkKeretKezdetLabel.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            this.MunkKeretKezdetLabel.Text = "Munkaidőkeret kezdete:";
            // 
            // szakkepzhozChooseBox
            // 
            this.szakkepzhozChooseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.szakkepzhozChooseBox.Erteke = ChooseBox.Ertekek.IN;
            this.szakkepzhozChooseBox.Location = new System.Drawing.Point(281, 308);
            this.szakkepzhozChooseBox.MaxLength = 1;
            this.szakkepzhozChooseBox.Name = "szakkepzhozChooseBox";
            this.szakkepzhozChooseBox.Size = new System.Drawing.Size(19, 23);
            this.szakkepzhozChooseBox.TabIndex = 29;
            this.szakkepzhozChooseBox.Tag = "VTipus =[Tarsas, Egyeni];Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl]";
            this.szakkepzhozChooseBox.Text = "I";
            this.szakkepzhozChooseBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.szakkepzhozChooseBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.szakkepzhozChooseBox.ToolTipString = "I - Igen\nN - Nem";
            // 
            // eltMunkrnTextBox
            // 
            this.eltMunkrnTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.eltMunkrnTextBox.Erteke = ChooseBox.Ertekek.X;
            this.eltMunkrnTextBox.Location = new System.Drawing.Point(182, 194);
            this.eltMunkrnTextBox.MaxLength = 1;
            this.eltMunkrnTextBox.Name = "eltMunkrnTextBox";
            this.eltMunkrnTextBox.Size = new System.Drawing.Size(19, 23);
            this.eltMunkrnTextBox.TabIndex = 17;
            this.eltMunkrnTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            this.eltMunkrnTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eltMunkrnTextBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Lent;
            this.eltMunkrnTextBox.ToolTipString = "Eltérő munkarend esetén tegyen ide \'X\'-et\\na számfejtéskor egyedi naptárat haszná" +
    "lhat.";
            this.eltMunkrnTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.eltMunkrnTextBox_Validating);
            // 
            // eltKeretTextBox
            // 
            this.eltKeretTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.eltKeretTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.eltKeretTextBox.EgysegLathato = false;
            this.eltKeretTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eltKeretTextBox.KeziModEngedelyezett = false;
            this.eltKeretTextBox.LehetNegativ = false;
            this.eltKeretTextBox.LehetNulla = false;
            this.eltKeretTextBox.LehetUres = false;
            this.eltKeretTextBox.Location = new System.Drawing.Point(464, 194);
            this.eltKeretTextBox.MaxLength = 1;
            this.eltKeretTextBox.MaxTizedesJegy = 0;
            this.eltKeretTextBox.MindigEgeszetKijeloli = true;
            this.eltKeretTextBox.Name = "eltKeretTextBox";
            this.eltKeretTextBox.Size = new System.Drawing.Size(15, 23);
            this.eltKeretTextBox.Szamologep = false;
            this.eltKeretTextBox.TabIndex = 19;
            this.eltKeretTextBox.Tag = "DefNonVisible; Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo]";
            this.eltKeretTextBox.Text = "1";
            this.eltKeretTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.eltKeretTextBox.Value = "1";
            this.eltKeretTextBox.ValueDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.eltKeretTextBox.ValueDecimal_Kezi = null;
            this.eltKeretTextBox.VanFormazas = false;
            // 
            // kifNapTextBox
            // 
            this.kifNapTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.kifNapTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.kifNapTextBox.EgysegLathato = false;
            this.kifNapTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kifNapTextBox.KeziModEngedelyezett = false;
            this.kifNapTextBox.LehetNegativ = false;
            this.kifNapTextBox.LehetNulla = true;
            this.kifNapTextBox.LehetUres = true;
            this.kifNapTextBox.Location = new System.Drawing.Point(182, 168);
            this.kifNapTextBox.MaxLength = 2;
            this.kifNapTextBox.MaxTizedesJegy = 0;
            this.kifNapTextBox.MindigEgeszetKijeloli = false;
            this.kifNapTextBox.Name = "kifNapTextBox";
            this.kifNapTextBox.Size = new System.Drawing.Size(23, 23);
            this.kifNapTextBox.Szamologep = false;
            this.kifNapTextBox.TabIndex = 16;
            this.kifNapTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo];VTipus " +
    "=[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            this.kifNapTextBox.Text = "0";
            this.kifNapTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kifNapTextBox.Value = "0";
            this.kifNapTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kifNapTextBox.ValueDecimal_Kezi = null;
            this.kifNapTextBox.VanFormazas = false;
            this.kifNapTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kifNapTextBox_Validating);
            // 
            // oraBerTextBox
            // 
            this.oraBerTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.oraBerTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.oraBerTextBox.EgysegLathato = true;
            this.oraBerTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.oraBerTextBox.KeziModEngedelyezett = false;
            this.oraBerTextBox.LehetNegativ = false;
            this.oraBerTextBox.LehetNulla = true;
            this.oraBerTextBox.LehetUres = false;
            this.oraBerTextBox.Location = new System.Drawing.Point(182, 250);
            this.oraBerTextBox.MaxLength = 725;
            this.oraBerTextBox.MaxTizedesJegy = 0;
            this.oraBerTextBox.MindigEgeszetKijeloli = false;
            this.oraBerTextBox.Name = "oraBerTextBox";
            this.oraBerTextBox.Size = new System.Drawing.Size(80, 23);
            this.oraBerTextBox.Szamologep = true;
            this.oraBerTextBox.TabIndex = 24;
            this.oraBerTextBox.Tag = "Jelleg=[Alkalmazott,Bedolgozo]";
            this.oraBerTextBox.Text = "0 Ft";
            this.oraBerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oraBerTextBox.Value = "0";
            this.oraBerTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oraBerTextBox.ValueDecimal_Kezi = null;
            this.oraBerTextBox.VanFormazas = true;
            this.oraBerTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.oraBerTextBox_Validating);
            // 
            // hetiMunkaidoTextBox
            // 
            this.hetiMunkaidoTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.hetiMunkaidoTextBox.Egyseg = CalcBox.Mertekegyseg.Ora;
            this.hetiMunkaidoTextBox.EgysegLathato = true;
            this.hetiMunkaidoTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hetiMunkaidoTextBox.KeziModEngedelyezett = false;
            this.hetiMunkaidoTextBox.LehetNegativ = false;
            this.hetiMunkaidoTextBox.LehetNulla = false;
            this.hetiMunkaidoTextBox.LehetUres = false;
            this.hetiMunkaidoTextBox.Location = new System.Drawing.Point(182, 141);
            this.hetiMunkaidoTextBox.MaxLength = 965;
            this.hetiMunkaidoTextBox.MaxTizedesJegy = 1;
            this.hetiMunkaidoTextBox.MindigEgeszetKijeloli = false;
            this.hetiMunkaidoTextBox.Name = "hetiMunkaidoTextBox";
            this.hetiMunkaidoTextBox.Size = new System.Drawing.Size(70, 23);
            this.hetiMunkaidoTextBox.Szamologep = true;
            this.hetiMunkaidoTextBox.TabIndex = 12;
            this.hetiMunkaidoTextBox.Tag = "Jelleg=[Alkalmazott,Kozfogl,Szakmunkas, Bedolgozo,Egyszerusitett]";
            this.hetiMunkaidoTextBox.Text = "40,0 óra";
            this.hetiMunkaidoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hetiMunkaidoTextBox.Value = "40,0";
            this.hetiMunkaidoTextBox.ValueDecimal = new decimal(new int[] {
            400,
            0,
            0,
            65536});
            this.hetiMunkaidoTextBox.ValueDecimal_Kezi = null;
            this.hetiMunkaidoTextBox.VanFormazas = true;
            this.hetiMunkaidoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hetiMunkaidoTextBox_Validating);
            // 
            // haviberTextBox
            // 
            this.haviberTextBox.BackColor = System.Drawing.Color.LightCyan;
            this.haviberTextBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.haviberTextBox.EgysegLathato = true;
            this.haviberTextBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.haviberTextBox.KeziModEngedelyezett = false;
            this.haviberTextBox.LehetNegativ = false;
            this.haviberTextBox.LehetNulla = true;
            this.haviberTextBox.LehetUres = false;
            this.haviberTextBox.Location = new System.Drawing.Point(182, 222);
            this.haviberTextBox.MaxLength = 730;
            this.haviberTextBox.MaxTizedesJegy = 0;
            this.haviberTextBox.MindigEgeszetKijeloli = false;
            this.haviberTextBox.Name = "haviberTextBox";
            this.haviberTextBox.Size = new System.Drawing.Size(107, 23);
            this.haviberTextBox.Szamologep = true;
            this.haviberTextBox.TabIndex = 22;
            this.haviberTextBox.Tag = "Jelleg=[Vallalkozo_Ostermelo, Alkalmazott,Szakmunkas,Kozfogl,Egyszerusitett,Bedo" +
    "lgozo];VTipus =[Tarsas,Egyeni,Alapitvany,Celszervezet]";
            this.haviberTextBox.Text = "0 Ft";
            this.haviberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.haviberTextBox.Value = "0";
            this.haviberTextBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.haviberTextBox.ValueDecimal_Kezi = null;
            this.haviberTextBox.VanFormazas = true;
            this.haviberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.haviberTextBox_Validating);
            // 
            // munkaKorTextBox
            // 
            this.munkaKorTextBox.Location = new System.Drawing.Point(279, 16);
            this.munkaKorTextBox.MaxLength = 25;
            this.munkaKorTextBox.Name = "munkaKorTextBox";
            this.munkaKorTextBox.Size = new System.Drawing.Size(222, 23);
            this.munkaKorTextBox.TabIndex = 1;
        }
    }
}
