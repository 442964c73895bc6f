/*
 * Holds the program's licence state and builds and checks registration codes. A code is a
 * fixed-layout RegisztraciosAdat struct, marshalled to bytes, RSA-encrypted and Base64-encoded;
 * checking reverses these steps. It then compares the stored hardware id with one read through WMI
 * from the processor and baseboard. Registration files fs.dat plus an indexed postfix live in
 * Allando.AdatKonyvtar; Licenszek lists them by the last character of the file name. The instance
 * starts in demo state, and only a successful Authorizal without query-only mode replaces the
 * name, tax number, edition and module flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Management;
using System.Windows.Forms;
using ClassExtensions;


namespace Ber
{
    class Tulajdonos
    {
        public string Nev { get; private set; }
        private const int CegNevHossz = 40;
        public string Adoszam { get; private set; }
        private const int AdoszamHossz = 15;
        private const int AdoszamElotagHossz = 8;
        /// <summary>
        /// 15 equals CPUIDHossz plus MBIDHossz (7 + 8), the length of the combined hardware id.
        /// </summary>
        private const int UniqueHWIDHossz = 15;
        private const int CPUIDHossz = 7;
        private const int MBIDHossz = 8;
        /// <summary>
        /// The placeholders are 7 and 8 characters long, matching CPUIDHossz and MBIDHossz, so the
        /// fallback id also has 15 characters.
        /// </summary>
        private const string HelyettesCPUID = "NOCPUID";
        private const string HelyettesAlaplapID = "NOMBOAID";

        private const string NemRegisztraltTulNev = "DEMO";


        /// <summary>
        /// The values are powers of two, so several modules combine in one Modulok value with | and
        /// are tested with &amp;.
        /// </summary>
        [Flags()]
        public enum RegisztraciosModulok : int
        {
            ErsteBankiModul = 1,
            Teszt = 2,
            EVZAR = 4
        }

        public bool ElectraModul { get; private set; }

        public bool EVZARModul { get; set; }
        /// <summary>
        /// Example: a fresh instance (Demo, Egyceges and LokalisAdatbazis all true) gives "DEMO
        /// egycéges lokális verzió".
        /// </summary>
        public string ProgramTipusa
        {
            get
            {
                return (Demo ? "DEMO " : "") + (Egyceges ? "egycéges " : "többcéges ") + (LokalisAdatbazis ? "lokális " : "hálózatos ") + "verzió";
            }
        }

        public bool Egyceges { get; private set; }
        public bool LokalisAdatbazis { get; private set; }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public bool Demo { get; private set; }  

        /// <summary>
        /// Every instance starts as an unregistered, single-company, local-database demo until
        /// Authorizal accepts a code.
        /// </summary>
        public Tulajdonos()
        {
            Demo = true;
            Egyceges = true;
            LokalisAdatbazis = true;
            Nev = NemRegisztraltTulNev;
        }

        public string RegisztraciosKod(string cegnev, string adoszam, bool egyceges, bool lokalis, bool ujpc, bool ersteElectra)
        {
            try
            {
                RegisztraciosAdat reg = new RegisztraciosAdat();
                // Truncating to the fixed lengths keeps each string within its ByValTStr buffer,
                // which reserves one extra character for the terminator.
                reg.Cegnev = cegnev.Left(CegNevHossz);
                reg.Adoszam = adoszam.Left(AdoszamHossz);
                reg.UniqueHWID = GetUniqueHwID().Left(UniqueHWIDHossz);
                // Authorizal accepts ProgramId 1 or 2 on the combined-hardware-id branch.
                reg.ProgramId = 2;
                reg.Egyceges = egyceges;
                reg.LokalisAdatbazis = lokalis;
                reg.UjPCAktivalas = ujpc;
                reg.Modulok = 0;
                // Modulok starts from 0, so only the ErsteBankiModul bit can be set here.
                if (ersteElectra) reg.Modulok |= RegisztraciosModulok.ErsteBankiModul;

                // The marshalled byte image, padding included, is what gets encrypted. Changing
                // field order, sizes or CharSet changes the bytes that codes contain.
                byte[] B = StructureToByteArray(reg);

                RSACodec rsa = new RSACodec();
                byte[] cryptedData = rsa.KodolKozpontnak(B);
                String szoveg = Convert.ToBase64String(cryptedData);
                return szoveg;
            }
            catch (Exception exc)
            {
                log.Error("Regisztracios kod dekodolasi hiba", exc);
            }
            // Any failure in building, marshalling or encrypting is logged and yields an empty
            // string rather than an exception.
            return "";
        }

        public bool RegisztraciosFileMentese(string tartalom, int sorszam)
        {
            try
            {
                // Each sequence number has its own file in the data directory, and this name
                // pattern is also what LicenszekSzama and Licenszek search for.
                String Filenev = System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));
                Globalis.kozoasApplikaciosAdatok.KozosAdatTeruletKodFile(sorszam);
                // The append flag is false, so an existing file for this sequence number is
                // overwritten.
                using (StreamWriter sw = new StreamWriter(Filenev, false))
                {
                    sw.Write(tartalom, 0, tartalom.Length);
                    sw.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Nem sikerült a regisztrációs kód mentése!", exc);
                MsgBox.Show(String.Format("Nem sikerült a regisztrációs kód mentése!: {0}({1})", exc.Message, (exc.InnerException != null) ? exc.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                return false;
            }
        }

        public String RegisztraciosFileBetoltese(int sorszam, bool kellHibaUzenet = true)
        {
            try
            {
                String Filenev = System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(sorszam));
                // The encoding is detected from a byte order mark if the file has one.
                using (var myFile = new StreamReader(Filenev, true))
                {
                    String beolvasottSzoveg = myFile.ReadToEnd();
                    myFile.Close();
                    return beolvasottSzoveg;
                }
            }
            catch (Exception exc) // File nem létezik, jogosultság nem megfelelő ... stb
            {
                // A missing file quietly returns null. Other errors, including a missing
                // directory, show a message only when kellHibaUzenet is set, and also return null.
                if ((exc is FileNotFoundException))
                {
                    return null;
                }
                else if (kellHibaUzenet)
                {
                    log.Error("Nem sikerült a regisztrációs kód betoltese!", exc);
                    MsgBox.Show(String.Format("Nem sikerült a regisztrációs kód betöltése!: {0}({1})", exc.Message, (exc.InnerException != null) ? exc.InnerException.Message : ""), "Hiba", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                }
            }
            return null;

        }

        public bool Authorizal(int sorszam)
        {
            String reg = RegisztraciosFileBetoltese(sorszam);
            RegisztraciosAdat adat;
            // A missing or unreadable file gives null, and the overload below returns false for
            // it.
            return Authorizal(reg, out adat);
        }

        public bool Authorizal(string regisztracio, out Tulajdonos.RegisztraciosAdat adat, Boolean csakLekerdezes = false)
        {
            // adat is always assigned, so callers receive an empty struct when checking fails
            // early.
            adat = new RegisztraciosAdat();
            try
            {
                // Null or empty input returns false without touching the demo state or showing any
                // message.
                if ((regisztracio == null) || (regisztracio == ""))
                {
                    return false;
                }

                byte[] cryptedData = Convert.FromBase64String(regisztracio);
                RSACodec rsa = new RSACodec();
                byte[] arrKomm = rsa.DekodolKozponttol(cryptedData);

                // If the decrypted array is shorter than the struct, the copy throws and the catch
                // below handles it.
                ByteArrayToStructure(arrKomm, ref adat);

                String hwid = GetUniqueHwID().Left(UniqueHWIDHossz);
                // First branch: the stored id must equal the current combined 15-character
                // hardware id, and the program id must be 1 or 2.
                if ((adat.UniqueHWID == hwid) && ((adat.ProgramId == 2) || (adat.ProgramId == 1)))
                {
                    // With csakLekerdezes set, the code is only checked and this object's state is
                    // left unchanged.
                    if (!csakLekerdezes)
                    {
                        Demo = false;
                        Egyceges = adat.Egyceges;
                        LokalisAdatbazis = adat.LokalisAdatbazis;
                        Nev = adat.Cegnev;
                        Adoszam = adat.Adoszam;
                        if ((adat.Modulok & RegisztraciosModulok.ErsteBankiModul) == RegisztraciosModulok.ErsteBankiModul)
                        {
                            ElectraModul = true;
                        }
                        else
                        {
                            ElectraModul = false;
                        }
                        if ((adat.Modulok & RegisztraciosModulok.EVZAR) == RegisztraciosModulok.EVZAR)
                        {
                            EVZARModul = true;
                        }
                        else
                        {
                            EVZARModul = false; //Biztos, ami biztos
                        }
                        // Whatever the module bits say, EVZAR is also switched on when the QGH
                        // setting equals the hash code of the global owner's tax number.
                        if (Ber.Properties.Settings.Default.QGH == Globalis.Tulajdonos.Adoszam.GetHashCode())
                        {
                            EVZARModul = true;
                        }
                        
                    }
                }
                else if (adat.UniqueHWID == GetCpuId().Left(UniqueHWIDHossz))
                {
                    if (!csakLekerdezes)
                    {
                        Demo = false;
                        Egyceges = adat.Egyceges;
                        LokalisAdatbazis = adat.LokalisAdatbazis;
                        Nev = adat.Cegnev;
                        Adoszam = adat.Adoszam;
                        if ((adat.Modulok & RegisztraciosModulok.ErsteBankiModul) == RegisztraciosModulok.ErsteBankiModul)
                        {
                            ElectraModul = true;
                        }
                        else
                        {
                            ElectraModul = false;
                        }
                        if ((adat.Modulok & RegisztraciosModulok.EVZAR) == RegisztraciosModulok.EVZAR)
                        {
                            EVZARModul = true;
                        }
                        else
                        {
                            EVZARModul = false; //Biztos, ami biztos
                        }
                        if (Ber.Properties.Settings.Default.QGH == Globalis.Tulajdonos.Adoszam.GetHashCode())
                        {
                            EVZARModul = true;
                        }      
                    }
                }
                else
                {
                    // Neither id matches: unless this is a query, the user is told and the object
                    // returns to the demo state.
                    if (!csakLekerdezes)
                    {
                        MsgBox.Show("A regisztrációs kód nem megfelelő!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                        Demo = true;
                        Egyceges = true;
                        LokalisAdatbazis = true;
                        Nev = NemRegisztraltTulNev;
                        ElectraModul = true;
                        EVZARModul = false;
                    }
                    return false;
                }
                return true;
            }
            catch (System.Exception exc)
            {
                // Bad Base64, a decryption failure or a short array ends here. The core fields are
                // reset to demo, but the module flags keep their earlier values.
                if (!csakLekerdezes)
                {
                    log.Error("regisztracios hiba", exc);
                    MsgBox.Show("Hiba történt a regisztráció ellenőrzése közben!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn);
                    Demo = true;
                    Egyceges = true;
                    LokalisAdatbazis = true;
                    Nev = NemRegisztraltTulNev;
                }
                return false;
            }
        }

        //Objektum tömbbé konvertálása - regisztrációs fájlhoz
        private byte[] StructureToByteArray(RegisztraciosAdat obj)
        {
            // SizeOf of the struct includes padding and the fixed string buffers, so every code
            // has the same byte length.
            int length = Marshal.SizeOf(obj);
            byte[] arr = new byte[length];
            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.StructureToPtr(obj, ptr, true);
            Marshal.Copy(ptr, arr, 0, length);
            Marshal.FreeHGlobal(ptr);
            return arr;
        }

        //Tömb konvertálása objektummá - regisztrációs fájlhoz
        private void ByteArrayToStructure(byte[] bytearray, ref RegisztraciosAdat obj)
        {
            // Exactly SizeOf bytes are copied from the front of the array; extra trailing bytes
            // are ignored.
            int length = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(length);
            Marshal.Copy(bytearray, 0, ptr, length);
            obj = (RegisztraciosAdat)Marshal.PtrToStructure(ptr, obj.GetType());
            Marshal.FreeHGlobal(ptr);
        }

        #region Windows-os azonosítók
        //az alaplaphoz és a CPU tartozó ID-k megszerzése

        /// <summary>
        /// Kétfelé szedett stringet csinál
        /// </summary>
        /// <returns></returns>
        public static string GetUniqueHwID()
        {
            // The placeholders stay in use when WMI returns no instance.
            String cpu = HelyettesCPUID;
            String alaplap = HelyettesAlaplapID;
            try
            {
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();
                // With several processors or boards, the value of the last instance enumerated
                // wins.
                foreach (ManagementObject mo in moc)
                {
                    cpu = (string)mo.Properties["processorID"].Value.ToString();
                }

                ManagementClass mc1 = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc1 = mc1.GetInstances();
                foreach (ManagementObject mo1 in moc1)
                {
                    alaplap = (string)mo1.Properties["SerialNumber"].Value.ToString();
                }
            }
            catch (System.Exception exc)
            {
                log.Error("Nincs HW id.", exc);
                cpu = HelyettesCPUID;
                alaplap = HelyettesAlaplapID;
            }
            log.Debug("HWID:"+cpu.Left(CPUIDHossz) + alaplap.Left(MBIDHossz));
            // Example: processor id "ABCDEFGHIJ" and board serial "1234567890" give
            // "ABCDEFG12345678".
            return cpu.Left(CPUIDHossz) + alaplap.Left(MBIDHossz);
        }

        /// <summary>
        /// Returns the first processor's full, untruncated id, or the placeholder when there is
        /// none or WMI fails. Authorizal truncates it itself.
        /// </summary>
        public static string GetCpuId()
        {
            try
            {
                ManagementClass mc = new ManagementClass("win32_processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    log.Debug("CID:" + mo.Properties["processorID"].Value.ToString());
                    return (string)mo.Properties["processorID"].Value.ToString();
                }
                return HelyettesCPUID;
            }
            catch (System.Exception exc)
            {
                log.Error("Nincs HW id.", exc);
                log.Debug("CID:NOCPUID");
                return HelyettesCPUID;
            }
        }

        #endregion

        #region Lincezek
        public int LicenszekSzama()
        {
            // The wildcard counts every file whose name starts with fs.dat, including the one
            // without a postfix.
            String[] files = Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*");
            return files.GetLength(0);
        }

        public List<RegisztraciosAdat> Licenszek(bool authorizacioval)
        {
            List<RegisztraciosAdat> adatok = new List<RegisztraciosAdat>();
            String[] files = Directory.GetFiles(Allando.AdatKonyvtar, "fs.dat*");
            foreach (String s in files)
            {
                int sorszam;
                // Only the last character is parsed. "fs.dat" ends in 't', fails to parse and
                // becomes 1; "fs.dat3" gives 3.
                if (!Int32.TryParse(Segedeszkoz.Right(s, 1), out sorszam))
                {
                    sorszam = 1;
                }
                String reg = RegisztraciosFileBetoltese(sorszam, false);
                RegisztraciosAdat regadat = new RegisztraciosAdat();
                // With authorization, the check runs in query-only mode, so listing never changes
                // this object. Without it, an empty struct carrying only Sorszam is listed.
                if (!authorizacioval || Authorizal(reg, out regadat, true))
                {
                    regadat.Sorszam = sorszam;
                    adatok.Add(regadat);
                }
            }
            return adatok;
        }

        public void LicenszTorles(int index)
        {
            try
            {
                String FilePath = System.IO.Path.Combine(Allando.AdatKonyvtar, "fs.dat" + Segedeszkoz.IndexeltPostfix(index));
                // Errors are only logged; File.Delete does not throw when the file does not exist.
                File.Delete(FilePath);
            }
            catch (System.Exception exc)
            {
                log.Error(exc);
            }
        }
        #endregion

        /// <summary>
        /// Regisztrációs adat - regisztrációs file tartalma
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct RegisztraciosAdat
        {
            /// <summary>
            /// SizeConst leaves one character for the terminator. With Ansi marshalling, longer
            /// strings are cut to SizeConst minus one characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CegNevHossz + 1)]
            public String Cegnev;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = AdoszamHossz + 1)]
            public String Adoszam;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = UniqueHWIDHossz + 1)]
            public String UniqueHWID;
            /// <summary>
            /// Three bool fields (UjPCAktivalas, Egyceges, LokalisAdatbazis) are marshalled as
            /// 4-byte Win32 BOOLs by default, which affects the struct's total size.
            /// </summary>
            public bool UjPCAktivalas;
            public int ProgramId;
            public bool Egyceges;
            public bool LokalisAdatbazis;
            public bool Fenntartva1;
            public bool Fenntartva2;
            public int Fenntartva4;
            public RegisztraciosModulok Modulok;

            /// <summary>
            /// Sorszam is part of the marshalled layout; codes built by RegisztraciosKod carry 0,
            /// and Licenszek overwrites it with the file's number after decoding.
            /// </summary>
            public int Sorszam;
        }
    }
}
