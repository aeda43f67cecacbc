-- Demo data: company 1, with a few rows of company 2 that company 1 must never see.
USE vallelix;

INSERT INTO Swerksoort VALUES ('1','1','Nieuwbouw'), ('1','2','Renovatie'), ('2','9','Andere klant');
INSERT INTO Swerkgebied VALUES ('1','7','Bouwkunde'), ('1','12','Installaties'), ('2','99','Elders');
INSERT INTO Sfuncgebied VALUES ('1','3','Metselwerk','7'), ('1','4','Timmerwerk','7'), ('1','5','Elektra','12'),
  ('2','6','Vreemd','99');
INSERT INTO Sgebruiker VALUES ('1',1,'3','Jansen','7'), ('1',2,'5','Pietersen','12'), ('1',3,'4','De Vries','7'),
  ('2',4,'8','Klaassen','7');
INSERT INTO Snorm VALUES ('1','NEN1','Norm een'), ('1','A12','Norm twaalf'), ('2','NEN9','Andere norm');
INSERT INTO Sproctype VALUES ('1','1','Uitvoering'), ('1','2','Ontwerp'), ('2','3','Andere');
INSERT INTO Stargettype VALUES ('1','1','Gebouw'), ('1','2','Terrein'), ('2','3','Andere');
INSERT INTO Sproceseenheid VALUES ('1','1','Stuks'), ('1','2','Meters'), ('2','3','Andere');
INSERT INTO Starget VALUES ('1','1','Kwaliteit'), ('1','2','Kosten'), ('2','3','Andere');
INSERT INTO Sprocestype VALUES ('1','1','Primair'), ('1','2','Secundair'), ('2','3','Andere');
INSERT INTO Shandelingstype VALUES ('1','1','Controle'), ('1','2','Meting'), ('2','3','Andere');
INSERT INTO Stype VALUES ('1','1','Maatregel'), ('1','2','Eis'), ('2','3','Andere');
INSERT INTO Sregelsoort VALUES ('1','1','Standaard'), ('1','2','Optie'), ('2','3','Andere');

INSERT INTO sregels VALUES
  (1,'1','7','3','NEN1','1','1','1','1','1','1','1','1','1','Metselwerk gevel','Eis A','10','100','1','5'),
  (2,'1','7','4','A12','1','2','2','2','2','2','2','2','2','Kozijnen plaatsen','Eis B','20','101','2','6'),
  (3,'1','12','5','NEN1','2','1','1','1','1','1','1','1','1','Elektra keuken','Eis C','30','102','3','7'),
  (4,'1','12','5','A12','2','2','2','2','2','2','2','2','2','Elektra badkamer','Eis D','40','103','4','8'),
  (5,'2','7','3','NEN9','9','3','3','3','3','3','3','3','3','Andere klant','Eis E','50','104','5','9');

INSERT INTO infotek VALUES
  ('1','10','01','A','1','opvolg',1,'1001A',0,'2026-01-05 10:00:00','Controleer de voegen'),
  ('1','10','01','A','1','opvolg',2,'1001A',0,'2026-01-05 10:00:00','na de eerste vorst.'),
  ('1','10','01','A','1','aanv',1,'1001A',0,'2026-01-05 10:00:00','Alleen bij gevelsteen.');

INSERT INTO M262 VALUES ('demo'), ('beheer');

INSERT INTO I040 VALUES (1,'Demo bouw'), (2,'Andere klant');
INSERT INTO M200 VALUES (1,'Stuks'), (1,'Meters'), (2,'Andere');
INSERT INTO M220 VALUES (1,'Uurloon timmerman'), (1,'Uurloon metselaar'), (2,'Andere');

-- 10|01|A|1: its "Vast" details add up to its total; 10|01|B|1: they do not (the header keeps its price);
-- 20|02|A|1: no details (the header follows the material factor).
INSERT INTO M218 VALUES (1,'10','01','A',1,15.75,'1/1/2026'), (1,'10','01','B',1,99,'1/1/2026'),
  (1,'20','02','A',1,40,'1/1/2026'), (2,'10','01','A',1,500,'1/1/2026');
INSERT INTO M250 VALUES
  (1,'10','01','A',1,1,'Vast',2,5,1,0,10.25),
  (1,'10','01','A',1,2,'Vast',1,4.5,1,0,5.5),
  (1,'10','01','A',1,3,'Stelpost',1,0,0,12.5,12.5),
  (1,'10','01','B',1,1,'Vast',1,10,0,0,10),
  (1,'10','01','B',1,2,'Vast',1,10,0,0,10),
  (2,'10','01','A',1,1,'Vast',1,300,0,0,300);

INSERT INTO M318 VALUES ('1001A','','',-30), ('2002A','','',-30);
INSERT INTO `1`.M318 VALUES ('xx','02','A',1), ('00','01','B',2), ('00','01','A',3), ('1001B','','',-30),
  ('10','01','B',-30);

-- RS1 passes the checks of deelcalculatie_doorvoeren; RS2's stored cost does not match its rows.
INSERT INTO ARRUNSTD VALUES ('RS1','100','50','20','0','0','K1','','','',100,2,1.5,30,20,150,60),
  ('RS2','200','50','20','0','0','K1','','','',500,2,1.5,0,0,0,0);
INSERT INTO ARRDEF (runstandaardcode, runstandaardlengte, runstandaardbreedte, runstandaardhoogte,
  runstandaardradius_breedte, runstandaardradius_hoogte, runstandaardkenmerk1, runstandaardkenmerk2,
  runstandaardkenmerk3, runstandaardkenmerk4, Ints, Tgeenheid, Tgnummer, Tgcode, Tgaantal, Tgtype, TgstdK,
  TgaantalK, TgaantalUA, TgprijsUA, Ssaldo, Tsaldo, standaardsoort, Tgprijs) VALUES
  ('RS1','100','50','20','0','0','K1','','','','1','st',1,'INK1',1,'P',1,1,1,1,12,60,'SOORT',2),
  ('RS1','100','50','20','0','0','K1','','','','1','st',2,'INK2',1,'P',1,1,1,1,8,40,'SOORT',3),
  ('RS2','200','50','20','0','0','K1','','','','1','st',1,'INK1',1,'P',1,1,1,1,5,5,'SOORT',2);
