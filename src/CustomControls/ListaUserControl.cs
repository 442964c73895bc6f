using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Lenyíló lista kódokból és szövegekből (ListBoxDataSource); a kiválasztott kód és szöveg
    /// </summary>
    public class ListaUserControl : UserControl
    {
        private ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();
        private string kivalasztottAzon;

        public bool AzonositoLatszik { get; set; }
        public bool ElobbErtek { get; set; }
        public bool LehetUres { get; set; }
        public int SorokSzama { get { return combo.MaxDropDownItems; } set { combo.MaxDropDownItems = Math.Max(1, value); } }

        public ListaUserControl()
        {
            Controls.Add(combo);
            Height = combo.Height;
            combo.SelectedIndexChanged += (s, e) =>
            {
                kivalasztottAzon = combo.SelectedIndex < 0 ? null : elemek[combo.SelectedIndex].Azon;
            };
        }

        /// <summary>
        /// A lista elemei; üres lehetőséggel, ha LehetUres
        /// </summary>
        public void Feltolt(IEnumerable<ListBoxDataSource> lista)
        {
            string azon = kivalasztottAzon;
            elemek = (LehetUres ? new[] { new ListBoxDataSource("", "") } : new ListBoxDataSource[0]).Concat(lista).ToList();
            combo.Items.Clear();
            combo.Items.AddRange(elemek.Select(e => (object)(AzonositoLatszik && e.Azon != "" ? e.Azon + " - " + e.Szoveg : e.Szoveg)).ToArray());
            KivalasztottAzon = azon;
        }

        public string KivalasztottAzon
        {
            get { return kivalasztottAzon; }
            set
            {
                kivalasztottAzon = value;
                combo.SelectedIndex = elemek.FindIndex(e => e.Azon == (value ?? ""));
            }
        }

        public string KivalasztottElem
        {
            get { return combo.SelectedIndex < 0 ? "" : elemek[combo.SelectedIndex].Szoveg; }
            set
            {
                int i = elemek.FindIndex(e => e.Szoveg == value);
                if (i >= 0)
                    KivalasztottAzon = elemek[i].Azon;
            }
        }
    }
}
