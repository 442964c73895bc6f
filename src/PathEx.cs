using System.IO;

namespace Ber
{
    public static class PathEx
    {
        /// <summary>
        /// Az állomány mappájának teljes útvonala; csak állománynévnél az aktuális mappa, gyökérnél maga a gyökér
        /// </summary>
        public static string GetDirectoryNameEx(this string utvonal)
        {
            string teljes = Path.GetFullPath(utvonal);
            return Path.GetDirectoryName(teljes) ?? teljes;
        }
    }
}
