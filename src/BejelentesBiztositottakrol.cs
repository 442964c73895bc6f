/*
 * Fills the field values for an RTF report certifying the notification of a change to an insured
 * person's employment record, using the RTFRiportAlap base and the template file set in the
 * constructor. A caller describes one change in a Valtozas value and passes it to the constructor.
 * Letrehoz refreshes the database tables and clears the shared MezoErtekek dictionary. It then
 * seeds every _R and _U field with an empty string and lets exactly one branch, chosen by the
 * change type, overwrite the relevant fields and set VALTOZAS_HATALY.
 */
using System;
using BerKezeles;
using System.Windows.Forms;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Változás jelentés a biztosítódnak riport
    /// </summary>
    public class BejelentesBiztositottakrol : RTFRiportAlap
    {
        /// <summary>
        /// Used only to log an EgyebJarKotJogv change that arrives without a payroll record.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Describes one change; tipus decides which of the other members Letrehoz reads, and
        /// members not used by that type are ignored.
        /// </summary>
        public struct Valtozas
        {
            /// <summary>
            /// Selects the single branch in Letrehoz that fills the change-specific fields.
            /// </summary>
            public ValtozasTipus tipus;
            /// <summary>
            /// Must be set for every type; Letrehoz stops after clearing the fields when it is
            /// null.
            /// </summary>
            public JOGVISZONY jogviszony;
            
            //mindig legyen megadva, ha kell!
            public SZAMFEJT egyebSzamfejtes;

            //Ha type=MunkakorValt vagy podv eseten
            public string FEOR_Regi;
            /// <summary>
            /// FEOR_Regi and FEOR_Uj are read only for MunkakorValt, where FEOR_Regi goes into
            /// FEOR_R and FEOR_Uj into FEOR_U together with their looked-up names.
            /// </summary>
            public string FEOR_Uj;

            //Ha type=MunkaidoValt eseten
            public decimal heti_munkaido_Regi;
            /// <summary>
            /// Read only for MunkaidoValt; for every other type HETI_MUNKAIDO comes from the
            /// jogviszony's HETIMIDO instead.
            /// </summary>
            public decimal heti_munkaido_Uj;

            //Ha type=BizTSzunetKezd eseten
            //Es MunkakorValt eseten, hogy meddig van az u ertek ervenyben
            public DateTime Bizt_szunet_kezdet;
            /// <summary>
            /// Bizt_szunet_kezdet is read for BiztSzunetKezd, BiztSzunetVeg and EgyValSzunetKezd;
            /// Bizt_szunet_vege only for BiztSzunetVeg and EgyValSzunetVeg.
            /// </summary>
            public DateTime Bizt_szunet_vege;
            /// <summary>
            /// Read only for MunkaidoValt and MunkakorValt, where the effective date is the day
            /// after it: Meddig 2014-03-31 gives VALTOZAS_HATALY 2014-04-01.
            /// </summary>
            public DateTime Meddig;                     
        }

        /// <summary>
        /// All nine values have their own branch in Letrehoz; a cast integer outside 0 to 8 matches
        /// none and leaves only the empty defaults.
        /// </summary>
        public enum ValtozasTipus
        {
            Belepes = 0,
            Kilepes = 1,
            MunkakorValt = 2,
            MunkaidoValt = 3,
            BiztSzunetKezd = 4,
            BiztSzunetVeg = 5,
            EgyValSzunetKezd = 6,
            EgyValSzunetVeg = 7,
            EgyebJarKotJogv = 8
        };
        
        /// <summary>
        /// A struct copy taken at construction, so later changes to the caller's Valtozas variable
        /// do not reach the report, though the jogviszony object it points to is shared.
        /// </summary>
        private Valtozas valtozas;

        public BejelentesBiztositottakrol(Valtozas v)
        {
            valtozas = v;
            // The template whose fields are filled from the values added in Letrehoz.
            RiportFileNev = "igazolas_biztositott_bejelenteserol.rtf";
        }

        /// <summary>
        /// Refreshes data, resets all field values, then fills them for the stored change; call it
        /// again after changing nothing and it rebuilds the same set from scratch.
        /// </summary>
        public override void Letrehoz()
        {
            Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
            // Cleared before the null check, so a missing jogviszony produces an empty field set
            // rather than values left over from a previous report.
            MezoErtekek.dict.Clear();
            jogviszony = valtozas.jogviszony;

            if (jogviszony == null)
                return;
            
            //Szemelyt beallitjuk
            szemely = jogviszony.SZEMELY;

            //Alapertelmezett mezoertekek beallitasa
            MezoHozzaad("BELEPES_NAPJA_R", "");
            // The branches below pass these same keys again with real values; VALTOZAS_HATALY gets
            // no default here and is set by every branch except EgyebJarKotJogv without a payroll
            // record.
            MezoHozzaad("BELEPES_NAPJA_U", "");
            MezoHozzaad("KILEPES_NAPJA_R", "");
            MezoHozzaad("KILEPES_NAPJA_U", "");

            MezoHozzaad("JOGVISZONYKOD_R", "");
            MezoHozzaad("JOGVISZONYKOD_U", "");
            MezoHozzaad("FEOR_R", "");
            MezoHozzaad("FEOR_U", "");
            MezoHozzaad("FEOR_MEGNEV_R", "");
            MezoHozzaad("FEOR_MEGNEV_U", "");
            MezoHozzaad("HETI_MUNKAIDO_R", "");
            MezoHozzaad("HETI_MUNKAIDO_U", "");

            MezoHozzaad("BIZTSZUNET_KEZDETR", "");
            MezoHozzaad("BIZTSZUNET_KEZDETU", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_R", "");
            MezoHozzaad("BIZT_SZUNET_VEGE_U", "");
            
            if (valtozas.tipus == ValtozasTipus.Belepes)
            {
                // A new employment relation fills only _U fields, and its effective date is the
                // entry date.
                MezoHozzaad("BELEPES_NAPJA_U", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_U", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.BELEPES.toStringSpecHu());                  
            }
            else if (valtozas.tipus == ValtozasTipus.Kilepes)
            {
                // A leaving fills only _R fields from the current relation, and its effective date
                // is the exit date.
                MezoHozzaad("KILEPES_NAPJA_R", valtozas.jogviszony.KILEPES.toStringSpecHu());               
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony).Levag(20));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("VALTOZAS_HATALY", valtozas.jogviszony.KILEPES.toStringSpecHu());
            }
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetKezd)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());

                // The start of the break is both the new break-start field and the effective date.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu()); 
            }
            else if (valtozas.tipus == ValtozasTipus.BiztSzunetVeg)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("BIZTSZUNET_KEZDETR", valtozas.Bizt_szunet_kezdet.toStringSpecHu());
                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());

                // Ending a break shows the recorded start as _R and the end as _U, and the end
                // date becomes the effective date.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());        
            }
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetKezd)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("BIZTSZUNET_KEZDETU", valtozas.Bizt_szunet_kezdet.toStringSpecHu());

                // Same layout as BiztSzunetKezd, with the start of the break as the effective
                // date.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_kezdet.toStringSpecHu()); 
            }
            else if (valtozas.tipus == ValtozasTipus.EgyValSzunetVeg)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));

                MezoHozzaad("BIZT_SZUNET_VEGE_U", valtozas.Bizt_szunet_vege.toStringSpecHu());

                // Unlike BiztSzunetVeg, no break start is written; only the end is shown, and it
                // is also the effective date.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Bizt_szunet_vege.toStringSpecHu());      
            }
            else if (valtozas.tipus == ValtozasTipus.MunkaidoValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);
                MezoHozzaad("FEOR_R", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));

                // Both working-time values come from the Valtozas fields, not from the jogviszony,
                // because the relation may already hold only one of them.
                MezoHozzaad("HETI_MUNKAIDO_R", valtozas.heti_munkaido_Regi.toStringHu(6, 2));
                MezoHozzaad("HETI_MUNKAIDO_U", valtozas.heti_munkaido_Uj.toStringHu(6, 2));

                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");             

                // See Meddig: the day after the last day of the previous value.
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());          
            }
            else if (valtozas.tipus == ValtozasTipus.MunkakorValt)
            {
                MezoHozzaad("BELEPES_NAPJA_R", valtozas.jogviszony.BELEPES.toStringSpecHu());
                MezoHozzaad("JOGVISZONYKOD_R", valtozas.jogviszony.JOGCIMAZON);                
                // The FEOR codes are taken from the Valtozas and their names looked up by code,
                // not from the relation's current FEOR.
                MezoHozzaad("FEOR_R", valtozas.FEOR_Regi);
                MezoHozzaad("FEOR_MEGNEV_R", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false).Levag(20));
                MezoHozzaad("FEOR_U", valtozas.FEOR_Uj);
                MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, false).Levag(20));
                MezoHozzaad("HETI_MUNKAIDO_R", jogviszony.HETIMIDO.toStringHu(6, 2));
                
                MezoHozzaad("BIZT_SZUNET_VEGE_U", "");   
          
                MezoHozzaad("VALTOZAS_HATALY", valtozas.Meddig.AddDays(1).toStringSpecHu());    
            }
            else if (valtozas.tipus == ValtozasTipus.EgyebJarKotJogv)
            {
                // The dates of this type come from egyebSzamfejtes, whose end date is also the
                // effective date; without it the branch only logs, leaving the empty defaults and
                // no VALTOZAS_HATALY.
                if (valtozas.egyebSzamfejtes != null)
                {
                    MezoHozzaad("BELEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesKezdet.toStringSpecHu());
                    MezoHozzaad("KILEPES_NAPJA_U", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu());
                    MezoHozzaad("JOGVISZONYKOD_U", valtozas.jogviszony.JOGCIMAZON);
                    MezoHozzaad("FEOR_U", Segedeszkoz.AktualisFEOR(valtozas.jogviszony));
                    MezoHozzaad("FEOR_MEGNEV_U", Segedeszkoz.AktualisFEORMegnevezes(valtozas.jogviszony).Levag(20));
                    MezoHozzaad("HETI_MUNKAIDO_U", "");
                    MezoHozzaad("VALTOZAS_HATALY", valtozas.egyebSzamfejtes.SzamfejtesVeg.toStringSpecHu());
                    return;
                }
                log.Error("jarkot egyeb jogv szamfejtes nelkul!");
            }
        }
    }
}
