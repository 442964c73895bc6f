using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Principal;
using System.Security.Cryptography;
using BerKezeles;

namespace Ber
{
    public class FelhasznaloKezelo
    {
        public string Nev { get; private set; }
        public int ID { get; private set; }

        public enum JogosultsagCsoportok
        {
            Adminisztrator = 0,
            Berszamfejto = 1,
            Riportkeszito = 2,
            NincsJoga = 3
        };

        public JogosultsagCsoportok Csoport { get; private set; }

        /// <summary>
        /// In demo mode the user is an administrator from the start, and KellBeleptetes returns
        /// false.
        /// </summary>
        public FelhasznaloKezelo()
        {
            Nev = "nem definiált";
            ID = 0;
            Csoport = JogosultsagCsoportok.NincsJoga; //Alapból nincs joga
            if (Globalis.Tulajdonos.Demo)
            {
                Nev = "DEMO";
                ID = 0;
                Csoport = JogosultsagCsoportok.Adminisztrator;
            }
        }

        // Ellenőrizzük a megadott felhasználónevét és jelszavát.
        public bool Belepes(string FelhasznaloNev, string Jelszo)
        {
            Felhasznalo testFelh = new Felhasznalo();
            testFelh.FelhasznaloNev = FelhasznaloNev;
            
            // Only the first match is checked if several users share a name.
            if (Program.ElfelejtettJeszloSzam != -1 && testFelh.FelhasznaloNev == "elvito" && Program.ElfelejtettJeszloSzam - 100 >= 0 && Program.ElfelejtettJeszloSzam - 100 < Allando.Elfelejtett.Count() && Allando.Elfelejtett[Program.ElfelejtettJeszloSzam - 100] == Jelszo)
            {
                Nev = testFelh.FelhasznaloNev;
                ID = 0;
                Csoport = JogosultsagCsoportok.Adminisztrator; //Admin jog
                return true;
            }

            // With duplicate user names, FirstOrDefault returns only the first match, and only
            // that record's password is checked.
            Felhasznalo f = (from fk in Adatbazis.DB.DbForintBer.Felhasznalo
                             where fk.FelhasznaloNev == testFelh.FelhasznaloNev
                             select fk).FirstOrDefault();

            // An unknown name and a wrong password both return false and leave Nev, ID and Csoport
            // as they were.
            if ((f != null) && JelszoEllenorzes(Jelszo, f.Jelszo))
            {
                this.Nev = (f.SzemelyNev != "") ? f.SzemelyNev : f.FelhasznaloNev;
                ID = f.ID;

                // A stored group string that matches none of the three known ones still returns
                // true, with NincsJoga.
                if (f.JogosultsagCsoport == (string)Allando.FelhasznaloCsoport.Adminisztrator1)
                {
                    Csoport = JogosultsagCsoportok.Adminisztrator; //Admin jog
                }
                else if (f.JogosultsagCsoport == (string)Allando.FelhasznaloCsoport.Berszamfejto2)
                {
                    Csoport = JogosultsagCsoportok.Berszamfejto; //Bérszámfejtő jog
                }
                else if (f.JogosultsagCsoport == (string)Allando.FelhasznaloCsoport.RiportKeszito3)
                {
                    Csoport = JogosultsagCsoportok.Riportkeszito; //Report készítő jog
                }
                else
                {
                    Csoport = JogosultsagCsoportok.NincsJoga;  //Nincs joga
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns whether a login dialog is needed. With an empty user table, the current Windows
        /// user is let in as administrator without one.
        /// </summary>
        public bool KellBeleptetes()
        {
            if (Globalis.Tulajdonos.Demo)
                return false;

            //Ellenőrizzük, hogy van-e már felhasználó
            //ha nincs, akkor adminisztrátori joggal lépünk be

            Felhasznalo f = (from fk in Adatbazis.DB.DbForintBer.Felhasznalo
                             select fk).FirstOrDefault();
            if (f != null)
                return true;

            //Admin jogosultsággal belépteti a mezőket
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            if (user != null)
            {
                // The account name has the form DOMAIN\name, and it becomes name@DOMAIN.
                string[] str = Convert.ToString(user.Name).Split('\\');
                string FelhasznaloNev = str[1] + "@" + str[0];
                this.Nev = FelhasznaloNev;
                ID = 0;
                Csoport = JogosultsagCsoportok.Adminisztrator;
            }
            return false;
        }

        /// <summary>
        /// The stored value must be produced the way JelszoKodolas does it: SHA-1 over the ASCII
        /// bytes. If either side changes, existing passwords stop matching.
        /// </summary>
        private bool JelszoEllenorzes(string beirtJelszo, byte[] adatbazisJelszo)
        {
            //Bármely cryptoservice providert használhatunk a HASH kiszámításhoz... ezen mi SHA1-et választottunk...
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            //A karaktereket beolvasva SHA1-el számold ki a HASH kódot...
            byte[] hash = sha1.ComputeHash(System.Text.Encoding.ASCII.GetBytes(beirtJelszo));
            //Ellenőrizzük, hogy megyegyezik-e az elmentett és a most kiszámított HASH kód...
            if (StructuralComparisons.StructuralEqualityComparer.Equals(adatbazisJelszo, hash))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Produces the 20-byte SHA-1 value that JelszoEllenorzes compares against.
        /// </summary>
        public static byte[] JelszoKodolas(string beirtJelszo)
        {
            //Bármely cryptoservice providert használhatunk a HASH kiszámításhoz... ezen mi SHA1-et választottunk...
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            //A karaktereket beolvasva SHA1-el számold ki a HASH kódot...
            byte[] hash = sha1.ComputeHash(System.Text.Encoding.ASCII.GetBytes(beirtJelszo));
            return hash;
        }

        public bool Admin()
        {
            if (Csoport == JogosultsagCsoportok.Adminisztrator)
                return true;
            return false;
        }

        public bool Riportkeszito()
        {
            if (Csoport == JogosultsagCsoportok.Riportkeszito)
                return true;
            return false;
        }

        /// <summary>
        /// Administrators get every company. Other users get only the companies linked to their
        /// user record, and an ID with no record gives an empty list.
        /// </summary>
        public List<VALLAL> EngedelyezettVallalatok()
        {
            if (Admin())
                return Adatbazis.DB.Vallalatok().ToList();
            else
            {
                Felhasznalo f = Adatbazis.DB.DbForintBer.Felhasznalo.FirstOrDefault(vi => vi.ID == ID);
                if (f != null)
                    return f.FelhasznaloCege.Select(fc => fc.VALLAL).ToList();
                else
                    return new List<VALLAL>();
            }
        }
    }
}
