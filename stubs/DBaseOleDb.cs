// Stand-in for Jet's OLE DB dBase IV provider (Microsoft.Jet.OLEDB.4.0, "Extended Properties=dBase IV"), which
// Mono lacks (its OleDbConnection throws). It offers only the OleDb calls that AtadasFokonyvbeForm makes: a
// connection on a folder ("Data Source=<folder>"; each table is a <NAME>.DBF file in it), "CREATE TABLE NAME
// (COL char(n) | date | decimal(p,s), ...)" and "INSERT INTO NAME (COL, ...) VALUES (?, ...)" with positional
// parameters. It writes dBase IV tables (no memo), text in code page 852 (OEM Hungarian).
// The form's `using System.Data.OleDb;` becomes `using DBaseIV;`.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DBaseIV
{
    public class OleDbConnection : IDisposable
    {
        public string Mappa { get; private set; }

        /// <summary>
        /// Only the Data Source key is read. Provider, Extended Properties and any other keys are
        /// ignored here, while the real OleDbConnection uses Provider to load the OLE DB provider.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            Mappa = m.Success ? m.Groups[1].Value.Trim() : "";
        }

        /// <summary>
        /// Open only checks that the folder exists and records no open state. Commands here
        /// therefore run even without Open, whereas the real OleDbCommand throws
        /// InvalidOperationException when its connection is not open.
        /// </summary>
        public void Open()
        {
            if (!Directory.Exists(Mappa))
                throw new DirectoryNotFoundException(Mappa);
        }

        /// <summary>
        /// Close and Dispose do nothing in this stub, since no file stays open between commands.
        /// </summary>
        public void Close() { }
        public void Dispose() { }
    }

    public class OleDbParameterCollection : List<KeyValuePair<string, object>>
    {
        public void AddWithValue(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }

    public class OleDbCommand
    {
        private static readonly Encoding kodlap = Encoding.GetEncoding(852);

        public OleDbConnection Connection { get; set; }
        /// <summary>
        /// CommandType is stored but never read. The text is always parsed as SQL, unlike the real
        /// command, which honours StoredProcedure and TableDirect.
        /// </summary>
        public CommandType CommandType { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public int ExecuteNonQuery()
        {
            Match m = Regex.Match(CommandText, @"^\s*create\s+table\s+(\w+)\s*\((.*)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                TablaLetrehozasa(m.Groups[1].Value, m.Groups[2].Value);
                return 0;
            }
            m = Regex.Match(CommandText, @"^\s*insert\s+into\s+(\w+)\s*\(([^)]*)\)\s*values\s*\(([^)]*)\)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                SorBeszurasa(m.Groups[1].Value, m.Groups[2].Value.Split(',').Select(o => o.Trim().ToUpperInvariant()).ToList());
                return 1;
            }
            // Any statement other than these CREATE TABLE and INSERT forms throws
            // NotSupportedException, where the real provider would hand it to the Jet engine.
            throw new NotSupportedException("dBase: " + CommandText);
        }

        private string Fajl(string tabla)
        {
            return Path.Combine(Connection.Mappa, tabla.ToUpperInvariant() + ".DBF");
        }

        private class Mezo
        {
            public string Nev;
            public char Tipus;
            public int Hossz;
            public int Tizedes;
        }

        private void TablaLetrehozasa(string tabla, string oszlopok)
        {
            if (File.Exists(Fajl(tabla)))
                throw new IOException("A tábla már létezik: " + tabla);
            List<Mezo> mezok = new List<Mezo>();
            foreach (Match o in Regex.Matches(oszlopok, @"(\w+)\s+(char|date|decimal)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.IgnoreCase))
            {
                string tipus = o.Groups[2].Value.ToLowerInvariant();
                mezok.Add(new Mezo
                {
                    Nev = o.Groups[1].Value.ToUpperInvariant(),
                    Tipus = tipus == "char" ? 'C' : tipus == "date" ? 'D' : 'N',
                    Hossz = tipus == "date" ? 8 : Int32.Parse(o.Groups[3].Value),
                    Tizedes = o.Groups[4].Success ? Int32.Parse(o.Groups[4].Value) : 0
                });
            }
            using (BinaryWriter w = new BinaryWriter(File.Create(Fajl(tabla))))
            {
                DateTime ma = DateTime.Today;
                w.Write((byte)0x03);
                w.Write((byte)(ma.Year - 1900));
                w.Write((byte)ma.Month);
                w.Write((byte)ma.Day);
                w.Write(0);
                w.Write((short)(32 + 32 * mezok.Count + 1));
                w.Write((short)(1 + mezok.Sum(f => f.Hossz)));
                w.Write(new byte[17]);
                w.Write((byte)0x64);
                w.Write(new byte[2]);
                foreach (Mezo f in mezok)
                {
                    byte[] nev = new byte[11];
                    Encoding.ASCII.GetBytes(f.Nev, 0, Math.Min(10, f.Nev.Length), nev, 0);
                    w.Write(nev);
                    w.Write((byte)f.Tipus);
                    w.Write(new byte[4]);
                    w.Write((byte)f.Hossz);
                    w.Write((byte)f.Tizedes);
                    w.Write(new byte[14]);
                }
                w.Write((byte)0x0D);
                w.Write((byte)0x1A);
            }
        }

        private List<Mezo> Mezok(BinaryReader r)
        {
            r.BaseStream.Position = 8;
            int fejHossz = r.ReadInt16();
            List<Mezo> mezok = new List<Mezo>();
            for (int p = 32; p < fejHossz - 1; p += 32)
            {
                r.BaseStream.Position = p;
                byte[] b = r.ReadBytes(32);
                mezok.Add(new Mezo { Nev = Encoding.ASCII.GetString(b, 0, 11).TrimEnd('\0'), Tipus = (char)b[11], Hossz = b[16], Tizedes = b[17] });
            }
            return mezok;
        }

        private void SorBeszurasa(string tabla, List<string> oszlopok)
        {
            using (FileStream fs = new FileStream(Fajl(tabla), FileMode.Open, FileAccess.ReadWrite))
            using (BinaryReader r = new BinaryReader(fs))
            using (BinaryWriter w = new BinaryWriter(fs))
            {
                List<Mezo> mezok = Mezok(r);
                StringBuilder sor = new StringBuilder(" ");
                foreach (Mezo f in mezok)
                {
                    int i = oszlopok.IndexOf(f.Nev);
                    object ertek = i >= 0 && i < Parameters.Count ? Parameters[i].Value : null;
                    string szoveg;
                    if (ertek == null || ertek == DBNull.Value)
                        szoveg = "";
                    else if (f.Tipus == 'N')
                        szoveg = Convert.ToDecimal(ertek).ToString("F" + f.Tizedes, CultureInfo.InvariantCulture).PadLeft(f.Hossz);
                    else if (f.Tipus == 'D')
                        szoveg = Convert.ToDateTime(ertek).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    else
                        szoveg = ertek.ToString();
                    sor.Append(szoveg.Length > f.Hossz ? szoveg.Substring(0, f.Hossz) : szoveg.PadRight(f.Hossz));
                }
                fs.Position = 4;
                int darab = r.ReadInt32();
                fs.Position = 4;
                w.Write(darab + 1);
                fs.Position = fs.Length - 1;
                w.Write(kodlap.GetBytes(sor.ToString()));
                w.Write((byte)0x1A);
            }
        }
    }
}
