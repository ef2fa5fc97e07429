-- The wawi database: the merchandise system's tables that the code queries.
CREATE TABLE IF NOT EXISTS tVersand (
  `kVersand` int NOT NULL AUTO_INCREMENT,
  `kLieferschein` int NOT NULL DEFAULT 0,
  `kLogistik` int NOT NULL DEFAULT 0,
  `kVersandArt` int NOT NULL DEFAULT 0,
  `cName` varchar(255),
  `cHinweis` varchar(255),
  `cIdentCode` varchar(255),
  `dVersendet` datetime,
  `fGewicht` double,
  PRIMARY KEY (`kVersand`)
);
CREATE TABLE IF NOT EXISTS tLieferschein (
  `kLieferschein` int NOT NULL AUTO_INCREMENT,
  `kBestellung` int NOT NULL DEFAULT 0,
  `cLieferscheinNr` varchar(255),
  `cHinweis` varchar(255),
  PRIMARY KEY (`kLieferschein`)
);
CREATE TABLE IF NOT EXISTS tLogistik (
  `kLogistik` int NOT NULL AUTO_INCREMENT,
  `cName` varchar(255),
  PRIMARY KEY (`kLogistik`)
);
CREATE TABLE IF NOT EXISTS tBestellung (
  `kBestellung` int NOT NULL AUTO_INCREMENT,
  `cBestellNr` varchar(255),
  `cInetBestellNr` varchar(255),
  `kVersandArt` int NOT NULL DEFAULT 0,
  `kZahlungsart` int NOT NULL DEFAULT 0,
  `kLieferAdresse` int NOT NULL DEFAULT 0,
  `dErstellt` datetime,
  `dBezahlt` datetime,
  PRIMARY KEY (`kBestellung`)
);
CREATE TABLE IF NOT EXISTS tBestellungEckDaten (
  `kBestellung` int NOT NULL DEFAULT 0,
  `fWert` double,
  `fZahlung` double,
  `cWaehrung` varchar(255),
  PRIMARY KEY (`kBestellung`)
);
CREATE TABLE IF NOT EXISTS tVersandArt (
  `kVersandArt` int NOT NULL AUTO_INCREMENT,
  `cName` varchar(255),
  `nVerwiegePflicht` tinyint(1) NOT NULL DEFAULT 0,
  `nExpress` tinyint(1) NOT NULL DEFAULT 0,
  `fZusatzGewicht` decimal(18,4),
  PRIMARY KEY (`kVersandArt`)
);
CREATE TABLE IF NOT EXISTS tZahlungsart (
  `kZahlungsart` int NOT NULL AUTO_INCREMENT,
  `cName` varchar(255),
  PRIMARY KEY (`kZahlungsart`)
);
CREATE TABLE IF NOT EXISTS tLieferAdresse (
  `kLieferAdresse` int NOT NULL AUTO_INCREMENT,
  `cAnrede` varchar(255),
  `cTitel` varchar(255),
  `cVorname` varchar(255),
  `cName` varchar(255),
  `cFirma` varchar(255),
  `cZusatz` varchar(255),
  `cAdressZusatz` varchar(255),
  `cStrasse` varchar(255),
  `cPLZ` varchar(255),
  `cOrt` varchar(255),
  `cBundesland` varchar(255),
  `cLand` varchar(255),
  `cTel` varchar(255),
  `cMobil` varchar(255),
  `cFax` varchar(255),
  `cMail` varchar(255),
  PRIMARY KEY (`kLieferAdresse`)
);
CREATE TABLE IF NOT EXISTS tVersandPos (
  `kVersand` int NOT NULL DEFAULT 0,
  `kLieferscheinPos` int NOT NULL DEFAULT 0,
  `fAnzahl` decimal(18,4),
  PRIMARY KEY (`kVersand`, `kLieferscheinPos`)
);
CREATE TABLE IF NOT EXISTS tLieferscheinPos (
  `kLieferscheinPos` int NOT NULL AUTO_INCREMENT,
  `kLieferschein` int NOT NULL DEFAULT 0,
  `kBestellPos` int NOT NULL DEFAULT 0,
  `fAnzahl` decimal(18,4),
  PRIMARY KEY (`kLieferscheinPos`)
);
CREATE TABLE IF NOT EXISTS tBestellPos (
  `kBestellPos` int NOT NULL AUTO_INCREMENT,
  `tArtikel_kArtikel` int NOT NULL DEFAULT 0,
  `fVKNetto` decimal(18,4),
  PRIMARY KEY (`kBestellPos`)
);
CREATE TABLE IF NOT EXISTS tBestellStueckliste (
  `kBestellPos` int NOT NULL DEFAULT 0,
  `kArtikel` int NOT NULL DEFAULT 0,
  `fAnzahl` decimal(18,4),
  PRIMARY KEY (`kBestellPos`, `kArtikel`)
);
CREATE TABLE IF NOT EXISTS tStueckliste (
  `kStueckliste` int NOT NULL DEFAULT 0,
  `kArtikel` int NOT NULL DEFAULT 0,
  `fAnzahl` decimal(18,4),
  PRIMARY KEY (`kStueckliste`, `kArtikel`)
);
CREATE TABLE IF NOT EXISTS tArtikel (
  `kArtikel` int NOT NULL AUTO_INCREMENT,
  `cArtNr` varchar(255),
  `kStueckliste` int NOT NULL DEFAULT 0,
  `fVKNetto` decimal(18,4),
  `fGewicht` double,
  `fArtGewicht` double,
  PRIMARY KEY (`kArtikel`)
);
CREATE TABLE IF NOT EXISTS tZahlung (
  `kZahlung` int NOT NULL AUTO_INCREMENT,
  `kBestellung` int NOT NULL DEFAULT 0,
  `dDatum` datetime,
  `fBetrag` decimal(18,4),
  `cName` varchar(255),
  `kZahlungsart` int NOT NULL DEFAULT 0,
  `kBenutzer` int NOT NULL DEFAULT 0,
  `nAnzahlung` int NOT NULL DEFAULT 0,
  `nKeinExport` int NOT NULL DEFAULT 0,
  `cHinweis` varchar(255),
  `cSKRManuell` varchar(255),
  PRIMARY KEY (`kZahlung`)
);
CREATE TABLE IF NOT EXISTS tBenutzer (
  `kBenutzer` int NOT NULL AUTO_INCREMENT,
  `cLogin` varchar(255),
  `cName` varchar(255),
  PRIMARY KEY (`kBenutzer`)
);
CREATE TABLE IF NOT EXISTS tLog (
  `kLog` int NOT NULL AUTO_INCREMENT,
  `dDatum` datetime,
  `kBestellung` int NOT NULL DEFAULT 0,
  `cText` varchar(255),
  `cQuelle` varchar(255),
  PRIMARY KEY (`kLog`)
);
CREATE TABLE IF NOT EXISTS tVersion (
  `cVersion` varchar(50) NOT NULL,
  PRIMARY KEY (`cVersion`)
);
CREATE TABLE IF NOT EXISTS tWaehrung (
  `kWaehrung` int NOT NULL AUTO_INCREMENT,
  `cName` varchar(255),
  `cEAMapping` varchar(255),
  `cStandard` varchar(255),
  PRIMARY KEY (`kWaehrung`)
);
-- Scheduler: article type ('ART', 'BAR', 'VARIATION', ...), father article, EAN.
ALTER TABLE tArtikel ADD COLUMN IF NOT EXISTS cTyp varchar(20) NOT NULL DEFAULT 'ART';
ALTER TABLE tArtikel ADD COLUMN IF NOT EXISTS lVaterID int NOT NULL DEFAULT 0;
ALTER TABLE tArtikel ADD COLUMN IF NOT EXISTS cBarcode varchar(255);
-- The scheduler's given SQL names the article table tartikel and its key id. SQL Server's names
-- ignore case, MariaDB's on Linux do not: this view is that same table under that name.
CREATE OR REPLACE VIEW tartikel AS SELECT kArtikel AS id, cTyp, lVaterID, cArtNr, cBarcode FROM tArtikel;
CREATE TABLE IF NOT EXISTS tArtikelPict (
  kArtikelPict int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kArtikel int NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tArtikelShop (
  kArtikel int NOT NULL,
  kShop int NOT NULL,
  PRIMARY KEY (kArtikel, kShop)
);
CREATE TABLE IF NOT EXISTS tkategorie (
  kKategorie int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  kParent int NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tkategoriesprache (
  kKategorie int NOT NULL,
  kSprache int NOT NULL,
  cName varchar(255),
  PRIMARY KEY (kKategorie, kSprache)
);
CREATE TABLE IF NOT EXISTS tkategoriesichtbarkeit (
  kKategorie int NOT NULL,
  kKundengruppe int NOT NULL,
  PRIMARY KEY (kKategorie, kKundengruppe)
);
