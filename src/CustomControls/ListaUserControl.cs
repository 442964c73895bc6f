using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Kód + megnevezés választó lista (Feltolt tölti); KivalasztottAzon a választott kód
    /// </summary>
    public class ListaUserControl : UserControl
    {
        public delegate void SelectedItemChangedEventHandler(object sender, EventArgs e);
        public event SelectedItemChangedEventHandler SelectedItemChangedEvent;

        /// <summary>
        /// A lista egy sora: a forrás elem és a felirata
        /// </summary>
        private class Elem
        {
            public ListBoxDataSource Forras;
            public string Felirat;
            public override string ToString()
            {
                return Felirat;
            }
        }

        private ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();

        public ListaUserControl()
        {
            Controls.Add(combo);
            combo.SelectedIndexChanged += (s, e) => { if (SelectedItemChangedEvent != null) SelectedItemChangedEvent(this, e); };
            AzonositoLatszik = true;
        }

        [DefaultValue(true)]
        public bool AzonositoLatszik { get; set; }
        /// <summary>A megnevezés áll elöl, utána a kód</summary>
        [DefaultValue(false)]
        public bool ElobbErtek { get; set; }
        /// <summary>Üres választás is lehet (a lista élén)</summary>
        [DefaultValue(false)]
        public bool LehetUres { get; set; }
        [DefaultValue(8)]
        public int SorokSzama
        {
            get { return combo.MaxDropDownItems; }
            set { combo.MaxDropDownItems = Math.Max(1, value); }
        }

        private string Felirat(ListBoxDataSource e)
        {
            if (e.Azon == "" || !AzonositoLatszik)
                return e.Szoveg;
            return ElobbErtek ? e.Szoveg + " (" + e.Azon + ")" : e.Azon + " - " + e.Szoveg;
        }

        /// <summary>
        /// A lista elemei; a korábbi választás megmarad, ha a kódja az új listában is van
        /// </summary>
        public void Feltolt(IEnumerable<ListBoxDataSource> lista)
        {
            string azon = KivalasztottAzon;
            elemek = (LehetUres ? new[] { new ListBoxDataSource("", "") } : new ListBoxDataSource[0]).Concat(lista).ToList();
            combo.Items.Clear();
            combo.Items.AddRange(elemek.Select(e => new Elem { Forras = e, Felirat = Felirat(e) }).ToArray());
            KivalasztottAzon = azon;
        }

        private ListBoxDataSource Kivalasztott { get { return combo.SelectedItem == null ? null : ((Elem)combo.SelectedItem).Forras; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottAzon
        {
            get { return Kivalasztott == null ? "" : Kivalasztott.Azon; }
            set { combo.SelectedIndex = elemek.FindIndex(e => e.Azon == (value ?? "")); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottElem
        {
            get { return Kivalasztott == null ? "" : Kivalasztott.Szoveg; }
            set { combo.SelectedIndex = elemek.FindIndex(e => e.Szoveg == (value ?? "")); }
        }

        /// <summary>
        /// Választás kód szerint; ha a kód nincs a listában, kivételt dob (a választás üres lesz)
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KivalasztottAzonEx
        {
            set
            {
                KivalasztottAzon = value;
                if (Kivalasztott == null)
                    throw new ArgumentException("A(z) " + value + " kód nincs a listában");
            }
        }
    }
}
