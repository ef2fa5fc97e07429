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
