/*
 * Defines an abstract base for RTF reports that fill named placeholders with text, and one report
 * that totals the current month's social-insurance benefit payouts by benefit code. A subclass's
 * Letrehoz fills MezoErtekek with decimal amounts and sets fixed text in Mezok, then
 * OsszegekDokumentumba turns the amounts into text in Mezok. In TBKifizetohelyiElszamolasRiport,
 * Szamol loads the month's payroll calculations, sums the benefit rows per code, and derives the
 * dependent totals from those sums.
 */
using ClassExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using System.Management;

namespace Ber
{
    public abstract class RTFRiportAlap
    {
        #region Függvények és metódusok
        public string DokumentumNev { get; set;}
        public string RiportFileNev { get; set; }
			/// <summary>
			/// Decimal amounts per placeholder; they become text only when OsszegekDokumentumba
			/// runs.
			/// </summary>
			protected MezoErtek MezoErtekek = new MezoErtek();
			/// <summary>
			/// Final text per placeholder, which is what the document receives; keys set here
			/// directly and not present in the amount stores keep their text.
			/// </summary>
			public Dictionary<string, string> Mezok = new Dictionary<string, string>();
			/// <summary>
			/// Extra decimal amounts, written to Mezok after MezoErtekek, so for a key held in both
			/// these values win.
			/// </summary>
			public Dictionary<string, decimal> MezokD = new Dictionary<string, decimal>();

        //a rövidség kedvéért
        public VALLAL vallalat { get; set; }
        public SZEMELY szemely { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }


        /// <summary>
        /// Each report builds its values here and must end by calling OsszegekDokumentumba so the
        /// amounts reach Mezok.
        /// </summary>
        public abstract void Letrehoz();
        public RTFRiportAlap()
        {
        }
        public RTFRiportAlap Riport { get; set; }

        /// <summary>
        /// Converts every stored amount to text with the same decimal and blank-on-zero settings,
        /// overwriting any text already held under that key.
        /// </summary>
        protected void OsszegekDokumentumba(int tizedesjegy = 0, bool UresHa0 = false)
        {
            foreach (var d in MezoErtekek.dict)
            {
                Mezok[d.Key] = SzoveggeAlakit(d.Value,tizedesjegy,UresHa0);
            }
            foreach (var d in MezokD)
            {
                Mezok[d.Key] = SzoveggeAlakit(d.Value, tizedesjegy, UresHa0);
            }
            return;
        }
        /// <summary>
        /// Inserts or overwrites, so calling it twice with the same name keeps only the last value.
        /// </summary>
        public void MezoHozzaad(string mezoNev, string Ertek)
        {
            if (Mezok.ContainsKey(mezoNev))
            {
                Mezok[mezoNev] = Ertek;
            } else
            {
                Mezok.Add(mezoNev, Ertek);
            }
            return;
        }
        /// <summary>
        /// With UresHa0 true, an amount of 0 gives an empty string; any other amount, and 0 when
        /// UresHa0 is false, goes through toStringHu.
        /// </summary>
        public static string SzoveggeAlakit (decimal Ertek, int tizedesjegy, bool UresHa0)
        {
            if (Ertek == 0 && UresHa0)
            {
                return "";
            }
            return Ertek.toStringHu(0, tizedesjegy);
        }
            #endregion
        }
	public class TBKifizetohelyiElszamolasRiport : RTFRiportAlap
	{
		
		public TBKifizetohelyiElszamolasRiport()
		{
			RiportFileNev = "TB_kifhelyi_elszamolas.rtf";
		}
		List<SZAMFEJT> szamfejtesek;
		List<SZTBEL> tbellatasok;
		/// <summary>
		/// Zero amounts are written as blanks here; the totals that Szamol removed at the end keep
		/// the "0" it set for them.
		/// </summary>
		public override void Letrehoz()
		{
			Szamol();
			OsszegekDokumentumba(0,true);
		}
		public void Szamol()
		{
			Adatbazis.DB.AlaptablakSzamfejtesekFrissitese();
			// The current month is passed as both arguments.
			szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek((short)Globalis.AktualisHonapInt, (short)Globalis.AktualisHonapInt,false,false).ToList();
			// Flattens the benefit rows of every loaded calculation into one list, which
			// BeallasKodOeeszege then filters.
			tbellatasok = szamfejtesek.SelectMany(sz => sz.SZTBEL).ToList() ;

			// Clearing the store lets a repeated call start from empty sums rather than adding to
			// the previous run.
			MezoErtekek.dict.Clear();

			// Presets these placeholders to blank; any of them that also receives an amount is
			// overwritten later by OsszegekDokumentumba.
			Mezok["601001"] = "";
			Mezok["601002"] = "";
			Mezok["601003"] = "";
			Mezok["601004"] = "";
			Mezok["601005"] = "";
			Mezok["601006"] = "";
			Mezok["601007"] = "";
			Mezok["601010"] = "";
			Mezok["601011"] = "";
			Mezok["601008"] = "";
			Mezok["601009"] = "";
			Mezok["601301"] = "";
			Mezok["601302"] = "";
			Mezok["601101"] = "";
			Mezok["601102"] = "";
			Mezok["601103"] = "";
			Mezok["601104"] = "";
			Mezok["601111"] = "";
			Mezok["601112"] = "";
			Mezok["601105"] = "";
			Mezok["601106"] = "";
			Mezok["601107"] = "";
			Mezok["601108"] = "";
			Mezok["601109"] = "";
			Mezok["601110"] = "";
			Mezok["601503"] = "";
			Mezok["601504"] = "";
			Mezok["601303"] = "";
			Mezok["601113"] = "";
			Mezok["603001"] = "";
			Mezok["604001"] = "";
			Mezok["604003"] = "";
			Mezok["604004"] = "";
			Mezok["604002"] = "";
			Mezok["E47"] = "";
            Mezok["E48"] = "";
            Mezok["E49"] = "";
            Mezok["E50"] = "";
            Mezok["E51"] = "";

            // The deduction codes start at 0 so that the formulas below can read them even when no
            // benefit row carries them.
            MezoErtekek["605001"] = 0;
			MezoErtekek["606001"] = 0;
            MezoErtekek["608001"] = 0;
            MezoErtekek["609001"] = 0;
            MezoErtekek["607001"] = 0;

			decimal keztamogatottelszamolas = 0;
			// Iterates over every distinct code in the whole benefit table, not only those of this
			// month, so a code with no rows this month adds 0.
			foreach (var x in Adatbazis.DB.DbForintBer.TBELLATAS.Select(tb => tb.BEVKOD).Distinct())
			{
				decimal dt = BeallasKodOeeszege(x);
				MezoErtekek[x] += dt;
			}
			//BTTAMOGATAS
			keztamogatottelszamolas = MezoErtekek["601001"] + MezoErtekek["601002"] + MezoErtekek["601003"] + MezoErtekek["601004"] + MezoErtekek["601005"] + MezoErtekek["601006"] + MezoErtekek["601007"] + MezoErtekek["601010"] + MezoErtekek["601011"] + MezoErtekek["601008"] + MezoErtekek["601009"] + MezoErtekek["601301"] + MezoErtekek["601302"] + MezoErtekek["601101"] + MezoErtekek["601102"] + MezoErtekek["601103"] + MezoErtekek["601104"] + MezoErtekek["601111"] + MezoErtekek["601112"] + MezoErtekek["601105"] + MezoErtekek["601106"] + MezoErtekek["601107"] + MezoErtekek["601108"] + MezoErtekek["601109"] + MezoErtekek["601110"] + MezoErtekek["601503"] + MezoErtekek["601504"];
			// Adds 1% of the sum above, e.g. a sum of 250000 adds 2500.
			MezoErtekek["601201"] += keztamogatottelszamolas * 0.01m;
			Mezok["601203"] = "";
			//--------------------------------
			//E30
			MezoErtekek["E30"] = MezoErtekek["601201"] + MezoErtekek["601203"] + keztamogatottelszamolas;
			//E38
			decimal e38 = MezoErtekek["E30"] - (MezoErtekek["605001"] + MezoErtekek["606001"] + MezoErtekek["608001"] + MezoErtekek["609001"] + MezoErtekek["607001"]);

            MezoErtekek["E38"] = e38;
			// One third of each sum, e.g. 30000 under 601003 gives 10000.
			MezoErtekek["602001"] = MezoErtekek["601003"] * 1m / 3m;
			MezoErtekek["602002"] = MezoErtekek["601103"] * 1m / 3m;
			// Extends E30 with 601303 and 601113, then subtracts the deductions, the two thirds
			// and the 603/604 codes.
			decimal e46 = MezoErtekek["E30"] + MezoErtekek["601303"] + MezoErtekek["601113"] - (MezoErtekek["605001"] + MezoErtekek["606001"] + MezoErtekek["608001"] + MezoErtekek["609001"] + MezoErtekek["607001"] + MezoErtekek["602001"] +
			MezoErtekek["602002"] + MezoErtekek["603001"] + MezoErtekek["604001"] + MezoErtekek["604003"] + MezoErtekek["604004"] + MezoErtekek["604002"]);
			MezoErtekek["E46"] = e46;

			// These regroup the same totals: F14 equals E38, F16 is 603001 alone, and F19 is built
			// the same way as E46.
			decimal F11 = MezoErtekek["E30"];
			decimal F12 = MezoErtekek["605001"];
			decimal F13 = MezoErtekek["606001"] + MezoErtekek["608001"] + MezoErtekek["609001"] + MezoErtekek["607001"];
			decimal F14 = MezoErtekek["E38"];
			decimal F15 = MezoErtekek["602001"] + MezoErtekek["602002"];
			MezoErtekek["F16"] = MezoErtekek["603001"];
            decimal F17 = MezoErtekek["604001"] + MezoErtekek["604003"] + MezoErtekek["604004"] + MezoErtekek["604002"];
            decimal F18 = MezoErtekek["601303"] + MezoErtekek["601113"];
            decimal F19 = F11 + F18 - (F12 + F13 + F15 + MezoErtekek["F16"] + F17);

			MezoErtekek["F11"] = F11;
			MezoErtekek["F12"] = F12;
			MezoErtekek["F13"] = F13;
			MezoErtekek["F14"] = F14;
			MezoErtekek["F15"] = F15;
			
			MezoErtekek["F17"] = F17;
			MezoErtekek["F18"] = F18;
			MezoErtekek["F19"] = F19;

			// A zero total is taken out of the amount store and fixed as "0" text, so
			// blank-on-zero formatting cannot turn it into an empty field.
			if (MezoErtekek["E30"] == 0) { MezoErtekek.dict.Remove("E30"); Mezok["E30"] = "0"; }
			if (MezoErtekek["E38"] == 0) { MezoErtekek.dict.Remove("E38"); Mezok["E38"] = "0"; }
			if (MezoErtekek["E46"] == 0) { MezoErtekek.dict.Remove("E46"); Mezok["E46"] = "0"; }
			if (MezoErtekek["F11"] == 0) { MezoErtekek.dict.Remove("F11"); Mezok["F11"] = "0"; }
			if (MezoErtekek["F12"] == 0) { MezoErtekek.dict.Remove("F12"); Mezok["F12"] = "0"; }
			if (MezoErtekek["F13"] == 0) { MezoErtekek.dict.Remove("F13"); Mezok["F13"] = "0"; }
			if (MezoErtekek["F14"] == 0) { MezoErtekek.dict.Remove("F14"); Mezok["F14"] = "0"; }
			if (MezoErtekek["F15"] == 0) { MezoErtekek.dict.Remove("F15"); Mezok["F15"] = "0"; }
			if (MezoErtekek["F16"] == 0) { MezoErtekek.dict.Remove("F16"); Mezok["F16"] = "0"; }
			if (MezoErtekek["F17"] == 0) { MezoErtekek.dict.Remove("F17"); Mezok["F17"] = "0"; }
			if (MezoErtekek["F18"] == 0) { MezoErtekek.dict.Remove("F18"); Mezok["F18"] = "0"; }
			if (MezoErtekek["F19"] == 0) { MezoErtekek.dict.Remove("F19"); Mezok["F19"] = "0"; }
		}
		
		
		/// <summary>
		/// Static form of F15, taking rows instead of stored sums: e.g. 30000 under 601003 plus
		/// 15000 under 601103 gives 15000. The nullable Sum makes an empty list return 0.
		/// </summary>
		public static decimal TappenzHozzajarules1per3(List<SZTBEL> tbellatasok)
		{
			decimal ertek = tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == "601003").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			ertek += tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == "601103").Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			return ertek / 3m;

		}
		/// <summary>
		/// Static form of 601201: 1% of the benefits under the listed codes. Because the filter
		/// uses Contains, a code listed twice is still counted once per row.
		/// </summary>
		public static decimal KifizetohelyiKtgTerites(List<SZTBEL> tbellatasok)
		{
			List<string> kodok = new List<string>(){"601001", "601002", "601003", "601004", "601005", "601006", "601007", "601010", "601011", "601008", "601009", "601301", "601302", "601101", "601102", "601103", "601104", "601111", "601112", "601105", "601106", "601107", "601108", "601109", "601109", "601110", "601503", "601504"};
			decimal keres = tbellatasok.Where(tb => kodok.Contains(tb.TBELLATAS.BEVKOD)).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			return keres * 0.01m;
		}
		/// <summary>
		/// Reads the list that Szamol loads, so it must run after that load; a code with no rows
		/// yields 0.
		/// </summary>
		private decimal BeallasKodOeeszege(string kod)
		{
			decimal dt = tbellatasok.Where(tb => tb.TBELLATAS.BEVKOD == kod).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;
			return dt;
		}

    }
}
