/*
 * Runs a one-time data migration tied to a company-level counter. When the stored number of the
 * last handled message is below 1, it asks the user whether to switch every employment record to
 * automatic leave calculation and recompute leave. It then marks message 1 as handled and saves,
 * whatever the answer.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    class SpecialisUzenetek
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static void Uzenetek()
        {
            int uzeneteznSzam = Adatbazis.DB.vallalat.UtolsoLekezeltUzenetSzama;
            // A stored value of 1 or more means this migration was already offered.
            if (uzeneteznSzam < 1)
            {
                SzabadsagIbeEsUjraszamolas();
            }
        }

        static void SzabadsagIbeEsUjraszamolas()
        {
            IQueryable<JOGVISZONY> jogviszonyok = Adatbazis.DB.Jogviszonyok(false, false);
            if (MsgBox.Kerdes("Átírja a program az összes jogviszony szabadság számítási módját automatikusra és újraszámolja a szabadságokat?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                Program.foForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                foreach (var jogviszony in jogviszonyok)
                {
                    jogviszony.IALAPSZAB = true;
                    jogviszony.ALAPSZAB = (Int16)Ber.Segedeszkoz.SzabadsagSzamitas(jogviszony.SZEMELY.SZULIDO, jogviszony.FoglalkozasJellege);
                    // Uses the ALAPSZAB set on the line above, so that value must be recomputed
                    // first.
                    jogviszony.SZABTENYL = (Int16)Ber.Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY, jogviszony.ALAPSZAB, jogviszony.SZABGYER,
                        jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES);
                }
            }
            // This is set outside the confirmation branch, so a "No" answer also stops the
            // question from coming back once the database is saved.
            Adatbazis.DB.vallalat.UtolsoLekezeltUzenetSzama = 1;
            Adatbazis.DB.SaveDB(true, true);
            Program.foForm.Cursor = System.Windows.Forms.Cursors.Default;
        }

    }
}
