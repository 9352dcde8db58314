-- Network cameras (Camera.db). Invented sample data; build with: sqlite3 Camera.db < Camera.sql
-- CConIdx values are the indices the network camera option panel sends (option-index.md, part 1).

-- Device table: model first, picture last. Min_Illumination and the focal bounds are read by the
-- focal length (group 24) and illumination (group 25) filters.
CREATE TABLE Camera (Model TEXT, "Frame Rate" TEXT, Weight TEXT, FocalLength_Min REAL, FocalLength_Max REAL, Min_Illumination REAL, ImagePath TEXT);
INSERT INTO Camera VALUES
 ('QNB-2010', '30 fps', '450 g', NULL, NULL, 0.5, 'Images/QNB-2010.png'),
 ('QNO-2020', '30 fps', '900 g', 3.0, 9.0, 0.0, 'Images/QNO-2020.png'),
 ('QND-2030', '30 fps', '600 g', 3.0, 10.0, 0.3, 'Images/QND-2030.png'),
 ('QND-3040', '15 fps', '350 g', 4.0, 4.0, 1.0, 'Images/QND-3040.png'),
 ('QNP-5050', '60 fps', '3.2 kg', 4.3, 129.0, 0.05, 'Images/QNP-5050.png');

CREATE TABLE Camera_ConfigurationType (CContypeIdx INTEGER, ConfigurationType TEXT);
INSERT INTO Camera_ConfigurationType VALUES
 (1,'Camera Type'), (2,'Max. Resolution'), (3,'Video Compression'), (4,'Day/Night'), (5,'WDR'),
 (6,'Outdoor Use'), (7,'Vandal Housing'), (8,'Audio Support'), (9,'Built-in IR LED'),
 (10,'Analog Video Output'), (11,'RS-485 Support'), (12,'Local Storage(SD memory slot)'),
 (13,'Alarm Input'), (14,'Alarm Output'), (15,'Power Supply'), (16,'Imaging Sensor Type'),
 (17,'Imaging Sensor Size'), (18,'Built-in Lens'), (19,'Lens Type'), (20,'Focus Type'),
 (21,'Optical Zoom Ratio'), (22,'ONVIF Support'), (23,'Scene Change Alarm'), (24,'Face Detection'),
 (25,'Mount Accessories');

-- One row per option index (group g has type g + 1). 100-147 are accessory configurations: a
-- leading D or E loses three characters for the label, others two; the full text names the picture.
CREATE TABLE Camera_Configuration (CConIdx INTEGER, CContypeIdx INTEGER, Configuration TEXT);
INSERT INTO Camera_Configuration VALUES
 (1,1,'Box'), (2,1,'Bullet'), (3,1,'Dome'), (4,1,'PTZ'),
 (5,2,'4CIF'), (6,2,'VGA'), (7,2,'1.3 Megapixel'), (8,2,'HD'), (9,2,'2 Megapixel'), (10,2,'3 Megapixel'), (11,2,'Full HD'),
 (12,3,'H.264'), (13,3,'MJPEG'), (14,3,'MPEG-4'),
 (15,4,'IR Cut Filter'), (16,4,'Software'), (17,4,'No'),
 (18,5,'Yes'), (19,5,'No'),
 (20,6,'Indoor'), (21,6,'IP66'),
 (23,7,'Yes'), (24,7,'No'),
 (25,8,'Bi-directional'), (26,8,'No'),
 (27,9,'Yes'), (28,9,'No'),
 (29,10,'Yes'), (30,10,'No'),
 (31,11,'Yes'), (32,11,'No'),
 (33,12,'Yes'), (34,12,'No'),
 (35,13,'1'), (36,13,'2'), (37,13,'4'), (38,13,'8'), (73,13,'No'),
 (39,14,'1'), (40,14,'2'), (41,14,'4'), (74,14,'No'),
 (42,15,'PoE'), (43,15,'PoE+'), (44,15,'12V DC'), (45,15,'24V AC'),
 (46,16,'CCD'), (47,16,'CMOS'),
 (48,17,'1/2.8"'), (49,17,'1/3"'), (50,17,'1/4"'),
 (51,18,'Yes'), (52,18,'No'),
 (53,19,'Fixed Iris'), (54,19,'DC Auto Iris'), (55,19,'Manual Iris'),
 (56,20,'Fixed Lens'), (57,20,'Motorized Varifocal Lens'), (58,20,'Varifocal Lens'), (71,20,'None'), (75,20,'Autofocus Zoom Lens'),
 (60,21,'to 12X'), (61,21,'13X to 20X'), (62,21,'21X to 37X'), (63,21,'38X or higher'), (72,21,'No'),
 (65,22,'Yes'), (66,22,'No'),
 (67,23,'Yes'), (68,23,'No'),
 (69,24,'Yes'), (70,24,'No'),
 (100,25,'D01Mount'), (101,25,'E02Housing'), (102,25,'P1Bracket');

-- The options each model has: one index per group 0-23, plus 64 (illumination slider above 1 lux,
-- which every camera meets). Accessory rows carry CAccIdx, linking Camera_Accessories.
CREATE TABLE Camera_Select (Model TEXT, CConIdx INTEGER, CAccIdx INTEGER);
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QNB-2010', value FROM json_each('[1,9,12,13,15,18,20,24,25,28,29,31,33,35,39,42,44,47,49,52,54,71,72,65,67,70,64]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QNO-2020', value FROM json_each('[2,8,12,15,18,21,23,26,27,30,32,34,73,74,42,47,49,51,54,58,60,65,68,70,64]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QND-2030', value FROM json_each('[3,9,12,13,15,18,20,23,25,28,30,31,33,35,39,42,47,48,51,54,57,60,65,67,69,64]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QND-3040', value FROM json_each('[3,7,14,16,19,20,24,26,28,30,32,34,73,74,42,46,50,51,53,56,72,66,68,70,64]');
INSERT INTO Camera_Select (Model, CConIdx) SELECT 'QNP-5050', value FROM json_each('[4,11,12,15,19,21,23,25,27,29,31,33,37,41,43,47,48,51,54,75,63,65,67,69,64]');
INSERT INTO Camera_Select VALUES
 ('QNB-2010',100,1), ('QNO-2020',101,2), ('QNO-2020',102,3), ('QND-2030',100,1), ('QND-2030',102,3),
 ('QND-3040',102,3), ('QNP-5050',101,2);

-- Accessory products; each is shown as Images/<Model>.png.
CREATE TABLE Camera_Accessories (Model TEXT, ImagePath TEXT, CAccIdx INTEGER);
INSERT INTO Camera_Accessories VALUES
 ('MNT-W10','Images/MNT-W10.png',1), ('MNT-H20','Images/MNT-H20.png',2), ('MNT-B30','Images/MNT-B30.png',3);

-- Spec sheet rows in order: Configuration is a Camera column or a configuration type. The
-- accessory bar takes the second-to-last class.
CREATE TABLE Camera_MiddleClassification (Configuration TEXT, Class TEXT, ClassIdx INTEGER);
INSERT INTO Camera_MiddleClassification VALUES
 ('Camera Type','GENERAL',1), ('Weight','GENERAL',2),
 ('Max. Resolution','VIDEO',3), ('Frame Rate','VIDEO',4), ('Video Compression','VIDEO',5), ('Day/Night','VIDEO',6),
 ('Lens Type','LENS',7), ('Focus Type','LENS',8),
 ('Power Supply','INTERFACE',9), ('ONVIF Support','INTERFACE',10),
 ('Accessories','ACCESSORIES',11), ('Remarks','ETC',12);
