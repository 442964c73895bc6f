using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Container panel with a gradient background, a (rounded when ModernStyle) border, and a
    /// header box with HeaderText sitting on the top border line. Image (or, for an info box, the
    /// information icon) is drawn at ImageLocation.
    /// </summary>
    public class GroupBoxControl : Panel
    {
        public enum HeaderPositioning { Left }

        private Color borderColor = Color.Gray;
        private Color gradientStartColor = Color.White;
        private Color gradientEndColor = SystemColors.Control;
        private Color headerColor = Color.LightCoral;
        private bool headerBoxFill;
        private bool isInfoBox;
        private bool modernStyle = true;
        private Font headerFont = Control.DefaultFont;
        private Size headerMargin = Size.Empty;
        private string headerText = "";
        private Image image;
        private Point imageLocation = new Point(4, 4);
        private static Bitmap infoKep;

        public GroupBoxControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public Color GradientStartColor { get { return gradientStartColor; } set { gradientStartColor = value; Invalidate(); } }
        public Color GradientEndColor { get { return gradientEndColor; } set { gradientEndColor = value; Invalidate(); } }
        public Color HeaderColor { get { return headerColor; } set { headerColor = value; Invalidate(); } }
        public bool HeaderBoxFill { get { return headerBoxFill; } set { headerBoxFill = value; Invalidate(); } }
        public bool IsInfoBox { get { return isInfoBox; } set { isInfoBox = value; Invalidate(); } }
        public bool ModernStyle { get { return modernStyle; } set { modernStyle = value; Invalidate(); } }
        public Font HeaderFont { get { return headerFont; } set { headerFont = value ?? Control.DefaultFont; Invalidate(); } }
        /// <summary>Offset of the header box from its place at the top left corner.</summary>
        public Size HeaderMargin { get { return headerMargin; } set { headerMargin = value; Invalidate(); } }
        public HeaderPositioning HeaderPosition { get; set; }
        public string HeaderText { get { return headerText; } set { headerText = value ?? ""; Invalidate(); } }
        public Image Image { get { return image; } set { image = value; Invalidate(); } }
        public Point ImageLocation { get { return imageLocation; } set { imageLocation = value; Invalidate(); } }

        private int Sugar { get { return modernStyle ? 6 : 0; } }

        private Size FejlecMeret()
        {
            if (headerText == "") return Size.Empty;
            Size szoveg = TextRenderer.MeasureText(headerText, headerFont);
            return new Size(szoveg.Width + 8, szoveg.Height + 4);
        }

        private Rectangle Keret()
        {
            int felso = FejlecMeret().Height / 2 + Math.Max(0, headerMargin.Height);
            return new Rectangle(0, felso, Width - 1, Height - 1 - felso);
        }

        private GraphicsPath KeretUtvonal(Rectangle r)
        {
            var ut = new GraphicsPath();
            int d = Sugar * 2;
            if (d == 0 || r.Width <= d || r.Height <= d)
            {
                ut.AddRectangle(r);
                return ut;
            }
            ut.AddArc(r.Left, r.Top, d, d, 180, 90);
            ut.AddArc(r.Right - d, r.Top, d, d, 270, 90);
            ut.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            ut.AddArc(r.Left, r.Bottom - d, d, d, 90, 90);
            ut.CloseFigure();
            return ut;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle r = Keret();
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var ecset = new LinearGradientBrush(r, gradientStartColor, gradientEndColor, LinearGradientMode.Vertical))
            using (var ut = KeretUtvonal(r))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillPath(ecset, ut);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = Keret();
            if (r.Width > 0 && r.Height > 0)
            {
                using (var toll = new Pen(borderColor))
                using (var ut = KeretUtvonal(r))
                    g.DrawPath(toll, ut);
            }

            Image kep = image ?? (isInfoBox ? (infoKep ?? (infoKep = SystemIcons.Information.ToBitmap())) : null);
            if (kep != null) g.DrawImage(kep, imageLocation);

            Size fejlec = FejlecMeret();
            if (fejlec.IsEmpty) return;
            var doboz = new Rectangle(Sugar + 6 + headerMargin.Width, Math.Max(0, headerMargin.Height), fejlec.Width, fejlec.Height);
            using (var hatter = new SolidBrush(headerBoxFill ? headerColor : gradientStartColor))
                g.FillRectangle(hatter, doboz);
            using (var toll = new Pen(headerColor))
                g.DrawRectangle(toll, doboz);
            TextRenderer.DrawText(g, headerText, headerFont, doboz, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
