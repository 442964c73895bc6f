/*
 * Loads one employment relationship (JOGVISZONY) of a person into the controls of the master-data
 * form and checks it before it is saved. AdatokBetoltese has two paths. With no relationship it
 * creates a new one, attaches it to the person and returns early without filling any field.
 * Otherwise it calls Ujratolt on the company and the relationship, then copies the stored fields
 * into grids, list controls, flag boxes and text boxes. TeljesValidalas runs the
 * cross-relationship rules of TobbJogviszonyOsszefuggesSzabalyok before the per-control
 * validation, so a conflict with the person's other relationships stops the check first. The
 * static rule method reports through its returned message, where empty means no conflict, and it
 * needs no form instance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A jogviszony törzsadatait vezeti.
    /// </summary>
    public partial class JogviszonyTorzsForm : OsForm
    {
        #region Eljárások, függvények

        /// <summary>
        /// Returns false only when an existing relationship comes without a person; both other
        /// paths return true. SuspendLayout is paired with ResumeLayout on the two paths that
        /// return true, so the many control updates below are laid out in one pass.
        /// </summary>
        private bool AdatokBetoltese()
        {
            SuspendLayout();

            var DBErtek = Adatbazis.DB.DbForintBer;

            // A null relationship means a new entry. The fresh object is added to the person's
            // JOGVISZONY collection at once, so it belongs to that collection from here on. The
            // controls are then set up through KontrollKonfiguracioBeallitasa instead of being
            // filled from data.
            if (jogviszony == null)
            {
                jogviszony = new JOGVISZONY();

                szemely.JOGVISZONY.Add(jogviszony);

                KontrollKonfiguracioBeallitasa(true, true);

                kifNapTextBox.Text = "";

                nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);

                ResumeLayout();

                return true;
            }
            else
            {
                // Reached only for an existing relationship. Without its person there is nothing
                // to show, so loading stops with an error message and false.
                if (szemely == null)
                {
                    MsgBox.Show("Az adatbázisban a kért objektum nem található", "Hiba!", MsgButtons.OK,
                        MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
                    return false;
                }
            }

            // Ujratolt runs on the company record and on the relationship before any field is
            // read, so every value copied below comes from these objects as that call leaves them.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);
            Adatbazis.DB.Ujratolt(jogviszony);

            // Job character and employment mode are disabled on this path only. The new-entry path
            // returns before it gets here.
            foglJellListaControl.Enabled = false;
            foglModListaControl.Enabled = false;

            EgyebJuttatasokGridBetoltese();
            BerpotlekGridBetoltese();
            LevGridBetoltese();
            TBellatasokGridBetoltese();

            ElozoHaviBerDataGridBetoltese();
            ElozoMunkKorDataGridBetoltese();
            ElozoMunkIdoDataGridBetoltese();

            // Each list-control assignment sits in its own try block. If a control throws on a
            // stored code, loading is not aborted: that control goes to ErvenytelenDBErtek and
            // loading moves on to the next field. These two locked controls pass false as the
            // second argument; all later calls pass true.
            try
            {
                foglJellListaControl.KivalasztottAzonEx = jogviszony.FoglalkozasJellege;
            }
            catch
            {
                ErvenytelenDBErtek(foglJellListaControl, false);
            }

            try
            {
                foglModListaControl.KivalasztottAzonEx = jogviszony.FOGMOD;
            }
            catch
            {
                ErvenytelenDBErtek(foglModListaControl, false);
            }

            // The Validating handlers are called directly with null sender and arguments, after
            // both values are set, so whatever they derive from the selected job character and
            // mode is applied to the loaded data. The handlers must therefore cope with null
            // arguments.
            foglJellListaControl_Validating(null, null);
            foglModListaControl_Validating(null, null);

            nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            belepDatumTextBox.Text = jogviszony.BELEPES.toStringSpecHu();
            kilepDatumTextBox.Text = jogviszony.KILEPES.toStringSpecHu();

            try
            {
                kilepOkListaControl.KivalasztottAzonEx = jogviszony.KILEPOK.ToString();
            }
            catch
            {
                ErvenytelenDBErtek(kilepOkListaControl, true);
            }

            utolsoMnapTextBox.Text = jogviszony.UTMUNKNAP.toStringSpecHu();
            munkaKorTextBox.Text = jogviszony.MUNKAKOR;

            try
            {
                // A missing leave reason and a zero one both map to an empty code, so the list
                // shows no selection instead of looking up a code of 0.
                huzamTavOkListaControl.KivalasztottAzonEx = jogviszony.TAVOK != null && jogviszony.TAVOK != 0
                    ? jogviszony.TAVOK.ToString()
                    : "";
            }
            catch
            {
                ErvenytelenDBErtek(huzamTavOkListaControl, true);
            }

            tavKTextBox.Text = jogviszony.TAVTOL.toStringSpecHu();
            tavVTextBox.Text = jogviszony.TAVIG.toStringSpecHu();

            try
            {
                munkaidoListaControl.KivalasztottAzonEx = jogviszony.MUNKATR;
            }
            catch
            {
                ErvenytelenDBErtek(munkaidoListaControl, true);
            }

            // For the SzakmunkasTanulo3 job character, a stored weekly working time of zero is
            // shown as an empty box instead of 0. Every other case shows the stored number.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.HETIMIDO == 0)
            {
                hetiMunkaidoTextBox.Value = "";
            }
            else
            {
                hetiMunkaidoTextBox.ValueDecimal = jogviszony.HETIMIDO;
            }

            mIdoKezdTextBox.Text = jogviszony.NAPKEZD ?? "";
            mIdoVegTextBox.Text = jogviszony.NAPVEG ?? "";
            eltMunkrnTextBox.Text = jogviszony.ELTERO != null && jogviszony.ELTERO == true ? "X" : "";
            eltKeretTextBox.Value = jogviszony.KERETHO.ToString();

            // With no linked cost-centre record, the list is cleared directly, outside any try
            // block. Only a linked record's Kod goes through the guarded assignment.
            if (jogviszony.KTGHELY1 != null)
            {
                try
                {
                    kltsHelyListaControl.KivalasztottAzonEx = jogviszony.KTGHELY1.Kod.ToString();
                }
                catch
                {
                    ErvenytelenDBErtek(kltsHelyListaControl, true);
                }
            }
            else
            {
                kltsHelyListaControl.KivalasztottAzonEx = "";
            }


            kifNapTextBox.Value = jogviszony.KIFNAP;
            try
            {
                berFormListaControl.KivalasztottAzonEx = jogviszony.BERFORM;
            }
            catch
            {
                ErvenytelenDBErtek(berFormListaControl, true);
            }

            haviberTextBox.Value = jogviszony.HAVIBER.ToString();
            oraBerTextBox.Value = jogviszony.ORABER.ToString();
            // An empty flag means liable here, as the payroll reads it (SZAKKEPZKOT ?? true).
            szakkepzhozChooseBox.Text = jogviszony.SZAKKEPZKOT != false ? "I" : "N";
            try
            {
                berfizListaControl.KivalasztottAzonEx = jogviszony.BERFIZMOD;
            }
            catch
            {
                ErvenytelenDBErtek(berfizListaControl, true);
            }

            // The start of the working-time frame is shown as six digits, year then month
            // (yyyyMM), or as empty when no start is stored.
            MunkKeretKezdetTextBox.Text = jogviszony.MunkKeretKezdete?.ToString("yyyyMM") ?? "";
            BeosztasNelkOrakKezeleseChBox.Text = jogviszony.BeosztasNelkOrakKezelese? "I": "N";
            ostermIgszTextBox.Text = jogviszony.OSTERMIG ?? "";
            ostermCsalGazdSzamTextBox.Text = jogviszony.CSALGAZD ?? "";
            ostermRegszTextBox.Text = jogviszony.REGSZAM ?? "";
            ostermAdoTextBox.Text = jogviszony.MGADOSZ ?? "";
            ostermMegjTextBox.Text = jogviszony.MEGJ;
            elozo8millTextBox.Text = jogviszony.OSTNEMH != null && jogviszony.OSTNEMH == true ? "I" : "N";
            magJarAlapTextBox.Text = jogviszony.OSTMAGAS != null && jogviszony.OSTMAGAS == true ? "I" : "N";
            ostermHavJarAlapTextBox.Value = jogviszony.OSTHAVI.ToString();
            try
            {
                minJarAlapTextBoxListaUserControl.KivalasztottAzonEx = jogviszony.MinimumJarulekAlap;
            }
            catch
            {
                ErvenytelenDBErtek(minJarAlapTextBoxListaUserControl, true);
            }

            try
            {
                adoLevonListaControl.KivalasztottAzonEx = jogviszony.ELLEVONMOD;
            }
            catch
            {
                ErvenytelenDBErtek(adoLevonListaControl, true);
            }

            masholTagTextBox.Text = jogviszony.MASHOLTAG != null && jogviszony.MASHOLTAG == true ? "I" : "N";
            masikVallAdoTextBox.Text = jogviszony.MASHOLASZ ?? "";
            masikVallNevTextBox.Text = jogviszony.MASHOLNEV;
            mas36TextBox.Text = jogviszony.MASHOL36 != null && jogviszony.MASHOL36 == true ? "I" : "N";
            munkPiacJarTextBox.Text = jogviszony.MVISZONY != null && jogviszony.MVISZONY == true ? "I" : "N";
            onTevKltsgTextBox.Value = jogviszony.ONALLSZAZ.ToString();

            try
            {
                egyeniSZJAListaControl.KivalasztottAzonEx = jogviszony.EVSZJAMOD;
            }
            catch
            {
                ErvenytelenDBErtek(egyeniSZJAListaControl, true);
            }

            evaEgyTBAlapTextBox.Value = jogviszony.EVATBALAP.ToString();
            try
            {
                szakmTanJarFizModListaControl.KivalasztottAzonEx = jogviszony.SZAKMTEBE;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanJarFizModListaControl, true);
            }

            try
            {
                szakmTanKepzesiIdoListaControl.KivalasztottAzonEx = jogviszony.SzakmunkasTanuloKepzseiIdeje;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanKepzesiIdoListaControl, true);
            }

            kovetelBeszamolTextBox.Text = jogviszony.BESZKOVET != null && jogviszony.BESZKOVET == true ? "I" : "N";
            fogyatKedvTextBox.Text = jogviszony.JarSzemelyiKedv != null && jogviszony.JarSzemelyiKedv == true ? "I" : "N";
            fogyKedvKezdTextBox.Text = jogviszony.SzemelyiKedvKezdete.toStringSpecHu();
            fogyKedvVegTextBox.Text = jogviszony.SzemelyiKedvVege.toStringSpecHu();
            HozottEHOTextBox.Text = jogviszony.HozottEHO != null && jogviszony.HozottEHO == true ? "I" : "N";
            gyAtvettKedvTextBox.Value = jogviszony.EltartottKedvMegosztasErteke.ToString();
            try
            {
                eltartottMegosztModListaControl.KivalasztottAzonEx = jogviszony.EltartottKedvMegosztasMod.ToString();
            }
            catch
            {
                ErvenytelenDBErtek(eltartottMegosztModListaControl, true);
            }

            gySzamTextBox.Text = jogviszony.EltartottakSzama.ToString();
            GyKedvEltarottTextBox.Text = jogviszony.KedvezEltartottakSzama.ToString();
            // This flag and several others are tested directly with ?:, which the compiler accepts
            // only for a plain bool, so they have no null case to handle.
            CsaladiKedvJarulekokbolTextBox.Text = jogviszony.CsaladiKedvJarulekokbol ? "I" : "N";
            try
            {
                korKedvListaControl.KivalasztottAzonEx = jogviszony.KorkJogositoMunkakor;
            }
            catch
            {
                ErvenytelenDBErtek(korKedvListaControl, true);
            }

            KorkNyugMentesulChooseBox.Text = jogviszony.KorkMentesulFizetes != null && jogviszony.KorkMentesulFizetes == true ? "X" : "";
            korkMentKezdTextBox.Text = jogviszony.KorkMentesKezdete.toStringSpecHu();
            hatSzamTextBox.Text = jogviszony.KorkMenetesHatarozatSz;
            // Null becomes 0 here, so a missing amount and a stored zero look the same in the box.
            nemEKHOSzerintAdozoCalcBox.ValueDecimal = jogviszony.NemEKHOSzerintAdozoOsszeg != null
                ? (decimal)jogviszony.NemEKHOSzerintAdozoOsszeg
                : 0;
            EKHOsKozteherTeljTextBox.Text = jogviszony.EKHOsKozteherTeljesites ? "X" : "";
            KATAValasztasaChBox.Text = jogviszony.KATAValasztasa !=null && jogviszony.KATAValasztasa == true ? "I" : "N";
            KATAMagasabbAdoChBox.Text = jogviszony.KATAMagasabbAdoValasztasa ? "I" : "N";

            try
            {
                kltsElszNyilatUserControl.KivalasztottAzonEx = jogviszony.KTGELSZ;
            }
            catch
            {
                ErvenytelenDBErtek(kltsElszNyilatUserControl, true);
            }

            try
            {
                fEORListaControl.KivalasztottAzonEx = jogviszony.FEORSZAM;
            }
            catch
            {
                ErvenytelenDBErtek(fEORListaControl, true);
            }

            try
            {
                regiFEORListaControl.KivalasztottAzonEx = jogviszony.FEORREGI;
            }
            catch
            {
                ErvenytelenDBErtek(regiFEORListaControl, true);
            }

            try
            {
                jogcimListaControl.KivalasztottAzonEx = jogviszony.JOGCIMAZON;
            }
            catch
            {
                ErvenytelenDBErtek(jogcimListaControl, true);
            }

            jogcDatumTextBox.Text = jogviszony.JOGCIMDAT.toStringSpecHu();
            try
            {
                nyenyiListaControl.KivalasztottAzonEx = jogviszony.ALKMINAZON;
            }
            catch
            {
                ErvenytelenDBErtek(nyenyiListaControl, true);
            }

            MunkakepessegCsokkenesCalcBox.ValueDecimal = jogviszony.MunkakepessegCsokkenesSzazalek != null? (decimal)jogviszony.MunkakepessegCsokkenesSzazalek : 0;

            GYEDMelletiMunkavegzesTextBox.Text = jogviszony.GYEDMelletiMunkavegzes ? "X" : "";
            GYEDMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYEDMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumIg.toStringSpecHu();

            GYESMelletiMunkavegzesTextBox.Text = jogviszony.GYESMelletiMunkavegzes ? "X" : "";
            GYESMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYESMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumIg.toStringSpecHu();

            RendszeresEgyebJovedelemChBox.Text = jogviszony.RendszeresJovedelem != null && jogviszony.RendszeresJovedelem == true ? "I" : "N";

            szabAlapaSzerkTextBox.Text = jogviszony.IALAPSZAB != null && jogviszony.IALAPSZAB == true ? "I" : "N";
            szabAlapTextBox.Value = jogviszony.ALAPSZAB.ToString();
            szabElozoTextBox.Value = jogviszony.SZABELEV.ToString();
            szabGyerTextBox.Value = jogviszony.SZABGYER.ToString();
            szabTanTextBox.Value = jogviszony.SzabadsagEgyebAranyositando.ToString();
            szabEgyebTextBox.Value = jogviszony.SZABEGY.ToString();
            // The box shows a computed value, not a stored one. IdoaranyosSzabadsag receives the
            // person, ALAPSZAB, SZABGYER, SzabadsagEgyebAranyositando, SZABELEV, SZABEGY and the
            // entry and exit dates, all read from the record rather than from the boxes just
            // filled. Each nullable component is passed as int?, so a missing value stays null
            // instead of becoming zero.
            szabIdoAranyBox.Value = Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY, jogviszony.ALAPSZAB != null ? (int?)jogviszony.ALAPSZAB : null,
                jogviszony.SZABGYER != null ? (int?)jogviszony.SZABGYER : null, jogviszony.SzabadsagEgyebAranyositando,
                jogviszony.SZABELEV != null ? (int?)jogviszony.SZABELEV: null, jogviszony.SZABEGY != null ? (int?)jogviszony.SZABEGY : null, jogviszony. BELEPES, jogviszony.KILEPES).ToString();
            try
            {
                tavDijVaneListaUserControl.KivalasztottAzonEx = jogviszony.TavolletiDijSzamitasiMod;
            }
            catch
            {
                ErvenytelenDBErtek(tavDijVaneListaUserControl, true);
            }

            tavdijEgyNapTextBox.Value = jogviszony.TAVDIJNAP.ToString();
            tavdijEgyOraTextBox.Value = jogviszony.TAVDIJORA.ToString();
            rehabChooseBox.Text = jogviszony.REHAB != null && jogviszony.REHAB == true ? "I" : "N";
            rehabtolTextBox.Text = jogviszony.REHABTOL.toStringSpecHu();
            rehabigTextBox.Text = jogviszony.REHABIG.toStringSpecHu();
            EKHOValasztasaChBox.Text = jogviszony.EKHOValasztasa != null && jogviszony.EKHOValasztasa == true ? "I" : "N";
            egyebKulfTextBox.Text = jogviszony.KULFDOLG != null && jogviszony.KULFDOLG == true ? "I" : "N";
            egyebKulfTolTextBox.Text = jogviszony.KULFDOLGTOL.toStringSpecHu();
            egyebKulfIgTextBox.Text = jogviszony.KULFDOLGIG.toStringSpecHu();
            egyebIskSzovTextBox.Text = jogviszony.ISKSZOVTAG != null && jogviszony.ISKSZOVTAG == true ? "I" : "N";
            egyebOsztDijTextBox.Text = jogviszony.OSZTONDIJAS != null && jogviszony.OSZTONDIJAS == true ? "I" : "N";
            egyebEgyhaziSzemlTextBox.Text = jogviszony.EGYHAZISZEM != null && jogviszony.EGYHAZISZEM == true ? "I" : "N";
            hallgatoiMunkTextBox.Text = jogviszony.HallgatoiMunkaszerzodes ? "I" : "N";
            egyebAllaskTextBox.Text = jogviszony.ALLASKERJAR != null && jogviszony.ALLASKERJAR == true ? "I" : "N";
            egyebAllaskMaxTextBox.Value = jogviszony.ALLASKERFT.ToString();
            egyebReszMunkaidosKedvTextBox.Text = jogviszony.RESZMUNKKEDV != null && jogviszony.RESZMUNKKEDV == true ? "I" : "N";
            egyebReszMDateTextBox.Text = jogviszony.RESZMUNKDATE.toStringSpecHu();
            egyebKozcFoglTextBox.Text = jogviszony.KOZCELUFOGL != null && jogviszony.KOZCELUFOGL == true ? "I" : "N";

            startKezdTextBox.Text = jogviszony.StartKartyaKezdete.toStringSpecHu();
            startVegTextBox.Text = jogviszony.StartKartyaVege.toStringSpecHu();
            startFoglKezdTextBox.Text = jogviszony.StartKartyaFoglKezdete.toStringSpecHu();
            StartKartasKedvChBox.Text = jogviszony.StartKartyaIgenybevetele != null && jogviszony.StartKartyaIgenybevetele == true ? "I": "N";
            Alatt25PalyakezdoChBox.Text = jogviszony.Alatt25PalyakezdoKedv != null && jogviszony.Alatt25PalyakezdoKedv == true ? "I" : "N";
            Alatt25PalyakezdoMTextBox.Text = jogviszony.Alatt25PalyakezdoKedvDatumtol.toStringSpecHu();
            TartosAllaskeresoChBox.Text = jogviszony.TartosAllaskeresoKedv != null && jogviszony.TartosAllaskeresoKedv == true ? "I": "N";
            TartosAllaskeresoMTextBox.Text = jogviszony.TartosAllaskeresoKedvDatumtol.toStringSpecHu();
            GyedetKovetoenChBox.Text = jogviszony.GyedetKovetoKedv != null && jogviszony.GyedetKovetoKedv == true ? "I" : "N";
            GyedetKovetoenTolTextBox.Text = jogviszony.GyedetKovetoKedvDatumtol.toStringSpecHu();
            GyedetKovetoenIgTextBox.Text = jogviszony.GyedetKovetoKedvDatumig.toStringSpecHu();
            GyedetKovetoen3GYChBox.Text = jogviszony.GyedetKoveto3GYKedv != null && jogviszony.GyedetKoveto3GYKedv == true ? "I" : "N";
            GyedetKovetoen3GYTolTextBox.Text = jogviszony.GyedetKoveto3GYKedvDatumtol.toStringSpecHu();
            GyedetKovetoen3GYIgTextBox.Text = jogviszony.GyedetKoveto3GYKedvDatumig.toStringSpecHu();
            SzabadValZonaChBox.Text = jogviszony.SzabadValZonaKedv != null && jogviszony.SzabadValZonaKedv == true ? "I" : "N";
            SzabadValZonaMTextBox.Text = jogviszony.SzabadValZonaKedvDatumtol.toStringSpecHu();
            KutatoKedvChBox.Text = jogviszony.KutatokUtaniKedv != null && jogviszony.KutatokUtaniKedv == true ? "I" : "N";
            KutatoKedvMTextBox.Text = jogviszony.KutatokUtaniKedvDatumtol.toStringSpecHu();
            doktorjeloltekUtaniKedvTextBox.Text = jogviszony.DoktorjeloltUtaniKedv != null && jogviszony.DoktorjeloltUtaniKedv == true ? "I" : "N";
            doktorjeloltekUtaniKedvMDateTextBox.Text = jogviszony.DoktorjeloltUtaniKedvDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegChBox.Text = jogviszony.MegvaltozottMunkakepesseg != null && jogviszony.MegvaltozottMunkakepesseg == true ? "I" : "N";
            MegvaltozottMunkakepessegTolTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegIGTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumig.toStringSpecHu();
            szocSzovTextBox.Text = jogviszony.SzocSzovetkezetTagja != null && jogviszony.SzocSzovetkezetTagja == true ? "I" : "N";
            szocSzovTolTextBox.Text = jogviszony.SzocSzovetkezetTagjaDatumtol.toStringSpecHu();
            masikTagallBiztChooseBox.Text = jogviszony.MasikTagallambanBiztositott != null && jogviszony.MasikTagallambanBiztositott == true ? "I" : "N";
                  
            // Under the KIVA5 tax payment mode, several blocks already loaded above are
            // overridden. The start-card, SzabadValZona, Kutato, rehab, ReszMunkaidos,
            // MegvaltozottMunkakepesseg and doktorjelolt fields show N or empty whatever the
            // record holds. This block must stay after those assignments, or they would overwrite
            // the cleared values.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                startKezdTextBox.Text = "";
                startVegTextBox.Text = "";
                startFoglKezdTextBox.Text = "";
                StartKartasKedvChBox.Text = "N";

                SzabadValZonaChBox.Text = "N";
                SzabadValZonaMTextBox.Text = "";
                KutatoKedvChBox.Text = "N";
                KutatoKedvMTextBox.Text = "";

                rehabChooseBox.Text = "N";
                rehabtolTextBox.Text = "";
                rehabigTextBox.Text = "";
                egyebReszMDateTextBox.Text = "";
                egyebReszMunkaidosKedvTextBox.Text = "N";
                MegvaltozottMunkakepessegChBox.Text = "N";
                MegvaltozottMunkakepessegTolTextBox.Text = "";
                MegvaltozottMunkakepessegIGTextBox.Text = "";

                doktorjeloltekUtaniKedvMDateTextBox.Text = "";
                doktorjeloltekUtaniKedvTextBox.Text = "N";
            }

            // Validation runs over the tab control only once each field holds its loaded value, so
            // error markers reflect the record as loaded. Layout is resumed after that.
            ValidateChildren(tabControl);
            ResumeLayout();
            return true;
        }

        /// <summary>
        /// Returns true only when both the cross-relationship rules and the per-control validation
        /// pass. kellMsgBox decides only whether failures are also shown to the user; the result is
        /// the same either way.
        /// </summary>
        private bool TeljesValidalas(bool kellMsgBox)
        {
            // The entry and exit dates are parsed from the text boxes through DatumDBFormara, and
            // job character and mode come from the list controls. The rules therefore see the
            // values as currently edited, not the stored ones.
            DateTime? belepes = DatumDBFormara(belepDatumTextBox.Text);
            DateTime? kilepes = DatumDBFormara(kilepDatumTextBox.Text);
            // A non-empty message means a rule failed. The rule method has already shown the
            // message box when one was wanted, so nothing more is shown here. The current
            // relationship is passed as the one to skip, so it is not compared with itself.
            if (TobbJogviszonyOsszefuggesSzabalyok(kellMsgBox, foglJellListaControl.KivalasztottAzon, foglModListaControl.KivalasztottAzon, jogviszony, szemely, belepes, kilepes) != "")
            {
                return false;
            }

            ValidateChildren(tabControl);
            Control ctrl;
            // VaneHiba returning false is the failing case here. The control it reports through
            // its out parameter is passed to HibasKontrolKezeles only when messages are wanted.
            if (!VaneHiba(this, errorProviderAll, out ctrl))
            {
                if (kellMsgBox)
                {
                    HibasKontrolKezeles(ctrl);
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the message of the first broken rule, or an empty string when none fires;
        /// callers test against "" rather than null. It reads the company and the relationship
        /// lists through Adatbazis.DB instead of form state, so it can check a relationship that no
        /// form shows. jogviszonyKihagyhato may be null, and then every relationship of the person
        /// is compared.
        /// </summary>
        public static string TobbJogviszonyOsszefuggesSzabalyok(bool kellMsgBox, string FoglJelleg, string FoglMod, JOGVISZONY jogviszonyKihagyhato, SZEMELY szemely, DateTime? belepes, DateTime? kilepes)
        {
            string hibaUzenet = "";
            // First rule, for the company types Egyeni2 and Ostermelo3. A relationship of job
            // character Ostermelo_Vallakozo1 is refused when any relationship returned by
            // Jogviszonyok for the Vallalkozo type belongs to a different person. Example: person
            // A already has one; adding one for person B fails, while another for A passes this
            // rule.
            if ((Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2) || (Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3))
            {
                if (FoglJelleg == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo, false).Any(j => j.SZEMELYAZ != szemely.SZEMELYAZ))
                {
                    hibaUzenet = "Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony!";
                    if (kellMsgBox) MsgBox.Hiba(hibaUzenet, "Hiba!");
                    return hibaUzenet;
                }
            }

            // Second rule, skipped for job character Egyeb5. Two of the person's relationships may
            // not overlap when TipusJellegbol maps their job characters to the same type and they
            // share FOGMOD. When that type converts to 0, FOGMOD is ignored and any overlap within
            // that type is refused.
            if (FoglJelleg != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                foreach (JOGVISZONY jogViszony in szemely.JOGVISZONY)
                {
                    // The relationship being edited is matched by JOGAZON and skipped; with a null
                    // argument nothing is skipped.
                    if (jogviszonyKihagyhato == null || jogviszonyKihagyhato.JOGAZON != jogViszony.JOGAZON)
                    {
                        if (Szamfejtes.TipusJellegbol(jogViszony.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(FoglJelleg)) //Ugyanaz a foglalkozási jelleg
                        {
                            // Example: an existing relationship and the checked one map to the
                            // same type but have different FOGMOD values. They may overlap, unless
                            // that type is 0, in which case the overlap test still runs.
                            if (jogViszony.FOGMOD == FoglMod || (int)Szamfejtes.TipusJellegbol(FoglJelleg) == 0)//Ugyanaz a foglalkoztatás módja vagy nem ismert a foglalkozatási jelleg (tehát nem munkavaálló)
                            {
                                // One period comes from the caller's belepes and kilepes, the
                                // other from the stored BELEPES and KILEPES. The first overlap
                                // found ends the loop and returns the message.
                                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(jogViszony.BELEPES, jogViszony.KILEPES, belepes, kilepes))//Van átfedés a  jogviszonyok ugyanazon időszakában...
                                {
                                    hibaUzenet = "Ha egy személynek egy vállalatban több megegyező jellegű jogviszonya van, nem lehet átfedés közöttük!";

                                    if (kellMsgBox) MsgBox.Hiba(hibaUzenet, "Hiba!");
                                    return hibaUzenet;
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }
        #endregion
    }
}
