/*
 * Employee payroll helpers that compute the KIVA allowances, check the job classification, split
 * pay when working time changes and fold same-month wage advances into the calculation. Each KIVA_
 * method returns true only when its allowance applies. It then passes out the allowance through
 * the ref argument, writes its capped base to szDB.KIVAKedvAlap and writes the amount to its own
 * szDB field. Because every applying method overwrites KIVAKedvAlap, the one that runs last
 * determines that base.
 */
using System;
using System.Data.Entity;
using System.Drawing.Imaging;
using System.Linq;
using ClassExtensions;

namespace Ber
{
	public partial class SzamfejtesAlkalmazott : Szamfejtes
	{
		/// <summary>
		/// Tax allowance for a long-term jobseeker: 16% of the gross base, capped by a ceiling that
		/// depends on the started year since the allowance start (or entry). A difference of 1–2
		/// gives a 100000 ceiling, 3 gives 50000, and above 3 there is no allowance.
		/// </summary>
		private bool KIVA_TartosAllaskeresoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
		{
			if (szDB.TartosAllaskeresoKedv == false)
			{
				return false;
			}
			decimal kedvezmenyPlafon = 0;
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
			{
				return false;
			}
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				kedvezmenyPlafon = 50000;
			}
			else
			{
				kedvezmenyPlafon = 100000;
			}
			// The ceiling is scaled to 40 weekly hours. Example: 30 hours, 100000 ceiling gives
			// 75000; with a gross base of 200000 the allowance is 75000 * 16 / 100 = 12000.
			kedvezmenyPlafon = kedvezmenyPlafon * HetiMunkaidoAranyosit() / 40;
			Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyPlafon) * 16 / 100;
			Kedvezmeny = Kedvezmeny.Kerekit();
			szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvezmenyPlafon).Kerekit();
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.TartosAllaskeresoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				szDB.KIVATartosAllaskereso3EvKedvOsszeg = Kedvezmeny;
			}
			else
			{
				szDB.KIVATartosAllaskereso3EvKedvOsszeg = Kedvezmeny;
			}
			return true;
		}

		private bool KIVA_GyedetKovetoKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
		{
			if (szDB.GyedetKovetoKedv == false)
			{
				return false;
			}
			decimal kedvezmenyPlafon = 0;

			// The allowance applies only if its interval overlaps the settled period; a missing
			// end date counts as open-ended.
			if ((szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
			{
				return false;
			}
			if ((szDB.GyedetKovetoKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
			{
				return false;
			}
			kedvezmenyPlafon = 0;
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
			{
				return false;
			}
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				kedvezmenyPlafon = 50000;
			}
			else
			{
				kedvezmenyPlafon = 100000;
			}

			kedvezmenyPlafon = kedvezmenyPlafon * HetiMunkaidoAranyosit() / 40;
			Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyPlafon) * 16 / 100;
			Kedvezmeny = Kedvezmeny.Kerekit();

			szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvezmenyPlafon).Kerekit();

			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKovetoKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				szDB.KIVAGyedetKoveto3EvKedvOsszeg = Kedvezmeny;
			}
			else
			{
				szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg = Kedvezmeny;
			}

			return true;
		}

		/// <summary>
		/// Same rule and ceilings as KIVA_GyedetKovetoKedv, using the 3GY dates and amount fields.
		/// </summary>
		private bool KIVA_GyedetKoveto3GYKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
		{
			if (szDB.GyedetKoveto3GYKedv == false)
			{
				return false;
			}
			decimal kedvezmenyPlafon = 0;

			if ((szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes) > SzamfejtesVeg)
			{
				return false;
			}
			if ((szDB.GyedetKoveto3GYKedvDatumig ?? Segedeszkoz.TavoliJovo) < SzamfejtesKezdet)
			{
				return false;
			}
			kedvezmenyPlafon = 0;
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 3)
			{
				return false;
			}
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				kedvezmenyPlafon = 50000;
			}
			else
			{
				kedvezmenyPlafon = 100000;
			}

			kedvezmenyPlafon = kedvezmenyPlafon * HetiMunkaidoAranyosit() / 40;
			Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyPlafon) * 16 / 100;
			Kedvezmeny = Kedvezmeny.Kerekit();

			szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvezmenyPlafon).Kerekit();

			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.GyedetKoveto3GYKedvDatumtol ?? szDB.Belepes, szamfejtesKezdet) > 2)
			{
				szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg = Kedvezmeny;
			}
			else
			{
				szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg = Kedvezmeny;
			}

			return true;
		}

		private bool KIVA_Alatt25Felett55Kedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
		{
			// Applies only if the person is at most 25 in started years at the period start, or at
			// least 56 at the period end; the ceiling is always 50000 scaled to weekly hours.
			if (
				Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, szamfejtesKezdet) > 25 &&
				Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, szamfejtesVeg) < 56
				)
			{
				return false;
			}

			decimal kedvezmenyPlafon = 50000;

			kedvezmenyPlafon = kedvezmenyPlafon * HetiMunkaidoAranyosit() / 40;
			Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyPlafon) * 16 / 100;
			Kedvezmeny = Kedvezmeny.Kerekit();

			szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvezmenyPlafon).Kerekit();

			// A person past 25 reaches this point only through the age-56 branch, so the amount
			// goes to the over-55 field.
			if (Segedeszkoz.MegkezdettEvKulonbseg(szDB.SzuletesiIdo, szamfejtesKezdet) <= 25)
			{
				szDB.KIVAAlatt25KedvOsszeg = Kedvezmeny;
			}
			else
			{
				szDB.KIVAFelett55KedvOsszeg = Kedvezmeny;
			}
			return true;
		}

		private bool KIVA_SzakkepzetsegetNemIgenyloKedv(ref decimal? Kedvezmeny, decimal BruttoAlap)
		{
			// The result is stored on the row as well, so the FEOR check stays visible even when
			// no allowance is granted.
			szDB.FEOR_OK = FEOR9AzEgeszHonapban();
			if (szDB.FEOR_OK == false || szDB.FEOR_OK == null)
			{
				return false;
			}
			decimal kedvezmenyPlafon = 50000;

			kedvezmenyPlafon = kedvezmenyPlafon * HetiMunkaidoAranyosit() / 40;
			Kedvezmeny = Math.Min(BruttoAlap, kedvezmenyPlafon) * 16 / 100;
			Kedvezmeny = Kedvezmeny.Kerekit();

			szDB.KIVAKedvAlap = Math.Min(BruttoAlap, kedvezmenyPlafon).Kerekit();
			szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = Kedvezmeny;
			return true;
		}

		/// <summary>
		/// TBJ56ASzerint returns false, so this yields null; the formula is the pension base minus
		/// EKHO income.
		/// </summary>
		private decimal? TBJ56ABiztFogljarulekAlap()
		{
			decimal? ett;

			ett = null;
			if (Szamfejtes.TBJ56ASzerint())
			{
				ett =
				OsszesBer() +
				szDB.BetegSzabEllatasDija +                                                         //39. havi betegszabadság ellátás díja (=33+TUS)
				szDB.BetegszabadsagKorrekcioPenz +												//39. havi betegszabadság ellátás díja (=33+TUS)
				szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + //39. Nem rendszeres jövedelmek nyugdíjbiztosítási járulék köteles része
				szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles - //41. Egyéb jövedelmek ebből az adó-és jvj alapba beszámít A
				szDB.EKHOsJovedelem;
			}
			return ett;
		}

		/// <summary>
		/// True when every job role ending within or after the period has a FEOR code starting with
		/// '9'. Roles are scanned by end date and the scan stops at the first other code. Empty
		/// codes count as passing.
		/// </summary>
		private bool FEOR9AzEgeszHonapban()
		{
			bool kell = true;
			bool vanKesobbiMunkakor = false;
			var munkakorok = szDB.JOGVISZONY.EMUNKAKOR.OrderBy(e => e.MEDDIG);
			foreach (var Elem in munkakorok)
			{
				if (Elem.MEDDIG < szamfejtesKezdet)
				{
					continue;
				}
				else if (Elem.MEDDIG >= szamfejtesKezdet && Elem.MEDDIG <= szamfejtesVeg)
				{
					if (Elem.FEORSZAM.Length > 0 && Elem.FEORSZAM[0] != '9')
					{
						kell = false;
						break;
					}
				}
				else
				{
					vanKesobbiMunkakor = true;
					if (Elem.FEORSZAM.Length > 0 && Elem.FEORSZAM[0] != '9')
					{
						kell = false;
						break;
					}
				}
			}
			// With no role ending after the period, the row's own FEOR code (the old one when the
			// current one is empty) decides as well.
			if (vanKesobbiMunkakor == false)
			{
				if (kell)
				{
					string feor;
					feor = szDB.FEORSzam != "" ? szDB.FEORSzam : szDB.FEORSzamRegi;
					if (feor.Length > 0 && feor[0] != '9')
					{
						kell = false;
					}
				}
			}
			return kell;
		}

		/// <summary>
		/// When working time changes within the month, this sets the share of the monthly wage that
		/// falls to the first segment. It stays 1 with no monthly wage or with a single segment.
		/// </summary>
		private void TeljesReszValtasElsoIdoszakArany()
		{
			szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = 1;
			if (szDB.HaviBer == 0)
			{
				return;
			}
			var lista = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, SzamfejtesKezdet, SzamfejtesVeg);
			if (lista.Count() < 2)
			{
				return;
			}
			var hoElso = lista.First();

			decimal Aranysz = 0;
			// NapiFizetesValtassal gives 0 on non-workdays, so only workdays add up.
			for (int nap = hoElso.Kezdet.Day; nap <= hoElso.Veg.Day; nap++)
			{
				Aranysz += NapiFizetesValtassal(nap);
			}
			// Example: 20 company workdays and a 200000 wage give 10000 a day; 8 workdays in the
			// first segment give 80000 / 200000 = 0.4.
			szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = Aranysz.Kerekit() / szDB.HaviBer;
		}

		/// <summary>
		/// Yearly overtime limit (the company's MAXTORA, or 250 when missing or 0), prorated over
		/// the year clipped by entry and exit and weighted by working time.
		/// </summary>
		public decimal MaxTulorakSzama()
		{
			decimal MaxTorak = Adatbazis.DB.vallalat.MAXTORA ?? 250;
			if (MaxTorak == 0) { MaxTorak = 250; }
			DateTime Kezdet = Segedeszkoz.Kesobbi(Allando.EvElsoNapja, szDB.Belepes);
			DateTime Veg = Segedeszkoz.Korabbi(Allando.EvUtolsoNapja, szDB.Kilepes ?? Segedeszkoz.TavoliJovo);
			var mdok = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, Kezdet, Veg);
			decimal MaxTulorakOsszege = 0;
			foreach (var Elem in mdok)
			{
				// Example: 365 days at 40 hours gives 365 * 8 / 2920 = 1, so the full limit; 20
				// hours for the whole year gives half.
				MaxTulorakOsszege += MaxTorak * (Segedeszkoz.NaptariNapokSzama(Elem.Kezdet, Elem.Veg) * (Elem.Ertek / 5) / 2920);
			}
			return MaxTulorakOsszege;
		}

		/// <summary>
		/// Intra-month calculations are skipped. For a normal calculation, each same-month advance
		/// becomes a deduction of its paid amount, and its benefits and irregular incomes are
		/// copied in as clones.
		/// </summary>
		public void BerelolegBedolgozasa()
		{
			if (szDB.HOKOZI) { return; }
			var elolegSzamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(
										szDB.JOGAZON,
										honap, honap,
										true);
			// Large, increasing Sorrend values keep the advances in their source order when
			// LevonasokSzamitasa sorts the deductions.
			int Rendezo = 1000000;
			foreach (var eloleg in elolegSzamfejtesek)
			{
				SZLEVON szl = new SZLEVON();
				var lev = Adatbazis.DB.DbForintBer.Levonas.FirstOrDefault(l => l.LEVAZON == eloleg.BerelolegLevonasAzonosito);
				if (lev != null)
				{
					szl.LEVAZON = lev.LEVAZON;
					szl.Sorrend = Rendezo;
					Rendezo += 1000;

					szl.AdoalapotCsokkenti = lev.ADOACSOKK ?? false;
					szl.NemKevesebbOregNyugdij = lev.KIFKORLAT ?? false;
					szl.BruttoNettoKifiz = lev.BRUNET;
					szl.AdatlapSor = lev.ADLAPSOR;
					szl.LEVFT = eloleg.KifizetedoOsszeg ?? 0;
					szl.BerelolegLevonasa = true;

					// A zero advance adds no deduction, but its Sorrend slot is still used.
					if (szl.LEVFT != 0)
					{
						szDB.SZLEVON.Add(szl);
					}
				}
				// Benefits and irregular incomes are copied even when the advance deduction type
				// is not found.
				foreach (var ej in eloleg.SZEJUT)
				{
					var szej = (SZEJUT)ej.Clone();

					szDB.SZEJUT.Add(szej);
				}
				foreach (var nr in eloleg.SZNEMREND)
				{
					var sznr = (SZNEMREND)nr.Clone();

					szDB.SZNEMREND.Add(sznr);
				}

			}
		}
	}
}
