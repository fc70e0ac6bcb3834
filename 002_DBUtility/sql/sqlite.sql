-- Tables of an account's SQLite file (ConnectionSqliteString: <folder>/<DbName>.db), as the code's own SQL names them.
-- DbHelperSQLite makes them when it opens a file that has no table yet.
-- Push device binding (mobile service: Pigeon; DBUtility.PhoneInterface.Pigeon).
CREATE TABLE IF NOT EXISTS Pigeon (
    YENO nvarchar(50),
    Nub nvarchar(50),
    Country nvarchar(50),
    NubNum nvarchar(50),
    BirthYear nvarchar(50),
    Sex nvarchar(10),
    Type nvarchar(50),
    CreateTime datetime
);

-- Work plans (mobile service: AddPlan; DBUtility.PhoneInterface.Plan, which numbers them by ID).
CREATE TABLE IF NOT EXISTS Plan (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Nub int,
    BillID nvarchar(50),
    CompID nvarchar(50),
    ContactIDs nvarchar(200),
    ContactTel nvarchar(50),
    Destination nvarchar(200),
    Details nvarchar(2000),
    EID nvarchar(50),
    Latitude nvarchar(50),
    Longitude nvarchar(50),
    PlanDate nvarchar(50),
    PlanType nvarchar(10),
    Title nvarchar(200),
    -- the plan list (GetPlan) selects by user, page (Seconds) and time of making
    UserKey nvarchar(50),
    Seconds int,
    PlanCreaeTime datetime
);

-- Documents and product pictures by class (mobile service: GetPTypeImageList, GetDocumentClass).
CREATE TABLE IF NOT EXISTS tdocument (
    parentid int,
    deleted int DEFAULT 0,
    PTypeCode nvarchar(50),
    PicturesName nvarchar(200),
    PicturesType nvarchar(50),
    PicturesTxt nvarchar(500)
);

-- Customer notes and visits (mobile service: InsertBTypeNote, FinishBTypeNote; BasePhoneInterface.InsertData, FinishData).
CREATE TABLE IF NOT EXISTS wolinbproperty (
    wolinbotid INTEGER PRIMARY KEY AUTOINCREMENT,
    wolinbot_status nvarchar(20),
    lsmywerp nvarchar(50),
    wholintegbtypeid nvarchar(50),
    wolinbotdate nvarchar(50),
    wolinbotstarttm datetime,
    wolinbotendtm datetime,
    positionx nvarchar(50),
    positiony nvarchar(50),
    syncflag int,
    syncdate datetime,
    mobtypename nvarchar(50),
    wopropertwcode nvarchar(50),
    comment nvarchar(500),
    deleted int DEFAULT 0
);

-- The phone's settings (DBUtility.PhoneInterface.IxreDex_12_0: InitializeCSH, UpdateUpLoad), a value per name.
CREATE TABLE IF NOT EXISTS Params (
    ParamName nvarchar(50),
    ParamValue nvarchar(200)
);

-- The login's posters (mobile service: GetPtypeCollection, DeleteBelrator_PtypeCollection).
CREATE TABLE IF NOT EXISTS belrator_phote (
    wosowcode nvarchar(50),
    woph_status nvarchar(20),
    deleted int DEFAULT 0
);
