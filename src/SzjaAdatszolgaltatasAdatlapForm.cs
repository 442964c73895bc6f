/*
 * Sets the position, text, input limits and change or validation handlers of the controls on the
 * form's M29 tab pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ber.AdatszolgModels;
using Ber.Adatszolg.VMObjects;
using System.Drawing.Printing;
using Ber.Models.AdatTroluModels;


namespace Ber
{
    public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
    {
        /// <summary>
        /// Every statement here dereferences a control field, so those controls must already be
        /// created before this method runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // label62
            // 
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(335, 16);
            label62.TabIndex = 155;
            label62.Text = "2014. évre még fizetendő adó összege (493. sor)";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.BackColor = System.Drawing.Color.Transparent;
            label61.Location = new System.Drawing.Point(5, 94);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(386, 16);
            label61.TabIndex = 153;
            label61.Text = "Az adóév során levont adó, adóelőleg összege (492. sor)";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.BackColor = System.Drawing.Color.Transparent;
            label60.Location = new System.Drawing.Point(5, 68);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(227, 16);
            label60.TabIndex = 151;
            label60.Text = "2014. évi adó összege (491. sor)";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.BackColor = System.Drawing.Color.Transparent;
            label59.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label59.Location = new System.Drawing.Point(5, 43);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(206, 16);
            label59.TabIndex = 149;
            label59.Text = "Adatok a 1508M-07. laphoz";
            // 
            // AdomegallapitasHonapjaUpDown
            // 
            AdomegallapitasHonapjaUpDown.Location = new System.Drawing.Point(274, 13);
            this.AdomegallapitasHonapjaUpDown.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.AdomegallapitasHonapjaUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.AdomegallapitasHonapjaUpDown.Name = "AdomegallapitasHonapjaUpDown";
            this.AdomegallapitasHonapjaUpDown.Size = new System.Drawing.Size(43, 23);
            this.AdomegallapitasHonapjaUpDown.TabIndex = 0;
            this.AdomegallapitasHonapjaUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.BackColor = System.Drawing.Color.Transparent;
            label58.Location = new System.Drawing.Point(5, 15);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(257, 16);
            label58.TabIndex = 148;
            label58.Text = "Munkáltatói adómegállapítás hónapja:";
            // 
            // M29_2tabPage
            // 
            this.M29_2tabPage.Controls.Add(this.VanOnkentesPenztarChBox);
            this.M29_2tabPage.Controls.Add(this.VanMegszuntNyugdijpChBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_nemTagja_ChBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenzterNeve_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_kifizeztes_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_nemTagja_ChBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penzterNeve_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_osszevont_adoalap_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_biztpenzt_egyut_osszeg_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_prev_10_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_lekot_10_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_egbizt_befiz_20_CalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_befiz_20_CalcBox);
            this.M29_2tabPage.Controls.Add(this.TandijKedvCalcBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenztarSzmalaszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_nyugmegsz_PenztarAdoszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.label55);
            this.M29_2tabPage.Controls.Add(this.label56);
            this.M29_2tabPage.Controls.Add(this.label57);
            this.M29_2tabPage.Controls.Add(this.label54);
            this.M29_2tabPage.Controls.Add(this.label53);
            this.M29_2tabPage.Controls.Add(this.label52);
            this.M29_2tabPage.Controls.Add(this.label50);
            this.M29_2tabPage.Controls.Add(this.m29_2_PageNextButton);
            this.M29_2tabPage.Controls.Add(this.label51);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penztarSzmalaszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.M29_onk_penztarAdoszam_TextBox);
            this.M29_2tabPage.Controls.Add(this.label49);
            this.M29_2tabPage.Controls.Add(this.label48);
            this.M29_2tabPage.Controls.Add(this.label47);
            this.M29_2tabPage.Controls.Add(this.label46);
            this.M29_2tabPage.Controls.Add(this.label44);
            this.M29_2tabPage.Controls.Add(this.label43);
            this.M29_2tabPage.Controls.Add(this.label42);
            this.M29_2tabPage.Controls.Add(this.label41);
            this.M29_2tabPage.Controls.Add(this.label40);
            this.M29_2tabPage.Controls.Add(this.label36);
            this.M29_2tabPage.Controls.Add(this.label37);
            this.M29_2tabPage.Controls.Add(this.label33);
            this.M29_2tabPage.Location = new System.Drawing.Point(4, 25);
            this.M29_2tabPage.Name = "M29_2tabPage";
            this.M29_2tabPage.Size = new System.Drawing.Size(992, 551);
            this.M29_2tabPage.TabIndex = 4;
            this.M29_2tabPage.Text = "M29 - 2";
            this.M29_2tabPage.UseVisualStyleBackColor = true;
            // 
            // VanOnkentesPenztarChBox
            // 
            this.VanOnkentesPenztarChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.VanOnkentesPenztarChBox.Erteke = ChooseBox.Ertekek.X;
            this.VanOnkentesPenztarChBox.Location = new System.Drawing.Point(293, 249);
            this.VanOnkentesPenztarChBox.MaxLength = 1;
            this.VanOnkentesPenztarChBox.Name = "VanOnkentesPenztarChBox";
            this.VanOnkentesPenztarChBox.Size = new System.Drawing.Size(19, 23);
            this.VanOnkentesPenztarChBox.TabIndex = 8;
            this.VanOnkentesPenztarChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VanOnkentesPenztarChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.VanOnkentesPenztarChBox.ToolTipString = "";
            this.VanOnkentesPenztarChBox.TextChanged += new System.EventHandler(this.VanOnkentesPenztarChBox_TextChanged);
            this.VanOnkentesPenztarChBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // VanMegszuntNyugdijpChBox
            // 
            this.VanMegszuntNyugdijpChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.VanMegszuntNyugdijpChBox.Erteke = ChooseBox.Ertekek.X;
            this.VanMegszuntNyugdijpChBox.Location = new System.Drawing.Point(312, 45);
            this.VanMegszuntNyugdijpChBox.MaxLength = 1;
            this.VanMegszuntNyugdijpChBox.Name = "VanMegszuntNyugdijpChBox";
            this.VanMegszuntNyugdijpChBox.Size = new System.Drawing.Size(19, 23);
            this.VanMegszuntNyugdijpChBox.TabIndex = 1;
            this.VanMegszuntNyugdijpChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VanMegszuntNyugdijpChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.VanMegszuntNyugdijpChBox.ToolTipString = "";
            this.VanMegszuntNyugdijpChBox.TextChanged += new System.EventHandler(this.VanMegszuntNyugdijpChBox_TextChanged);
            // 
            // M29_nyugmegsz_nemTagja_ChBox
            // 
            this.M29_nyugmegsz_nemTagja_ChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.M29_nyugmegsz_nemTagja_ChBox.Enabled = false;
            this.M29_nyugmegsz_nemTagja_ChBox.Erteke = ChooseBox.Ertekek.X;
            this.M29_nyugmegsz_nemTagja_ChBox.Location = new System.Drawing.Point(711, 198);
            this.M29_nyugmegsz_nemTagja_ChBox.MaxLength = 1;
            this.M29_nyugmegsz_nemTagja_ChBox.Name = "M29_nyugmegsz_nemTagja_ChBox";
            this.M29_nyugmegsz_nemTagja_ChBox.Size = new System.Drawing.Size(19, 23);
            this.M29_nyugmegsz_nemTagja_ChBox.TabIndex = 7;
            this.M29_nyugmegsz_nemTagja_ChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_nyugmegsz_nemTagja_ChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.M29_nyugmegsz_nemTagja_ChBox.ToolTipString = "";
            // 
            // M29_nyugmegsz_PenzterNeve_TextBox
            // 
            this.M29_nyugmegsz_PenzterNeve_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenzterNeve_TextBox.Location = new System.Drawing.Point(149, 139);
            this.M29_nyugmegsz_PenzterNeve_TextBox.MaxLength = 40;
            this.M29_nyugmegsz_PenzterNeve_TextBox.Name = "M29_nyugmegsz_PenzterNeve_TextBox";
            this.M29_nyugmegsz_PenzterNeve_TextBox.Size = new System.Drawing.Size(339, 23);
            this.M29_nyugmegsz_PenzterNeve_TextBox.TabIndex = 4;
            // 
            // M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox
            // 
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.EgysegLathato = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.KeziModEngedelyezett = true;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetNegativ = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetNulla = true;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.LehetUres = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Location = new System.Drawing.Point(688, 107);
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MaxLength = 32770;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Name = "M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Szamologep = false;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.TabIndex = 3;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Text = "0";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.Value = "0";
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_nyugmegsz_osszevont_adoalap_osszeg_CalcBox.VanFormazas = true;
            // 
            // M29_nyugmegsz_kifizeztes_CalcBox
            // 
            this.M29_nyugmegsz_kifizeztes_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_nyugmegsz_kifizeztes_CalcBox.EgysegLathato = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Enabled = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_nyugmegsz_kifizeztes_CalcBox.KeziModEngedelyezett = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetNegativ = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetNulla = true;
            this.M29_nyugmegsz_kifizeztes_CalcBox.LehetUres = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Location = new System.Drawing.Point(688, 79);
            this.M29_nyugmegsz_kifizeztes_CalcBox.MaxLength = 32770;
            this.M29_nyugmegsz_kifizeztes_CalcBox.MaxTizedesJegy = 0;
            this.M29_nyugmegsz_kifizeztes_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Name = "M29_nyugmegsz_kifizeztes_CalcBox";
            this.M29_nyugmegsz_kifizeztes_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_nyugmegsz_kifizeztes_CalcBox.Szamologep = false;
            this.M29_nyugmegsz_kifizeztes_CalcBox.TabIndex = 2;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Text = "0";
            this.M29_nyugmegsz_kifizeztes_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Value = "0";
            this.M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_nyugmegsz_kifizeztes_CalcBox.ValueDecimal_Kezi = null;
            this.M29_nyugmegsz_kifizeztes_CalcBox.VanFormazas = true;
            this.M29_nyugmegsz_kifizeztes_CalcBox.Validated += new System.EventHandler(this.M29_nyugmegsz_kifizeztes_CalcBox_Validated);
            // 
            // M29_onk_nemTagja_ChBox
            // 
            this.M29_onk_nemTagja_ChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.M29_onk_nemTagja_ChBox.Enabled = false;
            this.M29_onk_nemTagja_ChBox.Erteke = ChooseBox.Ertekek.X;
            this.M29_onk_nemTagja_ChBox.Location = new System.Drawing.Point(714, 516);
            this.M29_onk_nemTagja_ChBox.MaxLength = 1;
            this.M29_onk_nemTagja_ChBox.Name = "M29_onk_nemTagja_ChBox";
            this.M29_onk_nemTagja_ChBox.Size = new System.Drawing.Size(19, 23);
            this.M29_onk_nemTagja_ChBox.TabIndex = 18;
            this.M29_onk_nemTagja_ChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_onk_nemTagja_ChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.M29_onk_nemTagja_ChBox.ToolTipString = "";
            // 
            // M29_onk_penzterNeve_TextBox
            // 
            this.M29_onk_penzterNeve_TextBox.Enabled = false;
            this.M29_onk_penzterNeve_TextBox.Location = new System.Drawing.Point(152, 450);
            this.M29_onk_penzterNeve_TextBox.MaxLength = 40;
            this.M29_onk_penzterNeve_TextBox.Name = "M29_onk_penzterNeve_TextBox";
            this.M29_onk_penzterNeve_TextBox.Size = new System.Drawing.Size(340, 23);
            this.M29_onk_penzterNeve_TextBox.TabIndex = 15;
            // 
            // M29_onk_osszevont_adoalap_osszeg_CalcBox
            // 
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.EgysegLathato = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Enabled = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.KeziModEngedelyezett = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetNegativ = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetNulla = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.LehetUres = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Location = new System.Drawing.Point(687, 417);
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MaxLength = 32770;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Name = "M29_onk_osszevont_adoalap_osszeg_CalcBox";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Szamologep = false;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TabIndex = 14;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Text = "0";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.Value = "0";
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.VanFormazas = true;
            this.M29_onk_osszevont_adoalap_osszeg_CalcBox.TextChanged += new System.EventHandler(this.M29_onk_osszevont_adoalap_osszeg_CalcBox_TextChanged);
            // 
            // M29_onk_biztpenzt_egyut_osszeg_CalcBox
            // 
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.EgysegLathato = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Enabled = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetNegativ = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetNulla = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.LehetUres = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Location = new System.Drawing.Point(687, 388);
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MaxLength = 32770;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Name = "M29_onk_biztpenzt_egyut_osszeg_CalcBox";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ReadOnly = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Szamologep = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TabIndex = 13;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TabStop = false;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Text = "0";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.Value = "0";
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.VanFormazas = true;
            this.M29_onk_biztpenzt_egyut_osszeg_CalcBox.TextChanged += new System.EventHandler(this.M29_onk_biztpenzt_egyut_osszeg_CalcBox_TextChanged);
            // 
            // M29_onk_egbizt_prev_10_CalcBox
            // 
            this.M29_onk_egbizt_prev_10_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_prev_10_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_prev_10_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Enabled = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_prev_10_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_prev_10_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Location = new System.Drawing.Point(687, 359);
            this.M29_onk_egbizt_prev_10_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_prev_10_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_prev_10_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_prev_10_CalcBox.Name = "M29_onk_egbizt_prev_10_CalcBox";
            this.M29_onk_egbizt_prev_10_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_prev_10_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_prev_10_CalcBox.TabIndex = 12;
            this.M29_onk_egbizt_prev_10_CalcBox.Text = "0";
            this.M29_onk_egbizt_prev_10_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_prev_10_CalcBox.Value = "0";
            this.M29_onk_egbizt_prev_10_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_prev_10_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_prev_10_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_prev_10_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_egbizt_lekot_10_CalcBox
            // 
            this.M29_onk_egbizt_lekot_10_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_lekot_10_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_lekot_10_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Enabled = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_lekot_10_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_lekot_10_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Location = new System.Drawing.Point(687, 330);
            this.M29_onk_egbizt_lekot_10_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_lekot_10_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_lekot_10_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.Name = "M29_onk_egbizt_lekot_10_CalcBox";
            this.M29_onk_egbizt_lekot_10_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_lekot_10_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_lekot_10_CalcBox.TabIndex = 11;
            this.M29_onk_egbizt_lekot_10_CalcBox.Text = "0";
            this.M29_onk_egbizt_lekot_10_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_lekot_10_CalcBox.Value = "0";
            this.M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_lekot_10_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_lekot_10_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_lekot_10_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_egbizt_befiz_20_CalcBox
            // 
            this.M29_onk_egbizt_befiz_20_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_egbizt_befiz_20_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_egbizt_befiz_20_CalcBox.EgysegLathato = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Enabled = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_egbizt_befiz_20_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetNegativ = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetNulla = true;
            this.M29_onk_egbizt_befiz_20_CalcBox.LehetUres = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Location = new System.Drawing.Point(687, 301);
            this.M29_onk_egbizt_befiz_20_CalcBox.MaxLength = 32770;
            this.M29_onk_egbizt_befiz_20_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_egbizt_befiz_20_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.Name = "M29_onk_egbizt_befiz_20_CalcBox";
            this.M29_onk_egbizt_befiz_20_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_egbizt_befiz_20_CalcBox.Szamologep = false;
            this.M29_onk_egbizt_befiz_20_CalcBox.TabIndex = 10;
            this.M29_onk_egbizt_befiz_20_CalcBox.Text = "0";
            this.M29_onk_egbizt_befiz_20_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_egbizt_befiz_20_CalcBox.Value = "0";
            this.M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_egbizt_befiz_20_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_egbizt_befiz_20_CalcBox.VanFormazas = true;
            this.M29_onk_egbizt_befiz_20_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // M29_onk_befiz_20_CalcBox
            // 
            this.M29_onk_befiz_20_CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_onk_befiz_20_CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_onk_befiz_20_CalcBox.EgysegLathato = false;
            this.M29_onk_befiz_20_CalcBox.Enabled = false;
            this.M29_onk_befiz_20_CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_onk_befiz_20_CalcBox.KeziModEngedelyezett = false;
            this.M29_onk_befiz_20_CalcBox.LehetNegativ = false;
            this.M29_onk_befiz_20_CalcBox.LehetNulla = true;
            this.M29_onk_befiz_20_CalcBox.LehetUres = false;
            this.M29_onk_befiz_20_CalcBox.Location = new System.Drawing.Point(687, 272);
            this.M29_onk_befiz_20_CalcBox.MaxLength = 32770;
            this.M29_onk_befiz_20_CalcBox.MaxTizedesJegy = 0;
            this.M29_onk_befiz_20_CalcBox.MindigEgeszetKijeloli = false;
            this.M29_onk_befiz_20_CalcBox.Name = "M29_onk_befiz_20_CalcBox";
            this.M29_onk_befiz_20_CalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_onk_befiz_20_CalcBox.Szamologep = false;
            this.M29_onk_befiz_20_CalcBox.TabIndex = 9;
            this.M29_onk_befiz_20_CalcBox.Text = "0";
            this.M29_onk_befiz_20_CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_onk_befiz_20_CalcBox.Value = "0";
            this.M29_onk_befiz_20_CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_onk_befiz_20_CalcBox.ValueDecimal_Kezi = null;
            this.M29_onk_befiz_20_CalcBox.VanFormazas = true;
            this.M29_onk_befiz_20_CalcBox.Validated += new System.EventHandler(this.M29_OnkentesPenztar_CalcBox_Validated);
            // 
            // TandijKedvCalcBox
            // 
            this.TandijKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.TandijKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.TandijKedvCalcBox.EgysegLathato = false;
            this.TandijKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TandijKedvCalcBox.KeziModEngedelyezett = false;
            this.TandijKedvCalcBox.LehetNegativ = false;
            this.TandijKedvCalcBox.LehetNulla = true;
            this.TandijKedvCalcBox.LehetUres = false;
            this.TandijKedvCalcBox.Location = new System.Drawing.Point(80, 22);
            this.TandijKedvCalcBox.MaxLength = 32770;
            this.TandijKedvCalcBox.MaxTizedesJegy = 0;
            this.TandijKedvCalcBox.MindigEgeszetKijeloli = false;
            this.TandijKedvCalcBox.Name = "TandijKedvCalcBox";
            this.TandijKedvCalcBox.Size = new System.Drawing.Size(98, 23);
            this.TandijKedvCalcBox.Szamologep = false;
            this.TandijKedvCalcBox.TabIndex = 0;
            this.TandijKedvCalcBox.Text = "0";
            this.TandijKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TandijKedvCalcBox.Value = "0";
            this.TandijKedvCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TandijKedvCalcBox.ValueDecimal_Kezi = null;
            this.TandijKedvCalcBox.VanFormazas = true;
            // 
            // M29_nyugmegsz_PenztarSzmalaszam_TextBox
            // 
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Location = new System.Drawing.Point(433, 167);
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Name = "M29_nyugmegsz_PenztarSzmalaszam_TextBox";
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TabIndex = 6;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_nyugmegsz_PenztarSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Szamalaszam_TextBox_Validating);
            // 
            // M29_nyugmegsz_PenztarAdoszam_TextBox
            // 
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Enabled = false;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Location = new System.Drawing.Point(149, 167);
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Mask = "00000000-0-00";
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Name = "M29_nyugmegsz_PenztarAdoszam_TextBox";
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Size = new System.Drawing.Size(122, 23);
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.TabIndex = 5;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_nyugmegsz_PenztarAdoszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PenztarAdoszam_TextBox_Validating);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Location = new System.Drawing.Point(285, 170);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(136, 16);
            this.label55.TabIndex = 170;
            this.label55.Text = "- bankszámlaszáma";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Location = new System.Drawing.Point(52, 170);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(85, 16);
            this.label56.TabIndex = 169;
            this.label56.Text = "- adószáma";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.Location = new System.Drawing.Point(8, 142);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(95, 16);
            this.label57.TabIndex = 168;
            this.label57.Text = "Pénztár neve";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Location = new System.Drawing.Point(8, 114);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(384, 16);
            this.label54.TabIndex = 167;
            this.label54.Text = "Az összevont adóalap utáni adó terhére utalandó összeg";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.label53.Location = new System.Drawing.Point(6, 48);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(300, 16);
            this.label53.TabIndex = 166;
            this.label53.Text = "Megszűnt magánnyugdíjpénztári tagság";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Location = new System.Drawing.Point(8, 74);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(634, 32);
            this.label52.TabIndex = 165;
            this.label52.Text = "A felszámolás, végelszámolás miatt megszűnt magánnyugdíjpénztár által 2014. évben" +
    " \r\naz önkéntes kölcsönös nyugdíjpénztárba átutalt tagi kifizetés 20%-a, legfelj" +
    "ebb 300 000 forint\t\t";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Location = new System.Drawing.Point(8, 193);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(660, 32);
            this.label50.TabIndex = 164;
            this.label50.Text = "Jelölje X-szel, ha a magánszemély a nyilatkozat megtételekor nyugdíjszolgáltatás " +
    "miatt nem tagja \r\naz önkéntes kölcsönös nyugdíjpénztárnak";
            // 
            // m29_2_PageNextButton
            // 
            this.m29_2_PageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.m29_2_PageNextButton.Location = new System.Drawing.Point(971, 530);
            this.m29_2_PageNextButton.Name = "m29_2_PageNextButton";
            this.m29_2_PageNextButton.Size = new System.Drawing.Size(21, 21);
            this.m29_2_PageNextButton.TabIndex = 19;
            this.m29_2_PageNextButton.Text = ">>";
            this.m29_2_PageNextButton.UseVisualStyleBackColor = true;
            this.m29_2_PageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Location = new System.Drawing.Point(1, 507);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(660, 32);
            this.label51.TabIndex = 136;
            this.label51.Text = "Jelölje X-szel, ha a magánszemély a nyilatkozat megtételekor nyugdíjszolgáltatás " +
    "miatt nem tagja \r\n        az önkéntes kölcsönös biztosító pénztárnak";
            // 
            // M29_onk_penztarSzmalaszam_TextBox
            // 
            this.M29_onk_penztarSzmalaszam_TextBox.Enabled = false;
            this.M29_onk_penztarSzmalaszam_TextBox.Location = new System.Drawing.Point(436, 479);
            this.M29_onk_penztarSzmalaszam_TextBox.Mask = "00000000-00000000-00000000";
            this.M29_onk_penztarSzmalaszam_TextBox.Name = "M29_onk_penztarSzmalaszam_TextBox";
            this.M29_onk_penztarSzmalaszam_TextBox.Size = new System.Drawing.Size(232, 23);
            this.M29_onk_penztarSzmalaszam_TextBox.TabIndex = 17;
            this.M29_onk_penztarSzmalaszam_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.M29_onk_penztarSzmalaszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_onk_penztarSzmalaszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Szamalaszam_TextBox_Validating);
            // 
            // M29_onk_penztarAdoszam_TextBox
            // 
            this.M29_onk_penztarAdoszam_TextBox.Enabled = false;
            this.M29_onk_penztarAdoszam_TextBox.Location = new System.Drawing.Point(152, 479);
            this.M29_onk_penztarAdoszam_TextBox.Mask = "00000000-0-00";
            this.M29_onk_penztarAdoszam_TextBox.Name = "M29_onk_penztarAdoszam_TextBox";
            this.M29_onk_penztarAdoszam_TextBox.Size = new System.Drawing.Size(122, 23);
            this.M29_onk_penztarAdoszam_TextBox.TabIndex = 16;
            this.M29_onk_penztarAdoszam_TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.M29_onk_penztarAdoszam_TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PenztarAdoszam_TextBox_Validating);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(288, 482);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(136, 16);
            this.label49.TabIndex = 129;
            this.label49.Text = "- bankszámlaszáma";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(55, 482);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(85, 16);
            this.label48.TabIndex = 128;
            this.label48.Text = "- adószáma";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(11, 453);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 16);
            this.label47.TabIndex = 126;
            this.label47.Text = "Pénztár neve";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(11, 420);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(534, 16);
            this.label46.TabIndex = 124;
            this.label46.Text = "Az összevont adóalap utáni adó terhére utalandó összeg, legfeljebb 150 000 Ft";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(11, 391);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(611, 16);
            this.label44.TabIndex = 120;
            this.label44.Text = "Önkéntes kölcsönös biztosítópénztári kedvezmény együttes összege, legfeljebb 150 0" +
    "00 Ft";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(11, 362);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(641, 16);
            this.label43.TabIndex = 118;
            this.label43.Text = "Önkéntes kölcsönös egészségpénztár, önsegélyező pénztár prevenciós szolgáltatásána" +
    "k 10%-a";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Location = new System.Drawing.Point(11, 333);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(605, 16);
            this.label42.TabIndex = 116;
            this.label42.Text = "Önkéntes kölcsönös egészségpénztárban, önsegélyező pénztárban lekötött összeg 10%" +
    "-a";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(11, 304);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(636, 16);
            this.label41.TabIndex = 114;
            this.label41.Text = "Az önkéntes kölcsönös egészségpénztárba és önsegélyező pénztárba befizetett összeg" +
    " 20%-a";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(11, 275);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(445, 16);
            this.label40.TabIndex = 112;
            this.label40.Text = "Az önkéntes kölcsönös nyugdíjpénztárba befizetett összeg 20%-a";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(7, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(48, 16);
            this.label36.TabIndex = 109;
            this.label36.Text = "Alapja";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label37.Location = new System.Drawing.Point(3, 3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(496, 16);
            this.label37.TabIndex = 108;
            this.label37.Text = "Tandíj, felnőttképzés címén igénybevehető halasztott kedvezmény";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(7, 253);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(280, 16);
            this.label33.TabIndex = 56;
            this.label33.Text = "Önkéntes kölcsönös biztosító pénztár";
            // 
            // M29TabPage
            // 
            this.M29TabPage.Controls.Add(this.M29_SzemelyiKedvCalcBox);
            this.M29TabPage.Controls.Add(this.label86);
            this.M29TabPage.Controls.Add(this.label85);
            this.M29TabPage.Controls.Add(this.ErvKivantCsJarKedvOsszeg23CalcBox);
            this.M29TabPage.Controls.Add(this.label83);
            this.M29TabPage.Controls.Add(this.JoszErvCsJarKedv20CalcBox);
            this.M29TabPage.Controls.Add(this.label82);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt2Honap);
            this.M29TabPage.Controls.Add(this.label79);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt2MegosztChBox);
            this.M29TabPage.Controls.Add(this.label80);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt2KozChBox);
            this.M29TabPage.Controls.Add(this.label81);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt1Honap);
            this.M29TabPage.Controls.Add(this.label78);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt1MegosztChBox);
            this.M29TabPage.Controls.Add(this.label76);
            this.M29TabPage.Controls.Add(this.CsKedvMegoszt1KozChBox);
            this.M29TabPage.Controls.Add(this.label45);
            this.M29TabPage.Controls.Add(this.label14);
            this.M29TabPage.Controls.Add(this.EltartottSzerkesztButton);
            this.M29TabPage.Controls.Add(this.tabForwardTextBox1);
            this.M29TabPage.Controls.Add(this.AdosTarst2NevTextBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztNev2TextBox);
            this.M29TabPage.Controls.Add(this.AdosTarst1NevTextBox);
            this.M29TabPage.Controls.Add(this.LakasKedvHelyrajzTextBox);
            this.M29TabPage.Controls.Add(this.LakasKedvNyilatkozatChBox);
            this.M29TabPage.Controls.Add(this.LakasKedvOsszegCalcBox);
            this.M29TabPage.Controls.Add(this.LakasKedvAlapCalcBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztNev1TextBox);
            this.M29TabPage.Controls.Add(this.m29_1_PageNextButton);
            this.M29TabPage.Controls.Add(this.AdosTarst2AdoazonTextBox);
            this.M29TabPage.Controls.Add(this.label38);
            this.M29TabPage.Controls.Add(this.label39);
            this.M29TabPage.Controls.Add(this.LakasKedvTelepulesListaControl);
            this.M29TabPage.Controls.Add(this.AdosTarst1AdoazonTextBox);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztAdoazon2TextBox);
            this.M29TabPage.Controls.Add(this.label31);
            this.M29TabPage.Controls.Add(this.label32);
            this.M29TabPage.Controls.Add(this.Magzat2UpDown);
            this.M29TabPage.Controls.Add(this.label35);
            this.M29TabPage.Controls.Add(this.Magzat1UpDown);
            this.M29TabPage.Controls.Add(this.label34);
            this.M29TabPage.Controls.Add(this.CsKedvMegosztAdoazon1TextBox);
            this.M29TabPage.Controls.Add(this.label29);
            this.M29TabPage.Controls.Add(this.label30);
            this.M29TabPage.Controls.Add(this.label28);
            this.M29TabPage.Controls.Add(this.label27);
            this.M29TabPage.Controls.Add(this.label26);
            this.M29TabPage.Controls.Add(this.label25);
            this.M29TabPage.Controls.Add(this.LakasKedvMertekListaControl);
            this.M29TabPage.Controls.Add(this.label24);
            this.M29TabPage.Controls.Add(this.label23);
            this.M29TabPage.Controls.Add(this.label22);
            this.M29TabPage.Controls.Add(this.label13);
            this.M29TabPage.Controls.Add(this.label12);
            this.M29TabPage.Controls.Add(this.label9);
            this.M29TabPage.Controls.Add(this.Varando2IgTextBox);
            this.M29TabPage.Controls.Add(this.label10);
            this.M29TabPage.Controls.Add(this.Varando2TolTextBox);
            this.M29TabPage.Controls.Add(this.label11);
            this.M29TabPage.Controls.Add(this.label8);
            this.M29TabPage.Controls.Add(this.Varando1IgTextBox);
            this.M29TabPage.Controls.Add(this.label6);
            this.M29TabPage.Controls.Add(this.Varando1TolTextBox);
            this.M29TabPage.Controls.Add(this.label7);
            this.M29TabPage.Controls.Add(this.label5);
            this.M29TabPage.Controls.Add(this.label4);
            this.M29TabPage.Controls.Add(this.EltartottakGridView);
            this.M29TabPage.Controls.Add(this.label3);
            this.M29TabPage.Controls.Add(this.RendNyilSzamaUpDown);
            this.M29TabPage.Controls.Add(this.label2);
            this.M29TabPage.Location = new System.Drawing.Point(4, 25);
            this.M29TabPage.Name = "M29TabPage";
            this.M29TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.M29TabPage.Size = new System.Drawing.Size(992, 551);
            this.M29TabPage.TabIndex = 0;
            this.M29TabPage.Text = "M29 - 1";
            this.M29TabPage.UseVisualStyleBackColor = true;
            // 
            // M29_SzemelyiKedvCalcBox
            // 
            this.M29_SzemelyiKedvCalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.M29_SzemelyiKedvCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.M29_SzemelyiKedvCalcBox.EgysegLathato = false;
            this.M29_SzemelyiKedvCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.M29_SzemelyiKedvCalcBox.KeziModEngedelyezett = false;
            this.M29_SzemelyiKedvCalcBox.LehetNegativ = false;
            this.M29_SzemelyiKedvCalcBox.LehetNulla = true;
            this.M29_SzemelyiKedvCalcBox.LehetUres = false;
            this.M29_SzemelyiKedvCalcBox.Location = new System.Drawing.Point(264, 341);
            this.M29_SzemelyiKedvCalcBox.MaxLength = 32770;
            this.M29_SzemelyiKedvCalcBox.MaxTizedesJegy = 0;
            this.M29_SzemelyiKedvCalcBox.MindigEgeszetKijeloli = false;
            this.M29_SzemelyiKedvCalcBox.Name = "M29_SzemelyiKedvCalcBox";
            this.M29_SzemelyiKedvCalcBox.Size = new System.Drawing.Size(98, 23);
            this.M29_SzemelyiKedvCalcBox.Szamologep = false;
            this.M29_SzemelyiKedvCalcBox.TabIndex = 21;
            this.M29_SzemelyiKedvCalcBox.Text = "0";
            this.M29_SzemelyiKedvCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.M29_SzemelyiKedvCalcBox.Value = "0";
            this.M29_SzemelyiKedvCalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.M29_SzemelyiKedvCalcBox.ValueDecimal_Kezi = null;
            this.M29_SzemelyiKedvCalcBox.VanFormazas = true;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.BackColor = System.Drawing.Color.Transparent;
            this.label86.Location = new System.Drawing.Point(191, 344);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(61, 16);
            this.label86.TabIndex = 145;
            this.label86.Text = "összege";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label85.Location = new System.Drawing.Point(9, 344);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(171, 16);
            this.label85.TabIndex = 143;
            this.label85.Text = "Személyi kedvezmény";
            // 
            // ErvKivantCsJarKedvOsszeg23CalcBox
            // 
            this.ErvKivantCsJarKedvOsszeg23CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.EgysegLathato = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ErvKivantCsJarKedvOsszeg23CalcBox.KeziModEngedelyezett = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetNegativ = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetNulla = true;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.LehetUres = true;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Location = new System.Drawing.Point(875, 317);
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MaxLength = 12;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MaxTizedesJegy = 0;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.MindigEgeszetKijeloli = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Name = "ErvKivantCsJarKedvOsszeg23CalcBox";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Size = new System.Drawing.Size(98, 23);
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Szamologep = false;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.TabIndex = 20;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Text = "0";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.Value = "0";
            this.ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ErvKivantCsJarKedvOsszeg23CalcBox.ValueDecimal_Kezi = null;
            this.ErvKivantCsJarKedvOsszeg23CalcBox.VanFormazas = true;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Location = new System.Drawing.Point(9, 318);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(863, 16);
            this.label83.TabIndex = 141;
            this.label83.Text = "M01-01/23. Az adózó által érvényesíteni kívánt családi kedvezmény összege (0 eset" +
    "én a számított érték kerül a nyomtatványra)";
            // 
            // JoszErvCsJarKedv20CalcBox
            // 
            this.JoszErvCsJarKedv20CalcBox.BackColor = System.Drawing.SystemColors.Window;
            this.JoszErvCsJarKedv20CalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
            this.JoszErvCsJarKedv20CalcBox.EgysegLathato = false;
            this.JoszErvCsJarKedv20CalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.JoszErvCsJarKedv20CalcBox.KeziModEngedelyezett = false;
            this.JoszErvCsJarKedv20CalcBox.LehetNegativ = false;
            this.JoszErvCsJarKedv20CalcBox.LehetNulla = true;
            this.JoszErvCsJarKedv20CalcBox.LehetUres = false;
            this.JoszErvCsJarKedv20CalcBox.Location = new System.Drawing.Point(875, 293);
            this.JoszErvCsJarKedv20CalcBox.MaxLength = 12;
            this.JoszErvCsJarKedv20CalcBox.MaxTizedesJegy = 0;
            this.JoszErvCsJarKedv20CalcBox.MindigEgeszetKijeloli = false;
            this.JoszErvCsJarKedv20CalcBox.Name = "JoszErvCsJarKedv20CalcBox";
            this.JoszErvCsJarKedv20CalcBox.Size = new System.Drawing.Size(98, 23);
            this.JoszErvCsJarKedv20CalcBox.Szamologep = false;
            this.JoszErvCsJarKedv20CalcBox.TabIndex = 19;
            this.JoszErvCsJarKedv20CalcBox.Text = "0";
            this.JoszErvCsJarKedv20CalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.JoszErvCsJarKedv20CalcBox.Value = "0";
            this.JoszErvCsJarKedv20CalcBox.ValueDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.JoszErvCsJarKedv20CalcBox.ValueDecimal_Kezi = null;
            this.JoszErvCsJarKedv20CalcBox.VanFormazas = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Location = new System.Drawing.Point(9, 296);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(830, 16);
            this.label82.TabIndex = 139;
            this.label82.Text = "M01-01/20.Más jogosult személyek által az adóelőleg megállapításánál jogszerűen é" +
    "rvényesített családi járulékkedv.összege";
            // 
            // CsKedvMegoszt2Honap
            // 
            this.CsKedvMegoszt2Honap.Location = new System.Drawing.Point(930, 266);
            this.CsKedvMegoszt2Honap.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.CsKedvMegoszt2Honap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CsKedvMegoszt2Honap.Name = "CsKedvMegoszt2Honap";
            this.CsKedvMegoszt2Honap.Size = new System.Drawing.Size(43, 23);
            this.CsKedvMegoszt2Honap.TabIndex = 18;
            this.CsKedvMegoszt2Honap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Location = new System.Drawing.Point(868, 269);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(55, 16);
            this.label79.TabIndex = 136;
            this.label79.Text = "-hónap";
            // 
            // CsKedvMegoszt2MegosztChBox
            // 
            this.CsKedvMegoszt2MegosztChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt2MegosztChBox.Erteke = ChooseBox.Ertekek.X;
            this.CsKedvMegoszt2MegosztChBox.Location = new System.Drawing.Point(844, 266);
            this.CsKedvMegoszt2MegosztChBox.MaxLength = 1;
            this.CsKedvMegoszt2MegosztChBox.Name = "CsKedvMegoszt2MegosztChBox";
            this.CsKedvMegoszt2MegosztChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt2MegosztChBox.TabIndex = 17;
            this.CsKedvMegoszt2MegosztChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt2MegosztChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt2MegosztChBox.ToolTipString = "X - Ha igen";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.Location = new System.Drawing.Point(754, 269);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(85, 16);
            this.label80.TabIndex = 134;
            this.label80.Text = "-megosztás";
            // 
            // CsKedvMegoszt2KozChBox
            // 
            this.CsKedvMegoszt2KozChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt2KozChBox.Erteke = ChooseBox.Ertekek.X;
            this.CsKedvMegoszt2KozChBox.Location = new System.Drawing.Point(732, 266);
            this.CsKedvMegoszt2KozChBox.MaxLength = 1;
            this.CsKedvMegoszt2KozChBox.Name = "CsKedvMegoszt2KozChBox";
            this.CsKedvMegoszt2KozChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt2KozChBox.TabIndex = 16;
            this.CsKedvMegoszt2KozChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt2KozChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt2KozChBox.ToolTipString = "X - Ha igen";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Location = new System.Drawing.Point(647, 269);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(83, 16);
            this.label81.TabIndex = 132;
            this.label81.Text = "-közös érv.";
            // 
            // CsKedvMegoszt1Honap
            // 
            this.CsKedvMegoszt1Honap.Location = new System.Drawing.Point(930, 242);
            this.CsKedvMegoszt1Honap.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.CsKedvMegoszt1Honap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CsKedvMegoszt1Honap.Name = "CsKedvMegoszt1Honap";
            this.CsKedvMegoszt1Honap.Size = new System.Drawing.Size(43, 23);
            this.CsKedvMegoszt1Honap.TabIndex = 13;
            this.CsKedvMegoszt1Honap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Location = new System.Drawing.Point(868, 245);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(55, 16);
            this.label78.TabIndex = 130;
            this.label78.Text = "-hónap";
            // 
            // CsKedvMegoszt1MegosztChBox
            // 
            this.CsKedvMegoszt1MegosztChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt1MegosztChBox.Erteke = ChooseBox.Ertekek.X;
            this.CsKedvMegoszt1MegosztChBox.Location = new System.Drawing.Point(844, 242);
            this.CsKedvMegoszt1MegosztChBox.MaxLength = 1;
            this.CsKedvMegoszt1MegosztChBox.Name = "CsKedvMegoszt1MegosztChBox";
            this.CsKedvMegoszt1MegosztChBox.Size = new System.Drawing.Size(19, 23);
            this.CsKedvMegoszt1MegosztChBox.TabIndex = 12;
            this.CsKedvMegoszt1MegosztChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CsKedvMegoszt1MegosztChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
            this.CsKedvMegoszt1MegosztChBox.ToolTipString = "X - Ha igen";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Location = new System.Drawing.Point(754, 245);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(85, 16);
            this.label76.TabIndex = 128;
            this.label76.Text = "-megosztás";
            // 
            // CsKedvMegoszt1KozChBox
            // 
            this.CsKedvMegoszt1KozChBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(255)))), ((int)(((byte)(205)))));
            this.CsKedvMegoszt1KozChBox.Erteke = ChooseBox.Ertekek.X;
            this.CsKedvMegoszt1KozChBox.Location = new System.Drawing.Point(732, 242);
            this.CsKedvMegoszt1KozChBox.MaxLength = 1;
            this.CsKedvMegoszt1KozChBox.Name = "CsKedvMegoszt1KozChBox";
            this.CsKedvMegoszt1KozChBox.Size = new System.Drawing.Size(19, 23);
        }
    }
}
