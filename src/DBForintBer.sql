-- Schema of a new DBForintBer database (SQLite), one table per entity type of the model
-- (DBForintBer.csdl/.ssdl/.msl), one column per property. Run statement by statement: each statement
-- ends with a semicolon at the end of a line. Identity keys are INTEGER PRIMARY KEY AUTOINCREMENT, so
-- that the SQL CE identity reseed (stubs/SqlCeIdentityInterceptor.cs) can set their sqlite_sequence.
-- VERZIO stays empty here, the program inserts the schema version. The reference rows (INSERT INTO) go into a new
-- database only; the backup template stays empty, as the backup copies these tables into it.

CREATE TABLE [Atutalas] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [BANKSZAM] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VAzon] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [BerstatisztikaBellaitas] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VAzon] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [Biztosito] (
    [Azon] int NOT NULL PRIMARY KEY,
    [AJTO] nvarchar,
    [EMELET] nvarchar,
    [EPULET] nvarchar,
    [HAZSZAM] nvarchar,
    [HELYSEG] nvarchar,
    [IRSZAM] nvarchar,
    [KOZTER] nvarchar,
    [KOZTNEV] nvarchar,
    [LEPCSO] nvarchar,
    [Nev] nvarchar
);

CREATE TABLE [CegAutoAdo] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Rendszam] nvarchar,
    [Tol] datetime NOT NULL,
    [Ig] datetime NOT NULL,
    [KW] int NOT NULL,
    [KornyVedelmiOsztaly] int NOT NULL,
    [TulajdoniHanyad] decimal(18,4) NOT NULL,
    [NyilvNemSzerepel] bit NOT NULL,
    [HaviAdoOsszege] decimal(18,4) NOT NULL,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [VAzon] nvarchar NOT NULL,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [CSATOLMANY] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [ICON] blob,
    [FAJLNEV] nvarchar,
    [FajlPath] nvarchar,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [UjOszlop] nvarchar,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [EGBiztJarulekElozoEv] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [Ho] int NOT NULL,
    [RendszeresJarulekAlap] decimal(18,4) NOT NULL,
    [NemRendszeresJarulekAlap] decimal(18,4) NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [EGYEBJUT] (
    [EGYEBAZ] int NOT NULL PRIMARY KEY,
    [Biztosito] int,
    [EGYEBNEV] nvarchar
);

CREATE TABLE [EHAVIBER] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [DATUM] datetime,
    [EBER] decimal(18,4) NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [ElozoTavollet] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [DatumIg] datetime NOT NULL,
    [DatumTol] datetime NOT NULL,
    [JOGAZON] int NOT NULL,
    [TavolletOKAzonosito] int NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON]),
    FOREIGN KEY ([TavolletOKAzonosito]) REFERENCES [TAVOK] ([TAVOKAZ])
);

CREATE TABLE [ELTARTOTT] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZEMELYAZ] int NOT NULL,
    [ADOAZON] nvarchar,
    [AJTO] nvarchar,
    [CsaladiKedv01] int,
    [CsaladiKedv02] int,
    [CsaladiKedv03] int,
    [CsaladiKedv04] int,
    [CsaladiKedv05] int,
    [CsaladiKedv06] int,
    [CsaladiKedv07] int,
    [CsaladiKedv08] int,
    [CsaladiKedv09] int,
    [CsaladiKedv10] int,
    [CsaladiKedv11] int,
    [CsaladiKedv12] int,
    [ELTKOD] nvarchar,
    [EMELET] nvarchar,
    [EPULET] nvarchar,
    [HAZSZAM] nvarchar,
    [HELYSEG] nvarchar,
    [IRSZAM] nvarchar,
    [KOZTER] nvarchar,
    [KOZTJEL] nvarchar,
    [LEPCSO] nvarchar,
    [SZULHELY] nvarchar,
    [VEZNEV] nvarchar,
    [UTONEV] nvarchar,
    [AVEZNEV] nvarchar,
    [AUTONEV] nvarchar,
    [SZULIDO] datetime,
    FOREIGN KEY ([SZEMELYAZ]) REFERENCES [SZEMELY] ([SZEMELYAZ])
);

CREATE TABLE [EMLEKEZ] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZEMELYAZ] int NOT NULL,
    FOREIGN KEY ([SZEMELYAZ]) REFERENCES [SZEMELY] ([SZEMELYAZ])
);

CREATE TABLE [EMUNKAIDO] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [EMUNKAKOR] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [FEORSZAM] nvarchar,
    [MEDDIG] datetime,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [EUROArfolyam] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [Felhasznalo] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [FelhasznaloNev] nvarchar,
    [Jelszo] blob,
    [JogosultsagCsoport] nvarchar,
    [SzemelyNev] nvarchar
);

CREATE TABLE [FelhasznaloCege] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VAzon] nvarchar,
    [FelhasznaloID] int NOT NULL,
    FOREIGN KEY ([FelhasznaloID]) REFERENCES [Felhasznalo] ([ID]),
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [FEOR] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [FEOR93] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [IRSZAM] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [JegybankiAlapKamat] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [JOGCIM] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [JOGEJUT] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [EGYEBAZ] int NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [JOGLEVON] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [LEVAZON] int NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [JOGPOTLEK] (
    [JOGPOTAZ] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [POTAZON] int NOT NULL,
    [POTMERT] decimal(18,4),
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON]),
    FOREIGN KEY ([POTAZON]) REFERENCES [POTLEK] ([POTAZON])
);

CREATE TABLE [JOGTBELL] (
    [JOGTBELLAZ] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [ELLAZON] int NOT NULL,
    [ELLATAS] decimal(18,4),
    [ELTARTAZ] int,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    FOREIGN KEY ([ELLAZON]) REFERENCES [TBELLATAS] ([ELLAZON]),
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [JOGVISZONY] (
    [JOGAZON] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ALAPSZAB] smallint,
    [Alatt25PalyakezdoKedv] bit,
    [Alatt25PalyakezdoKedvDatumtol] datetime,
    [ALKMINAZON] nvarchar,
    [ALLASKERFT] decimal(18,4) NOT NULL,
    [ALLASKERJAR] bit,
    [BELEPES] datetime,
    [BeosztasNelkOrakKezelese] bit NOT NULL,
    [BERFIZMOD] nvarchar,
    [BERFORM] nvarchar,
    [BESZKOVET] bit,
    [CsaladiKedvJarulekokbol] bit NOT NULL,
    [CSALGAZD] nvarchar,
    [DoktorjeloltUtaniKedv] bit,
    [DoktorjeloltUtaniKedvDatumtol] datetime,
    [EGYHAZISZEM] bit,
    [EKHOsKozteherTeljesites] bit NOT NULL,
    [EKHOValasztasa] bit,
    [ELLEVONMOD] nvarchar,
    [EltartottakSzama] decimal(18,4),
    [EltartottKedvMegosztasErteke] decimal(18,4) NOT NULL,
    [EltartottKedvMegosztasMod] int NOT NULL,
    [ELTERO] bit,
    [EVATBALAP] decimal(18,4) NOT NULL,
    [EVSZJAMOD] nvarchar,
    [FEORREGI] nvarchar,
    [FEORSZAM] nvarchar,
    [FoglalkozasJellege] nvarchar,
    [FOGMOD] nvarchar,
    [GyedetKoveto3GYKedv] bit,
    [GyedetKoveto3GYKedvDatumig] datetime,
    [GyedetKoveto3GYKedvDatumtol] datetime,
    [GyedetKovetoKedv] bit,
    [GyedetKovetoKedvDatumig] datetime,
    [GyedetKovetoKedvDatumtol] datetime,
    [GYEDMelletiMunkavegzes] bit NOT NULL,
    [GYEDMelletiMunkavegzesDatumIg] datetime,
    [GYEDMelletiMunkavegzesDatumTol] datetime,
    [GYESMelletiMunkavegzes] bit NOT NULL,
    [GYESMelletiMunkavegzesDatumIg] datetime,
    [GYESMelletiMunkavegzesDatumTol] datetime,
    [HallgatoiMunkaszerzodes] bit NOT NULL,
    [HAVIBER] decimal(18,4),
    [HETIMIDO] decimal(18,4) NOT NULL,
    [HozottEHO] bit,
    [HozottElozoEgbiztJarulekAlap] decimal(18,4),
    [HozottElozolegKivettBetegszabadsagNapok] decimal(18,4),
    [HozottElozoNyugdijJarulekAlap] decimal(18,4),
    [HozottJarulekAdatokIgazolasra] bit NOT NULL,
    [HozottNyugdijJarulekKedv] decimal(18,4),
    [HozottPenzbEgbiztJarulekKedv] decimal(18,4),
    [HozottTermEgbiztJarulekKedv] decimal(18,4),
    [IALAPSZAB] bit,
    [ISKSZOVTAG] bit,
    [JarSzemelyiKedv] bit,
    [JOGCIMAZON] nvarchar,
    [JOGCIMDAT] datetime,
    [KATAMagasabbAdoValasztasa] bit NOT NULL,
    [KATAValasztasa] bit,
    [KedvezEltartottakSzama] decimal(18,4),
    [KERETHO] int,
    [KIFNAP] nvarchar,
    [KILEPES] datetime,
    [KILEPOK] int,
    [KorkJogositoMunkakor] nvarchar,
    [KorkMenetesHatarozatSz] nvarchar,
    [KorkMentesKezdete] datetime,
    [KorkMentesulFizetes] bit,
    [KOZCELUFOGL] bit,
    [KTGELSZ] nvarchar,
    [KTGHELY] int,
    [KULFDOLG] bit,
    [KULFDOLGIG] datetime,
    [KULFDOLGTOL] datetime,
    [KutatokUtaniKedv] bit,
    [KutatokUtaniKedvDatumtol] datetime,
    [MASHOL36] bit,
    [MASHOLASZ] nvarchar,
    [MASHOLNEV] nvarchar,
    [MASHOLTAG] bit,
    [MasikTagallambanBiztositott] bit,
    [MEGJ] nvarchar,
    [MegvaltozottMunkakepesseg] bit,
    [MegvaltozottMunkakepessegDatumig] datetime,
    [MegvaltozottMunkakepessegDatumtol] datetime,
    [MGADOSZ] nvarchar,
    [MinimumJarulekAlap] nvarchar,
    [MunkakepessegCsokkenesSzazalek] decimal(18,4),
    [MUNKAKOR] nvarchar,
    [MUNKATR] nvarchar,
    [MunkKeretKezdete] datetime,
    [MVISZONY] bit,
    [NAPKEZD] nvarchar,
    [NAPVEG] nvarchar,
    [NemEKHOSzerintAdozoOsszeg] decimal(18,4),
    [ONALLSZAZ] decimal(18,4) NOT NULL,
    [ORABER] decimal(18,4),
    [OSTERMIG] nvarchar,
    [OSTHAVI] decimal(18,4) NOT NULL,
    [OSTMAGAS] bit,
    [OSTNEMH] bit,
    [OSZTONDIJAS] bit,
    [REGSZAM] nvarchar,
    [REHAB] bit,
    [REHABIG] datetime,
    [REHABTOL] datetime,
    [RendszeresJovedelem] bit,
    [RESZMUNKDATE] datetime,
    [RESZMUNKKEDV] bit,
    [StartKartyaFoglKezdete] datetime,
    [StartKartyaIgenybevetele] bit,
    [StartKartyaKezdete] datetime,
    [StartKartyaVege] datetime,
    [SzabadsagEgyebAranyositando] int,
    [SzabadValZonaKedv] bit,
    [SzabadValZonaKedvDatumtol] datetime,
    [SZABEGY] int,
    [SZABELEV] int,
    [SZABGYER] int,
    [SZABTENYL] smallint NOT NULL,
    [SZAKKEPZKOT] bit,
    [SZAKMTEBE] nvarchar,
    [SzakmunkasTanuloKepzseiIdeje] nvarchar,
    [SZEMELYAZ] int NOT NULL,
    [SzemelyiKedvKezdete] datetime,
    [SzemelyiKedvVege] datetime,
    [SzocSzovetkezetTagja] bit,
    [SzocSzovetkezetTagjaDatumtol] datetime,
    [TartosAllaskeresoKedv] bit,
    [TartosAllaskeresoKedvDatumtol] datetime,
    [TAVDIJNAP] decimal(18,4) NOT NULL,
    [TAVDIJORA] decimal(18,4) NOT NULL,
    [TAVIG] datetime,
    [TAVOK] int,
    [TavolletiDijSzamitasiMod] nvarchar,
    [TAVTOL] datetime,
    [UTMUNKNAP] datetime,
    FOREIGN KEY ([SZEMELYAZ]) REFERENCES [SZEMELY] ([SZEMELYAZ]),
    FOREIGN KEY ([KTGHELY]) REFERENCES [KTGHELY] ([KTGHELYAZON])
);

CREATE TABLE [KilepoAdatlap] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [KilepoAdatlapAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [Cimke] nvarchar,
    [SzamErtek] decimal(18,4),
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [KontirElem] (
    [ID] int NOT NULL PRIMARY KEY,
    [KepernyoSorrend] nvarchar
);

CREATE TABLE [KontirElemAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [KontirElemID] int NOT NULL,
    [VAzon] nvarchar,
    [DinamukisAzon] nvarchar,
    [KonyvNaplo] nvarchar,
    [KovetelKoltseghelyBontva] bit,
    [KovetelSzamla] nvarchar,
    [Szoveg] nvarchar,
    [TartozikKoltseghelyBontva] bit,
    [TartozikSzamla] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon]),
    FOREIGN KEY ([KontirElemID]) REFERENCES [KontirElem] ([ID])
);

CREATE TABLE [KontirElemAdatErtek] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [KontirElemAdatID] int NOT NULL,
    FOREIGN KEY ([KontirElemAdatID]) REFERENCES [KontirElemAdat] ([ID])
);

CREATE TABLE [KorkJogMunk] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [KOZTERULET] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [KTGHELY] (
    [KTGHELYAZON] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Kod] nvarchar,
    [KTGNEV] nvarchar,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [VAzon] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [Levonas] (
    [LEVAZON] int NOT NULL PRIMARY KEY,
    [ADLAPSOR] nvarchar,
    [ADOACSOKK] bit,
    [BRUNET] nvarchar,
    [KIFKORLAT] bit,
    [LEVNEV] nvarchar
);

-- The deduction type of the mid-month advance (SZAMFEJT.BerelolegLevonasAzonosito): from the net pay, not from the tax base
INSERT INTO [Levonas] ([LEVAZON], [ADOACSOKK], [KIFKORLAT], [LEVNEV]) VALUES (1, 0, 0, 'Bérelőleg');

CREATE TABLE [MEP] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [MunkPJarulekNegyedevek] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [NAPTAR] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [HONAP] smallint,
    [VAzon] nvarchar,
    [EVSZAM] smallint,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [NemRend] (
    [NEMRAZ] int NOT NULL PRIMARY KEY,
    [NEMRNEV] nvarchar
);

CREATE TABLE [NORA] (
    [SZAMFAZON] int NOT NULL PRIMARY KEY,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON])
);

CREATE TABLE [NYENYI] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [Nyilatkozatok] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [Nyomtatvany] (
    [ID] int NOT NULL PRIMARY KEY,
    [Adattipus] nvarchar,
    [Adoazon] nvarchar,
    [AkcioAzon] nvarchar,
    [Dinamikus] nvarchar,
    [EAzon] nvarchar,
    [Hibauzenet] nvarchar,
    [Kod] nvarchar,
    [Kotelezo] bit NOT NULL,
    [Lap] nvarchar,
    [MaxHossz] int NOT NULL,
    [Nyomtatvany] nvarchar,
    [Oszlop] int NOT NULL,
    [Sor] int NOT NULL
);

CREATE TABLE [NyomtatvanyKerekites] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [EAzon] nvarchar,
    [Idoszak] smallint NOT NULL,
    [Nyomtatvany] nvarchar,
    [NyomtatvanyOsszeg] decimal(18,4),
    [PontosOsszeg] decimal(18,4),
    [VAzon] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [OLMImportBeallitas] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VAzon] nvarchar,
    [POTAZON] int,
    FOREIGN KEY ([POTAZON]) REFERENCES [POTLEK] ([POTAZON]),
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [OnellenorzesAdatlapAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VAzon] nvarchar,
    [Cimke] nvarchar,
    [Idoszak] int NOT NULL,
    [Nyomtatvany] nvarchar,
    [StringErtek] nvarchar,
    [SzamErtek] decimal(18,4),
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [ORSZAG] (
    [ORSZAGAZON] nvarchar NOT NULL PRIMARY KEY,
    [ISO3166] nvarchar
);

CREATE TABLE [ParamRiport] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [Nev] nvarchar
);

CREATE TABLE [ParamRiportMezo] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ParamRiportID] int NOT NULL,
    FOREIGN KEY ([ParamRiportID]) REFERENCES [ParamRiport] ([ID])
);

CREATE TABLE [ParamRiportMezoTipus] (
    [ID] int NOT NULL PRIMARY KEY
);

CREATE TABLE [POTLEK] (
    [POTAZON] int NOT NULL PRIMARY KEY,
    [POTNEV] nvarchar,
    [POTLJELL] nvarchar,
    [TAVDIJBA] int,
    [TAVDIJSP] bit,
    [TAVDTTBE] bit,
    [TULORABA] bit NOT NULL,
    [EUTUL48] bit,
    [POTMOD] nvarchar NOT NULL,
    [POTSZORZO] smallint,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [Tulora100AlattAltMunkarend] bit NOT NULL
);

CREATE TABLE [SZAMFEJT] (
    [SZAMFAZON] INTEGER PRIMARY KEY AUTOINCREMENT,
    [GyedetKoveto3GYKedv] bit NOT NULL,
    [GyedetKoveto3GYKedvDatumtol] datetime,
    [GyedetKoveto3GYKedvDatumig] datetime,
    [GyedetKoveto3GYKedvOsszeg] decimal(18,4),
    [SzakkepzesiGyedetKoveto3GYKedvOsszeg] decimal(18,4),
    [KIVAGyedetKoveto3GY3EvKedvOsszeg] decimal(18,4),
    [KIVAGyedetKoveto3GY2EvKedvOsszeg] decimal(18,4),
    [TBEllatas_TGYESSZJAEloleg] decimal(18,4) NOT NULL,
    [TBEllatas_TappenzSZJAEloleg] decimal(18,4) NOT NULL,
    [TBEllatas_BTappenzSZJAEloleg] decimal(18,4) NOT NULL,
    [TBEllatas_GYEDSZJAEloleg] decimal(18,4) NOT NULL,
    [TBEllatas_GYEDNyugdijjarulekOsszeg] decimal(18,4) NOT NULL,
    [CsaladiKedvSZJAIgenybeNemVett] decimal(18,4) NOT NULL,
    [BetegSzabadsagOra] decimal(18,4),
    [KeziBetegSzabadsagOra] decimal(18,4),
    [BerelolegLevonasAzonosito] int,
    [EHO27MunkaltatoOsszevonandoAlap] decimal(18,4) NOT NULL,
    [NemFizTavNapokAmiMunkanapSzemelyesNaptarban] decimal(18,4) NOT NULL,
    [FelmentesiIdoreEsoUnnepnapokOraberesnek] decimal(18,4),
    [Adoazonosito] nvarchar,
    [AKTUALIS] bit NOT NULL,
    [AlapBer] decimal(18,4) NOT NULL,
    [Alatt25Felett55Kedv] bit NOT NULL,
    [Alatt25PalyakezdoKedv] bit NOT NULL,
    [Alatt25PalyakezdoKedvDatumtol] datetime,
    [Alatt25PalyakezdoKedvOsszeg] decimal(18,4),
    [AlkMinAzonosito] nvarchar,
    [AlkMinNyugdijKod] nvarchar,
    [AllaskeresesiKedvOsszeg] decimal(18,4),
    [AltalanyAdoKoltseghanyad] decimal(18,4) NOT NULL,
    [Belepes] datetime NOT NULL,
    [BeosztasNelkOrakKezelese] bit NOT NULL,
    [BerezesiForma] nvarchar,
    [BERFIZMOD] nvarchar,
    [BerpotlekokBere] decimal(18,4) NOT NULL,
    [BetegszabadsagKorrekcioNap] decimal(18,4) NOT NULL,
    [BetegszabadsagKorrekcioPenz] decimal(18,4) NOT NULL,
    [BetegszabadsagSzorzo] decimal(18,4) NOT NULL,
    [BetegSzabEllatasDija] decimal(18,4) NOT NULL,
    [CsaladiKedvJarulekokbol] bit NOT NULL,
    [CsaladiKedvNyugdijjarOsszeg] decimal(18,4) NOT NULL,
    [CsaladiKedvPenzbenijarOsszeg] decimal(18,4) NOT NULL,
    [CsaladiKedvTermbenijarOsszeg] decimal(18,4) NOT NULL,
    [DoktorjeloltUtaniKedv] bit,
    [DoktorjeloltUtaniKedvDatumtol] datetime,
    [DoktorjeloltUtaniKedvOsszeg] decimal(18,4),
    [EgyebJogviszonyMegnevezese] nvarchar,
    [EgyebJuttatasokDijaAdoAlap] decimal(18,4) NOT NULL,
    [EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles] decimal(18,4) NOT NULL,
    [egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres] decimal(18,4),
    [EgyebJuttatasokDijaKifizetendobenMegj] decimal(18,4) NOT NULL,
    [EgyebJuttatasokDijaNemAdoAlap] decimal(18,4) NOT NULL,
    [EgyebLeszeMasJovedelmeKerdes] bit,
    [EgyebOsztalekElolegAdoja] decimal(18,4) NOT NULL,
    [EgyebSzerzodesTipusa] decimal(18,4),
    [EgyeniVallalkozoSZJASzamitasiMod] nvarchar,
    [EgyhaziSzemely] bit NOT NULL,
    [EgyszerusitettKozteher] decimal(18,4) NOT NULL,
    [EHO14MunkaltatoBerenKivuli] decimal(18,4) NOT NULL,
    [EHO27HallgatoiSzerzAlap] decimal(18,4) NOT NULL,
    [EHO27HallgatoiSzerzOsszeg] decimal(18,4) NOT NULL,
    [EHO27MunkaltatoNemBerenKivuli] decimal(18,4) NOT NULL,
    [EHO27MunkaltatoOsszevonando] decimal(18,4) NOT NULL,
    [EHO27SzakmunkasTanuloAlap] decimal(18,4) NOT NULL,
    [EHO27SzakmunkasTanuloOsszeg] decimal(18,4) NOT NULL,
    [EHOMunkavallalo14Alap] decimal(18,4),
    [EHOMunkavallaloOsszeg] decimal(18,4) NOT NULL,
    [EKHOEGTOsszeg] decimal(18,4) NOT NULL,
    [EKHOFelsoHatara] decimal(18,4),
    [EKHOMunkaadoOsszeg] decimal(18,4) NOT NULL,
    [EKHONyugdijasOssszeg] decimal(18,4) NOT NULL,
    [EKHONyugdijjarulekMaganszemelyOsszeg] decimal(18,4) NOT NULL,
    [EKHOsJovedelem] decimal(18,4) NOT NULL,
    [EKHOsKozteherTeljesites] bit NOT NULL,
    [EKHOSzerintAdozik] bit NOT NULL,
    [EKHOSZJAMaganszemelyOszeg] decimal(18,4) NOT NULL,
    [EKHOTermEgbiztJarulekMaganszemelyOsszeg] decimal(18,4) NOT NULL,
    [ElozoekbolFelhasnzaltEltartottKedv] decimal(18,4) NOT NULL,
    [ElozoekbolFelNEMhasnzaltEltartottKedv] decimal(18,4) NOT NULL,
    [ElozolegKivetBetegszabadsagKorrNapok] decimal(18,4) NOT NULL,
    [ElozolegKivettBetegszabadsagNapok] decimal(18,4) NOT NULL,
    [ElozolegKivettSzabadsagNapok] decimal(18,4) NOT NULL,
    [ElozolegMegvaltottSzabadsagNapok] decimal(18,4) NOT NULL,
    [ElozolegTulvettSzabadsagNapok] decimal(18,4) NOT NULL,
    [EltartottakSzama] decimal(18,4),
    [EltartottKedvezmenyErteke] decimal(18,4) NOT NULL,
    [EltartottKedvIgenybeNemVettErteke] decimal(18,4) NOT NULL,
    [EltartottKedvMegosztasMod] int NOT NULL,
    [ElteroBeosztasKulonbozet] decimal(18,4),
    [ELTEROMUNK] bit,
    [EUSzolgaltatasiJarulekKedvezmeny] decimal(18,4),
    [EUSzolgaltatasiJarulekOsszeg] decimal(18,4),
    [FelhasznalioSzerzodesDijarany] decimal(18,4) NOT NULL,
    [FelmentesiIdoOsszesNapok] int NOT NULL,
    [FelmentesiIdoTargyhoNapok] int NOT NULL,
    [FEORSzam] nvarchar,
    [FEORSzamRegi] nvarchar,
    [FEOR_OK] bit,
    [FizAllasidoOra] decimal(18,4),
    [FizApakMunkKedvOra] decimal(18,4),
    [FizIgazoltTavolOra] decimal(18,4),
    [FizKereseptelenTavolOra] decimal(18,4),
    [FizSzabadsagOra] decimal(18,4),
    [FizTavolletBere] decimal(18,4) NOT NULL,
    [FizTavolletNapokSzama] decimal(18,4) NOT NULL,
    [FizTavolletOrakSzama] decimal(18,4),
    [FizUnnOra] decimal(18,4),
    [FOGJEL] nvarchar,
    [FOGMOD] nvarchar,
    [GyedetKovetoKedv] bit NOT NULL,
    [GyedetKovetoKedvDatumig] datetime,
    [GyedetKovetoKedvDatumtol] datetime,
    [GyedetKovetoKedvOsszeg] decimal(18,4),
    [HallgatoiMunkaszerzodes] bit NOT NULL,
    [HallgatoiMunkSzerzAdomentesOsszegSZJA] decimal(18,4) NOT NULL,
    [HaviBer] decimal(18,4) NOT NULL,
    [HETIMIDO] decimal(18,4) NOT NULL,
    [HOKOZI] bit NOT NULL,
    [HuzamosTavolletKezdet] datetime,
    [HuzamosTavolletOk] int,
    [HuzamosTavolletVeg] datetime,
    [IDOSZAK] smallint NOT NULL,
    [IskolaiVegzettseg] nvarchar,
    [IskolaszovetkezetiTag] bit NOT NULL,
    [JOGAZON] int NOT NULL,
    [KATA] bit NOT NULL,
    [KATAOsszeg] decimal(18,4) NOT NULL,
    [KERETHO] int,
    [KeziAlapBer] decimal(18,4),
    [KeziFizAllasidoOra] decimal(18,4),
    [KeziFizApakMunkKedvOra] decimal(18,4),
    [KeziFizIgazolTavolOra] decimal(18,4),
    [KeziFizKereseptelenTavolOra] decimal(18,4),
    [KeziFizSzabadsagOra] decimal(18,4),
    [KeziFizUnnOra] decimal(18,4),
    [KeziLedolgozottNapokSzama] decimal(18,4),
    [KeziLedolgozottOrakSzama] decimal(18,4),
    [KeziTavolletiDijOrara] decimal(18,4) NOT NULL,
    [KifizetedoOsszeg] decimal(18,4),
    [KIFNAP] datetime,
    [Kilepes] datetime,
    [KIVAAdoOsszeg] decimal(18,4),
    [KIVAAlap] decimal(18,4),
    [KIVAAlatt25KedvOsszeg] decimal(18,4),
    [KIVAAlatt25PalyakezdoKedvOsszeg] decimal(18,4),
    [KIVAFelett55KedvOsszeg] decimal(18,4),
    [KIVAGyedetKoveto1Ev2EvKedvOsszeg] decimal(18,4),
    [KIVAGyedetKoveto3EvKedvOsszeg] decimal(18,4),
    [KIVAKedvAlap] decimal(18,4),
    [KIVASzakkepzNemIgenyloMunkKedvOsszeg_] decimal(18,4),
    [KIVATartosAllaskereso3EvKedvOsszeg] decimal(18,4),
    [KoltsegHely] int,
    [KorkedvezmenyBiztositasiJarulekAlap] decimal(18,4),
    [KorkedvezmenyBiztositasiJarulekOsszeg] decimal(18,4),
    [KorkMentesulFizetes] bit NOT NULL,
    [KozfoglalkoztatasiKedv] bit NOT NULL,
    [KulfoldonDolgozik] bit NOT NULL,
    [KulfoldonDolgozikAdokotelesOsszeg] decimal(18,4),
    [KulfoldonDolgozikAdomentesOsszeg] decimal(18,4),
    [KutatokUtaniKedv] bit NOT NULL,
    [KutatokUtaniKedvDatumtol] datetime,
    [KutatokUtaniKedvOsszeg] decimal(18,4),
    [LedolgozottNapokSzama] decimal(18,4) NOT NULL,
    [LedolgozottOrakSzama] decimal(18,4) NOT NULL,
    [LevonasokDijaAdoAlap] decimal(18,4) NOT NULL,
    [LevonasokDijaNemAdoAlap] decimal(18,4) NOT NULL,
    [MashonnanHozott14SzEHOOsszeg] decimal(18,4) NOT NULL,
    [MasikTagallambanBiztositott] bit,
    [MegvaltozottMunkakepessegKedvOsszeg] decimal(18,4),
    [MODDATE] datetime,
    [MunkaeroPiaciJarulekAlap] decimal(18,4) NOT NULL,
    [MunkaeroPiaciJarulekOsszeg] decimal(18,4) NOT NULL,
    [MunkaEsUnnepnapokSzamaCeges] int NOT NULL,
    [MunkaEsUnnepnapokSzamaSzemelyes] int NOT NULL,
    [MunkanapokSzamaCeges] int NOT NULL,
    [MunkanapokSzamaSzemelyes] int NOT NULL,
    [MunkKeretKezdete] datetime,
    [NAPTAR] nvarchar,
    [NaptariUnnepnapokSzamaCeges] int NOT NULL,
    [NaptariUnnepnapokSzamaSzemelyes] int NOT NULL,
    [NemFizTavNapokAmiMunkanapCegesNaptarban] decimal(18,4) NOT NULL,
    [NemFizTavolletNapokSzama] int NOT NULL,
    [NemOsszevonandoAdoalap] decimal(18,4) NOT NULL,
    [NemOsszevonandoOsztalekElolegOsszeg] decimal(18,4) NOT NULL,
    [NemOsszevonandoOsztalekElolegSZJA] decimal(18,4) NOT NULL,
    [NemOsszevonandoOsztalekOsszeg] decimal(18,4) NOT NULL,
    [NemOsszevonandoOsztalekSZJA] decimal(18,4) NOT NULL,
    [NemOsszevonandoSZJA_] decimal(18,4) NOT NULL,
    [NemRendszeresJovedelemDija] decimal(18,4) NOT NULL,
    [NemRendszeresJovedelemDijaEgBiztJarKoteles] decimal(18,4),
    [NemRendszeresJovedelemDijaNyugdijJarKoteles] decimal(18,4) NOT NULL,
    [NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom] decimal(18,4) NOT NULL,
    [NevTitulus] nvarchar,
    [NevUtonev] nvarchar,
    [NevVezeteknev] nvarchar,
    [NugdijJarulekAlapFelszDij] decimal(18,4) NOT NULL,
    [NugdijJarulekOsszegFelszDij] decimal(18,4) NOT NULL,
    [NyugdijJarulekAlap] decimal(18,4) NOT NULL,
    [NyugdijjJarulekOsszeg] decimal(18,4) NOT NULL,
    [ONELLSZAMF] int,
    [OraBer] decimal(18,4) NOT NULL,
    [OsszesBer] decimal(18,4) NOT NULL,
    [OsszesLehetsegesSzabadsag] decimal(18,4) NOT NULL,
    [OsszevontAdoAlap] decimal(18,4) NOT NULL,
    [OsztonDijas] bit NOT NULL,
    [OsztondijasAdomentesOsszeg] decimal(18,4) NOT NULL,
    [PenzbeliEgeszsegBiztJarulekAlap] decimal(18,4) NOT NULL,
    [PenzbeliEgeszsegBiztJarulekOsszeg] decimal(18,4) NOT NULL,
    [RehabilitaciosKartyaKedv] bit NOT NULL,
    [RehabilitaciosKartyaKedvDatumig] datetime,
    [RehabilitaciosKartyaKedvDatumtol] datetime,
    [RehabilitaciosKartyaKedvOsszeg] decimal(18,4),
    [ReszmunkaidosKedv] bit NOT NULL,
    [ReszmunkaidosKedvDatumtol] datetime,
    [ReszmunkaidosKedvOsszeg] decimal(18,4),
    [StartKartyaFoglKezdete] datetime,
    [StartKartyaIgenybevetele] bit,
    [StartKartyaKedvOsszeg] decimal(18,4),
    [StartKartyaKezdete] datetime,
    [StartKartyaVege] datetime,
    [SzabadValZonaKedv] bit NOT NULL,
    [SzabadValZonaKedvDatumtol] datetime,
    [SzabadValZonaKedvOsszeg] decimal(18,4),
    [SzakkepzesiAlatt25PalyakezdoKedvOsszeg] decimal(18,4),
    [SzakkepzesiEVAsJarulekAlap] decimal(18,4),
    [SzakkepzesiGyedetKovetoKedvOsszeg] decimal(18,4),
    [SzakkepzesiHozzajarulasKoteles] bit NOT NULL,
    [SzakkepzesiJarulekAlap] decimal(18,4),
    [SzakkepzesiJarulekKedvAlap] decimal(18,4) NOT NULL,
    [SzakkepzesiJarulekOsszeg] decimal(18,4),
    [SzakkepzesiKedvOsszesOsszeg] decimal(18,4),
    [SzakkepzesiKutatokUtaniKedvOsszeg] decimal(18,4),
    [SzakkepzesiSzabadValZonaKedvOsszeg] decimal(18,4),
    [SzakkepzesiTartosAllaskeresoKedvOsszeg] decimal(18,4),
    [SzakkepzettsegetNemIgenyloMunkakor] bit NOT NULL,
    [SzakkepzNemIgenyloMunkKedvOsszeg] decimal(18,4),
    [SzakmTanJarulekFizMod] nvarchar,
    [SzakmunkasTanuloAdomentesOsszegSZJA] decimal(18,4) NOT NULL,
    [SzakmunkasTanuloKepzseiIdeje] nvarchar,
    [SzamfejtesKezdet] datetime NOT NULL,
    [SzamfejtesVeg] datetime NOT NULL,
    [SzemelyiKedvMerteke] decimal(18,4) NOT NULL,
    [SZJAAlap] decimal(18,4) NOT NULL,
    [SZJAElolegLevonasModja] nvarchar,
    [SZJALenemvonhato] bit NOT NULL,
    [SZJALenemvonhatoOsszeg] decimal(18,4) NOT NULL,
    [SZJAMerteke] decimal(18,4) NOT NULL,
    [SZJAMunkaltatoBerenKivuli] decimal(18,4) NOT NULL,
    [SZJAMunkaltatoNemBerenKivuli] decimal(18,4) NOT NULL,
    [SzocHoAdoAlap] decimal(18,4) NOT NULL,
    [SzocHoAdoBruttoAlap] decimal(18,4) NOT NULL,
    [SzocHoAlatt25KedvOsszeg] decimal(18,4),
    [SzocHoFelett55KedvOsszeg] decimal(18,4),
    [SzochoKedv000SzazAlap] decimal(18,4),
    [SzochoKedv100SzazAlap] decimal(18,4),
    [SzochoKedv125SzazAlap] decimal(18,4),
    [SzochoKedv135SzazAlap] decimal(18,4),
    [SzochoKedv200SzazAlap] decimal(18,4),
    [SzochoKedvDatumig] datetime,
    [SzochoKedvDatumtol] datetime,
    [SzocHoKedvezmeny] decimal(18,4) NOT NULL,
    [SzochoKedv_KozfoglalkoztatasiKedvOsszeg] decimal(18,4),
    [SzocHoOsszeg] decimal(18,4) NOT NULL,
    [SzuletesiIdo] datetime NOT NULL,
    [TartosAllaskeresoKedv] bit NOT NULL,
    [TartosAllaskeresoKedvDatumtol] datetime,
    [TartosAllaskeresoKedvOsszeg] decimal(18,4),
    [TavolletiDijSzamitasiMod] nvarchar,
    [TBJA56BiztFoglJarulekAlap] decimal(18,4),
    [TBJA56BiztFoglJarulekOsszeg] decimal(18,4),
    [TeljesitemenyBeresOra] decimal(18,4) NOT NULL,
    [TeljesitmenyBer] decimal(18,4) NOT NULL,
    [TeljesitmenySzazalek] decimal(18,4) NOT NULL,
    [TeljesReszMunkValtasJarulekAranyElsoIdoszak] decimal(18,4) NOT NULL,
    [TermEgeszsegBiztJarulekAlap] decimal(18,4) NOT NULL,
    [TermEgeszsegBiztJarulekOsszeg] decimal(18,4) NOT NULL,
    [TesztMegjegyzes] nvarchar,
    [TesztnelUjraletrehoz] bit,
    [TesztOK] bit,
    [UtolsoMunkanap] datetime,
    [VallalatTipus] nvarchar,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON]),
    FOREIGN KEY ([KoltsegHely]) REFERENCES [KTGHELY] ([KTGHELYAZON]),
    FOREIGN KEY ([BerelolegLevonasAzonosito]) REFERENCES [Levonas] ([LEVAZON])
);

CREATE TABLE [SzamfejtModosithatoMezo] (
    [ID] int NOT NULL PRIMARY KEY,
    [MezoNev] nvarchar NOT NULL,
    [MezoHosszuNev] nvarchar NOT NULL,
    [KepernyoSorrend] nvarchar NOT NULL
);

CREATE TABLE [SzamfejtModositottAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SzamfejtModosithatoMezoID] int NOT NULL,
    [SZAMFAZON] int NOT NULL,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([SzamfejtModosithatoMezoID]) REFERENCES [SzamfejtModosithatoMezo] ([ID])
);

CREATE TABLE [SZBERPOT] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [KeziOraber] decimal(18,4),
    [Nap] decimal(18,4) NOT NULL DEFAULT 0,
    [KeziOsszeg] decimal(18,4),
    [Mertek] decimal(18,4),
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [ORA] decimal(18,4),
    [ORABER] decimal(18,4),
    [Osszeg] decimal(18,4),
    [POTAZON] int,
    [SzamitasoMod] nvarchar,
    [Szorzo] smallint,
    [TavolletiDijbaSzamit] int NOT NULL,
    [Tulora100AlattAltMunkarend] bit NOT NULL,
    [TulorabaSzamit] bit,
    FOREIGN KEY ([POTAZON]) REFERENCES [POTLEK] ([POTAZON]),
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON])
);

CREATE TABLE [SZEJUT] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [AdatlapSor] nvarchar,
    [AdoAlap] decimal(18,4) NOT NULL,
    [ARFOLYAM] decimal(18,4),
    [BerenKivuliOsszeg] decimal(18,4) NOT NULL,
    [Biztosito] int,
    [EGYEBAZ] int NOT NULL,
    [EgyeniJarulekKoteles] bit NOT NULL,
    [EHO14_27Koteles] bit NOT NULL,
    [EHOMaganszemelyKoteles] bit NOT NULL,
    [EKHOEGTOsszeg] decimal(18,4) NOT NULL,
    [EKHOMunkaadoOsszeg] decimal(18,4) NOT NULL,
    [EKHONyugdijasOssszeg] decimal(18,4) NOT NULL,
    [EKHONyugdijjarulekMaganszemelyOsszeg] decimal(18,4) NOT NULL,
    [EKHOsJovedelem] decimal(18,4) NOT NULL,
    [EKHOSZJAMaganszemelyOszeg] decimal(18,4) NOT NULL,
    [EKHOTermEgbiztJarulekMaganszemelyOsszeg] decimal(18,4) NOT NULL,
    [EURO] decimal(18,4),
    [GongyolitettBerenKivuliOsszeg] decimal(18,4),
    [JogviszonyOsszeg] decimal(18,4),
    [KeziAdoAlap] decimal(18,4),
    [KeziBerenKivuliOsszeg] decimal(18,4),
    [KeziOsszeg] decimal(18,4),
    [LevonhatoEUR] decimal(18,4),
    [NAP] decimal(18,4),
    [OSSZEG] decimal(18,4) NOT NULL,
    [OsszegSzamitasiMod] nvarchar,
    [OstermeloiTevekenysegre] bit NOT NULL,
    [OsztalekElolegTipus] bit NOT NULL,
    [OsztalekTipus] bit NOT NULL,
    [SzamitasiMod] nvarchar,
    [SZJAMerteke] decimal(18,4),
    [SzocialisHozAdoKoteles] bit NOT NULL,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([Biztosito]) REFERENCES [Biztosito] ([Azon]),
    FOREIGN KEY ([EGYEBAZ]) REFERENCES [EGYEBJUT] ([EGYEBAZ])
);

CREATE TABLE [SZEMELY] (
    [SZEMELYAZ] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ADOAZON] nvarchar,
    [AJTO] nvarchar,
    [ALLAMPOLG] nvarchar,
    [AUTONEV] nvarchar,
    [AVEZNEV] nvarchar,
    [BANKSZ] nvarchar,
    [ElozoEviAdomegallapitasHonapja] int,
    [ElozoEviLevontSZJAOsszege] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg02] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg03] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg04] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg05] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg06] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg07] decimal(18,4),
    [ElozoEviSZJALevontHaviOsszeg08] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg02] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg03] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg04] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg05] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg06] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg07] decimal(18,4),
    [ElozoEviSZJAMeghajtandoHaviOsszeg08] decimal(18,4),
    [ElozoEviSZJAOsszege] decimal(18,4),
    [EMAIL] nvarchar,
    [EMELET] nvarchar,
    [EPULET] nvarchar,
    [ETITULUS] nvarchar,
    [EUTONEV] nvarchar,
    [EVEZNEV] nvarchar,
    [HAZSZAM] nvarchar,
    [HELYSEG] nvarchar,
    [IRSZAM] nvarchar,
    [KOZTER] nvarchar,
    [KOZTNEV] nvarchar,
    [LAJTO] nvarchar,
    [LEMELET] nvarchar,
    [LEPCSO] nvarchar,
    [LEPULET] nvarchar,
    [LEVVAN] bit,
    [LHAZSZAM] nvarchar,
    [LIRSZAM] nvarchar,
    [LKOZTER] nvarchar,
    [LKOZTNEV] nvarchar,
    [LLEPCSO] nvarchar,
    [LUTONEV] nvarchar,
    [LVEZNEV] nvarchar,
    [MunkaltatoiAdomegallapitasValasztott] bit NOT NULL,
    [NEME] bit,
    [NEVVALTDATUM] datetime,
    [NYUGTSZ] nvarchar,
    [SZULHELY] nvarchar,
    [SZULIDO] datetime,
    [TAJ] nvarchar,
    [TELEFON] nvarchar,
    [TITULUS] nvarchar,
    [UTONEV] nvarchar,
    [VAzon] nvarchar,
    [ISKVEGZ] nvarchar,
    [VEZNEV] nvarchar,
    FOREIGN KEY ([VAzon]) REFERENCES [VALLAL] ([VAzon])
);

CREATE TABLE [SzemelySZJAAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AdomegallapitasHonapja] decimal(18,4) NOT NULL,
    [AdosTarst1Adoazon] nvarchar,
    [AdosTarst1Nev] nvarchar,
    [AdosTarst2Adoazon] nvarchar,
    [AdosTarst2Nev] nvarchar,
    [CsKedvMegoszt1Adoazon] nvarchar,
    [CsKedvMegoszt1Honap] decimal(18,4),
    [CsKedvMegoszt1Koz] bit,
    [CsKedvMegoszt1Megoszt] bit,
    [CsKedvMegoszt1Nev] nvarchar,
    [CsKedvMegoszt2Adoazon] nvarchar,
    [CsKedvMegoszt2Honap] decimal(18,4),
    [CsKedvMegoszt2Koz] bit,
    [CsKedvMegoszt2Megoszt] bit,
    [CsKedvMegoszt2Nev] nvarchar,
    [ErvKivantCsJarKedvOsszeg] decimal(18,4) NOT NULL DEFAULT 0,
    [Jelleg] nvarchar,
    [JoszErvCsJarKedv] decimal(18,4) NOT NULL DEFAULT 0,
    [LakasKedvAlap] decimal(18,4) NOT NULL,
    [LakasKedvHelyrajz] nvarchar,
    [LakasKedvMerteke] nvarchar,
    [LakasKedvNyilatkozat] bit NOT NULL,
    [LakasKedvTelepules] nvarchar,
    [M29_MgOstermelo] bit,
    [M29_mgost_15EHOAlap] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_15EHOBefiz] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_atalanyadozas] bit,
    [M29_mgost_Bevetel] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_CsalGazdSzam] nvarchar,
    [M29_mgost_Igsz] nvarchar,
    [M29_mgost_jarulekalap] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_koltseg] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_tamogatasEgyeb] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_mgost_tamogatasTerulet] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_nyugmegsz_kifizeztes] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_nyugmegsz_nemTagja] bit,
    [M29_nyugmegsz_osszevont_adoalap_osszeg] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_nyugmegsz_PenztarAdoszam] nvarchar,
    [M29_nyugmegsz_PenztarSzmalaszam] nvarchar,
    [M29_nyugmegsz_PenzterNeve] nvarchar,
    [M29_nyugszerz_adozoBanknev] nvarchar,
    [M29_nyugszerz_adozoSzmalaszam] nvarchar,
    [M29_nyugszerz_befiz20] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_nyugszerz_nemRendelkezik] bit,
    [M29_nyugszerz_osszevont_adoalap] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_nyugszerz_penztarAdoszam] nvarchar,
    [M29_nyugszerz_penztarSzmalaszam] nvarchar,
    [M29_nyugszerz_penzterNeve] nvarchar,
    [M29_nyugszerz_SzerzSzam] nvarchar,
    [M29_onk_befiz_20] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_onk_egbizt_befiz_20] decimal(18,4) NOT NULL,
    [M29_onk_egbizt_lekot_10] decimal(18,4) NOT NULL,
    [M29_onk_egbizt_prev_10] decimal(18,4) NOT NULL,
    [M29_onk_nemTagja] bit,
    [M29_onk_osszevont_adoalap_osszeg] decimal(18,4) NOT NULL DEFAULT 0,
    [M29_onk_penztarAdoszam] nvarchar,
    [M29_onk_penztarSzmalaszam] nvarchar,
    [M29_onk_penzterNeve] nvarchar,
    [M29_SzemelyiKedv] decimal(18,4) NOT NULL,
    [M29_VanNyugbiztSzerz] bit,
    [M29_VanNyugmegsz] bit,
    [M29_VanOnk] bit,
    [MunkaltatoiElszamolas] bit NOT NULL,
    [N08EvesAdo] decimal(18,4) NOT NULL,
    [N08LevontAdoeloleg] decimal(18,4) NOT NULL,
    [SZEMELYAZ] int NOT NULL,
    [TandijKedv] decimal(18,4) NOT NULL DEFAULT 0,
    [VanHozottAdat] bit NOT NULL,
    [Varandos1IgDatum] datetime,
    [Varandos1TolDatum] datetime,
    [Varandos2IgDatum] datetime,
    [Varandos2TolDatum] datetime,
    [Varoandos1MagazatSzam] decimal(18,4) NOT NULL DEFAULT 0,
    [Varoandos2MagazatSzam] decimal(18,4) NOT NULL DEFAULT 0,
    FOREIGN KEY ([SZEMELYAZ]) REFERENCES [SZEMELY] ([SZEMELYAZ])
);

CREATE TABLE [SZJAAdatlapAdat] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZEMELYAZ] int NOT NULL,
    [Cimke] nvarchar,
    [StringErtek] nvarchar,
    [SzamErtek] decimal(18,4),
    FOREIGN KEY ([SZEMELYAZ]) REFERENCES [SZEMELY] ([SZEMELYAZ])
);

CREATE TABLE [SZLEVON] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [AdatlapSor] nvarchar,
    [AdoalapotCsokkenti] bit NOT NULL,
    [BerelolegLevonasa] bit NOT NULL,
    [BruttoNettoKifiz] nvarchar,
    [LEVAZON] int NOT NULL,
    [LEVFT] decimal(18,4) NOT NULL,
    [NemKevesebbOregNyugdij] bit NOT NULL,
    [Sorrend] int NOT NULL,
    [TENYLEV] decimal(18,4),
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([LEVAZON]) REFERENCES [Levonas] ([LEVAZON])
);

CREATE TABLE [SZNEMREND] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [AdatlapSor] nvarchar,
    [EgBiztJarulekKoteles] bit NOT NULL,
    [KeziOsszeg] decimal(18,4),
    [NAPOK] decimal(18,4),
    [NEMRAZ] int NOT NULL,
    [NEMRJELL] nvarchar,
    [NyugdijJarulekKoteles] bit NOT NULL,
    [OSSZEG] decimal(18,4) NOT NULL,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([NEMRAZ]) REFERENCES [NemRend] ([NEMRAZ])
);

CREATE TABLE [SZTAVOL] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [FIZETETT] bit,
    [IG] smallint,
    [MODDATE] datetime,
    [MODNEV] nvarchar,
    [NapokSzama] decimal(18,4) NOT NULL,
    [OrakSzama] decimal(18,4),
    [OSSZEG] decimal(18,4),
    [TAVOKAZ] int NOT NULL,
    [TOL] smallint,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([TAVOKAZ]) REFERENCES [TAVOK] ([TAVOKAZ])
);

CREATE TABLE [SZTBEL] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [SZAMFAZON] int NOT NULL,
    [ELLATAS] decimal(18,4) NOT NULL,
    [ELLAZON] int NOT NULL,
    [KapcsolodoTavolletKod] nvarchar,
    [NyugdijJarKoteles] bit NOT NULL,
    FOREIGN KEY ([SZAMFAZON]) REFERENCES [SZAMFEJT] ([SZAMFAZON]),
    FOREIGN KEY ([ELLAZON]) REFERENCES [TBELLATAS] ([ELLAZON])
);

CREATE TABLE [TAVOK] (
    [TAVOKAZ] int NOT NULL PRIMARY KEY,
    [FIZETETT] bit,
    [JOGSZABALY] nvarchar,
    [NEV] nvarchar,
    [OEPKod] nvarchar
);

-- The absence types that the code names (BerSzamitasFuggvenyek.TAVOLKAZON_LEIRASA); the payroll pays each of them
INSERT INTO [TAVOK] ([TAVOKAZ], [FIZETETT], [NEV]) VALUES
    (16, 1, 'Betegszabadság'),
    (17, 1, 'Fizetett szabadság'),
    (18, 1, 'Munkaszüneti nap'),
    (19, 1, 'Igazolt távollét'),
    (20, 1, 'Felmentési idő'),
    (21, 1, 'Állásidő'),
    (24, 1, 'Apák munkaidő kedvezménye');

CREATE TABLE [TavolletAdatok] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [JOGAZON] int NOT NULL,
    [BeosztasSzerintiOra] decimal(18,4) NOT NULL,
    [EgyebPotlekOsszeg] decimal(18,4) NOT NULL,
    [Idoszak] datetime NOT NULL,
    [LedolgozottOra] decimal(18,4) NOT NULL,
    [MuszakiEjszakaiPotlekOra] decimal(18,4) NOT NULL,
    [MuszakiEjszakaiPotlekOsszeg] decimal(18,4) NOT NULL,
    [TeljesitmenyberesOra] decimal(18,4) NOT NULL,
    [TeljesitmenyberOsszege] decimal(18,4) NOT NULL,
    [UgyeletiKeszenletiPotlekOra] decimal(18,4) NOT NULL,
    [UgyeletiKeszenletiPotlekOsszeg] decimal(18,4) NOT NULL,
    [VasarnapPotlekNap] decimal(18,4) NOT NULL,
    [VasarnapPotlekOsszeg] decimal(18,4) NOT NULL,
    FOREIGN KEY ([JOGAZON]) REFERENCES [JOGVISZONY] ([JOGAZON])
);

CREATE TABLE [TBELLATAS] (
    [ELLAZON] int NOT NULL PRIMARY KEY,
    [BEVKOD] nvarchar,
    [ELLNEV] nvarchar
);

CREATE TABLE [VALLAL] (
    [VAzon] nvarchar NOT NULL PRIMARY KEY,
    [AdofizetesModja] int NOT NULL,
    [ADOSZAM] nvarchar,
    [AJTO] nvarchar,
    [ALAKUL] datetime,
    [BevEllenjegyzAdoszm] nvarchar,
    [BevEllenjegyzIgszam] nvarchar,
    [BevEllenjegyzNev] nvarchar,
    [CEGVEGE] datetime,
    [EMELET] nvarchar,
    [EPULET] nvarchar,
    [FELSZKOD] decimal(18,4),
    [FELVEG] nvarchar,
    [HAZSZAM] nvarchar,
    [HELYSEG] nvarchar,
    [IRSZAM] nvarchar,
    [KELLKTG] nvarchar,
    [KOZTER] nvarchar,
    [KSHSZAM] nvarchar,
    [LAJTO] nvarchar,
    [LEMELET] nvarchar,
    [LEPCSO] nvarchar,
    [LEPULET] nvarchar,
    [LHAZSZAM] nvarchar,
    [LHELYSEG] nvarchar,
    [LIRSZAM] nvarchar,
    [LKOZTER] nvarchar,
    [LLEPCSO] nvarchar,
    [LUTCA] nvarchar,
    [MAXTORA] decimal(18,4),
    [TBKIFHELY] nvarchar,
    [TBTORZSSZ] nvarchar,
    [TELEFON] nvarchar,
    [UGYINT] nvarchar,
    [UTCA] nvarchar,
    [UtolsoLekezeltUzenetSzama] int NOT NULL,
    [VanBevEllenjegyz] bit NOT NULL,
    [VANLEVCIM] bit,
    [VNEV] nvarchar,
    [VTIPUS] nvarchar
);

CREATE TABLE [VERZIO] (
    [Verzio] smallint NOT NULL PRIMARY KEY
);
