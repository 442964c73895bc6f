/*
 * Works out one settlement whose gross comes only from its SZEJUT rows: taxes, contributions,
 * deductions and the payable amount. Each result is rounded and written back onto szDB. The
 * constructor fills a fresh record from its employment relation (szDB.JOGVISZONY). Szamol then
 * runs in a fixed order: it computes and saves each row, adds the rows into record totals, and
 * derives SZJA, the contributions, EHO, SZOCHO and the payable amount. Deductions are worked out
 * in two passes, before and after the payable amount is known. The overridden base hooks scale
 * bases to the fee share under a contract of use and zero them when KulfoldiSZOCHOMentes holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ber
{
  /// <summary>
  /// Uses the base-class steps Szamfejtes supplies and overrides those whose amounts come from
  /// SZEJUT rows rather than wages.
  /// </summary>
  public class SzamfejtesEgyeb : Szamfejtes
  {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    #region Public methods

    public SzamfejtesEgyeb(SZAMFEJT Szamfejtes, Int16 Honap)
      : base(Szamfejtes, Honap)
    {
      // Copying runs only while szDB.MODDATE is null, so a record that already has a date keeps
      // its stored rows and deductions.
      if (szDB.MODDATE == null)
      {
        // The base copy runs first with TeljesenUj true, and only then are SZEJUT and SZLEVON rows
        // added from the relation.
        SzamfejtesAdatokMasolasa(Honap, true);

        UjSzamfejtesAdatokMasolasa();
      }
  
      // This sits outside the MODDATE check, so the family allowance from contributions is
      // switched off on the relation and on the record every time the object is built.
      szDB.JOGVISZONY.CsaladiKedvJarulekokbol = szDB.CsaladiKedvJarulekokbol = false;
    }

    #endregion

    #region SzamfejtesAdatokMasolasa
    /// <summary>
    /// Szamfejtes adatokatz masolja a szamfejtokbe
    /// </summary>
    /// <param name="TeljesenUj">csak az uj szzamfejtesnel kell az szDB kitoltese?</param>
    protected override void SzamfejtesAdatokMasolasa(Int16 Honap, Boolean TeljesenUj)
    {
      // After the base copy, the rolled-up non-wage amount on every row is cleared and the
      // database is saved, so a reused row does not carry an earlier total into the new record.
      base.SzamfejtesAdatokMasolasa(Honap, TeljesenUj);

      foreach (SZEJUT s in szDB.SZEJUT)
      {
        s.GongyolitettBerenKivuliOsszeg = null;
      }

      Adatbazis.DB.SaveDB(true, true);
    }
    #endregion

    #region UjSzamfejtesAdatokMasolasa
    /// <summary>
    /// Az jPlus+ adatbazisbol masolando adatok
    /// </summary>
    protected override void UjSzamfejtesAdatokMasolasa()
    {
      // The cost centre is copied from the relation only when the company's KELLKTG setting is not
      // Nincs1.
      if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
      {
        szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
      }

      SZEJUT szej = szDB.SZEJUT.FirstOrDefault();
      JOGEJUT jg;
      EGYEBJUT egyebjut;

      // A row is created only when the record has none. Its source is the first JOGEJUT of the
      // relation. Without one, the row gets amount 0 and an empty calculation mode, and is linked
      // to the first EGYEBJUT in the database when one exists.
      if (szej == null)
      {
        szej = new SZEJUT();
        szDB.SZEJUT.Add(szej);

        jg = szDB.JOGVISZONY.JOGEJUT.FirstOrDefault();

        if (jg != null)
        {
          Szamfejtes.MasolEgyebJutJog2Szamf(jg, ref szej);
        }
        else
        {
          szej.JogviszonyOsszeg = 0;
          szej.OsszegSzamitasiMod = "";

          egyebjut = Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault();
          if (egyebjut != null)
            szej.EGYEBAZ = egyebjut.EGYEBAZ;

          Szamfejtes.MasolEgyebJut2Szamf(szej.EGYEBJUT, ref szej);
        }
      }

      // This runs whether or not a row already existed, so each call appends one new SZLEVON per
      // JOGLEVON of the relation. In this class the call is reached from the constructor under the
      // MODDATE check.
      foreach (JOGLEVON joglevon in szDB.JOGVISZONY.JOGLEVON)
      {
        SZLEVON szlevon = new SZLEVON();
        szDB.SZLEVON.Add(szlevon);
        Szamfejtes.MasolLevonasJog2Szamf(joglevon, ref szlevon, true);
      }
    }
    #endregion    

    #region OsszesBruttoBer
    /// <summary>
    /// az Egyebjuttatasok osszesen plusz a levonasok
    /// </summary>
    public override decimal OsszesBruttoBer()
    {
      // Returns the stored total that Szamol sets just before its first deduction pass. Before
      // that assignment it still holds whatever value the record had.
      return szDB.EgyebJuttatasokDijaKifizetendobenMegj;
    }
    #endregion

    #region Public methods

    #region SZOCHO ADO
    protected override decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
    {
      SzocHoBruttoAdoalap = 0;
      SzocHoKedvezmeny = 0;
      SzocHoAdoAlap = 0;

      // A KIVA-taxed record and a foreign-exempt record both return zero with all three outputs
      // left at zero.
      if (KIVASzerintAdozik())
      {
        return 0;
      }

      if (KulfoldiSZOCHOMentes())
        return 0;

      decimal SzocHoOsszeg = 0;

            // Sums the manual base, or else the computed base, over the SZOCHO-liable rows. The
            // nullable cast makes an empty set give null, which becomes 0. Example: rows of 100000
            // and manual 50000 give 150000.
            SzocHoAdoAlap = szDB.SZEJUT.Where(n => n.SzocialisHozAdoKoteles).Sum(n => (decimal?)(n.KeziAdoAlap ?? n.AdoAlap)) ?? 0;

      // Under a contract of use only the fee share is taxed. Example: base 150000 at ratio 40
      // becomes 60000, so the tax is 16200. The gross base and the discount stay zero on both
      // paths.
      if (VanEFelhasznalasiSzerzodes())
      {
        SzocHoAdoAlap = SzerzoiDij(SzocHoAdoAlap);
        SzocHoOsszeg = SzocHoAdoAlap * 27 / 100;

        return SzocHoOsszeg;
      }

      SzocHoOsszeg = SzocHoAdoAlap * 27 / 100;

      return SzocHoOsszeg;
    }
    #endregion


    #region OsszesBer
    /// <summary>
    /// Wages count for nothing in this settlement; the gross comes through OsszesBruttoBer.
    /// </summary>
    protected override decimal OsszesBer()
    {
      return 0;
    }
    #endregion

    #region EgyebuttatasOsszegKiszamitasa

    /// <summary>
    /// Returns zero for every mode and base.
    /// </summary>
    public override decimal EgyebuttatasOsszegKiszamitasa(String Mod, decimal alap)
    {
      decimal ig = 0;

      return ig;
    }
    #endregion

    #region EHOMunkavallalo
    private decimal EHOMunkavallalo(out decimal? EHOMunkavallaloAlap)
    {
      // The base out-value stays null on every early return, and Szamol stores it through
      // KerekitNull.
      EHOMunkavallaloAlap = null;

      decimal ki = 0;

      if (szDB.IskolaszovetkezetiTag)
        return 0;

      if (KulfoldiSZOCHOMentes())
        return 0;

      // Only the first row is checked and taxed, and it must be flagged EHOMaganszemelyKoteles.
      SZEJUT ejut = szDB.SZEJUT.FirstOrDefault();
      if (ejut == null)
        return 0;

      if (!ejut.EHOMaganszemelyKoteles)
      {
        return 0;
      }
            //volt eu tobb osszevont jogviszonyu kifizetes
            IQueryable<SZAMFEJT> szfOsszevont = Adatbazis.DB.DbForintBer.SZAMFEJT.Where(s => s.AKTUALIS == true
                && s.HOKOZI == false
                && s.JOGVISZONY.SZEMELYAZ == szDB.JOGVISZONY.SZEMELYAZ
                && s.IDOSZAK <= honap
                && s.SZAMFAZON != szDB.SZAMFAZON);

            // Sums, over this person's other current non-interim records up to this month, several
            // health-related amounts, including the EKHO pensioner amount scaled by 1.6 / 11.1 as
            // written. The current record is excluded by SZAMFAZON, so it is not counted twice.
            decimal korabbiEhoOsszeg = (from h in szfOsszevont select (decimal?)(h.TermEgeszsegBiztJarulekOsszeg + h.PenzbeliEgeszsegBiztJarulekOsszeg + h.EKHOTermEgbiztJarulekMaganszemelyOsszeg + (h.EKHONyugdijasOssszeg / 11.1M) * 1.6M + h.EHOMunkavallaloOsszeg + (h.EUSzolgaltatasiJarulekOsszeg ?? 0) + h.MashonnanHozott14SzEHOOsszeg)).Sum() ?? 0;

      // The amount carried in from elsewhere on this record is added to the earlier total before
      // the cap is applied.
      decimal cel14eho = korabbiEhoOsszeg + szDB.MashonnanHozott14SzEHOOsszeg;

      decimal alap = ejut.KeziAdoAlap ?? ejut.AdoAlap;
      decimal eho14 = alap * 14 / 100;
      // The part of the 14 percent that would push the running total above 450000 is cut off.
      // Example: earlier 440000 and base 100000 give eho14 14000 and an excess of 4000, so ki is
      // 10000.
      decimal ossz14 = cel14eho + eho14 - 450000;

      ossz14 = ossz14.HaNegativLegyenNulla();

      ki = alap * 14 / 100 - ossz14;

      ki = ki.HaNegativLegyenNulla();

      // The base is recovered from the capped amount. Example: 10000 / 14 * 100 is about 71428.57,
      // which is rounded when stored.
      EHOMunkavallaloAlap = ki / 14 * 100;

      return ki;
    }
    #endregion       

    #region NemOsszevonando
    private void NemOsszevonando(
                                 out decimal NemOsszevonandoAdoalap, out decimal NemOsszevonandoSZJA, out decimal NemOsszevonandoOsztalekElolegOsszeg,
                                 out decimal NemOsszevonandoOsztalekElolegSZJA, out decimal BevittOsztalekElolegAdoja, out decimal NemOsszevonandoOsztalekOsszeg, out decimal NemOsszevonandoOsztalekSZJA)
    {
      // Every output starts at zero, so a record whose first row is not NemOsszevon2 writes zeros
      // back. This includes the stored advance dividend tax that Szamol copies from
      // BevittOsztalekElolegAdoja.
      NemOsszevonandoAdoalap = 0;
      NemOsszevonandoSZJA = 0;
      NemOsszevonandoOsztalekElolegOsszeg = 0;
      NemOsszevonandoOsztalekElolegSZJA = 0;
      BevittOsztalekElolegAdoja = 0;
      NemOsszevonandoOsztalekOsszeg = 0;
      NemOsszevonandoOsztalekSZJA = 0;

      SZEJUT ejut = szDB.SZEJUT.FirstOrDefault();

      if (ejut == null || ejut.SzamitasiMod != Allando.EgyebjutSzamitasiMod.NemOsszevon2)
        return;

      // The manual base wins over the computed one, and a null SZJA rate counts as 0. Example:
      // base 200000 at rate 15 gives 30000.
      NemOsszevonandoAdoalap = ejut.KeziAdoAlap ?? ejut.AdoAlap;
      NemOsszevonandoSZJA = NemOsszevonandoAdoalap * (ejut.SZJAMerteke ?? 0) / 100;

      // The advance flag is checked first, so a row marked both ways is treated as an advance.
      // Only the dividend branch passes on the stored advance tax.
      if (ejut.OsztalekElolegTipus)
      {
        NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoAdoalap;
        NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoSZJA;
      }
      else
      {
        if (ejut.OsztalekTipus)
        {
          BevittOsztalekElolegAdoja = szDB.EgyebOsztalekElolegAdoja;
          NemOsszevonandoOsztalekOsszeg = NemOsszevonandoAdoalap;
          NemOsszevonandoOsztalekSZJA = NemOsszevonandoSZJA;
        }
      }
    }

    #endregion

    #region Szerzodesos
    /// <summary>
    /// van-e felhasznalasi szerzodes
    /// </summary>
    private Boolean VanEFelhasznalasiSzerzodes()
    {
      // A null contract type is read as 0, and the number is compared to the constant by its
      // string form.
      return (szDB.EgyebSzerzodesTipusa ?? 0).ToString() == Allando.SzerzodesTipusaEgyebSzamf.Felhasznalasi2;
    }

    /// <summary>
    /// a felhasznalasi szerzodesnel: a szerzodes dijaranyaval kell szamolni.
    /// </summary>
    private decimal SzerzoiDij(decimal Alap)
    {
      // Returns the fee share of the base. Example: 100000 at ratio 40 gives 40000.
      return Alap * szDB.FelhasznalioSzerzodesDijarany / 100;
    }

    private decimal FelhasznalasiDij(decimal Alap)
    {
      // Returns the complement of SzerzoiDij, so the two together add back to the base. Example:
      // 100000 at ratio 40 gives 60000.
      return Alap * (100 - szDB.FelhasznalioSzerzodesDijarany) / 100;
    }
    #endregion

    #region Osszevonando
    private void Osszevonando(out decimal EHO27MunkaltatoOsszevonandoOsszeg, out decimal EHO27MunkaltatoOsszevonandoAlap)
    {
      EHO27MunkaltatoOsszevonandoAlap = 0;
      EHO27MunkaltatoOsszevonandoOsszeg = 0;
      decimal alap;

      // Only rows in the Osszevon1 mode that are liable for EHO 14/27 count.
      IEnumerable<SZEJUT> ejut = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1 && e.EHO14_27Koteles);

      foreach (SZEJUT ej in ejut)
      {
        // Rows that are not SZOCHO-liable count in full. Under a contract of use every matching
        // row counts, but only its use-fee share. The fee share is already taxed through SZOCHO.
        if (!ej.SzocialisHozAdoKoteles || VanEFelhasznalasiSzerzodes())
        {
          // Works from the row amount (manual first), not its tax base. Example: 100000 at ratio
          // 40 gives base 60000 and 16200.
          alap = ej.KeziOsszeg ?? ej.OSSZEG;

          if (VanEFelhasznalasiSzerzodes())
            alap = FelhasznalasiDij(alap);

          EHO27MunkaltatoOsszevonandoAlap = EHO27MunkaltatoOsszevonandoAlap + alap;

          EHO27MunkaltatoOsszevonandoOsszeg = EHO27MunkaltatoOsszevonandoOsszeg + alap * 27 / 100;
        }
      }
    }
    #endregion


    #region BiztositasJarulekHatarAlatt
    /// <summary>
    /// a biztositasi jarulekot fizetni kell-e, azaz a biztositasi jarulek alapja meghaladja-e a 30450 Ftot.
    /// </summary>
    public Boolean BiztositasJarulekHatarAlatt()
    {
      SZEJUT szejut = szDB.SZEJUT.FirstOrDefault();

      // Returns false, meaning contributions are due, when there is no row or the first row is not
      // liable for individual contributions.
      if (szejut == null)
        return false;

      if (!szejut.EgyeniJarulekKoteles)
        return false;

      decimal jarulekAlapOsszesen;

      decimal jarulekHatar = 30450;

      Double nap;

      // For a part month the threshold is prorated over the days, both ends included. Example: the
      // 10th to the 24th is 15 days, so 30450 * 15 / 30 = 15225.
      if (!((szamfejtesKezdet == Segedeszkoz.HonapEleje(honap)) && (SzamfejtesVeg == Segedeszkoz.HonapVege(honap))))
      {
        TimeSpan Ido = szamfejtesVeg - szamfejtesKezdet;
        nap = Ido.TotalDays + 1;
        jarulekHatar = 30450 * (decimal)nap / 30;
      }

      var szfOsszevont = Adatbazis.DB.AktualisSzamfejtesekSzemely(szDB.JOGVISZONY.SZEMELYAZ, honap, honap);

      // Adds the manual or computed bases of the contribution-liable rows across this person's
      // current records for the month. An empty set gives 0.
      jarulekAlapOsszesen = szfOsszevont.SelectMany(s => s.SZEJUT).Where(s => s.EgyeniJarulekKoteles == true).Sum(k => (decimal?)(k.KeziAdoAlap ?? k.AdoAlap)) ?? 0;

      return (jarulekAlapOsszesen < jarulekHatar);
    }

    private Boolean KellJarulekotFizetni()
    {
      // Contributions are skipped only when the other-income flag compares equal to false and the
      // summed base is below the threshold.
      if (szDB.EgyebLeszeMasJovedelmeKerdes == false)
      {
        if (BiztositasJarulekHatarAlatt())
          return false;
      }
      return true;
    }
    #endregion

    #region TermEgeszsegBiztJarulekAlap
    protected override decimal TermEgeszsegBiztJarulekAlap()
    {
      decimal termalap = base.TermEgeszsegBiztJarulekAlap();

      // The fee-share scaling comes first, but the foreign-exempt check that follows forces zero
      // whatever the scaling gave. The two other contribution bases below follow the same pattern.
      if (VanEFelhasznalasiSzerzodes())
        termalap = SzerzoiDij(termalap);

      if (KulfoldiSZOCHOMentes())
        termalap = 0;

      return termalap;
    }
    #endregion

    #region PenzEgeszsegBiztJarulekAlap
    protected override decimal PenzEgeszsegBiztJarulekAlap()
    {
      decimal alap = base.PenzEgeszsegBiztJarulekAlap();

      if (VanEFelhasznalasiSzerzodes())
        alap = SzerzoiDij(alap);

      if (KulfoldiSZOCHOMentes())
        alap = 0;

      return alap;
    }
    #endregion

    #region NyugdijjarulekAlap
    protected override decimal NyugdijjarulekAlap()
    {
      decimal alap = base.NyugdijjarulekAlap();

      if (VanEFelhasznalasiSzerzodes())
        alap = SzerzoiDij(alap);

      if (KulfoldiSZOCHOMentes())
        alap = 0;

      return alap;
    }
    #endregion

    protected override decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
    {
      // The base arrives already reduced to the fee share by the social contribution tax.
      decimal? ki=base.SzakkepzesiHozzajarulas(out Alap, out EVAsAlap, out Kedvezmeny, SzocHoAdoAlap, SzocHoBruttoAdoalap);

      return ki;
    }


    #region Szamol
    public override bool Szamol()
    {
      // When ModositottakEAzAdatok reports changes, the method returns false before saving or
      // writing anything.
      if (ModositottakEAzAdatok(szDB))
        return false;

      Adatbazis.DB.SaveDB(true, true);

      //aktualis szamfejtesi datumot beallitjuk
      szDB.KIFNAP = szDB.KIFNAP ?? Globalis.AktualisSzamfejtesiDatum;

      // EKHO fields are cleared on every row first, so rows skipped below end with zeros rather
      // than earlier results.
      foreach (SZEJUT ejut in szDB.SZEJUT)
      {
        ejut.EKHOsJovedelem = 0;
        ejut.EKHOEGTOsszeg = 0;
        ejut.EKHONyugdijasOssszeg = 0;
        ejut.EKHOSZJAMaganszemelyOszeg = 0;
        ejut.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
        ejut.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
        ejut.EKHOMunkaadoOsszeg = 0;
      }

      foreach (SZEJUT ejut in szDB.SZEJUT)
      {
            // Rows with a non-zero LevonhatoEUR are skipped entirely, including
            // EgyebJuttatasKiszamitas.
            if(ejut.LevonhatoEUR != null && ejut.LevonhatoEUR != 0 && ejut.LevonhatoEUR!=null)
            {
                continue;
            }
        ejut.EKHOsJovedelem = 0;

        //A) Az egyebjutak szi alapja level behozza uj szochoalapot, ha a kovetkezo feltetelek fennallnak:
        EgyebJuttatasKiszamitas(ejut);

        // Only Ekho5 rows get row-level EKHO amounts, each rounded separately.
        if (ejut.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
        {
          decimal ekhosJovedelem, ekhoEGTOsszeg, ekhoNyugdijasOssszeg, ekhoSZJAMaganszemelyOszeg, ekhoNyugdijjarulekMaganszemelyOsszeg, ekhoTermEgbiztJarulekMaganszemelyOsszeg, ehoMunkaadoOsszeg;

          EKHOSzamfejtes(false, ejut.KeziAdoAlap ?? ejut.AdoAlap, out ekhosJovedelem, out ekhoEGTOsszeg, out ekhoNyugdijasOssszeg, out ekhoSZJAMaganszemelyOszeg, out ekhoNyugdijjarulekMaganszemelyOsszeg, out ekhoTermEgbiztJarulekMaganszemelyOsszeg, out ehoMunkaadoOsszeg);
          ejut.EKHOsJovedelem = ekhosJovedelem.Kerekit();
          ejut.EKHOEGTOsszeg = ekhoEGTOsszeg.Kerekit();
          ejut.EKHONyugdijasOssszeg = ekhoNyugdijasOssszeg.Kerekit();
          ejut.EKHOSZJAMaganszemelyOszeg = ekhoSZJAMaganszemelyOszeg.Kerekit();
          ejut.EKHONyugdijjarulekMaganszemelyOsszeg = ekhoNyugdijjarulekMaganszemelyOsszeg.Kerekit();
          ejut.EKHOTermEgbiztJarulekMaganszemelyOsszeg = ekhoTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
          ejut.EKHOMunkaadoOsszeg = ehoMunkaadoOsszeg.Kerekit();
        }
      }

      // Saves the row-level results before the record totals are built from them.
      Adatbazis.DB.SaveDB(true, true);

      //b) Egyebjuttatasok osszevont adoalapjaba beletartoznak az eddigieken felul azok is, amelyeknek az SZAMÍTÁSI MÓD mezoje «4» vagy «5»-s.
      //c) Egyebjutatasok EHO alapjaba beletartoznak az eddigieken felul azok is, amelyeknek a SZAMÍTÁSI MÓD mezoje «5»-s szamitasi mod.

      EgyebJuttatasokDija(out decimal EgyebJuttatasokDijaAdoAlap, out decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, out decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres,
         out decimal EgyebJuttatasokDijaNemAdoAlap, out decimal EgyebJuttatasokDijaKifizetendobenMegj);

      szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDijaAdoAlap.Kerekit();
      szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
      szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
      szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
      // This total becomes OsszesBruttoBer for every later step, so it must be set before the
      // first deduction pass.
      szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();

      // The first deduction pass gets only the gross; the net and payable arguments are null.
      LevonasokSzamitasa(true, OsszesBruttoBer(), null, null, true);

      //szamfejtokbe a levonasok osszege

      LevonasokDija(out decimal LevonasokDijaAdoAlap, out decimal LevonasokDijaNemAdoAlap);
      // Only the tax-base deduction total is kept from this pass. The non-tax-base total is stored
      // after the second pass.
      szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();
      EKHOSzamfejtes(true, OsszesEKHOsJovedelem(), out decimal EKHOsJovedelem, out decimal EKHOEGTOsszeg, out decimal EKHONyugdijasOssszeg, out decimal EKHOSZJAMaganszemelyOszeg, out decimal EKHONyugdijjarulekMaganszemelyOsszeg, out decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg, out decimal EKHOMunkaadoOsszeg);

      szDB.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
      szDB.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
      szDB.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
      szDB.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
      szDB.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
      szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
      szDB.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();
      // The foreign-work split uses the combined base minus the exempt scholarship amount, and the
      // exempt part is then subtracted again below.
      KulfoldiMunkaSZJAKevezmeny(OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg, out decimal? KulfoldonDolgozikAdokotelesOsszeg, out decimal? KulfoldonDolgozikAdomentesOsszeg);
      szDB.KulfoldonDolgozikAdomentesOsszeg = KulfoldonDolgozikAdomentesOsszeg.KerekitNull();
      szDB.KulfoldonDolgozikAdokotelesOsszeg = KulfoldonDolgozikAdokotelesOsszeg.KerekitNull();

      decimal OsszevontAdoAlap = OsszevontAdoalap() - szDB.OsztondijasAdomentesOsszeg - (szDB.KulfoldonDolgozikAdomentesOsszeg ?? 0);
      // A negative base is clamped. Example: 300000 - 50000 - 100000 gives 150000, while 100000 -
      // 150000 gives 0.
      if (OsszevontAdoAlap < 0) OsszevontAdoAlap = 0;
      szDB.OsszevontAdoAlap = OsszevontAdoAlap.Kerekit();

      decimal EltartottKedvezmenyErteke = EltartottKedv(out decimal kedvoszeg).Kerekit();
      szDB.EltartottKedvezmenyErteke = EltartottKedvezmenyErteke.Kerekit();
      szDB.EltartottKedvIgenybeNemVettErteke = 0;
      szDB.SZJAAlap = OsszevontAdoAlap - szDB.EltartottKedvezmenyErteke;

      szDB.SZJAMerteke = SZJA(szDB.SZJAAlap).Kerekit();

      // In the NemN payment mode the SZJA base, SZJA and combined base are zeroed before the
      // personal allowance is applied.
      if (this.szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
      {
        szDB.SZJAAlap = 0;
        szDB.SZJAMerteke = 0;
        szDB.OsszevontAdoAlap = 0;
      }

      decimal SzemelyiKedvMerteke = SzemleyiKedvezmeny().Kerekit();
      szDB.SzemelyiKedvMerteke = SzemelyiKedvMerteke.Kerekit();

      szDB.SZJAMerteke = szDB.SZJAMerteke - szDB.SzemelyiKedvMerteke;
      // The allowance cannot make SZJA negative. Example: 15000 less 20000 stores 0.
      if (szDB.SZJAMerteke < 0) szDB.SZJAMerteke = 0;

      decimal TermEgeszsegBiztJarulekOsszeg;
      // One decision covers all three contribution bases. When it is false, each base is 0 and its
      // amount is computed on zero.
      Boolean bb = KellJarulekotFizetni();
      szDB.TermEgeszsegBiztJarulekAlap = bb ? TermEgeszsegBiztJarulekAlap().Kerekit() : 0;

      TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztositasiJarulek(szDB.TermEgeszsegBiztJarulekAlap).Kerekit();
      szDB.TermEgeszsegBiztJarulekOsszeg = TermEgeszsegBiztJarulekOsszeg.Kerekit();

      szDB.PenzbeliEgeszsegBiztJarulekAlap = bb ? PenzEgeszsegBiztJarulekAlap().Kerekit() : 0;

      decimal PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();
      szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztJarulekOsszeg.Kerekit();

      szDB.NyugdijJarulekAlap = bb ? NyugdijjarulekAlap().Kerekit() : 0;

      decimal NyugdijjJarulekOsszeg = Szamfejtes.Nyugdijjarulek(szDB.NyugdijJarulekAlap).Kerekit();
      szDB.NyugdijjJarulekOsszeg = NyugdijjJarulekOsszeg.Kerekit();

      // EHO runs after the contributions because its 14 percent cap reads contribution amounts
      // stored on other records.
      decimal EHOMunkavallaloOsszeg = EHOMunkavallalo(out decimal? EHOMunkavallaloAlap).Kerekit();
      szDB.EHOMunkavallaloOsszeg = EHOMunkavallaloOsszeg.Kerekit();
      szDB.EHOMunkavallalo14Alap = EHOMunkavallaloAlap.KerekitNull();

      decimal SzocHoOsszeg = SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoAdoBruttoAlap, out decimal SzocHoKedvezmeny).Kerekit();
      szDB.SzocHoOsszeg = SzocHoOsszeg.Kerekit();
      szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
      szDB.SzocHoKedvezmeny = SzocHoKedvezmeny.Kerekit();
      szDB.SzakkepzesiHozzajarulasKoteles = true;

      szDB.SzakkepzesiJarulekOsszeg = SzakkepzesiHozzajarulas(out decimal? szakkalap, out decimal? szakEVAlap, out decimal? kedv, szDB.SzocHoAdoAlap, szDB.SzocHoAdoBruttoAlap).KerekitNull();
      szDB.SzakkepzesiJarulekAlap = szakkalap.KerekitNull();
      szDB.SzakkepzesiEVAsJarulekAlap = szakEVAlap.KerekitNull();
      szDB.SzakkepzesiKedvOsszesOsszeg = kedv.KerekitNull();

      // First payable amount: the gross less the employee-borne charges and the employee EHO.
      szDB.KifizetedoOsszeg = OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.EHOMunkavallaloOsszeg;

      //első blokk

      decimal SZJAMunkaltatoBerenKivuli = 0;
      decimal EHO14MunkaltatoBerenKivuli = 0;
      decimal SZJAMunkaltatoNemBerenKivuli = 0;
      decimal EHO27MunkaltatoNemBerenKivuli = 0;
      NemPenzbeniJutJarulek(out SZJAMunkaltatoBerenKivuli, out EHO14MunkaltatoBerenKivuli, out SZJAMunkaltatoNemBerenKivuli, out EHO27MunkaltatoNemBerenKivuli);
      szDB.SZJAMunkaltatoBerenKivuli = SZJAMunkaltatoBerenKivuli.Kerekit();
      szDB.EHO14MunkaltatoBerenKivuli = EHO14MunkaltatoBerenKivuli.Kerekit();
      szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMunkaltatoNemBerenKivuli.Kerekit();
      szDB.EHO27MunkaltatoNemBerenKivuli = EHO27MunkaltatoNemBerenKivuli.Kerekit();

      //masodik blokk
      NemOsszevonando(out decimal NemOsszevonandoAdoalap, out decimal NemOsszevonandoSZJA, out decimal NemOsszevonandoOsztalekElolegOsszeg,
         out decimal NemOsszevonandoOsztalekElolegSZJA, out decimal BevittOsztalekElolegAdoja, out decimal NemOsszevonandoOsztalekOsszeg, out decimal NemOsszevonandoOsztalekSZJA);
      szDB.NemOsszevonandoAdoalap = NemOsszevonandoAdoalap.Kerekit();
      szDB.NemOsszevonandoSZJA_ = NemOsszevonandoSZJA.Kerekit();

      szDB.NemOsszevonandoOsztalekElolegOsszeg = NemOsszevonandoOsztalekElolegOsszeg.Kerekit();
      szDB.NemOsszevonandoOsztalekElolegSZJA = NemOsszevonandoOsztalekElolegSZJA.Kerekit();

      szDB.EgyebOsztalekElolegAdoja = BevittOsztalekElolegAdoja.Kerekit();

      szDB.NemOsszevonandoOsztalekOsszeg = NemOsszevonandoOsztalekOsszeg.Kerekit();
      szDB.NemOsszevonandoOsztalekSZJA = NemOsszevonandoOsztalekSZJA.Kerekit();

      decimal EHO27MunkaltatoOsszevonandoAlap = 0, EHO27MunkaltatoOsszevonandoOsszeg = 0;
      // Outputs are passed amount first, then base, in the order Osszevonando declares them.
      Osszevonando(out EHO27MunkaltatoOsszevonandoOsszeg, out EHO27MunkaltatoOsszevonandoAlap);

      szDB.EHO27MunkaltatoOsszevonandoAlap = EHO27MunkaltatoOsszevonandoAlap;
      szDB.EHO27MunkaltatoOsszevonando = EHO27MunkaltatoOsszevonandoOsszeg.Kerekit();

      // When SZJA cannot be withheld, SZJA and the separate SZJA are recorded together and then
      // zeroed. Example: 10000 and 5000 give 15000.
      szDB.SZJALenemvonhatoOsszeg = szDB.SZJALenemvonhato ? szDB.SZJAMerteke + szDB.NemOsszevonandoSZJA_ : 0;

      if (szDB.SZJALenemvonhato == true)
      {
        szDB.SZJAMerteke = szDB.NemOsszevonandoSZJA_ = 0;
      }

      // The separate SZJA (zero in that case) is subtracted. The stored advance dividend tax is
      // added only when SZJA can be withheld. The non-withheld amount, for example 15000, is then
      // added.
      szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg - szDB.NemOsszevonandoSZJA_ + (szDB.SZJALenemvonhato ? 0 : szDB.EgyebOsztalekElolegAdoja);
      szDB.KifizetedoOsszeg = szDB.KifizetedoOsszeg + szDB.SZJALenemvonhatoOsszeg;

      //negyedik canvas
      KifizetendoLevonasElott = szDB.KifizetedoOsszeg;

      // The second deduction pass runs with the net value and the payable amount before
      // deductions, so limits based on the net can apply.
      LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok() - szDB.EHOMunkavallaloOsszeg, KifizetendoLevonasElott, true);

      LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);

      szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();

      // Both deduction totals are subtracted. The tax-base one was stored after the first pass,
      // and the non-tax-base one comes from the second.
      szDB.KifizetedoOsszeg = (szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap - szDB.LevonasokDijaAdoAlap).KerekitNull();

      decimal NugdijJarulekAlapFelszDij = 0, NugdijJarulekOsszegFelszDij = 0;
      FelszolgalasiDijJarulek(out NugdijJarulekAlapFelszDij, out NugdijJarulekOsszegFelszDij);
      szDB.NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij.Kerekit();
      szDB.NugdijJarulekOsszegFelszDij = NugdijJarulekOsszegFelszDij.Kerekit();

      decimal? AAlap = null, KAAlap = null;

      // Small-business tax base uses the pension base increased by the service-fee pension base,
      // with the health base as a second input.
      szDB.KIVAAdoOsszeg = KIVASzemelyes(out AAlap, out KAAlap, szDB.NyugdijJarulekAlap + szDB.NugdijJarulekAlapFelszDij, szDB.TermEgeszsegBiztJarulekAlap).KerekitNull();
      szDB.KIVAAlap = AAlap.KerekitNull();
      szDB.KIVAKedvAlap = KAAlap.KerekitNull();

      // A true result means every step ran and the results were written onto szDB. Only the
      // changed-data check returns false.
      return true;
    }
    #endregion
    #endregion
  }
}
