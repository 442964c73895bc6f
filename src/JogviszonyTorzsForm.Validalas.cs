/*
 * Event handlers for the jogviszony master form's input controls. Validating handlers check date
 * fields and show, enable, hide or clear the controls that depend on a toggle whose Text is "I".
 * Enter handlers prefill fields and show tooltips, and one method fills the grid of previous
 * monthly wages. Eleven toggles form a mutually exclusive group, and the handler of each member
 * calls SzocHoKedvezmenyekValidalasa to recount them after it toggles. Most Validating handlers
 * first ask KellEMutatni and return without effect when it answers false, and every error mark
 * goes through the one errorProviderAll.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Windows.Forms;
using Base;
using ExcelWrapper;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Cryptography;
#endregion



namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region control eventek

        #region specifikus
        /// <summary>
        /// When the toggle reads "I", the base leave is computed rather than typed. The box is
        /// locked and, once a person is loaded, filled from the birth date and the selected
        /// employment type through Segedeszkoz.SzabadsagSzamitas. Any other value unlocks the box
        /// and leaves its current number in place for manual editing.
        /// </summary>
        private void szabAlapaSzerkTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (szabAlapaSzerkTextBox.Text == "I")
            {
                szabAlapTextBox.Enabled = false;
                // With no person loaded, the box stays locked but keeps whatever it held. The
                // computed figure is only written on a later pass, once szemely is set.
                if (szemely != null)
                {
                    szabAlapTextBox.Text = Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, foglJellListaControl.KivalasztottAzon).ToString();
                }
            }
            else
            {
                szabAlapTextBox.Enabled = true;
            }

        }

        /// <summary>
        /// Runs after validation succeeds and recomputes the prorated leave shown in
        /// szabIdoAranyBox. It uses the five leave component boxes together with the entry and exit
        /// dates, which DatumDBFormara converts first.
        /// </summary>
        private void szabTextBox_Validated(object sender, EventArgs e)
        {
            // Each of the five component boxes must hold a Value that short.Parse accepts (a whole
            // number from -32768 to 32767), because Parse throws on anything else. The person
            // passed in is jogviszony.SZEMELY, not the form's szemely field.
            szabIdoAranyBox.Text = Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY, short.Parse(szabAlapTextBox.Value), short.Parse(szabGyerTextBox.Value), short.Parse(szabTanTextBox.Value), short.Parse(szabElozoTextBox.Value), short.Parse(szabEgyebTextBox.Value), DatumDBFormara(belepDatumTextBox.Text), DatumDBFormara(kilepDatumTextBox.Text)).ToString();
        }
        /// <summary>
        /// Shows the manual absence-pay group for only one combination: the method is AModszerA and
        /// the employment type is anything other than EgyszerusitettFoglalkoztats6. Every other
        /// combination both hides and disables the group.
        /// </summary>
        private void tavDijVaneListaUserControl_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(tavDijVaneListaUserControl, false)) return;
            if (tavDijVaneListaUserControl.KivalasztottAzon == (string)Allando.TavolletiDijSzamMod.AModszerA
                && (foglJellListaControl.KivalasztottAzon != (string)Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
            {
                TavolletiDijKeziGroupBox.Visible = true;
                TavolletiDijKeziGroupBox.Enabled = true;
            }
            else
            {
                TavolletiDijKeziGroupBox.Visible = false;
                TavolletiDijKeziGroupBox.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes from scratch, on every call, how many of the eleven exclusive toggles
        /// currently read "I", so callers need no stored state and may call it after any change.
        /// The error sits on the group label SzocHoKedvLabel rather than on a single toggle.
        /// Example: Alatt25PalyakezdoChBox and StartKartasKedvChBox both at "I" give a count of 2,
        /// so the error is shown; one or zero clears it.
        /// </summary>
        private void SzocHoKedvezmenyekValidalasa()
        {
            int ChBoxCheckedCount = 0;

            //Ezek kizárják egymást - csak egy vehető igénybe
            if (Alatt25PalyakezdoChBox.Text == "I")
                ChBoxCheckedCount++;
            if (TartosAllaskeresoChBox.Text == "I")
                ChBoxCheckedCount++;
            if (GyedetKovetoenChBox.Text == "I")
                ChBoxCheckedCount++;
            if (GyedetKovetoen3GYChBox.Text == "I")
                ChBoxCheckedCount++;
            if (SzabadValZonaChBox.Text == "I")
                ChBoxCheckedCount++;
            if (KutatoKedvChBox.Text == "I")
                ChBoxCheckedCount++;
            if (egyebKozcFoglTextBox.Text == "I")
                ChBoxCheckedCount++;
            if (egyebReszMunkaidosKedvTextBox.Text == "I")
                ChBoxCheckedCount++;
            if (rehabChooseBox.Text == "I")
                ChBoxCheckedCount++;
            if (StartKartasKedvChBox.Text == "I")
                ChBoxCheckedCount++;
            if (doktorjeloltekUtaniKedvTextBox.Text == "I")
                ChBoxCheckedCount++; // Ezek a SzocHo kedvezménycsoport  elemei, csak egy lehet bejelölve

            // An empty message is how ErrorProvider removes the mark, so the else branch also
            // clears an error left over from an earlier count.
            if (ChBoxCheckedCount > 1)
                errorProviderAll.SetError(SzocHoKedvLabel, "Ezek a kedvezmények egymást kizárják, csak egy vehető igénybe!");
            else
                errorProviderAll.SetError(SzocHoKedvLabel, "");
        }
        #endregion

        #region rehab
        /// <summary>
        /// Rehab toggle, a member of the exclusive group. When checked, it reveals the from and
        /// until date pair. When unchecked, it hides the pair, empties both dates and removes their
        /// error marks, so no date or error stays behind for a switched-off allowance.
        /// </summary>
        private void rehabChooseBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(rehabChooseBox, false)) return;
            if (rehabChooseBox.Text == "I")
            {
                rehabigLabel.Enabled = true;
                rehabigLabel.Visible = true;

                rehabigTextBox.Enabled = true;
                rehabigTextBox.Visible = true;

                rehabtolLabel.Enabled = true;
                rehabtolLabel.Visible = true;

                rehabtolTextBox.Enabled = true;
                rehabtolTextBox.Visible = true;
            }
            else
            {
                rehabigLabel.Enabled = false;
                rehabigLabel.Visible = false;

                rehabigTextBox.Enabled = false;
                rehabigTextBox.Visible = false;

                rehabtolLabel.Enabled = false;
                rehabtolLabel.Visible = false;

                rehabtolTextBox.Enabled = false;
                rehabtolTextBox.Visible = false;

                rehabtolTextBox.Text = "";
                errorProviderAll.SetError(rehabtolTextBox, "");

                rehabigTextBox.Text = "";
                errorProviderAll.SetError(rehabigTextBox, "");
            }
            // The recount runs in both branches, because turning this toggle on or off changes the
            // group total.
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Each side of a date pair validates its own text first and then checks the order of the
        /// pair. TolIgDatumEllenorzes gets true as its third argument when the from box triggers it
        /// and false when the until box does. Every date pair in this file follows the same
        /// pattern.
        /// </summary>
        private void rehabtolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(rehabtolTextBox, false)) return;
            // The flags (true, false) match those of the shared MTextBox_Validating. The mandatory
            // variant MTextBoxKotelezo_Validating passes false as the third flag instead.
            DatumValidalas(rehabtolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(rehabtolTextBox, rehabigTextBox, true, errorProviderAll);

        }

        private void rehabigTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(rehabigTextBox, false)) return;
            DatumValidalas(rehabigTextBox, errorProviderAll, true, false);
            // The pair check is repeated from the until side, so an order error can appear on
            // either box, depending on which one was edited last.
            TolIgDatumEllenorzes(rehabtolTextBox, rehabigTextBox, false, errorProviderAll);
        }



        #endregion

        #region gyedet nagy
        /// <summary>
        /// Same from and until pattern as the rehab pair, applied to the dates that
        /// GyedetKovetoenChBox reveals.
        /// </summary>
        private void GyedetKovetoenTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoenTolTextBox, false)) return;
            DatumValidalas(GyedetKovetoenTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GyedetKovetoenTolTextBox, GyedetKovetoenIgTextBox, true, errorProviderAll);

        }

        private void GyedetKovetoenIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoenIgTextBox, false)) return;
            DatumValidalas(GyedetKovetoenIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GyedetKovetoenTolTextBox, GyedetKovetoenIgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// This toggle shows or hides the date pair for the variant with three children. Like the
        /// other group members it calls SzocHoKedvezmenyekValidalasa, since the count
        /// reads GyedetKovetoen3GYChBox.
        /// </summary>
        private void GyedetKovetoen3GYChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoen3GYChBox, false)) return;
            if (GyedetKovetoen3GYChBox.Text == "I")
            {
                GyedetKovetoen3GYTolLabel.Enabled = true;
                GyedetKovetoen3GYTolLabel.Visible = true;

                GyedetKovetoen3GYTolTextBox.Enabled = true;
                GyedetKovetoen3GYTolTextBox.Visible = true;

                GyedetKovetoen3GYIgLabel.Enabled = true;
                GyedetKovetoen3GYIgLabel.Visible = true;

                GyedetKovetoen3GYIgTextBox.Enabled = true;
                GyedetKovetoen3GYIgTextBox.Visible = true;
            }
            else
            {
                GyedetKovetoen3GYTolLabel.Enabled = false;
                GyedetKovetoen3GYTolLabel.Visible = false;

                GyedetKovetoen3GYTolTextBox.Enabled = false;
                GyedetKovetoen3GYTolTextBox.Visible = false;

                GyedetKovetoen3GYIgLabel.Enabled = false;
                GyedetKovetoen3GYIgLabel.Visible = false;

                GyedetKovetoen3GYIgTextBox.Enabled = false;
                GyedetKovetoen3GYIgTextBox.Visible = false;

                // The hidden pair is emptied so it no longer carries dates for a switched-off
                // option.
                GyedetKovetoen3GYTolTextBox.Text = "";
                GyedetKovetoen3GYIgTextBox.Text = "";

                // The errors are cleared explicitly. Otherwise the stored message would stay
                // attached to each box after it is hidden.
                errorProviderAll.SetError(GyedetKovetoen3GYTolTextBox, "");
                errorProviderAll.SetError(GyedetKovetoen3GYIgTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }


        /// <summary>
        /// From and until pattern for the dates of the GyedetKovetoen3GYChBox variant.
        /// </summary>
        private void GyedetKovetoen3GYTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoen3GYTolTextBox, false)) return;
            DatumValidalas(GyedetKovetoen3GYTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GyedetKovetoen3GYTolTextBox, GyedetKovetoen3GYIgTextBox, true, errorProviderAll);

        }

        private void GyedetKovetoen3GYIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoen3GYIgTextBox, false)) return;
            DatumValidalas(GyedetKovetoen3GYIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(GyedetKovetoen3GYTolTextBox, GyedetKovetoen3GYIgTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// MegvaltozottMunkakepessegChBox gates its own date pair in the same way as the rehab
        /// toggle. It is not one of the counted controls and makes no call to
        /// SzocHoKedvezmenyekValidalasa.
        /// </summary>
        private void MegvaltozottMunkakepessegChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegChBox, false)) return;
            if (MegvaltozottMunkakepessegChBox.Text == "I")
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = true;
                MegvaltozottMunkakepessegIGLabel.Visible = true;

                MegvaltozottMunkakepessegIGTextBox.Enabled = true;
                MegvaltozottMunkakepessegIGTextBox.Visible = true;

                MegvaltozottMunkakepessegTOLLabel.Enabled = true;
                MegvaltozottMunkakepessegTOLLabel.Visible = true;

                MegvaltozottMunkakepessegTolTextBox.Enabled = true;
                MegvaltozottMunkakepessegTolTextBox.Visible = true;
            }
            else
            {
                MegvaltozottMunkakepessegIGLabel.Enabled = false;
                MegvaltozottMunkakepessegIGLabel.Visible = false;

                MegvaltozottMunkakepessegIGTextBox.Enabled = false;
                MegvaltozottMunkakepessegIGTextBox.Visible = false;

                MegvaltozottMunkakepessegTOLLabel.Enabled = false;
                MegvaltozottMunkakepessegTOLLabel.Visible = false;

                MegvaltozottMunkakepessegTolTextBox.Enabled = false;
                MegvaltozottMunkakepessegTolTextBox.Visible = false;

                MegvaltozottMunkakepessegTolTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegTolTextBox, "");

                MegvaltozottMunkakepessegIGTextBox.Text = "";
                errorProviderAll.SetError(MegvaltozottMunkakepessegIGTextBox, "");
            }
        }
        /// <summary>
        /// From and until pattern, with the until box named MegvaltozottMunkakepessegIGTextBox.
        /// </summary>
        private void MegvaltozottMunkakepessegTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegTolTextBox, false)) return;
            DatumValidalas(MegvaltozottMunkakepessegTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, true, errorProviderAll);
        }

        private void MegvaltozottMunkakepessegIGTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(MegvaltozottMunkakepessegIGTextBox, false)) return;
            DatumValidalas(MegvaltozottMunkakepessegIGTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(MegvaltozottMunkakepessegTolTextBox, MegvaltozottMunkakepessegIGTextBox, false, errorProviderAll);
        }

        /// <summary>
        /// egyebKulfTextBox gates a date pair in the same way. It is not counted by
        /// SzocHoKedvezmenyekValidalasa and triggers no recount.
        /// </summary>
        private void egyebKulfTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTextBox, false)) return;
            if (egyebKulfTextBox.Text == "I")
            {
                egyebKulfTolTextBox.Enabled = true;
                egyebKulfTolTextBox.Visible = true;

                egyebKulfTolLabel.Enabled = true;
                egyebKulfTolLabel.Visible = true;

                egyebKulfIgTextBox.Enabled = true;
                egyebKulfIgTextBox.Visible = true;

                egyebKulfigLabel.Enabled = true;
                egyebKulfigLabel.Visible = true;
            }
            else
            {
                egyebKulfTolTextBox.Enabled = false;
                egyebKulfTolTextBox.Visible = false;

                egyebKulfTolLabel.Enabled = false;
                egyebKulfTolLabel.Visible = false;

                egyebKulfIgTextBox.Enabled = false;
                egyebKulfIgTextBox.Visible = false;

                egyebKulfigLabel.Enabled = false;
                egyebKulfigLabel.Visible = false;

                egyebKulfTolTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfTolTextBox, "");

                egyebKulfIgTextBox.Text = "";
                errorProviderAll.SetError(egyebKulfIgTextBox, "");
            }
        }

        /// <summary>
        /// From and until pattern for the egyebKulf dates.
        /// </summary>
        private void egyebKulfTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfTolTextBox, false)) return;
            DatumValidalas(egyebKulfTolTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, true, errorProviderAll);
        }

        private void egyebKulfIgTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebKulfIgTextBox, false)) return;
            DatumValidalas(egyebKulfIgTextBox, errorProviderAll, true, false);
            TolIgDatumEllenorzes(egyebKulfTolTextBox, egyebKulfIgTextBox, false, errorProviderAll);
        }


        /// <summary>
        /// Switching egyebAllaskTextBox off resets the maximum box to "0" rather than to an empty
        /// string. This handler clears no error mark and makes no recount.
        /// </summary>
        private void egyebAllaskTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebAllaskTextBox, false)) return;
            if (egyebAllaskTextBox.Text == "I")
            {
                egyebAllaskMaxLabel.Enabled = true;
                egyebAllaskMaxLabel.Visible = true;

                egyebAllaskMaxTextBox.Enabled = true;
                egyebAllaskMaxTextBox.Visible = true;
            }
            else
            {
                egyebAllaskMaxLabel.Enabled = false;
                egyebAllaskMaxLabel.Visible = false;

                egyebAllaskMaxTextBox.Enabled = false;
                egyebAllaskMaxTextBox.Visible = false;

                // The Enter tooltip for this box describes an empty value as meaning 130% of the
                // minimum wage, and "0" is a different text from empty.
                egyebAllaskMaxTextBox.Text = "0";
            }
        }




        /// <summary>
        /// egyebReszMunkaidosKedvTextBox is a counted group member. It gates a single date box,
        /// which is emptied and has its error cleared when the toggle is switched off.
        /// </summary>
        private void egyebReszMunkaidosKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(egyebReszMunkaidosKedvTextBox, false)) return;
            if (egyebReszMunkaidosKedvTextBox.Text == "I")
            {
                egyebReszMDateTextBox.Enabled = true;
                egyebReszMDateTextBox.Visible = true;

                egyebReszMDateLabel.Enabled = true;
                egyebReszMDateLabel.Visible = true;
            }
            else
            {
                egyebReszMDateTextBox.Enabled = false;
                egyebReszMDateTextBox.Visible = false;

                egyebReszMDateLabel.Enabled = false;
                egyebReszMDateLabel.Visible = false;

                egyebReszMDateTextBox.Text = "";
                errorProviderAll.SetError(egyebReszMDateTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }
        /// <summary>
        /// doktorjeloltekUtaniKedvTextBox follows the same single-date pattern and is also counted
        /// in the group.
        /// </summary>
        private void doktorjeloltekUtaniKedvTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(doktorjeloltekUtaniKedvTextBox, false)) return;
            if (doktorjeloltekUtaniKedvTextBox.Text == "I")
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = true;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = true;

                doktorjeloltekUtaniKedvMDateLabel.Enabled = true;
                doktorjeloltekUtaniKedvMDateLabel.Visible = true;
            }
            else
            {
                doktorjeloltekUtaniKedvMDateTextBox.Enabled = false;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = false;

                doktorjeloltekUtaniKedvMDateLabel.Enabled = false;
                doktorjeloltekUtaniKedvMDateLabel.Visible = false;

                doktorjeloltekUtaniKedvMDateTextBox.Text = "";
                errorProviderAll.SetError(doktorjeloltekUtaniKedvMDateTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }




        /// <summary>
        /// Only the start date's own format is checked here. Its relation to the end date and to
        /// the employment start is checked in those boxes' handlers, so editing only this box
        /// leaves their error marks as they were.
        /// </summary>
        private void startKezdTextBox_Validating(object sender, CancelEventArgs e)
        {

            if (!KellEMutatni(startKezdTextBox, false)) return;
            DatumValidalas(startKezdTextBox, errorProviderAll, true, false);
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// The end date of the start-card period must be strictly later than a readable start date.
        /// Example: a start and an end on the same day fail on kezdodat &gt;= vegdat. An empty or
        /// unreadable start also fails, because DatumValidalas then returns DateTime.MinValue.
        /// </summary>
        private void startVegTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(startVegTextBox, false)) return;
            DateTime vegdat = DatumValidalas(startVegTextBox, errorProviderAll, true, false);
            // DateTime.MinValue is the value DatumValidalas returns for a date it cannot accept,
            // so the order check is skipped for such an end date.
            if (vegdat == DateTime.MinValue) return;

            // The start date is read with a null error provider, so any order error is set only on
            // the end box.
            DateTime kezdodat = DatumValidalas(startKezdTextBox, null, true, false);
            if (kezdodat >= vegdat || kezdodat == DateTime.MinValue)
            {
                errorProviderAll.SetError(startVegTextBox, "A vége dátum az érvényes kezdődatumnál későbbinek kell lennie!");
            }
            else
            {
                errorProviderAll.SetError(startVegTextBox, "");
            }
        }

        /// <summary>
        /// The employment start must fall within the period, with both ends included. Example:
        /// start on day 1 and end on day 10 accept an employment start on day 10, but day 11 fails
        /// on foglkezddat &gt; vegdat. An unreadable end date is MinValue, so every employment
        /// start then fails the upper bound. An unreadable start date, also MinValue, never fails
        /// the lower bound.
        /// </summary>
        private void startFoglKezdTextBox_Validating(object sender, CancelEventArgs e)
        {

            if (!KellEMutatni(startFoglKezdTextBox, false)) return;
            DateTime foglkezddat = DatumValidalas(startFoglKezdTextBox, errorProviderAll, true, false);
            if (foglkezddat == DateTime.MinValue) return;

            DateTime kezdodat = DatumValidalas(startKezdTextBox, null, true, false);
            DateTime vegdat = DatumValidalas(startVegTextBox, null, true, false);
            if (kezdodat > foglkezddat || foglkezddat > vegdat)
            {
                errorProviderAll.SetError(startFoglKezdTextBox, "A foglalkoztatás kezdete dátumnak a kezdődátum és végdátum között kell lennie!");
            }
            else
            {
                errorProviderAll.SetError(startFoglKezdTextBox, "");
            }




        }

        /// <summary>
        /// Alatt25PalyakezdoChBox reveals one masked box. Switching the toggle off empties that box
        /// and clears its error before the group recount.
        /// </summary>
        private void Alatt25PalyakezdoChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(Alatt25PalyakezdoChBox, false)) return;
            
            if (Alatt25PalyakezdoChBox.Text == "I")
            {
                Alatt25PalyakezdoLabel.Enabled = true;
                Alatt25PalyakezdoLabel.Visible = true;

                Alatt25PalyakezdoMTextBox.Enabled = true;
                Alatt25PalyakezdoMTextBox.Visible = true;
            }
            else
            {
                Alatt25PalyakezdoLabel.Enabled = false;
                Alatt25PalyakezdoLabel.Visible = false;

                Alatt25PalyakezdoMTextBox.Enabled = false;
                Alatt25PalyakezdoMTextBox.Visible = false;  
                
                Alatt25PalyakezdoMTextBox.Text = "";
                errorProviderAll.SetError(Alatt25PalyakezdoMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Same single-box pattern for TartosAllaskeresoChBox, also a counted member.
        /// </summary>
        private void TartosAllaskeresoChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(TartosAllaskeresoChBox, false)) return;
            if (TartosAllaskeresoChBox.Text == "I")
            {
                TartosAllaskeresoLabel.Enabled = true;
                TartosAllaskeresoLabel.Visible = true;

                TartosAllaskeresoMTextBox.Enabled = true;
                TartosAllaskeresoMTextBox.Visible = true;
            }
            else
            {
                TartosAllaskeresoLabel.Enabled = false;
                TartosAllaskeresoLabel.Visible = false;

                TartosAllaskeresoMTextBox.Enabled = false;
                TartosAllaskeresoMTextBox.Visible = false;

                TartosAllaskeresoMTextBox.Text = "";
                errorProviderAll.SetError(TartosAllaskeresoMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// GyedetKovetoenChBox reveals the date pair validated by the GyedetKovetoenTol and
        /// GyedetKovetoenIg handlers. Switching it off empties both dates and clears their errors
        /// before the recount.
        /// </summary>
        private void GyedetKovetoenChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(GyedetKovetoenChBox, false)) return;
            if (GyedetKovetoenChBox.Text == "I")
            {

                GyedetKovetoenTolLabel.Enabled = true;
                GyedetKovetoenTolLabel.Visible = true;

                GyedetKovetoenTolTextBox.Enabled = true;
                GyedetKovetoenTolTextBox.Visible = true;

                GyedetKovetoenIgLabel.Enabled = true;
                GyedetKovetoenIgLabel.Visible = true;

                GyedetKovetoenIgTextBox.Enabled = true;
                GyedetKovetoenIgTextBox.Visible = true;
            }
            else
            {

                GyedetKovetoenTolLabel.Enabled = false;
                GyedetKovetoenTolLabel.Visible = false;

                GyedetKovetoenTolTextBox.Enabled = false;
                GyedetKovetoenTolTextBox.Visible = false;

                GyedetKovetoenIgLabel.Enabled = false;
                GyedetKovetoenIgLabel.Visible = false;

                GyedetKovetoenIgTextBox.Enabled = false;
                GyedetKovetoenIgTextBox.Visible = false;

                GyedetKovetoenTolTextBox.Text = "";

                GyedetKovetoenIgTextBox.Text = "";

                errorProviderAll.SetError(GyedetKovetoenTolTextBox, "");
                errorProviderAll.SetError(GyedetKovetoenIgTextBox, "");

            }
            SzocHoKedvezmenyekValidalasa();
        }


        /// <summary>
        /// Same single-box pattern for SzabadValZonaChBox; here the label is only shown or hidden.
        /// </summary>
        private void SzabadValZonaChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(SzabadValZonaChBox, false)) return;
            if (SzabadValZonaChBox.Text == "I")
            {
                SzabadValZonaLabel.Visible = true;

                SzabadValZonaMTextBox.Enabled = true;
                SzabadValZonaMTextBox.Visible = true;
            }
            else
            {

                SzabadValZonaLabel.Visible = false;

                SzabadValZonaMTextBox.Enabled = false;
                SzabadValZonaMTextBox.Visible = false;

                SzabadValZonaMTextBox.Text = "";
                errorProviderAll.SetError(SzabadValZonaMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// Same single-box pattern for KutatoKedvChBox.
        /// </summary>
        private void KutatoKedvChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(KutatoKedvChBox, false)) return;
            if (KutatoKedvChBox.Text == "I")
            {
                KutatoKedvLabel.Visible = true;
                KutatoKedvLabel.Enabled = true;

                KutatoKedvMTextBox.Enabled = true;
                KutatoKedvMTextBox.Visible = true;
            }
            else
            {

                KutatoKedvLabel.Visible = false;

                KutatoKedvMTextBox.Enabled = false;
                KutatoKedvMTextBox.Visible = false;

                KutatoKedvMTextBox.Text = "";
                errorProviderAll.SetError(KutatoKedvMTextBox, "");
            }
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// The start-card toggle reveals three dates: the period start, the period end and the
        /// employment start. On reveal, an empty or unreadable employment start is prefilled with
        /// the entry date text. The toggle itself gets an error when the person's ISKVEGZ is
        /// Foiskola8 or Egyetem9.
        /// </summary>
        private void StartKartasKedvChBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(StartKartasKedvChBox, false)) return;
            if (StartKartasKedvChBox.Text == "I")
            {
                startKezdTextBox.Enabled = true;
                startKezdTextBox.Visible = true;

                startVegTextBox.Enabled = true;
                startVegTextBox.Visible = true;

                startFoglKezdTextBox.Enabled = true;
                startFoglKezdTextBox.Visible = true;

                StartKartyaLabelIg.Enabled = true;
                StartKartyaLabelIg.Visible = true;

                StartKartyaLabelTol.Enabled = true;
                StartKartyaLabelTol.Visible = true;

                StartKartyaLabelfogkezd.Enabled = true;
                StartKartyaLabelfogkezd.Visible = true;

                // Here DatumValidalas only reads the value. MinValue means the box holds no
                // acceptable date, so the prefill never overwrites a valid date that is already
                // there.
                if (DateTime.MinValue == DatumValidalas(startFoglKezdTextBox, null, true, false))
                {
                    startFoglKezdTextBox.Text = belepDatumTextBox.Text;
                }

                // szemely may still be null here, as in
                // szabAlapaSzerkTextBox_Validating.
                if (szemely != null && (szemely.ISKVEGZ == (string)Allando.IskolaiVegzettseg.Foiskola8 || szemely.ISKVEGZ == (string)Allando.IskolaiVegzettseg.Egyetem9))
                {
                    errorProviderAll.SetError(StartKartasKedvChBox, "A kedvezmény csak középszintű végzettségig vehető igénybe!");
                }
                else
                {
                    errorProviderAll.SetError(StartKartasKedvChBox, "");
                }

            }
            else
            {
                // Switching off removes both the toggle's own error and the employment start error
                // and hides the three boxes. The texts of those boxes are left as they are.
                errorProviderAll.SetError(StartKartasKedvChBox, "");
                startKezdTextBox.Enabled = false;
                startKezdTextBox.Visible = false;

                startVegTextBox.Enabled = false;
                startVegTextBox.Visible = false;

                startFoglKezdTextBox.Enabled = false;
                startFoglKezdTextBox.Visible = false;
                errorProviderAll.SetError(startFoglKezdTextBox, "");

                StartKartyaLabelIg.Visible = false;
                StartKartyaLabelTol.Visible = false;
                StartKartyaLabelfogkezd.Visible = false;
            }
            SzocHoKedvezmenyekValidalasa();
        }

        #endregion

        #region maszk
        /// <summary>
        /// Shared handler for masked date boxes that need no extra rule. The type check makes it do
        /// nothing when it is attached to anything other than a MaskedTextBox.
        /// </summary>
        private void MTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox)
                DatumValidalas(sender as MaskedTextBox, errorProviderAll, true, false);
        }

        /// <summary>
        /// Mandatory variant of the shared handler. It passes false as the third DatumValidalas
        /// flag and skips disabled boxes, so boxes that a toggle has disabled are not checked.
        /// </summary>
        private void MTextBoxKotelezo_Validating(object sender, CancelEventArgs e)
        {
            if (sender is MaskedTextBox)
                if (((MaskedTextBox)sender).Enabled)
                    DatumValidalas(sender as MaskedTextBox, errorProviderAll, false, false);
        }

        /// <summary>
        /// egyebKozcFoglTextBox is a counted group member with no dependent controls, so its
        /// handler only recounts.
        /// </summary>
        private void egyebKozcFoglTextBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        /// <summary>
        /// SzakkepzattsegetNemIgenyloChBox is not among the eleven counted controls, but its
        /// handler still runs the recount.
        /// </summary>
        private void SzakkepzattsegetNemIgenyloChBox_Validating(object sender, CancelEventArgs e)
        {
            SzocHoKedvezmenyekValidalasa();
        }

        private void szocSzovTolTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!KellEMutatni(szocSzovTolTextBox, false)) return;

            // The third flag is false while szocSzovTextBox reads "I" and true otherwise. False is
            // the same value that the mandatory handler MTextBoxKotelezo_Validating passes.
            DatumValidalas(szocSzovTolTextBox, errorProviderAll, !(szocSzovTextBox.Text == "I"), false);
        }

        /// <summary>
        /// szocSzovTextBox gates the membership start date. It then may preset two list selections
        /// and finally calls CsaladiJarkKedvLehetsegesE.
        /// </summary>
        private void szocSzovTextBox_Validating(object sender, CancelEventArgs e)
        {

            if (!KellEMutatni(szocSzovTextBox, false)) return;

            if (szocSzovTextBox.Text == "I")
            {
                szocSzovTolTextBox.Enabled = true;
                szocSzovTolTextBox.Visible = true;

                szocSzovTolLabel.Enabled = true;
                szocSzovTolLabel.Visible = true;
            }
            else
            {
                szocSzovTolTextBox.Enabled = false;
                szocSzovTolTextBox.Visible = false;

                szocSzovTolLabel.Enabled = false;
                szocSzovTolLabel.Visible = false;

                szocSzovTolTextBox.Text = "";
                errorProviderAll.SetError(szocSzovTolTextBox, "");
            }
            //Ha bejelöljük ezt  -> "Szociális szövetkezet tagja" bokszot, és a bérszámítás negatív minimálbérre kerül,
            // akkor ezt automatikusan állítsa be: 

            if (szocSzovTextBox.Text == "I")
            {
                // The presets apply only when the stored jogviszony is not already marked as
                // SzocSzovetkezetTagja (false or null). Validating a record that is already
                // flagged as a member therefore leaves its list choices untouched.
                if (jogviszony.SzocSzovetkezetTagja == false || jogviszony.SzocSzovetkezetTagja == null)
                {
                    nyenyiListaControl.KivalasztottAzon = "17";
                    jogcimListaControl.KivalasztottAzon = "1110";
                }
            }

            // Called in every case past the KellEMutatni check, whatever the toggle's value.
            CsaladiJarkKedvLehetsegesE();
        }


        #endregion

        #region control enter
        /// <summary>
        /// Enter handler that passes focus straight on. It selects the next tab-stop control
        /// forward, searching nested containers but not wrapping around past the last control.
        /// </summary>
        private void tabForwardTextBoxSpecial_Enter(object sender, EventArgs e)
        {
            SelectNextControl((Control)sender, true, true, true, false);
        }

        private void szocSzovTolTextBox_Enter(object sender, EventArgs e)
        {
            // An AssignedEditPositionCount of 0 means no character has been typed into the mask.
            // So the entry date is copied only into an empty box, and a partly typed date is kept.
            if (szocSzovTolTextBox.MaskedTextProvider.AssignedEditPositionCount == 0)
                szocSzovTolTextBox.Text = belepDatumTextBox.Text;
            // The tooltip appears just below the box, shifted 50 pixels to the left. The shared
            // TextBoxs_Enter handling then runs as well.
            toolTip.Show("Tagi jogviszony kezdete", szocSzovTolTextBox, -50, szocSzovTolTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        private void egyebAllaskMaxTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Ha üres, akkor a \nminimálbér 130%-ával számol", egyebAllaskMaxTextBox, -50, egyebAllaskMaxTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        private void startFoglKezdTextBox_Enter(object sender, EventArgs e)
        {
            // Unlike the other two tooltips, this one is aligned with the box's left edge.
            toolTip.Show("Start-kártyás foglalkoztatás kezdete\n(ha volt korábbi munkahely, akkor az ottani belépés)", startFoglKezdTextBox, 0, startFoglKezdTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        #endregion

        #region előző havibér user control
        /// <summary>
        /// Az előző havibérek tábla feltöltése
        /// </summary>
        private void ElozoHaviBerDataGridBetoltese()
        {
            try
            {
                // The grid is rebuilt from scratch: old rows are removed and the jogviszony's
                // EHAVIBER records are sorted by DATUM, oldest first.
                ElozoHaviBerDataGridView.Rows.Clear();
                IOrderedEnumerable<EHAVIBER> Query = from e in jogviszony.EHAVIBER
                                                     orderby e.DATUM
                                                     select e;
                string beresStr, datumStr;
                int sorsz;
                foreach (EHAVIBER item in Query)
                {
                    // The amount is formatted with toStringOsszegUres(0, true) and the date with
                    // toStringSpecHu, so the cells hold display text rather than typed values.
                    beresStr = item.EBER.toStringOsszegUres(0, true);
                    datumStr = item.DATUM.toStringSpecHu();
                    sorsz = ElozoHaviBerDataGridView.Rows.Add(beresStr, datumStr);

                    // The entity is kept in the row's Tag. Code that works with a row can then
                    // reach the EHAVIBER record without parsing the formatted cells.
                    ElozoHaviBerDataGridView.Rows[sorsz].Tag = item;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then reported in a message box. Rows added before
                // the failure stay in the grid.
                log.Error(ex);
                MsgBox.Show("Hiba az előző havibér táblázat feltöltése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Information,MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
            }
        }
        #endregion
        #endregion
    }
}
