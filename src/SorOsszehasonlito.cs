using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Egy (mentésből jövő) törzssor összevetése a jelölt sorokkal: mezőnként, a kulcsot is beleértve,
    /// így 0 eltérés csak az azonos azonosítójú, azonos tartalmú sornál van
    /// </summary>
    public class SorOsszehasonlito
    {
        public class Eredmeny
        {
            public EntityObject jelolt;
            public int kulonbsegekSzama;
        }

        private readonly EntityObject sor;
        private readonly IEnumerable<EntityObject> jeloltek;

        public SorOsszehasonlito(EntityObject sor, IEnumerable<EntityObject> jeloltek)
        {
            this.sor = sor;
            this.jeloltek = jeloltek;
        }

        /// <summary>
        /// A jelöltek az eltérések száma szerint, a leghasonlóbb elöl
        /// </summary>
        public List<Eredmeny> Hasonlit()
        {
            List<PropertyInfo> mezok = Clonehelper.SkalarMezok(sor.GetType()).ToList();
            return jeloltek.Where(j => j.GetType() == sor.GetType())
                .Select(j => new Eredmeny { jelolt = j, kulonbsegekSzama = mezok.Count(m => !Egyenlo(m.GetValue(sor, null), m.GetValue(j, null))) })
                .OrderBy(e => e.kulonbsegekSzama).ToList();
        }

        public static bool Egyenlo(object a, object b)
        {
            return StructuralComparisons.StructuralEqualityComparer.Equals(a, b);
        }
    }
}
