/*
 * Each test builds a new database file through the program's shared context and checks it end to
 * end: a saved company read back through a fresh context, text filters run as SQL, the year filter
 * of employments, the identity-seed statement, and deleting a company. UjAdatbazis must run first,
 * since it points the global settings at the new file and rebuilds Adatbazis.DB's context;
 * CegSzemelyJogviszony then saves one company, person and employment and makes that company
 * current.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ber.Tests
{
    public class AdatbazisTests
    {
        /// <summary>
        /// A new database file in a temporary folder, opened as the program's context (Adatbazis.DB)
        /// </summary>
        internal static string UjAdatbazis()
        {
            // A GUID in the name gives each call its own file, so one test's rows never reach
            // another.
            string fajl = Path.Combine(Path.GetTempPath(), "Ber_" + Guid.NewGuid().ToString("N") + ".sdf");
            Globalis.kozoasApplikaciosAdatok = new KozoasApplikaciosAdatok { LokalisHasznalat = false, HalozatiAdatbazis = fajl };
            // The selected company is cleared before the context is rebuilt, so none from an
            // earlier test stays current.
            Adatbazis.DB.vallalat = null;
            Adatbazis.DB.AdatbazisContextFelepitese(ref Adatbazis.DB.DbForintBer);
            return fajl;
        }

        /// <summary>
        /// A company with one person and one employment, saved
        /// </summary>
        internal static JOGVISZONY CegSzemelyJogviszony(DateTime szulido, DateTime belepes)
        {
            VALLAL ceg = new VALLAL { VAzon = "0001", VNEV = "Teszt Kft." };
            SZEMELY szemely = new SZEMELY { VEZNEV = "Kovács", UTONEV = "Árpád", SZULIDO = szulido };
            JOGVISZONY jogviszony = new JOGVISZONY { BELEPES = belepes, FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2 };
            // The person and the employment hang only on navigation collections, so adding the
            // company queues the whole three-level graph.
            szemely.JOGVISZONY.Add(jogviszony);
            ceg.SZEMELY.Add(szemely);
            Adatbazis.DB.DbForintBer.AddToVALLAL(ceg);
            Adatbazis.DB.SaveDB(false, true);
            // The company becomes current after the save, when the keys are set; the payroll setup
            // reads the employment's JOGAZON and adds calendars to this company.
            Adatbazis.DB.vallalat = ceg;
            return jogviszony;
        }

        [Fact]
        public void UjAdatbazisbaIrtCegVisszaolvashato()
        {
            string fajl = UjAdatbazis();
            Assert.Equal(Adatbazis.AktualisVerzio, Adatbazis.DB.DbForintBer.VERZIO.Single().Verzio1);
            CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));

            // A fresh context on the same file: reads back through the navigation properties (lazy loading).
            Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbForintBer, true);
            VALLAL ceg = Adatbazis.DB.Vallalatok().Single();
            Assert.Equal("Teszt Kft.", ceg.VNEV);
            JOGVISZONY jogviszony = Adatbazis.DB.Jogviszonyok().Single();
            Assert.Equal("Kovács", jogviszony.SZEMELY.VEZNEV);
            Assert.Equal("0001", jogviszony.SZEMELY.VALLAL.VAzon);
            // The employment reached through company and person is the very instance queried
            // directly, because the context keeps one object per key.
            Assert.Same(jogviszony, ceg.SZEMELY.Single().JOGVISZONY.Single());

            // StartsWith/Contains/EndsWith go through the SQL functions of the native stand-in.
            Assert.Single(Adatbazis.DB.DbForintBer.SZEMELY.Where(sz => sz.VEZNEV.StartsWith("Kov")));
            Assert.Single(Adatbazis.DB.DbForintBer.SZEMELY.Where(sz => sz.UTONEV.Contains("pád")));
            Assert.Empty(Adatbazis.DB.DbForintBer.SZEMELY.Where(sz => sz.VEZNEV.EndsWith("Kov")));

            // An employment that ended in an earlier year is not active in the payroll year.
            jogviszony.BELEPES = new DateTime(2010, 1, 1);
            jogviszony.KILEPES = new DateTime(2013, 6, 30);
            Adatbazis.DB.SaveDB();
            // With true as the first argument the employment that ended in 2013 is left out; with
            // false it is still returned.
            Assert.Empty(Adatbazis.DB.Jogviszonyok(true, false));
            Assert.Single(Adatbazis.DB.Jogviszonyok(false, false));
        }

        [Fact]
        public void SqlCeIdentitasUtasitasAzUjKulcsotAllitja()
        {
            UjAdatbazis();
            CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            // SqlCeIdentityInterceptor rewrites this into setting JOGVISZONY's sqlite_sequence
            // value to 119, so the next generated key is 120.
            Adatbazis.DB.DbForintBer.ExecuteStoreCommand("ALTER TABLE JOGVISZONY ALTER COLUMN JOGAZON IDENTITY (120, 1)");
            SZEMELY szemely = Adatbazis.DB.DbForintBer.SZEMELY.Single();
            JOGVISZONY uj = new JOGVISZONY { BELEPES = new DateTime(2014, 3, 1), FoglalkozasJellege = Allando.FoglalkoztatasJellege.Alkalmazott2 };
            szemely.JOGVISZONY.Add(uj);
            Adatbazis.DB.SaveDB(false, true);
            Assert.Equal(120, uj.JOGAZON);
        }

        [Fact]
        public void CegTorleseAGrafotIsTorli()
        {
            UjAdatbazis();
            CegSzemelyJogviszony(new DateTime(1980, 5, 1), new DateTime(2014, 1, 1));
            // Only the company is passed; the empty person and employment tables after the save
            // show they are removed with it.
            Adatbazis.DB.CegTorleseAlap(Adatbazis.DB.vallalat);
            Adatbazis.DB.SaveDB(false, true);
            Assert.Empty(Adatbazis.DB.DbForintBer.VALLAL);
            Assert.Empty(Adatbazis.DB.DbForintBer.SZEMELY);
            Assert.Empty(Adatbazis.DB.DbForintBer.JOGVISZONY);
        }
    }
}
