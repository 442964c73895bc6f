/*
 * Holds the signed-in user's name, ID and permission group, and fills them from the Felhasznalo
 * table, the demo flag or the Windows account. The constructor sets a default, and KellBeleptetes
 * or Belepes then overwrites Nev, ID and Csoport. Admin, Riportkeszito and EngedelyezettVallalatok
 * only read that state, so their answers depend on which of those calls ran last. Stored passwords
 * are checked in one of two formats: a 48-byte salted PBKDF2 value made by JelszoKodolas, or a
 * plain SHA1 hash.
 */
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

        /// <summary>
        /// The numeric values are fixed at 0 to 3, and NincsJoga is the fallback whenever a stored
        /// group string matches none of the known ones.
        /// </summary>
        public enum JogosultsagCsoportok
        {
            Adminisztrator = 0,
            Berszamfejto = 1,
            Riportkeszito = 2,
            NincsJoga = 3
        };

        public JogosultsagCsoportok Csoport { get; private set; }

        public FelhasznaloKezelo()
        {
            Nev = "nem definiált";
            ID = 0;
            Csoport = JogosultsagCsoportok.NincsJoga; //Alapból nincs joga
            // In demo mode KellBeleptetes returns false, so no login happens and the user is made
            // an administrator here.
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
            
            // Recovery path: it applies only when Program.ElfelejtettJeszloSzam is not -1 and the
            // name is exactly "elvito". The number minus 100 is bounds-checked before indexing
            // Allando.Elfelejtett, so 103 selects entry 3, and a match grants admin with ID 0
            // without reading the database.
            if (Program.ElfelejtettJeszloSzam != -1 && testFelh.FelhasznaloNev == "elvito" && Program.ElfelejtettJeszloSzam - 100 >= 0 && Program.ElfelejtettJeszloSzam - 100 < Allando.Elfelejtett.Count() && Allando.Elfelejtett[Program.ElfelejtettJeszloSzam - 100] == Jelszo)
            {
                Nev = testFelh.FelhasznaloNev;
                ID = 0;
                Csoport = JogosultsagCsoportok.Adminisztrator; //Admin jog
                return true;
            }

            // Names must match exactly, and the first row wins if a name repeats. If login fails
            // below, Nev, ID and Csoport keep their earlier values.
            Felhasznalo f = (from fk in Adatbazis.DB.DbForintBer.Felhasznalo
                             where fk.FelhasznaloNev == testFelh.FelhasznaloNev
                             select fk).FirstOrDefault();

            if ((f != null) && JelszoEllenorzes(Jelszo, f.Jelszo))
            {
                // An empty SzemelyNev falls back to the login name.
                this.Nev = (f.SzemelyNev != "") ? f.SzemelyNev : f.FelhasznaloNev;
                ID = f.ID;

                // The stored group is a string compared with the Allando constants. A correct
                // password with an unknown group still returns true, but with NincsJoga.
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

        public bool KellBeleptetes()
        {
            if (Globalis.Tulajdonos.Demo)
                return false;

            //Ellenőrizzük, hogy van-e már felhasználó
            //ha nincs, akkor adminisztrátori joggal lépünk be

            Felhasznalo f = (from fk in Adatbazis.DB.DbForintBer.Felhasznalo
                             select fk).FirstOrDefault();
            // Any existing user row means a normal login is required.
            if (f != null)
                return true;

            //Admin jogosultsággal belépteti a mezőket
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            if (user != null)
            {
                string[] str = Convert.ToString(user.Name).Split('\\');
                string FelhasznaloNev = str[1] + "@" + str[0];
                this.Nev = FelhasznaloNev;
                ID = 0;
                Csoport = JogosultsagCsoportok.Adminisztrator;
            }
            // Also returns false when the identity is null, and then the constructor's defaults
            // stay in place.
            return false;
        }

        /// <summary>
        /// The format is picked by length: exactly 48 bytes is read as a 16-byte salt plus 32
        /// derived bytes and recomputed with that salt. The comparison covers the whole arrays, so
        /// the recomputed value must carry the same salt prefix, and a null stored value never
        /// matches.
        /// </summary>
        private bool JelszoEllenorzes(string beirtJelszo, byte[] adatbazisJelszo)
        {
            //A korábban elmentett jelszó sózatlan SHA1 (20 bájt), a JelszoKodolas-é só + PBKDF2 (48 bájt)...
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            //A karaktereket beolvasva az elmentett módon (és sóval) számold ki a HASH kódot...
            byte[] hash = (adatbazisJelszo == null || adatbazisJelszo.Length != 48)
                ? sha1.ComputeHash(System.Text.Encoding.ASCII.GetBytes(beirtJelszo))
                : JelszoKodolas(beirtJelszo, adatbazisJelszo.Take(16).ToArray());
            //Ellenőrizzük, hogy megyegyezik-e az elmentett és a most kiszámított HASH kód...
            if (StructuralComparisons.StructuralEqualityComparer.Equals(adatbazisJelszo, hash))
                return true;
            else
                return false;
        }

        /// <summary>
        /// The output is the salt followed by 32 derived bytes, 48 bytes in all, which is the
        /// length JelszoEllenorzes looks for. Passing a stored salt reproduces the same value.
        /// </summary>
        public static byte[] JelszoKodolas(string beirtJelszo, byte[] so = null)
        {
            //Új jelszóhoz véletlen 16 bájtos sót veszünk, ellenőrzéskor az elmentettet...
            if (so == null)
            {
                so = new byte[16];
                new RNGCryptoServiceProvider().GetBytes(so);
            }
            //A karakterek UTF-8 bájtjaiból sóval, PBKDF2-vel (SHA256, 10000 kör) számold ki a HASH kódot, elé írva a sót...
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(beirtJelszo), so, 10000, HashAlgorithmName.SHA256))
                return so.Concat(pbkdf2.GetBytes(32)).ToArray();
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
        /// Administrators see every company. Other users get only the companies linked to their ID
        /// through FelhasznaloCege, and an ID with no user row yields an empty list.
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
