using System.Drawing;

namespace Ber.Properties
{
    /// <summary>
    /// A program képei. A licensz levél mintaképe nem része a program fájljainak: helyén üres kép áll.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap LicenszPelda
        {
            get
            {
                Bitmap kep = new Bitmap(320, 160);
                using (Graphics g = Graphics.FromImage(kep))
                    g.Clear(Color.White);
                return kep;
            }
        }
    }
}
