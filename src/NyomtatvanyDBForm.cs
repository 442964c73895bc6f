/*
 * Lets the user browse, filter and edit the Nyomtatvany rows of DB.DbForintBer in a grid. When the
 * form raises MegjelentEvent, the grid is bound to the whole set. Each change to a filter text box
 * rebinds it to a filtered query. Kilép resets the context and Ment saves after a Yes answer; both
 * then raise BezarEvent and close.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Ber.Adatbazis;

namespace Ber
{
    public partial class NyomtatvanyDBForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent = null;

        public NyomtatvanyDBForm()
        {
            InitializeComponent();
        }

        private void KilepButton_Click(object sender, EventArgs e)
        {
            DB.AdatbazisContextReset(ref DB.DbForintBer, true);
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }

        private void NyomtatvanyDBForm_MegjelentEvent()
        {
            GridView.DataSource = DB.DbForintBer.Nyomtatvany;
        }

        /// <summary>
        /// Also wired to the form's own TextChanged. The emptiness flags make a clause true for any
        /// row when its box is empty, so filling only Kod with "12" keeps rows whose Kod contains
        /// "12".
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            bool NyomtatvanyTextUres = NyomtatvanyTextBox.Text == "";
            bool KodTextUres = KodTextBox.Text == "";
            bool AdoazonTextUres = AdoazonTextBox.Text == "";
            bool EAzonTextUres = EAzonTextBox.Text == "";
            bool AkcioAzonTextUres = AkcioAzonTextBox.Text == "";
            bool LapTextUres = LapTextBox.Text == "";
            GridView.DataSource = DB.DbForintBer.Nyomtatvany.Where
                (n => n.Nyomtatvany1.Contains(NyomtatvanyTextBox.Text) || NyomtatvanyTextUres)
                .Where(n => n.Kod.Contains(KodTextBox.Text) || KodTextUres)
                .Where(n => n.Adoazon.Contains(AdoazonTextBox.Text) || AdoazonTextUres)
                .Where(n => n.EAzon.Contains(EAzonTextBox.Text) || EAzonTextUres)
                .Where(n => n.AkcioAzon.Contains(AkcioAzonTextBox.Text) || AkcioAzonTextUres)
                .Where(n => n.Lap.Contains(LapTextBox.Text) || LapTextUres);
        }

        private void MentButton_Click(object sender, EventArgs e)
        {
            // Saves only on Yes; the second button is the default.
            if (MsgBox.Kerdes("Valóban?", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
            {
                DB.SaveDB(true, true); 
                if (BezarEvent != null)
                    BezarEvent();
                Close();
            }
        }

        private void GridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A right double-click on an Adoazon cell copies that row's Adoazon value into its
            // AkcioAzon cell. Column Index does not follow the user's reordering, so the check
            // still works after columns are dragged.
            if (e.Button == MouseButtons.Right)
                if (GridView.CurrentCell != null)
                    if (GridView.CurrentCell.OwningColumn.Index == adoazonDataGridViewTextBoxColumn.Index)
                        GridView.CurrentCell.OwningRow.Cells[akcioAzonDataGridViewTextBoxColumn.Index].Value =
                            GridView.CurrentCell.OwningRow.Cells[adoazonDataGridViewTextBoxColumn.Index].Value;
        }

    }
}
