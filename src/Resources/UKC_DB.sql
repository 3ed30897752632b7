-- Schema of the seed database UKC_DB.sdf (a SQLite file under the SQL Server Compact name).
-- Make the seed with: sqlite3 src/Resources/UKC_DB.sdf < src/Resources/UKC_DB.sql

CREATE TABLE CriticalArea (
    Teller INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    Time DATETIME,
    RoteName TEXT,
    Location TEXT,
    Author TEXT,
    Other TEXT,
    TA REAL,
    TM REAL,
    TF REAL,
    B2 REAL,
    CB REAL,
    SS REAL,
    K REAL,
    H REAL,
    VCG REAL,
    VCB REAL,
    GM REAL,
    TurnDir INTEGER,
    AHT REAL,
    AHW REAL,
    HTide REAL,
    List REAL,
    LBP REAL,
    RW REAL,
    HPA REAL,
    RA REAL,
    VoyageRouteConditionID INTEGER,
    ResultMaxSpeed TEXT,
    ResultUKCReduction TEXT,
    ResultUKCReductionShipSquat TEXT,
    ResultUKCReductionHeelTurning TEXT,
    ResultUKCReductionHeelWind TEXT,
    ResultUKCReductionWaves TEXT,
    ResultUKCReductionList TEXT,
    ResultMaxSquatOccur TEXT,
    ResultRemainingUKC TEXT,
    ResultMaxShipSpeedPaasingShip TEXT,
    ResultGraf TEXT,
    GivenHeightOfTide INTEGER,
    HeightOfTideSteeringSpeed TEXT,
    ResultOtherFactors TEXT,
    OFact REAL,
    ResultMinHtide TEXT,
    Nspeed REAL,
    MDSpeed REAL,
    MDHTide REAL,
    MaxDraught INTEGER,
    MaxDraughtRes TEXT,
    W_Canal REAL,
    W_Channel REAL,
    AreaType TEXT,
    DeletedDate DATETIME,
    ApprovedBy TEXT,
    ExportedDate DATETIME,
    Comments TEXT,
    SeaWaterDensity TEXT,
    KeelToMastMeasurement REAL,
    MaxAirDraught REAL,
    CATZOC INTEGER
);

CREATE TABLE VoyageRoute (
    VoyageRouteID INTEGER PRIMARY KEY AUTOINCREMENT,
    ShipName TEXT,
    IMONumber TEXT,
    CallSign TEXT,
    PortOfDeparture TEXT,
    CountryOfDeparture TEXT,
    PosOfDeparture TEXT,
    PortOfArrival TEXT,
    CountryOfArrival TEXT,
    PosOfArrival TEXT,
    NoOfCritivalAreas INTEGER,
    ShipType TEXT,
    VoyageRoute TEXT,
    LastUpdated DATETIME,
    DeletedDate DATETIME
);

-- ConditionID is the CriticalArea.Teller of the linked area.
CREATE TABLE VoyageRouteCondition (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    VoyageRouteID INTEGER,
    ConditionID INTEGER,
    Condition TEXT,
    ConditionPrettyname TEXT,
    Rank INTEGER
);

CREATE TABLE WPorts (
    ID TEXT NOT NULL PRIMARY KEY,
    PortName TEXT,
    Country TEXT,
    Latitude TEXT,
    Longitude TEXT
);

CREATE TABLE ukc_reduction_matrix (
    CB_low REAL,
    Cb_high REAL,
    W_div_B_low REAL,
    W_div_B_high REAL,
    Speed REAL,
    Squat_reduction REAL
);
