-- Analogue cameras (Analog_Camera.db). Invented sample data; build with:
-- sqlite3 Analog_Camera.db < Analog_Camera.sql
-- CConIdx values are the indices the analogue camera option panel sends (option-index.md, part 2).
-- The 5th character of a model name picks its spec rows: 6 = HD-SDI, 9 = thermal, else analogue.

CREATE TABLE Analog_Camera (Model TEXT, Resolution TEXT, "Video Output" TEXT, Weight TEXT, FocalLength_Min REAL, FocalLength_Max REAL, Min_Illumination REAL, ImagePath TEXT);
INSERT INTO Analog_Camera VALUES
 ('QCB-1100', '650 TVL', 'CVBS', '400 g', NULL, NULL, 0.1, 'Images/QCB-1100.png'),
 ('QCD-1200', '600 TVL', 'CVBS', '500 g', 2.8, 12.0, 0.0, 'Images/QCD-1200.png'),
 ('QCS-6100', '1080p', 'HD-SDI', '700 g', 3.0, 9.0, 0.2, 'Images/QCS-6100.png'),
 ('QCT-9100', '320 x 240', 'CVBS', '1.5 kg', 19.0, 19.0, 0.0, 'Images/QCT-9100.png');

CREATE TABLE Camera_ConfigurationType (CContypeIdx INTEGER, ConfigurationType TEXT);
INSERT INTO Camera_ConfigurationType VALUES
 (1,'Camera Type'), (2,'Day/Night'), (3,'WDR'), (4,'Outdoor Use'), (5,'Vandal Housing'),
 (6,'Built-in IR LED'), (7,'RS-485 Support'), (8,'Alarm Input'), (9,'Alarm Output'),
 (10,'Power Supply'), (11,'Imaging Sensor Size'), (12,'Built-in Lens'), (13,'Lens Type'),
 (14,'Optical Zoom Ratio'), (15,'Communication Control'), (16,'3rd Party Protocol Support'),
 (17,'Auto Tracking'), (18,'OSD Support'), (19,'Motion Detection Support'),
 (20,'Privacy Masking Support'), (21,'Mount Accessories');

-- One row per option index (group g has type g + 1); 100-147 are accessory configurations.
CREATE TABLE Camera_Configuration (CConIdx INTEGER, CContypeIdx INTEGER, Configuration TEXT);
INSERT INTO Camera_Configuration VALUES
 (1,1,'Box'), (2,1,'Dome'), (3,1,'PTZ'), (4,1,'HD-SDI'), (5,1,'UTP'), (6,1,'Thermal'),
 (7,2,'IR Cut Filter'), (8,2,'Software'), (9,2,'No'),
 (10,3,'Yes'), (11,3,'No'),
 (12,4,'Indoor'), (13,4,'IP66'), (60,4,'IP68'),
 (14,5,'Yes'), (15,5,'No'),
 (16,6,'Yes'), (17,6,'No'),
 (18,7,'Yes'), (19,7,'No'),
 (20,8,'No'), (21,8,'1'), (22,8,'2'), (63,8,'3'), (23,8,'4'), (24,8,'8'),
 (61,9,'No'), (25,9,'1'), (26,9,'2'), (27,9,'3'), (28,9,'4'),
 (29,10,'12V DC'), (30,10,'24V AC'), (65,10,'28V AC'), (64,10,'230V AC'),
 (31,11,'1/2"'), (32,11,'1/3"'), (33,11,'1/4"'), (34,11,'QVGA'),
 (35,12,'Yes'), (36,12,'No'),
 (37,13,'Fixed Lens'), (38,13,'Varifocal Lens'), (59,13,'None'),
 (40,14,'to 12X'), (41,14,'13X to 20X'), (42,14,'21X to 37X'), (43,14,'38X or higher'), (62,14,'No'),
 (45,15,'Coaxial control'), (46,15,'RS-485 control'), (47,15,'None'),
 (48,16,'3rd party RS-485 protocol'), (49,16,'3rd party coaxial protocol'), (50,16,'None'),
 (51,17,'Yes'), (52,17,'No'),
 (53,18,'Yes'), (54,18,'No'),
 (55,19,'Yes'), (56,19,'No'),
 (57,20,'Yes'), (58,20,'No'),
 (100,21,'D01Mount'), (102,21,'P1Bracket');

-- The options each model has: one index per group 0-19, plus 44 (illumination slider above 1 lux,
-- which every camera meets). Accessory rows carry CAccIdx.
CREATE TABLE Camera_Select (Model TEXT, CConIdx INTEGER, CAccIdx INTEGER);
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QCB-1100', value FROM json_each('[1,8,10,12,15,17,18,21,25,29,30,32,36,59,62,46,48,52,53,55,57,44]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QCD-1200', value FROM json_each('[2,7,11,13,14,16,19,20,61,29,33,35,38,62,45,49,52,53,55,57,44]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QCS-6100', value FROM json_each('[4,7,10,13,14,16,18,22,26,29,31,35,38,40,46,48,52,53,55,58,44]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QCT-9100', value FROM json_each('[6,9,11,60,14,17,18,20,61,64,34,35,37,62,46,50,51,54,56,58,44]');
INSERT INTO Camera_Select VALUES
 ('QCB-1100',100,1), ('QCD-1200',102,3), ('QCS-6100',100,1), ('QCS-6100',102,3), ('QCT-9100',102,3);

CREATE TABLE Camera_Accessories (Model TEXT, ImagePath TEXT, CAccIdx INTEGER);
INSERT INTO Camera_Accessories VALUES ('MNT-W10','Images/MNT-W10.png',1), ('MNT-B30','Images/MNT-B30.png',3);

-- Spec sheet rows. A single spec keeps the rows whose column for the model's kind holds its
-- number (HD_SDI 3, Thermal 2, Analog 1); the compare view keeps CameraType_Analog 1 or 0.
CREATE TABLE Camera_MiddleClassification (Configuration TEXT, Class TEXT, ClassIdx INTEGER, CameraType_HD_SDI INTEGER, CameraType_Thermal INTEGER, CameraType_Analog INTEGER);
INSERT INTO Camera_MiddleClassification VALUES
 ('Camera Type','GENERAL',1,3,2,1), ('Weight','GENERAL',2,3,2,1),
 ('Resolution','VIDEO',3,3,2,1), ('Day/Night','VIDEO',4,3,NULL,1), ('Video Output','VIDEO',5,3,NULL,0),
 ('Lens Type','LENS',6,3,2,1), ('Communication Control','CONTROL',7,NULL,2,1),
 ('Accessories','ACCESSORIES',8,3,2,1), ('Remarks','ETC',9,3,2,1);
