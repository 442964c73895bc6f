/*
 * Shows a dialog used when a restored backup holds a master-data row that matches no existing row.
 * The grid lists the saved row first, followed by the candidates that SorOsszehasonlito.Hasonlit
 * ranks by count of differing fields, and cells that differ from the saved row are highlighted.
 * The user either picks a candidate, which sets ujAzon and Kivalaszt, or keeps the new-row
 * default, Hozzaad. The caller reads akcio, ujAzon and eredetiAzon once the form has closed.
 * Closing the window any other way leaves akcio at Hozzaad and ujAzon null.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Visszatöltéskor a mentés egy törzssora, amelyhez nincs azonos meglévő sor: a felhasználó a
    /// meglévők közül kiválasztja a neki megfelelőt (akcio Kivalaszt, ujAzon), vagy új sorként
    /// felveteti (akcio Hozzaad, ez az alapérték)
    /// </summary>
    class SorOsszehasonlitForm : OsForm
    {
        public enum VALASZTAS_TIPUS { Hozzaad, Kivalaszt }

        /// <summary>
        /// Indexed by (int)tipus, so the order must follow the Allando.TorzsTipus values. An enum
        /// value past the sixth throws IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] TorzsNevek = { "Bérpótlék", "Biztosító", "Egyéb juttatás", "Nem rendszeres jövedelem", "Levonás", "TB ellátás" };

        public int eredetiAzon;
        public int? ujAzon;
        public VALASZTAS_TIPUS akcio = VALASZTAS_TIPUS.Hozzaad;

        private readonly GridViewControl racs = new GridViewControl();
        private readonly Button kivalasztButton = new Button { Text = "Kiválaszt (Ctrl-Ent)", Size = new Size(170, 27) };
        private readonly Button hozzaadButton = new Button { Text = "Új sorként felvesz", Size = new Size(170, 27) };

        /// <summary>
        /// csakValasztas: új sorként nem vehető fel, csak meglévő választható
        /// </summary>
        public SorOsszehasonlitForm(EntityObject sor, IEnumerable<EntityObject> jeloltek, Allando.TorzsTipus tipus, bool csakValasztas)
        {
            // The saved row's own key, shown in the info text and left for the caller.
            eredetiAzon = Azon(sor);
            ClientSize = new Size(900, 420);
            BorderWidth = 2;
            Font = new Font("Verdana", 9.75F);
            var cimLabel = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font("Verdana", 12F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter,
                Text = TorzsNevek[(int)tipus] + ": eltérő törzsadat a mentésben" };
            var infoLabel = new Label { Location = new Point(12, 36), Size = new Size(876, 40),
                Text = "Az első sor a mentett adat (" + eredetiAzon + ". azonosító), alatta a meglévők a leghasonlóbbal kezdve; a színes cellák eltérnek. Válassza ki a neki megfelelő meglévő sort, vagy vegye fel újként!" };
            racs.Location = new Point(12, 80);
            racs.Size = new Size(876, 290);
            racs.AllowUserToAddRows = racs.AllowUserToDeleteRows = false;
            racs.ReadOnly = true;
            racs.MultiSelect = false;
            racs.RowHeadersVisible = false;
            racs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            racs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            racs.KeresesEngedelyezett = true;
            // A double click behaves like the select button, including its check that a candidate
            // row is current.
            racs.CellDoubleClick += (s, e) => kivalasztButton.PerformClick();
            kivalasztButton.Location = new Point(718, 380);
            hozzaadButton.Location = new Point(12, 380);
            hozzaadButton.Visible = !csakValasztas;
            kivalasztButton.Click += (s, e) => Valasztas(true);
            hozzaadButton.Click += (s, e) => Valasztas(false);
            Controls.AddRange(new Control[] { racs, kivalasztButton, hozzaadButton, infoLabel, cimLabel });
            BillentyukezelesOsFormon = true;
            // Ctrl+Enter also presses the select button.
            CtrlEnterGomb = kivalasztButton;
            // The comparer returns the candidates already sorted by difference count, and the grid
            // keeps that order.
            RacsFeltoltese(sor, new SorOsszehasonlito(sor, jeloltek).Hasonlit());
        }

        /// <summary>
        /// Reads the first key member and casts it to int. A key whose first value is not an int
        /// throws InvalidCastException.
        /// </summary>
        private static int Azon(EntityObject sor)
        {
            return (int)sor.EntityKey.EntityKeyValues[0].Value;
        }

        private void RacsFeltoltese(EntityObject sor, List<SorOsszehasonlito.Eredmeny> eredmenyek)
        {
            List<PropertyInfo> mezok = Clonehelper.SkalarMezok(sor.GetType()).ToList();
            racs.Columns.Add("ELTERES", "Eltérés");
            foreach (PropertyInfo m in mezok)
                racs.Columns.Add(m.Name, m.Name);
            // Row 0 holds the saved row, marked "mentett" in the difference column. It has no Tag,
            // so Valasztas refuses it.
            racs.Rows.Add(new object[] { "mentett" }.Concat(mezok.Select(m => m.GetValue(sor, null))).ToArray());
            racs.Rows[0].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            foreach (SorOsszehasonlito.Eredmeny e in eredmenyek)
            {
                // Each candidate row records its difference count in column 0 and its key in Tag,
                // which Valasztas reads back.
                int i = racs.Rows.Add(new object[] { e.kulonbsegekSzama }.Concat(mezok.Select(m => m.GetValue(e.jelolt, null))).ToArray());
                racs.Rows[i].Tag = Azon(e.jelolt);
                // Cells are offset by one because column 0 is the difference column. For example,
                // field 2 sits in cell 3.
                for (int j = 0; j < mezok.Count; j++)
                    if (!SorOsszehasonlito.Egyenlo(mezok[j].GetValue(sor, null), mezok[j].GetValue(e.jelolt, null)))
                        racs.Rows[i].Cells[j + 1].Style.BackColor = Color.LightSalmon;
            }
            // Preselects the most similar candidate. With no candidates only the saved row exists,
            // and no row is preselected.
            if (racs.Rows.Count > 1)
                racs.CurrentCell = racs.Rows[1].Cells[0];
        }

        private void Valasztas(bool meglevo)
        {
            if (meglevo)
            {
                // Both no current row and the saved row (Tag null) count as no choice.
                if (racs.CurrentRow == null || racs.CurrentRow.Tag == null)
                {
                    MsgBox.Figyelmeztetes("Válasszon a meglévő sorok közül!");
                    return;
                }
                ujAzon = (int)racs.CurrentRow.Tag;
            }
            // Reached only after a valid pick when meglevo is true; the add path leaves ujAzon
            // unchanged.
            akcio = meglevo ? VALASZTAS_TIPUS.Kivalaszt : VALASZTAS_TIPUS.Hozzaad;
            Close();
        }
    }
}
