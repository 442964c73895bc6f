/*
 * Pairs an identifier with display text for list boxes, and lets subclasses of
 * ListBoxDataSourceSet declare entries as public fields that reflection then finds. KeresSzoveg
 * returns the text of the first field whose identifier matches, and ToList gathers every such
 * field in the order GetFields returns them.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Ber
{
    public class ListBoxDataSource
    {
        public string Azon;
        public string Szoveg;
        public ListBoxDataSource(string Azon, string Szoveg)
        {
            this.Azon = Azon;
            this.Szoveg = Szoveg;
        }

        /// <summary>
        /// Lets an entry be used wherever a string is expected, yielding its identifier.
        /// </summary>
        public static implicit operator string(ListBoxDataSource value)
        {
            return value.Azon;
        }

        /// <summary>
        /// For example, an Azon of "12" gives 12, while a non-numeric Azon gives -1.
        /// </summary>
        public static explicit operator int(ListBoxDataSource value)
        {
            int x;
            if (int.TryParse(value.Azon, out x))
            {
                return x;
            }
            return -1;
        }

        public override string ToString() => Azon;
        
    }

    public class ListBoxDataSourceSet
    {
        public string KeresSzoveg(string azon)
        {
            FieldInfo[] mezok = this.GetType().GetFields();
            foreach (FieldInfo mezo in mezok)
            {
                if (mezo.FieldType == typeof(ListBoxDataSource))
                {
                    if (((ListBoxDataSource)mezo.GetValue(this)).Azon == azon)
                        return ((ListBoxDataSource)mezo.GetValue(this)).Szoveg;
                }
            }
            // No field matched, so an empty string stands for "not found".
            return "";
        }
        public List<ListBoxDataSource> ToList()
        {
            List<ListBoxDataSource> result = new List<ListBoxDataSource>();
            FieldInfo[] mezok = this.GetType().GetFields();
            foreach (FieldInfo mezo in mezok)
            {
                if (mezo.FieldType == typeof(ListBoxDataSource))
                {
                    result.Add((ListBoxDataSource)mezo.GetValue(this));
                }
            }
            return result;
        }
    }
}
