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
