/*
 * Lists the employee-payroll employment-kind codes as strings: four Allando.FoglalkoztatasJellege
 * values, each turned into a string by an explicit cast, built anew as a lazy sequence on every
 * read of the property.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
    public partial class Szamfejtes
    {
        /// <summary>
        /// Az alkalmazotti számfejtésű foglalkoztatási jellegek kódjai
        /// </summary>
        public static IEnumerable<string> AlkalmazottJellegek
        {
            get
            {
                return new[] { Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasJellege.SzakmunkasTanulo3, Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4, Allando.FoglalkoztatasJellege.Bedolgozo7 }
                    .Select(j => (string)j);
            }
        }
    }
}
