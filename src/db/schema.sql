-- Schema of the database the module reads, for MariaDB (loaded by scripts/db.sh).
-- The main database holds the shared tables; a company's own database, named by its id (here `1`),
-- holds views of the shared tables for that company, with the column names the module reads.
CREATE DATABASE vallelix;
USE vallelix;

-- Reference tables of the selection dialog (aanmaken_new)
CREATE TABLE Swerksoort (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Snorm (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Sproctype (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Stargettype (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Sproceseenheid (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Starget (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Sprocestype (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Shandelingstype (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Stype (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Sregelsoort (Klant VARCHAR(10), Code VARCHAR(10), Omschrijving VARCHAR(50));
CREATE TABLE Swerkgebied (Klant VARCHAR(10), Nummer VARCHAR(10), Naam VARCHAR(50));
CREATE TABLE Sfuncgebied (Klant VARCHAR(10), Nummer VARCHAR(10), Naam VARCHAR(50), Functie VARCHAR(10));
CREATE TABLE Sgebruiker (Klant VARCHAR(10), Id INT, Nummer VARCHAR(10), Naam VARCHAR(50), Functie VARCHAR(10));

-- Standard rules, as the selection query counts them
CREATE TABLE sregels (id INT PRIMARY KEY, klant VARCHAR(10), werkgebied VARCHAR(10), discipline VARCHAR(20),
  norm VARCHAR(10), werksoort VARCHAR(10), proctype VARCHAR(10), proceseenheid VARCHAR(10), target VARCHAR(10),
  procestype VARCHAR(10), hndlstype VARCHAR(10), typeid VARCHAR(10), regelsoort VARCHAR(10), targettype VARCHAR(10),
  omschrijving VARCHAR(100), eis VARCHAR(100), maxaantal VARCHAR(10), cm_bestektekstid VARCHAR(10),
  volgnummer VARCHAR(10), cm_percentageid VARCHAR(10));

-- Rule texts (maatregel_tekst): rows of 70 characters, in volgnr order within each note
CREATE TABLE infotek (unijaar VARCHAR(10), routecode VARCHAR(20), partcode VARCHAR(20), code VARCHAR(20),
  routsubcode VARCHAR(20), extra_info1 VARCHAR(10), volgnr INT, sleutel VARCHAR(60), uiv INT, wanneer DATETIME,
  infotekst VARCHAR(70),
  PRIMARY KEY (unijaar, routecode, partcode, code, routsubcode, extra_info1, volgnr));

-- Users
CREATE TABLE M262 (T262 VARCHAR(20) PRIMARY KEY);

-- Shared company tables (I400 = company)
CREATE TABLE I040 (I400 INT, T040 VARCHAR(50));
CREATE TABLE M200 (I400 INT, T200 VARCHAR(50));
CREATE TABLE M220 (I400 INT, T220 VARCHAR(50));
CREATE TABLE M218 (I400 INT, I200 VARCHAR(10), I202 VARCHAR(10), T202 VARCHAR(10), M260 INT, R218 DOUBLE,
  T218 VARCHAR(10), PRIMARY KEY (I400, I200, I202, T202, M260));
CREATE TABLE M250 (I400 INT, I200 VARCHAR(10), I202 VARCHAR(10), T202 VARCHAR(10), M260 INT, N261 INT,
  post_soort VARCHAR(10), norm DOUBLE, V209 DOUBLE, V222 DOUBLE, V229 DOUBLE, Natuur DOUBLE,
  PRIMARY KEY (I400, I200, I202, T202, M260, N261));
-- Deviation marks, also in the older form with the whole key in I200
CREATE TABLE M318 (I200 VARCHAR(30) NOT NULL DEFAULT '', I202 VARCHAR(10) NOT NULL DEFAULT '',
  T202 VARCHAR(10) NOT NULL DEFAULT '', M260 INT);

-- Series and their part-calculation rows (deelcalculatie_doorvoeren). ARRDEF's inkkode and
-- deelrubrieksoort_code are the names under which the form reads back Tgcode and standaardsoort.
CREATE TABLE ARRUNSTD (runstandaardcode VARCHAR(20), runstandaardlengte VARCHAR(20), runstandaardbreedte VARCHAR(20),
  runstandaardhoogte VARCHAR(20), runstandaardradius_breedte VARCHAR(20), runstandaardradius_hoogte VARCHAR(20),
  runstandaardkenmerk1 VARCHAR(20), runstandaardkenmerk2 VARCHAR(20), runstandaardkenmerk3 VARCHAR(20),
  runstandaardkenmerk4 VARCHAR(20), runstandaardcost DOUBLE, runstandaardoverhead DOUBLE, Tgprijs DOUBLE,
  devisieDomein DOUBLE, devisieConstructie DOUBLE, devisieProductguide DOUBLE, devisieOptie DOUBLE);
CREATE TABLE ARRDEF (runstandaardcode VARCHAR(20), runstandaardlengte VARCHAR(20), runstandaardbreedte VARCHAR(20),
  runstandaardhoogte VARCHAR(20), runstandaardradius_breedte VARCHAR(20), runstandaardradius_hoogte VARCHAR(20),
  runstandaardkenmerk1 VARCHAR(20), runstandaardkenmerk2 VARCHAR(20), runstandaardkenmerk3 VARCHAR(20),
  runstandaardkenmerk4 VARCHAR(20), Ints VARCHAR(10), Tgeenheid VARCHAR(10), Tgnummer INT, Tgcode VARCHAR(20),
  inkkode VARCHAR(20) AS (Tgcode) VIRTUAL, Tgaantal DOUBLE, Tgtype VARCHAR(20), TgstdK DOUBLE, TgaantalK DOUBLE,
  TgaantalUA DOUBLE, TgprijsUA DOUBLE, Ssaldo DOUBLE, Tsaldo DOUBLE, standaardsoort VARCHAR(10),
  deelrubrieksoort_code VARCHAR(10) AS (standaardsoort) VIRTUAL, Tgprijs DOUBLE);

-- Company 1
CREATE DATABASE `1`;
CREATE VIEW `1`.I040 AS SELECT * FROM I040 WHERE I400 = 1;
CREATE VIEW `1`.M200 AS SELECT * FROM M200 WHERE I400 = 1;
CREATE VIEW `1`.M220 AS SELECT * FROM M220 WHERE I400 = 1;
CREATE VIEW `1`.M218 AS SELECT I200, I202, T202, M260, I200 AS entrepriseid, I202 AS versionid, T202 AS blockid,
  M260 AS RUBRIEKSID, R218 AS SumPrijs, T218 AS DatPrijs FROM M218 WHERE I400 = 1;
CREATE VIEW `1`.M250 AS SELECT I200, I202, T202, M260, N261, post_soort, norm, V209 AS cst_indexmat1,
  V222 AS cst_indexmat, V229 AS cst_indexaan, Natuur AS opm_prijzen FROM M250 WHERE I400 = 1;
-- The company's own deviation marks
CREATE TABLE `1`.M318 (I200 VARCHAR(30) NOT NULL DEFAULT '', I202 VARCHAR(10) NOT NULL DEFAULT '',
  T202 VARCHAR(10) NOT NULL DEFAULT '', M260 INT);
CREATE VIEW `1`.M318V AS SELECT * FROM `1`.M318;
