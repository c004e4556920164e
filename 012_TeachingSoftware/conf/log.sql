-- The device database (log.db) that 001's ApplicationControl copies from the app's folder and opens
-- through 010's VirtualDb. The build makes log.db from this file (conf/BuildLogDatabase.cs).
-- Tables: those that 010's Resource_ptvll.SqlString001-008 and 006's Resource_fll.SqlString001-029
-- read. Rows: the controller simulator's device (stubs/ControllerSimulator/Modbus: system code 0x20,
-- unit code 1, version 0x0100, an index table at address 0). A version column VersionMinimum holds
-- the first controller version a row is for.

-- Read as uint by the application-information function.
PRAGMA user_version = 1;

-- 010: slave machine attributes, registers and their bits, proprietary categories, buffers,
-- members, support processing and the index table's layout.
CREATE TABLE SlaveMachine (CodeSystem INTEGER, CodeUnit INTEGER, Name TEXT, SeriesSlaveMachine INTEGER, TypeSlaveMachine INTEGER, CountAxis INTEGER, FlagIsSupport INTEGER, TimeoutCommandReportIdSubordinateDriver INTEGER, FlagHasIndexTable INTEGER, IsNormalOrderCoilAddress INTEGER, MethodControlSlaveMachine INTEGER, DriveModeSwitch INTEGER);
INSERT INTO SlaveMachine VALUES (32, 1, 'SIM', 1, 1, 1, 1, 0, 1, 1, 0, 0);

CREATE TABLE AttributeRegister (IdCategory INTEGER, IdMember INTEGER, Symbol TEXT, SizeDataWord INTEGER, FlagCanWrite INTEGER);
INSERT INTO AttributeRegister VALUES (8, 1, 'PRM1', 1, 1), (8, 2, 'PRM2', 1, 1), (8, 3, 'PRM3', 2, 1), (8, 4, 'ctlf', 2, 1), (8, 5, 'maxa', 1, 1), (8, 6, 'maxd', 1, 1), (8, 7, 'spio', 1, 1), (8, 8, 'mxph', 1, 1), (3, 1, 'STAT', 1, 0), (3, 2, 'axif', 1, 0), (3, 3, 'maxp', 1, 0), (3, 4, 'pde0', 2, 0), (3, 5, 'pde1', 2, 0), (3, 6, 'mini', 1, 0), (3, 7, 'minv', 1, 0), (1, 1, 'SUP1', 1, 0), (6, 1, 'PRD1', 1, 0), (19, 1, 'API1', 1, 0), (20, 1, 'APO1', 1, 0), (256, 1, 'SYS1', 1, 0), (257, 1, 'MIR1', 1, 0), (257, 2, 'dsse', 1, 0), (257, 3, 'dss1', 1, 0), (257, 4, 'stat', 1, 0), (4, 1, 'MDR1', 1, 0), (9, 1, 'CDR1', 1, 0), (7, 1, 'AXS1', 1, 0), (7, 2, 'LIMM', 2, 1), (7, 3, 'LIML', 2, 1), (7, 4, 'VCMD', 2, 1), (7, 5, 'ACMD', 1, 1), (7, 6, 'INP', 2, 1), (7, 7, 'maxv', 2, 1), (7, 8, 'lead', 2, 1), (7, 9, 'TMCT', 2, 1), (7, 10, 'ODOT', 2, 1), (12, 1, 'ZON1', 1, 0), (2, 1, 'dsse', 1, 0), (13, 1, 'drge', 1, 1), (5, 1, 'alc', 1, 0), (5, 2, 'ala', 2, 0), (5, 3, 'alt', 2, 0), (16, 1, 'pcmd', 2, 1), (16, 2, 'vcmd', 2, 1), (16, 3, 'adcm', 2, 1), (16, 4, 'plow', 2, 1), (16, 5, 'inp', 2, 1), (16, 6, 'znmp', 2, 1), (16, 7, 'znlp', 2, 1), (16, 8, 'cfcs', 2, 1), (512, 1, 'TLMC', 2, 1), (512, 2, 'ODOM', 2, 1), (512, 3, 'FMAX', 2, 1), (512, 4, 'TEMP', 1, 0);

CREATE TABLE AttributeRegisterBit (IdCategory INTEGER, IdMember INTEGER, Symbol TEXT, Position INTEGER, Size INTEGER, FlagCanWrite INTEGER);
INSERT INTO AttributeRegisterBit VALUES (8, 2, 'LOCK', 1, 1, 1), (2, 1, 'parw', 0, 1, 0), (13, 1, 'parw', 0, 1, 1),
(257, 2, 'rmds', 0, 1, 0), (257, 2, 'pmss', 1, 1, 0), (257, 3, 'sfty', 0, 1, 0), (257, 4, 'sfd', 0, 1, 0),
-- The control flags of the controller (ctlf) and of each position (cfcs, its upper word in the 16-word record).
(8, 4, 'push', 1, 1, 0), (8, 4, 'dir', 2, 1, 0), (8, 4, 'inc', 3, 1, 0), (8, 4, 'gsl0', 4, 1, 0), (8, 4, 'mod0', 6, 1, 0), (8, 4, 'aso0', 8, 1, 0), (8, 4, 'ntc0', 12, 1, 0), (8, 4, 'spos', 14, 1, 0), (8, 4, 'ext0', 16, 1, 0), (8, 4, 'cdp0', 19, 1, 0), (8, 4, 'ucm', 31, 1, 0), (16, 8, 'push', 1, 1, 0), (16, 8, 'dir', 2, 1, 0), (16, 8, 'inc', 3, 1, 0), (16, 8, 'gsl0', 4, 1, 0), (16, 8, 'mod0', 6, 1, 0), (16, 8, 'aso0', 8, 1, 0), (16, 8, 'ntc0', 12, 1, 0), (16, 8, 'spos', 14, 1, 0), (16, 8, 'ext0', 16, 1, 0), (16, 8, 'cdp0', 19, 1, 0), (16, 8, 'ucm', 31, 1, 0);

-- The realtime and status monitors' registers: in the driver monitor (4) the rated, command and feedback current, the
-- speed and the deviation; in the mirror monitor (257) the present position, the internal status and the present alarm
-- code (almc, which the alarm monitor reads), and the status bits
-- (emergency stop, motor voltage drop, moving; servo on, home end; drive power, servo command, automatic servo off); in
-- the driver control (9) the field network's mode, address, speed and type (user parameters 84-87).
INSERT INTO AttributeRegister VALUES (4, 2, 'mcur', 1, 0), (4, 3, 'cnow', 1, 0), (4, 4, 'cnwf', 1, 0), (4, 5, 'vnow', 2, 0), (4, 6, 'devi', 1, 0), (257, 5, 'pnow', 2, 0), (257, 6, 'nost', 1, 0), (257, 7, 'almc', 1, 0),
(9, 2, 'FMOD', 1, 1), (9, 3, 'NADR', 1, 1), (9, 4, 'FBRS', 1, 1), (9, 5, 'NTYP', 1, 1);
INSERT INTO AttributeRegisterBit VALUES (257, 2, 'emgp', 2, 1, 0), (257, 2, 'mpuv', 3, 1, 0), (257, 2, 'move', 4, 1, 0), (257, 3, 'sv', 1, 1, 0), (257, 3, 'hend', 2, 1, 0), (257, 4, 'mpow', 1, 1, 0), (257, 4, 'son', 2, 1, 0), (257, 4, 'asof', 3, 1, 0);

CREATE TABLE ProprietaryCategory (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, IdCategory INTEGER, CodeModelCategory INTEGER, CountList INTEGER, AddressStartMember INTEGER, AddressStartBitAccess INTEGER, SizeDataWord INTEGER);

CREATE TABLE CommunicationBuffer (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, SizeReceiveBuffer INTEGER, SizeSendBuffer INTEGER);
INSERT INTO CommunicationBuffer VALUES (32, 1, 0, 256, 256);

CREATE TABLE ProprietaryMember (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, IdCategory INTEGER, NumberOrder INTEGER, IdMember INTEGER);

CREATE TABLE SupportProcessing (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, Code INTEGER, Name TEXT);
-- 0x81000001: software reset; 0x97000001: realtime monitor.
INSERT INTO SupportProcessing VALUES (32, 1, 0, 2164260865, 'SoftwareReset'), (32, 1, 0, 2533359617, 'MonitorRealtime');

-- The index table: an 8-word header at address 0, then one 8-word record per category.
CREATE TABLE IndexTableHeader (CodeMajorClassification INTEGER, Address INTEGER, Symbol TEXT, SizeDataWord INTEGER, FlagCanWrite INTEGER, CodeStartRevision INTEGER, CodeEndRevision INTEGER);
INSERT INTO IndexTableHeader VALUES (0, 0, 'CODE', 1, 0, 0, NULL), (0, 1, 'STEP', 1, 0, 0, NULL), (0, 2, 'CNT', 1, 0, 0, NULL), (0, 3, 'RBUF', 1, 0, 0, NULL), (0, 4, 'SBUF', 1, 0, 0, NULL), (0, 5, 'RSV1', 1, 0, 0, NULL), (0, 6, 'RSV2', 1, 0, 0, NULL), (0, 7, 'RSV3', 1, 0, 0, NULL);

CREATE TABLE IndexTableCategory (CodeMajorClassification INTEGER, OffsetAddress INTEGER, Symbol TEXT, SizeDataWord INTEGER, FlagCanWrite INTEGER, CodeStartRevision INTEGER, CodeEndRevision INTEGER);
INSERT INTO IndexTableCategory VALUES (0, 0, 'ID', 1, 0, 0, NULL), (0, 1, 'MODL', 1, 0, 0, NULL), (0, 2, 'MEMB', 1, 0, 0, NULL), (0, 3, 'LIST', 1, 0, 0, NULL), (0, 4, 'ADRM', 1, 0, 0, NULL), (0, 5, 'ADRI', 1, 0, 0, NULL), (0, 6, 'ADRB', 1, 0, 0, NULL), (0, 7, 'SIZE', 1, 0, 0, NULL);

-- 006: network data, user parameters, buffering monitor, file extensions, tuning, conversions.
CREATE TABLE NetworkDataAttribute (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, ModeActionNetwork INTEGER, IsOutput INTEGER, TypeDataNetwork INTEGER, CountWord INTEGER, OffsetRegister INTEGER);
CREATE TABLE NetworkTypeAttribute (TypeNetwork INTEGER, AttributeTypeNetwork INTEGER);
CREATE TABLE NetworkSupport (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, ModeActionNetwork INTEGER);
-- The simulator's field network: EtherNet/IP (7) in the remote I/O, simple, half and full direct value modes (0-3);
-- 006 builds the input ranges of user parameters 87 (network type) and 84 (operation mode) from these rows.
INSERT INTO NetworkSupport VALUES (32, 1, 0, 7, 0), (32, 1, 0, 7, 1), (32, 1, 0, 7, 2), (32, 1, 0, 7, 3);
CREATE TABLE SizeIoAreaFieldbus (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeNetwork INTEGER, IsOutput INTEGER, PatternSizeIoAreaFieldbus INTEGER);
CREATE TABLE ParameterUser (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeSlaveMachine INTEGER, SeriesSlaveMachine INTEGER, Number INTEGER, TypeFormatData INTEGER, MaximumLength INTEGER, DigitsDecimalPlaces INTEGER, MinimumValue INTEGER, MaximumValue INTEGER, FlagCanWrite INTEGER, TypeConversionUnit INTEGER);
-- The simulator's user parameters (decimal, two decimal places, registers in 0.01 mm, mm/s or G): soft limits 3
-- and 4, speed 8, acceleration 9 and positioning band 10; the maintenance thresholds (integers) total movements
-- 147 and total distance 148 (m); all held in its axis category (7).
INSERT INTO ParameterUser VALUES (32, 1, 0, 1, 1, 3, 1, 9, 2, -99999, 999999, 1, 1), (32, 1, 0, 1, 1, 4, 1, 9, 2, -99999, 999999, 1, 1), (32, 1, 0, 1, 1, 8, 1, 8, 2, 1, 100000, 1, 2), (32, 1, 0, 1, 1, 9, 1, 5, 2, 1, 200, 1, 3), (32, 1, 0, 1, 1, 10, 1, 7, 2, 1, 99999, 1, 1),
(32, 1, 0, 1, 1, 147, 1, 9, 0, 0, 999999999, 1, 0), (32, 1, 0, 1, 1, 148, 1, 9, 0, 0, 999999999, 1, 0);
-- Its field network (integers): operation mode 84, address 85, communication speed 86, network type 87 (0: none).
INSERT INTO ParameterUser VALUES (32, 1, 0, 1, 1, 84, 1, 3, 0, 0, 255, 1, 0), (32, 1, 0, 1, 1, 85, 1, 3, 0, 0, 255, 1, 0), (32, 1, 0, 1, 1, 86, 1, 3, 0, 0, 255, 1, 0), (32, 1, 0, 1, 1, 87, 1, 3, 0, 0, 255, 1, 0);
CREATE TABLE MonitorTriggerData (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringTriggerData INTEGER, IdTypeDataInputSignal INTEGER, IdTypeDataOutputSignal INTEGER, IdTypeDataWordRegister INTEGER, IdTypeDataDoubleWordRegister INTEGER, LevelAllowableTargetMonitor INTEGER);
CREATE TABLE MonitorTrigger (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringTriggerData INTEGER, TypeMonitoringTrigger INTEGER, IsEnableDataMask INTEGER, IsEnableDataComparison INTEGER, LevelPermissionBuffering INTEGER);
CREATE TABLE MonitorItem (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, TypeMonitoringData INTEGER, LevelAllowableMonitorTarget INTEGER);
CREATE TABLE SignalSelectableIo (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, SignalInput INTEGER, SignalOutput INTEGER);
CREATE TABLE ExtensionParameterFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, IdentifierHeaderTypeSlaveMachine TEXT, ExtensionConversion TEXT, GroupConversion INTEGER, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER);
CREATE TABLE ExtensionPositionFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER, FormatPositionData INTEGER, MaximumCountPositionData INTEGER, DigitsDecimalPlacesDefault INTEGER, PatternUnitForce INTEGER, CollisionDetectionAcServo INTEGER);
CREATE TABLE ExtensionPressProgramFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER, MaximumCountPressProgram INTEGER, DigitsDecimalPlacesDefault INTEGER);
CREATE TABLE ExtensionBackupFile (CodeSystem INTEGER, CodeUnit INTEGER, Extension TEXT, HasParameter INTEGER, HasPositionData INTEGER, HasPressProgram INTEGER, TypeFormatFile INTEGER, TypeRestrictionExtension INTEGER, PriorityUse INTEGER);
-- The simulator's backup file: parameters and position data, with the original header.
INSERT INTO ExtensionBackupFile VALUES (32, 1, 'bkup', 1, 1, 0, 0, 0, 1);
-- The simulator's user parameter and position data files, with the original header (no conversion, no
-- restriction; positions in their controller's format, at most 64, two decimal places).
INSERT INTO ExtensionParameterFile VALUES (32, 1, 'prm', '', '', NULL, 0, 0);
INSERT INTO ExtensionPositionFile VALUES (32, 1, 'pos', 0, 0, 1, 0, 64, 2, 0, 0);
CREATE TABLE Tuning (CodeSystem INTEGER, CodeUnit INTEGER, VersionMinimum INTEGER, CategoryMotor INTEGER, ValidCycletime INTEGER, ValidOffboardtuning INTEGER, NumberChannelSystemIdentification INTEGER);
CREATE TABLE ConversionSystem (GroupConversion INTEGER, Symbol TEXT, PatternConversionSystem INTEGER, Option1 TEXT, Option2 TEXT);
