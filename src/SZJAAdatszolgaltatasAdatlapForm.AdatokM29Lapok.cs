/*
 * Lays out the family-allowance, housing-loan and data-grid controls, and wires their validation,
 * click and tab-change handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Xml.Xsl;
using Ber.Properties;
using System.Management;
using log4net;
using OvasCommon;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Ber
{
public partial class SZJAAdatszolgaltatasAdatlapForm : OsForm
{
    /// <summary>
    /// Creates the sixteen cell styles up front; each one becomes the default or alternating style
    /// of exactly one grid or column.
    /// </summary>
    private void InitializeComponentPart3()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SZJAAdatszolgaltatasAdatlapForm));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        //
        // CsKedvMegoszt1KozChBox
        //
        this.CsKedvMegoszt1KozChBox.TabIndex = 11;
        this.CsKedvMegoszt1KozChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.CsKedvMegoszt1KozChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
        this.CsKedvMegoszt1KozChBox.ToolTipString = "X - Ha igen";
        //
        // label45
        //
        this.label45.AutoSize = true;
        this.label45.BackColor = System.Drawing.Color.Transparent;
        this.label45.Location = new System.Drawing.Point(647, 245);
        this.label45.Name = "label45";
        this.label45.Size = new System.Drawing.Size(83, 16);
        this.label45.TabIndex = 126;
        this.label45.Text = "-közös érv.";
        //
        // label14
        //
        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::Ber.Properties.Settings.Default, "InfoTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic);
        this.label14.ForeColor = global::Ber.Properties.Settings.Default.InfoTextColor;
        this.label14.Location = new System.Drawing.Point(3, 154);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(771, 18);
        this.label14.TabIndex = 125;
        this.label14.Text = "** 1-kedv. eltartott 2-eltartott 3-felváltva gond. gyermek 0-kedv. nem számítható" +
            "";
        //
        // EltartottSzerkesztButton
        //
        this.EltartottSzerkesztButton.Location = new System.Drawing.Point(780, 152);
        this.EltartottSzerkesztButton.Name = "EltartottSzerkesztButton";
        this.EltartottSzerkesztButton.Size = new System.Drawing.Size(188, 25);
        this.EltartottSzerkesztButton.TabIndex = 2;
        this.EltartottSzerkesztButton.Text = "Alapadatok szerk.(Ctrl-E)";
        this.EltartottSzerkesztButton.UseVisualStyleBackColor = true;
        this.EltartottSzerkesztButton.Click += new System.EventHandler(this.EltartottSzerkesztButton_Click);
        //
        // tabForwardTextBox1
        //
        this.tabForwardTextBox1.BackColor = System.Drawing.Color.Transparent;
        this.tabForwardTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.tabForwardTextBox1.ForeColor = System.Drawing.SystemColors.Window;
        this.tabForwardTextBox1.Location = new System.Drawing.Point(567, 370);
        this.tabForwardTextBox1.Name = "tabForwardTextBox1";
        this.tabForwardTextBox1.ReadOnly = true;
        this.tabForwardTextBox1.Size = new System.Drawing.Size(15, 16);
        this.tabForwardTextBox1.TabIndex = 23;
        //
        // AdosTarst2NevTextBox
        //
        this.AdosTarst2NevTextBox.Location = new System.Drawing.Point(427, 493);
        this.AdosTarst2NevTextBox.MaxLength = 40;
        this.AdosTarst2NevTextBox.Name = "AdosTarst2NevTextBox";
        this.AdosTarst2NevTextBox.Size = new System.Drawing.Size(340, 23);
        this.AdosTarst2NevTextBox.TabIndex = 32;
        //
        // CsKedvMegosztNev2TextBox
        //
        this.CsKedvMegosztNev2TextBox.Location = new System.Drawing.Point(420, 266);
        this.CsKedvMegosztNev2TextBox.MaxLength = 40;
        this.CsKedvMegosztNev2TextBox.Name = "CsKedvMegosztNev2TextBox";
        this.CsKedvMegosztNev2TextBox.Size = new System.Drawing.Size(223, 23);
        this.CsKedvMegosztNev2TextBox.TabIndex = 15;
        //
        // AdosTarst1NevTextBox
        //
        this.AdosTarst1NevTextBox.Location = new System.Drawing.Point(427, 466);
        this.AdosTarst1NevTextBox.MaxLength = 40;
        this.AdosTarst1NevTextBox.Name = "AdosTarst1NevTextBox";
        this.AdosTarst1NevTextBox.Size = new System.Drawing.Size(340, 23);
        this.AdosTarst1NevTextBox.TabIndex = 30;
        //
        // LakasKedvHelyrajzTextBox
        //
        this.LakasKedvHelyrajzTextBox.Location = new System.Drawing.Point(625, 437);
        this.LakasKedvHelyrajzTextBox.MaxLength = 20;
        this.LakasKedvHelyrajzTextBox.Name = "LakasKedvHelyrajzTextBox";
        this.LakasKedvHelyrajzTextBox.Size = new System.Drawing.Size(311, 23);
        this.LakasKedvHelyrajzTextBox.TabIndex = 28;
        //
        // LakasKedvNyilatkozatChBox
        //
        this.LakasKedvNyilatkozatChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
        this.LakasKedvNyilatkozatChBox.Erteke = ChooseBox.Ertekek.IN;
        this.LakasKedvNyilatkozatChBox.Location = new System.Drawing.Point(951, 401);
        this.LakasKedvNyilatkozatChBox.MaxLength = 1;
        this.LakasKedvNyilatkozatChBox.Name = "LakasKedvNyilatkozatChBox";
        this.LakasKedvNyilatkozatChBox.Size = new System.Drawing.Size(19, 23);
        this.LakasKedvNyilatkozatChBox.TabIndex = 26;
        this.LakasKedvNyilatkozatChBox.Text = "N";
        this.LakasKedvNyilatkozatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.LakasKedvNyilatkozatChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
        this.LakasKedvNyilatkozatChBox.ToolTipString = "I - igen (a nyilatkozat feltételei teljesülnek) N - nem";
        //
        // LakasKedvOsszegCalcBox
        //
        this.LakasKedvOsszegCalcBox.BackColor = System.Drawing.SystemColors.Window;
        this.LakasKedvOsszegCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
        this.LakasKedvOsszegCalcBox.EgysegLathato = false;
        this.LakasKedvOsszegCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LakasKedvOsszegCalcBox.KeziModEngedelyezett = false;
        this.LakasKedvOsszegCalcBox.LehetNegativ = false;
        this.LakasKedvOsszegCalcBox.LehetNulla = true;
        this.LakasKedvOsszegCalcBox.LehetUres = false;
        this.LakasKedvOsszegCalcBox.Location = new System.Drawing.Point(826, 367);
        this.LakasKedvOsszegCalcBox.MaxLength = 32770;
        this.LakasKedvOsszegCalcBox.MaxTizedesJegy = 0;
        this.LakasKedvOsszegCalcBox.MindigEgeszetKijeloli = false;
        this.LakasKedvOsszegCalcBox.Name = "LakasKedvOsszegCalcBox";
        this.LakasKedvOsszegCalcBox.Size = new System.Drawing.Size(98, 23);
        this.LakasKedvOsszegCalcBox.Szamologep = false;
        this.LakasKedvOsszegCalcBox.TabIndex = 25;
        this.LakasKedvOsszegCalcBox.Text = "0";
        this.LakasKedvOsszegCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.LakasKedvOsszegCalcBox.Value = "0";
        this.LakasKedvOsszegCalcBox.ValueDecimal = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.LakasKedvOsszegCalcBox.ValueDecimal_Kezi = null;
        this.LakasKedvOsszegCalcBox.VanFormazas = true;
        this.LakasKedvOsszegCalcBox.Visible = false;
        //
        // LakasKedvAlapCalcBox
        //
        this.LakasKedvAlapCalcBox.BackColor = System.Drawing.SystemColors.Window;
        this.LakasKedvAlapCalcBox.Egyseg = CalcBox.Mertekegyseg.Forint;
        this.LakasKedvAlapCalcBox.EgysegLathato = false;
        this.LakasKedvAlapCalcBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LakasKedvAlapCalcBox.KeziModEngedelyezett = false;
        this.LakasKedvAlapCalcBox.LehetNegativ = false;
        this.LakasKedvAlapCalcBox.LehetNulla = true;
        this.LakasKedvAlapCalcBox.LehetUres = false;
        this.LakasKedvAlapCalcBox.Location = new System.Drawing.Point(467, 367);
        this.LakasKedvAlapCalcBox.MaxLength = 32770;
        this.LakasKedvAlapCalcBox.MaxTizedesJegy = 0;
        this.LakasKedvAlapCalcBox.MindigEgeszetKijeloli = false;
        this.LakasKedvAlapCalcBox.Name = "LakasKedvAlapCalcBox";
        this.LakasKedvAlapCalcBox.Size = new System.Drawing.Size(98, 23);
        this.LakasKedvAlapCalcBox.Szamologep = false;
        this.LakasKedvAlapCalcBox.TabIndex = 22;
        this.LakasKedvAlapCalcBox.Text = "0";
        this.LakasKedvAlapCalcBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.LakasKedvAlapCalcBox.Value = "0";
        this.LakasKedvAlapCalcBox.ValueDecimal = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.LakasKedvAlapCalcBox.ValueDecimal_Kezi = null;
        this.LakasKedvAlapCalcBox.VanFormazas = true;
        this.LakasKedvAlapCalcBox.Validated += new System.EventHandler(this.LakasKedvAlapCalcBox_Validated);
        //
        // CsKedvMegosztNev1TextBox
        //
        this.CsKedvMegosztNev1TextBox.Location = new System.Drawing.Point(420, 242);
        this.CsKedvMegosztNev1TextBox.MaxLength = 40;
        this.CsKedvMegosztNev1TextBox.Name = "CsKedvMegosztNev1TextBox";
        this.CsKedvMegosztNev1TextBox.Size = new System.Drawing.Size(223, 23);
        this.CsKedvMegosztNev1TextBox.TabIndex = 10;
        //
        // m29_1_PageNextButton
        //
        this.m29_1_PageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        this.m29_1_PageNextButton.Location = new System.Drawing.Point(971, 530);
        this.m29_1_PageNextButton.Name = "m29_1_PageNextButton";
        this.m29_1_PageNextButton.Size = new System.Drawing.Size(21, 21);
        this.m29_1_PageNextButton.TabIndex = 33;
        this.m29_1_PageNextButton.Text = ">>";
        this.m29_1_PageNextButton.UseVisualStyleBackColor = true;
        this.m29_1_PageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
        //
        // AdosTarst2AdoazonTextBox
        //
        this.AdosTarst2AdoazonTextBox.BackColor = System.Drawing.Color.White;
        this.AdosTarst2AdoazonTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.AdosTarst2AdoazonTextBox.Location = new System.Drawing.Point(243, 493);
        this.AdosTarst2AdoazonTextBox.Mask = "0000000000";
        this.AdosTarst2AdoazonTextBox.Name = "AdosTarst2AdoazonTextBox";
        this.AdosTarst2AdoazonTextBox.PromptChar = ' ';
        this.AdosTarst2AdoazonTextBox.Size = new System.Drawing.Size(120, 23);
        this.AdosTarst2AdoazonTextBox.TabIndex = 31;
        this.AdosTarst2AdoazonTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
        this.AdosTarst2AdoazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
        //
        // label38
        //
        this.label38.AutoSize = true;
        this.label38.BackColor = System.Drawing.Color.Transparent;
        this.label38.Location = new System.Drawing.Point(369, 496);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(52, 16);
        this.label38.TabIndex = 120;
        this.label38.Text = "- neve";
        //
        // label39
        //
        this.label39.AutoSize = true;
        this.label39.BackColor = System.Drawing.Color.Transparent;
        this.label39.Location = new System.Drawing.Point(6, 496);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(204, 16);
        this.label39.TabIndex = 119;
        this.label39.Text = "Adóstárs: - adóazonosító jele";
        //
        // LakasKedvTelepulesListaControl
        //
        this.LakasKedvTelepulesListaControl.AzonositoLatszik = true;
        this.LakasKedvTelepulesListaControl.ElobbErtek = false;
        this.LakasKedvTelepulesListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LakasKedvTelepulesListaControl.KivalasztottAzon = "";
        this.LakasKedvTelepulesListaControl.KivalasztottElem = "";
        this.LakasKedvTelepulesListaControl.LehetUres = true;
        this.LakasKedvTelepulesListaControl.Location = new System.Drawing.Point(243, 436);
        this.LakasKedvTelepulesListaControl.Margin = new System.Windows.Forms.Padding(4);
        this.LakasKedvTelepulesListaControl.Name = "LakasKedvTelepulesListaControl";
        this.LakasKedvTelepulesListaControl.Size = new System.Drawing.Size(214, 25);
        this.LakasKedvTelepulesListaControl.SorokSzama = 7;
        this.LakasKedvTelepulesListaControl.TabIndex = 27;
        this.LakasKedvTelepulesListaControl.Tag = "";
        //
        // AdosTarst1AdoazonTextBox
        //
        this.AdosTarst1AdoazonTextBox.BackColor = System.Drawing.Color.White;
        this.AdosTarst1AdoazonTextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.AdosTarst1AdoazonTextBox.Location = new System.Drawing.Point(243, 466);
        this.AdosTarst1AdoazonTextBox.Mask = "0000000000";
        this.AdosTarst1AdoazonTextBox.Name = "AdosTarst1AdoazonTextBox";
        this.AdosTarst1AdoazonTextBox.PromptChar = ' ';
        this.AdosTarst1AdoazonTextBox.Size = new System.Drawing.Size(120, 23);
        this.AdosTarst1AdoazonTextBox.TabIndex = 29;
        this.AdosTarst1AdoazonTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
        this.AdosTarst1AdoazonTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
        //
        // CsKedvMegosztAdoazon2TextBox
        //
        this.CsKedvMegosztAdoazon2TextBox.BackColor = System.Drawing.Color.White;
        this.CsKedvMegosztAdoazon2TextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.CsKedvMegosztAdoazon2TextBox.Location = new System.Drawing.Point(244, 266);
        this.CsKedvMegosztAdoazon2TextBox.Mask = "0000000000";
        this.CsKedvMegosztAdoazon2TextBox.Name = "CsKedvMegosztAdoazon2TextBox";
        this.CsKedvMegosztAdoazon2TextBox.PromptChar = ' ';
        this.CsKedvMegosztAdoazon2TextBox.Size = new System.Drawing.Size(120, 23);
        this.CsKedvMegosztAdoazon2TextBox.TabIndex = 14;
        this.CsKedvMegosztAdoazon2TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
        this.CsKedvMegosztAdoazon2TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
        //
        // label31
        //
        this.label31.AutoSize = true;
        this.label31.BackColor = System.Drawing.Color.Transparent;
        this.label31.Location = new System.Drawing.Point(367, 269);
        this.label31.Name = "label31";
        this.label31.Size = new System.Drawing.Size(52, 16);
        this.label31.TabIndex = 114;
        this.label31.Text = "- neve";
        //
        // label32
        //
        this.label32.AutoSize = true;
        this.label32.BackColor = System.Drawing.Color.Transparent;
        this.label32.Location = new System.Drawing.Point(6, 269);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(237, 16);
        this.label32.TabIndex = 113;
        this.label32.Text = "(Volt)házas/élettárs:-adóazon.jele";
        //
        // Magzat2UpDown
        //
        this.Magzat2UpDown.Location = new System.Drawing.Point(697, 200);
        this.Magzat2UpDown.Maximum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.Magzat2UpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.Magzat2UpDown.Name = "Magzat2UpDown";
        this.Magzat2UpDown.Size = new System.Drawing.Size(43, 23);
        this.Magzat2UpDown.TabIndex = 8;
        this.Magzat2UpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        //
        // label35
        //
        this.label35.AutoSize = true;
        this.label35.BackColor = System.Drawing.Color.Transparent;
        this.label35.Location = new System.Drawing.Point(631, 203);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(56, 16);
        this.label35.TabIndex = 111;
        this.label35.Text = "magzat";
        //
        // Magzat1UpDown
        //
        this.Magzat1UpDown.Location = new System.Drawing.Point(697, 174);
        this.Magzat1UpDown.Maximum = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.Magzat1UpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.Magzat1UpDown.Name = "Magzat1UpDown";
        this.Magzat1UpDown.Size = new System.Drawing.Size(43, 23);
        this.Magzat1UpDown.TabIndex = 5;
        this.Magzat1UpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        //
        // label34
        //
        this.label34.AutoSize = true;
        this.label34.BackColor = System.Drawing.Color.Transparent;
        this.label34.Location = new System.Drawing.Point(631, 177);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(56, 16);
        this.label34.TabIndex = 109;
        this.label34.Text = "magzat";
        //
        // CsKedvMegosztAdoazon1TextBox
        //
        this.CsKedvMegosztAdoazon1TextBox.BackColor = System.Drawing.Color.White;
        this.CsKedvMegosztAdoazon1TextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.CsKedvMegosztAdoazon1TextBox.Location = new System.Drawing.Point(244, 242);
        this.CsKedvMegosztAdoazon1TextBox.Mask = "0000000000";
        this.CsKedvMegosztAdoazon1TextBox.Name = "CsKedvMegosztAdoazon1TextBox";
        this.CsKedvMegosztAdoazon1TextBox.PromptChar = ' ';
        this.CsKedvMegosztAdoazon1TextBox.Size = new System.Drawing.Size(120, 23);
        this.CsKedvMegosztAdoazon1TextBox.TabIndex = 9;
        this.CsKedvMegosztAdoazon1TextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
        this.CsKedvMegosztAdoazon1TextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AdoazonTextBox_Validating);
        //
        // label29
        //
        this.label29.AutoSize = true;
        this.label29.BackColor = System.Drawing.Color.Transparent;
        this.label29.Location = new System.Drawing.Point(369, 469);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(52, 16);
        this.label29.TabIndex = 103;
        this.label29.Text = "- neve";
        //
        // label30
        //
        this.label30.AutoSize = true;
        this.label30.BackColor = System.Drawing.Color.Transparent;
        this.label30.Location = new System.Drawing.Point(6, 469);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(204, 16);
        this.label30.TabIndex = 101;
        this.label30.Text = "Adóstárs: - adóazonosító jele";
        //
        // label28
        //
        this.label28.AutoSize = true;
        this.label28.BackColor = System.Drawing.Color.Transparent;
        this.label28.Location = new System.Drawing.Point(465, 440);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(120, 16);
        this.label28.TabIndex = 99;
        this.label28.Text = "- helyrajzi száma";
        //
        // label27
        //
        this.label27.AutoSize = true;
        this.label27.BackColor = System.Drawing.Color.Transparent;
        this.label27.Location = new System.Drawing.Point(9, 440);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(227, 16);
        this.label27.TabIndex = 97;
        this.label27.Text = "Ingatlan adatai: - település neve";
        //
        // label26
        //
        this.label26.AutoSize = true;
        this.label26.BackColor = System.Drawing.Color.Transparent;
        this.label26.Location = new System.Drawing.Point(5, 397);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(940, 32);
        this.label26.TabIndex = 95;
        this.label26.Text = resources.GetString("label26.Text");
        //
        // label25
        //
        this.label25.AutoSize = true;
        this.label25.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.label25.Location = new System.Drawing.Point(753, 370);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(61, 16);
        this.label25.TabIndex = 93;
        this.label25.Text = "összege";
        this.label25.Visible = false;
        //
        // LakasKedvMertekListaControl
        //
        this.LakasKedvMertekListaControl.AzonositoLatszik = true;
        this.LakasKedvMertekListaControl.ElobbErtek = false;
        this.LakasKedvMertekListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LakasKedvMertekListaControl.KivalasztottAzon = "";
        this.LakasKedvMertekListaControl.KivalasztottElem = "";
        this.LakasKedvMertekListaControl.LehetUres = true;
        this.LakasKedvMertekListaControl.Location = new System.Drawing.Point(658, 367);
        this.LakasKedvMertekListaControl.Margin = new System.Windows.Forms.Padding(4);
        this.LakasKedvMertekListaControl.Name = "LakasKedvMertekListaControl";
        this.LakasKedvMertekListaControl.Size = new System.Drawing.Size(88, 25);
        this.LakasKedvMertekListaControl.SorokSzama = 7;
        this.LakasKedvMertekListaControl.TabIndex = 24;
        this.LakasKedvMertekListaControl.Tag = "";
        this.LakasKedvMertekListaControl.Validated += new System.EventHandler(this.LakasKedvMertekListaControl_Validated);
        //
        // label24
        //
        this.label24.AutoSize = true;
        this.label24.BackColor = System.Drawing.Color.Transparent;
        this.label24.Location = new System.Drawing.Point(588, 370);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(61, 16);
        this.label24.TabIndex = 91;
        this.label24.Text = "mértéke";
        //
        // label23
        //
        this.label23.AutoSize = true;
        this.label23.BackColor = System.Drawing.Color.Transparent;
        this.label23.Location = new System.Drawing.Point(321, 370);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(134, 16);
        this.label23.TabIndex = 89;
        this.label23.Text = "Kedvezmény alapja";
        //
        // label22
        //
        this.label22.AutoSize = true;
        this.label22.BackColor = System.Drawing.Color.Transparent;
        this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label22.Location = new System.Drawing.Point(9, 370);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(295, 16);
        this.label22.TabIndex = 88;
        this.label22.Text = "Lakáscélú hiteltörlesztés kedvezménye";
        //
        // label13
        //
        this.label13.AutoSize = true;
        this.label13.BackColor = System.Drawing.Color.Transparent;
        this.label13.Location = new System.Drawing.Point(367, 245);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(52, 16);
        this.label13.TabIndex = 77;
        this.label13.Text = "- neve";
        //
        // label12
        //
        this.label12.AutoSize = true;
        this.label12.BackColor = System.Drawing.Color.Transparent;
        this.label12.Location = new System.Drawing.Point(6, 245);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(237, 16);
        this.label12.TabIndex = 75;
        this.label12.Text = "(Volt)házas/élettárs:-adóazon.jele";
        //
        // label9
        //
        this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(593, 203);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(26, 16);
        this.label9.TabIndex = 72;
        this.label9.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.label9.Text = "-ig";
        //
        // Varando2IgTextBox
        //
        this.Varando2IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.Varando2IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.Varando2IgTextBox.Location = new System.Drawing.Point(497, 200);
        this.Varando2IgTextBox.Mask = "0000\\.00\\.00";
        this.Varando2IgTextBox.Name = "Varando2IgTextBox";
        this.Varando2IgTextBox.Size = new System.Drawing.Size(90, 23);
        this.Varando2IgTextBox.TabIndex = 7;
        this.Varando2IgTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.Varando2IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2IgTextBox_Validating);
        //
        // label10
        //
        this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(298, 203);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(58, 16);
        this.label10.TabIndex = 73;
        this.label10.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
        this.label10.Text = "Időszak";
        //
        // Varando2TolTextBox
        //
        this.Varando2TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.Varando2TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.Varando2TolTextBox.Location = new System.Drawing.Point(363, 200);
        this.Varando2TolTextBox.Mask = "0000\\.00\\.00";
        this.Varando2TolTextBox.Name = "Varando2TolTextBox";
        this.Varando2TolTextBox.Size = new System.Drawing.Size(90, 23);
        this.Varando2TolTextBox.TabIndex = 6;
        this.Varando2TolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.Varando2TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando2TolTextBox_Validating);
        //
        // label11
        //
        this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(459, 203);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(32, 16);
        this.label11.TabIndex = 74;
        this.label11.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.label11.Text = "-tól";
        //
        // label8
        //
        this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(593, 177);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(26, 16);
        this.label8.TabIndex = 67;
        this.label8.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.label8.Text = "-ig";
        //
        // Varando1IgTextBox
        //
        this.Varando1IgTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.Varando1IgTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.Varando1IgTextBox.Location = new System.Drawing.Point(497, 174);
        this.Varando1IgTextBox.Mask = "0000\\.00\\.00";
        this.Varando1IgTextBox.Name = "Varando1IgTextBox";
        this.Varando1IgTextBox.Size = new System.Drawing.Size(90, 23);
        this.Varando1IgTextBox.TabIndex = 4;
        this.Varando1IgTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.Varando1IgTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1IgTextBox_Validating);
        //
        // label6
        //
        this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(298, 177);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(58, 16);
        this.label6.TabIndex = 68;
        this.label6.Tag = "Jelleg=[Alkalmazott,Kozfogl]";
        this.label6.Text = "Időszak";
        //
        // Varando1TolTextBox
        //
        this.Varando1TolTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.Varando1TolTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        this.Varando1TolTextBox.Location = new System.Drawing.Point(363, 174);
        this.Varando1TolTextBox.Mask = "0000\\.00\\.00";
        this.Varando1TolTextBox.Name = "Varando1TolTextBox";
        this.Varando1TolTextBox.Size = new System.Drawing.Size(90, 23);
        this.Varando1TolTextBox.TabIndex = 3;
        this.Varando1TolTextBox.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.Varando1TolTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.Varando1TolTextBox_Validating);
        //
        // label7
        //
        this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(459, 177);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(32, 16);
        this.label7.TabIndex = 69;
        this.label7.Tag = "DefNonVisible;Jelleg=[Alkalmazott,Kozfogl]";
        this.label7.Text = "-tól";
        //
        // label5
        //
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label5.Location = new System.Drawing.Point(5, 225);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(545, 16);
        this.label5.TabIndex = 58;
        this.label5.Text = "Nyilatkozat a családi kedvezmény megosztásáról, közös érvényesítéséről";
        //
        // label4
        //
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label4.Location = new System.Drawing.Point(6, 177);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(207, 16);
        this.label4.TabIndex = 57;
        this.label4.Text = "Nyilatkozat várandósságról";
        //
        // EltartottakGridView
        //
        this.EltartottakGridView.AllowUserToAddRows = false;
        this.EltartottakGridView.AllowUserToDeleteRows = false;
        this.EltartottakGridView.AllowUserToResizeColumns = false;
        this.EltartottakGridView.AllowUserToResizeRows = false;
        this.EltartottakGridView.AtugorjaNemolvashatoCellakat = false;
        this.EltartottakGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.EltartottakGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.EltartottakGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.EltartottakGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ELTARTOTT_NEV,
        this.ELTARTOTT_ADOAZON,
        this.ELTARTOTT_KOD,
        this.JAN,
        this.FEB,
        this.MARC,
        this.APR,
        this.MAJ,
        this.JUN,
        this.JUL,
        this.AUG,
        this.SZEPT,
        this.OKT,
        this.NOV,
        this.DEC,
        this.ELTARTOTT_SZULHELY,
        this.ELTARTOTT_SZULIDO,
        this.ELTARTOTT_ANYJANEVE,
        this.ELTARTOTT_LAKCIM});
        this.EltartottakGridView.ComboBoxLenyilik = false;
        this.EltartottakGridView.CsakSzamTipusuMezok = false;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.EltartottakGridView.DefaultCellStyle = dataGridViewCellStyle1;
        this.EltartottakGridView.DynamicBackGround = true;
        this.EltartottakGridView.errorProvider = null;
        this.EltartottakGridView.KeresesEngedelyezett = true;
        this.EltartottakGridView.Location = new System.Drawing.Point(0, 47);
        this.EltartottakGridView.MultiSelect = false;
        this.EltartottakGridView.Name = "EltartottakGridView";
        this.EltartottakGridView.NemKellCombotNyitniLegkozelebb = false;
        this.EltartottakGridView.RowHeadersVisible = false;
        this.EltartottakGridView.RowHeadersWidth = 25;
        this.EltartottakGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.EltartottakGridView.Size = new System.Drawing.Size(968, 104);
        this.EltartottakGridView.TabIndex = 1;
        this.EltartottakGridView.UresCellabolEnterreKovetkezoCella = false;
        this.EltartottakGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.EltartottakGridView_CellValidating);
        this.EltartottakGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
        //
        // ELTARTOTT_NEV
        //
        this.ELTARTOTT_NEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_NEV.DefaultCellStyle = dataGridViewCellStyle2;
        this.ELTARTOTT_NEV.HeaderText = "Név";
        this.ELTARTOTT_NEV.Name = "ELTARTOTT_NEV";
        this.ELTARTOTT_NEV.ReadOnly = true;
        this.ELTARTOTT_NEV.Width = 58;
        //
        // ELTARTOTT_ADOAZON
        //
        this.ELTARTOTT_ADOAZON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_ADOAZON.DefaultCellStyle = dataGridViewCellStyle3;
        this.ELTARTOTT_ADOAZON.HeaderText = "Adóazonosító";
        this.ELTARTOTT_ADOAZON.MinimumWidth = 90;
        this.ELTARTOTT_ADOAZON.Name = "ELTARTOTT_ADOAZON";
        this.ELTARTOTT_ADOAZON.ReadOnly = true;
        this.ELTARTOTT_ADOAZON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.ELTARTOTT_ADOAZON.Width = 102;
        //
        // ELTARTOTT_KOD
        //
        this.ELTARTOTT_KOD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.ELTARTOTT_KOD.DefaultCellStyle = dataGridViewCellStyle4;
        this.ELTARTOTT_KOD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
        this.ELTARTOTT_KOD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.ELTARTOTT_KOD.HeaderText = "Kód";
        this.ELTARTOTT_KOD.MinimumWidth = 100;
        this.ELTARTOTT_KOD.Name = "ELTARTOTT_KOD";
        this.ELTARTOTT_KOD.ReadOnly = true;
        this.ELTARTOTT_KOD.Visible = false;
        //
        // JAN
        //
        this.JAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.JAN.HeaderText = "Jan.";
        this.JAN.MaxInputLength = 1;
        this.JAN.Name = "JAN";
        this.JAN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.JAN.Width = 41;
        //
        // FEB
        //
        this.FEB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.FEB.HeaderText = "Feb.";
        this.FEB.MaxInputLength = 1;
        this.FEB.Name = "FEB";
        this.FEB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.FEB.Width = 43;
        //
        // MARC
        //
        this.MARC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.MARC.HeaderText = "Márc.";
        this.MARC.MaxInputLength = 1;
        this.MARC.Name = "MARC";
        this.MARC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.MARC.Width = 51;
        //
        // APR
        //
        this.APR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.APR.HeaderText = "Ápr.";
        this.APR.MaxInputLength = 1;
        this.APR.Name = "APR";
        this.APR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.APR.Width = 41;
        //
        // MAJ
        //
        this.MAJ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.MAJ.HeaderText = "Máj.";
        this.MAJ.MaxInputLength = 1;
        this.MAJ.Name = "MAJ";
        this.MAJ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.MAJ.Width = 42;
        //
        // JUN
        //
        this.JUN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.JUN.HeaderText = "Jún.";
        this.JUN.MaxInputLength = 1;
        this.JUN.Name = "JUN";
        this.JUN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.JUN.Width = 41;
        //
        // JUL
        //
        this.JUL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.JUL.HeaderText = "Júl.";
        this.JUL.MaxInputLength = 1;
        this.JUL.Name = "JUL";
        this.JUL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.JUL.Width = 36;
        //
        // AUG
        //
        this.AUG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.AUG.HeaderText = "Aug.";
        this.AUG.MaxInputLength = 1;
        this.AUG.Name = "AUG";
        this.AUG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.AUG.Width = 44;
        //
        // SZEPT
        //
        this.SZEPT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.SZEPT.HeaderText = "Szept.";
        this.SZEPT.MaxInputLength = 1;
        this.SZEPT.Name = "SZEPT";
        this.SZEPT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.SZEPT.Width = 57;
        //
        // OKT
        //
        this.OKT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.OKT.HeaderText = "Okt.";
        this.OKT.MaxInputLength = 1;
        this.OKT.Name = "OKT";
        this.OKT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.OKT.Width = 42;
        //
        // NOV
        //
        this.NOV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.NOV.HeaderText = "Nov.";
        this.NOV.MaxInputLength = 1;
        this.NOV.Name = "NOV";
        this.NOV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.NOV.Width = 44;
        //
        // DEC
        //
        this.DEC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        this.DEC.HeaderText = "Dec.";
        this.DEC.MaxInputLength = 1;
        this.DEC.Name = "DEC";
        this.DEC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.DEC.Width = 44;
        //
        // ELTARTOTT_SZULHELY
        //
        this.ELTARTOTT_SZULHELY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_SZULHELY.DefaultCellStyle = dataGridViewCellStyle5;
        this.ELTARTOTT_SZULHELY.HeaderText = "Születési hely";
        this.ELTARTOTT_SZULHELY.MinimumWidth = 125;
        this.ELTARTOTT_SZULHELY.Name = "ELTARTOTT_SZULHELY";
        this.ELTARTOTT_SZULHELY.ReadOnly = true;
        this.ELTARTOTT_SZULHELY.Width = 125;
        //
        // ELTARTOTT_SZULIDO
        //
        this.ELTARTOTT_SZULIDO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_SZULIDO.DefaultCellStyle = dataGridViewCellStyle6;
        this.ELTARTOTT_SZULIDO.HeaderText = "Születési idő";
        this.ELTARTOTT_SZULIDO.MinimumWidth = 115;
        this.ELTARTOTT_SZULIDO.Name = "ELTARTOTT_SZULIDO";
        this.ELTARTOTT_SZULIDO.ReadOnly = true;
        this.ELTARTOTT_SZULIDO.Width = 115;
        //
        // ELTARTOTT_ANYJANEVE
        //
        this.ELTARTOTT_ANYJANEVE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_ANYJANEVE.DefaultCellStyle = dataGridViewCellStyle7;
        this.ELTARTOTT_ANYJANEVE.HeaderText = "Anyja neve";
        this.ELTARTOTT_ANYJANEVE.Name = "ELTARTOTT_ANYJANEVE";
        this.ELTARTOTT_ANYJANEVE.ReadOnly = true;
        this.ELTARTOTT_ANYJANEVE.Width = 98;
        //
        // ELTARTOTT_LAKCIM
        //
        this.ELTARTOTT_LAKCIM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ELTARTOTT_LAKCIM.DefaultCellStyle = dataGridViewCellStyle8;
        this.ELTARTOTT_LAKCIM.HeaderText = "Lakcím";
        this.ELTARTOTT_LAKCIM.Name = "ELTARTOTT_LAKCIM";
        this.ELTARTOTT_LAKCIM.ReadOnly = true;
        //
        // label3
        //
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label3.Location = new System.Drawing.Point(6, 28);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(208, 16);
        this.label3.TabIndex = 55;
        this.label3.Text = "M-02 - családi kedvezmény";
        //
        // RendNyilSzamaUpDown
        //
        this.RendNyilSzamaUpDown.Location = new System.Drawing.Point(234, 3);
        this.RendNyilSzamaUpDown.Maximum = new decimal(new int[] {
        2,
        0,
        0,
        0});
        this.RendNyilSzamaUpDown.Name = "RendNyilSzamaUpDown";
        this.RendNyilSzamaUpDown.Size = new System.Drawing.Size(43, 23);
        this.RendNyilSzamaUpDown.TabIndex = 0;
        //
        // label2
        //
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Location = new System.Drawing.Point(3, 5);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(225, 16);
        this.label2.TabIndex = 53;
        this.label2.Text = "Rendelkező nyilatkozatok száma:";
        //
        // AdatTabPage
        //
        this.AdatTabPage.Controls.Add(this.TipusListaControl);
        this.AdatTabPage.Controls.Add(this.AdatokPageNextButton);
        this.AdatTabPage.Controls.Add(this.label1);
        this.AdatTabPage.Controls.Add(this.MunkaltatoiElszamolasChBox);
        this.AdatTabPage.Controls.Add(this.HozottAdatChBox);
        this.AdatTabPage.Controls.Add(this.JellegListaControl);
        this.AdatTabPage.Controls.Add(this.label19);
        this.AdatTabPage.Controls.Add(this.label18);
        this.AdatTabPage.Controls.Add(this.label17);
        this.AdatTabPage.Controls.Add(this.AdatokGridView);
        this.AdatTabPage.Location = new System.Drawing.Point(4, 25);
        this.AdatTabPage.Name = "AdatTabPage";
        this.AdatTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.AdatTabPage.Size = new System.Drawing.Size(992, 551);
        this.AdatTabPage.TabIndex = 1;
        this.AdatTabPage.Text = "Adatok";
        this.AdatTabPage.UseVisualStyleBackColor = true;
        //
        // TipusListaControl
        //
        this.TipusListaControl.AzonositoLatszik = true;
        this.TipusListaControl.ElobbErtek = false;
        this.TipusListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TipusListaControl.KivalasztottAzon = "";
        this.TipusListaControl.KivalasztottElem = "";
        this.TipusListaControl.LehetUres = false;
        this.TipusListaControl.Location = new System.Drawing.Point(80, 5);
        this.TipusListaControl.Margin = new System.Windows.Forms.Padding(4);
        this.TipusListaControl.Name = "TipusListaControl";
        this.TipusListaControl.Size = new System.Drawing.Size(148, 25);
        this.TipusListaControl.SorokSzama = 7;
        this.TipusListaControl.TabIndex = 0;
        this.TipusListaControl.Tag = "";
        //
        // AdatokPageNextButton
        //
        this.AdatokPageNextButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
        this.AdatokPageNextButton.Location = new System.Drawing.Point(971, 530);
        this.AdatokPageNextButton.Name = "AdatokPageNextButton";
        this.AdatokPageNextButton.Size = new System.Drawing.Size(21, 21);
        this.AdatokPageNextButton.TabIndex = 5;
        this.AdatokPageNextButton.Text = ">>";
        this.AdatokPageNextButton.UseVisualStyleBackColor = true;
        this.AdatokPageNextButton.Click += new System.EventHandler(this.PageNextButton_Click);
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Location = new System.Drawing.Point(569, 10);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(165, 16);
        this.label1.TabIndex = 52;
        this.label1.Text = "Munkáltatói elszámolás:";
        //
        // MunkaltatoiElszamolasChBox
        //
        this.MunkaltatoiElszamolasChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
        this.MunkaltatoiElszamolasChBox.Erteke = ChooseBox.Ertekek.IN;
        this.MunkaltatoiElszamolasChBox.Location = new System.Drawing.Point(746, 6);
        this.MunkaltatoiElszamolasChBox.MaxLength = 1;
        this.MunkaltatoiElszamolasChBox.Name = "MunkaltatoiElszamolasChBox";
        this.MunkaltatoiElszamolasChBox.Size = new System.Drawing.Size(19, 23);
        this.MunkaltatoiElszamolasChBox.TabIndex = 3;
        this.MunkaltatoiElszamolasChBox.Text = "N";
        this.MunkaltatoiElszamolasChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.MunkaltatoiElszamolasChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
        this.MunkaltatoiElszamolasChBox.ToolTipString = "I - igen (M29-es lapok megnyithatók) N - nem";
        this.MunkaltatoiElszamolasChBox.Validating += new System.ComponentModel.CancelEventHandler(this.MunkaltatoiElszamolasChBox_Validating);
        //
        // HozottAdatChBox
        //
        this.HozottAdatChBox.BackColor = System.Drawing.Color.FromArgb(234, 255, 205);
        this.HozottAdatChBox.Erteke = ChooseBox.Ertekek.X;
        this.HozottAdatChBox.Location = new System.Drawing.Point(532, 6);
        this.HozottAdatChBox.MaxLength = 1;
        this.HozottAdatChBox.Name = "HozottAdatChBox";
        this.HozottAdatChBox.Size = new System.Drawing.Size(19, 23);
        this.HozottAdatChBox.TabIndex = 2;
        this.HozottAdatChBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.HozottAdatChBox.ToolTipPosition = ChooseBox.TooltipElhelyzese.Jobb;
        this.HozottAdatChBox.ToolTipString = "";
        //
        // JellegListaControl
        //
        this.JellegListaControl.AzonositoLatszik = true;
        this.JellegListaControl.ElobbErtek = false;
        this.JellegListaControl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.JellegListaControl.KivalasztottAzon = "";
        this.JellegListaControl.KivalasztottElem = "";
        this.JellegListaControl.LehetUres = false;
        this.JellegListaControl.Location = new System.Drawing.Point(292, 5);
        this.JellegListaControl.Margin = new System.Windows.Forms.Padding(4);
        this.JellegListaControl.Name = "JellegListaControl";
        this.JellegListaControl.Size = new System.Drawing.Size(127, 25);
        this.JellegListaControl.SorokSzama = 7;
        this.JellegListaControl.TabIndex = 1;
        this.JellegListaControl.Tag = "";
        //
        // label19
        //
        this.label19.AutoSize = true;
        this.label19.BackColor = System.Drawing.Color.Transparent;
        this.label19.Location = new System.Drawing.Point(433, 10);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(93, 16);
        this.label19.TabIndex = 50;
        this.label19.Text = "Hozott adat:";
        //
        // label18
        //
        this.label18.AutoSize = true;
        this.label18.BackColor = System.Drawing.Color.Transparent;
        this.label18.Location = new System.Drawing.Point(238, 10);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(50, 16);
        this.label18.TabIndex = 49;
        this.label18.Text = "Jelleg:";
        //
        // label17
        //
        this.label17.AutoSize = true;
        this.label17.BackColor = System.Drawing.Color.Transparent;
        this.label17.Location = new System.Drawing.Point(5, 10);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(68, 16);
        this.label17.TabIndex = 48;
        this.label17.Text = "Igazolás:";
        //
        // AdatokGridView
        //
        this.AdatokGridView.AllowUserToAddRows = false;
        this.AdatokGridView.AllowUserToDeleteRows = false;
        this.AdatokGridView.AllowUserToOrderColumns = true;
        this.AdatokGridView.AllowUserToResizeColumns = false;
        this.AdatokGridView.AllowUserToResizeRows = false;
        dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
        this.AdatokGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
        this.AdatokGridView.AtugorjaNemolvashatoCellakat = true;
        this.AdatokGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.AdatokGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.AdatokGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.AdatokGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.SOR,
        this.NEV,
        this.AOSZLOP,
        this.BOSZLOP,
        this.COSZLOP,
        this.DOSZLOP});
        this.AdatokGridView.ComboBoxLenyilik = true;
        this.AdatokGridView.CsakSzamTipusuMezok = false;
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
        dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.AdatokGridView.DefaultCellStyle = dataGridViewCellStyle10;
        this.AdatokGridView.DynamicBackGround = true;
        this.AdatokGridView.errorProvider = null;
        this.AdatokGridView.KeresesEngedelyezett = true;
        this.AdatokGridView.Location = new System.Drawing.Point(0, 37);
        this.AdatokGridView.Name = "AdatokGridView";
        this.AdatokGridView.NemKellCombotNyitniLegkozelebb = false;
        this.AdatokGridView.RowHeadersVisible = false;
        this.AdatokGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        this.AdatokGridView.Size = new System.Drawing.Size(968, 511);
        this.AdatokGridView.TabIndex = 4;
        this.AdatokGridView.UresCellabolEnterreKovetkezoCella = true;
        this.AdatokGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellEndEdit);
        this.AdatokGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.AdatokGridView_CellValidated);
        this.AdatokGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
        //
        // SOR
        //
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.SOR.DefaultCellStyle = dataGridViewCellStyle11;
        this.SOR.FillWeight = 13.9625F;
        this.SOR.HeaderText = "Sor";
        this.SOR.MinimumWidth = 40;
        this.SOR.Name = "SOR";
        this.SOR.ReadOnly = true;
        this.SOR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        //
        // NEV
        //
        dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.NEV.DefaultCellStyle = dataGridViewCellStyle12;
        this.NEV.FillWeight = 523.8578F;
        this.NEV.HeaderText = "Megnevezés";
        this.NEV.Name = "NEV";
        this.NEV.ReadOnly = true;
        this.NEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        //
        // AOSZLOP
        //
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle13.Format = "N0";
        dataGridViewCellStyle13.NullValue = null;
        this.AOSZLOP.DefaultCellStyle = dataGridViewCellStyle13;
        this.AOSZLOP.FillWeight = 15.54491F;
        this.AOSZLOP.HeaderText = "";
        this.AOSZLOP.MaxInputLength = 12;
        this.AOSZLOP.MinimumWidth = 100;
        this.AOSZLOP.Name = "AOSZLOP";
        this.AOSZLOP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        //
        // BOSZLOP
        //
        this.BOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle14.Format = "N0";
        this.BOSZLOP.DefaultCellStyle = dataGridViewCellStyle14;
        this.BOSZLOP.FillWeight = 15.54491F;
        this.BOSZLOP.HeaderText = "";
        this.BOSZLOP.MaxInputLength = 12;
        this.BOSZLOP.MinimumWidth = 100;
        this.BOSZLOP.Name = "BOSZLOP";
        //
        // COSZLOP
        //
        this.COSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle15.Format = "N0";
        this.COSZLOP.DefaultCellStyle = dataGridViewCellStyle15;
        this.COSZLOP.FillWeight = 15.54491F;
        this.COSZLOP.HeaderText = "";
        this.COSZLOP.MaxInputLength = 12;
        this.COSZLOP.MinimumWidth = 100;
        this.COSZLOP.Name = "COSZLOP";
        //
        // DOSZLOP
        //
        this.DOSZLOP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle16.Format = "N0";
        this.DOSZLOP.DefaultCellStyle = dataGridViewCellStyle16;
        this.DOSZLOP.FillWeight = 15.54491F;
        this.DOSZLOP.HeaderText = "";
        this.DOSZLOP.MaxInputLength = 12;
        this.DOSZLOP.MinimumWidth = 100;
        this.DOSZLOP.Name = "DOSZLOP";
        //
        // tabControl
        //
        this.tabControl.Controls.Add(this.AdatTabPage);
        this.tabControl.Controls.Add(this.M29TabPage);
        this.tabControl.Controls.Add(this.M29_2tabPage);
        this.tabControl.Controls.Add(this.M29_3tabPage);
        this.tabControl.Controls.Add(this.KPage);
        this.tabControl.Controls.Add(this.AdoelszamolasPage);
        this.tabControl.Controls.Add(this.dummyTabPage);
        this.tabControl.Location = new System.Drawing.Point(3, 38);
        this.tabControl.Name = "tabControl";
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(1000, 580);
        this.tabControl.TabIndex = 0;
        this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
        //
        // M29_3tabPage
        //
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_adozoBanknev_TextBox);
        this.M29_3tabPage.Controls.Add(this.label104);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_adozoSzmalaszam_TextBox);
        this.M29_3tabPage.Controls.Add(this.label101);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_CsalGazdSzamTextBox);
        this.M29_3tabPage.Controls.Add(this.ostermCsalGazdSzamTextBoxLabel);
        this.M29_3tabPage.Controls.Add(this.ostermIgszTextBoxLabel);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_IgszTextBox);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_15EHOBefizCalcBox);
        this.M29_3tabPage.Controls.Add(this.label105);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_15EHOAlapCalcBox);
        this.M29_3tabPage.Controls.Add(this.label103);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_atalanyadozasChBox);
        this.M29_3tabPage.Controls.Add(this.label102);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_jarulekalapCalcBox);
        this.M29_3tabPage.Controls.Add(this.label100);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_tamogatasEgyebCalcBox);
        this.M29_3tabPage.Controls.Add(this.label99);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_tamogatasTeruletCalcBox);
        this.M29_3tabPage.Controls.Add(this.label98);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_koltsegCalcBox);
        this.M29_3tabPage.Controls.Add(this.label97);
        this.M29_3tabPage.Controls.Add(this.M29_mgost_BevetelCalcBox);
        this.M29_3tabPage.Controls.Add(this.label96);
        this.M29_3tabPage.Controls.Add(this.MgOstermeloChBox);
        this.M29_3tabPage.Controls.Add(this.label95);
        this.M29_3tabPage.Controls.Add(this.m29_3_PageNextButton);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_nemRendelkezik_ChBox);
        this.M29_3tabPage.Controls.Add(this.label94);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_SzerzSzamTextBox);
        this.M29_3tabPage.Controls.Add(this.label93);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_penzterNeve_TextBox);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_penztarSzmalaszam_TextBox);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_penztarAdoszam_TextBox);
        this.M29_3tabPage.Controls.Add(this.label90);
        this.M29_3tabPage.Controls.Add(this.label91);
        this.M29_3tabPage.Controls.Add(this.label92);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_osszevont_adoalap_CalcBox);
        this.M29_3tabPage.Controls.Add(this.label89);
        this.M29_3tabPage.Controls.Add(this.VanNyugbiztSzerzChBox);
        this.M29_3tabPage.Controls.Add(this.M29_nyugszerz_befiz20_CalcBox);
        this.M29_3tabPage.Controls.Add(this.label87);
        this.M29_3tabPage.Controls.Add(this.label88);
        this.M29_3tabPage.Location = new System.Drawing.Point(4, 25);
        this.M29_3tabPage.Name = "M29_3tabPage";
        this.M29_3tabPage.Padding = new System.Windows.Forms.Padding(3);
        this.M29_3tabPage.Size = new System.Drawing.Size(992, 551);
        this.M29_3tabPage.TabIndex = 6;
        this.M29_3tabPage.Text = "M29 - 3";
        this.M29_3tabPage.UseVisualStyleBackColor = true;
        //
        // M29_nyugszerz_adozoBanknev_TextBox
        //
        this.M29_nyugszerz_adozoBanknev_TextBox.Enabled = false;
        this.M29_nyugszerz_adozoBanknev_TextBox.Location = new System.Drawing.Point(543, 215);
        this.M29_nyugszerz_adozoBanknev_TextBox.MaxLength = 40;
    }
}
}
