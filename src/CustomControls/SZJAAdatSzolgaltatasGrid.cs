using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Ber.CustomControls
{
    /// <summary>
    /// A cég személyei SZJA adataik állapotával; a sorok Tag-je a személy azonosítója (SZEMELYAZ)
    /// </summary>
    public class SZJAAdatSzolgaltatasGrid : GridViewControl
    {
        private int? mentettSzemely;
        private int mentettElsoSor;

        public bool Kivalasztas { get; set; }

        public SZJAAdatSzolgaltatasGrid(IContainer container)
        {
            container.Add(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("NEV", "Név");
            Columns.Add("ADOAZON", "Adóazonosító jel");
            Columns.Add("SZJAADAT", "SZJA adat");
            Columns.Add("MUNKALTATOI", "Munkáltatói adómegállapítás");
        }

        /// <summary>
        /// A kiválasztott cég személyei (szűrés nélkül)
        /// </summary>
        public void GridBetoltese(object szures)
        {
            Rows.Clear();
            if (Adatbazis.DB.vallalat == null)
                return;
            foreach (SZEMELY sz in Adatbazis.DB.Szemelyek(false).OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.UTONEV).ToList())
            {
                SzemelySZJAAdat adat = sz.SzemelySZJAAdat.FirstOrDefault();
                int i = Rows.Add(Segedeszkoz.TeljesNev(sz), sz.ADOAZON, adat == null ? "Nincs" : "Van", adat == null ? "" : adat.MunkaltatoiElszamolas ? "I" : "N");
                Rows[i].Tag = sz.SZEMELYAZ;
            }
        }

        public int? AktualisSzemely()
        {
            return CurrentRow == null ? (int?)null : (int)CurrentRow.Tag;
        }

        public void AllapotElmentese()
        {
            mentettSzemely = AktualisSzemely();
            mentettElsoSor = FirstDisplayedScrollingRowIndex;
        }

        /// <summary>
        /// A mentett sor és görgetés visszaállítása; kivalaszt: a mentett személy sora legyen az aktuális
        /// </summary>
        public void AllapotVisszatoltese(bool kivalaszt)
        {
            if (mentettElsoSor >= 0 && mentettElsoSor < Rows.Count)
                FirstDisplayedScrollingRowIndex = mentettElsoSor;
            DataGridViewRow sor = Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (int)r.Tag == mentettSzemely);
            if (kivalaszt && sor != null)
                CurrentCell = sor.Cells[0];
        }
    }
}
