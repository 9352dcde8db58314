-- Video encoders (Encoder.db). Invented sample data; build with: sqlite3 Encoder.db < Encoder.sql
-- EConIdx values are the indices the encoder option panel sends (option-index.md, part 6).
-- Model names: 2nd-3rd characters PE pick the encoder spec layout.

CREATE TABLE Encoder (Model TEXT, "Max. Frame Rate" TEXT, Weight TEXT, ImagePath TEXT);
INSERT INTO Encoder VALUES
 ('QPE-1040', '30 fps', '0.4 kg', 'Images/QPE-1040.png'),
 ('QPE-2010', '30 fps', '0.3 kg', 'Images/QPE-2010.png'),
 ('QPE-2040', '25 fps', '0.8 kg', 'Images/QPE-2040.png');

CREATE TABLE Encoder_ConfigurationType (EContypeIdx INTEGER, ConfigurationType TEXT);
INSERT INTO Encoder_ConfigurationType VALUES
 (1,'Encoder Type'), (2,'Number of Channels'), (3,'Audio Support'), (4,'RS-485 Support'),
 (5,'Local Storage(SD memory slot)'), (6,'Alarm Input'), (7,'Alarm Output'), (8,'Power over Ethernet');

CREATE TABLE Encoder_Configuration (EConIdx INTEGER, EContypeIdx INTEGER, Configuration TEXT);
INSERT INTO Encoder_Configuration VALUES
 (1,1,'Blade'), (2,1,'Standalone'), (3,2,'4'), (4,2,'1'), (5,3,'Bi-directional'), (6,3,'No Audio'),
 (7,4,'Yes'), (8,4,'No'), (9,5,'Yes'), (10,5,'No'), (11,6,'1'), (12,6,'4'), (17,6,'No'),
 (13,7,'1'), (14,7,'4'), (18,7,'No'), (15,8,'Yes'), (16,8,'No');

CREATE TABLE Encoder_Select (EConIdx INTEGER, Model TEXT);
INSERT INTO Encoder_Select (Model, EConIdx) SELECT 'QPE-1040', value FROM json_each('[1,3,6,7,10,12,14,16]');
INSERT INTO Encoder_Select (Model, EConIdx) SELECT 'QPE-2010', value FROM json_each('[2,4,5,7,9,11,13,15]');
INSERT INTO Encoder_Select (Model, EConIdx) SELECT 'QPE-2040', value FROM json_each('[2,3,5,8,9,12,14,15]');

CREATE TABLE Encoder_MiddleClassification (Configuration TEXT, Class TEXT, ClassIdx INTEGER);
INSERT INTO Encoder_MiddleClassification VALUES
 ('Encoder Type','GENERAL',1), ('Weight','GENERAL',2), ('Number of Channels','VIDEO',3), ('Max. Frame Rate','VIDEO',4),
 ('Audio Support','INTERFACE',5), ('Alarm Input','INTERFACE',6), ('Power over Ethernet','POWER',7);
