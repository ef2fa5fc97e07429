-- The unicorn database: the product's own data and settings.
CREATE TABLE IF NOT EXISTS ApplicationSettings (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Token varchar(100),
  Version text,
  UpdatesToSkip text,
  AutoBackupLocation int NOT NULL DEFAULT 0,
  AutoBackupPath text,
  FtpBackupUrl text,
  FtpBackupUser text,
  FtpBackupPass text,
  FtpBackupPort int NOT NULL DEFAULT 21,
  FtpBackupUsePassiv tinyint(1) NOT NULL DEFAULT 1
);
CREATE TABLE IF NOT EXISTS UShop (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0,
  ShopLand varchar(10),
  Userid varchar(100)
);
CREATE TABLE IF NOT EXISTS ShopSettings (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS UBestellung (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0,
  BestellNr bigint NOT NULL DEFAULT 0,
  Bestellung longtext
);
CREATE TABLE IF NOT EXISTS ULabel (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0,
  VersandId bigint NOT NULL DEFAULT 0,
  LieferscheinNr varchar(100),
  Status int NOT NULL DEFAULT 0,
  Pdf longblob,
  Geaendert datetime,
  UNIQUE KEY (ShopId, VersandId)
);
-- Scheduler
ALTER TABLE ApplicationSettings ADD COLUMN IF NOT EXISTS MarketplaceSettings text;
ALTER TABLE ApplicationSettings ADD COLUMN IF NOT EXISTS UpdatesCacheRight tinyint(1);
ALTER TABLE ApplicationSettings ADD COLUMN IF NOT EXISTS WawiKonfigShop varchar(255);
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS SelectedWawiLanguage text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS SelectedKundenGruppe text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS EanFtpUrl text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS EanFtpUser text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS EanFtpPassword text;
CREATE TABLE IF NOT EXISTS ApplicationCron (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SchedulerTaskDetectChangeCache datetime,
  SchedulerTaskDetectChangeCache_End datetime
);
CREATE TABLE IF NOT EXISTS WawiShop (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0,
  ShopName varchar(255)
);
-- One sync record per wawi article and shop: ShopNr is the ShopId of the JSON column Shop.
CREATE TABLE IF NOT EXISTS UArtikel (
  Id int NOT NULL,
  Plattform text,
  SyncWait2UTime datetime,
  Sync2Wawi tinyint(1) NOT NULL DEFAULT 0,
  Sync2Wawi_Need tinyint(1) NOT NULL DEFAULT 0,
  Sync2Wawi_Queued tinyint(1) NOT NULL DEFAULT 0,
  Shop text,
  ArtNr varchar(255),
  Ean varchar(255),
  Preis decimal(18,4) NOT NULL DEFAULT 0,
  ShopNr int AS (JSON_VALUE(Shop, '$.ShopId')) PERSISTENT,
  UNIQUE KEY (Id, ShopNr)
);
CREATE TABLE IF NOT EXISTS Kategorie (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name varchar(255)
);
CREATE TABLE IF NOT EXISTS ArtikelBild (
  Id int NOT NULL PRIMARY KEY,
  ArtikelId int NOT NULL DEFAULT 0,
  ShopId int NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS TUnicornTaskWarteschlange (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ShopId int NOT NULL DEFAULT 0,
  TaskId int NOT NULL DEFAULT 0,
  Attribut text
);
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS JtlAccess text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanAllowedLogistiker text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanParcel text;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanConsiderWorkstation tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanShowWeight tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanClearWeight tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanSetWeightMinimum100Gramm tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanUseDefaultPrinter tinyint(1) NOT NULL DEFAULT 1;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickup int NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextMonday tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextTuesday tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextWednesday tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextThursday tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextFriday tinyint(1) NOT NULL DEFAULT 0;
ALTER TABLE ShopSettings ADD COLUMN IF NOT EXISTS LogisticanPickupNextSaturday tinyint(1) NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS Sex (
  Vorname varchar(100) NOT NULL PRIMARY KEY,
  Geschlecht int NOT NULL DEFAULT 0
);
