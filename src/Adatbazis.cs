using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Ber
{
    /// <summary>
    /// Az adatbázis elérése: a program egyetlen példánya a DB, rajta a környezet (DbForintBer) és
    /// a kiválasztott cég (vallalat)
    /// </summary>
    class Adatbazis
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public static Adatbazis DB = new Adatbazis();

        /// <summary>
        /// Az adatbázis séma verziója (VERZIO.Verzio1)
        /// </summary>
        public const short AktualisVerzio = 35;
        private const string Szolgaltato = "System.Data.SqlServerCe.4.0";

        public DBForintBerEntities DbForintBer;
        public VALLAL vallalat;
        public IsolationLevel TransactionIsolationLevel = IsolationLevel.ReadCommitted;

        #region Környezet
        /// <summary>
        /// Környezet a megadott adatbázis fájlon, nyitott kapcsolattal
        /// </summary>
        public static void AdatbazisContextFelepiteseEF(ref DBForintBerEntities ctx, string fileNev)
        {
            EntityConnectionStringBuilder conn = new EntityConnectionStringBuilder();
            conn.Provider = Szolgaltato;
            conn.ProviderConnectionString = "Data source=" + fileNev;
            conn.Metadata = "res://*/DBForintBer.csdl|res://*/DBForintBer.ssdl|res://*/DBForintBer.msl";
            ctx = new DBForintBerEntities(conn.ToString());
            ctx.Connection.Open();
        }

        /// <summary>
        /// A program adatbázisa (ha nincs, létrehozza), rajta a globális környezet
        /// </summary>
        public void AdatbazisContextFelepitese(ref DBForintBerEntities ctx)
        {
            string fileNev = Globalis.kozoasApplikaciosAdatok.AdatbazisFile;
            if (!File.Exists(fileNev))
                AdatbazisLetrehozasa(fileNev, true);
            if (ctx != null)
                ctx.Dispose();
            AdatbazisContextFelepiteseEF(ref ctx, fileNev);
            if (vallalat != null)
            {
                string vazon = vallalat.VAzon;
                vallalat = ctx.VALLAL.FirstOrDefault(v => v.VAzon == vazon);
            }
        }

        /// <summary>
        /// Eldobja a környezet el nem mentett változásait: új környezet ugyanazon az adatbázison (a cég
        /// az új környezetből töltődik újra)
        /// </summary>
        public void AdatbazisContextReset(ref DBForintBerEntities ctx, bool vallalatUjratoltes)
        {
            AdatbazisContextFelepitese(ref ctx);
        }

        /// <summary>
        /// Új, üres adatbázis fájl a program sémájából; verzioval a VERZIO táblába az aktuális verzió kerül.
        /// Verzió nélkül (a mentés sablonja) a séma adatsorai (INSERT) sem: a mentés azokat a táblákat maga másolja.
        /// </summary>
        public static void AdatbazisLetrehozasa(string fileNev, bool verzioval)
        {
            string sema;
            using (StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("DBForintBer.sql")))
                sema = sr.ReadToEnd();
            using (DbConnection conn = DbProviderFactories.GetFactory(Szolgaltato).CreateConnection())
            {
                conn.ConnectionString = "Data source=" + fileNev;
                conn.Open();
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (string utasitas in sema.Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (utasitas.Trim() == "" || (!verzioval && utasitas.Contains("INSERT INTO")))
                            continue;
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = tran;
                            cmd.CommandText = utasitas;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    if (verzioval)
                    {
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = tran;
                            cmd.CommandText = "INSERT INTO VERZIO (Verzio) VALUES (@verzio)";
                            DbParameter p = cmd.CreateParameter();
                            p.ParameterName = "@verzio";
                            p.Value = AktualisVerzio;
                            cmd.Parameters.Add(p);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Régebbi verziójú adatbázis frissítése az aktuálisra. A program csak a saját
        /// (AktualisVerzio) sémáját ismeri, régebbiről frissíteni nem tud.
        /// </summary>
        public bool AdatbazisFrissitese(short verzio, ref DBForintBerEntities ctx, bool uzenet, bool mentes)
        {
            if (verzio == AktualisVerzio)
                return true;
            log.Error("Ismeretlen adatbázis verzió: " + verzio);
            if (uzenet)
                MsgBox.Hiba("Az adatbázis " + verzio + ". verzióját a program nem tudja frissíteni!", "Hiba");
            return false;
        }
        #endregion

        #region Mentés, újratöltés
        /// <summary>
        /// A változások mentése. Hiba esetén naplóz; hibaUzenet: a felhasználónak is jelzi,
        /// kivetelTovabb: a kivételt továbbadja
        /// </summary>
        public bool SaveDB(bool hibaUzenet = false, bool kivetelTovabb = false)
        {
            try
            {
                DbForintBer.SaveChanges();
                return true;
            }
            catch (Exception exc)
            {
                log.Error("Mentési hiba", exc);
                if (hibaUzenet)
                    MsgBox.Hiba("Nem sikerült az adatok mentése: " + (exc.InnerException ?? exc).Message, "Hiba!");
                if (kivetelTovabb)
                    throw;
                return false;
            }
        }

        /// <summary>
        /// Entitás, entitás halmaz vagy gyűjtemény újratöltése az adatbázisból (az adatbázis nyer)
        /// </summary>
        public void Ujratolt(object o)
        {
            if (o == null)
                return;
            if (o is IEnumerable)
            {
                List<object> entitasok = ((IEnumerable)o).Cast<object>().Where(Betoltott).ToList();
                if (entitasok.Count > 0)
                    DbForintBer.Refresh(RefreshMode.StoreWins, entitasok);
            }
            else if (Betoltott(o))
            {
                DbForintBer.Refresh(RefreshMode.StoreWins, o);
            }
        }

        private bool Betoltott(object o)
        {
            EntityObject e = o as EntityObject;
            return e != null && e.EntityKey != null && !e.EntityKey.IsTemporary
                && (e.EntityState == EntityState.Unchanged || e.EntityState == EntityState.Modified);
        }

        /// <summary>
        /// Riportok előtt: a számfejtések az adatbázis szerinti állapotban legyenek
        /// </summary>
        public void AlaptablakSzamfejtesekFrissitese()
        {
            Ujratolt(DbForintBer.ObjectStateManager.GetObjectStateEntries(EntityState.Unchanged | EntityState.Modified)
                .Select(e => e.Entity).OfType<SZAMFEJT>().ToList());
        }
        #endregion

        #region Lekérdezések
        public IQueryable<VALLAL> Vallalatok()
        {
            return DbForintBer.VALLAL.OrderBy(v => v.VNEV);
        }

        /// <summary>
        /// A kiválasztott cég személyei; csakAktivak: akiknek van a számfejtési évben élő jogviszonya
        /// </summary>
        public IQueryable<SZEMELY> Szemelyek(bool csakAktivak)
        {
            string vazon = vallalat.VAzon;
            DateTime evEleje = Allando.EvElsoNapja;
            return DbForintBer.SZEMELY.Where(sz => sz.VAzon == vazon
                && (!csakAktivak || sz.JOGVISZONY.Any(j => j.KILEPES == null || j.KILEPES >= evEleje)));
        }

        public IQueryable<JOGVISZONY> Jogviszonyok()
        {
            return Jogviszonyok(false, false);
        }

        /// <summary>
        /// A kiválasztott cég jogviszonyai; csakAktivak: a számfejtési évben élők, csakAktualisHonap:
        /// az aktuális hónapban élők
        /// </summary>
        public IQueryable<JOGVISZONY> Jogviszonyok(bool csakAktivak, bool csakAktualisHonap)
        {
            string vazon = vallalat.VAzon;
            DateTime tol = csakAktualisHonap ? new DateTime(Globalis.SzamfejtesiEvInt, Globalis.AktualisHonapInt, 1) : Allando.EvElsoNapja;
            DateTime ig = csakAktualisHonap ? tol.AddMonths(1).AddDays(-1) : Allando.EvUtolsoNapja;
            bool szures = csakAktivak || csakAktualisHonap;
            return DbForintBer.JOGVISZONY.Where(j => j.SZEMELY.VAzon == vazon
                && (!szures || (j.BELEPES <= ig && (j.KILEPES == null || j.KILEPES >= tol))));
        }

        /// <summary>
        /// A kiválasztott cég adott fajtájú jogviszonyai; csakAktivak: a számfejtési évben élők
        /// </summary>
        public IEnumerable<JOGVISZONY> Jogviszonyok(Szamfejtes.Tipus tipus, bool csakAktivak)
        {
            return Jogviszonyok(csakAktivak, false).ToList().Where(j => Szamfejtes.TipusJellegbol(j.FoglalkozasJellege) == tipus);
        }

        /// <summary>
        /// A kiválasztott cég érvényes (AKTUALIS) számfejtései a tolHo..igHo hónapokban;
        /// berelolegek: a hó közi bérelőleg számfejtések, különben a rendesek; osszes: mindkettő
        /// </summary>
        public IQueryable<SZAMFEJT> AktualisSzamfejtesek(short tolHo, short igHo, bool berelolegek = false, bool osszes = false)
        {
            string vazon = vallalat.VAzon;
            return DbForintBer.SZAMFEJT.Where(sz => sz.AKTUALIS && sz.IDOSZAK >= tolHo && sz.IDOSZAK <= igHo
                && sz.JOGVISZONY.SZEMELY.VAzon == vazon && (osszes || sz.HOKOZI == berelolegek));
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekJogviszony(int jogazon, short tolHo, short igHo, bool berelolegek = false)
        {
            return AktualisSzamfejtesek(tolHo, igHo, berelolegek).Where(sz => sz.JOGAZON == jogazon);
        }

        public IQueryable<SZAMFEJT> AktualisSzamfejtesekSzemely(int szemelyaz, short tolHo, short igHo)
        {
            return AktualisSzamfejtesek(tolHo, igHo).Where(sz => sz.JOGVISZONY.SZEMELYAZ == szemelyaz);
        }

        /// <summary>
        /// A kiválasztott cég aktuális hónapjának számfejtései (a számfejtés lista szerint), rendezve;
        /// berelolegek, osszes: mint AktualisSzamfejtesek. Csak az alapértelmezett csoportosítás
        /// (nincs) és rendezés (név, jogviszony) ismert.
        /// </summary>
        public IEnumerable<SZAMFEJT> Szamfejtesek(short csoportositas, short rendezes, bool berelolegek, bool osszes)
        {
            short honap = (short)Globalis.AktualisHonapInt;
            return AktualisSzamfejtesek(honap, honap, berelolegek, osszes)
                .OrderBy(sz => sz.JOGVISZONY.SZEMELY.VEZNEV).ThenBy(sz => sz.JOGVISZONY.SZEMELY.UTONEV).ThenBy(sz => sz.JOGAZON).ToList();
        }
        #endregion

        /// <summary>
        /// A cég és minden hozzá tartozó sor (a tőle függő gyűjtemények, rekurzívan) törlése a környezetből;
        /// a mentés a hívó dolga
        /// </summary>
        public void CegTorleseAlap(VALLAL ceg)
        {
            GrafTorlese(ceg);
        }

        private void GrafTorlese(EntityObject entitas)
        {
            if (entitas.EntityState == EntityState.Deleted || entitas.EntityState == EntityState.Detached)
                return;
            foreach (IRelatedEnd veg in ((IEntityWithRelationships)entitas).RelationshipManager.GetAllRelatedEnds().ToList())
            {
                if (!(veg is IEnumerable))
                    continue;
                if (!veg.IsLoaded && entitas.EntityState != EntityState.Added)
                    veg.Load();
                foreach (EntityObject gyerek in ((IEnumerable)veg).Cast<EntityObject>().ToList())
                    GrafTorlese(gyerek);
            }
            DbForintBer.DeleteObject(entitas);
        }
    }
}

namespace Ber
{
    /// <summary>
    /// A számfejtés lista csoportosítása és rendezése
    /// </summary>
    enum ENUMFUNC
    {
        SzamFejtCsoportositasDefault = 0,
        SzamFejtRendezDefault = 0
    }
}
