using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums
{
  /// <summary>
  /// Identifies each module that can be licensed or switched on by its explicit number. Several
  /// obsolete names alias a current one with the same value, so either name grants the same module.
  /// Numbers are independent of EKey: ShowEKPrice is 127 here but 71 in EKey, and Motorcycle is 177
  /// here but 467 in EKey, so never cast a value between the two enums. GlobalData is -3, so
  /// default(EModules) is ShowTk (0), not GlobalData.
  /// </summary>
  public enum EModules
  {
    /// <summary>
    /// Negative, unlike all other modules, so range checks that start at 0 exclude it.
    /// </summary>
    GlobalData = -3,                                       // Global
    ShowTk = 0,                                            //	Technische Kennzeichen anzeigen			
    ShowAw = 1,                                            // Arbeitswerte-Modul anzeigen
    ShowSd = 2,                                            // Sachnummerndialog anzeigen
    ShowTd = 3,                                            // Technische Daten
    ShowPr = 4,                                            // Preisinformationen
    ShowTyre = 5,                                          // Anzeige Reifenmodul
    ShowTyreConf = 6,                                      // Anzeige Konfigurator des Reifenmoduls
    ShowTyreConfPicture = 7,                               // Anzeige Bilder im Konfieurator des Reifenmoduls
    ShowOENumber = 8,                                      // Anzeige OE-Nummer
    ShowOEPrice = 9,                                       // Anzeige OE-Preis
    ShowEREClick = 10,                                     // Anzeige ERE-Click
    ShowEREFlatrate = 11,                                  // Anzeige ERE-Flatrate
    ShowAw_Awdoc_Nkw = 12,                                 // Anzeige Awdoc NKW
    ShowAw_AuDaCon_Nkw = 13,                               // Anzeige AuDaCon NKW
    ShowSk_DATFIOnline = 15,                               // Anzeige DAT-Fahrzeug-Informationen Online (FIO)
    GrafischeTeilesucheDAT = 16,                           // Graphische Teilesuche DAT Modul
    RapidCalculation = 19,                                 // Modul Schnellkalkulation
    ShowSk_Audatex = 20,                                   // Anzeige Audatex
    ShowSk_SilverDAT2 = 21,                                // Anzeige SilverDAT2
    Kennzeichensuche = 22,                                 // Kennzeichensuche
    OeTeileSuche = 23,                                     // Sk_ShowOeTeilesuche
    OeTeileNkw = 24,                                       // Sk_ShowOeTeileNkw
    GrafischeTeilesucheTemot = 25,                         // Graphische Teilesuche Temot Modul
    GenArtEdit = 41,                                       // GenArt-Verwaltung: Editieren + Anlegen + Löschen erlauben
    ShowEts = 27,                                          // Anzeige ETS_ARTICLES Modul
    ShowExternerKatalog = 28,                              // Externen Katalog anzeigen
    GenArtAssign = 42,                                     // GenArt-Verwaltung: Zuordnungen erlauben
    SearchTreeEdit = 39,                                   // SearchTree-Verwaltung: Editieren + Anlegen + Löschen erlauben
    MoreTrader = 29,                                       // Mehr als ein Trader darf ausgewählt werden
    CatalogueProcessingManagement = 60,                    // Katalogpflege erlauben
    ManageCatalogueLanguage = 44,                          // Sprache in der Katalogpflege bearbeiten
    ManageCatalogueTree = 43,                              // Übersichtsstruktur in der Katalogpflege bearbeiten	
    ManageCatalogueDataSupplier = 45,                      // Datenlieferant in der Katalogpflege bearbeiten
    TradeDataRelease = 149,                                // Inventurdaten freigeben
    DataSupplierAdministration = 48,                       // Datenlieferanten verwalten 
    DataSupplierEdit = 49,                                 // Datenlieferanten editieren
    CriteriaEdit = 35,                                     // Kriterien editieren                                          
    GenArt = 37,                                           // Kriterien editieren GenArt   
    GenArtExcludeFromExport = 32,							               // Generische Artikel dürfen vom Export ausgeschlossen werden
    CustomerManagement = 55,                                   // Kundenverwaltung: Kundenliste einsehbar?
    CustomerManagementEdit = 57,                               // Kundenverwaltung: Kundeninfomationen bearbeiten
    CustomerManagementAdministration = 56,                     // Kundenverwaltung: Kundenverwaltung durchführen
    CustomerManagementExport = 59,                             // Kundenverwaltung: Lizenzschlüssel exportieren dürfen
    CustomerManagementExpressRelease = 58,                     // Kundenverwaltung: Expresslösung: Sofortige respektive verzögerte Freigaben erlaubt? 
    CustomerManagementPasswordExport = 224,                    // Kundenverwaltung: Datumsbezug bei Passwörtern ändern dürfen?
    CustomerManagementTestRelease = 61,                        // Kundenverwaltung: Testfreigabe erlauben                       
    CustomerManagementStatisticTrader = 63,                    // Kundenverwaltung: Statistiken für Trader sind sichtbar.
    CustomerManagementStatisticCustomerUser = 62,              // Kundenverwaltung: Statistiken für Kunden sind sichtbar.
    CustomerManagementGEOAnalyses = 64,                        // Kundenverwaltung: Regionale (GEO) Analysen
    MasterData = 178,                                      // Master-Data
    Export = 69,                                           // Datenexport erlauben			
    ManageFahrzeugFilter = 70,                             // Fahrzeugfilter bearbeiten dürfen
    ConnectionToCatalogue = 71,                            // Anzeige in der Katalogloginmaske
    TradeData = 72,                                        // Inventurdaten erfassen
    TradeDataAdditionalInformation = 163,                      // Zusätzliche Informationen in der Inventurverwaltung
    TradeDataAdditionalReference = 164,                        // Inventurdaten additiv mit "MaxAnzahl > 0"
    /// <summary>
    /// Shares 72 with TradeData, so both names refer to one licence entry. A stored 72 cannot tell
    /// which name was meant.
    /// </summary>
    TraderReference = 72,                                  // Handelsbezugsniveau -> bei tecrmi und tecsk unterschiedlich verwendet!
    DialogueAcceptance = 75,                               // Dialoggenehmigung
    /// <summary>
    /// Each Obsolete member below has the same value as the current name next to it. The attribute
    /// only raises a compiler warning, and stored numbers parse unchanged under either name.
    /// </summary>
    [Obsolete("The module has been renamed to 'DialogueAcceptance'")]
    OffenePostenVerwaltung = 75,
    CashBookSmall = 76,                                    // Kleines Kassenbuch
    [Obsolete("The module has been renamed to 'CashBookSmall'")]
    HistoryManagementWithMechanic = 76,
    PCKasse = 77,                                          // PCKasse erlauben
    [Obsolete("The module has been renamed to 'RepDoc'")]
    TyreStoring = 81,                                      // Reifeneinlagerung
    RepDoc = 81,
    [Obsolete("Module has been renamed to 'PVCompass'")]
    AWManagement = 80,                                     // Applikationsmanagment
    PVCompass = 80,
    WerkstattvernetzungASANET = 83,                        // Werkstattvernetzung durch ASANET
    DatevInterface = 78,                                   // DATEV-Interface über IWV erlauben
    Fahrzeughandel = 79,                                   // Fahrzeughandel
    Werkstattvernetzung = 84,                              // Werkstattvernetzung
    PackageManagement = 85,                                // Paketverwaltung
    [Obsolete("The module has been renamed to 'PackageManagement'")]
    RemoteMaintenanceModule = 85,
    [Obsolete("The module has been renamed to 'Elekat'")]
    DocumentManagement = 91,                               // Dokumentenmanagement
    Elekat = 91,                                           // Elekat
    [Obsolete("Module has been renamed to 'ETOS'")]
    StorageManagement = 87,
    ETOS = 87,
    Networking10Slot = 88,                                 // Networking 10 Slot
    [Obsolete("The module has been renamed to 'CarPartsPilot'")]
    Networking4Slot = 86,                                  // Networking 4 Slot
    CarPartsPilot = 86,
    Zeiterfassung = 90,                                    // Zeiterfassung
    CentroDigitalInterface = 89,                           // CentroDigitalInterface
    TradeFilter = 50,                                      // Handelsfilter
    TradeFilterAdministration = 51,                        // Handelsfilter verwalten
    TradeFilterEdit = 52,                                  // Handelsfilter editieren
    TradeFilterReports = 53,                               // Handelsfilter-Reports
    TradeFilterExport = 54,                                // Handelsfilter-Export
    TradeFilterRelease = 165,                                  // Handelsfilter-Freigeben
    ShowServicedatenAuDaConPKW = 97,                       // Anzeige Servicedaten AuDaCon PKW
    ShowArbeitswerteAuDaConPKW = 95,                       // Anzeige Arbeitswerte AuDaCon PKW
    ShowTechnischeDatenAuDaConPKW = 96,                    // Anzeige Technische Daten AuDaCon PKW
    ShowAutodataBasisPKW = 101,                            // Anzeige Autodata Basis PKW
    ShowAutodataStandardPKW = 102,                         // Anzeige Autodata Standard PKW
    ShowAutodataPremiumPKW = 103,                          // Anzeige Autodata Premium PKW
    ShowAutodataBasisNKW = 104,                            // Anzeige Autodata Basis NKW
    ShowAutodataStandardNKW = 105,                         // Anzeige Autodata Standard NKW
    ShowAutodataPremiumNKW = 106,                          // Anzeige Autodata Premium NKW
    ShowSOSAudacon = 107,                                  // Anzeige Audacon SOS Daten

    FastCheck = 220,                                    // Schadenprodukt: FastCheck
    NEXTShell = 219,                                    // NEXT-Oberfläche im obersten TEK-Client
    ShowArticleDirectSearch = 136,                         // Artikel-Artikel-Direktsuche (SparePartsShop / DAT-AWDoc Verbund)
    OeArticleDirectSearch = 273,                           // Artikel-Artikel-Direktsuche (SparePartsShop / DAT-AWDoc Verbund)
    ShowVehicleSearch = 137,                               // Schnellsuch-Info in SS-Modul anzeigen              
    AlternativeVehicleSelection = 161,                          // 1x1 Automatik deaktivieren, Fahrzeuge werden als Vorauswahl im Anwahlbaum markiert.
    ReadData = 133,                                        // Fahrzeuge lesen
    ImportData = 134,                                      // Fahrzeuge importieren
    EditV03Number = 110,                                   // V03 Nummer editieren
    ReportMissingAutodataReference = 120,                  // Fehlende Autodata-Referenzen melden      
    DataMaintenance = 111,                                 // Datenpflege
    DataManager = 167,                                     // Datenmanager-Pflege
    DataOptimization = 217,                                // Datenoptimierung / -bereinigung
    DevMode = 119,                                         // Entwicklerkonfigurationüberschriebene Moduleinstellungen
    Images = 198,                                           //Bilder Modul
    CarWarranty = 229,                                      // Car-Warranty                            
    MessagingModul = 250,                                  // Messanging-Modul
    MarginTool = 213,
    LightCommercialVehicle = 141,  // Leichte Nutzfahrzeuge 
    Truck = 140, // CV 
    PhoneSales = 139, // Telefonsales 
    CatalogLight = 252,
    OENoAnalysesTruck = 143,
    PotentialAnalysesPerModelAndTypeTruck = 144,
    PotentialAnalysesPerAreaTruck = 145,
    Criteria = 34,  // Kriterienbaum
    SearchTree = 38,  // Editor
    SearchTreeCompare = 46,
    TecDocNumberVisible = 146,
    TradeFilterCsvExport = 282,

    WebSvcV4Basket = 125, // Webserviceversion 4 - Warenkorb
    WebSvcV4Cars = 122,  // Webserviceversion 4 - PKW
    WebSvcV4Parts = 123,  // Webserviceversion 4 - Ersatzteile 
    WebSvcV4Trucks = 124, // WebSVCv4 - Nutzfahrzeuge 
    WebSvcV4ERP = 126,  // ERP 
    Offers = 129,
    OffersDesigner = 154,
    PricingSilverDAT2Interface = 82,  // SilverDAT2   // PricingSilverDAT2Interface
    Partslink24 = 227,  // Partslink24 
    GuaranteeInternal = 92,  // Garantie - Kataloginformation 
    TopTenParts = 160,  // Top 10 Produkte 
    SearchCrossProject = 36, // Projektübergreifende Stammdaten suchen 
    CustomerInformationSystem = 176,  // Kundeninformationssystem               
    Analyses = 65,
    AnalysesWithType = 68,
    AnalysesStandard = 66,
    AnalysesCompare = 67,
    AnalysesWithArticleInformation = 73,
    ImportNotes = 158,  // Daten-Importhinweise 
    SAP_Ariba = 276,  // SAP Ariba 
    SAP_OCI = 263,  // SAP OCI 
    ExportWithArticles = 94,

    ArticleAssemblyTruck = 142, // Artikelbaugruppe 



    BasisMultilang = 74,
    ShowLog = 40,
    ArticleMaintenancePKW = 169,
    ArticleMaintenanceNKW = 170,
    GrafischeTeilesucheEurotax = 151,
    ExportDataUser = 157, // Daten Export der Bildschirmansicht 
    LoginWSVC4 = 155, // Logindaten Webservice 
    Translate = 33,   // Multilangübersetzer                       
    OEResearch = 218, // FastServiceOERecherche
    BoschConnRepair = 228,// BoschConnect Reparatur-Informationssystem
    ShowUni = 135,    // Universalsuche (MutiProCopy)
    FastPackage = 212,// Schadenprodukt: FastPackage
    FastService = 264, // Schadenprodukt Fast-Service
    EDS = 280, // Schadenprodukt Electronic Diagnose System
    GlasMatic = 265, // Schadenprodukt GlasMmatic
    VINQuery = 18, // Fahrzeug Identifikation: VIN-Recherche
    VINQueryEurotax = 226, // Fahrzeug Identifikation: Eurotax-Dekra
    ManualLookup = 138, // Fahrzeug Identifikation: VIN-Recherche
    LicensePlateSearchItemizedBilling = 108, // Fahrzeug Identifikation: Kontonummerierung KBA - (FG)
    LicensePlateSearchTruckVINItemizedBilling = 208, // Fahrzeug Identifikation: Kontonummerierung KBA für NKW
    LicensePlateOrder = 258, // Fahrzeug Identifikation: "KFZ-Kennzeichen-Rückmeldung freigeben"
    VRM_Lookup_two_step = 209, // Fahrzeug Identifikation: "KFZ-Kennzeichen-Suche Global zweistufige Abfrage"   
    Werkzeugverleih = 277, // Schadenprodukt Werkzeugverleih
    VehicleRegistrationScannerATAutosiastik = 278,               // Fahrzeug-Ident.: KFZ-Scanner Österreich durch Autosiastik.
    VehicleTegistrationScannerDEAutosiastik = 272,               // Fahrzeug-Ident.: KFZ-Scanner NKW Deutschland durch Autosiastik.
    VehicleRegistrationScannerDEKUS = 260,               // Fahrzeug-Ident.: KFZ-Scanner NKW Deutschland durch KUS.
    VehicleRegistrationScannerCHAutosiastik = 270,               // Fahrzeug-Ident.: KFZ-Scanner Schweiz durch Autosiastik.
    VehicleRegistrationScannerPLOrcaya = 271,               // Fahrzeug-Ident.: KFZ-Scanner Polen durch Orcaya.            
    VehicleTegistrationScannerNkwDEAutosiastik = 281,               // Fahrzeug-Ident.: KFZ-Scanner NKW Deutschland durch Autosiastik.

    WheelsTires = 210, // Reifen 
    WheelsAndTiresTecRMI = 188, // Reifen 
    GraphicalSearchTecRMI = 187, // Grafische Teilesuche 
    GraphicalSearchDATBikes = 182, // Grafische Teilesuche 
    LabourValuesAutodataBikes = 180, // Autodata-Arbeitswerte - Motorrad 
    TyresKBABikes = 181, // KBA - Reifen - Motorrad 
    ArticleMaintenanceBikes = 171, // Unterstützung der Artikelpflege im PVCompass für Motorräder 
    Axles = 147, // Achsvermessung 

    PremiumSearchUniversal = 175, // Premiumsuche    
    Sample = 172, // Sample Modul 

    IMS = 186, // DocDo IMS online
    OMT = 191, // Ordering Management Tool 
    WM_Plugin = 195, // WorkshopManagement-Plugin
    ModuleLinks = 184, // ModulLinks Startseite
    News = 197, // News-Widget    

    MyTruck = 201, // dMyTruck    
    MyTruckPlus = 255, // dMyTruck
    CDP = 202,
    /// <summary>
    /// Value 274 is unrelated to EKey.CentralOrdering (470).
    /// </summary>
    CentralOrdering = 274, // CentralOrdering ZO
    PricingFeed = 109,
    PremiumSearchDirecty = 189, // Premiumsuche Direkt    
    CustomerManagementExtern = 130,
    CustomerManagementExternEdit = 131,
    CustomerManagementExternIgnoreMainClientMode = 279,
    CustomerManagementExternIgnoreTraderSettings = 179,
    CustomerManagementExternSkipValidation = 132,
    CustomerManagementExternSkipLicenseAndDemoValidation = 168,
    CustomerManagementExternTraderDetailsExtended = 196,  
    MultipleLogin = 128,
    Administration = 30,
    AllData = 153,
    Analytics = 173,
    ApplicationFramework = 166,
    ArticlelistProductgroupSupplierFilter = 183,
    AutoComplete = 193,
    Basket = 256,
    CostEstimate = 285,
    CrossSelling = 192,
    CustomerManagementDVDActivation = 31,
    CustomerManagementExternSystemsConstraint = 99,
    DamageCalculationGlass = 254,
    DAT_Plugin = 261,
    DATRegistration = 225,
    DataSupplier = 47,
    DealerManagementSystem = 251,
    Debits = 230,
    DeleteData = 121,
    DemoRelease = 206,
    DigitalServiceBooklet = 275,
    DOM = 211,
    FastDCT = 268,
    Home = 194,
    IQT = 269,
    IPFIlter = 240,
    Motorcycle = 177,
    OEChain = 156,
    OfferCarousel = 253,
    PartsIndicator = 257,
    Partslife = 162,
    PDM = 262,
    RearCarLinkAnalyses = 100,
    SearchTreeFastClickExport = 205,
    SearchTreeIgnoreGenArtLinkType = 284,
    ServiceCalculator = 204,
    ServiceCalculatorNKW = 222,
    ShowEKPrice = 127,
    ShowNkwU4DAF = 112,
    ShowNkwU4Iveco = 113,
    ShowNkwU4MAN = 114,
    ShowNkwU4MercedesBenz = 115,
    ShowNkwU4Renault = 116,
    ShowNkwU4Scania = 117,
    ShowNkwU4Volvo = 118,
    ShowServicedatenAuDaConNKW = 98,
    ShowSk_ASCalc = 148,
    ShowTd_AuDaCon_Nkw = 17,
    ShowTd_Vivid = 14,
    ShowTk_Nkw = 93,
    SmsVersand = 26,
    StockListExport = 150,
    SubUserAdministration = 216,
    SupplierInformation = 267,
    TemotDOSI = 174,
    TecRMI = 190,
    TecRMITruck = 200,
    Telematics = 214,
    TelematicsCarmunication = 259,
    TelematicsSindri = 283,
    TMCodeGenerator = 203,
    TMTires = 215,
    TMTrailer = 207,
    Tools = 199,
    /// <summary>
    /// Trailer and Trailer_BPW are both 152. Trailer_SAF is a different module (159).
    /// </summary>
    Trailer = 152,
    Trailer_BPW = 152,
    Trailer_SAF = 159,
    TruckGarage = 185,
    VehicleRecords = 223,
    Watchlist = 266,
    WorkshopProfile = 221,
    // Used by the clients; not in the first list.
    APOLL_GenElement = 300,
    AdministrationKunden = 301,
    Apollo = 302,
    ArgoClient = 303,
    AttributkatalogVerwaltung = 304,
    CustomerReadOnly = 305,
    Customers = 306,
    Expert = 308,
    ExternDocumentUpload = 309,
    ExternKeys = 310,
    GeschaeftsfuehrerrechtUndLizenzen = 311,
    HANDFLT_EXP = 313,
    KatalogParameterVerwaltung = 314,
    Katalogstatistik = 315,
    Kunden = 316,
    LOG_WORKING = 317,
    MODULE_VARIANTEN = 318,
    MODULE_VARIANTENSUCHE = 319,
    MultiClient = 321,
    OVKalkAdministrationRight = 322,
    PRODUKT_STAMM = 323,
    ProGenerika = 324,
    StartKit = 326,
    StatisticCatalogue = 327,
    Statistik = 328,
    TEIL_POOL_DeleteAccess = 329,
    TEIL_POOL_WriteAccess = 330,
    TM_KundenVerwaltung = 331,
    TRADERS = 332,
    TREEPARTS_EXPORT = 335,
    TREEPARTS_IMPORT_EXPORT = 336,
    TREE_PARTS = 337,
    TabellenkatalogVerwaltung = 338,
    TraderAdministration = 339,
    Traderkonfigurator = 340,
    TreeParts = 341,
    UserSettings = 342,
    WerteListenkatalogVerwaltung = 343,
    XtndMasterDataManagement = 344,
    tm_WriteAccess = 346,
    ttd_WriteAccess = 347,
    AddressChange = 348,
    Allgemein_EDITSYSTEMS = 349,
    CST_KANWA_Kanzlei = 350,
    GlobalSettings = 351,
    IMPORT_EXPORT_VP = 352,
    KEY = 353,
    PIPELINE = 354,
    TradeManagement = 358,
    UPDATE_CATALOGUE = 359,
    UserManagement = 360,
    Verwaltung_IFNetworkSuppervisor_Access = 361,
    _9751_Erstversorgung = 365,
    // Names the clients use for first-list members (trade filter, catalogue maintenance, data maintenance,
    // criteria, master-data and translation rights).
    HANDFLT = TradeFilter,
    TRADEFILTERADMIN = TradeFilterAdministration,
    TRADEFILTER_EXPORT = TradeFilterExport,
    REPORTS = TradeFilterReports,
    Datenpflege = DataMaintenance,
    Web_Suchbaum = ManageCatalogueTree,
    Web_Sprache = ManageCatalogueLanguage,
    Web_Einspeiser = ManageCatalogueDataSupplier,
    ModHandFlt = TradeFilterEdit,
    krit_WriteAccess = CriteriaEdit,
    Stammdaten = MasterData,
    TRANS = Translate,
    TRANSLATION = Translate,
    // Names 005 uses for the members above.
    CustomerEdit = CustomerManagementEdit,
    Kundenverwaltung = CustomerManagement,
    GEOStatistic = CustomerManagementGEOAnalyses,
    StatisticCustomer = CustomerManagementStatisticCustomerUser,
  }
}
