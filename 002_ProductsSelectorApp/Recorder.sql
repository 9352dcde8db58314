-- Recorders (Recorder.db): DVRs, hardware NVRs and the one software NVR. Invented sample data;
-- build with: sqlite3 Recorder.db < Recorder.sql
-- RConIdx values are the indices the DVR and NVR option panels send (option-index.md, parts 3-5).
-- Model names: 2nd-3rd characters RD = DVR, RN = hardware NVR; the software NVR has the exact name
-- the spec sheet compares against.

CREATE TABLE Recorder_DVR (DVR_Model TEXT, "Max. Storage" TEXT, Weight TEXT, ImagePath TEXT);
INSERT INTO Recorder_DVR VALUES
 ('QRD-1640', '8 TB', '6.5 kg', 'Images/QRD-1640.png'),
 ('QRD-0820', '4 TB', '4.8 kg', 'Images/QRD-0820.png'),
 ('QRD-0410', '2 TB', '3.1 kg', 'Images/QRD-0410.png');

CREATE TABLE Recorder_HW_NVR (HW_NVR_Model TEXT, "Max. Storage" TEXT, Weight TEXT, ImagePath TEXT);
INSERT INTO Recorder_HW_NVR VALUES
 ('QRN-6400', '24 TB', '12 kg', 'Images/QRN-6400.png'),
 ('QRN-3200', '12 TB', '8 kg', 'Images/QRN-3200.png'),
 ('QRN-1600', '6 TB', '5 kg', 'Images/QRN-1600.png');

-- Fields 1-2 are shown under DEVICE, fields 3 onward under PERFORMANCE.
CREATE TABLE Recorder_SW_NVR (SW_NVR_Model TEXT, "Supported OS" TEXT, License TEXT, "Max. Channels" TEXT, "Max. Recording Rate" TEXT, ImagePath TEXT);
INSERT INTO Recorder_SW_NVR VALUES ('NET-i ware', 'Desktop OS, 64-bit', 'Free', '64', '480 fps', 'Images/NET-i ware.png');

CREATE TABLE Recorder_ConfigurationType (RContypeIdx INTEGER, ConfigurationType TEXT);
INSERT INTO Recorder_ConfigurationType VALUES
 (1,'Recorder Type'), (2,'Video Compression'), (3,'Number of Video Input'), (4,'Recording Performance'),
 (5,'Max. Recording Rate @ 4CIF'), (6,'Internal RAID Support'), (7,'External Storage Support'),
 (8,'Built-in DVD Writer'), (9,'Max. Pre-Alarm Recording Duration'), (10,'PTZ Control'),
 (11,'Optional ATM/POS Integration'), (12,'Optional CCTV Keyboard Support'), (13,'3rd Party Camera Control'),
 (14,'Video Output'), (15,'Spot Monitor Support'), (16,'Mobile Viewer Support'), (17,'Mouse Control'),
 (18,'IR Remote Control'), (19,'SDK Support');

-- One row per index. 1, 2 and 3 mark DVR, hardware NVR and software NVR: the panels send them
-- when they are shown, so the first list holds every model of the kind.
CREATE TABLE Recorder_Configuration (RConIdx INTEGER, RContypeIdx INTEGER, Configuration TEXT);
INSERT INTO Recorder_Configuration VALUES
 (1,1,'DVR'), (2,1,'HW NVR'), (3,1,'SW NVR'),
 (4,2,'H.264'), (5,2,'MJPEG'), (6,2,'MPEG-4'),
 (7,3,'64'), (8,3,'32'), (9,3,'16'), (10,3,'8'), (11,3,'4'),
 (12,4,'4CIF Real-time Recording'), (13,4,'CIF Real-time Recording'), (61,4,'CIF Recording'),
 (63,4,'Full HD real-time Recording'), (60,4,'64Mbps'), (14,4,'48Mbps'), (15,4,'36Mbps'),
 (16,5,'480fps(N) / 400fps(P)'), (17,5,'240fps(N) / 200fps(P)'), (18,5,'120fps(N) / 100fps(P)'),
 (19,5,'60fps(N) / 50fps(P)'), (20,5,'30fps(N) / 25fps(P)'),
 (21,6,'RAID 1'), (22,6,'RAID 5'), (23,6,'None'),
 (24,7,'e-SATA'), (25,7,'NAS'), (26,7,'None'),
 (27,8,'Yes'), (28,8,'No'),
 (29,9,'30 sec'), (30,9,'5 sec'), (62,9,'15 sec'),
 (31,10,'RS-485 control'), (32,10,'Coax control'), (33,10,'No PTZ control'),
 (34,11,'Via interface unit'), (35,11,'No ATM/POS support'),
 (36,12,'Quavilor CCTV Keyboard'), (37,12,'No Keyboard Support'),
 (38,13,'3rd party RS-485 protocol'), (39,13,'3rd party coaxial protocol'), (40,13,'No 3rd party PTZ support'),
 (41,13,'Open protocol compatible'), (42,13,'Quavilor only'),
 (43,14,'Composite'), (44,14,'VGA'), (45,14,'HDMI'), (46,14,'No Video out'),
 (47,15,'Single Screen'), (48,15,'Multi Screen'), (49,15,'No spot Monitor'),
 (50,16,'Mobile app A'), (51,16,'Mobile app B'), (52,16,'No mobile viewer support'),
 (53,17,'Mouse included'), (54,17,'Optional mouse'), (55,17,'No mouse control'),
 (56,18,'Yes'), (57,18,'No'),
 (58,19,'Yes'), (59,19,'No');

-- Each row fills only its own kind's model column; the search drops NULLs.
CREATE TABLE Recorder_Select (RConIdx INTEGER, DVR_Model TEXT, HW_NVR_Model TEXT, SW_NVR_Model TEXT);
INSERT INTO Recorder_Select (DVR_Model, RConIdx) SELECT 'QRD-1640', value FROM json_each('[1,9,12,16,24,27,29,31,34,36,38,43,45,48,50,51,53,58]');
INSERT INTO Recorder_Select (DVR_Model, RConIdx) SELECT 'QRD-0820', value FROM json_each('[1,10,13,18,24,28,30,31,35,37,40,43,44,48,50,54,59]');
INSERT INTO Recorder_Select (DVR_Model, RConIdx) SELECT 'QRD-0410', value FROM json_each('[1,11,61,20,26,28,62,33,35,37,40,43,49,50,54,59]');
INSERT INTO Recorder_Select (HW_NVR_Model, RConIdx) SELECT 'QRN-6400', value FROM json_each('[2,4,5,7,60,22,24,25,28,29,41,44,45,50,51,53,56]');
INSERT INTO Recorder_Select (HW_NVR_Model, RConIdx) SELECT 'QRN-3200', value FROM json_each('[2,4,8,14,21,25,28,29,42,44,50,53,57]');
INSERT INTO Recorder_Select (HW_NVR_Model, RConIdx) SELECT 'QRN-1600', value FROM json_each('[2,4,6,9,15,23,24,27,30,42,46,52,55,57]');
INSERT INTO Recorder_Select (SW_NVR_Model, RConIdx) SELECT 'NET-i ware', value FROM json_each('[3,4,5,7]');

-- Spec sheet rows in order. A DVR keeps rows with RecorderType_DVR = 1, a hardware NVR rows with
-- RecorderType_NVR = 2, the software NVR rows with RecorderType_ = 0.
CREATE TABLE Recorder_MiddleClassification (Configuration TEXT, Class TEXT, ClassIdx INTEGER, RecorderType_DVR INTEGER, RecorderType_NVR INTEGER, RecorderType_ INTEGER);
INSERT INTO Recorder_MiddleClassification VALUES
 ('Recorder Type','GENERAL',1,1,2,0), ('Weight','GENERAL',2,1,2,NULL), ('Supported OS','GENERAL',3,NULL,NULL,0),
 ('Video Compression','VIDEO',4,NULL,2,0), ('Number of Video Input','VIDEO',5,1,2,0), ('Video Output','VIDEO',6,1,2,NULL),
 ('Recording Performance','RECORDING',7,1,2,NULL), ('Max. Recording Rate @ 4CIF','RECORDING',8,1,NULL,NULL),
 ('Max. Channels','RECORDING',9,NULL,NULL,0),
 ('Max. Storage','STORAGE',10,1,2,NULL), ('Internal RAID Support','STORAGE',11,NULL,2,NULL),
 ('External Storage Support','STORAGE',12,1,2,NULL),
 ('PTZ Control','CONTROL',13,1,NULL,NULL), ('Mouse Control','CONTROL',14,1,2,NULL), ('License','CONTROL',15,NULL,NULL,0);
