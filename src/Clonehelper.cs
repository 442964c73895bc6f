using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Sorok másolása egyik adatbázis környezetből a másikba (mentés, visszatöltés)
    /// </summary>
    public static class Clonehelper
    {
        /// <summary>
        /// Új, környezethez nem kötött példány a sor skalár mezőinek értékével (a kulccsal együtt).
        /// A kapcsolatokat nem másolja: a gyerek sorokat a hívó fűzi a másolathoz.
        /// </summary>
        public static EntityObject Clone(this EntityObject sor)
        {
            EntityObject uj = (EntityObject)Activator.CreateInstance(sor.GetType());
            foreach (PropertyInfo p in SkalarMezok(sor.GetType()))
            {
                object ertek = p.GetValue(sor, null);
                p.SetValue(uj, ertek is byte[] ? ((byte[])ertek).Clone() : ertek, null);
            }
            return uj;
        }

        /// <summary>
        /// Az entitás típus adatbázis mezői (a kulcs is)
        /// </summary>
        public static IEnumerable<PropertyInfo> SkalarMezok(Type tipus)
        {
            return tipus.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false));
        }

        /// <summary>
        /// A sor még be nem töltött gyerek gyűjteményeinek betöltése
        /// </summary>
        public static void LoadAllChild(EntityObject sor)
        {
            if (sor.EntityState == EntityState.Detached || sor.EntityState == EntityState.Added)
                return;
            foreach (IRelatedEnd veg in ((IEntityWithRelationships)sor).RelationshipManager.GetAllRelatedEnds())
            {
                if (veg is IEnumerable && !veg.IsLoaded)
                    veg.Load();
            }
        }

        /// <summary>
        /// Egy környezethez nem kötött sor (és hierarchiaval a gyerek sorai) kulcsának és hivatkozásainak
        /// törlése, hogy egy másik környezetbe új sorként kerüljön
        /// </summary>
        public static void ClearEntityReference(EntityObject sor, bool hierarchia)
        {
            if (sor.EntityState != EntityState.Detached)
                return;
            sor.EntityKey = null;
            foreach (IRelatedEnd veg in ((IEntityWithRelationships)sor).RelationshipManager.GetAllRelatedEnds())
            {
                if (veg is EntityReference)
                    ((EntityReference)veg).EntityKey = null;
                else if (hierarchia)
                    foreach (EntityObject gyerek in ((IEnumerable)veg).Cast<EntityObject>().ToList())
                        ClearEntityReference(gyerek, hierarchia);
            }
        }
    }
}
