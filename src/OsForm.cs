using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Base of the program's windows: a borderless form that PopupFormBeallitas slides in, the
    /// common keys (the *Gomb buttons) and the validation helpers built on errorProviderAll.
    /// </summary>
    public class OsForm : Form
    {
        public enum MegjelenitesiMod { Jobbrol, Lentrol, Fentrol }

        public delegate void MegjelentEventHandler();

        /// <summary>
        /// True while a popup slides in; MessageFilter swallows mouse and key input meanwhile.
        /// </summary>
        public static bool AnimacioFolyamatban { get; set; }

        /// <summary>
        /// Raised once, when the form is on screen: after the slide-in, or on Shown without one.
        /// </summary>
        public event MegjelentEventHandler MegjelentEvent;

        protected ErrorProvider errorProviderAll;
        protected ToolTip toolTip;

        private const int AnimacioLepesek = 12;
        private static readonly MethodInfo onValidating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo onValidated = typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic);

        private Color borderColor = Color.Black;
        private int borderWidth;
        private bool animalva;
        private bool megjelent;
        private bool bezarva;

        public OsForm()
        {
            errorProviderAll = new ErrorProvider();
            errorProviderAll.ContainerControl = this;
            errorProviderAll.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            toolTip = new ToolTip();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            KeyPreview = true;
            Megjelenites = MegjelenitesiMod.Lentrol;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #region Designer properties

        [DefaultValue(MegjelenitesiMod.Lentrol)]
        public MegjelenitesiMod Megjelenites { get; set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [DefaultValue(0)]
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Invalidate(); }
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// Turns on the keys below: Esc, Enter, Ctrl+Enter, T (Törlés), Ctrl+T, Ctrl+N (Nyomtat) and
        /// M (Módosít) press the button set for them, if it is enabled and visible. T and M act only
        /// when no text-like control has the focus.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BillentyukezelesOsFormon { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button EscGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button EnterGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button CtrlEnterGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button TorlesGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button CtrlTorlesGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button CtrlNyomtatGomb { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Button ModositGomb { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (BillentyukezelesOsFormon)
            {
                Button gomb = BillentyuGombja(keyData);
                if (gomb != null && gomb.Enabled && gomb.Visible)
                {
                    gomb.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private Button BillentyuGombja(Keys keyData)
        {
            Control aktiv = LegbelsoAktiv(ActiveControl);
            switch (keyData)
            {
                case Keys.Escape: return EscGomb;
                case Keys.Enter: return (aktiv is TextBox && ((TextBox)aktiv).AcceptsReturn) ? null : EnterGomb;
                case Keys.Control | Keys.Enter: return CtrlEnterGomb;
                case Keys.Control | Keys.T: return CtrlTorlesGomb;
                case Keys.Control | Keys.N: return CtrlNyomtatGomb;
                case Keys.T: return EzTextBoxJellegu(aktiv) ? null : TorlesGomb;
                case Keys.M: return EzTextBoxJellegu(aktiv) ? null : ModositGomb;
                default: return null;
            }
        }

        private static Control LegbelsoAktiv(Control c)
        {
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            return c;
        }

        /// <summary>
        /// True when the user types into c (or into the control focused inside it): a text box, a
        /// masked box, a combo box or an up-down box.
        /// </summary>
        public static bool EzTextBoxJellegu(Control c)
        {
            c = LegbelsoAktiv(c);
            return c is TextBoxBase || c is ComboBox || c is UpDownBase;
        }

        #endregion

        #region Popup

        /// <summary>
        /// Shows f modeless, as a popup sliding in from the side given by mod. foAblakban: the area is
        /// the main window's client area (otherwise the screen's working area). kozepre: f stops in
        /// the middle of the area; otherwise at the edge it comes from. While it slides,
        /// AnimacioFolyamatban is true; at the end f raises MegjelentEvent. Callers that must wait
        /// for the answer call f.VarAmigKeszenlesz() next.
        /// </summary>
        public static void PopupFormBeallitas(OsForm f, MegjelenitesiMod mod, bool foAblakban = true, bool kozepre = false)
        {
            Form fo = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != f && x.Visible && !x.IsDisposed);
            Rectangle terulet = (foAblakban && fo != null) ? fo.RectangleToScreen(fo.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;

            var cel = new Point(terulet.Left + Math.Max(0, (terulet.Width - f.Width) / 2), terulet.Top + Math.Max(0, (terulet.Height - f.Height) / 2));
            Point indulo;
            switch (mod)
            {
                case MegjelenitesiMod.Jobbrol:
                    if (!kozepre) cel.X = Math.Max(terulet.Left, terulet.Right - f.Width);
                    indulo = new Point(terulet.Right, cel.Y);
                    break;
                case MegjelenitesiMod.Fentrol:
                    if (!kozepre) cel.Y = terulet.Top;
                    indulo = new Point(cel.X, terulet.Top - f.Height);
                    break;
                default:
                    if (!kozepre) cel.Y = Math.Max(terulet.Top, terulet.Bottom - f.Height);
                    indulo = new Point(cel.X, terulet.Bottom);
                    break;
            }

            if (fo != null && f.Owner == null) f.Owner = fo;
            f.StartPosition = FormStartPosition.Manual;
            f.Location = indulo;
            f.animalva = true;
            AnimacioFolyamatban = true;
            f.Show();

            int lepes = 0;
            var idozito = new Timer { Interval = 15 };
            idozito.Tick += (s, e) =>
            {
                lepes++;
                if (f.IsDisposed || lepes >= AnimacioLepesek)
                {
                    idozito.Stop();
                    idozito.Dispose();
                    AnimacioFolyamatban = false;
                    if (!f.IsDisposed)
                    {
                        f.Location = cel;
                        f.Megjelent();
                    }
                    return;
                }
                double t = 1 - Math.Pow(1 - (double)lepes / AnimacioLepesek, 2);
                f.Location = new Point(indulo.X + (int)((cel.X - indulo.X) * t), indulo.Y + (int)((cel.Y - indulo.Y) * t));
            };
            idozito.Start();
        }

        /// <summary>
        /// Waits, pumping messages, until this (modeless) form is closed.
        /// </summary>
        public void VarAmigKeszenlesz()
        {
            while (!bezarva && !IsDisposed && Visible)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void Megjelent()
        {
            if (megjelent) return;
            megjelent = true;
            if (MegjelentEvent != null) MegjelentEvent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!animalva) Megjelent();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            bezarva = true;
            base.OnFormClosed(e);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Runs Validating and, unless cancelled, Validated on every control under szulo, children
        /// before their container, as Form.ValidateChildren() does for the whole form. Returns false
        /// if any Validating was cancelled.
        /// </summary>
        public bool ValidateChildren(Control szulo)
        {
            bool rendben = true;
            foreach (Control c in szulo.Controls)
            {
                if (!ValidateChildren(c)) rendben = false;
                if (!c.CausesValidation) continue;
                var e = new CancelEventArgs();
                onValidating.Invoke(c, new object[] { e });
                if (e.Cancel)
                    rendben = false;
                else
                    onValidated.Invoke(c, new object[] { EventArgs.Empty });
            }
            return rendben;
        }

        /// <summary>
        /// Returns true when NO control under (and including) szulo has an error text in ep;
        /// otherwise false, with hibas set to the first such control in tab order.
        /// </summary>
        public static bool VaneHiba(Control szulo, ErrorProvider ep, out Control hibas)
        {
            hibas = null;
            if (szulo == null || ep == null) return true;
            // A TabControl lapjai nem hordoznak hibát (Mono ErrorProvider-e nem tud ikont tenni a TabControlra)
            if (!(szulo.Parent is TabControl) && !string.IsNullOrEmpty(ep.GetError(szulo)))
            {
                hibas = szulo;
                return false;
            }
            foreach (Control c in szulo.Controls.Cast<Control>().OrderBy(x => x.TabIndex))
            {
                if (!VaneHiba(c, ep, out hibas)) return false;
            }
            return true;
        }

        /// <summary>
        /// Tells the user the error of the control (from errorProviderAll), then brings its tab pages
        /// forward and focuses it.
        /// </summary>
        public void HibasKontrolKezeles(Control hibas)
        {
            if (hibas == null) return;
            string uzenet = errorProviderAll.GetError(hibas);
            MsgBox.Hiba(string.IsNullOrEmpty(uzenet) ? "Hibás vagy hiányzó adat!" : uzenet, "Hiba!");
            for (Control c = hibas; c != null; c = c.Parent)
            {
                if (c is TabPage && c.Parent is TabControl)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            hibas.Focus();
        }

        /// <summary>
        /// Checks a "yyyy.MM.dd" date box. Empty is an error unless lehetUres. Sets or clears the
        /// error on ep (may be null). Returns the date, or DateTime.MinValue when it is empty or
        /// wrong. kellUzenet: also show the error in a message box.
        /// </summary>
        public static DateTime DatumValidalas(TextBoxBase doboz, ErrorProvider ep, bool lehetUres, bool kellUzenet)
        {
            DateTime datum = DateTime.MinValue;
            string hiba = "";
            string szamjegyek = new string(doboz.Text.Where(char.IsDigit).ToArray());
            if (szamjegyek.Length == 0)
            {
                if (!lehetUres) hiba = "A dátum megadása kötelező!";
            }
            else if (!DateTime.TryParseExact(szamjegyek, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out datum))
            {
                datum = DateTime.MinValue;
                hiba = "Hibás dátum!";
            }
            if (ep != null) ep.SetError(doboz, hiba);
            if (kellUzenet && hiba != "") MsgBox.Hiba(hiba, "Hiba!");
            return datum;
        }

        /// <summary>
        /// Wires the common behaviour on every control under szulo: entering a text box selects its
        /// whole text.
        /// </summary>
        public void AltalanosEventekBeallitasa(Control szulo)
        {
            foreach (Control c in szulo.Controls)
            {
                if (c is TextBoxBase) c.Enter += SzovegKijelolese;
                AltalanosEventekBeallitasa(c);
            }
        }

        private void SzovegKijelolese(object sender, EventArgs e)
        {
            // Deferred, so that a mouse click placing the caret does not undo the selection.
            var doboz = (TextBoxBase)sender;
            BeginInvoke((Action)doboz.SelectAll);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWidth <= 0) return;
            using (var toll = new Pen(borderColor, borderWidth))
            {
                float fel = borderWidth / 2f;
                e.Graphics.DrawRectangle(toll, fel, fel, ClientSize.Width - borderWidth, ClientSize.Height - borderWidth);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                errorProviderAll.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
