// The DBForintBer entity model (EDM namespace DBForintBerModel, container DBForintBerEntities): the entity
// classes that no first-commit file holds, the main part of SZAMFEJT, the relationships and the context.
// Mapped by attributes like the first-commit designer files; the metadata is DBForintBer.csdl/.ssdl/.msl and
// the schema of a new database DBForintBer.sql.
using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(Ber.POTLEK), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.POTLEK), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(Ber.OLMImportBeallitas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BERPOTLEK_POTLEK", "POTLEK", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.POTLEK), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Levonas), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NORA_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "NORA", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.NORA), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", RelationshipMultiplicity.One, typeof(Ber.SzamfejtModosithatoMezo), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "CSATOLMANY", RelationshipMultiplicity.Many, typeof(Ber.CSATOLMANY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(Ber.VALLAL), "CegAutoAdo", RelationshipMultiplicity.Many, typeof(Ber.CegAutoAdo), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EGBiztJarulekElozoEv", RelationshipMultiplicity.Many, typeof(Ber.EGBiztJarulekElozoEv), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGVISZONY_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEMELY_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "SZEMELY", RelationshipMultiplicity.Many, typeof(Ber.SZEMELY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "ELTARTOTT", RelationshipMultiplicity.Many, typeof(Ber.ELTARTOTT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMLEKEZ_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "EMLEKEZ", RelationshipMultiplicity.Many, typeof(Ber.EMLEKEZ), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "SzemelySZJAAdat", RelationshipMultiplicity.Many, typeof(Ber.SzemelySZJAAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZJAAdatlapAdat_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "SZJAAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.SZJAAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EHAVIBER_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EHAVIBER", RelationshipMultiplicity.Many, typeof(Ber.EHAVIBER), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EMUNKAIDO", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAIDO), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "EMUNKAKOR", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAKOR), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "ElozoTavollet", RelationshipMultiplicity.Many, typeof(Ber.ElozoTavollet), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGLEVON", RelationshipMultiplicity.Many, typeof(Ber.JOGLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KilepoAdatlapAdat_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "KilepoAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.KilepoAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "MunkPJarulekNegyedevek", RelationshipMultiplicity.Many, typeof(Ber.MunkPJarulekNegyedevek), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_TavolletAdatok_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "TavolletAdatok", RelationshipMultiplicity.Many, typeof(Ber.TavolletAdatok), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KTGHELY_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "KTGHELY", RelationshipMultiplicity.Many, typeof(Ber.KTGHELY), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NAPTAR_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "NAPTAR", RelationshipMultiplicity.Many, typeof(Ber.NAPTAR), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_NyomtatvanyKerekites_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "NyomtatvanyKerekites", RelationshipMultiplicity.Many, typeof(Ber.NyomtatvanyKerekites), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BANKSZAM_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "BANKSZAM", RelationshipMultiplicity.Many, typeof(Ber.BANKSZAM), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_BerstatisztikaBellaitas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "BerstatisztikaBellaitas", RelationshipMultiplicity.Many, typeof(Ber.BerstatisztikaBellaitas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdat_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_OLMImportBeallitas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(Ber.OLMImportBeallitas), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_OnellenorzesAdatlapAdat_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "OnellenorzesAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.OnellenorzesAdatlapAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", RelationshipMultiplicity.One, typeof(Ber.Felhasznalo), "FelhasznaloCege", RelationshipMultiplicity.Many, typeof(Ber.FelhasznaloCege), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_FelhasznaloCege_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "FelhasznaloCege", RelationshipMultiplicity.Many, typeof(Ber.FelhasznaloCege), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ParamRiportMezo_ParamRiport", "ParamRiport", RelationshipMultiplicity.One, typeof(Ber.ParamRiport), "ParamRiportMezo", RelationshipMultiplicity.Many, typeof(Ber.ParamRiportMezo), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem", RelationshipMultiplicity.One, typeof(Ber.KontirElem), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_KontirElemAdatErtek_KontirElemAdat", "KontirElemAdat", RelationshipMultiplicity.One, typeof(Ber.KontirElemAdat), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdatErtek), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEJUT_Biztosito", "Biztosito", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Biztosito), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZEJUT_EGYEBJUT", "EGYEBJUT", RelationshipMultiplicity.One, typeof(Ber.EGYEBJUT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZLEVON_Levonas", "Levonas", RelationshipMultiplicity.One, typeof(Ber.Levonas), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZNEMREND_NemRend", "NemRend", RelationshipMultiplicity.One, typeof(Ber.NemRend), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTAVOL_TAVOK", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_SZTBEL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationshipAttribute("DBForintBerModel", "FK_ElozoTavollet_TAVOK", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "ElozoTavollet", RelationshipMultiplicity.Many, typeof(Ber.ElozoTavollet), true)]

namespace Ber
{
    public partial class DBForintBerEntities : ObjectContext
    {
        public DBForintBerEntities() : base("name=DBForintBerEntities", "DBForintBerEntities") { ContextOptions.LazyLoadingEnabled = true; }
        public DBForintBerEntities(string connectionString) : base(connectionString, "DBForintBerEntities") { ContextOptions.LazyLoadingEnabled = true; }
        public DBForintBerEntities(EntityConnection connection) : base(connection, "DBForintBerEntities") { ContextOptions.LazyLoadingEnabled = true; }

        public ObjectSet<Atutalas> Atutalas { get { return _Atutalas ?? (_Atutalas = CreateObjectSet<Atutalas>("Atutalas")); } }
        private ObjectSet<Atutalas> _Atutalas;
        public ObjectSet<BANKSZAM> BANKSZAM { get { return _BANKSZAM ?? (_BANKSZAM = CreateObjectSet<BANKSZAM>("BANKSZAM")); } }
        private ObjectSet<BANKSZAM> _BANKSZAM;
        public ObjectSet<BerstatisztikaBellaitas> BerstatisztikaBellaitas { get { return _BerstatisztikaBellaitas ?? (_BerstatisztikaBellaitas = CreateObjectSet<BerstatisztikaBellaitas>("BerstatisztikaBellaitas")); } }
        private ObjectSet<BerstatisztikaBellaitas> _BerstatisztikaBellaitas;
        public ObjectSet<Biztosito> Biztosito { get { return _Biztosito ?? (_Biztosito = CreateObjectSet<Biztosito>("Biztosito")); } }
        private ObjectSet<Biztosito> _Biztosito;
        public ObjectSet<CegAutoAdo> CegAutoAdo { get { return _CegAutoAdo ?? (_CegAutoAdo = CreateObjectSet<CegAutoAdo>("CegAutoAdo")); } }
        private ObjectSet<CegAutoAdo> _CegAutoAdo;
        public ObjectSet<CSATOLMANY> CSATOLMANY { get { return _CSATOLMANY ?? (_CSATOLMANY = CreateObjectSet<CSATOLMANY>("CSATOLMANY")); } }
        private ObjectSet<CSATOLMANY> _CSATOLMANY;
        public ObjectSet<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv { get { return _EGBiztJarulekElozoEv ?? (_EGBiztJarulekElozoEv = CreateObjectSet<EGBiztJarulekElozoEv>("EGBiztJarulekElozoEv")); } }
        private ObjectSet<EGBiztJarulekElozoEv> _EGBiztJarulekElozoEv;
        public ObjectSet<EGYEBJUT> EGYEBJUT { get { return _EGYEBJUT ?? (_EGYEBJUT = CreateObjectSet<EGYEBJUT>("EGYEBJUT")); } }
        private ObjectSet<EGYEBJUT> _EGYEBJUT;
        public ObjectSet<EHAVIBER> EHAVIBER { get { return _EHAVIBER ?? (_EHAVIBER = CreateObjectSet<EHAVIBER>("EHAVIBER")); } }
        private ObjectSet<EHAVIBER> _EHAVIBER;
        public ObjectSet<ElozoTavollet> ElozoTavollet { get { return _ElozoTavollet ?? (_ElozoTavollet = CreateObjectSet<ElozoTavollet>("ElozoTavollet")); } }
        private ObjectSet<ElozoTavollet> _ElozoTavollet;
        public ObjectSet<ELTARTOTT> ELTARTOTT { get { return _ELTARTOTT ?? (_ELTARTOTT = CreateObjectSet<ELTARTOTT>("ELTARTOTT")); } }
        private ObjectSet<ELTARTOTT> _ELTARTOTT;
        public ObjectSet<EMLEKEZ> EMLEKEZ { get { return _EMLEKEZ ?? (_EMLEKEZ = CreateObjectSet<EMLEKEZ>("EMLEKEZ")); } }
        private ObjectSet<EMLEKEZ> _EMLEKEZ;
        public ObjectSet<EMUNKAIDO> EMUNKAIDO { get { return _EMUNKAIDO ?? (_EMUNKAIDO = CreateObjectSet<EMUNKAIDO>("EMUNKAIDO")); } }
        private ObjectSet<EMUNKAIDO> _EMUNKAIDO;
        public ObjectSet<EMUNKAKOR> EMUNKAKOR { get { return _EMUNKAKOR ?? (_EMUNKAKOR = CreateObjectSet<EMUNKAKOR>("EMUNKAKOR")); } }
        private ObjectSet<EMUNKAKOR> _EMUNKAKOR;
        public ObjectSet<EUROArfolyam> EUROArfolyam { get { return _EUROArfolyam ?? (_EUROArfolyam = CreateObjectSet<EUROArfolyam>("EUROArfolyam")); } }
        private ObjectSet<EUROArfolyam> _EUROArfolyam;
        public ObjectSet<Felhasznalo> Felhasznalo { get { return _Felhasznalo ?? (_Felhasznalo = CreateObjectSet<Felhasznalo>("Felhasznalo")); } }
        private ObjectSet<Felhasznalo> _Felhasznalo;
        public ObjectSet<FelhasznaloCege> FelhasznaloCege { get { return _FelhasznaloCege ?? (_FelhasznaloCege = CreateObjectSet<FelhasznaloCege>("FelhasznaloCege")); } }
        private ObjectSet<FelhasznaloCege> _FelhasznaloCege;
        public ObjectSet<FEOR> FEOR { get { return _FEOR ?? (_FEOR = CreateObjectSet<FEOR>("FEOR")); } }
        private ObjectSet<FEOR> _FEOR;
        public ObjectSet<FEOR93> FEOR93 { get { return _FEOR93 ?? (_FEOR93 = CreateObjectSet<FEOR93>("FEOR93")); } }
        private ObjectSet<FEOR93> _FEOR93;
        public ObjectSet<IRSZAM> IRSZAM { get { return _IRSZAM ?? (_IRSZAM = CreateObjectSet<IRSZAM>("IRSZAM")); } }
        private ObjectSet<IRSZAM> _IRSZAM;
        public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat { get { return _JegybankiAlapKamat ?? (_JegybankiAlapKamat = CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat")); } }
        private ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;
        public ObjectSet<JOGCIM> JOGCIM { get { return _JOGCIM ?? (_JOGCIM = CreateObjectSet<JOGCIM>("JOGCIM")); } }
        private ObjectSet<JOGCIM> _JOGCIM;
        public ObjectSet<JOGEJUT> JOGEJUT { get { return _JOGEJUT ?? (_JOGEJUT = CreateObjectSet<JOGEJUT>("JOGEJUT")); } }
        private ObjectSet<JOGEJUT> _JOGEJUT;
        public ObjectSet<JOGLEVON> JOGLEVON { get { return _JOGLEVON ?? (_JOGLEVON = CreateObjectSet<JOGLEVON>("JOGLEVON")); } }
        private ObjectSet<JOGLEVON> _JOGLEVON;
        public ObjectSet<JOGPOTLEK> JOGPOTLEK { get { return _JOGPOTLEK ?? (_JOGPOTLEK = CreateObjectSet<JOGPOTLEK>("JOGPOTLEK")); } }
        private ObjectSet<JOGPOTLEK> _JOGPOTLEK;
        public ObjectSet<JOGTBELL> JOGTBELL { get { return _JOGTBELL ?? (_JOGTBELL = CreateObjectSet<JOGTBELL>("JOGTBELL")); } }
        private ObjectSet<JOGTBELL> _JOGTBELL;
        public ObjectSet<JOGVISZONY> JOGVISZONY { get { return _JOGVISZONY ?? (_JOGVISZONY = CreateObjectSet<JOGVISZONY>("JOGVISZONY")); } }
        private ObjectSet<JOGVISZONY> _JOGVISZONY;
        public ObjectSet<KilepoAdatlap> KilepoAdatlap { get { return _KilepoAdatlap ?? (_KilepoAdatlap = CreateObjectSet<KilepoAdatlap>("KilepoAdatlap")); } }
        private ObjectSet<KilepoAdatlap> _KilepoAdatlap;
        public ObjectSet<KilepoAdatlapAdat> KilepoAdatlapAdat { get { return _KilepoAdatlapAdat ?? (_KilepoAdatlapAdat = CreateObjectSet<KilepoAdatlapAdat>("KilepoAdatlapAdat")); } }
        private ObjectSet<KilepoAdatlapAdat> _KilepoAdatlapAdat;
        public ObjectSet<KontirElem> KontirElem { get { return _KontirElem ?? (_KontirElem = CreateObjectSet<KontirElem>("KontirElem")); } }
        private ObjectSet<KontirElem> _KontirElem;
        public ObjectSet<KontirElemAdat> KontirElemAdat { get { return _KontirElemAdat ?? (_KontirElemAdat = CreateObjectSet<KontirElemAdat>("KontirElemAdat")); } }
        private ObjectSet<KontirElemAdat> _KontirElemAdat;
        public ObjectSet<KontirElemAdatErtek> KontirElemAdatErtek { get { return _KontirElemAdatErtek ?? (_KontirElemAdatErtek = CreateObjectSet<KontirElemAdatErtek>("KontirElemAdatErtek")); } }
        private ObjectSet<KontirElemAdatErtek> _KontirElemAdatErtek;
        public ObjectSet<KorkJogMunk> KorkJogMunk { get { return _KorkJogMunk ?? (_KorkJogMunk = CreateObjectSet<KorkJogMunk>("KorkJogMunk")); } }
        private ObjectSet<KorkJogMunk> _KorkJogMunk;
        public ObjectSet<KOZTERULET> KOZTERULET { get { return _KOZTERULET ?? (_KOZTERULET = CreateObjectSet<KOZTERULET>("KOZTERULET")); } }
        private ObjectSet<KOZTERULET> _KOZTERULET;
        public ObjectSet<KTGHELY> KTGHELY { get { return _KTGHELY ?? (_KTGHELY = CreateObjectSet<KTGHELY>("KTGHELY")); } }
        private ObjectSet<KTGHELY> _KTGHELY;
        public ObjectSet<Levonas> Levonas { get { return _Levonas ?? (_Levonas = CreateObjectSet<Levonas>("Levonas")); } }
        private ObjectSet<Levonas> _Levonas;
        public ObjectSet<MEP> MEP { get { return _MEP ?? (_MEP = CreateObjectSet<MEP>("MEP")); } }
        private ObjectSet<MEP> _MEP;
        public ObjectSet<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek { get { return _MunkPJarulekNegyedevek ?? (_MunkPJarulekNegyedevek = CreateObjectSet<MunkPJarulekNegyedevek>("MunkPJarulekNegyedevek")); } }
        private ObjectSet<MunkPJarulekNegyedevek> _MunkPJarulekNegyedevek;
        public ObjectSet<NAPTAR> NAPTAR { get { return _NAPTAR ?? (_NAPTAR = CreateObjectSet<NAPTAR>("NAPTAR")); } }
        private ObjectSet<NAPTAR> _NAPTAR;
        public ObjectSet<NemRend> NemRend { get { return _NemRend ?? (_NemRend = CreateObjectSet<NemRend>("NemRend")); } }
        private ObjectSet<NemRend> _NemRend;
        public ObjectSet<NORA> NORA { get { return _NORA ?? (_NORA = CreateObjectSet<NORA>("NORA")); } }
        private ObjectSet<NORA> _NORA;
        public ObjectSet<NYENYI> NYENYI { get { return _NYENYI ?? (_NYENYI = CreateObjectSet<NYENYI>("NYENYI")); } }
        private ObjectSet<NYENYI> _NYENYI;
        public ObjectSet<Nyilatkozatok> Nyilatkozatok { get { return _Nyilatkozatok ?? (_Nyilatkozatok = CreateObjectSet<Nyilatkozatok>("Nyilatkozatok")); } }
        private ObjectSet<Nyilatkozatok> _Nyilatkozatok;
        public ObjectSet<Nyomtatvany> Nyomtatvany { get { return _Nyomtatvany ?? (_Nyomtatvany = CreateObjectSet<Nyomtatvany>("Nyomtatvany")); } }
        private ObjectSet<Nyomtatvany> _Nyomtatvany;
        public ObjectSet<NyomtatvanyKerekites> NyomtatvanyKerekites { get { return _NyomtatvanyKerekites ?? (_NyomtatvanyKerekites = CreateObjectSet<NyomtatvanyKerekites>("NyomtatvanyKerekites")); } }
        private ObjectSet<NyomtatvanyKerekites> _NyomtatvanyKerekites;
        public ObjectSet<OLMImportBeallitas> OLMImportBeallitas { get { return _OLMImportBeallitas ?? (_OLMImportBeallitas = CreateObjectSet<OLMImportBeallitas>("OLMImportBeallitas")); } }
        private ObjectSet<OLMImportBeallitas> _OLMImportBeallitas;
        public ObjectSet<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat { get { return _OnellenorzesAdatlapAdat ?? (_OnellenorzesAdatlapAdat = CreateObjectSet<OnellenorzesAdatlapAdat>("OnellenorzesAdatlapAdat")); } }
        private ObjectSet<OnellenorzesAdatlapAdat> _OnellenorzesAdatlapAdat;
        public ObjectSet<ORSZAG> ORSZAG { get { return _ORSZAG ?? (_ORSZAG = CreateObjectSet<ORSZAG>("ORSZAG")); } }
        private ObjectSet<ORSZAG> _ORSZAG;
        public ObjectSet<ParamRiport> ParamRiport { get { return _ParamRiport ?? (_ParamRiport = CreateObjectSet<ParamRiport>("ParamRiport")); } }
        private ObjectSet<ParamRiport> _ParamRiport;
        public ObjectSet<ParamRiportMezo> ParamRiportMezo { get { return _ParamRiportMezo ?? (_ParamRiportMezo = CreateObjectSet<ParamRiportMezo>("ParamRiportMezo")); } }
        private ObjectSet<ParamRiportMezo> _ParamRiportMezo;
        public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus { get { return _ParamRiportMezoTipus ?? (_ParamRiportMezoTipus = CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus")); } }
        private ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;
        public ObjectSet<POTLEK> POTLEK { get { return _POTLEK ?? (_POTLEK = CreateObjectSet<POTLEK>("POTLEK")); } }
        private ObjectSet<POTLEK> _POTLEK;
        public ObjectSet<SZAMFEJT> SZAMFEJT { get { return _SZAMFEJT ?? (_SZAMFEJT = CreateObjectSet<SZAMFEJT>("SZAMFEJT")); } }
        private ObjectSet<SZAMFEJT> _SZAMFEJT;
        public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo { get { return _SzamfejtModosithatoMezo ?? (_SzamfejtModosithatoMezo = CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo")); } }
        private ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;
        public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat { get { return _SzamfejtModositottAdat ?? (_SzamfejtModositottAdat = CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat")); } }
        private ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;
        public ObjectSet<SZBERPOT> SZBERPOT { get { return _SZBERPOT ?? (_SZBERPOT = CreateObjectSet<SZBERPOT>("SZBERPOT")); } }
        private ObjectSet<SZBERPOT> _SZBERPOT;
        public ObjectSet<SZEJUT> SZEJUT { get { return _SZEJUT ?? (_SZEJUT = CreateObjectSet<SZEJUT>("SZEJUT")); } }
        private ObjectSet<SZEJUT> _SZEJUT;
        public ObjectSet<SZEMELY> SZEMELY { get { return _SZEMELY ?? (_SZEMELY = CreateObjectSet<SZEMELY>("SZEMELY")); } }
        private ObjectSet<SZEMELY> _SZEMELY;
        public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat { get { return _SzemelySZJAAdat ?? (_SzemelySZJAAdat = CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat")); } }
        private ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;
        public ObjectSet<SZJAAdatlapAdat> SZJAAdatlapAdat { get { return _SZJAAdatlapAdat ?? (_SZJAAdatlapAdat = CreateObjectSet<SZJAAdatlapAdat>("SZJAAdatlapAdat")); } }
        private ObjectSet<SZJAAdatlapAdat> _SZJAAdatlapAdat;
        public ObjectSet<SZLEVON> SZLEVON { get { return _SZLEVON ?? (_SZLEVON = CreateObjectSet<SZLEVON>("SZLEVON")); } }
        private ObjectSet<SZLEVON> _SZLEVON;
        public ObjectSet<SZNEMREND> SZNEMREND { get { return _SZNEMREND ?? (_SZNEMREND = CreateObjectSet<SZNEMREND>("SZNEMREND")); } }
        private ObjectSet<SZNEMREND> _SZNEMREND;
        public ObjectSet<SZTAVOL> SZTAVOL { get { return _SZTAVOL ?? (_SZTAVOL = CreateObjectSet<SZTAVOL>("SZTAVOL")); } }
        private ObjectSet<SZTAVOL> _SZTAVOL;
        public ObjectSet<SZTBEL> SZTBEL { get { return _SZTBEL ?? (_SZTBEL = CreateObjectSet<SZTBEL>("SZTBEL")); } }
        private ObjectSet<SZTBEL> _SZTBEL;
        public ObjectSet<TAVOK> TAVOK { get { return _TAVOK ?? (_TAVOK = CreateObjectSet<TAVOK>("TAVOK")); } }
        private ObjectSet<TAVOK> _TAVOK;
        public ObjectSet<TavolletAdatok> TavolletAdatok { get { return _TavolletAdatok ?? (_TavolletAdatok = CreateObjectSet<TavolletAdatok>("TavolletAdatok")); } }
        private ObjectSet<TavolletAdatok> _TavolletAdatok;
        public ObjectSet<TBELLATAS> TBELLATAS { get { return _TBELLATAS ?? (_TBELLATAS = CreateObjectSet<TBELLATAS>("TBELLATAS")); } }
        private ObjectSet<TBELLATAS> _TBELLATAS;
        public ObjectSet<VALLAL> VALLAL { get { return _VALLAL ?? (_VALLAL = CreateObjectSet<VALLAL>("VALLAL")); } }
        private ObjectSet<VALLAL> _VALLAL;
        public ObjectSet<VERZIO> VERZIO { get { return _VERZIO ?? (_VERZIO = CreateObjectSet<VERZIO>("VERZIO")); } }
        private ObjectSet<VERZIO> _VERZIO;

        public void AddToBiztosito(Biztosito biztosito) { base.AddObject("Biztosito", biztosito); }
        public void AddToEGYEBJUT(EGYEBJUT eGYEBJUT) { base.AddObject("EGYEBJUT", eGYEBJUT); }
        public void AddToElozoTavollet(ElozoTavollet elozoTavollet) { base.AddObject("ElozoTavollet", elozoTavollet); }
        public void AddToFelhasznalo(Felhasznalo felhasznalo) { base.AddObject("Felhasznalo", felhasznalo); }
        public void AddToKTGHELY(KTGHELY kTGHELY) { base.AddObject("KTGHELY", kTGHELY); }
        public void AddToLevonas(Levonas levonas) { base.AddObject("Levonas", levonas); }
        public void AddToNAPTAR(NAPTAR nAPTAR) { base.AddObject("NAPTAR", nAPTAR); }
        public void AddToNORA(NORA nORA) { base.AddObject("NORA", nORA); }
        public void AddToNemRend(NemRend nemRend) { base.AddObject("NemRend", nemRend); }
        public void AddToPOTLEK(POTLEK pOTLEK) { base.AddObject("POTLEK", pOTLEK); }
        public void AddToParamRiport(ParamRiport paramRiport) { base.AddObject("ParamRiport", paramRiport); }
        public void AddToSZAMFEJT(SZAMFEJT sZAMFEJT) { base.AddObject("SZAMFEJT", sZAMFEJT); }
        public void AddToTBELLATAS(TBELLATAS tBELLATAS) { base.AddObject("TBELLATAS", tBELLATAS); }
        public void AddToVALLAL(VALLAL vALLAL) { base.AddObject("VALLAL", vALLAL); }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Atutalas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Atutalas : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="BANKSZAM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BANKSZAM : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="BerstatisztikaBellaitas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BerstatisztikaBellaitas : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Biztosito")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Biztosito : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Azon { get { return _Azon; } set { ReportPropertyChanging("Azon"); _Azon = StructuralObject.SetValidValue(value); ReportPropertyChanged("Azon"); } }
        private global::System.Int32 _Azon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO { get { return _AJTO; } set { ReportPropertyChanging("AJTO"); _AJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AJTO"); } }
        private global::System.String _AJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET { get { return _EMELET; } set { ReportPropertyChanging("EMELET"); _EMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EMELET"); } }
        private global::System.String _EMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET { get { return _EPULET; } set { ReportPropertyChanging("EPULET"); _EPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EPULET"); } }
        private global::System.String _EPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM { get { return _HAZSZAM; } set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HAZSZAM"); } }
        private global::System.String _HAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG { get { return _HELYSEG; } set { ReportPropertyChanging("HELYSEG"); _HELYSEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HELYSEG"); } }
        private global::System.String _HELYSEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM { get { return _IRSZAM; } set { ReportPropertyChanging("IRSZAM"); _IRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("IRSZAM"); } }
        private global::System.String _IRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER { get { return _KOZTER; } set { ReportPropertyChanging("KOZTER"); _KOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTER"); } }
        private global::System.String _KOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTNEV { get { return _KOZTNEV; } set { ReportPropertyChanging("KOZTNEV"); _KOZTNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTNEV"); } }
        private global::System.String _KOZTNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO { get { return _LEPCSO; } set { ReportPropertyChanging("LEPCSO"); _LEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPCSO"); } }
        private global::System.String _LEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nev { get { return _Nev; } set { ReportPropertyChanging("Nev"); _Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Nev"); } }
        private global::System.String _Nev;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EGYEBJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGYEBJUT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ { get { return _EGYEBAZ; } set { ReportPropertyChanging("EGYEBAZ"); _EGYEBAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("EGYEBAZ"); } }
        private global::System.Int32 _EGYEBAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Biztosito { get { return _Biztosito; } set { ReportPropertyChanging("Biztosito"); _Biztosito = StructuralObject.SetValidValue(value); ReportPropertyChanged("Biztosito"); } }
        private Nullable<global::System.Int32> _Biztosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EGYEBNEV { get { return _EGYEBNEV; } set { ReportPropertyChanging("EGYEBNEV"); _EGYEBNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EGYEBNEV"); } }
        private global::System.String _EGYEBNEV;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EHAVIBER")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EHAVIBER : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATUM { get { return _DATUM; } set { ReportPropertyChanging("DATUM"); _DATUM = StructuralObject.SetValidValue(value); ReportPropertyChanged("DATUM"); } }
        private Nullable<global::System.DateTime> _DATUM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EBER { get { return _EBER; } set { ReportPropertyChanging("EBER"); _EBER = StructuralObject.SetValidValue(value); ReportPropertyChanged("EBER"); } }
        private global::System.Decimal _EBER;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ElozoTavollet")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ElozoTavollet : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DatumIg { get { return _DatumIg; } set { ReportPropertyChanging("DatumIg"); _DatumIg = StructuralObject.SetValidValue(value); ReportPropertyChanged("DatumIg"); } }
        private global::System.DateTime _DatumIg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DatumTol { get { return _DatumTol; } set { ReportPropertyChanging("DatumTol"); _DatumTol = StructuralObject.SetValidValue(value); ReportPropertyChanged("DatumTol"); } }
        private global::System.DateTime _DatumTol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TavolletOKAzonosito { get { return _TavolletOKAzonosito; } set { ReportPropertyChanging("TavolletOKAzonosito"); _TavolletOKAzonosito = StructuralObject.SetValidValue(value); ReportPropertyChanged("TavolletOKAzonosito"); } }
        private global::System.Int32 _TavolletOKAzonosito;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_TAVOK", "TAVOK")]
        public TAVOK TAVOK { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_ElozoTavollet_TAVOK", "TAVOK").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ELTARTOTT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ELTARTOTT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON { get { return _ADOAZON; } set { ReportPropertyChanging("ADOAZON"); _ADOAZON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ADOAZON"); } }
        private global::System.String _ADOAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO { get { return _AJTO; } set { ReportPropertyChanging("AJTO"); _AJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AJTO"); } }
        private global::System.String _AJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv01 { get { return _CsaladiKedv01; } set { ReportPropertyChanging("CsaladiKedv01"); _CsaladiKedv01 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv01"); } }
        private Nullable<global::System.Int32> _CsaladiKedv01;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv02 { get { return _CsaladiKedv02; } set { ReportPropertyChanging("CsaladiKedv02"); _CsaladiKedv02 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv02"); } }
        private Nullable<global::System.Int32> _CsaladiKedv02;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv03 { get { return _CsaladiKedv03; } set { ReportPropertyChanging("CsaladiKedv03"); _CsaladiKedv03 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv03"); } }
        private Nullable<global::System.Int32> _CsaladiKedv03;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv04 { get { return _CsaladiKedv04; } set { ReportPropertyChanging("CsaladiKedv04"); _CsaladiKedv04 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv04"); } }
        private Nullable<global::System.Int32> _CsaladiKedv04;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv05 { get { return _CsaladiKedv05; } set { ReportPropertyChanging("CsaladiKedv05"); _CsaladiKedv05 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv05"); } }
        private Nullable<global::System.Int32> _CsaladiKedv05;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv06 { get { return _CsaladiKedv06; } set { ReportPropertyChanging("CsaladiKedv06"); _CsaladiKedv06 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv06"); } }
        private Nullable<global::System.Int32> _CsaladiKedv06;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv07 { get { return _CsaladiKedv07; } set { ReportPropertyChanging("CsaladiKedv07"); _CsaladiKedv07 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv07"); } }
        private Nullable<global::System.Int32> _CsaladiKedv07;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv08 { get { return _CsaladiKedv08; } set { ReportPropertyChanging("CsaladiKedv08"); _CsaladiKedv08 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv08"); } }
        private Nullable<global::System.Int32> _CsaladiKedv08;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv09 { get { return _CsaladiKedv09; } set { ReportPropertyChanging("CsaladiKedv09"); _CsaladiKedv09 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv09"); } }
        private Nullable<global::System.Int32> _CsaladiKedv09;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv10 { get { return _CsaladiKedv10; } set { ReportPropertyChanging("CsaladiKedv10"); _CsaladiKedv10 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv10"); } }
        private Nullable<global::System.Int32> _CsaladiKedv10;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv11 { get { return _CsaladiKedv11; } set { ReportPropertyChanging("CsaladiKedv11"); _CsaladiKedv11 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv11"); } }
        private Nullable<global::System.Int32> _CsaladiKedv11;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CsaladiKedv12 { get { return _CsaladiKedv12; } set { ReportPropertyChanging("CsaladiKedv12"); _CsaladiKedv12 = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedv12"); } }
        private Nullable<global::System.Int32> _CsaladiKedv12;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELTKOD { get { return _ELTKOD; } set { ReportPropertyChanging("ELTKOD"); _ELTKOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ELTKOD"); } }
        private global::System.String _ELTKOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET { get { return _EMELET; } set { ReportPropertyChanging("EMELET"); _EMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EMELET"); } }
        private global::System.String _EMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET { get { return _EPULET; } set { ReportPropertyChanging("EPULET"); _EPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EPULET"); } }
        private global::System.String _EPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM { get { return _HAZSZAM; } set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HAZSZAM"); } }
        private global::System.String _HAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG { get { return _HELYSEG; } set { ReportPropertyChanging("HELYSEG"); _HELYSEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HELYSEG"); } }
        private global::System.String _HELYSEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM { get { return _IRSZAM; } set { ReportPropertyChanging("IRSZAM"); _IRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("IRSZAM"); } }
        private global::System.String _IRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER { get { return _KOZTER; } set { ReportPropertyChanging("KOZTER"); _KOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTER"); } }
        private global::System.String _KOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTJEL { get { return _KOZTJEL; } set { ReportPropertyChanging("KOZTJEL"); _KOZTJEL = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTJEL"); } }
        private global::System.String _KOZTJEL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO { get { return _LEPCSO; } set { ReportPropertyChanging("LEPCSO"); _LEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPCSO"); } }
        private global::System.String _LEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY { get { return _SZULHELY; } set { ReportPropertyChanging("SZULHELY"); _SZULHELY = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SZULHELY"); } }
        private global::System.String _SZULHELY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VEZNEV { get { return _VEZNEV; } set { ReportPropertyChanging("VEZNEV"); _VEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VEZNEV"); } }
        private global::System.String _VEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTONEV { get { return _UTONEV; } set { ReportPropertyChanging("UTONEV"); _UTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("UTONEV"); } }
        private global::System.String _UTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AVEZNEV { get { return _AVEZNEV; } set { ReportPropertyChanging("AVEZNEV"); _AVEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AVEZNEV"); } }
        private global::System.String _AVEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV { get { return _AUTONEV; } set { ReportPropertyChanging("AUTONEV"); _AUTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AUTONEV"); } }
        private global::System.String _AUTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO { get { return _SZULIDO; } set { ReportPropertyChanging("SZULIDO"); _SZULIDO = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZULIDO"); } }
        private Nullable<global::System.DateTime> _SZULIDO;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "SZEMELY").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EMLEKEZ")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMLEKEZ : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EMUNKAIDO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMUNKAIDO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EMUNKAKOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EMUNKAKOR : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSZAM { get { return _FEORSZAM; } set { ReportPropertyChanging("FEORSZAM"); _FEORSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FEORSZAM"); } }
        private global::System.String _FEORSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MEDDIG { get { return _MEDDIG; } set { ReportPropertyChanging("MEDDIG"); _MEDDIG = StructuralObject.SetValidValue(value); ReportPropertyChanged("MEDDIG"); } }
        private Nullable<global::System.DateTime> _MEDDIG;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EUROArfolyam")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EUROArfolyam : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Felhasznalo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Felhasznalo : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FelhasznaloNev { get { return _FelhasznaloNev; } set { ReportPropertyChanging("FelhasznaloNev"); _FelhasznaloNev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FelhasznaloNev"); } }
        private global::System.String _FelhasznaloNev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] Jelszo { get { return _Jelszo; } set { ReportPropertyChanging("Jelszo"); _Jelszo = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Jelszo"); } }
        private global::System.Byte[] _Jelszo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JogosultsagCsoport { get { return _JogosultsagCsoport; } set { ReportPropertyChanging("JogosultsagCsoport"); _JogosultsagCsoport = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("JogosultsagCsoport"); } }
        private global::System.String _JogosultsagCsoport;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzemelyNev { get { return _SzemelyNev; } set { ReportPropertyChanging("SzemelyNev"); _SzemelyNev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzemelyNev"); } }
        private global::System.String _SzemelyNev;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")]
        public EntityCollection<FelhasznaloCege> FelhasznaloCege { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FelhasznaloCege>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FelhasznaloCege>("DBForintBerModel.FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege", value); } } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="FelhasznaloCege")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FelhasznaloCege : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FelhasznaloID { get { return _FelhasznaloID; } set { ReportPropertyChanging("FelhasznaloID"); _FelhasznaloID = StructuralObject.SetValidValue(value); ReportPropertyChanged("FelhasznaloID"); } }
        private global::System.Int32 _FelhasznaloID;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_FelhasznaloCege_VALLAL", "VALLAL")]
        public VALLAL VALLAL { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_FelhasznaloCege_VALLAL", "VALLAL").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_FelhasznaloCege_VALLAL", "VALLAL").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="FEOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FEOR : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="FEOR93")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FEOR93 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="IRSZAM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IRSZAM : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JegybankiAlapKamat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JegybankiAlapKamat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGCIM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGCIM : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGEJUT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ { get { return _EGYEBAZ; } set { ReportPropertyChanging("EGYEBAZ"); _EGYEBAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("EGYEBAZ"); } }
        private global::System.Int32 _EGYEBAZ;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGLEVON : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON { get { return _LEVAZON; } set { ReportPropertyChanging("LEVAZON"); _LEVAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("LEVAZON"); } }
        private global::System.Int32 _LEVAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGVISZONY : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ALAPSZAB { get { return _ALAPSZAB; } set { ReportPropertyChanging("ALAPSZAB"); _ALAPSZAB = StructuralObject.SetValidValue(value); ReportPropertyChanged("ALAPSZAB"); } }
        private Nullable<global::System.Int16> _ALAPSZAB;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Alatt25PalyakezdoKedv { get { return _Alatt25PalyakezdoKedv; } set { ReportPropertyChanging("Alatt25PalyakezdoKedv"); _Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25PalyakezdoKedv"); } }
        private Nullable<global::System.Boolean> _Alatt25PalyakezdoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol { get { return _Alatt25PalyakezdoKedvDatumtol; } set { ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol"); _Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALKMINAZON { get { return _ALKMINAZON; } set { ReportPropertyChanging("ALKMINAZON"); _ALKMINAZON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ALKMINAZON"); } }
        private global::System.String _ALKMINAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALLASKERFT { get { return _ALLASKERFT; } set { ReportPropertyChanging("ALLASKERFT"); _ALLASKERFT = StructuralObject.SetValidValue(value); ReportPropertyChanged("ALLASKERFT"); } }
        private global::System.Decimal _ALLASKERFT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ALLASKERJAR { get { return _ALLASKERJAR; } set { ReportPropertyChanging("ALLASKERJAR"); _ALLASKERJAR = StructuralObject.SetValidValue(value); ReportPropertyChanged("ALLASKERJAR"); } }
        private Nullable<global::System.Boolean> _ALLASKERJAR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BELEPES { get { return _BELEPES; } set { ReportPropertyChanging("BELEPES"); _BELEPES = StructuralObject.SetValidValue(value); ReportPropertyChanged("BELEPES"); } }
        private Nullable<global::System.DateTime> _BELEPES;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese { get { return _BeosztasNelkOrakKezelese; } set { ReportPropertyChanging("BeosztasNelkOrakKezelese"); _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value); ReportPropertyChanged("BeosztasNelkOrakKezelese"); } }
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD { get { return _BERFIZMOD; } set { ReportPropertyChanging("BERFIZMOD"); _BERFIZMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BERFIZMOD"); } }
        private global::System.String _BERFIZMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFORM { get { return _BERFORM; } set { ReportPropertyChanging("BERFORM"); _BERFORM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BERFORM"); } }
        private global::System.String _BERFORM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BESZKOVET { get { return _BESZKOVET; } set { ReportPropertyChanging("BESZKOVET"); _BESZKOVET = StructuralObject.SetValidValue(value); ReportPropertyChanged("BESZKOVET"); } }
        private Nullable<global::System.Boolean> _BESZKOVET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol { get { return _CsaladiKedvJarulekokbol; } set { ReportPropertyChanging("CsaladiKedvJarulekokbol"); _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedvJarulekokbol"); } }
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSALGAZD { get { return _CSALGAZD; } set { ReportPropertyChanging("CSALGAZD"); _CSALGAZD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("CSALGAZD"); } }
        private global::System.String _CSALGAZD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> DoktorjeloltUtaniKedv { get { return _DoktorjeloltUtaniKedv; } set { ReportPropertyChanging("DoktorjeloltUtaniKedv"); _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("DoktorjeloltUtaniKedv"); } }
        private Nullable<global::System.Boolean> _DoktorjeloltUtaniKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol { get { return _DoktorjeloltUtaniKedvDatumtol; } set { ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol"); _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EGYHAZISZEM { get { return _EGYHAZISZEM; } set { ReportPropertyChanging("EGYHAZISZEM"); _EGYHAZISZEM = StructuralObject.SetValidValue(value); ReportPropertyChanged("EGYHAZISZEM"); } }
        private Nullable<global::System.Boolean> _EGYHAZISZEM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites { get { return _EKHOsKozteherTeljesites; } set { ReportPropertyChanging("EKHOsKozteherTeljesites"); _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOsKozteherTeljesites"); } }
        private global::System.Boolean _EKHOsKozteherTeljesites;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EKHOValasztasa { get { return _EKHOValasztasa; } set { ReportPropertyChanging("EKHOValasztasa"); _EKHOValasztasa = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOValasztasa"); } }
        private Nullable<global::System.Boolean> _EKHOValasztasa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLEVONMOD { get { return _ELLEVONMOD; } set { ReportPropertyChanging("ELLEVONMOD"); _ELLEVONMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ELLEVONMOD"); } }
        private global::System.String _ELLEVONMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EltartottakSzama { get { return _EltartottakSzama; } set { ReportPropertyChanging("EltartottakSzama"); _EltartottakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottakSzama"); } }
        private Nullable<global::System.Decimal> _EltartottakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EltartottKedvMegosztasErteke { get { return _EltartottKedvMegosztasErteke; } set { ReportPropertyChanging("EltartottKedvMegosztasErteke"); _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottKedvMegosztasErteke"); } }
        private global::System.Decimal _EltartottKedvMegosztasErteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EltartottKedvMegosztasMod { get { return _EltartottKedvMegosztasMod; } set { ReportPropertyChanging("EltartottKedvMegosztasMod"); _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottKedvMegosztasMod"); } }
        private global::System.Int32 _EltartottKedvMegosztasMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELTERO { get { return _ELTERO; } set { ReportPropertyChanging("ELTERO"); _ELTERO = StructuralObject.SetValidValue(value); ReportPropertyChanged("ELTERO"); } }
        private Nullable<global::System.Boolean> _ELTERO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EVATBALAP { get { return _EVATBALAP; } set { ReportPropertyChanging("EVATBALAP"); _EVATBALAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("EVATBALAP"); } }
        private global::System.Decimal _EVATBALAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVSZJAMOD { get { return _EVSZJAMOD; } set { ReportPropertyChanging("EVSZJAMOD"); _EVSZJAMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EVSZJAMOD"); } }
        private global::System.String _EVSZJAMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORREGI { get { return _FEORREGI; } set { ReportPropertyChanging("FEORREGI"); _FEORREGI = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FEORREGI"); } }
        private global::System.String _FEORREGI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSZAM { get { return _FEORSZAM; } set { ReportPropertyChanging("FEORSZAM"); _FEORSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FEORSZAM"); } }
        private global::System.String _FEORSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FoglalkozasJellege { get { return _FoglalkozasJellege; } set { ReportPropertyChanging("FoglalkozasJellege"); _FoglalkozasJellege = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FoglalkozasJellege"); } }
        private global::System.String _FoglalkozasJellege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD { get { return _FOGMOD; } set { ReportPropertyChanging("FOGMOD"); _FOGMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FOGMOD"); } }
        private global::System.String _FOGMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GyedetKoveto3GYKedv { get { return _GyedetKoveto3GYKedv; } set { ReportPropertyChanging("GyedetKoveto3GYKedv"); _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKoveto3GYKedv"); } }
        private Nullable<global::System.Boolean> _GyedetKoveto3GYKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig { get { return _GyedetKoveto3GYKedvDatumig; } set { ReportPropertyChanging("GyedetKoveto3GYKedvDatumig"); _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKoveto3GYKedvDatumig"); } }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol { get { return _GyedetKoveto3GYKedvDatumtol; } set { ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol"); _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GyedetKovetoKedv { get { return _GyedetKovetoKedv; } set { ReportPropertyChanging("GyedetKovetoKedv"); _GyedetKovetoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedv"); } }
        private Nullable<global::System.Boolean> _GyedetKovetoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumig { get { return _GyedetKovetoKedvDatumig; } set { ReportPropertyChanging("GyedetKovetoKedvDatumig"); _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedvDatumig"); } }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol { get { return _GyedetKovetoKedvDatumtol; } set { ReportPropertyChanging("GyedetKovetoKedvDatumtol"); _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYEDMelletiMunkavegzes { get { return _GYEDMelletiMunkavegzes; } set { ReportPropertyChanging("GYEDMelletiMunkavegzes"); _GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYEDMelletiMunkavegzes"); } }
        private global::System.Boolean _GYEDMelletiMunkavegzes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumIg { get { return _GYEDMelletiMunkavegzesDatumIg; } set { ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg"); _GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg"); } }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumIg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumTol { get { return _GYEDMelletiMunkavegzesDatumTol; } set { ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol"); _GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol"); } }
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumTol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYESMelletiMunkavegzes { get { return _GYESMelletiMunkavegzes; } set { ReportPropertyChanging("GYESMelletiMunkavegzes"); _GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYESMelletiMunkavegzes"); } }
        private global::System.Boolean _GYESMelletiMunkavegzes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumIg { get { return _GYESMelletiMunkavegzesDatumIg; } set { ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg"); _GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg"); } }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumIg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumTol { get { return _GYESMelletiMunkavegzesDatumTol; } set { ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol"); _GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value); ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol"); } }
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumTol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes { get { return _HallgatoiMunkaszerzodes; } set { ReportPropertyChanging("HallgatoiMunkaszerzodes"); _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value); ReportPropertyChanged("HallgatoiMunkaszerzodes"); } }
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HAVIBER { get { return _HAVIBER; } set { ReportPropertyChanging("HAVIBER"); _HAVIBER = StructuralObject.SetValidValue(value); ReportPropertyChanged("HAVIBER"); } }
        private Nullable<global::System.Decimal> _HAVIBER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO { get { return _HETIMIDO; } set { ReportPropertyChanging("HETIMIDO"); _HETIMIDO = StructuralObject.SetValidValue(value); ReportPropertyChanged("HETIMIDO"); } }
        private global::System.Decimal _HETIMIDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HozottEHO { get { return _HozottEHO; } set { ReportPropertyChanging("HozottEHO"); _HozottEHO = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottEHO"); } }
        private Nullable<global::System.Boolean> _HozottEHO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottElozoEgbiztJarulekAlap { get { return _HozottElozoEgbiztJarulekAlap; } set { ReportPropertyChanging("HozottElozoEgbiztJarulekAlap"); _HozottElozoEgbiztJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottElozoEgbiztJarulekAlap"); } }
        private Nullable<global::System.Decimal> _HozottElozoEgbiztJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottElozolegKivettBetegszabadsagNapok { get { return _HozottElozolegKivettBetegszabadsagNapok; } set { ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok"); _HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok"); } }
        private Nullable<global::System.Decimal> _HozottElozolegKivettBetegszabadsagNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottElozoNyugdijJarulekAlap { get { return _HozottElozoNyugdijJarulekAlap; } set { ReportPropertyChanging("HozottElozoNyugdijJarulekAlap"); _HozottElozoNyugdijJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottElozoNyugdijJarulekAlap"); } }
        private Nullable<global::System.Decimal> _HozottElozoNyugdijJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HozottJarulekAdatokIgazolasra { get { return _HozottJarulekAdatokIgazolasra; } set { ReportPropertyChanging("HozottJarulekAdatokIgazolasra"); _HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottJarulekAdatokIgazolasra"); } }
        private global::System.Boolean _HozottJarulekAdatokIgazolasra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottNyugdijJarulekKedv { get { return _HozottNyugdijJarulekKedv; } set { ReportPropertyChanging("HozottNyugdijJarulekKedv"); _HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottNyugdijJarulekKedv"); } }
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekKedv { get { return _HozottPenzbEgbiztJarulekKedv; } set { ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv"); _HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv"); } }
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottTermEgbiztJarulekKedv { get { return _HozottTermEgbiztJarulekKedv; } set { ReportPropertyChanging("HozottTermEgbiztJarulekKedv"); _HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("HozottTermEgbiztJarulekKedv"); } }
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IALAPSZAB { get { return _IALAPSZAB; } set { ReportPropertyChanging("IALAPSZAB"); _IALAPSZAB = StructuralObject.SetValidValue(value); ReportPropertyChanged("IALAPSZAB"); } }
        private Nullable<global::System.Boolean> _IALAPSZAB;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISKSZOVTAG { get { return _ISKSZOVTAG; } set { ReportPropertyChanging("ISKSZOVTAG"); _ISKSZOVTAG = StructuralObject.SetValidValue(value); ReportPropertyChanged("ISKSZOVTAG"); } }
        private Nullable<global::System.Boolean> _ISKSZOVTAG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> JarSzemelyiKedv { get { return _JarSzemelyiKedv; } set { ReportPropertyChanging("JarSzemelyiKedv"); _JarSzemelyiKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("JarSzemelyiKedv"); } }
        private Nullable<global::System.Boolean> _JarSzemelyiKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMAZON { get { return _JOGCIMAZON; } set { ReportPropertyChanging("JOGCIMAZON"); _JOGCIMAZON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("JOGCIMAZON"); } }
        private global::System.String _JOGCIMAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> JOGCIMDAT { get { return _JOGCIMDAT; } set { ReportPropertyChanging("JOGCIMDAT"); _JOGCIMDAT = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGCIMDAT"); } }
        private Nullable<global::System.DateTime> _JOGCIMDAT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATAMagasabbAdoValasztasa { get { return _KATAMagasabbAdoValasztasa; } set { ReportPropertyChanging("KATAMagasabbAdoValasztasa"); _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value); ReportPropertyChanged("KATAMagasabbAdoValasztasa"); } }
        private global::System.Boolean _KATAMagasabbAdoValasztasa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KATAValasztasa { get { return _KATAValasztasa; } set { ReportPropertyChanging("KATAValasztasa"); _KATAValasztasa = StructuralObject.SetValidValue(value); ReportPropertyChanged("KATAValasztasa"); } }
        private Nullable<global::System.Boolean> _KATAValasztasa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KedvezEltartottakSzama { get { return _KedvezEltartottakSzama; } set { ReportPropertyChanging("KedvezEltartottakSzama"); _KedvezEltartottakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("KedvezEltartottakSzama"); } }
        private Nullable<global::System.Decimal> _KedvezEltartottakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KERETHO { get { return _KERETHO; } set { ReportPropertyChanging("KERETHO"); _KERETHO = StructuralObject.SetValidValue(value); ReportPropertyChanged("KERETHO"); } }
        private Nullable<global::System.Int32> _KERETHO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KIFNAP { get { return _KIFNAP; } set { ReportPropertyChanging("KIFNAP"); _KIFNAP = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KIFNAP"); } }
        private global::System.String _KIFNAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KILEPES { get { return _KILEPES; } set { ReportPropertyChanging("KILEPES"); _KILEPES = StructuralObject.SetValidValue(value); ReportPropertyChanged("KILEPES"); } }
        private Nullable<global::System.DateTime> _KILEPES;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KILEPOK { get { return _KILEPOK; } set { ReportPropertyChanging("KILEPOK"); _KILEPOK = StructuralObject.SetValidValue(value); ReportPropertyChanged("KILEPOK"); } }
        private Nullable<global::System.Int32> _KILEPOK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkJogositoMunkakor { get { return _KorkJogositoMunkakor; } set { ReportPropertyChanging("KorkJogositoMunkakor"); _KorkJogositoMunkakor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KorkJogositoMunkakor"); } }
        private global::System.String _KorkJogositoMunkakor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkMenetesHatarozatSz { get { return _KorkMenetesHatarozatSz; } set { ReportPropertyChanging("KorkMenetesHatarozatSz"); _KorkMenetesHatarozatSz = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KorkMenetesHatarozatSz"); } }
        private global::System.String _KorkMenetesHatarozatSz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KorkMentesKezdete { get { return _KorkMentesKezdete; } set { ReportPropertyChanging("KorkMentesKezdete"); _KorkMentesKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("KorkMentesKezdete"); } }
        private Nullable<global::System.DateTime> _KorkMentesKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KorkMentesulFizetes { get { return _KorkMentesulFizetes; } set { ReportPropertyChanging("KorkMentesulFizetes"); _KorkMentesulFizetes = StructuralObject.SetValidValue(value); ReportPropertyChanged("KorkMentesulFizetes"); } }
        private Nullable<global::System.Boolean> _KorkMentesulFizetes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KOZCELUFOGL { get { return _KOZCELUFOGL; } set { ReportPropertyChanging("KOZCELUFOGL"); _KOZCELUFOGL = StructuralObject.SetValidValue(value); ReportPropertyChanged("KOZCELUFOGL"); } }
        private Nullable<global::System.Boolean> _KOZCELUFOGL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGELSZ { get { return _KTGELSZ; } set { ReportPropertyChanging("KTGELSZ"); _KTGELSZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KTGELSZ"); } }
        private global::System.String _KTGELSZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KTGHELY { get { return _KTGHELY; } set { ReportPropertyChanging("KTGHELY"); _KTGHELY = StructuralObject.SetValidValue(value); ReportPropertyChanged("KTGHELY"); } }
        private Nullable<global::System.Int32> _KTGHELY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KULFDOLG { get { return _KULFDOLG; } set { ReportPropertyChanging("KULFDOLG"); _KULFDOLG = StructuralObject.SetValidValue(value); ReportPropertyChanged("KULFDOLG"); } }
        private Nullable<global::System.Boolean> _KULFDOLG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KULFDOLGIG { get { return _KULFDOLGIG; } set { ReportPropertyChanging("KULFDOLGIG"); _KULFDOLGIG = StructuralObject.SetValidValue(value); ReportPropertyChanged("KULFDOLGIG"); } }
        private Nullable<global::System.DateTime> _KULFDOLGIG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KULFDOLGTOL { get { return _KULFDOLGTOL; } set { ReportPropertyChanging("KULFDOLGTOL"); _KULFDOLGTOL = StructuralObject.SetValidValue(value); ReportPropertyChanged("KULFDOLGTOL"); } }
        private Nullable<global::System.DateTime> _KULFDOLGTOL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KutatokUtaniKedv { get { return _KutatokUtaniKedv; } set { ReportPropertyChanging("KutatokUtaniKedv"); _KutatokUtaniKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("KutatokUtaniKedv"); } }
        private Nullable<global::System.Boolean> _KutatokUtaniKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol { get { return _KutatokUtaniKedvDatumtol; } set { ReportPropertyChanging("KutatokUtaniKedvDatumtol"); _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("KutatokUtaniKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MASHOL36 { get { return _MASHOL36; } set { ReportPropertyChanging("MASHOL36"); _MASHOL36 = StructuralObject.SetValidValue(value); ReportPropertyChanged("MASHOL36"); } }
        private Nullable<global::System.Boolean> _MASHOL36;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLASZ { get { return _MASHOLASZ; } set { ReportPropertyChanging("MASHOLASZ"); _MASHOLASZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MASHOLASZ"); } }
        private global::System.String _MASHOLASZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLNEV { get { return _MASHOLNEV; } set { ReportPropertyChanging("MASHOLNEV"); _MASHOLNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MASHOLNEV"); } }
        private global::System.String _MASHOLNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MASHOLTAG { get { return _MASHOLTAG; } set { ReportPropertyChanging("MASHOLTAG"); _MASHOLTAG = StructuralObject.SetValidValue(value); ReportPropertyChanged("MASHOLTAG"); } }
        private Nullable<global::System.Boolean> _MASHOLTAG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MasikTagallambanBiztositott { get { return _MasikTagallambanBiztositott; } set { ReportPropertyChanging("MasikTagallambanBiztositott"); _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value); ReportPropertyChanged("MasikTagallambanBiztositott"); } }
        private Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MEGJ { get { return _MEGJ; } set { ReportPropertyChanging("MEGJ"); _MEGJ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MEGJ"); } }
        private global::System.String _MEGJ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MegvaltozottMunkakepesseg { get { return _MegvaltozottMunkakepesseg; } set { ReportPropertyChanging("MegvaltozottMunkakepesseg"); _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value); ReportPropertyChanged("MegvaltozottMunkakepesseg"); } }
        private Nullable<global::System.Boolean> _MegvaltozottMunkakepesseg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig { get { return _MegvaltozottMunkakepessegDatumig; } set { ReportPropertyChanging("MegvaltozottMunkakepessegDatumig"); _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("MegvaltozottMunkakepessegDatumig"); } }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol { get { return _MegvaltozottMunkakepessegDatumtol; } set { ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol"); _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol"); } }
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MGADOSZ { get { return _MGADOSZ; } set { ReportPropertyChanging("MGADOSZ"); _MGADOSZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MGADOSZ"); } }
        private global::System.String _MGADOSZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlap { get { return _MinimumJarulekAlap; } set { ReportPropertyChanging("MinimumJarulekAlap"); _MinimumJarulekAlap = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MinimumJarulekAlap"); } }
        private global::System.String _MinimumJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MunkakepessegCsokkenesSzazalek { get { return _MunkakepessegCsokkenesSzazalek; } set { ReportPropertyChanging("MunkakepessegCsokkenesSzazalek"); _MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkakepessegCsokkenesSzazalek"); } }
        private Nullable<global::System.Decimal> _MunkakepessegCsokkenesSzazalek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKAKOR { get { return _MUNKAKOR; } set { ReportPropertyChanging("MUNKAKOR"); _MUNKAKOR = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MUNKAKOR"); } }
        private global::System.String _MUNKAKOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKATR { get { return _MUNKATR; } set { ReportPropertyChanging("MUNKATR"); _MUNKATR = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MUNKATR"); } }
        private global::System.String _MUNKATR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete { get { return _MunkKeretKezdete; } set { ReportPropertyChanging("MunkKeretKezdete"); _MunkKeretKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkKeretKezdete"); } }
        private Nullable<global::System.DateTime> _MunkKeretKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MVISZONY { get { return _MVISZONY; } set { ReportPropertyChanging("MVISZONY"); _MVISZONY = StructuralObject.SetValidValue(value); ReportPropertyChanged("MVISZONY"); } }
        private Nullable<global::System.Boolean> _MVISZONY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPKEZD { get { return _NAPKEZD; } set { ReportPropertyChanging("NAPKEZD"); _NAPKEZD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NAPKEZD"); } }
        private global::System.String _NAPKEZD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPVEG { get { return _NAPVEG; } set { ReportPropertyChanging("NAPVEG"); _NAPVEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NAPVEG"); } }
        private global::System.String _NAPVEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg { get { return _NemEKHOSzerintAdozoOsszeg; } set { ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg"); _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg"); } }
        private Nullable<global::System.Decimal> _NemEKHOSzerintAdozoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ONALLSZAZ { get { return _ONALLSZAZ; } set { ReportPropertyChanging("ONALLSZAZ"); _ONALLSZAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("ONALLSZAZ"); } }
        private global::System.Decimal _ONALLSZAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORABER { get { return _ORABER; } set { ReportPropertyChanging("ORABER"); _ORABER = StructuralObject.SetValidValue(value); ReportPropertyChanged("ORABER"); } }
        private Nullable<global::System.Decimal> _ORABER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OSTERMIG { get { return _OSTERMIG; } set { ReportPropertyChanging("OSTERMIG"); _OSTERMIG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("OSTERMIG"); } }
        private global::System.String _OSTERMIG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSTHAVI { get { return _OSTHAVI; } set { ReportPropertyChanging("OSTHAVI"); _OSTHAVI = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSTHAVI"); } }
        private global::System.Decimal _OSTHAVI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSTMAGAS { get { return _OSTMAGAS; } set { ReportPropertyChanging("OSTMAGAS"); _OSTMAGAS = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSTMAGAS"); } }
        private Nullable<global::System.Boolean> _OSTMAGAS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSTNEMH { get { return _OSTNEMH; } set { ReportPropertyChanging("OSTNEMH"); _OSTNEMH = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSTNEMH"); } }
        private Nullable<global::System.Boolean> _OSTNEMH;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSZTONDIJAS { get { return _OSZTONDIJAS; } set { ReportPropertyChanging("OSZTONDIJAS"); _OSZTONDIJAS = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSZTONDIJAS"); } }
        private Nullable<global::System.Boolean> _OSZTONDIJAS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGSZAM { get { return _REGSZAM; } set { ReportPropertyChanging("REGSZAM"); _REGSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("REGSZAM"); } }
        private global::System.String _REGSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> REHAB { get { return _REHAB; } set { ReportPropertyChanging("REHAB"); _REHAB = StructuralObject.SetValidValue(value); ReportPropertyChanged("REHAB"); } }
        private Nullable<global::System.Boolean> _REHAB;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> REHABIG { get { return _REHABIG; } set { ReportPropertyChanging("REHABIG"); _REHABIG = StructuralObject.SetValidValue(value); ReportPropertyChanged("REHABIG"); } }
        private Nullable<global::System.DateTime> _REHABIG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> REHABTOL { get { return _REHABTOL; } set { ReportPropertyChanging("REHABTOL"); _REHABTOL = StructuralObject.SetValidValue(value); ReportPropertyChanged("REHABTOL"); } }
        private Nullable<global::System.DateTime> _REHABTOL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> RendszeresJovedelem { get { return _RendszeresJovedelem; } set { ReportPropertyChanging("RendszeresJovedelem"); _RendszeresJovedelem = StructuralObject.SetValidValue(value); ReportPropertyChanged("RendszeresJovedelem"); } }
        private Nullable<global::System.Boolean> _RendszeresJovedelem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RESZMUNKDATE { get { return _RESZMUNKDATE; } set { ReportPropertyChanging("RESZMUNKDATE"); _RESZMUNKDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("RESZMUNKDATE"); } }
        private Nullable<global::System.DateTime> _RESZMUNKDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> RESZMUNKKEDV { get { return _RESZMUNKKEDV; } set { ReportPropertyChanging("RESZMUNKKEDV"); _RESZMUNKKEDV = StructuralObject.SetValidValue(value); ReportPropertyChanged("RESZMUNKKEDV"); } }
        private Nullable<global::System.Boolean> _RESZMUNKKEDV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaFoglKezdete { get { return _StartKartyaFoglKezdete; } set { ReportPropertyChanging("StartKartyaFoglKezdete"); _StartKartyaFoglKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaFoglKezdete"); } }
        private Nullable<global::System.DateTime> _StartKartyaFoglKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> StartKartyaIgenybevetele { get { return _StartKartyaIgenybevetele; } set { ReportPropertyChanging("StartKartyaIgenybevetele"); _StartKartyaIgenybevetele = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaIgenybevetele"); } }
        private Nullable<global::System.Boolean> _StartKartyaIgenybevetele;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaKezdete { get { return _StartKartyaKezdete; } set { ReportPropertyChanging("StartKartyaKezdete"); _StartKartyaKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaKezdete"); } }
        private Nullable<global::System.DateTime> _StartKartyaKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaVege { get { return _StartKartyaVege; } set { ReportPropertyChanging("StartKartyaVege"); _StartKartyaVege = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaVege"); } }
        private Nullable<global::System.DateTime> _StartKartyaVege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SzabadsagEgyebAranyositando { get { return _SzabadsagEgyebAranyositando; } set { ReportPropertyChanging("SzabadsagEgyebAranyositando"); _SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadsagEgyebAranyositando"); } }
        private Nullable<global::System.Int32> _SzabadsagEgyebAranyositando;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzabadValZonaKedv { get { return _SzabadValZonaKedv; } set { ReportPropertyChanging("SzabadValZonaKedv"); _SzabadValZonaKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadValZonaKedv"); } }
        private Nullable<global::System.Boolean> _SzabadValZonaKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol { get { return _SzabadValZonaKedvDatumtol; } set { ReportPropertyChanging("SzabadValZonaKedvDatumtol"); _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadValZonaKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _SzabadValZonaKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SZABEGY { get { return _SZABEGY; } set { ReportPropertyChanging("SZABEGY"); _SZABEGY = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZABEGY"); } }
        private Nullable<global::System.Int32> _SZABEGY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SZABELEV { get { return _SZABELEV; } set { ReportPropertyChanging("SZABELEV"); _SZABELEV = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZABELEV"); } }
        private Nullable<global::System.Int32> _SZABELEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SZABGYER { get { return _SZABGYER; } set { ReportPropertyChanging("SZABGYER"); _SZABGYER = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZABGYER"); } }
        private Nullable<global::System.Int32> _SZABGYER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 SZABTENYL { get { return _SZABTENYL; } set { ReportPropertyChanging("SZABTENYL"); _SZABTENYL = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZABTENYL"); } }
        private global::System.Int16 _SZABTENYL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SZAKKEPZKOT { get { return _SZAKKEPZKOT; } set { ReportPropertyChanging("SZAKKEPZKOT"); _SZAKKEPZKOT = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAKKEPZKOT"); } }
        private Nullable<global::System.Boolean> _SZAKKEPZKOT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZAKMTEBE { get { return _SZAKMTEBE; } set { ReportPropertyChanging("SZAKMTEBE"); _SZAKMTEBE = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SZAKMTEBE"); } }
        private global::System.String _SZAKMTEBE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje { get { return _SzakmunkasTanuloKepzseiIdeje; } set { ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje"); _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje"); } }
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvKezdete { get { return _SzemelyiKedvKezdete; } set { ReportPropertyChanging("SzemelyiKedvKezdete"); _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzemelyiKedvKezdete"); } }
        private Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvVege { get { return _SzemelyiKedvVege; } set { ReportPropertyChanging("SzemelyiKedvVege"); _SzemelyiKedvVege = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzemelyiKedvVege"); } }
        private Nullable<global::System.DateTime> _SzemelyiKedvVege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzocSzovetkezetTagja { get { return _SzocSzovetkezetTagja; } set { ReportPropertyChanging("SzocSzovetkezetTagja"); _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocSzovetkezetTagja"); } }
        private Nullable<global::System.Boolean> _SzocSzovetkezetTagja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol { get { return _SzocSzovetkezetTagjaDatumtol; } set { ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol"); _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol"); } }
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartosAllaskeresoKedv { get { return _TartosAllaskeresoKedv; } set { ReportPropertyChanging("TartosAllaskeresoKedv"); _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartosAllaskeresoKedv"); } }
        private Nullable<global::System.Boolean> _TartosAllaskeresoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol { get { return _TartosAllaskeresoKedvDatumtol; } set { ReportPropertyChanging("TartosAllaskeresoKedvDatumtol"); _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartosAllaskeresoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _TartosAllaskeresoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TAVDIJNAP { get { return _TAVDIJNAP; } set { ReportPropertyChanging("TAVDIJNAP"); _TAVDIJNAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVDIJNAP"); } }
        private global::System.Decimal _TAVDIJNAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TAVDIJORA { get { return _TAVDIJORA; } set { ReportPropertyChanging("TAVDIJORA"); _TAVDIJORA = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVDIJORA"); } }
        private global::System.Decimal _TAVDIJORA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TAVIG { get { return _TAVIG; } set { ReportPropertyChanging("TAVIG"); _TAVIG = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVIG"); } }
        private Nullable<global::System.DateTime> _TAVIG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAVOK { get { return _TAVOK; } set { ReportPropertyChanging("TAVOK"); _TAVOK = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVOK"); } }
        private Nullable<global::System.Int32> _TAVOK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod { get { return _TavolletiDijSzamitasiMod; } set { ReportPropertyChanging("TavolletiDijSzamitasiMod"); _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TavolletiDijSzamitasiMod"); } }
        private global::System.String _TavolletiDijSzamitasiMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TAVTOL { get { return _TAVTOL; } set { ReportPropertyChanging("TAVTOL"); _TAVTOL = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVTOL"); } }
        private Nullable<global::System.DateTime> _TAVTOL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UTMUNKNAP { get { return _UTMUNKNAP; } set { ReportPropertyChanging("UTMUNKNAP"); _UTMUNKNAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("UTMUNKNAP"); } }
        private Nullable<global::System.DateTime> _UTMUNKNAP;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY")]
        public EntityCollection<CSATOLMANY> CSATOLMANY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CSATOLMANY>("DBForintBerModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CSATOLMANY>("DBForintBerModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KTGHELY", "KTGHELY").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_JOGVISZONY_KTGHELY", "KTGHELY").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EHAVIBER>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "EHAVIBER"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("DBForintBerModel.FK_EHAVIBER_JOGVISZONY", "EHAVIBER", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("DBForintBerModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("DBForintBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("DBForintBerModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBForintBerModel.FK_ElozoTavollet_JOGVISZONY", "ElozoTavollet", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBForintBerModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBForintBerModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("DBForintBerModel.FK_KilepoAdatlapAdat_JOGVISZONY", "KilepoAdatlapAdat", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("DBForintBerModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TavolletAdatok_JOGVISZONY", "TavolletAdatok")]
        public EntityCollection<TavolletAdatok> TavolletAdatok { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TavolletAdatok>("DBForintBerModel.FK_TavolletAdatok_JOGVISZONY", "TavolletAdatok"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TavolletAdatok>("DBForintBerModel.FK_TavolletAdatok_JOGVISZONY", "TavolletAdatok", value); } } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KilepoAdatlap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlap : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cimke { get { return _Cimke; } set { ReportPropertyChanging("Cimke"); _Cimke = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Cimke"); } }
        private global::System.String _Cimke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek { get { return _SzamErtek; } set { ReportPropertyChanging("SzamErtek"); _SzamErtek = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamErtek"); } }
        private Nullable<global::System.Decimal> _SzamErtek;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElem : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend { get { return _KepernyoSorrend; } set { ReportPropertyChanging("KepernyoSorrend"); _KepernyoSorrend = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KepernyoSorrend"); } }
        private global::System.String _KepernyoSorrend;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KontirElemID { get { return _KontirElemID; } set { ReportPropertyChanging("KontirElemID"); _KontirElemID = StructuralObject.SetValidValue(value); ReportPropertyChanged("KontirElemID"); } }
        private global::System.Int32 _KontirElemID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DinamukisAzon { get { return _DinamukisAzon; } set { ReportPropertyChanging("DinamukisAzon"); _DinamukisAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("DinamukisAzon"); } }
        private global::System.String _DinamukisAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KonyvNaplo { get { return _KonyvNaplo; } set { ReportPropertyChanging("KonyvNaplo"); _KonyvNaplo = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KonyvNaplo"); } }
        private global::System.String _KonyvNaplo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KovetelKoltseghelyBontva { get { return _KovetelKoltseghelyBontva; } set { ReportPropertyChanging("KovetelKoltseghelyBontva"); _KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value); ReportPropertyChanged("KovetelKoltseghelyBontva"); } }
        private Nullable<global::System.Boolean> _KovetelKoltseghelyBontva;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KovetelSzamla { get { return _KovetelSzamla; } set { ReportPropertyChanging("KovetelSzamla"); _KovetelSzamla = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KovetelSzamla"); } }
        private global::System.String _KovetelSzamla;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Szoveg { get { return _Szoveg; } set { ReportPropertyChanging("Szoveg"); _Szoveg = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Szoveg"); } }
        private global::System.String _Szoveg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartozikKoltseghelyBontva { get { return _TartozikKoltseghelyBontva; } set { ReportPropertyChanging("TartozikKoltseghelyBontva"); _TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartozikKoltseghelyBontva"); } }
        private Nullable<global::System.Boolean> _TartozikKoltseghelyBontva;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TartozikSzamla { get { return _TartozikSzamla; } set { ReportPropertyChanging("TartozikSzamla"); _TartozikSzamla = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TartozikSzamla"); } }
        private global::System.String _TartozikSzamla;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("DBForintBerModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdatErtek_KontirElemAdat", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("DBForintBerModel.FK_KontirElemAdatErtek_KontirElemAdat", "KontirElemAdatErtek"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("DBForintBerModel.FK_KontirElemAdatErtek_KontirElemAdat", "KontirElemAdatErtek", value); } } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KontirElemAdatErtek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdatErtek : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KontirElemAdatID { get { return _KontirElemAdatID; } set { ReportPropertyChanging("KontirElemAdatID"); _KontirElemAdatID = StructuralObject.SetValidValue(value); ReportPropertyChanged("KontirElemAdatID"); } }
        private global::System.Int32 _KontirElemAdatID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KorkJogMunk")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KorkJogMunk : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KOZTERULET")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KOZTERULET : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="KTGHELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KTGHELY : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KTGHELYAZON { get { return _KTGHELYAZON; } set { ReportPropertyChanging("KTGHELYAZON"); _KTGHELYAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("KTGHELYAZON"); } }
        private global::System.Int32 _KTGHELYAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Kod { get { return _Kod; } set { ReportPropertyChanging("Kod"); _Kod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Kod"); } }
        private global::System.String _Kod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGNEV { get { return _KTGNEV; } set { ReportPropertyChanging("KTGNEV"); _KTGNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KTGNEV"); } }
        private global::System.String _KTGNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV { get { return _MODNEV; } set { ReportPropertyChanging("MODNEV"); _MODNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MODNEV"); } }
        private global::System.String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Levonas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Levonas : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON { get { return _LEVAZON; } set { ReportPropertyChanging("LEVAZON"); _LEVAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("LEVAZON"); } }
        private global::System.Int32 _LEVAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADLAPSOR { get { return _ADLAPSOR; } set { ReportPropertyChanging("ADLAPSOR"); _ADLAPSOR = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ADLAPSOR"); } }
        private global::System.String _ADLAPSOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ADOACSOKK { get { return _ADOACSOKK; } set { ReportPropertyChanging("ADOACSOKK"); _ADOACSOKK = StructuralObject.SetValidValue(value); ReportPropertyChanged("ADOACSOKK"); } }
        private Nullable<global::System.Boolean> _ADOACSOKK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BRUNET { get { return _BRUNET; } set { ReportPropertyChanging("BRUNET"); _BRUNET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BRUNET"); } }
        private global::System.String _BRUNET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KIFKORLAT { get { return _KIFKORLAT; } set { ReportPropertyChanging("KIFKORLAT"); _KIFKORLAT = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIFKORLAT"); } }
        private Nullable<global::System.Boolean> _KIFKORLAT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEVNEV { get { return _LEVNEV; } set { ReportPropertyChanging("LEVNEV"); _LEVNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEVNEV"); } }
        private global::System.String _LEVNEV;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="MEP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MEP : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="MunkPJarulekNegyedevek")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MunkPJarulekNegyedevek : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NAPTAR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NAPTAR : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> HONAP { get { return _HONAP; } set { ReportPropertyChanging("HONAP"); _HONAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("HONAP"); } }
        private Nullable<global::System.Int16> _HONAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> EVSZAM { get { return _EVSZAM; } set { ReportPropertyChanging("EVSZAM"); _EVSZAM = StructuralObject.SetValidValue(value); ReportPropertyChanged("EVSZAM"); } }
        private Nullable<global::System.Int16> _EVSZAM;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NemRend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NemRend : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NEMRAZ { get { return _NEMRAZ; } set { ReportPropertyChanging("NEMRAZ"); _NEMRAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("NEMRAZ"); } }
        private global::System.Int32 _NEMRAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRNEV { get { return _NEMRNEV; } set { ReportPropertyChanging("NEMRNEV"); _NEMRNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NEMRNEV"); } }
        private global::System.String _NEMRNEV;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NORA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NORA : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NYENYI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NYENYI : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Nyilatkozatok")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Nyilatkozatok : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="Nyomtatvany")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Nyomtatvany : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Adattipus { get { return _Adattipus; } set { ReportPropertyChanging("Adattipus"); _Adattipus = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Adattipus"); } }
        private global::System.String _Adattipus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Adoazon { get { return _Adoazon; } set { ReportPropertyChanging("Adoazon"); _Adoazon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Adoazon"); } }
        private global::System.String _Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AkcioAzon { get { return _AkcioAzon; } set { ReportPropertyChanging("AkcioAzon"); _AkcioAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AkcioAzon"); } }
        private global::System.String _AkcioAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dinamikus { get { return _Dinamikus; } set { ReportPropertyChanging("Dinamikus"); _Dinamikus = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Dinamikus"); } }
        private global::System.String _Dinamikus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EAzon { get { return _EAzon; } set { ReportPropertyChanging("EAzon"); _EAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EAzon"); } }
        private global::System.String _EAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Hibauzenet { get { return _Hibauzenet; } set { ReportPropertyChanging("Hibauzenet"); _Hibauzenet = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Hibauzenet"); } }
        private global::System.String _Hibauzenet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Kod { get { return _Kod; } set { ReportPropertyChanging("Kod"); _Kod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Kod"); } }
        private global::System.String _Kod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Kotelezo { get { return _Kotelezo; } set { ReportPropertyChanging("Kotelezo"); _Kotelezo = StructuralObject.SetValidValue(value); ReportPropertyChanged("Kotelezo"); } }
        private global::System.Boolean _Kotelezo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Lap { get { return _Lap; } set { ReportPropertyChanging("Lap"); _Lap = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Lap"); } }
        private global::System.String _Lap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MaxHossz { get { return _MaxHossz; } set { ReportPropertyChanging("MaxHossz"); _MaxHossz = StructuralObject.SetValidValue(value); ReportPropertyChanged("MaxHossz"); } }
        private global::System.Int32 _MaxHossz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany1 { get { return _Nyomtatvany1; } set { ReportPropertyChanging("Nyomtatvany1"); _Nyomtatvany1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Nyomtatvany1"); } }
        private global::System.String _Nyomtatvany1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Oszlop { get { return _Oszlop; } set { ReportPropertyChanging("Oszlop"); _Oszlop = StructuralObject.SetValidValue(value); ReportPropertyChanged("Oszlop"); } }
        private global::System.Int32 _Oszlop;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sor { get { return _Sor; } set { ReportPropertyChanging("Sor"); _Sor = StructuralObject.SetValidValue(value); ReportPropertyChanged("Sor"); } }
        private global::System.Int32 _Sor;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="NyomtatvanyKerekites")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NyomtatvanyKerekites : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EAzon { get { return _EAzon; } set { ReportPropertyChanging("EAzon"); _EAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EAzon"); } }
        private global::System.String _EAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Idoszak { get { return _Idoszak; } set { ReportPropertyChanging("Idoszak"); _Idoszak = StructuralObject.SetValidValue(value); ReportPropertyChanged("Idoszak"); } }
        private global::System.Int16 _Idoszak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany { get { return _Nyomtatvany; } set { ReportPropertyChanging("Nyomtatvany"); _Nyomtatvany = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Nyomtatvany"); } }
        private global::System.String _Nyomtatvany;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NyomtatvanyOsszeg { get { return _NyomtatvanyOsszeg; } set { ReportPropertyChanging("NyomtatvanyOsszeg"); _NyomtatvanyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("NyomtatvanyOsszeg"); } }
        private Nullable<global::System.Decimal> _NyomtatvanyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PontosOsszeg { get { return _PontosOsszeg; } set { ReportPropertyChanging("PontosOsszeg"); _PontosOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("PontosOsszeg"); } }
        private Nullable<global::System.Decimal> _PontosOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="OLMImportBeallitas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OLMImportBeallitas : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> POTAZON { get { return _POTAZON; } set { ReportPropertyChanging("POTAZON"); _POTAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("POTAZON"); } }
        private Nullable<global::System.Int32> _POTAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="OnellenorzesAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OnellenorzesAdatlapAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cimke { get { return _Cimke; } set { ReportPropertyChanging("Cimke"); _Cimke = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Cimke"); } }
        private global::System.String _Cimke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Idoszak { get { return _Idoszak; } set { ReportPropertyChanging("Idoszak"); _Idoszak = StructuralObject.SetValidValue(value); ReportPropertyChanged("Idoszak"); } }
        private global::System.Int32 _Idoszak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nyomtatvany { get { return _Nyomtatvany; } set { ReportPropertyChanging("Nyomtatvany"); _Nyomtatvany = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Nyomtatvany"); } }
        private global::System.String _Nyomtatvany;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek { get { return _StringErtek; } set { ReportPropertyChanging("StringErtek"); _StringErtek = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("StringErtek"); } }
        private global::System.String _StringErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek { get { return _SzamErtek; } set { ReportPropertyChanging("SzamErtek"); _SzamErtek = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamErtek"); } }
        private Nullable<global::System.Decimal> _SzamErtek;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ORSZAG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ORSZAG : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ORSZAGAZON { get { return _ORSZAGAZON; } set { ReportPropertyChanging("ORSZAGAZON"); _ORSZAGAZON = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ORSZAGAZON"); } }
        private global::System.String _ORSZAGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ISO3166 { get { return _ISO3166; } set { ReportPropertyChanging("ISO3166"); _ISO3166 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ISO3166"); } }
        private global::System.String _ISO3166;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ParamRiport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ParamRiport : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nev { get { return _Nev; } set { ReportPropertyChanging("Nev"); _Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Nev"); } }
        private global::System.String _Nev;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ParamRiportMezo_ParamRiport", "ParamRiportMezo")]
        public EntityCollection<ParamRiportMezo> ParamRiportMezo { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("DBForintBerModel.FK_ParamRiportMezo_ParamRiport", "ParamRiportMezo"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("DBForintBerModel.FK_ParamRiportMezo_ParamRiport", "ParamRiportMezo", value); } } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ParamRiportMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ParamRiportMezo : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ParamRiportID { get { return _ParamRiportID; } set { ReportPropertyChanging("ParamRiportID"); _ParamRiportID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ParamRiportID"); } }
        private global::System.Int32 _ParamRiportID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="ParamRiportMezoTipus")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ParamRiportMezoTipus : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZAMFEJT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZAMFEJT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Adoazonosito { get { return _Adoazonosito; } set { ReportPropertyChanging("Adoazonosito"); _Adoazonosito = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Adoazonosito"); } }
        private global::System.String _Adoazonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AKTUALIS { get { return _AKTUALIS; } set { ReportPropertyChanging("AKTUALIS"); _AKTUALIS = StructuralObject.SetValidValue(value); ReportPropertyChanged("AKTUALIS"); } }
        private global::System.Boolean _AKTUALIS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AlapBer { get { return _AlapBer; } set { ReportPropertyChanging("AlapBer"); _AlapBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("AlapBer"); } }
        private global::System.Decimal _AlapBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Alatt25Felett55Kedv { get { return _Alatt25Felett55Kedv; } set { ReportPropertyChanging("Alatt25Felett55Kedv"); _Alatt25Felett55Kedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25Felett55Kedv"); } }
        private global::System.Boolean _Alatt25Felett55Kedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Alatt25PalyakezdoKedv { get { return _Alatt25PalyakezdoKedv; } set { ReportPropertyChanging("Alatt25PalyakezdoKedv"); _Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25PalyakezdoKedv"); } }
        private global::System.Boolean _Alatt25PalyakezdoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol { get { return _Alatt25PalyakezdoKedvDatumtol; } set { ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol"); _Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Alatt25PalyakezdoKedvOsszeg { get { return _Alatt25PalyakezdoKedvOsszeg; } set { ReportPropertyChanging("Alatt25PalyakezdoKedvOsszeg"); _Alatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("Alatt25PalyakezdoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _Alatt25PalyakezdoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AlkMinAzonosito { get { return _AlkMinAzonosito; } set { ReportPropertyChanging("AlkMinAzonosito"); _AlkMinAzonosito = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AlkMinAzonosito"); } }
        private global::System.String _AlkMinAzonosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AlkMinNyugdijKod { get { return _AlkMinNyugdijKod; } set { ReportPropertyChanging("AlkMinNyugdijKod"); _AlkMinNyugdijKod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AlkMinNyugdijKod"); } }
        private global::System.String _AlkMinNyugdijKod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AllaskeresesiKedvOsszeg { get { return _AllaskeresesiKedvOsszeg; } set { ReportPropertyChanging("AllaskeresesiKedvOsszeg"); _AllaskeresesiKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("AllaskeresesiKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _AllaskeresesiKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AltalanyAdoKoltseghanyad { get { return _AltalanyAdoKoltseghanyad; } set { ReportPropertyChanging("AltalanyAdoKoltseghanyad"); _AltalanyAdoKoltseghanyad = StructuralObject.SetValidValue(value); ReportPropertyChanged("AltalanyAdoKoltseghanyad"); } }
        private global::System.Decimal _AltalanyAdoKoltseghanyad;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Belepes { get { return _Belepes; } set { ReportPropertyChanging("Belepes"); _Belepes = StructuralObject.SetValidValue(value); ReportPropertyChanged("Belepes"); } }
        private global::System.DateTime _Belepes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese { get { return _BeosztasNelkOrakKezelese; } set { ReportPropertyChanging("BeosztasNelkOrakKezelese"); _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value); ReportPropertyChanged("BeosztasNelkOrakKezelese"); } }
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BerezesiForma { get { return _BerezesiForma; } set { ReportPropertyChanging("BerezesiForma"); _BerezesiForma = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BerezesiForma"); } }
        private global::System.String _BerezesiForma;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD { get { return _BERFIZMOD; } set { ReportPropertyChanging("BERFIZMOD"); _BERFIZMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BERFIZMOD"); } }
        private global::System.String _BERFIZMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BerpotlekokBere { get { return _BerpotlekokBere; } set { ReportPropertyChanging("BerpotlekokBere"); _BerpotlekokBere = StructuralObject.SetValidValue(value); ReportPropertyChanged("BerpotlekokBere"); } }
        private global::System.Decimal _BerpotlekokBere;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegszabadsagKorrekcioNap { get { return _BetegszabadsagKorrekcioNap; } set { ReportPropertyChanging("BetegszabadsagKorrekcioNap"); _BetegszabadsagKorrekcioNap = StructuralObject.SetValidValue(value); ReportPropertyChanged("BetegszabadsagKorrekcioNap"); } }
        private global::System.Decimal _BetegszabadsagKorrekcioNap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegszabadsagKorrekcioPenz { get { return _BetegszabadsagKorrekcioPenz; } set { ReportPropertyChanging("BetegszabadsagKorrekcioPenz"); _BetegszabadsagKorrekcioPenz = StructuralObject.SetValidValue(value); ReportPropertyChanged("BetegszabadsagKorrekcioPenz"); } }
        private global::System.Decimal _BetegszabadsagKorrekcioPenz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegszabadsagSzorzo { get { return _BetegszabadsagSzorzo; } set { ReportPropertyChanging("BetegszabadsagSzorzo"); _BetegszabadsagSzorzo = StructuralObject.SetValidValue(value); ReportPropertyChanged("BetegszabadsagSzorzo"); } }
        private global::System.Decimal _BetegszabadsagSzorzo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegSzabEllatasDija { get { return _BetegSzabEllatasDija; } set { ReportPropertyChanging("BetegSzabEllatasDija"); _BetegSzabEllatasDija = StructuralObject.SetValidValue(value); ReportPropertyChanged("BetegSzabEllatasDija"); } }
        private global::System.Decimal _BetegSzabEllatasDija;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol { get { return _CsaladiKedvJarulekokbol; } set { ReportPropertyChanging("CsaladiKedvJarulekokbol"); _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedvJarulekokbol"); } }
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarOsszeg { get { return _CsaladiKedvNyugdijjarOsszeg; } set { ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg"); _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg"); } }
        private global::System.Decimal _CsaladiKedvNyugdijjarOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarOsszeg { get { return _CsaladiKedvPenzbenijarOsszeg; } set { ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg"); _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg"); } }
        private global::System.Decimal _CsaladiKedvPenzbenijarOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarOsszeg { get { return _CsaladiKedvTermbenijarOsszeg; } set { ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg"); _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg"); } }
        private global::System.Decimal _CsaladiKedvTermbenijarOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> DoktorjeloltUtaniKedv { get { return _DoktorjeloltUtaniKedv; } set { ReportPropertyChanging("DoktorjeloltUtaniKedv"); _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("DoktorjeloltUtaniKedv"); } }
        private Nullable<global::System.Boolean> _DoktorjeloltUtaniKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol { get { return _DoktorjeloltUtaniKedvDatumtol; } set { ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol"); _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DoktorjeloltUtaniKedvOsszeg { get { return _DoktorjeloltUtaniKedvOsszeg; } set { ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg"); _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _DoktorjeloltUtaniKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyebJogviszonyMegnevezese { get { return _EgyebJogviszonyMegnevezese; } set { ReportPropertyChanging("EgyebJogviszonyMegnevezese"); _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EgyebJogviszonyMegnevezese"); } }
        private global::System.String _EgyebJogviszonyMegnevezese;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaAdoAlap { get { return _EgyebJuttatasokDijaAdoAlap; } set { ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap"); _EgyebJuttatasokDijaAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap"); } }
        private global::System.Decimal _EgyebJuttatasokDijaAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles { get { return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles; } set { ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles"); _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles"); } }
        private global::System.Decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres { get { return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres; } set { ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres"); _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = StructuralObject.SetValidValue(value); ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres"); } }
        private Nullable<global::System.Decimal> _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaKifizetendobenMegj { get { return _EgyebJuttatasokDijaKifizetendobenMegj; } set { ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj"); _EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj"); } }
        private global::System.Decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaNemAdoAlap { get { return _EgyebJuttatasokDijaNemAdoAlap; } set { ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap"); _EgyebJuttatasokDijaNemAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap"); } }
        private global::System.Decimal _EgyebJuttatasokDijaNemAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EgyebLeszeMasJovedelmeKerdes { get { return _EgyebLeszeMasJovedelmeKerdes; } set { ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes"); _EgyebLeszeMasJovedelmeKerdes = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes"); } }
        private Nullable<global::System.Boolean> _EgyebLeszeMasJovedelmeKerdes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebOsztalekElolegAdoja { get { return _EgyebOsztalekElolegAdoja; } set { ReportPropertyChanging("EgyebOsztalekElolegAdoja"); _EgyebOsztalekElolegAdoja = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebOsztalekElolegAdoja"); } }
        private global::System.Decimal _EgyebOsztalekElolegAdoja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EgyebSzerzodesTipusa { get { return _EgyebSzerzodesTipusa; } set { ReportPropertyChanging("EgyebSzerzodesTipusa"); _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebSzerzodesTipusa"); } }
        private Nullable<global::System.Decimal> _EgyebSzerzodesTipusa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyeniVallalkozoSZJASzamitasiMod { get { return _EgyeniVallalkozoSZJASzamitasiMod; } set { ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod"); _EgyeniVallalkozoSZJASzamitasiMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod"); } }
        private global::System.String _EgyeniVallalkozoSZJASzamitasiMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgyhaziSzemely { get { return _EgyhaziSzemely; } set { ReportPropertyChanging("EgyhaziSzemely"); _EgyhaziSzemely = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyhaziSzemely"); } }
        private global::System.Boolean _EgyhaziSzemely;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyszerusitettKozteher { get { return _EgyszerusitettKozteher; } set { ReportPropertyChanging("EgyszerusitettKozteher"); _EgyszerusitettKozteher = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyszerusitettKozteher"); } }
        private global::System.Decimal _EgyszerusitettKozteher;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO14MunkaltatoBerenKivuli { get { return _EHO14MunkaltatoBerenKivuli; } set { ReportPropertyChanging("EHO14MunkaltatoBerenKivuli"); _EHO14MunkaltatoBerenKivuli = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO14MunkaltatoBerenKivuli"); } }
        private global::System.Decimal _EHO14MunkaltatoBerenKivuli;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27HallgatoiSzerzAlap { get { return _EHO27HallgatoiSzerzAlap; } set { ReportPropertyChanging("EHO27HallgatoiSzerzAlap"); _EHO27HallgatoiSzerzAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27HallgatoiSzerzAlap"); } }
        private global::System.Decimal _EHO27HallgatoiSzerzAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27HallgatoiSzerzOsszeg { get { return _EHO27HallgatoiSzerzOsszeg; } set { ReportPropertyChanging("EHO27HallgatoiSzerzOsszeg"); _EHO27HallgatoiSzerzOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27HallgatoiSzerzOsszeg"); } }
        private global::System.Decimal _EHO27HallgatoiSzerzOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27MunkaltatoNemBerenKivuli { get { return _EHO27MunkaltatoNemBerenKivuli; } set { ReportPropertyChanging("EHO27MunkaltatoNemBerenKivuli"); _EHO27MunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27MunkaltatoNemBerenKivuli"); } }
        private global::System.Decimal _EHO27MunkaltatoNemBerenKivuli;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27MunkaltatoOsszevonando { get { return _EHO27MunkaltatoOsszevonando; } set { ReportPropertyChanging("EHO27MunkaltatoOsszevonando"); _EHO27MunkaltatoOsszevonando = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27MunkaltatoOsszevonando"); } }
        private global::System.Decimal _EHO27MunkaltatoOsszevonando;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27SzakmunkasTanuloAlap { get { return _EHO27SzakmunkasTanuloAlap; } set { ReportPropertyChanging("EHO27SzakmunkasTanuloAlap"); _EHO27SzakmunkasTanuloAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27SzakmunkasTanuloAlap"); } }
        private global::System.Decimal _EHO27SzakmunkasTanuloAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27SzakmunkasTanuloOsszeg { get { return _EHO27SzakmunkasTanuloOsszeg; } set { ReportPropertyChanging("EHO27SzakmunkasTanuloOsszeg"); _EHO27SzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO27SzakmunkasTanuloOsszeg"); } }
        private global::System.Decimal _EHO27SzakmunkasTanuloOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EHOMunkavallalo14Alap { get { return _EHOMunkavallalo14Alap; } set { ReportPropertyChanging("EHOMunkavallalo14Alap"); _EHOMunkavallalo14Alap = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHOMunkavallalo14Alap"); } }
        private Nullable<global::System.Decimal> _EHOMunkavallalo14Alap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHOMunkavallaloOsszeg { get { return _EHOMunkavallaloOsszeg; } set { ReportPropertyChanging("EHOMunkavallaloOsszeg"); _EHOMunkavallaloOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHOMunkavallaloOsszeg"); } }
        private global::System.Decimal _EHOMunkavallaloOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOEGTOsszeg { get { return _EKHOEGTOsszeg; } set { ReportPropertyChanging("EKHOEGTOsszeg"); _EKHOEGTOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOEGTOsszeg"); } }
        private global::System.Decimal _EKHOEGTOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EKHOFelsoHatara { get { return _EKHOFelsoHatara; } set { ReportPropertyChanging("EKHOFelsoHatara"); _EKHOFelsoHatara = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOFelsoHatara"); } }
        private Nullable<global::System.Decimal> _EKHOFelsoHatara;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOMunkaadoOsszeg { get { return _EKHOMunkaadoOsszeg; } set { ReportPropertyChanging("EKHOMunkaadoOsszeg"); _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOMunkaadoOsszeg"); } }
        private global::System.Decimal _EKHOMunkaadoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijasOssszeg { get { return _EKHONyugdijasOssszeg; } set { ReportPropertyChanging("EKHONyugdijasOssszeg"); _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHONyugdijasOssszeg"); } }
        private global::System.Decimal _EKHONyugdijasOssszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijjarulekMaganszemelyOsszeg { get { return _EKHONyugdijjarulekMaganszemelyOsszeg; } set { ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg"); _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg"); } }
        private global::System.Decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOsJovedelem { get { return _EKHOsJovedelem; } set { ReportPropertyChanging("EKHOsJovedelem"); _EKHOsJovedelem = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOsJovedelem"); } }
        private global::System.Decimal _EKHOsJovedelem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites { get { return _EKHOsKozteherTeljesites; } set { ReportPropertyChanging("EKHOsKozteherTeljesites"); _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOsKozteherTeljesites"); } }
        private global::System.Boolean _EKHOsKozteherTeljesites;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOSzerintAdozik { get { return _EKHOSzerintAdozik; } set { ReportPropertyChanging("EKHOSzerintAdozik"); _EKHOSzerintAdozik = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOSzerintAdozik"); } }
        private global::System.Boolean _EKHOSzerintAdozik;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOSZJAMaganszemelyOszeg { get { return _EKHOSZJAMaganszemelyOszeg; } set { ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg"); _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg"); } }
        private global::System.Decimal _EKHOSZJAMaganszemelyOszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg { get { return _EKHOTermEgbiztJarulekMaganszemelyOsszeg; } set { ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg"); _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg"); } }
        private global::System.Decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozoekbolFelhasnzaltEltartottKedv { get { return _ElozoekbolFelhasnzaltEltartottKedv; } set { ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv"); _ElozoekbolFelhasnzaltEltartottKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv"); } }
        private global::System.Decimal _ElozoekbolFelhasnzaltEltartottKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozoekbolFelNEMhasnzaltEltartottKedv { get { return _ElozoekbolFelNEMhasnzaltEltartottKedv; } set { ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv"); _ElozoekbolFelNEMhasnzaltEltartottKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv"); } }
        private global::System.Decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivetBetegszabadsagKorrNapok { get { return _ElozolegKivetBetegszabadsagKorrNapok; } set { ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok"); _ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok"); } }
        private global::System.Decimal _ElozolegKivetBetegszabadsagKorrNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivettBetegszabadsagNapok { get { return _ElozolegKivettBetegszabadsagNapok; } set { ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok"); _ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok"); } }
        private global::System.Decimal _ElozolegKivettBetegszabadsagNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegKivettSzabadsagNapok { get { return _ElozolegKivettSzabadsagNapok; } set { ReportPropertyChanging("ElozolegKivettSzabadsagNapok"); _ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozolegKivettSzabadsagNapok"); } }
        private global::System.Decimal _ElozolegKivettSzabadsagNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegMegvaltottSzabadsagNapok { get { return _ElozolegMegvaltottSzabadsagNapok; } set { ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok"); _ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok"); } }
        private global::System.Decimal _ElozolegMegvaltottSzabadsagNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ElozolegTulvettSzabadsagNapok { get { return _ElozolegTulvettSzabadsagNapok; } set { ReportPropertyChanging("ElozolegTulvettSzabadsagNapok"); _ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozolegTulvettSzabadsagNapok"); } }
        private global::System.Decimal _ElozolegTulvettSzabadsagNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EltartottakSzama { get { return _EltartottakSzama; } set { ReportPropertyChanging("EltartottakSzama"); _EltartottakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottakSzama"); } }
        private Nullable<global::System.Decimal> _EltartottakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EltartottKedvezmenyErteke { get { return _EltartottKedvezmenyErteke; } set { ReportPropertyChanging("EltartottKedvezmenyErteke"); _EltartottKedvezmenyErteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottKedvezmenyErteke"); } }
        private global::System.Decimal _EltartottKedvezmenyErteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EltartottKedvIgenybeNemVettErteke { get { return _EltartottKedvIgenybeNemVettErteke; } set { ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke"); _EltartottKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke"); } }
        private global::System.Decimal _EltartottKedvIgenybeNemVettErteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EltartottKedvMegosztasMod { get { return _EltartottKedvMegosztasMod; } set { ReportPropertyChanging("EltartottKedvMegosztasMod"); _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value); ReportPropertyChanged("EltartottKedvMegosztasMod"); } }
        private global::System.Int32 _EltartottKedvMegosztasMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElteroBeosztasKulonbozet { get { return _ElteroBeosztasKulonbozet; } set { ReportPropertyChanging("ElteroBeosztasKulonbozet"); _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElteroBeosztasKulonbozet"); } }
        private Nullable<global::System.Decimal> _ElteroBeosztasKulonbozet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELTEROMUNK { get { return _ELTEROMUNK; } set { ReportPropertyChanging("ELTEROMUNK"); _ELTEROMUNK = StructuralObject.SetValidValue(value); ReportPropertyChanged("ELTEROMUNK"); } }
        private Nullable<global::System.Boolean> _ELTEROMUNK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EUSzolgaltatasiJarulekKedvezmeny { get { return _EUSzolgaltatasiJarulekKedvezmeny; } set { ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny"); _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value); ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny"); } }
        private Nullable<global::System.Decimal> _EUSzolgaltatasiJarulekKedvezmeny;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EUSzolgaltatasiJarulekOsszeg { get { return _EUSzolgaltatasiJarulekOsszeg; } set { ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg"); _EUSzolgaltatasiJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg"); } }
        private Nullable<global::System.Decimal> _EUSzolgaltatasiJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FelhasznalioSzerzodesDijarany { get { return _FelhasznalioSzerzodesDijarany; } set { ReportPropertyChanging("FelhasznalioSzerzodesDijarany"); _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value); ReportPropertyChanged("FelhasznalioSzerzodesDijarany"); } }
        private global::System.Decimal _FelhasznalioSzerzodesDijarany;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FelmentesiIdoOsszesNapok { get { return _FelmentesiIdoOsszesNapok; } set { ReportPropertyChanging("FelmentesiIdoOsszesNapok"); _FelmentesiIdoOsszesNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("FelmentesiIdoOsszesNapok"); } }
        private global::System.Int32 _FelmentesiIdoOsszesNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FelmentesiIdoTargyhoNapok { get { return _FelmentesiIdoTargyhoNapok; } set { ReportPropertyChanging("FelmentesiIdoTargyhoNapok"); _FelmentesiIdoTargyhoNapok = StructuralObject.SetValidValue(value); ReportPropertyChanged("FelmentesiIdoTargyhoNapok"); } }
        private global::System.Int32 _FelmentesiIdoTargyhoNapok;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSzam { get { return _FEORSzam; } set { ReportPropertyChanging("FEORSzam"); _FEORSzam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FEORSzam"); } }
        private global::System.String _FEORSzam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSzamRegi { get { return _FEORSzamRegi; } set { ReportPropertyChanging("FEORSzamRegi"); _FEORSzamRegi = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FEORSzamRegi"); } }
        private global::System.String _FEORSzamRegi;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FEOR_OK { get { return _FEOR_OK; } set { ReportPropertyChanging("FEOR_OK"); _FEOR_OK = StructuralObject.SetValidValue(value); ReportPropertyChanged("FEOR_OK"); } }
        private Nullable<global::System.Boolean> _FEOR_OK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizAllasidoOra { get { return _FizAllasidoOra; } set { ReportPropertyChanging("FizAllasidoOra"); _FizAllasidoOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizAllasidoOra"); } }
        private Nullable<global::System.Decimal> _FizAllasidoOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizApakMunkKedvOra { get { return _FizApakMunkKedvOra; } set { ReportPropertyChanging("FizApakMunkKedvOra"); _FizApakMunkKedvOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizApakMunkKedvOra"); } }
        private Nullable<global::System.Decimal> _FizApakMunkKedvOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizIgazoltTavolOra { get { return _FizIgazoltTavolOra; } set { ReportPropertyChanging("FizIgazoltTavolOra"); _FizIgazoltTavolOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizIgazoltTavolOra"); } }
        private Nullable<global::System.Decimal> _FizIgazoltTavolOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizKereseptelenTavolOra { get { return _FizKereseptelenTavolOra; } set { ReportPropertyChanging("FizKereseptelenTavolOra"); _FizKereseptelenTavolOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizKereseptelenTavolOra"); } }
        private Nullable<global::System.Decimal> _FizKereseptelenTavolOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizSzabadsagOra { get { return _FizSzabadsagOra; } set { ReportPropertyChanging("FizSzabadsagOra"); _FizSzabadsagOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizSzabadsagOra"); } }
        private Nullable<global::System.Decimal> _FizSzabadsagOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FizTavolletBere { get { return _FizTavolletBere; } set { ReportPropertyChanging("FizTavolletBere"); _FizTavolletBere = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizTavolletBere"); } }
        private global::System.Decimal _FizTavolletBere;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FizTavolletNapokSzama { get { return _FizTavolletNapokSzama; } set { ReportPropertyChanging("FizTavolletNapokSzama"); _FizTavolletNapokSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizTavolletNapokSzama"); } }
        private global::System.Decimal _FizTavolletNapokSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizTavolletOrakSzama { get { return _FizTavolletOrakSzama; } set { ReportPropertyChanging("FizTavolletOrakSzama"); _FizTavolletOrakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizTavolletOrakSzama"); } }
        private Nullable<global::System.Decimal> _FizTavolletOrakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizUnnOra { get { return _FizUnnOra; } set { ReportPropertyChanging("FizUnnOra"); _FizUnnOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("FizUnnOra"); } }
        private Nullable<global::System.Decimal> _FizUnnOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGJEL { get { return _FOGJEL; } set { ReportPropertyChanging("FOGJEL"); _FOGJEL = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FOGJEL"); } }
        private global::System.String _FOGJEL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD { get { return _FOGMOD; } set { ReportPropertyChanging("FOGMOD"); _FOGMOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FOGMOD"); } }
        private global::System.String _FOGMOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GyedetKovetoKedv { get { return _GyedetKovetoKedv; } set { ReportPropertyChanging("GyedetKovetoKedv"); _GyedetKovetoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedv"); } }
        private global::System.Boolean _GyedetKovetoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumig { get { return _GyedetKovetoKedvDatumig; } set { ReportPropertyChanging("GyedetKovetoKedvDatumig"); _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedvDatumig"); } }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol { get { return _GyedetKovetoKedvDatumtol; } set { ReportPropertyChanging("GyedetKovetoKedvDatumtol"); _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> GyedetKovetoKedvOsszeg { get { return _GyedetKovetoKedvOsszeg; } set { ReportPropertyChanging("GyedetKovetoKedvOsszeg"); _GyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("GyedetKovetoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _GyedetKovetoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes { get { return _HallgatoiMunkaszerzodes; } set { ReportPropertyChanging("HallgatoiMunkaszerzodes"); _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value); ReportPropertyChanged("HallgatoiMunkaszerzodes"); } }
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HallgatoiMunkSzerzAdomentesOsszegSZJA { get { return _HallgatoiMunkSzerzAdomentesOsszegSZJA; } set { ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA"); _HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value); ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA"); } }
        private global::System.Decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HaviBer { get { return _HaviBer; } set { ReportPropertyChanging("HaviBer"); _HaviBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("HaviBer"); } }
        private global::System.Decimal _HaviBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO { get { return _HETIMIDO; } set { ReportPropertyChanging("HETIMIDO"); _HETIMIDO = StructuralObject.SetValidValue(value); ReportPropertyChanged("HETIMIDO"); } }
        private global::System.Decimal _HETIMIDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HOKOZI { get { return _HOKOZI; } set { ReportPropertyChanging("HOKOZI"); _HOKOZI = StructuralObject.SetValidValue(value); ReportPropertyChanged("HOKOZI"); } }
        private global::System.Boolean _HOKOZI;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HuzamosTavolletKezdet { get { return _HuzamosTavolletKezdet; } set { ReportPropertyChanging("HuzamosTavolletKezdet"); _HuzamosTavolletKezdet = StructuralObject.SetValidValue(value); ReportPropertyChanged("HuzamosTavolletKezdet"); } }
        private Nullable<global::System.DateTime> _HuzamosTavolletKezdet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HuzamosTavolletOk { get { return _HuzamosTavolletOk; } set { ReportPropertyChanging("HuzamosTavolletOk"); _HuzamosTavolletOk = StructuralObject.SetValidValue(value); ReportPropertyChanged("HuzamosTavolletOk"); } }
        private Nullable<global::System.Int32> _HuzamosTavolletOk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HuzamosTavolletVeg { get { return _HuzamosTavolletVeg; } set { ReportPropertyChanging("HuzamosTavolletVeg"); _HuzamosTavolletVeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("HuzamosTavolletVeg"); } }
        private Nullable<global::System.DateTime> _HuzamosTavolletVeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 IDOSZAK { get { return _IDOSZAK; } set { ReportPropertyChanging("IDOSZAK"); _IDOSZAK = StructuralObject.SetValidValue(value); ReportPropertyChanged("IDOSZAK"); } }
        private global::System.Int16 _IDOSZAK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IskolaiVegzettseg { get { return _IskolaiVegzettseg; } set { ReportPropertyChanging("IskolaiVegzettseg"); _IskolaiVegzettseg = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("IskolaiVegzettseg"); } }
        private global::System.String _IskolaiVegzettseg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IskolaszovetkezetiTag { get { return _IskolaszovetkezetiTag; } set { ReportPropertyChanging("IskolaszovetkezetiTag"); _IskolaszovetkezetiTag = StructuralObject.SetValidValue(value); ReportPropertyChanged("IskolaszovetkezetiTag"); } }
        private global::System.Boolean _IskolaszovetkezetiTag;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATA { get { return _KATA; } set { ReportPropertyChanging("KATA"); _KATA = StructuralObject.SetValidValue(value); ReportPropertyChanged("KATA"); } }
        private global::System.Boolean _KATA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KATAOsszeg { get { return _KATAOsszeg; } set { ReportPropertyChanging("KATAOsszeg"); _KATAOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KATAOsszeg"); } }
        private global::System.Decimal _KATAOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KERETHO { get { return _KERETHO; } set { ReportPropertyChanging("KERETHO"); _KERETHO = StructuralObject.SetValidValue(value); ReportPropertyChanged("KERETHO"); } }
        private Nullable<global::System.Int32> _KERETHO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziAlapBer { get { return _KeziAlapBer; } set { ReportPropertyChanging("KeziAlapBer"); _KeziAlapBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziAlapBer"); } }
        private Nullable<global::System.Decimal> _KeziAlapBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizAllasidoOra { get { return _KeziFizAllasidoOra; } set { ReportPropertyChanging("KeziFizAllasidoOra"); _KeziFizAllasidoOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizAllasidoOra"); } }
        private Nullable<global::System.Decimal> _KeziFizAllasidoOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizApakMunkKedvOra { get { return _KeziFizApakMunkKedvOra; } set { ReportPropertyChanging("KeziFizApakMunkKedvOra"); _KeziFizApakMunkKedvOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizApakMunkKedvOra"); } }
        private Nullable<global::System.Decimal> _KeziFizApakMunkKedvOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizIgazolTavolOra { get { return _KeziFizIgazolTavolOra; } set { ReportPropertyChanging("KeziFizIgazolTavolOra"); _KeziFizIgazolTavolOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizIgazolTavolOra"); } }
        private Nullable<global::System.Decimal> _KeziFizIgazolTavolOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizKereseptelenTavolOra { get { return _KeziFizKereseptelenTavolOra; } set { ReportPropertyChanging("KeziFizKereseptelenTavolOra"); _KeziFizKereseptelenTavolOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizKereseptelenTavolOra"); } }
        private Nullable<global::System.Decimal> _KeziFizKereseptelenTavolOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizSzabadsagOra { get { return _KeziFizSzabadsagOra; } set { ReportPropertyChanging("KeziFizSzabadsagOra"); _KeziFizSzabadsagOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizSzabadsagOra"); } }
        private Nullable<global::System.Decimal> _KeziFizSzabadsagOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziFizUnnOra { get { return _KeziFizUnnOra; } set { ReportPropertyChanging("KeziFizUnnOra"); _KeziFizUnnOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziFizUnnOra"); } }
        private Nullable<global::System.Decimal> _KeziFizUnnOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziLedolgozottNapokSzama { get { return _KeziLedolgozottNapokSzama; } set { ReportPropertyChanging("KeziLedolgozottNapokSzama"); _KeziLedolgozottNapokSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziLedolgozottNapokSzama"); } }
        private Nullable<global::System.Decimal> _KeziLedolgozottNapokSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziLedolgozottOrakSzama { get { return _KeziLedolgozottOrakSzama; } set { ReportPropertyChanging("KeziLedolgozottOrakSzama"); _KeziLedolgozottOrakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziLedolgozottOrakSzama"); } }
        private Nullable<global::System.Decimal> _KeziLedolgozottOrakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KeziTavolletiDijOrara { get { return _KeziTavolletiDijOrara; } set { ReportPropertyChanging("KeziTavolletiDijOrara"); _KeziTavolletiDijOrara = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziTavolletiDijOrara"); } }
        private global::System.Decimal _KeziTavolletiDijOrara;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KifizetedoOsszeg { get { return _KifizetedoOsszeg; } set { ReportPropertyChanging("KifizetedoOsszeg"); _KifizetedoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KifizetedoOsszeg"); } }
        private Nullable<global::System.Decimal> _KifizetedoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KIFNAP { get { return _KIFNAP; } set { ReportPropertyChanging("KIFNAP"); _KIFNAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIFNAP"); } }
        private Nullable<global::System.DateTime> _KIFNAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Kilepes { get { return _Kilepes; } set { ReportPropertyChanging("Kilepes"); _Kilepes = StructuralObject.SetValidValue(value); ReportPropertyChanged("Kilepes"); } }
        private Nullable<global::System.DateTime> _Kilepes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAAdoOsszeg { get { return _KIVAAdoOsszeg; } set { ReportPropertyChanging("KIVAAdoOsszeg"); _KIVAAdoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAAdoOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAAdoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAAlap { get { return _KIVAAlap; } set { ReportPropertyChanging("KIVAAlap"); _KIVAAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAAlap"); } }
        private Nullable<global::System.Decimal> _KIVAAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAAlatt25KedvOsszeg { get { return _KIVAAlatt25KedvOsszeg; } set { ReportPropertyChanging("KIVAAlatt25KedvOsszeg"); _KIVAAlatt25KedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAAlatt25KedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAAlatt25KedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAAlatt25PalyakezdoKedvOsszeg { get { return _KIVAAlatt25PalyakezdoKedvOsszeg; } set { ReportPropertyChanging("KIVAAlatt25PalyakezdoKedvOsszeg"); _KIVAAlatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAAlatt25PalyakezdoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAAlatt25PalyakezdoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAFelett55KedvOsszeg { get { return _KIVAFelett55KedvOsszeg; } set { ReportPropertyChanging("KIVAFelett55KedvOsszeg"); _KIVAFelett55KedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAFelett55KedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAFelett55KedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto1Ev2EvKedvOsszeg { get { return _KIVAGyedetKoveto1Ev2EvKedvOsszeg; } set { ReportPropertyChanging("KIVAGyedetKoveto1Ev2EvKedvOsszeg"); _KIVAGyedetKoveto1Ev2EvKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAGyedetKoveto1Ev2EvKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3EvKedvOsszeg { get { return _KIVAGyedetKoveto3EvKedvOsszeg; } set { ReportPropertyChanging("KIVAGyedetKoveto3EvKedvOsszeg"); _KIVAGyedetKoveto3EvKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAGyedetKoveto3EvKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3EvKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAKedvAlap { get { return _KIVAKedvAlap; } set { ReportPropertyChanging("KIVAKedvAlap"); _KIVAKedvAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVAKedvAlap"); } }
        private Nullable<global::System.Decimal> _KIVAKedvAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg_ { get { return _KIVASzakkepzNemIgenyloMunkKedvOsszeg_; } set { ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg_"); _KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg_"); } }
        private Nullable<global::System.Decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVATartosAllaskereso3EvKedvOsszeg { get { return _KIVATartosAllaskereso3EvKedvOsszeg; } set { ReportPropertyChanging("KIVATartosAllaskereso3EvKedvOsszeg"); _KIVATartosAllaskereso3EvKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KIVATartosAllaskereso3EvKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KIVATartosAllaskereso3EvKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KoltsegHely { get { return _KoltsegHely; } set { ReportPropertyChanging("KoltsegHely"); _KoltsegHely = StructuralObject.SetValidValue(value); ReportPropertyChanged("KoltsegHely"); } }
        private Nullable<global::System.Int32> _KoltsegHely;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KorkedvezmenyBiztositasiJarulekAlap { get { return _KorkedvezmenyBiztositasiJarulekAlap; } set { ReportPropertyChanging("KorkedvezmenyBiztositasiJarulekAlap"); _KorkedvezmenyBiztositasiJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("KorkedvezmenyBiztositasiJarulekAlap"); } }
        private Nullable<global::System.Decimal> _KorkedvezmenyBiztositasiJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KorkedvezmenyBiztositasiJarulekOsszeg { get { return _KorkedvezmenyBiztositasiJarulekOsszeg; } set { ReportPropertyChanging("KorkedvezmenyBiztositasiJarulekOsszeg"); _KorkedvezmenyBiztositasiJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KorkedvezmenyBiztositasiJarulekOsszeg"); } }
        private Nullable<global::System.Decimal> _KorkedvezmenyBiztositasiJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KorkMentesulFizetes { get { return _KorkMentesulFizetes; } set { ReportPropertyChanging("KorkMentesulFizetes"); _KorkMentesulFizetes = StructuralObject.SetValidValue(value); ReportPropertyChanged("KorkMentesulFizetes"); } }
        private global::System.Boolean _KorkMentesulFizetes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KozfoglalkoztatasiKedv { get { return _KozfoglalkoztatasiKedv; } set { ReportPropertyChanging("KozfoglalkoztatasiKedv"); _KozfoglalkoztatasiKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("KozfoglalkoztatasiKedv"); } }
        private global::System.Boolean _KozfoglalkoztatasiKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KulfoldonDolgozik { get { return _KulfoldonDolgozik; } set { ReportPropertyChanging("KulfoldonDolgozik"); _KulfoldonDolgozik = StructuralObject.SetValidValue(value); ReportPropertyChanged("KulfoldonDolgozik"); } }
        private global::System.Boolean _KulfoldonDolgozik;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikAdokotelesOsszeg { get { return _KulfoldonDolgozikAdokotelesOsszeg; } set { ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg"); _KulfoldonDolgozikAdokotelesOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg"); } }
        private Nullable<global::System.Decimal> _KulfoldonDolgozikAdokotelesOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikAdomentesOsszeg { get { return _KulfoldonDolgozikAdomentesOsszeg; } set { ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg"); _KulfoldonDolgozikAdomentesOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg"); } }
        private Nullable<global::System.Decimal> _KulfoldonDolgozikAdomentesOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KutatokUtaniKedv { get { return _KutatokUtaniKedv; } set { ReportPropertyChanging("KutatokUtaniKedv"); _KutatokUtaniKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("KutatokUtaniKedv"); } }
        private global::System.Boolean _KutatokUtaniKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol { get { return _KutatokUtaniKedvDatumtol; } set { ReportPropertyChanging("KutatokUtaniKedvDatumtol"); _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("KutatokUtaniKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KutatokUtaniKedvOsszeg { get { return _KutatokUtaniKedvOsszeg; } set { ReportPropertyChanging("KutatokUtaniKedvOsszeg"); _KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KutatokUtaniKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _KutatokUtaniKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottNapokSzama { get { return _LedolgozottNapokSzama; } set { ReportPropertyChanging("LedolgozottNapokSzama"); _LedolgozottNapokSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("LedolgozottNapokSzama"); } }
        private global::System.Decimal _LedolgozottNapokSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottOrakSzama { get { return _LedolgozottOrakSzama; } set { ReportPropertyChanging("LedolgozottOrakSzama"); _LedolgozottOrakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("LedolgozottOrakSzama"); } }
        private global::System.Decimal _LedolgozottOrakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LevonasokDijaAdoAlap { get { return _LevonasokDijaAdoAlap; } set { ReportPropertyChanging("LevonasokDijaAdoAlap"); _LevonasokDijaAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("LevonasokDijaAdoAlap"); } }
        private global::System.Decimal _LevonasokDijaAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LevonasokDijaNemAdoAlap { get { return _LevonasokDijaNemAdoAlap; } set { ReportPropertyChanging("LevonasokDijaNemAdoAlap"); _LevonasokDijaNemAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("LevonasokDijaNemAdoAlap"); } }
        private global::System.Decimal _LevonasokDijaNemAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MashonnanHozott14SzEHOOsszeg { get { return _MashonnanHozott14SzEHOOsszeg; } set { ReportPropertyChanging("MashonnanHozott14SzEHOOsszeg"); _MashonnanHozott14SzEHOOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("MashonnanHozott14SzEHOOsszeg"); } }
        private global::System.Decimal _MashonnanHozott14SzEHOOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MasikTagallambanBiztositott { get { return _MasikTagallambanBiztositott; } set { ReportPropertyChanging("MasikTagallambanBiztositott"); _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value); ReportPropertyChanged("MasikTagallambanBiztositott"); } }
        private Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MegvaltozottMunkakepessegKedvOsszeg { get { return _MegvaltozottMunkakepessegKedvOsszeg; } set { ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg"); _MegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _MegvaltozottMunkakepessegKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekAlap { get { return _MunkaeroPiaciJarulekAlap; } set { ReportPropertyChanging("MunkaeroPiaciJarulekAlap"); _MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaeroPiaciJarulekAlap"); } }
        private global::System.Decimal _MunkaeroPiaciJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MunkaeroPiaciJarulekOsszeg { get { return _MunkaeroPiaciJarulekOsszeg; } set { ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg"); _MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg"); } }
        private global::System.Decimal _MunkaeroPiaciJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MunkaEsUnnepnapokSzamaCeges { get { return _MunkaEsUnnepnapokSzamaCeges; } set { ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges"); _MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges"); } }
        private global::System.Int32 _MunkaEsUnnepnapokSzamaCeges;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MunkaEsUnnepnapokSzamaSzemelyes { get { return _MunkaEsUnnepnapokSzamaSzemelyes; } set { ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes"); _MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes"); } }
        private global::System.Int32 _MunkaEsUnnepnapokSzamaSzemelyes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MunkanapokSzamaCeges { get { return _MunkanapokSzamaCeges; } set { ReportPropertyChanging("MunkanapokSzamaCeges"); _MunkanapokSzamaCeges = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkanapokSzamaCeges"); } }
        private global::System.Int32 _MunkanapokSzamaCeges;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MunkanapokSzamaSzemelyes { get { return _MunkanapokSzamaSzemelyes; } set { ReportPropertyChanging("MunkanapokSzamaSzemelyes"); _MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkanapokSzamaSzemelyes"); } }
        private global::System.Int32 _MunkanapokSzamaSzemelyes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete { get { return _MunkKeretKezdete; } set { ReportPropertyChanging("MunkKeretKezdete"); _MunkKeretKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkKeretKezdete"); } }
        private Nullable<global::System.DateTime> _MunkKeretKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPTAR { get { return _NAPTAR; } set { ReportPropertyChanging("NAPTAR"); _NAPTAR = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NAPTAR"); } }
        private global::System.String _NAPTAR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NaptariUnnepnapokSzamaCeges { get { return _NaptariUnnepnapokSzamaCeges; } set { ReportPropertyChanging("NaptariUnnepnapokSzamaCeges"); _NaptariUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value); ReportPropertyChanged("NaptariUnnepnapokSzamaCeges"); } }
        private global::System.Int32 _NaptariUnnepnapokSzamaCeges;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NaptariUnnepnapokSzamaSzemelyes { get { return _NaptariUnnepnapokSzamaSzemelyes; } set { ReportPropertyChanging("NaptariUnnepnapokSzamaSzemelyes"); _NaptariUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value); ReportPropertyChanged("NaptariUnnepnapokSzamaSzemelyes"); } }
        private global::System.Int32 _NaptariUnnepnapokSzamaSzemelyes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemFizTavNapokAmiMunkanapCegesNaptarban { get { return _NemFizTavNapokAmiMunkanapCegesNaptarban; } set { ReportPropertyChanging("NemFizTavNapokAmiMunkanapCegesNaptarban"); _NemFizTavNapokAmiMunkanapCegesNaptarban = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemFizTavNapokAmiMunkanapCegesNaptarban"); } }
        private global::System.Decimal _NemFizTavNapokAmiMunkanapCegesNaptarban;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NemFizTavolletNapokSzama { get { return _NemFizTavolletNapokSzama; } set { ReportPropertyChanging("NemFizTavolletNapokSzama"); _NemFizTavolletNapokSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemFizTavolletNapokSzama"); } }
        private global::System.Int32 _NemFizTavolletNapokSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoAdoalap { get { return _NemOsszevonandoAdoalap; } set { ReportPropertyChanging("NemOsszevonandoAdoalap"); _NemOsszevonandoAdoalap = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoAdoalap"); } }
        private global::System.Decimal _NemOsszevonandoAdoalap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekElolegOsszeg { get { return _NemOsszevonandoOsztalekElolegOsszeg; } set { ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg"); _NemOsszevonandoOsztalekElolegOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg"); } }
        private global::System.Decimal _NemOsszevonandoOsztalekElolegOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekElolegSZJA { get { return _NemOsszevonandoOsztalekElolegSZJA; } set { ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA"); _NemOsszevonandoOsztalekElolegSZJA = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA"); } }
        private global::System.Decimal _NemOsszevonandoOsztalekElolegSZJA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekOsszeg { get { return _NemOsszevonandoOsztalekOsszeg; } set { ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg"); _NemOsszevonandoOsztalekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg"); } }
        private global::System.Decimal _NemOsszevonandoOsztalekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekSZJA { get { return _NemOsszevonandoOsztalekSZJA; } set { ReportPropertyChanging("NemOsszevonandoOsztalekSZJA"); _NemOsszevonandoOsztalekSZJA = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoOsztalekSZJA"); } }
        private global::System.Decimal _NemOsszevonandoOsztalekSZJA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoSZJA_ { get { return _NemOsszevonandoSZJA_; } set { ReportPropertyChanging("NemOsszevonandoSZJA_"); _NemOsszevonandoSZJA_ = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemOsszevonandoSZJA_"); } }
        private global::System.Decimal _NemOsszevonandoSZJA_;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDija { get { return _NemRendszeresJovedelemDija; } set { ReportPropertyChanging("NemRendszeresJovedelemDija"); _NemRendszeresJovedelemDija = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemRendszeresJovedelemDija"); } }
        private global::System.Decimal _NemRendszeresJovedelemDija;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NemRendszeresJovedelemDijaEgBiztJarKoteles { get { return _NemRendszeresJovedelemDijaEgBiztJarKoteles; } set { ReportPropertyChanging("NemRendszeresJovedelemDijaEgBiztJarKoteles"); _NemRendszeresJovedelemDijaEgBiztJarKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemRendszeresJovedelemDijaEgBiztJarKoteles"); } }
        private Nullable<global::System.Decimal> _NemRendszeresJovedelemDijaEgBiztJarKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKoteles { get { return _NemRendszeresJovedelemDijaNyugdijJarKoteles; } set { ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles"); _NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles"); } }
        private global::System.Decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom { get { return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom; } set { ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom"); _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom"); } }
        private global::System.Decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevTitulus { get { return _NevTitulus; } set { ReportPropertyChanging("NevTitulus"); _NevTitulus = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevTitulus"); } }
        private global::System.String _NevTitulus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevUtonev { get { return _NevUtonev; } set { ReportPropertyChanging("NevUtonev"); _NevUtonev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevUtonev"); } }
        private global::System.String _NevUtonev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevVezeteknev { get { return _NevVezeteknev; } set { ReportPropertyChanging("NevVezeteknev"); _NevVezeteknev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NevVezeteknev"); } }
        private global::System.String _NevVezeteknev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NugdijJarulekAlapFelszDij { get { return _NugdijJarulekAlapFelszDij; } set { ReportPropertyChanging("NugdijJarulekAlapFelszDij"); _NugdijJarulekAlapFelszDij = StructuralObject.SetValidValue(value); ReportPropertyChanged("NugdijJarulekAlapFelszDij"); } }
        private global::System.Decimal _NugdijJarulekAlapFelszDij;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NugdijJarulekOsszegFelszDij { get { return _NugdijJarulekOsszegFelszDij; } set { ReportPropertyChanging("NugdijJarulekOsszegFelszDij"); _NugdijJarulekOsszegFelszDij = StructuralObject.SetValidValue(value); ReportPropertyChanged("NugdijJarulekOsszegFelszDij"); } }
        private global::System.Decimal _NugdijJarulekOsszegFelszDij;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NyugdijJarulekAlap { get { return _NyugdijJarulekAlap; } set { ReportPropertyChanging("NyugdijJarulekAlap"); _NyugdijJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("NyugdijJarulekAlap"); } }
        private global::System.Decimal _NyugdijJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NyugdijjJarulekOsszeg { get { return _NyugdijjJarulekOsszeg; } set { ReportPropertyChanging("NyugdijjJarulekOsszeg"); _NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("NyugdijjJarulekOsszeg"); } }
        private global::System.Decimal _NyugdijjJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ONELLSZAMF { get { return _ONELLSZAMF; } set { ReportPropertyChanging("ONELLSZAMF"); _ONELLSZAMF = StructuralObject.SetValidValue(value); ReportPropertyChanged("ONELLSZAMF"); } }
        private Nullable<global::System.Int32> _ONELLSZAMF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OraBer { get { return _OraBer; } set { ReportPropertyChanging("OraBer"); _OraBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("OraBer"); } }
        private global::System.Decimal _OraBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszesBer { get { return _OsszesBer; } set { ReportPropertyChanging("OsszesBer"); _OsszesBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsszesBer"); } }
        private global::System.Decimal _OsszesBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszesLehetsegesSzabadsag { get { return _OsszesLehetsegesSzabadsag; } set { ReportPropertyChanging("OsszesLehetsegesSzabadsag"); _OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsszesLehetsegesSzabadsag"); } }
        private global::System.Decimal _OsszesLehetsegesSzabadsag;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszevontAdoAlap { get { return _OsszevontAdoAlap; } set { ReportPropertyChanging("OsszevontAdoAlap"); _OsszevontAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsszevontAdoAlap"); } }
        private global::System.Decimal _OsszevontAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OsztonDijas { get { return _OsztonDijas; } set { ReportPropertyChanging("OsztonDijas"); _OsztonDijas = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsztonDijas"); } }
        private global::System.Boolean _OsztonDijas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsztondijasAdomentesOsszeg { get { return _OsztondijasAdomentesOsszeg; } set { ReportPropertyChanging("OsztondijasAdomentesOsszeg"); _OsztondijasAdomentesOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsztondijasAdomentesOsszeg"); } }
        private global::System.Decimal _OsztondijasAdomentesOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekAlap { get { return _PenzbeliEgeszsegBiztJarulekAlap; } set { ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap"); _PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap"); } }
        private global::System.Decimal _PenzbeliEgeszsegBiztJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PenzbeliEgeszsegBiztJarulekOsszeg { get { return _PenzbeliEgeszsegBiztJarulekOsszeg; } set { ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg"); _PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg"); } }
        private global::System.Decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean RehabilitaciosKartyaKedv { get { return _RehabilitaciosKartyaKedv; } set { ReportPropertyChanging("RehabilitaciosKartyaKedv"); _RehabilitaciosKartyaKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("RehabilitaciosKartyaKedv"); } }
        private global::System.Boolean _RehabilitaciosKartyaKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumig { get { return _RehabilitaciosKartyaKedvDatumig; } set { ReportPropertyChanging("RehabilitaciosKartyaKedvDatumig"); _RehabilitaciosKartyaKedvDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("RehabilitaciosKartyaKedvDatumig"); } }
        private Nullable<global::System.DateTime> _RehabilitaciosKartyaKedvDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumtol { get { return _RehabilitaciosKartyaKedvDatumtol; } set { ReportPropertyChanging("RehabilitaciosKartyaKedvDatumtol"); _RehabilitaciosKartyaKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("RehabilitaciosKartyaKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _RehabilitaciosKartyaKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RehabilitaciosKartyaKedvOsszeg { get { return _RehabilitaciosKartyaKedvOsszeg; } set { ReportPropertyChanging("RehabilitaciosKartyaKedvOsszeg"); _RehabilitaciosKartyaKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("RehabilitaciosKartyaKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _RehabilitaciosKartyaKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ReszmunkaidosKedv { get { return _ReszmunkaidosKedv; } set { ReportPropertyChanging("ReszmunkaidosKedv"); _ReszmunkaidosKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("ReszmunkaidosKedv"); } }
        private global::System.Boolean _ReszmunkaidosKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReszmunkaidosKedvDatumtol { get { return _ReszmunkaidosKedvDatumtol; } set { ReportPropertyChanging("ReszmunkaidosKedvDatumtol"); _ReszmunkaidosKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("ReszmunkaidosKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _ReszmunkaidosKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ReszmunkaidosKedvOsszeg { get { return _ReszmunkaidosKedvOsszeg; } set { ReportPropertyChanging("ReszmunkaidosKedvOsszeg"); _ReszmunkaidosKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("ReszmunkaidosKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _ReszmunkaidosKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaFoglKezdete { get { return _StartKartyaFoglKezdete; } set { ReportPropertyChanging("StartKartyaFoglKezdete"); _StartKartyaFoglKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaFoglKezdete"); } }
        private Nullable<global::System.DateTime> _StartKartyaFoglKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> StartKartyaIgenybevetele { get { return _StartKartyaIgenybevetele; } set { ReportPropertyChanging("StartKartyaIgenybevetele"); _StartKartyaIgenybevetele = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaIgenybevetele"); } }
        private Nullable<global::System.Boolean> _StartKartyaIgenybevetele;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> StartKartyaKedvOsszeg { get { return _StartKartyaKedvOsszeg; } set { ReportPropertyChanging("StartKartyaKedvOsszeg"); _StartKartyaKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _StartKartyaKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaKezdete { get { return _StartKartyaKezdete; } set { ReportPropertyChanging("StartKartyaKezdete"); _StartKartyaKezdete = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaKezdete"); } }
        private Nullable<global::System.DateTime> _StartKartyaKezdete;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaVege { get { return _StartKartyaVege; } set { ReportPropertyChanging("StartKartyaVege"); _StartKartyaVege = StructuralObject.SetValidValue(value); ReportPropertyChanged("StartKartyaVege"); } }
        private Nullable<global::System.DateTime> _StartKartyaVege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzabadValZonaKedv { get { return _SzabadValZonaKedv; } set { ReportPropertyChanging("SzabadValZonaKedv"); _SzabadValZonaKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadValZonaKedv"); } }
        private global::System.Boolean _SzabadValZonaKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol { get { return _SzabadValZonaKedvDatumtol; } set { ReportPropertyChanging("SzabadValZonaKedvDatumtol"); _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadValZonaKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _SzabadValZonaKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzabadValZonaKedvOsszeg { get { return _SzabadValZonaKedvOsszeg; } set { ReportPropertyChanging("SzabadValZonaKedvOsszeg"); _SzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzabadValZonaKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzabadValZonaKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiAlatt25PalyakezdoKedvOsszeg { get { return _SzakkepzesiAlatt25PalyakezdoKedvOsszeg; } set { ReportPropertyChanging("SzakkepzesiAlatt25PalyakezdoKedvOsszeg"); _SzakkepzesiAlatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiAlatt25PalyakezdoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiEVAsJarulekAlap { get { return _SzakkepzesiEVAsJarulekAlap; } set { ReportPropertyChanging("SzakkepzesiEVAsJarulekAlap"); _SzakkepzesiEVAsJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiEVAsJarulekAlap"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiEVAsJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiGyedetKovetoKedvOsszeg { get { return _SzakkepzesiGyedetKovetoKedvOsszeg; } set { ReportPropertyChanging("SzakkepzesiGyedetKovetoKedvOsszeg"); _SzakkepzesiGyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiGyedetKovetoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiGyedetKovetoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzakkepzesiHozzajarulasKoteles { get { return _SzakkepzesiHozzajarulasKoteles; } set { ReportPropertyChanging("SzakkepzesiHozzajarulasKoteles"); _SzakkepzesiHozzajarulasKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiHozzajarulasKoteles"); } }
        private global::System.Boolean _SzakkepzesiHozzajarulasKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiJarulekAlap { get { return _SzakkepzesiJarulekAlap; } set { ReportPropertyChanging("SzakkepzesiJarulekAlap"); _SzakkepzesiJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiJarulekAlap"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzakkepzesiJarulekKedvAlap { get { return _SzakkepzesiJarulekKedvAlap; } set { ReportPropertyChanging("SzakkepzesiJarulekKedvAlap"); _SzakkepzesiJarulekKedvAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiJarulekKedvAlap"); } }
        private global::System.Decimal _SzakkepzesiJarulekKedvAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiJarulekOsszeg { get { return _SzakkepzesiJarulekOsszeg; } set { ReportPropertyChanging("SzakkepzesiJarulekOsszeg"); _SzakkepzesiJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiJarulekOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiKedvOsszesOsszeg { get { return _SzakkepzesiKedvOsszesOsszeg; } set { ReportPropertyChanging("SzakkepzesiKedvOsszesOsszeg"); _SzakkepzesiKedvOsszesOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiKedvOsszesOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiKedvOsszesOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiKutatokUtaniKedvOsszeg { get { return _SzakkepzesiKutatokUtaniKedvOsszeg; } set { ReportPropertyChanging("SzakkepzesiKutatokUtaniKedvOsszeg"); _SzakkepzesiKutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiKutatokUtaniKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiKutatokUtaniKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiSzabadValZonaKedvOsszeg { get { return _SzakkepzesiSzabadValZonaKedvOsszeg; } set { ReportPropertyChanging("SzakkepzesiSzabadValZonaKedvOsszeg"); _SzakkepzesiSzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiSzabadValZonaKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiSzabadValZonaKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzesiTartosAllaskeresoKedvOsszeg { get { return _SzakkepzesiTartosAllaskeresoKedvOsszeg; } set { ReportPropertyChanging("SzakkepzesiTartosAllaskeresoKedvOsszeg"); _SzakkepzesiTartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzesiTartosAllaskeresoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzesiTartosAllaskeresoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzakkepzettsegetNemIgenyloMunkakor { get { return _SzakkepzettsegetNemIgenyloMunkakor; } set { ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor"); _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor"); } }
        private global::System.Boolean _SzakkepzettsegetNemIgenyloMunkakor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzakkepzNemIgenyloMunkKedvOsszeg { get { return _SzakkepzNemIgenyloMunkKedvOsszeg; } set { ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg"); _SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmTanJarulekFizMod { get { return _SzakmTanJarulekFizMod; } set { ReportPropertyChanging("SzakmTanJarulekFizMod"); _SzakmTanJarulekFizMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzakmTanJarulekFizMod"); } }
        private global::System.String _SzakmTanJarulekFizMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzakmunkasTanuloAdomentesOsszegSZJA { get { return _SzakmunkasTanuloAdomentesOsszegSZJA; } set { ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA"); _SzakmunkasTanuloAdomentesOsszegSZJA = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA"); } }
        private global::System.Decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje { get { return _SzakmunkasTanuloKepzseiIdeje; } set { ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje"); _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje"); } }
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesKezdet { get { return _SzamfejtesKezdet; } set { ReportPropertyChanging("SzamfejtesKezdet"); _SzamfejtesKezdet = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamfejtesKezdet"); } }
        private global::System.DateTime _SzamfejtesKezdet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesVeg { get { return _SzamfejtesVeg; } set { ReportPropertyChanging("SzamfejtesVeg"); _SzamfejtesVeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamfejtesVeg"); } }
        private global::System.DateTime _SzamfejtesVeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzemelyiKedvMerteke { get { return _SzemelyiKedvMerteke; } set { ReportPropertyChanging("SzemelyiKedvMerteke"); _SzemelyiKedvMerteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzemelyiKedvMerteke"); } }
        private global::System.Decimal _SzemelyiKedvMerteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAAlap { get { return _SZJAAlap; } set { ReportPropertyChanging("SZJAAlap"); _SZJAAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJAAlap"); } }
        private global::System.Decimal _SZJAAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZJAElolegLevonasModja { get { return _SZJAElolegLevonasModja; } set { ReportPropertyChanging("SZJAElolegLevonasModja"); _SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SZJAElolegLevonasModja"); } }
        private global::System.String _SZJAElolegLevonasModja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SZJALenemvonhato { get { return _SZJALenemvonhato; } set { ReportPropertyChanging("SZJALenemvonhato"); _SZJALenemvonhato = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJALenemvonhato"); } }
        private global::System.Boolean _SZJALenemvonhato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJALenemvonhatoOsszeg { get { return _SZJALenemvonhatoOsszeg; } set { ReportPropertyChanging("SZJALenemvonhatoOsszeg"); _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJALenemvonhatoOsszeg"); } }
        private global::System.Decimal _SZJALenemvonhatoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMerteke { get { return _SZJAMerteke; } set { ReportPropertyChanging("SZJAMerteke"); _SZJAMerteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJAMerteke"); } }
        private global::System.Decimal _SZJAMerteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoBerenKivuli { get { return _SZJAMunkaltatoBerenKivuli; } set { ReportPropertyChanging("SZJAMunkaltatoBerenKivuli"); _SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJAMunkaltatoBerenKivuli"); } }
        private global::System.Decimal _SZJAMunkaltatoBerenKivuli;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMunkaltatoNemBerenKivuli { get { return _SZJAMunkaltatoNemBerenKivuli; } set { ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli"); _SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli"); } }
        private global::System.Decimal _SZJAMunkaltatoNemBerenKivuli;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoAlap { get { return _SzocHoAdoAlap; } set { ReportPropertyChanging("SzocHoAdoAlap"); _SzocHoAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoAdoAlap"); } }
        private global::System.Decimal _SzocHoAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoAdoBruttoAlap { get { return _SzocHoAdoBruttoAlap; } set { ReportPropertyChanging("SzocHoAdoBruttoAlap"); _SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoAdoBruttoAlap"); } }
        private global::System.Decimal _SzocHoAdoBruttoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzocHoAlatt25KedvOsszeg { get { return _SzocHoAlatt25KedvOsszeg; } set { ReportPropertyChanging("SzocHoAlatt25KedvOsszeg"); _SzocHoAlatt25KedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoAlatt25KedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzocHoAlatt25KedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzocHoFelett55KedvOsszeg { get { return _SzocHoFelett55KedvOsszeg; } set { ReportPropertyChanging("SzocHoFelett55KedvOsszeg"); _SzocHoFelett55KedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoFelett55KedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzocHoFelett55KedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv000SzazAlap { get { return _SzochoKedv000SzazAlap; } set { ReportPropertyChanging("SzochoKedv000SzazAlap"); _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv000SzazAlap"); } }
        private Nullable<global::System.Decimal> _SzochoKedv000SzazAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv100SzazAlap { get { return _SzochoKedv100SzazAlap; } set { ReportPropertyChanging("SzochoKedv100SzazAlap"); _SzochoKedv100SzazAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv100SzazAlap"); } }
        private Nullable<global::System.Decimal> _SzochoKedv100SzazAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv125SzazAlap { get { return _SzochoKedv125SzazAlap; } set { ReportPropertyChanging("SzochoKedv125SzazAlap"); _SzochoKedv125SzazAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv125SzazAlap"); } }
        private Nullable<global::System.Decimal> _SzochoKedv125SzazAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv135SzazAlap { get { return _SzochoKedv135SzazAlap; } set { ReportPropertyChanging("SzochoKedv135SzazAlap"); _SzochoKedv135SzazAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv135SzazAlap"); } }
        private Nullable<global::System.Decimal> _SzochoKedv135SzazAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv200SzazAlap { get { return _SzochoKedv200SzazAlap; } set { ReportPropertyChanging("SzochoKedv200SzazAlap"); _SzochoKedv200SzazAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv200SzazAlap"); } }
        private Nullable<global::System.Decimal> _SzochoKedv200SzazAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumig { get { return _SzochoKedvDatumig; } set { ReportPropertyChanging("SzochoKedvDatumig"); _SzochoKedvDatumig = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedvDatumig"); } }
        private Nullable<global::System.DateTime> _SzochoKedvDatumig;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumtol { get { return _SzochoKedvDatumtol; } set { ReportPropertyChanging("SzochoKedvDatumtol"); _SzochoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _SzochoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoKedvezmeny { get { return _SzocHoKedvezmeny; } set { ReportPropertyChanging("SzocHoKedvezmeny"); _SzocHoKedvezmeny = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoKedvezmeny"); } }
        private global::System.Decimal _SzocHoKedvezmeny;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg { get { return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg; } set { ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg"); _SzochoKedv_KozfoglalkoztatasiKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzocHoOsszeg { get { return _SzocHoOsszeg; } set { ReportPropertyChanging("SzocHoOsszeg"); _SzocHoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocHoOsszeg"); } }
        private global::System.Decimal _SzocHoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzuletesiIdo { get { return _SzuletesiIdo; } set { ReportPropertyChanging("SzuletesiIdo"); _SzuletesiIdo = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzuletesiIdo"); } }
        private global::System.DateTime _SzuletesiIdo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TartosAllaskeresoKedv { get { return _TartosAllaskeresoKedv; } set { ReportPropertyChanging("TartosAllaskeresoKedv"); _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartosAllaskeresoKedv"); } }
        private global::System.Boolean _TartosAllaskeresoKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol { get { return _TartosAllaskeresoKedvDatumtol; } set { ReportPropertyChanging("TartosAllaskeresoKedvDatumtol"); _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartosAllaskeresoKedvDatumtol"); } }
        private Nullable<global::System.DateTime> _TartosAllaskeresoKedvDatumtol;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TartosAllaskeresoKedvOsszeg { get { return _TartosAllaskeresoKedvOsszeg; } set { ReportPropertyChanging("TartosAllaskeresoKedvOsszeg"); _TartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("TartosAllaskeresoKedvOsszeg"); } }
        private Nullable<global::System.Decimal> _TartosAllaskeresoKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod { get { return _TavolletiDijSzamitasiMod; } set { ReportPropertyChanging("TavolletiDijSzamitasiMod"); _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TavolletiDijSzamitasiMod"); } }
        private global::System.String _TavolletiDijSzamitasiMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBJA56BiztFoglJarulekAlap { get { return _TBJA56BiztFoglJarulekAlap; } set { ReportPropertyChanging("TBJA56BiztFoglJarulekAlap"); _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("TBJA56BiztFoglJarulekAlap"); } }
        private Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBJA56BiztFoglJarulekOsszeg { get { return _TBJA56BiztFoglJarulekOsszeg; } set { ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg"); _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg"); } }
        private Nullable<global::System.Decimal> _TBJA56BiztFoglJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitemenyBeresOra { get { return _TeljesitemenyBeresOra; } set { ReportPropertyChanging("TeljesitemenyBeresOra"); _TeljesitemenyBeresOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesitemenyBeresOra"); } }
        private global::System.Decimal _TeljesitemenyBeresOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyBer { get { return _TeljesitmenyBer; } set { ReportPropertyChanging("TeljesitmenyBer"); _TeljesitmenyBer = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesitmenyBer"); } }
        private global::System.Decimal _TeljesitmenyBer;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenySzazalek { get { return _TeljesitmenySzazalek; } set { ReportPropertyChanging("TeljesitmenySzazalek"); _TeljesitmenySzazalek = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesitmenySzazalek"); } }
        private global::System.Decimal _TeljesitmenySzazalek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesReszMunkValtasJarulekAranyElsoIdoszak { get { return _TeljesReszMunkValtasJarulekAranyElsoIdoszak; } set { ReportPropertyChanging("TeljesReszMunkValtasJarulekAranyElsoIdoszak"); _TeljesReszMunkValtasJarulekAranyElsoIdoszak = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesReszMunkValtasJarulekAranyElsoIdoszak"); } }
        private global::System.Decimal _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekAlap { get { return _TermEgeszsegBiztJarulekAlap; } set { ReportPropertyChanging("TermEgeszsegBiztJarulekAlap"); _TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("TermEgeszsegBiztJarulekAlap"); } }
        private global::System.Decimal _TermEgeszsegBiztJarulekAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TermEgeszsegBiztJarulekOsszeg { get { return _TermEgeszsegBiztJarulekOsszeg; } set { ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg"); _TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg"); } }
        private global::System.Decimal _TermEgeszsegBiztJarulekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TesztMegjegyzes { get { return _TesztMegjegyzes; } set { ReportPropertyChanging("TesztMegjegyzes"); _TesztMegjegyzes = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TesztMegjegyzes"); } }
        private global::System.String _TesztMegjegyzes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TesztnelUjraletrehoz { get { return _TesztnelUjraletrehoz; } set { ReportPropertyChanging("TesztnelUjraletrehoz"); _TesztnelUjraletrehoz = StructuralObject.SetValidValue(value); ReportPropertyChanged("TesztnelUjraletrehoz"); } }
        private Nullable<global::System.Boolean> _TesztnelUjraletrehoz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TesztOK { get { return _TesztOK; } set { ReportPropertyChanging("TesztOK"); _TesztOK = StructuralObject.SetValidValue(value); ReportPropertyChanged("TesztOK"); } }
        private Nullable<global::System.Boolean> _TesztOK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UtolsoMunkanap { get { return _UtolsoMunkanap; } set { ReportPropertyChanging("UtolsoMunkanap"); _UtolsoMunkanap = StructuralObject.SetValidValue(value); ReportPropertyChanged("UtolsoMunkanap"); } }
        private Nullable<global::System.DateTime> _UtolsoMunkanap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VallalatTipus { get { return _VallalatTipus; } set { ReportPropertyChanging("VallalatTipus"); _VallalatTipus = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VallalatTipus"); } }
        private global::System.String _VallalatTipus;

        // backing fields of the properties in SZAMFEJT.Designer.cs
        private global::System.Boolean _GyedetKoveto3GYKedv;
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
        private Nullable<global::System.Decimal> _GyedetKoveto3GYKedvOsszeg;
        private Nullable<global::System.Decimal> _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY3EvKedvOsszeg;
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY2EvKedvOsszeg;
        private global::System.Decimal _TBEllatas_TGYESSZJAEloleg;
        private global::System.Decimal _TBEllatas_TappenzSZJAEloleg;
        private global::System.Decimal _TBEllatas_BTappenzSZJAEloleg;
        private global::System.Decimal _TBEllatas_GYEDSZJAEloleg;
        private global::System.Decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        private global::System.Decimal _CsaladiKedvSZJAIgenybeNemVett;
        private Nullable<global::System.Decimal> _BetegSzabadsagOra;
        private Nullable<global::System.Decimal> _KeziBetegSzabadsagOra;
        private Nullable<global::System.Int32> _BerelolegLevonasAzonosito;
        private global::System.Decimal _EHO27MunkaltatoOsszevonandoAlap;
        private global::System.Decimal _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
        private Nullable<global::System.Decimal> _FelmentesiIdoreEsoUnnepnapokOraberesnek;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzamfejtModositottAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModositottAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SzamfejtModosithatoMezoID { get { return _SzamfejtModosithatoMezoID; } set { ReportPropertyChanging("SzamfejtModosithatoMezoID"); _SzamfejtModosithatoMezoID = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamfejtModosithatoMezoID"); } }
        private global::System.Int32 _SzamfejtModosithatoMezoID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZBERPOT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZBERPOT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOraber { get { return _KeziOraber; } set { ReportPropertyChanging("KeziOraber"); _KeziOraber = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziOraber"); } }
        private Nullable<global::System.Decimal> _KeziOraber;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Nap { get { return _Nap; } set { ReportPropertyChanging("Nap"); _Nap = StructuralObject.SetValidValue(value); ReportPropertyChanged("Nap"); } }
        private global::System.Decimal _Nap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg { get { return _KeziOsszeg; } set { ReportPropertyChanging("KeziOsszeg"); _KeziOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziOsszeg"); } }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Mertek { get { return _Mertek; } set { ReportPropertyChanging("Mertek"); _Mertek = StructuralObject.SetValidValue(value); ReportPropertyChanged("Mertek"); } }
        private Nullable<global::System.Decimal> _Mertek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV { get { return _MODNEV; } set { ReportPropertyChanging("MODNEV"); _MODNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MODNEV"); } }
        private global::System.String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORA { get { return _ORA; } set { ReportPropertyChanging("ORA"); _ORA = StructuralObject.SetValidValue(value); ReportPropertyChanged("ORA"); } }
        private Nullable<global::System.Decimal> _ORA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORABER { get { return _ORABER; } set { ReportPropertyChanging("ORABER"); _ORABER = StructuralObject.SetValidValue(value); ReportPropertyChanged("ORABER"); } }
        private Nullable<global::System.Decimal> _ORABER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Osszeg { get { return _Osszeg; } set { ReportPropertyChanging("Osszeg"); _Osszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("Osszeg"); } }
        private Nullable<global::System.Decimal> _Osszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> POTAZON { get { return _POTAZON; } set { ReportPropertyChanging("POTAZON"); _POTAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("POTAZON"); } }
        private Nullable<global::System.Int32> _POTAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzamitasoMod { get { return _SzamitasoMod; } set { ReportPropertyChanging("SzamitasoMod"); _SzamitasoMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzamitasoMod"); } }
        private global::System.String _SzamitasoMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Szorzo { get { return _Szorzo; } set { ReportPropertyChanging("Szorzo"); _Szorzo = StructuralObject.SetValidValue(value); ReportPropertyChanged("Szorzo"); } }
        private Nullable<global::System.Int16> _Szorzo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TavolletiDijbaSzamit { get { return _TavolletiDijbaSzamit; } set { ReportPropertyChanging("TavolletiDijbaSzamit"); _TavolletiDijbaSzamit = StructuralObject.SetValidValue(value); ReportPropertyChanged("TavolletiDijbaSzamit"); } }
        private global::System.Int32 _TavolletiDijbaSzamit;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Tulora100AlattAltMunkarend { get { return _Tulora100AlattAltMunkarend; } set { ReportPropertyChanging("Tulora100AlattAltMunkarend"); _Tulora100AlattAltMunkarend = StructuralObject.SetValidValue(value); ReportPropertyChanged("Tulora100AlattAltMunkarend"); } }
        private global::System.Boolean _Tulora100AlattAltMunkarend;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TulorabaSzamit { get { return _TulorabaSzamit; } set { ReportPropertyChanging("TulorabaSzamit"); _TulorabaSzamit = StructuralObject.SetValidValue(value); ReportPropertyChanged("TulorabaSzamit"); } }
        private Nullable<global::System.Boolean> _TulorabaSzamit;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BERPOTLEK_POTLEK", "POTLEK")]
        public POTLEK POTLEK { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_BERPOTLEK_POTLEK", "POTLEK").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZEJUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZEJUT : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor { get { return _AdatlapSor; } set { ReportPropertyChanging("AdatlapSor"); _AdatlapSor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdatlapSor"); } }
        private global::System.String _AdatlapSor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AdoAlap { get { return _AdoAlap; } set { ReportPropertyChanging("AdoAlap"); _AdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("AdoAlap"); } }
        private global::System.Decimal _AdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ARFOLYAM { get { return _ARFOLYAM; } set { ReportPropertyChanging("ARFOLYAM"); _ARFOLYAM = StructuralObject.SetValidValue(value); ReportPropertyChanged("ARFOLYAM"); } }
        private Nullable<global::System.Decimal> _ARFOLYAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BerenKivuliOsszeg { get { return _BerenKivuliOsszeg; } set { ReportPropertyChanging("BerenKivuliOsszeg"); _BerenKivuliOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("BerenKivuliOsszeg"); } }
        private global::System.Decimal _BerenKivuliOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Biztosito { get { return _Biztosito; } set { ReportPropertyChanging("Biztosito"); _Biztosito = StructuralObject.SetValidValue(value); ReportPropertyChanged("Biztosito"); } }
        private Nullable<global::System.Int32> _Biztosito;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EGYEBAZ { get { return _EGYEBAZ; } set { ReportPropertyChanging("EGYEBAZ"); _EGYEBAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("EGYEBAZ"); } }
        private global::System.Int32 _EGYEBAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgyeniJarulekKoteles { get { return _EgyeniJarulekKoteles; } set { ReportPropertyChanging("EgyeniJarulekKoteles"); _EgyeniJarulekKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyeniJarulekKoteles"); } }
        private global::System.Boolean _EgyeniJarulekKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EHO14_27Koteles { get { return _EHO14_27Koteles; } set { ReportPropertyChanging("EHO14_27Koteles"); _EHO14_27Koteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHO14_27Koteles"); } }
        private global::System.Boolean _EHO14_27Koteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EHOMaganszemelyKoteles { get { return _EHOMaganszemelyKoteles; } set { ReportPropertyChanging("EHOMaganszemelyKoteles"); _EHOMaganszemelyKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("EHOMaganszemelyKoteles"); } }
        private global::System.Boolean _EHOMaganszemelyKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOEGTOsszeg { get { return _EKHOEGTOsszeg; } set { ReportPropertyChanging("EKHOEGTOsszeg"); _EKHOEGTOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOEGTOsszeg"); } }
        private global::System.Decimal _EKHOEGTOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOMunkaadoOsszeg { get { return _EKHOMunkaadoOsszeg; } set { ReportPropertyChanging("EKHOMunkaadoOsszeg"); _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOMunkaadoOsszeg"); } }
        private global::System.Decimal _EKHOMunkaadoOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijasOssszeg { get { return _EKHONyugdijasOssszeg; } set { ReportPropertyChanging("EKHONyugdijasOssszeg"); _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHONyugdijasOssszeg"); } }
        private global::System.Decimal _EKHONyugdijasOssszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHONyugdijjarulekMaganszemelyOsszeg { get { return _EKHONyugdijjarulekMaganszemelyOsszeg; } set { ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg"); _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg"); } }
        private global::System.Decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOsJovedelem { get { return _EKHOsJovedelem; } set { ReportPropertyChanging("EKHOsJovedelem"); _EKHOsJovedelem = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOsJovedelem"); } }
        private global::System.Decimal _EKHOsJovedelem;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOSZJAMaganszemelyOszeg { get { return _EKHOSZJAMaganszemelyOszeg; } set { ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg"); _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg"); } }
        private global::System.Decimal _EKHOSZJAMaganszemelyOszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg { get { return _EKHOTermEgbiztJarulekMaganszemelyOsszeg; } set { ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg"); _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg"); } }
        private global::System.Decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EURO { get { return _EURO; } set { ReportPropertyChanging("EURO"); _EURO = StructuralObject.SetValidValue(value); ReportPropertyChanged("EURO"); } }
        private Nullable<global::System.Decimal> _EURO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> GongyolitettBerenKivuliOsszeg { get { return _GongyolitettBerenKivuliOsszeg; } set { ReportPropertyChanging("GongyolitettBerenKivuliOsszeg"); _GongyolitettBerenKivuliOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("GongyolitettBerenKivuliOsszeg"); } }
        private Nullable<global::System.Decimal> _GongyolitettBerenKivuliOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> JogviszonyOsszeg { get { return _JogviszonyOsszeg; } set { ReportPropertyChanging("JogviszonyOsszeg"); _JogviszonyOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("JogviszonyOsszeg"); } }
        private Nullable<global::System.Decimal> _JogviszonyOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziAdoAlap { get { return _KeziAdoAlap; } set { ReportPropertyChanging("KeziAdoAlap"); _KeziAdoAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziAdoAlap"); } }
        private Nullable<global::System.Decimal> _KeziAdoAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziBerenKivuliOsszeg { get { return _KeziBerenKivuliOsszeg; } set { ReportPropertyChanging("KeziBerenKivuliOsszeg"); _KeziBerenKivuliOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziBerenKivuliOsszeg"); } }
        private Nullable<global::System.Decimal> _KeziBerenKivuliOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg { get { return _KeziOsszeg; } set { ReportPropertyChanging("KeziOsszeg"); _KeziOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziOsszeg"); } }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LevonhatoEUR { get { return _LevonhatoEUR; } set { ReportPropertyChanging("LevonhatoEUR"); _LevonhatoEUR = StructuralObject.SetValidValue(value); ReportPropertyChanged("LevonhatoEUR"); } }
        private Nullable<global::System.Decimal> _LevonhatoEUR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NAP { get { return _NAP; } set { ReportPropertyChanging("NAP"); _NAP = StructuralObject.SetValidValue(value); ReportPropertyChanged("NAP"); } }
        private Nullable<global::System.Decimal> _NAP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSSZEG { get { return _OSSZEG; } set { ReportPropertyChanging("OSSZEG"); _OSSZEG = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSSZEG"); } }
        private global::System.Decimal _OSSZEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OsszegSzamitasiMod { get { return _OsszegSzamitasiMod; } set { ReportPropertyChanging("OsszegSzamitasiMod"); _OsszegSzamitasiMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("OsszegSzamitasiMod"); } }
        private global::System.String _OsszegSzamitasiMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OstermeloiTevekenysegre { get { return _OstermeloiTevekenysegre; } set { ReportPropertyChanging("OstermeloiTevekenysegre"); _OstermeloiTevekenysegre = StructuralObject.SetValidValue(value); ReportPropertyChanged("OstermeloiTevekenysegre"); } }
        private global::System.Boolean _OstermeloiTevekenysegre;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OsztalekElolegTipus { get { return _OsztalekElolegTipus; } set { ReportPropertyChanging("OsztalekElolegTipus"); _OsztalekElolegTipus = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsztalekElolegTipus"); } }
        private global::System.Boolean _OsztalekElolegTipus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OsztalekTipus { get { return _OsztalekTipus; } set { ReportPropertyChanging("OsztalekTipus"); _OsztalekTipus = StructuralObject.SetValidValue(value); ReportPropertyChanged("OsztalekTipus"); } }
        private global::System.Boolean _OsztalekTipus;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzamitasiMod { get { return _SzamitasiMod; } set { ReportPropertyChanging("SzamitasiMod"); _SzamitasiMod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SzamitasiMod"); } }
        private global::System.String _SzamitasiMod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SZJAMerteke { get { return _SZJAMerteke; } set { ReportPropertyChanging("SZJAMerteke"); _SZJAMerteke = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZJAMerteke"); } }
        private Nullable<global::System.Decimal> _SZJAMerteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzocialisHozAdoKoteles { get { return _SzocialisHozAdoKoteles; } set { ReportPropertyChanging("SzocialisHozAdoKoteles"); _SzocialisHozAdoKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzocialisHozAdoKoteles"); } }
        private global::System.Boolean _SzocialisHozAdoKoteles;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_Biztosito", "Biztosito")]
        public Biztosito Biztosito1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBForintBerModel.FK_SZEJUT_Biztosito", "Biztosito").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Biztosito>("DBForintBerModel.FK_SZEJUT_Biztosito", "Biztosito").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEJUT_EGYEBJUT", "EGYEBJUT")]
        public EGYEBJUT EGYEBJUT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBForintBerModel.FK_SZEJUT_EGYEBJUT", "EGYEBJUT").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EGYEBJUT>("DBForintBerModel.FK_SZEJUT_EGYEBJUT", "EGYEBJUT").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZEMELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZEMELY : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON { get { return _ADOAZON; } set { ReportPropertyChanging("ADOAZON"); _ADOAZON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ADOAZON"); } }
        private global::System.String _ADOAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO { get { return _AJTO; } set { ReportPropertyChanging("AJTO"); _AJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AJTO"); } }
        private global::System.String _AJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALLAMPOLG { get { return _ALLAMPOLG; } set { ReportPropertyChanging("ALLAMPOLG"); _ALLAMPOLG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ALLAMPOLG"); } }
        private global::System.String _ALLAMPOLG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV { get { return _AUTONEV; } set { ReportPropertyChanging("AUTONEV"); _AUTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AUTONEV"); } }
        private global::System.String _AUTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AVEZNEV { get { return _AVEZNEV; } set { ReportPropertyChanging("AVEZNEV"); _AVEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AVEZNEV"); } }
        private global::System.String _AVEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANKSZ { get { return _BANKSZ; } set { ReportPropertyChanging("BANKSZ"); _BANKSZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BANKSZ"); } }
        private global::System.String _BANKSZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ElozoEviAdomegallapitasHonapja { get { return _ElozoEviAdomegallapitasHonapja; } set { ReportPropertyChanging("ElozoEviAdomegallapitasHonapja"); _ElozoEviAdomegallapitasHonapja = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviAdomegallapitasHonapja"); } }
        private Nullable<global::System.Int32> _ElozoEviAdomegallapitasHonapja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviLevontSZJAOsszege { get { return _ElozoEviLevontSZJAOsszege; } set { ReportPropertyChanging("ElozoEviLevontSZJAOsszege"); _ElozoEviLevontSZJAOsszege = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviLevontSZJAOsszege"); } }
        private Nullable<global::System.Decimal> _ElozoEviLevontSZJAOsszege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg02 { get { return _ElozoEviSZJALevontHaviOsszeg02; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg02"); _ElozoEviSZJALevontHaviOsszeg02 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg02"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg02;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg03 { get { return _ElozoEviSZJALevontHaviOsszeg03; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg03"); _ElozoEviSZJALevontHaviOsszeg03 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg03"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg03;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg04 { get { return _ElozoEviSZJALevontHaviOsszeg04; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg04"); _ElozoEviSZJALevontHaviOsszeg04 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg04"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg04;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg05 { get { return _ElozoEviSZJALevontHaviOsszeg05; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg05"); _ElozoEviSZJALevontHaviOsszeg05 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg05"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg05;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg06 { get { return _ElozoEviSZJALevontHaviOsszeg06; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg06"); _ElozoEviSZJALevontHaviOsszeg06 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg06"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg06;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg07 { get { return _ElozoEviSZJALevontHaviOsszeg07; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg07"); _ElozoEviSZJALevontHaviOsszeg07 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg07"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg07;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg08 { get { return _ElozoEviSZJALevontHaviOsszeg08; } set { ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg08"); _ElozoEviSZJALevontHaviOsszeg08 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg08"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg08;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg02 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg02; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg02"); _ElozoEviSZJAMeghajtandoHaviOsszeg02 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg02"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg02;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg03 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg03; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg03"); _ElozoEviSZJAMeghajtandoHaviOsszeg03 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg03"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg03;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg04 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg04; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg04"); _ElozoEviSZJAMeghajtandoHaviOsszeg04 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg04"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg04;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg05 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg05; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg05"); _ElozoEviSZJAMeghajtandoHaviOsszeg05 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg05"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg05;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg06 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg06; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg06"); _ElozoEviSZJAMeghajtandoHaviOsszeg06 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg06"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg06;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg07 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg07; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg07"); _ElozoEviSZJAMeghajtandoHaviOsszeg07 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg07"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg07;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg08 { get { return _ElozoEviSZJAMeghajtandoHaviOsszeg08; } set { ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg08"); _ElozoEviSZJAMeghajtandoHaviOsszeg08 = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg08"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg08;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAOsszege { get { return _ElozoEviSZJAOsszege; } set { ReportPropertyChanging("ElozoEviSZJAOsszege"); _ElozoEviSZJAOsszege = StructuralObject.SetValidValue(value); ReportPropertyChanged("ElozoEviSZJAOsszege"); } }
        private Nullable<global::System.Decimal> _ElozoEviSZJAOsszege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL { get { return _EMAIL; } set { ReportPropertyChanging("EMAIL"); _EMAIL = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EMAIL"); } }
        private global::System.String _EMAIL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET { get { return _EMELET; } set { ReportPropertyChanging("EMELET"); _EMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EMELET"); } }
        private global::System.String _EMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET { get { return _EPULET; } set { ReportPropertyChanging("EPULET"); _EPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EPULET"); } }
        private global::System.String _EPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ETITULUS { get { return _ETITULUS; } set { ReportPropertyChanging("ETITULUS"); _ETITULUS = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ETITULUS"); } }
        private global::System.String _ETITULUS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EUTONEV { get { return _EUTONEV; } set { ReportPropertyChanging("EUTONEV"); _EUTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EUTONEV"); } }
        private global::System.String _EUTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVEZNEV { get { return _EVEZNEV; } set { ReportPropertyChanging("EVEZNEV"); _EVEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EVEZNEV"); } }
        private global::System.String _EVEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM { get { return _HAZSZAM; } set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HAZSZAM"); } }
        private global::System.String _HAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG { get { return _HELYSEG; } set { ReportPropertyChanging("HELYSEG"); _HELYSEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HELYSEG"); } }
        private global::System.String _HELYSEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM { get { return _IRSZAM; } set { ReportPropertyChanging("IRSZAM"); _IRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("IRSZAM"); } }
        private global::System.String _IRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER { get { return _KOZTER; } set { ReportPropertyChanging("KOZTER"); _KOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTER"); } }
        private global::System.String _KOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTNEV { get { return _KOZTNEV; } set { ReportPropertyChanging("KOZTNEV"); _KOZTNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTNEV"); } }
        private global::System.String _KOZTNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAJTO { get { return _LAJTO; } set { ReportPropertyChanging("LAJTO"); _LAJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LAJTO"); } }
        private global::System.String _LAJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMELET { get { return _LEMELET; } set { ReportPropertyChanging("LEMELET"); _LEMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEMELET"); } }
        private global::System.String _LEMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO { get { return _LEPCSO; } set { ReportPropertyChanging("LEPCSO"); _LEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPCSO"); } }
        private global::System.String _LEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPULET { get { return _LEPULET; } set { ReportPropertyChanging("LEPULET"); _LEPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPULET"); } }
        private global::System.String _LEPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> LEVVAN { get { return _LEVVAN; } set { ReportPropertyChanging("LEVVAN"); _LEVVAN = StructuralObject.SetValidValue(value); ReportPropertyChanged("LEVVAN"); } }
        private Nullable<global::System.Boolean> _LEVVAN;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHAZSZAM { get { return _LHAZSZAM; } set { ReportPropertyChanging("LHAZSZAM"); _LHAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LHAZSZAM"); } }
        private global::System.String _LHAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM { get { return _LIRSZAM; } set { ReportPropertyChanging("LIRSZAM"); _LIRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LIRSZAM"); } }
        private global::System.String _LIRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTER { get { return _LKOZTER; } set { ReportPropertyChanging("LKOZTER"); _LKOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LKOZTER"); } }
        private global::System.String _LKOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTNEV { get { return _LKOZTNEV; } set { ReportPropertyChanging("LKOZTNEV"); _LKOZTNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LKOZTNEV"); } }
        private global::System.String _LKOZTNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLEPCSO { get { return _LLEPCSO; } set { ReportPropertyChanging("LLEPCSO"); _LLEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LLEPCSO"); } }
        private global::System.String _LLEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTONEV { get { return _LUTONEV; } set { ReportPropertyChanging("LUTONEV"); _LUTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LUTONEV"); } }
        private global::System.String _LUTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LVEZNEV { get { return _LVEZNEV; } set { ReportPropertyChanging("LVEZNEV"); _LVEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LVEZNEV"); } }
        private global::System.String _LVEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaltatoiAdomegallapitasValasztott { get { return _MunkaltatoiAdomegallapitasValasztott; } set { ReportPropertyChanging("MunkaltatoiAdomegallapitasValasztott"); _MunkaltatoiAdomegallapitasValasztott = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaltatoiAdomegallapitasValasztott"); } }
        private global::System.Boolean _MunkaltatoiAdomegallapitasValasztott;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NEME { get { return _NEME; } set { ReportPropertyChanging("NEME"); _NEME = StructuralObject.SetValidValue(value); ReportPropertyChanged("NEME"); } }
        private Nullable<global::System.Boolean> _NEME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NEVVALTDATUM { get { return _NEVVALTDATUM; } set { ReportPropertyChanging("NEVVALTDATUM"); _NEVVALTDATUM = StructuralObject.SetValidValue(value); ReportPropertyChanged("NEVVALTDATUM"); } }
        private Nullable<global::System.DateTime> _NEVVALTDATUM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYUGTSZ { get { return _NYUGTSZ; } set { ReportPropertyChanging("NYUGTSZ"); _NYUGTSZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NYUGTSZ"); } }
        private global::System.String _NYUGTSZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY { get { return _SZULHELY; } set { ReportPropertyChanging("SZULHELY"); _SZULHELY = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SZULHELY"); } }
        private global::System.String _SZULHELY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO { get { return _SZULIDO; } set { ReportPropertyChanging("SZULIDO"); _SZULIDO = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZULIDO"); } }
        private Nullable<global::System.DateTime> _SZULIDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ { get { return _TAJ; } set { ReportPropertyChanging("TAJ"); _TAJ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TAJ"); } }
        private global::System.String _TAJ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFON { get { return _TELEFON; } set { ReportPropertyChanging("TELEFON"); _TELEFON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TELEFON"); } }
        private global::System.String _TELEFON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TITULUS { get { return _TITULUS; } set { ReportPropertyChanging("TITULUS"); _TITULUS = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TITULUS"); } }
        private global::System.String _TITULUS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTONEV { get { return _UTONEV; } set { ReportPropertyChanging("UTONEV"); _UTONEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("UTONEV"); } }
        private global::System.String _UTONEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VEZNEV { get { return _VEZNEV; } set { ReportPropertyChanging("VEZNEV"); _VEZNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VEZNEV"); } }
        private global::System.String _VEZNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ISKVEGZ { get { return _ISKVEGZ; } set { ReportPropertyChanging("ISKVEGZ"); _ISKVEGZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ISKVEGZ"); } }
        private global::System.String _ISKVEGZ;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBForintBerModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEMELY_VALLAL", "VALLAL")]
        public VALLAL VALLAL { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLAL", "VALLAL").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerModel.FK_SZEMELY_VALLAL", "VALLAL").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
        public EntityCollection<ELTARTOTT> ELTARTOTT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ELTARTOTT>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("DBForintBerModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EMLEKEZ_SZEMELY", "EMLEKEZ")]
        public EntityCollection<EMLEKEZ> EMLEKEZ { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMLEKEZ>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "EMLEKEZ"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("DBForintBerModel.FK_EMLEKEZ_SZEMELY", "EMLEKEZ", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat")]
        public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SzemelySZJAAdat", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat")]
        public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("DBForintBerModel.FK_SZJAAdatlapAdat_SZEMELY", "SZJAAdatlapAdat", value); } } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzemelySZJAAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzemelySZJAAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AdomegallapitasHonapja { get { return _AdomegallapitasHonapja; } set { ReportPropertyChanging("AdomegallapitasHonapja"); _AdomegallapitasHonapja = StructuralObject.SetValidValue(value); ReportPropertyChanged("AdomegallapitasHonapja"); } }
        private global::System.Decimal _AdomegallapitasHonapja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst1Adoazon { get { return _AdosTarst1Adoazon; } set { ReportPropertyChanging("AdosTarst1Adoazon"); _AdosTarst1Adoazon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdosTarst1Adoazon"); } }
        private global::System.String _AdosTarst1Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst1Nev { get { return _AdosTarst1Nev; } set { ReportPropertyChanging("AdosTarst1Nev"); _AdosTarst1Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdosTarst1Nev"); } }
        private global::System.String _AdosTarst1Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst2Adoazon { get { return _AdosTarst2Adoazon; } set { ReportPropertyChanging("AdosTarst2Adoazon"); _AdosTarst2Adoazon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdosTarst2Adoazon"); } }
        private global::System.String _AdosTarst2Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst2Nev { get { return _AdosTarst2Nev; } set { ReportPropertyChanging("AdosTarst2Nev"); _AdosTarst2Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdosTarst2Nev"); } }
        private global::System.String _AdosTarst2Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Adoazon { get { return _CsKedvMegoszt1Adoazon; } set { ReportPropertyChanging("CsKedvMegoszt1Adoazon"); _CsKedvMegoszt1Adoazon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("CsKedvMegoszt1Adoazon"); } }
        private global::System.String _CsKedvMegoszt1Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CsKedvMegoszt1Honap { get { return _CsKedvMegoszt1Honap; } set { ReportPropertyChanging("CsKedvMegoszt1Honap"); _CsKedvMegoszt1Honap = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt1Honap"); } }
        private Nullable<global::System.Decimal> _CsKedvMegoszt1Honap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsKedvMegoszt1Koz { get { return _CsKedvMegoszt1Koz; } set { ReportPropertyChanging("CsKedvMegoszt1Koz"); _CsKedvMegoszt1Koz = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt1Koz"); } }
        private Nullable<global::System.Boolean> _CsKedvMegoszt1Koz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsKedvMegoszt1Megoszt { get { return _CsKedvMegoszt1Megoszt; } set { ReportPropertyChanging("CsKedvMegoszt1Megoszt"); _CsKedvMegoszt1Megoszt = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt1Megoszt"); } }
        private Nullable<global::System.Boolean> _CsKedvMegoszt1Megoszt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Nev { get { return _CsKedvMegoszt1Nev; } set { ReportPropertyChanging("CsKedvMegoszt1Nev"); _CsKedvMegoszt1Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("CsKedvMegoszt1Nev"); } }
        private global::System.String _CsKedvMegoszt1Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Adoazon { get { return _CsKedvMegoszt2Adoazon; } set { ReportPropertyChanging("CsKedvMegoszt2Adoazon"); _CsKedvMegoszt2Adoazon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("CsKedvMegoszt2Adoazon"); } }
        private global::System.String _CsKedvMegoszt2Adoazon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CsKedvMegoszt2Honap { get { return _CsKedvMegoszt2Honap; } set { ReportPropertyChanging("CsKedvMegoszt2Honap"); _CsKedvMegoszt2Honap = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt2Honap"); } }
        private Nullable<global::System.Decimal> _CsKedvMegoszt2Honap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsKedvMegoszt2Koz { get { return _CsKedvMegoszt2Koz; } set { ReportPropertyChanging("CsKedvMegoszt2Koz"); _CsKedvMegoszt2Koz = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt2Koz"); } }
        private Nullable<global::System.Boolean> _CsKedvMegoszt2Koz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CsKedvMegoszt2Megoszt { get { return _CsKedvMegoszt2Megoszt; } set { ReportPropertyChanging("CsKedvMegoszt2Megoszt"); _CsKedvMegoszt2Megoszt = StructuralObject.SetValidValue(value); ReportPropertyChanged("CsKedvMegoszt2Megoszt"); } }
        private Nullable<global::System.Boolean> _CsKedvMegoszt2Megoszt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Nev { get { return _CsKedvMegoszt2Nev; } set { ReportPropertyChanging("CsKedvMegoszt2Nev"); _CsKedvMegoszt2Nev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("CsKedvMegoszt2Nev"); } }
        private global::System.String _CsKedvMegoszt2Nev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ErvKivantCsJarKedvOsszeg { get { return _ErvKivantCsJarKedvOsszeg; } set { ReportPropertyChanging("ErvKivantCsJarKedvOsszeg"); _ErvKivantCsJarKedvOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("ErvKivantCsJarKedvOsszeg"); } }
        private global::System.Decimal _ErvKivantCsJarKedvOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Jelleg { get { return _Jelleg; } set { ReportPropertyChanging("Jelleg"); _Jelleg = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Jelleg"); } }
        private global::System.String _Jelleg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal JoszErvCsJarKedv { get { return _JoszErvCsJarKedv; } set { ReportPropertyChanging("JoszErvCsJarKedv"); _JoszErvCsJarKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("JoszErvCsJarKedv"); } }
        private global::System.Decimal _JoszErvCsJarKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LakasKedvAlap { get { return _LakasKedvAlap; } set { ReportPropertyChanging("LakasKedvAlap"); _LakasKedvAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("LakasKedvAlap"); } }
        private global::System.Decimal _LakasKedvAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvHelyrajz { get { return _LakasKedvHelyrajz; } set { ReportPropertyChanging("LakasKedvHelyrajz"); _LakasKedvHelyrajz = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LakasKedvHelyrajz"); } }
        private global::System.String _LakasKedvHelyrajz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvMerteke { get { return _LakasKedvMerteke; } set { ReportPropertyChanging("LakasKedvMerteke"); _LakasKedvMerteke = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LakasKedvMerteke"); } }
        private global::System.String _LakasKedvMerteke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LakasKedvNyilatkozat { get { return _LakasKedvNyilatkozat; } set { ReportPropertyChanging("LakasKedvNyilatkozat"); _LakasKedvNyilatkozat = StructuralObject.SetValidValue(value); ReportPropertyChanged("LakasKedvNyilatkozat"); } }
        private global::System.Boolean _LakasKedvNyilatkozat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvTelepules { get { return _LakasKedvTelepules; } set { ReportPropertyChanging("LakasKedvTelepules"); _LakasKedvTelepules = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LakasKedvTelepules"); } }
        private global::System.String _LakasKedvTelepules;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_MgOstermelo { get { return _M29_MgOstermelo; } set { ReportPropertyChanging("M29_MgOstermelo"); _M29_MgOstermelo = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_MgOstermelo"); } }
        private Nullable<global::System.Boolean> _M29_MgOstermelo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_15EHOAlap { get { return _M29_mgost_15EHOAlap; } set { ReportPropertyChanging("M29_mgost_15EHOAlap"); _M29_mgost_15EHOAlap = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_15EHOAlap"); } }
        private global::System.Decimal _M29_mgost_15EHOAlap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_15EHOBefiz { get { return _M29_mgost_15EHOBefiz; } set { ReportPropertyChanging("M29_mgost_15EHOBefiz"); _M29_mgost_15EHOBefiz = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_15EHOBefiz"); } }
        private global::System.Decimal _M29_mgost_15EHOBefiz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_mgost_atalanyadozas { get { return _M29_mgost_atalanyadozas; } set { ReportPropertyChanging("M29_mgost_atalanyadozas"); _M29_mgost_atalanyadozas = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_atalanyadozas"); } }
        private Nullable<global::System.Boolean> _M29_mgost_atalanyadozas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_Bevetel { get { return _M29_mgost_Bevetel; } set { ReportPropertyChanging("M29_mgost_Bevetel"); _M29_mgost_Bevetel = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_Bevetel"); } }
        private global::System.Decimal _M29_mgost_Bevetel;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_mgost_CsalGazdSzam { get { return _M29_mgost_CsalGazdSzam; } set { ReportPropertyChanging("M29_mgost_CsalGazdSzam"); _M29_mgost_CsalGazdSzam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_mgost_CsalGazdSzam"); } }
        private global::System.String _M29_mgost_CsalGazdSzam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_mgost_Igsz { get { return _M29_mgost_Igsz; } set { ReportPropertyChanging("M29_mgost_Igsz"); _M29_mgost_Igsz = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_mgost_Igsz"); } }
        private global::System.String _M29_mgost_Igsz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_jarulekalap { get { return _M29_mgost_jarulekalap; } set { ReportPropertyChanging("M29_mgost_jarulekalap"); _M29_mgost_jarulekalap = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_jarulekalap"); } }
        private global::System.Decimal _M29_mgost_jarulekalap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_koltseg { get { return _M29_mgost_koltseg; } set { ReportPropertyChanging("M29_mgost_koltseg"); _M29_mgost_koltseg = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_koltseg"); } }
        private global::System.Decimal _M29_mgost_koltseg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_tamogatasEgyeb { get { return _M29_mgost_tamogatasEgyeb; } set { ReportPropertyChanging("M29_mgost_tamogatasEgyeb"); _M29_mgost_tamogatasEgyeb = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_tamogatasEgyeb"); } }
        private global::System.Decimal _M29_mgost_tamogatasEgyeb;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_tamogatasTerulet { get { return _M29_mgost_tamogatasTerulet; } set { ReportPropertyChanging("M29_mgost_tamogatasTerulet"); _M29_mgost_tamogatasTerulet = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_mgost_tamogatasTerulet"); } }
        private global::System.Decimal _M29_mgost_tamogatasTerulet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugmegsz_kifizeztes { get { return _M29_nyugmegsz_kifizeztes; } set { ReportPropertyChanging("M29_nyugmegsz_kifizeztes"); _M29_nyugmegsz_kifizeztes = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugmegsz_kifizeztes"); } }
        private global::System.Decimal _M29_nyugmegsz_kifizeztes;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_nyugmegsz_nemTagja { get { return _M29_nyugmegsz_nemTagja; } set { ReportPropertyChanging("M29_nyugmegsz_nemTagja"); _M29_nyugmegsz_nemTagja = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugmegsz_nemTagja"); } }
        private Nullable<global::System.Boolean> _M29_nyugmegsz_nemTagja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugmegsz_osszevont_adoalap_osszeg { get { return _M29_nyugmegsz_osszevont_adoalap_osszeg; } set { ReportPropertyChanging("M29_nyugmegsz_osszevont_adoalap_osszeg"); _M29_nyugmegsz_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugmegsz_osszevont_adoalap_osszeg"); } }
        private global::System.Decimal _M29_nyugmegsz_osszevont_adoalap_osszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarAdoszam { get { return _M29_nyugmegsz_PenztarAdoszam; } set { ReportPropertyChanging("M29_nyugmegsz_PenztarAdoszam"); _M29_nyugmegsz_PenztarAdoszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugmegsz_PenztarAdoszam"); } }
        private global::System.String _M29_nyugmegsz_PenztarAdoszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarSzmalaszam { get { return _M29_nyugmegsz_PenztarSzmalaszam; } set { ReportPropertyChanging("M29_nyugmegsz_PenztarSzmalaszam"); _M29_nyugmegsz_PenztarSzmalaszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugmegsz_PenztarSzmalaszam"); } }
        private global::System.String _M29_nyugmegsz_PenztarSzmalaszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenzterNeve { get { return _M29_nyugmegsz_PenzterNeve; } set { ReportPropertyChanging("M29_nyugmegsz_PenzterNeve"); _M29_nyugmegsz_PenzterNeve = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugmegsz_PenzterNeve"); } }
        private global::System.String _M29_nyugmegsz_PenzterNeve;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoBanknev { get { return _M29_nyugszerz_adozoBanknev; } set { ReportPropertyChanging("M29_nyugszerz_adozoBanknev"); _M29_nyugszerz_adozoBanknev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_adozoBanknev"); } }
        private global::System.String _M29_nyugszerz_adozoBanknev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoSzmalaszam { get { return _M29_nyugszerz_adozoSzmalaszam; } set { ReportPropertyChanging("M29_nyugszerz_adozoSzmalaszam"); _M29_nyugszerz_adozoSzmalaszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_adozoSzmalaszam"); } }
        private global::System.String _M29_nyugszerz_adozoSzmalaszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugszerz_befiz20 { get { return _M29_nyugszerz_befiz20; } set { ReportPropertyChanging("M29_nyugszerz_befiz20"); _M29_nyugszerz_befiz20 = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugszerz_befiz20"); } }
        private global::System.Decimal _M29_nyugszerz_befiz20;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_nyugszerz_nemRendelkezik { get { return _M29_nyugszerz_nemRendelkezik; } set { ReportPropertyChanging("M29_nyugszerz_nemRendelkezik"); _M29_nyugszerz_nemRendelkezik = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugszerz_nemRendelkezik"); } }
        private Nullable<global::System.Boolean> _M29_nyugszerz_nemRendelkezik;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugszerz_osszevont_adoalap { get { return _M29_nyugszerz_osszevont_adoalap; } set { ReportPropertyChanging("M29_nyugszerz_osszevont_adoalap"); _M29_nyugszerz_osszevont_adoalap = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_nyugszerz_osszevont_adoalap"); } }
        private global::System.Decimal _M29_nyugszerz_osszevont_adoalap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarAdoszam { get { return _M29_nyugszerz_penztarAdoszam; } set { ReportPropertyChanging("M29_nyugszerz_penztarAdoszam"); _M29_nyugszerz_penztarAdoszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_penztarAdoszam"); } }
        private global::System.String _M29_nyugszerz_penztarAdoszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarSzmalaszam { get { return _M29_nyugszerz_penztarSzmalaszam; } set { ReportPropertyChanging("M29_nyugszerz_penztarSzmalaszam"); _M29_nyugszerz_penztarSzmalaszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_penztarSzmalaszam"); } }
        private global::System.String _M29_nyugszerz_penztarSzmalaszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penzterNeve { get { return _M29_nyugszerz_penzterNeve; } set { ReportPropertyChanging("M29_nyugszerz_penzterNeve"); _M29_nyugszerz_penzterNeve = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_penzterNeve"); } }
        private global::System.String _M29_nyugszerz_penzterNeve;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_SzerzSzam { get { return _M29_nyugszerz_SzerzSzam; } set { ReportPropertyChanging("M29_nyugszerz_SzerzSzam"); _M29_nyugszerz_SzerzSzam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_nyugszerz_SzerzSzam"); } }
        private global::System.String _M29_nyugszerz_SzerzSzam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_befiz_20 { get { return _M29_onk_befiz_20; } set { ReportPropertyChanging("M29_onk_befiz_20"); _M29_onk_befiz_20 = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_befiz_20"); } }
        private global::System.Decimal _M29_onk_befiz_20;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_befiz_20 { get { return _M29_onk_egbizt_befiz_20; } set { ReportPropertyChanging("M29_onk_egbizt_befiz_20"); _M29_onk_egbizt_befiz_20 = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_egbizt_befiz_20"); } }
        private global::System.Decimal _M29_onk_egbizt_befiz_20;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_lekot_10 { get { return _M29_onk_egbizt_lekot_10; } set { ReportPropertyChanging("M29_onk_egbizt_lekot_10"); _M29_onk_egbizt_lekot_10 = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_egbizt_lekot_10"); } }
        private global::System.Decimal _M29_onk_egbizt_lekot_10;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_prev_10 { get { return _M29_onk_egbizt_prev_10; } set { ReportPropertyChanging("M29_onk_egbizt_prev_10"); _M29_onk_egbizt_prev_10 = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_egbizt_prev_10"); } }
        private global::System.Decimal _M29_onk_egbizt_prev_10;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_onk_nemTagja { get { return _M29_onk_nemTagja; } set { ReportPropertyChanging("M29_onk_nemTagja"); _M29_onk_nemTagja = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_nemTagja"); } }
        private Nullable<global::System.Boolean> _M29_onk_nemTagja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_osszevont_adoalap_osszeg { get { return _M29_onk_osszevont_adoalap_osszeg; } set { ReportPropertyChanging("M29_onk_osszevont_adoalap_osszeg"); _M29_onk_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_onk_osszevont_adoalap_osszeg"); } }
        private global::System.Decimal _M29_onk_osszevont_adoalap_osszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penztarAdoszam { get { return _M29_onk_penztarAdoszam; } set { ReportPropertyChanging("M29_onk_penztarAdoszam"); _M29_onk_penztarAdoszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_onk_penztarAdoszam"); } }
        private global::System.String _M29_onk_penztarAdoszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penztarSzmalaszam { get { return _M29_onk_penztarSzmalaszam; } set { ReportPropertyChanging("M29_onk_penztarSzmalaszam"); _M29_onk_penztarSzmalaszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_onk_penztarSzmalaszam"); } }
        private global::System.String _M29_onk_penztarSzmalaszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penzterNeve { get { return _M29_onk_penzterNeve; } set { ReportPropertyChanging("M29_onk_penzterNeve"); _M29_onk_penzterNeve = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("M29_onk_penzterNeve"); } }
        private global::System.String _M29_onk_penzterNeve;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_SzemelyiKedv { get { return _M29_SzemelyiKedv; } set { ReportPropertyChanging("M29_SzemelyiKedv"); _M29_SzemelyiKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_SzemelyiKedv"); } }
        private global::System.Decimal _M29_SzemelyiKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_VanNyugbiztSzerz { get { return _M29_VanNyugbiztSzerz; } set { ReportPropertyChanging("M29_VanNyugbiztSzerz"); _M29_VanNyugbiztSzerz = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_VanNyugbiztSzerz"); } }
        private Nullable<global::System.Boolean> _M29_VanNyugbiztSzerz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_VanNyugmegsz { get { return _M29_VanNyugmegsz; } set { ReportPropertyChanging("M29_VanNyugmegsz"); _M29_VanNyugmegsz = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_VanNyugmegsz"); } }
        private Nullable<global::System.Boolean> _M29_VanNyugmegsz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> M29_VanOnk { get { return _M29_VanOnk; } set { ReportPropertyChanging("M29_VanOnk"); _M29_VanOnk = StructuralObject.SetValidValue(value); ReportPropertyChanged("M29_VanOnk"); } }
        private Nullable<global::System.Boolean> _M29_VanOnk;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaltatoiElszamolas { get { return _MunkaltatoiElszamolas; } set { ReportPropertyChanging("MunkaltatoiElszamolas"); _MunkaltatoiElszamolas = StructuralObject.SetValidValue(value); ReportPropertyChanged("MunkaltatoiElszamolas"); } }
        private global::System.Boolean _MunkaltatoiElszamolas;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08EvesAdo { get { return _N08EvesAdo; } set { ReportPropertyChanging("N08EvesAdo"); _N08EvesAdo = StructuralObject.SetValidValue(value); ReportPropertyChanged("N08EvesAdo"); } }
        private global::System.Decimal _N08EvesAdo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08LevontAdoeloleg { get { return _N08LevontAdoeloleg; } set { ReportPropertyChanging("N08LevontAdoeloleg"); _N08LevontAdoeloleg = StructuralObject.SetValidValue(value); ReportPropertyChanged("N08LevontAdoeloleg"); } }
        private global::System.Decimal _N08LevontAdoeloleg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TandijKedv { get { return _TandijKedv; } set { ReportPropertyChanging("TandijKedv"); _TandijKedv = StructuralObject.SetValidValue(value); ReportPropertyChanged("TandijKedv"); } }
        private global::System.Decimal _TandijKedv;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanHozottAdat { get { return _VanHozottAdat; } set { ReportPropertyChanging("VanHozottAdat"); _VanHozottAdat = StructuralObject.SetValidValue(value); ReportPropertyChanged("VanHozottAdat"); } }
        private global::System.Boolean _VanHozottAdat;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Varandos1IgDatum { get { return _Varandos1IgDatum; } set { ReportPropertyChanging("Varandos1IgDatum"); _Varandos1IgDatum = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varandos1IgDatum"); } }
        private Nullable<global::System.DateTime> _Varandos1IgDatum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Varandos1TolDatum { get { return _Varandos1TolDatum; } set { ReportPropertyChanging("Varandos1TolDatum"); _Varandos1TolDatum = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varandos1TolDatum"); } }
        private Nullable<global::System.DateTime> _Varandos1TolDatum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Varandos2IgDatum { get { return _Varandos2IgDatum; } set { ReportPropertyChanging("Varandos2IgDatum"); _Varandos2IgDatum = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varandos2IgDatum"); } }
        private Nullable<global::System.DateTime> _Varandos2IgDatum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Varandos2TolDatum { get { return _Varandos2TolDatum; } set { ReportPropertyChanging("Varandos2TolDatum"); _Varandos2TolDatum = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varandos2TolDatum"); } }
        private Nullable<global::System.DateTime> _Varandos2TolDatum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Varoandos1MagazatSzam { get { return _Varoandos1MagazatSzam; } set { ReportPropertyChanging("Varoandos1MagazatSzam"); _Varoandos1MagazatSzam = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varoandos1MagazatSzam"); } }
        private global::System.Decimal _Varoandos1MagazatSzam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Varoandos2MagazatSzam { get { return _Varoandos2MagazatSzam; } set { ReportPropertyChanging("Varoandos2MagazatSzam"); _Varoandos2MagazatSzam = StructuralObject.SetValidValue(value); ReportPropertyChanged("Varoandos2MagazatSzam"); } }
        private global::System.Decimal _Varoandos2MagazatSzam;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzemelySZJAAdat_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBForintBerModel.FK_SzemelySZJAAdat_SZEMELY", "SZEMELY").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZJAAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZJAAdatlapAdat : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ { get { return _SZEMELYAZ; } set { ReportPropertyChanging("SZEMELYAZ"); _SZEMELYAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZEMELYAZ"); } }
        private global::System.Int32 _SZEMELYAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cimke { get { return _Cimke; } set { ReportPropertyChanging("Cimke"); _Cimke = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Cimke"); } }
        private global::System.String _Cimke;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek { get { return _StringErtek; } set { ReportPropertyChanging("StringErtek"); _StringErtek = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("StringErtek"); } }
        private global::System.String _StringErtek;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek { get { return _SzamErtek; } set { ReportPropertyChanging("SzamErtek"); _SzamErtek = StructuralObject.SetValidValue(value); ReportPropertyChanged("SzamErtek"); } }
        private Nullable<global::System.Decimal> _SzamErtek;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZLEVON")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZLEVON : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor { get { return _AdatlapSor; } set { ReportPropertyChanging("AdatlapSor"); _AdatlapSor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdatlapSor"); } }
        private global::System.String _AdatlapSor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AdoalapotCsokkenti { get { return _AdoalapotCsokkenti; } set { ReportPropertyChanging("AdoalapotCsokkenti"); _AdoalapotCsokkenti = StructuralObject.SetValidValue(value); ReportPropertyChanged("AdoalapotCsokkenti"); } }
        private global::System.Boolean _AdoalapotCsokkenti;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BerelolegLevonasa { get { return _BerelolegLevonasa; } set { ReportPropertyChanging("BerelolegLevonasa"); _BerelolegLevonasa = StructuralObject.SetValidValue(value); ReportPropertyChanged("BerelolegLevonasa"); } }
        private global::System.Boolean _BerelolegLevonasa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BruttoNettoKifiz { get { return _BruttoNettoKifiz; } set { ReportPropertyChanging("BruttoNettoKifiz"); _BruttoNettoKifiz = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BruttoNettoKifiz"); } }
        private global::System.String _BruttoNettoKifiz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LEVAZON { get { return _LEVAZON; } set { ReportPropertyChanging("LEVAZON"); _LEVAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("LEVAZON"); } }
        private global::System.Int32 _LEVAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LEVFT { get { return _LEVFT; } set { ReportPropertyChanging("LEVFT"); _LEVFT = StructuralObject.SetValidValue(value); ReportPropertyChanged("LEVFT"); } }
        private global::System.Decimal _LEVFT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NemKevesebbOregNyugdij { get { return _NemKevesebbOregNyugdij; } set { ReportPropertyChanging("NemKevesebbOregNyugdij"); _NemKevesebbOregNyugdij = StructuralObject.SetValidValue(value); ReportPropertyChanged("NemKevesebbOregNyugdij"); } }
        private global::System.Boolean _NemKevesebbOregNyugdij;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorrend { get { return _Sorrend; } set { ReportPropertyChanging("Sorrend"); _Sorrend = StructuralObject.SetValidValue(value); ReportPropertyChanged("Sorrend"); } }
        private global::System.Int32 _Sorrend;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TENYLEV { get { return _TENYLEV; } set { ReportPropertyChanging("TENYLEV"); _TENYLEV = StructuralObject.SetValidValue(value); ReportPropertyChanged("TENYLEV"); } }
        private Nullable<global::System.Decimal> _TENYLEV;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVON_Levonas", "Levonas")]
        public Levonas Levonas { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZLEVON_Levonas", "Levonas").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZNEMREND")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZNEMREND : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor { get { return _AdatlapSor; } set { ReportPropertyChanging("AdatlapSor"); _AdatlapSor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AdatlapSor"); } }
        private global::System.String _AdatlapSor;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgBiztJarulekKoteles { get { return _EgBiztJarulekKoteles; } set { ReportPropertyChanging("EgBiztJarulekKoteles"); _EgBiztJarulekKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgBiztJarulekKoteles"); } }
        private global::System.Boolean _EgBiztJarulekKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg { get { return _KeziOsszeg; } set { ReportPropertyChanging("KeziOsszeg"); _KeziOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("KeziOsszeg"); } }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NAPOK { get { return _NAPOK; } set { ReportPropertyChanging("NAPOK"); _NAPOK = StructuralObject.SetValidValue(value); ReportPropertyChanged("NAPOK"); } }
        private Nullable<global::System.Decimal> _NAPOK;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NEMRAZ { get { return _NEMRAZ; } set { ReportPropertyChanging("NEMRAZ"); _NEMRAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("NEMRAZ"); } }
        private global::System.Int32 _NEMRAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEMRJELL { get { return _NEMRJELL; } set { ReportPropertyChanging("NEMRJELL"); _NEMRJELL = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NEMRJELL"); } }
        private global::System.String _NEMRJELL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyugdijJarulekKoteles { get { return _NyugdijJarulekKoteles; } set { ReportPropertyChanging("NyugdijJarulekKoteles"); _NyugdijJarulekKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("NyugdijJarulekKoteles"); } }
        private global::System.Boolean _NyugdijJarulekKoteles;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSSZEG { get { return _OSSZEG; } set { ReportPropertyChanging("OSSZEG"); _OSSZEG = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSSZEG"); } }
        private global::System.Decimal _OSSZEG;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMREND_NemRend", "NemRend")]
        public NemRend NemRend { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("DBForintBerModel.FK_SZNEMREND_NemRend", "NemRend").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZTAVOL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZTAVOL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FIZETETT { get { return _FIZETETT; } set { ReportPropertyChanging("FIZETETT"); _FIZETETT = StructuralObject.SetValidValue(value); ReportPropertyChanged("FIZETETT"); } }
        private Nullable<global::System.Boolean> _FIZETETT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> IG { get { return _IG; } set { ReportPropertyChanging("IG"); _IG = StructuralObject.SetValidValue(value); ReportPropertyChanged("IG"); } }
        private Nullable<global::System.Int16> _IG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE { get { return _MODDATE; } set { ReportPropertyChanging("MODDATE"); _MODDATE = StructuralObject.SetValidValue(value); ReportPropertyChanged("MODDATE"); } }
        private Nullable<global::System.DateTime> _MODDATE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV { get { return _MODNEV; } set { ReportPropertyChanging("MODNEV"); _MODNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("MODNEV"); } }
        private global::System.String _MODNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NapokSzama { get { return _NapokSzama; } set { ReportPropertyChanging("NapokSzama"); _NapokSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("NapokSzama"); } }
        private global::System.Decimal _NapokSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrakSzama { get { return _OrakSzama; } set { ReportPropertyChanging("OrakSzama"); _OrakSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("OrakSzama"); } }
        private Nullable<global::System.Decimal> _OrakSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSSZEG { get { return _OSSZEG; } set { ReportPropertyChanging("OSSZEG"); _OSSZEG = StructuralObject.SetValidValue(value); ReportPropertyChanged("OSSZEG"); } }
        private Nullable<global::System.Decimal> _OSSZEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ { get { return _TAVOKAZ; } set { ReportPropertyChanging("TAVOKAZ"); _TAVOKAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVOKAZ"); } }
        private global::System.Int32 _TAVOKAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TOL { get { return _TOL; } set { ReportPropertyChanging("TOL"); _TOL = StructuralObject.SetValidValue(value); ReportPropertyChanged("TOL"); } }
        private Nullable<global::System.Int16> _TOL;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("DBForintBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value = value; } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTAVOL_TAVOK", "TAVOK")]
        public TAVOK TAVOK { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("DBForintBerModel.FK_SZTAVOL_TAVOK", "TAVOK").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SZTBEL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZTBEL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON { get { return _SZAMFAZON; } set { ReportPropertyChanging("SZAMFAZON"); _SZAMFAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("SZAMFAZON"); } }
        private global::System.Int32 _SZAMFAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ELLATAS { get { return _ELLATAS; } set { ReportPropertyChanging("ELLATAS"); _ELLATAS = StructuralObject.SetValidValue(value); ReportPropertyChanged("ELLATAS"); } }
        private global::System.Decimal _ELLATAS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELLAZON { get { return _ELLAZON; } set { ReportPropertyChanging("ELLAZON"); _ELLAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("ELLAZON"); } }
        private global::System.Int32 _ELLAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KapcsolodoTavolletKod { get { return _KapcsolodoTavolletKod; } set { ReportPropertyChanging("KapcsolodoTavolletKod"); _KapcsolodoTavolletKod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KapcsolodoTavolletKod"); } }
        private global::System.String _KapcsolodoTavolletKod;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyugdijJarKoteles { get { return _NyugdijJarKoteles; } set { ReportPropertyChanging("NyugdijJarKoteles"); _NyugdijJarKoteles = StructuralObject.SetValidValue(value); ReportPropertyChanged("NyugdijJarKoteles"); } }
        private global::System.Boolean _NyugdijJarKoteles;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBEL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_SZTBEL_TBELLATAS", "TBELLATAS").Value = value; } }
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TAVOK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TAVOK : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ { get { return _TAVOKAZ; } set { ReportPropertyChanging("TAVOKAZ"); _TAVOKAZ = StructuralObject.SetValidValue(value); ReportPropertyChanged("TAVOKAZ"); } }
        private global::System.Int32 _TAVOKAZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FIZETETT { get { return _FIZETETT; } set { ReportPropertyChanging("FIZETETT"); _FIZETETT = StructuralObject.SetValidValue(value); ReportPropertyChanged("FIZETETT"); } }
        private Nullable<global::System.Boolean> _FIZETETT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGSZABALY { get { return _JOGSZABALY; } set { ReportPropertyChanging("JOGSZABALY"); _JOGSZABALY = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("JOGSZABALY"); } }
        private global::System.String _JOGSZABALY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NEV { get { return _NEV; } set { ReportPropertyChanging("NEV"); _NEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("NEV"); } }
        private global::System.String _NEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OEPKod { get { return _OEPKod; } set { ReportPropertyChanging("OEPKod"); _OEPKod = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("OEPKod"); } }
        private global::System.String _OEPKod;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TavolletAdatok")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TavolletAdatok : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID { get { return _ID; } set { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
        private global::System.Int32 _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON { get { return _JOGAZON; } set { ReportPropertyChanging("JOGAZON"); _JOGAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("JOGAZON"); } }
        private global::System.Int32 _JOGAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BeosztasSzerintiOra { get { return _BeosztasSzerintiOra; } set { ReportPropertyChanging("BeosztasSzerintiOra"); _BeosztasSzerintiOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("BeosztasSzerintiOra"); } }
        private global::System.Decimal _BeosztasSzerintiOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebPotlekOsszeg { get { return _EgyebPotlekOsszeg; } set { ReportPropertyChanging("EgyebPotlekOsszeg"); _EgyebPotlekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("EgyebPotlekOsszeg"); } }
        private global::System.Decimal _EgyebPotlekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Idoszak { get { return _Idoszak; } set { ReportPropertyChanging("Idoszak"); _Idoszak = StructuralObject.SetValidValue(value); ReportPropertyChanged("Idoszak"); } }
        private global::System.DateTime _Idoszak;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottOra { get { return _LedolgozottOra; } set { ReportPropertyChanging("LedolgozottOra"); _LedolgozottOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("LedolgozottOra"); } }
        private global::System.Decimal _LedolgozottOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOra { get { return _MuszakiEjszakaiPotlekOra; } set { ReportPropertyChanging("MuszakiEjszakaiPotlekOra"); _MuszakiEjszakaiPotlekOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("MuszakiEjszakaiPotlekOra"); } }
        private global::System.Decimal _MuszakiEjszakaiPotlekOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MuszakiEjszakaiPotlekOsszeg { get { return _MuszakiEjszakaiPotlekOsszeg; } set { ReportPropertyChanging("MuszakiEjszakaiPotlekOsszeg"); _MuszakiEjszakaiPotlekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("MuszakiEjszakaiPotlekOsszeg"); } }
        private global::System.Decimal _MuszakiEjszakaiPotlekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberesOra { get { return _TeljesitmenyberesOra; } set { ReportPropertyChanging("TeljesitmenyberesOra"); _TeljesitmenyberesOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesitmenyberesOra"); } }
        private global::System.Decimal _TeljesitmenyberesOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyberOsszege { get { return _TeljesitmenyberOsszege; } set { ReportPropertyChanging("TeljesitmenyberOsszege"); _TeljesitmenyberOsszege = StructuralObject.SetValidValue(value); ReportPropertyChanged("TeljesitmenyberOsszege"); } }
        private global::System.Decimal _TeljesitmenyberOsszege;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOra { get { return _UgyeletiKeszenletiPotlekOra; } set { ReportPropertyChanging("UgyeletiKeszenletiPotlekOra"); _UgyeletiKeszenletiPotlekOra = StructuralObject.SetValidValue(value); ReportPropertyChanged("UgyeletiKeszenletiPotlekOra"); } }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UgyeletiKeszenletiPotlekOsszeg { get { return _UgyeletiKeszenletiPotlekOsszeg; } set { ReportPropertyChanging("UgyeletiKeszenletiPotlekOsszeg"); _UgyeletiKeszenletiPotlekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("UgyeletiKeszenletiPotlekOsszeg"); } }
        private global::System.Decimal _UgyeletiKeszenletiPotlekOsszeg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekNap { get { return _VasarnapPotlekNap; } set { ReportPropertyChanging("VasarnapPotlekNap"); _VasarnapPotlekNap = StructuralObject.SetValidValue(value); ReportPropertyChanged("VasarnapPotlekNap"); } }
        private global::System.Decimal _VasarnapPotlekNap;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VasarnapPotlekOsszeg { get { return _VasarnapPotlekOsszeg; } set { ReportPropertyChanging("VasarnapPotlekOsszeg"); _VasarnapPotlekOsszeg = StructuralObject.SetValidValue(value); ReportPropertyChanged("VasarnapPotlekOsszeg"); } }
        private global::System.Decimal _VasarnapPotlekOsszeg;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="TBELLATAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TBELLATAS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ELLAZON { get { return _ELLAZON; } set { ReportPropertyChanging("ELLAZON"); _ELLAZON = StructuralObject.SetValidValue(value); ReportPropertyChanged("ELLAZON"); } }
        private global::System.Int32 _ELLAZON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BEVKOD { get { return _BEVKOD; } set { ReportPropertyChanging("BEVKOD"); _BEVKOD = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BEVKOD"); } }
        private global::System.String _BEVKOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLNEV { get { return _ELLNEV; } set { ReportPropertyChanging("ELLNEV"); _ELLNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ELLNEV"); } }
        private global::System.String _ELLNEV;
    }

    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="VALLAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VALLAL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon { get { return _VAzon; } set { ReportPropertyChanging("VAzon"); _VAzon = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("VAzon"); } }
        private global::System.String _VAzon;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AdofizetesModja { get { return _AdofizetesModja; } set { ReportPropertyChanging("AdofizetesModja"); _AdofizetesModja = StructuralObject.SetValidValue(value); ReportPropertyChanged("AdofizetesModja"); } }
        private global::System.Int32 _AdofizetesModja;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ADOSZAM { get { return _ADOSZAM; } set { ReportPropertyChanging("ADOSZAM"); _ADOSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ADOSZAM"); } }
        private global::System.String _ADOSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO { get { return _AJTO; } set { ReportPropertyChanging("AJTO"); _AJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("AJTO"); } }
        private global::System.String _AJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ALAKUL { get { return _ALAKUL; } set { ReportPropertyChanging("ALAKUL"); _ALAKUL = StructuralObject.SetValidValue(value); ReportPropertyChanged("ALAKUL"); } }
        private Nullable<global::System.DateTime> _ALAKUL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzAdoszm { get { return _BevEllenjegyzAdoszm; } set { ReportPropertyChanging("BevEllenjegyzAdoszm"); _BevEllenjegyzAdoszm = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BevEllenjegyzAdoszm"); } }
        private global::System.String _BevEllenjegyzAdoszm;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzIgszam { get { return _BevEllenjegyzIgszam; } set { ReportPropertyChanging("BevEllenjegyzIgszam"); _BevEllenjegyzIgszam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BevEllenjegyzIgszam"); } }
        private global::System.String _BevEllenjegyzIgszam;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BevEllenjegyzNev { get { return _BevEllenjegyzNev; } set { ReportPropertyChanging("BevEllenjegyzNev"); _BevEllenjegyzNev = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("BevEllenjegyzNev"); } }
        private global::System.String _BevEllenjegyzNev;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CEGVEGE { get { return _CEGVEGE; } set { ReportPropertyChanging("CEGVEGE"); _CEGVEGE = StructuralObject.SetValidValue(value); ReportPropertyChanged("CEGVEGE"); } }
        private Nullable<global::System.DateTime> _CEGVEGE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET { get { return _EMELET; } set { ReportPropertyChanging("EMELET"); _EMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EMELET"); } }
        private global::System.String _EMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET { get { return _EPULET; } set { ReportPropertyChanging("EPULET"); _EPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("EPULET"); } }
        private global::System.String _EPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FELSZKOD { get { return _FELSZKOD; } set { ReportPropertyChanging("FELSZKOD"); _FELSZKOD = StructuralObject.SetValidValue(value); ReportPropertyChanged("FELSZKOD"); } }
        private Nullable<global::System.Decimal> _FELSZKOD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FELVEG { get { return _FELVEG; } set { ReportPropertyChanging("FELVEG"); _FELVEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("FELVEG"); } }
        private global::System.String _FELVEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM { get { return _HAZSZAM; } set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HAZSZAM"); } }
        private global::System.String _HAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG { get { return _HELYSEG; } set { ReportPropertyChanging("HELYSEG"); _HELYSEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("HELYSEG"); } }
        private global::System.String _HELYSEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM { get { return _IRSZAM; } set { ReportPropertyChanging("IRSZAM"); _IRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("IRSZAM"); } }
        private global::System.String _IRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KELLKTG { get { return _KELLKTG; } set { ReportPropertyChanging("KELLKTG"); _KELLKTG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KELLKTG"); } }
        private global::System.String _KELLKTG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER { get { return _KOZTER; } set { ReportPropertyChanging("KOZTER"); _KOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KOZTER"); } }
        private global::System.String _KOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KSHSZAM { get { return _KSHSZAM; } set { ReportPropertyChanging("KSHSZAM"); _KSHSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("KSHSZAM"); } }
        private global::System.String _KSHSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAJTO { get { return _LAJTO; } set { ReportPropertyChanging("LAJTO"); _LAJTO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LAJTO"); } }
        private global::System.String _LAJTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMELET { get { return _LEMELET; } set { ReportPropertyChanging("LEMELET"); _LEMELET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEMELET"); } }
        private global::System.String _LEMELET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO { get { return _LEPCSO; } set { ReportPropertyChanging("LEPCSO"); _LEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPCSO"); } }
        private global::System.String _LEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPULET { get { return _LEPULET; } set { ReportPropertyChanging("LEPULET"); _LEPULET = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LEPULET"); } }
        private global::System.String _LEPULET;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHAZSZAM { get { return _LHAZSZAM; } set { ReportPropertyChanging("LHAZSZAM"); _LHAZSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LHAZSZAM"); } }
        private global::System.String _LHAZSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHELYSEG { get { return _LHELYSEG; } set { ReportPropertyChanging("LHELYSEG"); _LHELYSEG = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LHELYSEG"); } }
        private global::System.String _LHELYSEG;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM { get { return _LIRSZAM; } set { ReportPropertyChanging("LIRSZAM"); _LIRSZAM = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LIRSZAM"); } }
        private global::System.String _LIRSZAM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTER { get { return _LKOZTER; } set { ReportPropertyChanging("LKOZTER"); _LKOZTER = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LKOZTER"); } }
        private global::System.String _LKOZTER;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLEPCSO { get { return _LLEPCSO; } set { ReportPropertyChanging("LLEPCSO"); _LLEPCSO = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LLEPCSO"); } }
        private global::System.String _LLEPCSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTCA { get { return _LUTCA; } set { ReportPropertyChanging("LUTCA"); _LUTCA = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("LUTCA"); } }
        private global::System.String _LUTCA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MAXTORA { get { return _MAXTORA; } set { ReportPropertyChanging("MAXTORA"); _MAXTORA = StructuralObject.SetValidValue(value); ReportPropertyChanged("MAXTORA"); } }
        private Nullable<global::System.Decimal> _MAXTORA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBKIFHELY { get { return _TBKIFHELY; } set { ReportPropertyChanging("TBKIFHELY"); _TBKIFHELY = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TBKIFHELY"); } }
        private global::System.String _TBKIFHELY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TBTORZSSZ { get { return _TBTORZSSZ; } set { ReportPropertyChanging("TBTORZSSZ"); _TBTORZSSZ = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TBTORZSSZ"); } }
        private global::System.String _TBTORZSSZ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFON { get { return _TELEFON; } set { ReportPropertyChanging("TELEFON"); _TELEFON = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TELEFON"); } }
        private global::System.String _TELEFON;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UGYINT { get { return _UGYINT; } set { ReportPropertyChanging("UGYINT"); _UGYINT = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("UGYINT"); } }
        private global::System.String _UGYINT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTCA { get { return _UTCA; } set { ReportPropertyChanging("UTCA"); _UTCA = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("UTCA"); } }
        private global::System.String _UTCA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UtolsoLekezeltUzenetSzama { get { return _UtolsoLekezeltUzenetSzama; } set { ReportPropertyChanging("UtolsoLekezeltUzenetSzama"); _UtolsoLekezeltUzenetSzama = StructuralObject.SetValidValue(value); ReportPropertyChanged("UtolsoLekezeltUzenetSzama"); } }
        private global::System.Int32 _UtolsoLekezeltUzenetSzama;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanBevEllenjegyz { get { return _VanBevEllenjegyz; } set { ReportPropertyChanging("VanBevEllenjegyz"); _VanBevEllenjegyz = StructuralObject.SetValidValue(value); ReportPropertyChanged("VanBevEllenjegyz"); } }
        private global::System.Boolean _VanBevEllenjegyz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VANLEVCIM { get { return _VANLEVCIM; } set { ReportPropertyChanging("VANLEVCIM"); _VANLEVCIM = StructuralObject.SetValidValue(value); ReportPropertyChanged("VANLEVCIM"); } }
        private Nullable<global::System.Boolean> _VANLEVCIM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNEV { get { return _VNEV; } set { ReportPropertyChanging("VNEV"); _VNEV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VNEV"); } }
        private global::System.String _VNEV;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VTIPUS { get { return _VTIPUS; } set { ReportPropertyChanging("VTIPUS"); _VTIPUS = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("VTIPUS"); } }
        private global::System.String _VTIPUS;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "CegAutoAdo")]
        public EntityCollection<CegAutoAdo> CegAutoAdo { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CegAutoAdo>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CegAutoAdo>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "CegAutoAdo", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZEMELY_VALLAL", "SZEMELY")]
        public EntityCollection<SZEMELY> SZEMELY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEMELY>("DBForintBerModel.FK_SZEMELY_VALLAL", "SZEMELY"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEMELY>("DBForintBerModel.FK_SZEMELY_VALLAL", "SZEMELY", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KTGHELY_VALLAL", "KTGHELY")]
        public EntityCollection<KTGHELY> KTGHELY { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KTGHELY>("DBForintBerModel.FK_KTGHELY_VALLAL", "KTGHELY"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KTGHELY>("DBForintBerModel.FK_KTGHELY_VALLAL", "KTGHELY", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NAPTAR_VALLAL", "NAPTAR")]
        public EntityCollection<NAPTAR> NAPTAR { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NAPTAR>("DBForintBerModel.FK_NAPTAR_VALLAL", "NAPTAR"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NAPTAR>("DBForintBerModel.FK_NAPTAR_VALLAL", "NAPTAR", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NyomtatvanyKerekites_VALLAL", "NyomtatvanyKerekites")]
        public EntityCollection<NyomtatvanyKerekites> NyomtatvanyKerekites { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NyomtatvanyKerekites>("DBForintBerModel.FK_NyomtatvanyKerekites_VALLAL", "NyomtatvanyKerekites"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NyomtatvanyKerekites>("DBForintBerModel.FK_NyomtatvanyKerekites_VALLAL", "NyomtatvanyKerekites", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BANKSZAM_VALLAL", "BANKSZAM")]
        public EntityCollection<BANKSZAM> BANKSZAM { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BANKSZAM>("DBForintBerModel.FK_BANKSZAM_VALLAL", "BANKSZAM"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BANKSZAM>("DBForintBerModel.FK_BANKSZAM_VALLAL", "BANKSZAM", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BerstatisztikaBellaitas_VALLAL", "BerstatisztikaBellaitas")]
        public EntityCollection<BerstatisztikaBellaitas> BerstatisztikaBellaitas { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BerstatisztikaBellaitas>("DBForintBerModel.FK_BerstatisztikaBellaitas_VALLAL", "BerstatisztikaBellaitas"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BerstatisztikaBellaitas>("DBForintBerModel.FK_BerstatisztikaBellaitas_VALLAL", "BerstatisztikaBellaitas", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_KontirElemAdat_VALLAL", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_VALLAL", "KontirElemAdat"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("DBForintBerModel.FK_KontirElemAdat_VALLAL", "KontirElemAdat", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_OLMImportBeallitas_VALLAL", "OLMImportBeallitas")]
        public EntityCollection<OLMImportBeallitas> OLMImportBeallitas { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OLMImportBeallitas>("DBForintBerModel.FK_OLMImportBeallitas_VALLAL", "OLMImportBeallitas"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OLMImportBeallitas>("DBForintBerModel.FK_OLMImportBeallitas_VALLAL", "OLMImportBeallitas", value); } } }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_OnellenorzesAdatlapAdat_VALLAL", "OnellenorzesAdatlapAdat")]
        public EntityCollection<OnellenorzesAdatlapAdat> OnellenorzesAdatlapAdat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OnellenorzesAdatlapAdat>("DBForintBerModel.FK_OnellenorzesAdatlapAdat_VALLAL", "OnellenorzesAdatlapAdat"); } set { if ((value != null)) { ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OnellenorzesAdatlapAdat>("DBForintBerModel.FK_OnellenorzesAdatlapAdat_VALLAL", "OnellenorzesAdatlapAdat", value); } } }
    }
}
