using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// A számfejtések közös alapja
    /// </summary>
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// A számfejtés fajtája a jogviszony foglalkoztatási jellege szerint; 0: nem ismert jelleg
        /// </summary>
        public enum Tipus
        {
            Ismeretlen = 0,
            Alkalmazott,
            Vallalkozo,
            Egyeb,
            Egyszerusitett
        }

        public static Tipus TipusJellegbol(string foglJelleg)
        {
            if (foglJelleg == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                return Tipus.Vallalkozo;
            if (foglJelleg == Allando.FoglalkoztatasJellege.Alkalmazott2 || foglJelleg == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                || foglJelleg == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4 || foglJelleg == Allando.FoglalkoztatasJellege.Bedolgozo7)
                return Tipus.Alkalmazott;
            if (foglJelleg == Allando.FoglalkoztatasJellege.Egyeb5)
                return Tipus.Egyeb;
            if (foglJelleg == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                return Tipus.Egyszerusitett;
            return Tipus.Ismeretlen;
        }

        /// <summary>
        /// A számfejtés fajtájának foglalkoztatási jellegei
        /// </summary>
        public static IEnumerable<string> JellegekTipusbol(Tipus tipus)
        {
            return new[] { Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1, Allando.FoglalkoztatasJellege.Alkalmazott2, Allando.FoglalkoztatasJellege.SzakmunkasTanulo3,
                Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4, Allando.FoglalkoztatasJellege.Egyeb5, Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6,
                Allando.FoglalkoztatasJellege.Bedolgozo7 }.Select(j => (string)j).Where(j => TipusJellegbol(j) == tipus);
        }

        /// <summary>
        /// A számfejtésben vett-e igénybe szociális hozzájárulási adó kedvezményt
        /// </summary>
        public static bool VaneIgenybevettSzochoKedv(SZAMFEJT sz)
        {
            return sz.SzocHoKedvezmeny != 0;
        }

        /// <summary>
        /// A cég az egyszerűsített vállalkozói adó (EVA) szerint adózik
        /// </summary>
        public static bool EVAsVallalkozas(VALLAL ceg)
        {
            return ceg.AdofizetesModja.ToString() == Allando.AdofizetesModja.EVA2.ToString();
        }

        /// <summary>
        /// Arányos szolgálati idő (napok) a kezdet..veg időszakra, ha a nyugdíjjárulék alapja a minimálbér alatt
        /// van: a naptári napok a minimálbérhez viszonyított alap arányában; null, ha nincs alap
        /// </summary>
        public static decimal? AranyosSzolgalatiIdo(SZAMFEJT sz, DateTime kezdet, DateTime veg)
        {
            if (sz.NyugdijJarulekAlap <= 0)
                return null;
            return Math.Floor(Segedeszkoz.NaptariNapokSzama(kezdet, veg) * Math.Min(sz.NyugdijJarulekAlap / 101500m, 1));
        }

        #region Adatok
        /// <summary>
        /// A számfejtett sor
        /// </summary>
        public SZAMFEJT szDB;
        protected short honap;
        protected DateTime szamfejtesKezdet;
        protected DateTime szamfejtesVeg;
        public DateTime SzamfejtesKezdet { get { return szamfejtesKezdet; } }
        public DateTime SzamfejtesVeg { get { return szamfejtesVeg; } }

        /// <summary>
        /// A jogviszony korábbi hónapjainak érvényes számfejtései
        /// </summary>
        protected IEnumerable<SZAMFEJT> elozoSzamfejtesek = new List<SZAMFEJT>();

        /// <summary>
        /// Napi naptárak: 0 a nap típusa, 1 a fizetett, 2 a nem fizetett távollét
        /// </summary>
        protected SzamfejtesNaptar[] _Naptarak;
        protected SzamfejtesNaptar NaptipusNaptar { get { return _Naptarak[0]; } }
        protected SzamfejtesNaptar FizetettTavolletNaptar { get { return _Naptarak[SzamfejtesNaptar.FizetettTavollet]; } }
        protected SzamfejtesNaptar NemFizetettTavolletNaptar { get { return _Naptarak[SzamfejtesNaptar.NemFizetettTavollet]; } }

        /// <summary>
        /// A levonások előtti kifizetendő összeg
        /// </summary>
        protected decimal? KifizetendoLevonasElott;
        #endregion

        protected Szamfejtes(SZAMFEJT sz, short Honap)
        {
            szDB = sz;
            honap = Honap;
            _Naptarak = new SzamfejtesNaptar[] { new SzamfejtesNaptar(), new SzamfejtesNaptar(), new SzamfejtesNaptar() };
            if (szDB.JOGVISZONY == null)
                szDB.JOGVISZONY = Adatbazis.DB.DbForintBer.JOGVISZONY.First(j => j.JOGAZON == szDB.JOGAZON);
            if (szDB.MODDATE == null)
                szDB.IDOSZAK = Honap;
        }

        #region Felülírandók
        public abstract bool Szamol();
        protected abstract void UjSzamfejtesAdatokMasolasa();
        public abstract decimal EgyebuttatasOsszegKiszamitasa(string Mod, decimal alap);
        protected abstract decimal OsszesBer();

        /// <summary>
        /// A jogviszony és a személy adatainak átvétele, az időszak, a korábbi számfejtések és a naptárak.
        /// TeljesenUj: új számfejtés; különben újrainicializálás.
        /// </summary>
        protected virtual void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            honap = Honap;
            JOGVISZONY j = szDB.JOGVISZONY;
            SZEMELY sz = j.SZEMELY;
            // Az azonos nevű és típusú adatok (kedvezmények, munkaidő, távolléti díj módja ...) egyszerre
            foreach (PropertyInfo cel in typeof(SZAMFEJT).GetProperties())
            {
                PropertyInfo forras = typeof(JOGVISZONY).GetProperty(cel.Name);
                if (forras == null || !cel.CanWrite || cel.Name == "JOGAZON" || !forras.PropertyType.IsValueType && forras.PropertyType != typeof(string))
                    continue;
                Type celTipus = Nullable.GetUnderlyingType(cel.PropertyType) ?? cel.PropertyType;
                if ((Nullable.GetUnderlyingType(forras.PropertyType) ?? forras.PropertyType) != celTipus)
                    continue;
                object ertek = forras.GetValue(j, null) ?? (celTipus == typeof(bool) ? (object)false : null);
                if (ertek != null || !cel.PropertyType.IsValueType || Nullable.GetUnderlyingType(cel.PropertyType) != null)
                    cel.SetValue(szDB, ertek, null);
            }
            szDB.IDOSZAK = Honap;
            szDB.AKTUALIS = true;
            szDB.Belepes = j.BELEPES ?? Allando.EvElsoNapja;
            szDB.Kilepes = j.KILEPES;
            szDB.UtolsoMunkanap = j.UTMUNKNAP;
            szDB.SzuletesiIdo = sz.SZULIDO ?? DateTime.MinValue;
            szDB.Adoazonosito = sz.ADOAZON;
            szDB.NevTitulus = sz.TITULUS;
            szDB.NevVezeteknev = sz.VEZNEV;
            szDB.NevUtonev = sz.UTONEV;
            szDB.FOGJEL = j.FoglalkozasJellege;
            szDB.VallalatTipus = sz.VALLAL.VTIPUS;
            szDB.HaviBer = j.HAVIBER ?? 0;
            szDB.OraBer = j.ORABER ?? 0;
            szDB.BerezesiForma = j.BERFORM;
            szDB.ELTEROMUNK = j.ELTERO;
            szDB.HuzamosTavolletOk = j.TAVOK;
            szDB.HuzamosTavolletKezdet = j.TAVTOL;
            szDB.HuzamosTavolletVeg = j.TAVIG;
            szDB.FEORSzam = j.FEORSZAM ?? "";
            szDB.FEORSzamRegi = j.FEORREGI ?? "";
            szDB.IskolaszovetkezetiTag = j.ISKSZOVTAG ?? false;
            szDB.OsztonDijas = j.OSZTONDIJAS ?? false;
            szDB.EKHOSzerintAdozik = j.EKHOValasztasa ?? false;
            szDB.SZJAElolegLevonasModja = j.EVSZJAMOD;
            szDB.AlkMinAzonosito = j.ALKMINAZON;
            szDB.KulfoldonDolgozik = j.KULFDOLG ?? false;
            szDB.SzakkepzesiHozzajarulasKoteles = j.SZAKKEPZKOT ?? true;
            szDB.RehabilitaciosKartyaKedv = j.REHAB ?? false;
            szDB.RehabilitaciosKartyaKedvDatumtol = j.REHABTOL;
            szDB.RehabilitaciosKartyaKedvDatumig = j.REHABIG;
            szDB.ReszmunkaidosKedv = j.RESZMUNKKEDV ?? false;
            szDB.ReszmunkaidosKedvDatumtol = j.RESZMUNKDATE;
            szDB.MODDATE = DateTime.Now;

            SzamfejtesKezdetEsVegMeghatarozasa();
            elozoSzamfejtesek = Honap > 1 ? Adatbazis.DB.AktualisSzamfejtesekJogviszony(szDB.JOGAZON, 1, (short)(Honap - 1)).ToList() : new List<SZAMFEJT>();

            // A személyes naptár a céges naptárból, az időszakon kívüli napok nélkül
            NAPTAR cegesNaptar = sz.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == Honap);
            string napok = NaptarForm.NaptarStringbe(cegesNaptar).Replace("\0", "");
            szDB.NAPTAR = new string(napok.Select((c, i) => i + 1 >= szamfejtesKezdet.Day && i + 1 <= szamfejtesVeg.Day && szamfejtesKezdet <= szamfejtesVeg ? c : ' ').ToArray());
            NaptarMasolasa();
            NaptarFrissit(SzamfejtesNaptar.FizetettTavollet, -1);
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
        }

        /// <summary>
        /// A ledolgozott időre járó bér: havibéresnél a havi bér a ledolgozott és a hónap céges munkanapjainak
        /// arányában, órabéresnél az órabér a ledolgozott órákra (orak: ha nem 0, ennyi órára)
        /// </summary>
        protected virtual decimal LedolgozottIdoBere(out decimal? leNEMdolgozottIdore, decimal orak = 0, bool mindigSzamol = false)
        {
            leNEMdolgozottIdore = null;
            if (!mindigSzamol && szDB.KeziAlapBer != null)
                return szDB.KeziAlapBer.Value;
            if (szDB.OraBer > 0)
                return szDB.OraBer * (orak != 0 ? orak : szDB.KeziLedolgozottOrakSzama ?? szDB.LedolgozottOrakSzama);
            if (orak != 0)
                return NapiMunkaido() == 0 || szDB.MunkanapokSzamaCeges == 0 ? 0 : szDB.HaviBer / (szDB.MunkanapokSzamaCeges * NapiMunkaido()) * orak;
            if (szDB.MunkanapokSzamaCeges == 0)
                return 0;
            return szDB.HaviBer * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama) / szDB.MunkanapokSzamaCeges;
        }

        /// <summary>
        /// A bruttó kereset: bérek, betegszabadság, nem rendszeres jövedelmek és a kifizetendő egyéb juttatások
        /// </summary>
        public virtual decimal OsszesBruttoBer()
        {
            return szDB.OsszesBer + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija + szDB.EgyebJuttatasokDijaKifizetendobenMegj;
        }

        /// <summary>
        /// Szociális hozzájárulási adó (27%) a bérjellegű jövedelmek és a szocho köteles juttatások után, kedvezmény nélkül
        /// </summary>
        protected virtual decimal SzocialisHozzajarulasAdo(out decimal SzocHoAdoAlap, out decimal SzocHoBruttoAdoalap, out decimal SzocHoKedvezmeny)
        {
            SzocHoAdoAlap = szDB.OsszesBer + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija
                + szDB.SZEJUT.Where(e => e.SzocialisHozAdoKoteles && e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            SzocHoBruttoAdoalap = SzocHoAdoAlap;
            SzocHoKedvezmeny = 0;
            return SzocHoAdoAlap * SzochoKulcs;
        }

        /// <summary>
        /// Szakképzési hozzájárulás (1,5%) a szocho alapja után; null, ha nem kell fizetni
        /// </summary>
        protected virtual decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {
            Alap = null;
            EVAsAlap = null;
            Kedvezmeny = null;
            if (!szDB.SzakkepzesiHozzajarulasKoteles || KIVASzerintAdozik())
                return null;
            Alap = SzocHoAdoAlap;
            return SzocHoAdoAlap * SzakkepzesiKulcs;
        }

        /// <summary>
        /// Kisvállalati adó (16%) személyi jellegű része; null, ha a cég nem a KIVA szerint adózik
        /// </summary>
        protected virtual decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            Alap = null;
            Kedvezmeny = null;
            if (!KIVASzerintAdozik())
                return null;
            Alap = Math.Max(NyugdijJarulekAlap, TermEgbiztAlap);
            return Alap * 16 / 100;
        }

        /// <summary>
        /// Egészségbiztosítási és nyugdíjjárulék alap: bérek, betegszabadság, járulékköteles nem rendszeres
        /// jövedelmek és egyéni járulékköteles juttatások
        /// </summary>
        protected virtual decimal TermEgeszsegBiztJarulekAlap()
        {
            return JarulekAlapBer() + (szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles ?? 0) + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        }

        protected virtual decimal PenzEgeszsegBiztJarulekAlap()
        {
            return TermEgeszsegBiztJarulekAlap();
        }

        protected virtual decimal NyugdijjarulekAlap()
        {
            return JarulekAlapBer() + szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles + szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        }

        private decimal JarulekAlapBer()
        {
            if (szDB.IskolaszovetkezetiTag || KulfoldiSZOCHOMentes())
                return 0;
            return szDB.OsszesBer + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz;
        }
        #endregion

        #region Kulcsok (2014)
        public const decimal SZJAKulcs = 0.16m;
        public const decimal NyugdijjarulekKulcs = 0.10m;
        public const decimal TermEgbiztKulcs = 0.04m;
        public const decimal PenzbeliEgbiztKulcs = 0.03m;
        public const decimal MunkaeropiaciKulcs = 0.015m;
        public const decimal SzochoKulcs = 0.27m;
        public const decimal SzakkepzesiKulcs = 0.015m;
        public const decimal KorkedvezmenyKulcs = 0.13m;
        public const decimal Minimalber = 101500;
        #endregion

        #region Statikusok
        /// <summary>
        /// Kézzel módosított (SzamfejtModositottAdat) számfejtést nem számol újra
        /// </summary>
        public static bool ModositottakEAzAdatok(SZAMFEJT sz)
        {
            return sz.SzamfejtModositottAdat.Any();
        }

        /// <summary>
        /// A Tbj. 56/A. § szerinti járulékfizetési alsó határ: a program adataiban nincs, aki alá tartozna
        /// </summary>
        public static bool TBJ56ASzerint()
        {
            return false;
        }

        public static decimal Nyugdijjarulek(decimal alap)
        {
            return alap * NyugdijjarulekKulcs;
        }

        public static void MasolEgyebJutJog2Szamf(JOGEJUT jog, ref SZEJUT szej)
        {
            szej.EGYEBAZ = jog.EGYEBAZ;
            MasolEgyebJut2Szamf(Adatbazis.DB.DbForintBer.EGYEBJUT.FirstOrDefault(e => e.EGYEBAZ == jog.EGYEBAZ), ref szej);
        }

        public static void MasolEgyebJut2Szamf(EGYEBJUT egyebjut, ref SZEJUT szej)
        {
            if (egyebjut != null)
                szej.Biztosito = egyebjut.Biztosito;
            szej.SzamitasiMod = szej.SzamitasiMod ?? Allando.EgyebjutSzamitasiMod.Osszevon1;
            szej.OsszegSzamitasiMod = szej.OsszegSzamitasiMod ?? "";
        }

        /// <summary>
        /// A jogviszony levonása a számfejtésbe; alapadatokkal: a levonás fajtájának jellemzői is
        /// </summary>
        public static void MasolLevonasJog2Szamf(JOGLEVON jog, ref SZLEVON szl, bool alapadatokkal)
        {
            szl.LEVAZON = jog.LEVAZON;
            Levonas lev = Adatbazis.DB.DbForintBer.Levonas.FirstOrDefault(l => l.LEVAZON == jog.LEVAZON);
            if (!alapadatokkal || lev == null)
                return;
            szl.AdoalapotCsokkenti = lev.ADOACSOKK ?? false;
            szl.NemKevesebbOregNyugdij = lev.KIFKORLAT ?? false;
            szl.BruttoNettoKifiz = lev.BRUNET;
            szl.AdatlapSor = lev.ADLAPSOR;
        }

        public static void MasolTBEllJog2Szamf(JOGTBELL jog, ref SZTBEL sztb)
        {
            sztb.ELLAZON = jog.ELLAZON;
            sztb.ELLATAS = jog.ELLATAS ?? 0;
        }
        #endregion

        #region Időszak, naptárak
        /// <summary>
        /// A számfejtett időszak a hónapon belül, a belépéssel és a kilépéssel vágva
        /// </summary>
        public void SzamfejtesKezdetEsVegMeghatarozasa()
        {
            szamfejtesKezdet = Segedeszkoz.Kesobbi(Segedeszkoz.HonapEleje(honap), szDB.Belepes);
            szamfejtesVeg = Segedeszkoz.Korabbi(Segedeszkoz.HonapVege(honap), szDB.Kilepes ?? Segedeszkoz.TavoliJovo);
            szDB.SzamfejtesKezdet = szamfejtesKezdet;
            szDB.SzamfejtesVeg = szamfejtesVeg;
        }

        /// <summary>
        /// A nap típusa naptár a számfejtés naptárából (szDB.NAPTAR); az időszakon kívüli nap üres
        /// </summary>
        public void NaptarMasolasa()
        {
            SzamfejtesNaptar naptar = NaptipusNaptar;
            naptar.MaxNapok = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap);
            string napok = szDB.NAPTAR ?? "";
            for (int i = 0; i < naptar.Napok.Length; i++)
                naptar.Napok[i] = i < napok.Length && napok[i] != ' ' ? napok[i].ToString() : "";
        }

        /// <summary>
        /// A fizetett (1) vagy nem fizetett (2) távollét naptár a számfejtés távolléteiből; nap: -1 mind
        /// </summary>
        public void NaptarFrissit(int naptar, int nap)
        {
            SzamfejtesNaptar n = _Naptarak[naptar];
            n.MaxNapok = DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap);
            for (int i = 0; i < n.Napok.Length; i++)
                if (nap == -1 || i == nap)
                    n.Napok[i] = "";
            bool fizetett = naptar == SzamfejtesNaptar.FizetettTavollet;
            foreach (SZTAVOL t in szDB.SZTAVOL.Where(t => (t.FIZETETT ?? false) == fizetett && (t.TOL ?? 0) > 0))
            {
                for (int i = t.TOL.Value - 1; i < (t.IG ?? t.TOL.Value) && i < n.Napok.Length; i++)
                    if (nap == -1 || i == nap)
                        n.Napok[i] = t.TAVOKAZ == (int)Allando.TavolletKaz.Felmentes ? "FELM" : t.TAVOKAZ.ToString();
            }
        }

        /// <summary>
        /// A nap típusa a személyes naptárban ("0": a céges naptár szerinti)
        /// </summary>
        private string NapTipusa(int i)
        {
            string nap = NaptipusNaptar.Napok[i];
            if (nap == "0")
            {
                string ceges = NaptarForm.NaptarStringbe(szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap));
                nap = i < ceges.Length ? ceges[i].ToString() : "";
            }
            return nap;
        }

        /// <summary>
        /// A tol..ig napok közül a munkanapok és a munkaszüneti napok száma
        /// </summary>
        public int MunkaEsUnnepnapokSzamaTavollethez(int tol, int ig, int tavolletAzon)
        {
            int db = 0;
            for (int i = Math.Max(tol, 1) - 1; i < ig && i < NaptipusNaptar.MaxNapok; i++)
                if (NapTipusa(i) == Allando.NaptarTipus.Munkanap_M || NapTipusa(i) == Allando.NaptarTipus.Munkaszuneti_U)
                    db++;
            return db;
        }

        /// <summary>
        /// A nem fizetett távollét naptári napjai a tol..ig napok közül, a számfejtett időszakban
        /// </summary>
        public int NapokSzamaNemFizetettTavollethez(int tol, int ig)
        {
            tol = Math.Max(tol, szamfejtesKezdet.Day);
            ig = Math.Min(ig, szamfejtesVeg.Day);
            return Math.Max(ig - tol + 1, 0);
        }

        public int NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban()
        {
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            string ceges = NaptarForm.NaptarStringbe(szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == honap));
            return Enumerable.Range(0, NemFizetettTavolletNaptar.MaxNapok).Count(i => NemFizetettTavolletNaptar.Napok[i] != "" && i < ceges.Length && ceges[i].ToString() == Allando.NaptarTipus.Munkanap_M);
        }

        public decimal NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban()
        {
            NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet, -1);
            return Enumerable.Range(0, NemFizetettTavolletNaptar.MaxNapok).Count(i => NemFizetettTavolletNaptar.Napok[i] != "" && NapTipusa(i) == Allando.NaptarTipus.Munkanap_M);
        }

        /// <summary>
        /// A kifizetés napja: a jogviszony kifizetési napja (a hónap napja) a következő hónapban, különben a számfejtés dátuma
        /// </summary>
        public DateTime KifizetesNapja()
        {
            int nap;
            if (!int.TryParse(szDB.JOGVISZONY.KIFNAP, out nap) || nap < 1)
                return Globalis.AktualisSzamfejtesiDatum;
            DateTime kovetkezo = Segedeszkoz.HonapEleje(honap).AddMonths(1);
            return kovetkezo.AddDays(Math.Min(nap, DateTime.DaysInMonth(kovetkezo.Year, kovetkezo.Month)) - 1);
        }

        public decimal NapiMunkaido()
        {
            return szDB.HETIMIDO / 5;
        }

        /// <summary>
        /// A heti munkaidő a számfejtett időszak napjaival súlyozva
        /// </summary>
        public decimal HetiMunkaidoAranyosit()
        {
            List<Segedeszkoz.OsszefuzottHistory> lista = Segedeszkoz.OsszefuzMunkaido(szDB.JOGVISZONY, szamfejtesKezdet, szamfejtesVeg);
            int napok = Segedeszkoz.NaptariNapokSzama(szamfejtesKezdet, szamfejtesVeg);
            return napok <= 0 ? 0 : lista.Sum(e => e.Ertek * Segedeszkoz.NaptariNapokSzama(e.Kezdet, e.Veg)) / napok;
        }

        /// <summary>
        /// A számfejtett időszak naptári napjainak aránya a hónapban
        /// </summary>
        public decimal NaptariNapAranyHonap()
        {
            return Math.Max(Segedeszkoz.NaptariNapokSzama(szamfejtesKezdet, szamfejtesVeg), 0) / (decimal)DateTime.DaysInMonth(Globalis.SzamfejtesiEvInt, honap);
        }

        /// <summary>
        /// Egy nap bére (a nap havi bére a hónap céges munkanapjaival osztva), munkanapon
        /// </summary>
        public decimal NapiFizetesValtassal(int nap)
        {
            DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt, honap, nap);
            if (szDB.MunkanapokSzamaCeges == 0 || NapTipusa(nap - 1) != Allando.NaptarTipus.Munkanap_M)
                return 0;
            return Segedeszkoz.OsszefuzHaviBer(szDB.JOGVISZONY, datum, datum).First().Ertek / szDB.MunkanapokSzamaCeges;
        }

        public TDijTipus MilyenTDijTipusu()
        {
            bool oraber = szDB.OraBer > 0;
            if ((szDB.KERETHO ?? 0) > 1)
                return oraber ? TDijTipus.Oraber_NMunkKeret6 : TDijTipus.Haviber_NMunkKeret5;
            if (EgyediNaptarHasznalata())
                return oraber ? TDijTipus.Oraber_EgyediNaptar4 : TDijTipus.Haviber_EgyediNaptar3;
            return oraber ? TDijTipus.Oraber_NEMEgyediNaptar2 : TDijTipus.Haviber_NEMEgyediNaptar1;
        }

        /// <summary>
        /// Egyenlőtlen (eltérő) munkarend: a személyes naptár nem a cégé
        /// </summary>
        public bool EgyediNaptarHasznalata()
        {
            return szDB.ELTEROMUNK == true;
        }

        public bool SzakmunkasTanulo()
        {
            return szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3;
        }

        /// <summary>
        /// A cég a kisvállalati adó (KIVA) szerint adózik: a program adataiban ennek jelzője nincs
        /// </summary>
        public bool KIVASzerintAdozik()
        {
            return false;
        }

        /// <summary>
        /// Másik tagállamban biztosított: itt nem fizet járulékot és szochot
        /// </summary>
        public bool KulfoldiSZOCHOMentes()
        {
            return szDB.MasikTagallambanBiztositott == true;
        }

        public void UjraInitializalas()
        {
            SzamfejtesAdatokMasolasa(honap, false);
        }
        #endregion

        #region Egyéb juttatások, levonások, EKHO
        /// <summary>
        /// Az egyéb juttatás adóalapja: az összeg, általány költséghányaddal csökkentve
        /// </summary>
        public void EgyebJuttatasKiszamitas(SZEJUT ej)
        {
            ej.AdoAlap = (ej.KeziOsszeg ?? ej.OSSZEG) * (100 - szDB.AltalanyAdoKoltseghanyad) / 100;
        }

        /// <summary>
        /// Az egyéb juttatások összesen: összevonandó adóalap (ebből egyéni járulékköteles), nem összevonandó és kifizetendő
        /// </summary>
        public void EgyebJuttatasokDija(out decimal AdoAlap, out decimal AdoAlapEgyeniJarulekKoteles, out decimal AdoAlapEgyeniJarulekKotelesNemRendszeres, out decimal NemAdoAlap, out decimal KifizetendobenMegj)
        {
            List<SZEJUT> osszevont = szDB.SZEJUT.Where(e => e.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1).ToList();
            AdoAlap = osszevont.Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            AdoAlapEgyeniJarulekKoteles = osszevont.Where(e => e.EgyeniJarulekKoteles).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            AdoAlapEgyeniJarulekKotelesNemRendszeres = 0;
            NemAdoAlap = szDB.SZEJUT.Where(e => e.SzamitasiMod != Allando.EgyebjutSzamitasiMod.Osszevon1).Sum(e => e.KeziAdoAlap ?? e.AdoAlap);
            KifizetendobenMegj = szDB.SZEJUT.Sum(e => e.KeziOsszeg ?? e.OSSZEG);
        }

        /// <summary>
        /// A levonások tényleges összege. Első kör: az adóalapot csökkentők, teljes összegben; második kör: a többi
        /// sorrendben, amíg a kifizetendőből telik.
        /// </summary>
        public void LevonasokSzamitasa(bool elsoKor, decimal brutto, decimal? nettoJarulekUtan, decimal? kifizetendoLevonasElott, bool egyeb = false)
        {
            if (elsoKor)
            {
                foreach (SZLEVON l in szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti))
                    l.TENYLEV = l.LEVFT;
                return;
            }
            decimal marad = (kifizetendoLevonasElott ?? 0) - szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => l.TENYLEV ?? 0);
            foreach (SZLEVON l in szDB.SZLEVON.Where(l => !l.AdoalapotCsokkenti).OrderBy(l => l.Sorrend))
            {
                l.TENYLEV = Math.Min(l.LEVFT, Math.Max(marad, 0));
                marad -= l.TENYLEV.Value;
            }
        }

        public void LevonasokDija(out decimal AdoAlap, out decimal NemAdoAlap)
        {
            AdoAlap = szDB.SZLEVON.Where(l => l.AdoalapotCsokkenti).Sum(l => l.TENYLEV ?? 0);
            NemAdoAlap = szDB.SZLEVON.Where(l => !l.AdoalapotCsokkenti).Sum(l => l.TENYLEV ?? 0);
        }

        /// <summary>
        /// EKHO: a magánszemély 15%-a (9,5% nyugdíjjárulék, 1,6% egészségbiztosítás, a többi SZJA), a kifizető 20%-a.
        /// Összesített: a tételek összege.
        /// </summary>
        public void EKHOSzamfejtes(bool osszesitett, decimal alap, out decimal EKHOsJovedelem, out decimal EGT, out decimal Nyugdijas, out decimal SZJAMaganszemely, out decimal NyugdijjarulekMaganszemely, out decimal TermEgbiztMaganszemely, out decimal Munkaado)
        {
            EGT = 0;
            Nyugdijas = 0;
            if (osszesitett)
            {
                EKHOsJovedelem = szDB.SZEJUT.Sum(e => e.EKHOsJovedelem);
                SZJAMaganszemely = szDB.SZEJUT.Sum(e => e.EKHOSZJAMaganszemelyOszeg);
                NyugdijjarulekMaganszemely = szDB.SZEJUT.Sum(e => e.EKHONyugdijjarulekMaganszemelyOsszeg);
                TermEgbiztMaganszemely = szDB.SZEJUT.Sum(e => e.EKHOTermEgbiztJarulekMaganszemelyOsszeg);
                Munkaado = szDB.SZEJUT.Sum(e => e.EKHOMunkaadoOsszeg);
                return;
            }
            EKHOsJovedelem = alap;
            NyugdijjarulekMaganszemely = alap * 9.5m / 100;
            TermEgbiztMaganszemely = alap * 1.6m / 100;
            SZJAMaganszemely = alap * 15 / 100 - NyugdijjarulekMaganszemely - TermEgbiztMaganszemely;
            Munkaado = alap * 20 / 100;
        }

        public decimal OsszesEKHOsJovedelem()
        {
            return szDB.SZEJUT.Sum(e => e.EKHOsJovedelem);
        }
        #endregion

        #region Adó, járulékok
        /// <summary>
        /// Összevont adóalap: bérek, betegszabadság, nem rendszeres jövedelmek, összevonandó egyéb juttatások,
        /// az adóalapot csökkentő levonások nélkül
        /// </summary>
        public decimal OsszevontAdoalap()
        {
            return szDB.OsszesBer + szDB.BetegSzabEllatasDija + szDB.BetegszabadsagKorrekcioPenz + szDB.NemRendszeresJovedelemDija
                + szDB.EgyebJuttatasokDijaAdoAlap - szDB.LevonasokDijaAdoAlap;
        }

        /// <summary>
        /// Külföldi munkavégzés adókedvezménye: a program adataiban nincs, mennyi a külföldön adózó rész
        /// </summary>
        public void KulfoldiMunkaSZJAKevezmeny(decimal alap, out decimal? Adokoteles, out decimal? Adomentes)
        {
            Adokoteles = null;
            Adomentes = null;
        }

        public decimal TermEgeszsegBiztositasiJarulek(decimal alap)
        {
            return alap * TermEgbiztKulcs;
        }

        public decimal PenzbeliEgeszsegBiztositasiJarulek(decimal alap)
        {
            return alap * PenzbeliEgbiztKulcs;
        }

        /// <summary>
        /// Családi kedvezmény (adóalap kedvezmény): kedvezményezett eltartottanként havi 62 500 Ft egy-két,
        /// 206 250 Ft három vagy több eltartottnál, legfeljebb az összevont adóalapig; IgenybeNemVett: a fennmaradó rész
        /// </summary>
        public decimal EltartottKedv(out decimal IgenybeNemVett)
        {
            decimal eltartottak = szDB.EltartottakSzama ?? 0;
            decimal kedvezmenyezettek = szDB.JOGVISZONY.KedvezEltartottakSzama ?? eltartottak;
            decimal kedv = kedvezmenyezettek * (eltartottak >= 3 ? 206250 : 62500);
            decimal alap = Math.Max(szDB.OsszevontAdoAlap, 0);
            IgenybeNemVett = Math.Max(kedv - alap, 0);
            return Math.Min(kedv, alap);
        }

        /// <summary>
        /// A jogviszony eltartottjai után havonta járó családi kedvezmény teljes összege (mint EltartottKedv, az adóalap korlátja nélkül)
        /// </summary>
        public static void CsaladiKedvezmenyMaximuma(out decimal maximum, JOGVISZONY jogviszony)
        {
            decimal eltartottak = jogviszony.EltartottakSzama ?? 0;
            maximum = (jogviszony.KedvezEltartottakSzama ?? eltartottak) * (eltartottak >= 3 ? 206250 : 62500);
        }

        public decimal SZJA(decimal alap)
        {
            return Math.Max(alap, 0) * SZJAKulcs;
        }

        /// <summary>
        /// Személyi kedvezmény (súlyosan fogyatékos magánszemély): a minimálbér harmadának 16%-a, ha jár; különben null
        /// </summary>
        public decimal? SzemleyiKedvezmeny()
        {
            JOGVISZONY j = szDB.JOGVISZONY;
            if (j.JarSzemelyiKedv != true || !Segedeszkoz.VanAtfedesazIdoszakokKozott(j.SzemelyiKedvKezdete, j.SzemelyiKedvVege, szamfejtesKezdet, szamfejtesVeg))
                return null;
            return Minimalber / 3 * SZJAKulcs;
        }

        /// <summary>
        /// A bérrel kifizetett társadalombiztosítási ellátások
        /// </summary>
        public decimal TBEllatasokJarulekaiTipusonkent()
        {
            return szDB.SZTBEL.Sum(t => t.ELLATAS);
        }

        public decimal MunkaeropiaciJarulekAlap()
        {
            return PenzEgeszsegBiztJarulekAlap();
        }

        public decimal MunkaeroPiaciJarulek(decimal alap)
        {
            return alap * MunkaeropiaciKulcs;
        }

        /// <summary>
        /// A Tbj. 56/A. § szerinti járulék; mivel ilyen jogviszony nincs (TBJ56ASzerint), nincs
        /// </summary>
        public decimal? TBJ56ABiztKotJogvJarulek(decimal? alap)
        {
            return null;
        }

        /// <summary>
        /// A magánszemélyt terhelő adó és járulékok: járulékok, SZJA előleg, az EKHO magánszemélyi része
        /// </summary>
        public decimal MaganszemelytTerheloJarulekok()
        {
            return szDB.TermEgeszsegBiztJarulekOsszeg + szDB.PenzbeliEgeszsegBiztJarulekOsszeg + szDB.NyugdijjJarulekOsszeg + szDB.MunkaeroPiaciJarulekOsszeg
                + szDB.SZJAMerteke + szDB.EKHOSZJAMaganszemelyOszeg + szDB.EKHONyugdijjarulekMaganszemelyOsszeg + szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        }

        /// <summary>
        /// A béren kívüli juttatások (BerenKivuliOsszeg) közterhe a kifizetőnél: az érték 1,19-szerese után 16% SZJA és
        /// 14% EHO. Az egyes meghatározott juttatásokat a program adatai nem jelölik, ezért azok 0-k.
        /// </summary>
        public void NemPenzbeniJutJarulek(out decimal SZJAMunkaltatoBerenKivuli, out decimal EHO14MunkaltatoBerenKivuli, out decimal SZJAMunkaltatoNemBerenKivuli, out decimal EHO27MunkaltatoNemBerenKivuli)
        {
            decimal alap = szDB.SZEJUT.Sum(e => e.KeziBerenKivuliOsszeg ?? e.BerenKivuliOsszeg) * 1.19m;
            SZJAMunkaltatoBerenKivuli = alap * SZJAKulcs;
            EHO14MunkaltatoBerenKivuli = alap * 14 / 100;
            SZJAMunkaltatoNemBerenKivuli = 0;
            EHO27MunkaltatoNemBerenKivuli = 0;
        }

        /// <summary>
        /// Felszolgálási díj utáni nyugdíjjárulék: a program adataiban felszolgálási díj nincs
        /// </summary>
        public void FelszolgalasiDijJarulek(out decimal NyugdijjarulekAlap, out decimal NyugdijjarulekOsszeg)
        {
            NyugdijjarulekAlap = 0;
            NyugdijjarulekOsszeg = 0;
        }

        /// <summary>
        /// Korkedvezmény-biztosítási járulék (13%), ha a munkakör korkedvezményre jogosít és nem mentesül; különben null
        /// </summary>
        public decimal? KorkedvezmenyBiztositasiJarulek(decimal alap, out decimal? JarulekAlap)
        {
            JarulekAlap = null;
            if (string.IsNullOrEmpty(szDB.JOGVISZONY.KorkJogositoMunkakor) || szDB.KorkMentesulFizetes)
                return null;
            JarulekAlap = alap;
            return alap * KorkedvezmenyKulcs;
        }
        #endregion
    }

    /// <summary>
    /// A számfejtett hónap egy naptára: napi bejegyzések (üres: szabad nap)
    /// </summary>
    public class SzamfejtesNaptar
    {
        public const int FizetettTavollet = 1;
        public const int NemFizetettTavollet = 2;
        public string[] Napok = Enumerable.Repeat("", 31).ToArray();
        public int MaxNapok = 31;
    }

    /// <summary>
    /// A távolléti díj számításának fajtája
    /// </summary>
    public enum TDijTipus
    {
        Haviber_NEMEgyediNaptar1 = 1,
        Oraber_NEMEgyediNaptar2,
        Haviber_EgyediNaptar3,
        Oraber_EgyediNaptar4,
        Haviber_NMunkKeret5,
        Oraber_NMunkKeret6
    }
}

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// A számfejtés a kisadózó vállalkozások tételes adója (KATA) szerint adózik
        /// </summary>
        public static bool KATASzerintAdozik(SZAMFEJT sz)
        {
            return sz.KATA;
        }
    }
}
