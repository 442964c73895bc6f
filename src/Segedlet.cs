/*
 * Fixed integer codes, 0 through 12 in declaration order, for the environmental-protection class
 * of a company car, matched to the rows of its tax table. Because they are compile-time constants,
 * callers compile the bare numbers in, so renumbering one means rebuilding every user.
 */
namespace Ber.Utils
{
    /// <summary>
    /// Segéd kódlisták
    /// </summary>
    static class Segedlet
    {
        /// <summary>
        /// A cégautó környezetvédelmi osztálya (CegAutoAdo.KornyVedelmiOsztaly) az adótábla soraihoz
        /// </summary>
        public static class CEGAUTOAdo_KVO
        {
            public const int MinosegiHajtomu50Al = 0;
            public const int MinosegiBenzinesHajtomu50Al = 1;
            public const int _50Al = 2;
            public const int EsEuro6Hibrid = 3;
            public const int EuroElektrohibrid = 4;
            public const int BenzinesEuro6 = 5;
            public const int BenzinesEuro65 = 6;
            public const int GazolajosEuro6 = 7;
            public const int GazolajosEuro65 = 8;
            public const int MinosegiHajtomu50Fol = 9;
            public const int _50Fol = 10;
            public const int LPGEuro42 = 11;
            public const int ALPGMindenFol = 12;
        }
    }
}
