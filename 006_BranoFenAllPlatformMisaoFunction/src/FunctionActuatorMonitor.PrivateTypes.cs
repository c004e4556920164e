using System;
using System.Collections.Generic;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Execute automatic buffering monitoring and drive recorder monitoring using the monitor function of the slave mechanism.
/// </summary>
/// <remarks>
/// <para><b>[Super2 character string for data output]</b></para>
/// <para>The following table summarizes the definitions of the character strings that can be output in real-time monitoring and buffering monitoring.</para>
/// <para>The content of each item is saved, and the file name is saved as "[information]-Type_monitoring_trigger_data" in the file detailed information inspection list.</para>
/// <para>&#160;</para>
/// <list type="table">
/// <listheader>
/// <item>
/// <description><b>Output content</b></description>
/// <description><b>&#160;</b></description>
/// <description><b>Information within the character string</b></description>
/// <description><b>&#160;</b></description>
/// </item>
/// </listheader>
/// <item>
/// <description>Format</description>
/// <description>&#160;</description>
/// <description>Fixed at 0x00020002</description>
/// <description>&#160;</description>
/// <description>Output as an 8-digit number in hexadecimal.<br/>0x00 02 00 02 (first two bytes: major version number Second two bytes: minor version number)</description>
/// </item>
/// <item>
/// <description>PC</description>
/// <description>&#160;</description>
/// <description>PC name</description>
/// <description>&#160;</description>
/// <description>Output as a 32-digit number (0-filled) in hexadecimal.<br/>The system code given to the server equipment in the OS: first 12 digits FCC detailed design document section. The display can be determined by referring to the 360 table.<br/>(Equipment module table ID = 0: Second two digits CPU number)</description>
/// </item>
/// <item>
/// <description>CTL</description>
/// <description>&#160;</description>
/// <description>Controller name</description>
/// <description>&#160;</description>
/// <description>Output as an 8-digit number in hexadecimal.<br/>Format: 0x000000 (2 digits) (2 digits)<br/>(2 digits): controller type identification code (assigned in advance by development part)<br/>(2 digits): controller number</description>
/// </item>
/// <item>
/// <description>CH</description>
/// <description>&#160;</description>
/// <description>Channel</description>
/// <description>&#160;</description>
/// <description>Output as an 8-digit number in hexadecimal.<br/>Format: 0x000000 (2 digits) (2 digits)<br/>(2 digits): Slave mechanic type classification code (assigned in advance by the development department)<br/>(2 digits): Axle number</description>
/// </item>
/// <item>
/// <description>RCRD</description>
/// <description>&#160;</description>
/// <description>Record</description>
/// <description>&#160;</description>
/// <description>The number of records is output in hexadecimal as an 8-digit number preceded by 0x.</description>
/// </item>
/// <item>
/// <description>BFCY</description>
/// <description>&#160;</description>
/// <description>Buffering period</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal, including decimals, as an 8-digit number preceded by 0x.<br/>The top four digits are the integer part, and the bottom four digits are the decimal part.<br/>Number of controller calculations (assigned in advance by the development department)</description>
/// </item>
/// <item>
/// <description>LEAD</description>
/// <description>&#160;</description>
/// <description>Lead</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Electric cylinders: Output a preset value based on the ball screw lead on the actual machine. (unit: mm)<br/>Stroke: Output the total ball screw lead length measured on the actual machine in 10 μm increments.<br/>(unit: 0.01mm)</description>
/// </item>
/// <item>
/// <description>EPLS</description>
/// <description>&#160;</description>
/// <description>Number of encoder pulses</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Same value as DPRV (number of encoder pulses output from the homing completion axis)<br/>(Unit: pulse/rev)</description>
/// </item>
/// <item>
/// <description>MSPD</description>
/// <description>&#160;</description>
/// <description>Motor rated speed</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>External input allocation signal</description>
/// </item>
/// <item>
/// <description>MCUR</description>
/// <description>&#160;</description>
/// <description>Motor rated current</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Internal output allocation signal</description>
/// </item>
/// <item>
/// <description>ORG</description>
/// <description>&#160;</description>
/// <description>Home return method</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Monitoring mode<br/>0: Normal, 1: Trigger</description>
/// </item>
/// <item>
/// <description>DLLEFT</description>
/// <description>&#160;</description>
/// <description>Number of decimal places</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Monitoring start method<br/>0: Manual start, 1: Condition start</description>
/// </item>
/// <item>
/// <description>START</description>
/// <description>&#160;</description>
/// <description>Start Type</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Data type for condition settings<br/>0: Signal, 1: Register data</description>
/// </item>
/// <item>
/// <description>DATTYPE</description>
/// <description>&#160;</description>
/// <description>Data Type</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Condition setting data type<br/>1: Input signal, 2: Output signal</description>
/// </item>
/// <item>
/// <description>TRGTYPE</description>
/// <description>&#160;</description>
/// <description>Trigger Type</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Condition type<br/>1 = Rise, 3 = Fall</description>
/// </item>
/// <item>
/// <description>DATID</description>
/// <description>&#160;</description>
/// <description>Trigger Data ID</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Condition setting signal ID</description>
/// </item>
/// <item>
/// <description>TRGDAT</description>
/// <description>&#160;</description>
/// <description>Data for Triggering</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Pass condition setting data (trigger data)</description>
/// </item>
/// <item>
/// <description>MASK</description>
/// <description>&#160;</description>
/// <description>Mask Data for Triggering</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Passing condition setting data (masking settings)</description>
/// </item>
/// <item>
/// <description>SETBTRG</description>
/// <description>&#160;</description>
/// <description>-</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Reserved</description>
/// </item>
/// <item>
/// <description>GETBTRG</description>
/// <description>&#160;</description>
/// <description>Number of Held Records before Trigger</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>The value saved by the "Number of records held before trigger (setting value)", which is set separately from the "Number of records held before trigger (settings)" that is set and used in the gateway.</description>
/// </item>
/// <item>
/// <description>TRGTIME</description>
/// <description>&#160;</description>
/// <description>Trigger Occurrence Time</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Unit: 0.5ms</description>
/// </item>
/// <item>
/// <description>RDXMASK</description>
/// <description>&#160;</description>
/// <description>-</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Reserved</description>
/// </item>
/// <item>
/// <description>RDXDATA</description>
/// <description>&#160;</description>
/// <description>-</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Reserved</description>
/// </item>
/// <item>
/// <description>SUP2</description>
/// <description>&#160;</description>
/// <description>-</description>
/// <description>&#160;</description>
/// <description>Output date and time when condition triggers and each register data during PSMRC warm-up.<br/>Only for monitoring on slave machines</description>
/// </item>
/// <item>
/// <description>REMARKS</description>
/// <description>&#160;</description>
/// <description>-</description>
/// <description>&#160;</description>
/// <description>Output in hexadecimal as an 8-digit number preceded by 0x.<br/>Amount of filter inserted for monitoring target (signal)</description>
/// </item>
/// <item>
/// <description>Date and time when the condition triggers</description>
/// <description>&#160;</description>
/// <description>Slave device channel number (decimal)</description>
/// <description>&#160;</description>
/// <description>Second two bytes of SUP2</description>
/// </item>
/// <item>
/// <description>Slave device channel number (decimal)</description>
/// <description>&#160;</description>
/// <description>Slave device channel number (hex)</description>
/// <description>&#160;</description>
/// <description>First two bytes of SUP2</description>
/// </item>
/// </list>
/// <para>&#160;</para>
/// <para>&#160;</para>
/// <para><b>[History of output character strings]</b></para>
/// <para>・Ver. 4.0.0.0</para>
/// <para>・・Newly created.</para>
/// <para>・Ver. 4.0.1.0</para>
/// <para>・・Change only code readability.</para>
/// <para>・Ver. 4.0.2.0</para>
/// <para>・・Bug fix.</para>
/// <para>・・Performance improvement.</para>
/// </remarks>
/// <version>4.0.2.0</version>
public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
{
	#region Declaration of private enum
	/// <summary>
	/// Represents the status indicating the processing source status.<br/>
	/// The processing source status refers to the status resulting from the respective process.<br/>
	/// In implemented processes, it is continued to the state if the process has not been completed.<br/>
	/// Additionally, if there are multiple threads within the implemented process, each thread can verify independently.
	/// </summary>
	private enum StatusProcessingSource
	{
		/// <summary>
		/// Process not running.
		/// </summary>
		None = 0,

		/// <summary>
		/// Monitoring the buffering monitor.
		/// </summary>
		MonitoringRealtimeMonitor = 1,

		/// <summary>
		/// Monitoring the buffering monitor. Thread of process for retrieving non-aggregated batched monitor data from slave mechanism control status information.
		/// </summary>
		MonitoringRealtimeMonitorGettingMonitorDriver = 2,

		/// <summary>
		/// Monitoring the buffering monitor. Thread of process for retrieving in-unit aggregated buffered monitor data from slave mechanism control status information.
		/// </summary>
		MonitoringRealtimeMonitorGettingMonitorMirror = 3,

		/// <summary>
		/// Monitoring the buffering monitor. Thread of process for retrieving non-aggregated buffered monitor data from the 9-axis aggregated data on slave mechanism control status information.
		/// </summary>
		MonitoringRealtimeMonitorGettingMonitorMirror9 = 4,

		/// <summary>
		/// Monitoring in the buffering monitor. Gateway for storage within the ring buffer of continuous monitoring data received during monitoring in the buffering monitor.
		/// </summary>
		MonitoringRealtimeMonitorGateway = 5,

		/// <summary>
		/// Monitoring in the buffering monitor. Gateway to retrieve discrete monitoring data of 8 items per record for monitoring in the slave mechanism.
		/// </summary>
		MonitoringRealtimeMonitorGatewayGettingMonitorHardware = 6,

		/// <summary>
		/// Monitoring in the buffering monitor. Gateway to retrieve the 9-axis aggregated monitor data collectively from the slave mechanism for monitoring 9-axis continuous data.
		/// </summary>
		MonitoringRealtimeMonitorGatewayGettingMonitorAllAxis = 7,

		/// <summary>
		/// Process to stop monitoring by command input v11~20 in the input area of the programmable controller area.
		/// </summary>
		StopMonitorRealtime = 8,

		/// <summary>
		/// Assignment acquisition of input signals v11 ~ v20 in the input area of the programmable controller area.
		/// </summary>
		AcquireInputSignalAllocation = 9,

		/// <summary>
		/// Assignment acquisition of output signals v17 ~ v30 in the output area of the programmable controller area.
		/// </summary>
		AcquireOutputSignalAllocation = 10,

		/// <summary>
		/// Command Act monitoring start normal.<br/>
		/// Starting the monitor to input commands v11~20 in the input area of the programmable controller area.
		/// </summary>
		CommandActMonitoringStartNormal = 11,

		/// <summary>
		/// Command Act monitoring start trigger.<br/>
		/// Starting the monitor to input commands v11~20 in the input area of the programmable controller area.
		/// </summary>
		CommandActMonitoringStartTrigger = 12,

		/// <summary>
		/// Command Act Monitoring Stop.<br/>
		/// Stops the monitor to input commands v11 ~ v20 in the input area of the programmable controller area.
		/// </summary>
		CommandActMonitoringStop = 13,

		/// <summary>
		/// Monitor setting configuration.
		/// </summary>
		SettingBufferingMonitorBase = 14,

		/// <summary>
		/// Desired mode change for monitoring command input v11 ~ v20 in the input area of the programmable controller area.
		/// </summary>
		RequestChangeModeBuffering = 15,

		/// <summary>
		/// Change in the monitor type that processes v11~20 command inputs in the input area of the programmable controller area.
		/// </summary>
		ChangeModeBuffering = 16,

		/// <summary>
		/// Change monitoring data type setting Command input to monitor v11 ~ v20 in the input area of the programmable controller area.<br/>
		/// Setting of monitoring data type
		/// </summary>
		CommandChangeTypeMonitoringData = 17,

		/// <summary>
		/// Change the monitoring trigger ID setting command input to monitor v11 ~ v20 commands in the input area of the programmable controller area.<br/>
		/// ID setting for monitoring data types
		/// </summary>
		CommandChangeIdMonitoringTriggerData = 18,

		/// <summary>
		/// Change the monitoring trigger mask data setting command input to monitor v11 ~ v20 in the input area of the programmable controller area.<br/>
		/// Setting of monitoring data type mask data
		/// </summary>
		CommandChangeMaskDataMonitoringTrigger = 19,

		/// <summary>
		/// Change the monitoring trigger data setting command input to monitor v11 ~ v20 in the input area of the programmable controller area.<br/>
		/// Setting up trigger data collection for monitoring data types
		/// </summary>
		CommandChangeDataMonitoringTrigger = 20,

		/// <summary>
		/// Command to change the monitoring trigger type by inputting the monitoring commands v11 ~ v20 in the input area of the programmable controller area.<br/>
		/// Setting of monitoring data type change type
		/// </summary>
		CommandChangeTypeMonitoringTrigger = 21,

		/// <summary>
		/// Setting the number of records preceding the monitoring trigger that the command input to the monitor v11 ~ v20 input in the input area of the programmable controller area.<br/>
		/// The number of records to be held before the monitoring trigger is set.
		/// </summary>
		CommandSetNumberRecordMonitoringTriggerBefore = 22,

		/// <summary>
		/// Command input to the monitor v11~20 input in the input area of the programmable controller area.<br/>
		/// Change the number of monitoring areas to monitor.
		/// </summary>
		CommandChangePageBufferMonitoringArea = 23,

		/// <summary>
		/// Command input Request v17~21 to change the display of monitoring records in the output area of the programmable controller area.<br/>
		/// Retrieve the number of monitoring records currently being monitored.
		/// </summary>
		GetNumberMonitoredRecords = 24,

		/// <summary>
		/// Command Input V17 ~ 21 Requests to change the record data of the monitor in the output area of the programmable controller area.<br/>
		/// Retrieve buffering monitors.
		/// </summary>
		GetDataBufferingMonitor = 25,

		/// <summary>
		/// Command input Request to change the v17-21 output area monitoring start date and time of the buffering monitor on the output area of the programmable controller area.
		/// </summary>
		GetDateTimeBufferingStart = 26,

		/// <summary>
		/// Process to clear maximum drive power consumption ammeter.
		/// </summary>
		ClearDrivePowerComsumptionCurrentTotalMaximum = 27,

		/// <summary>
		/// Process to retrieve drive recorder monitoring data.
		/// </summary>
		GetDataDriveRecorderMonitor = 28,

		/// <summary>
		/// Process to retrieve drive recorder machine data.
		/// </summary>
		GetDataDriveRecorderMachine = 29,

		/// <summary>
		/// Process to retrieve drive recorder status information.
		/// </summary>
		GetStatusDriveRecorder = 30,

		/// <summary>
		/// Command Input Change v11 ~ v20 Command to change servo monitor mode in the input area of the sequencer control area.<br/>
		/// Process to change the servo monitor mode.
		/// </summary>
		CommandChangeServoMonitorMode = 31,

		/// <summary>
		/// Processing selects the drive recorder alarm history.
		/// </summary>
		CommandSelectHistoryDriveRecorderAlarm = 32,
		// Members the functions layer names (added).
		Unavailable = 33,
		StartFunction = 34,
		CompleteSequenceCallerElement = 35,
		Ready = 36,
		Single = 37,
	}

	/// <summary>
	/// Indicates the status of the target being queried.
	/// </summary>
	private enum StatusTargetInquiring
	{
		/// <summary>
		/// Not being monitored.
		/// </summary>
		None = 0,

		/// <summary>
		/// Monitor buffering is used.
		/// </summary>
		MonitorBuffering = 1,

		/// <summary>
		/// Using the drive recorder monitor.
		/// </summary>
		MonitorDriveRecorder = 2,

		/// <summary>
		/// Using status information in the drive recorder.
		/// </summary>
		StatusDriveRecorder = 3,

		/// <summary>
		/// Using drive recorder management.
		/// </summary>
		CategoryDriveRecorderManagement = 4,

		/// <summary>
		/// Using monitor controls.
		/// </summary>
		CategoryMonitorControl = 5,
	}

	/// <summary>
	/// Represents the index of the specified area where the version information of the slave device is stored.
	/// </summary>
	private enum OffsetSlaveMachineVersionFile
	{
		/// <summary>
		/// Lower version information.
		/// </summary>
		VersionLow = 0,

		/// <summary>
		/// Higher version information.
		/// </summary>
		VersionHigh = 1,

		/// <summary>
		/// Sub-system code.
		/// </summary>
		CodeUnit = 2,

		/// <summary>
		/// System code.
		/// </summary>
		CodeSystem = 3,
	}

	/// <summary>
	/// Enumerates the models that define the number of channels used in buffering monitoring.
	/// </summary>
	private enum PatternBufferingMonitorChannelCount
	{
		/// <summary>
		/// 2 channel patterns.
		/// </summary>
		PatternCannelCount2 = 2,

		/// <summary>
		/// 4 channel patterns.
		/// </summary>
		PatternCannelCount4 = 4,

		/// <summary>
		/// 8 channel patterns.
		/// </summary>
		PatternCannelCount8 = 8,
	}

	/// <summary>
	/// Indicates the word size of the monitor register.
	/// </summary>
	private enum SizeRegister
	{
		/// <summary>
		/// One word.
		/// </summary>
		OneWord = 0x1,

		/// <summary>
		/// Two words.
		/// </summary>
		TwoWord = 0x2,
	}

	/// <summary>
	/// Monitoring extensions.
	/// </summary>
	private enum MonitorFileExtension
	{
		/// <summary>
		/// For CSV.
		/// </summary>
		Csv,

		/// <summary>
		/// For PSMRC.
		/// </summary>
		Psmrc,

		/// <summary>
		/// For BSMRC.
		/// </summary>
		Bsmrc,

		/// <summary>
		/// For DRMRC.
		/// </summary>
		Drmrc,
	}

	/// <summary>
	/// Define the pattern of the tool version to be started.
	/// </summary>
	private enum PositionStartToolVersion
	{
		/// <summary>
		/// Major version.
		/// </summary>
		Major = 0,

		/// <summary>
		/// Miner version.
		/// </summary>
		Miner = 2,

		/// <summary>
		/// Release version
		/// </summary>
		Release = 4,

		/// <summary>
		/// Build version
		/// </summary>
		Build = 6,
	}

	/// <summary>
	/// Identifier of the header of the file (monitoring file).
	/// </summary>
	private enum IdentifierHeaderFileFormatOriginalMonitorBuffering
	{
		/// <summary>
		/// File type version.
		/// </summary>
		FileFormatVersion = 0x00,

		/// <summary>
		/// Versions of controller applications.
		/// </summary>
		ApplicationVersion = 0x04,

		/// <summary>
		/// Controller middleware version.
		/// </summary>
		ControllerVersion = 0x08,

		/// <summary>
		/// Channel.
		/// </summary>
		Channel = 0x0C,

		/// <summary>
		/// The number of monitoring records.
		/// </summary>
		Record = 0x10,

		/// <summary>
		/// Buffering monitor control cycle.
		/// </summary>
		BufferingCycle = 0x14,

		/// <summary>
		/// Ball screw lead length.
		/// </summary>
		BallScrewLeadLength = 0x18,

		/// <summary>
		/// Number of encoder pulses output.
		/// </summary>
		NumberOfEncoderPulses = 0x1C,

		/// <summary>
		/// Motor rated speed.
		/// </summary>
		MotorRatedSpeed = 0x20,

		/// <summary>
		/// Motor rated current.
		/// </summary>
		MotorRatedCurrent = 0x24,

		/// <summary>
		/// Home return method.
		/// </summary>
		HomeReturnPattern = 0x28,

		/// <summary>
		/// The number of decimal places.
		/// </summary>
		NumberOfDecimalPlaces = 0x2C,

		/// <summary>
		/// Monitoring start method.
		/// </summary>
		MonitoringStartType = 0x30,

		/// <summary>
		/// Data type used for triggers.
		/// </summary>
		DataTypeForTrigger = 0x34,

		/// <summary>
		/// Trigger type.
		/// </summary>
		TriggerType = 0x38,

		/// <summary>
		/// Trigger data/signal ID.
		/// </summary>
		TriggerDataId = 0x3C,

		/// <summary>
		/// Setting trigger data.
		/// </summary>
		SettingDataForTrigger = 0x40,

		/// <summary>
		/// Mask when setting trigger data.
		/// </summary>
		SettingMaskDataForTrigger = 0x44,

		/// <summary>
		/// The number of data sets before the trigger.
		/// </summary>
		NumberOfHeldRecordsBeforeTriggerSetValue = 0x48,

		/// <summary>
		/// Number of data sets before trigger.
		/// </summary>
		NumberOfHeldRecordsBeforeTriggerStoredValue = 0x4C,

		/// <summary>
		/// Trigger generation time.
		/// </summary>
		TriggerOccurrenceTime = 0x50,

		/// <summary>
		/// Mask setting data.
		/// </summary>
		MaskData = 0x54,

		/// <summary>
		/// Trigger's setting trigger data.
		/// </summary>
		TriggerData = 0x58,

		/// <summary>
		/// Super 2 information for buffering monitor.
		/// </summary>
		Sup2InformationBsmrc = 0x5C,

		/// <summary>
		/// Starting gears program flags.
		/// </summary>
		FlagStartGearingProgram = 0x54,

		/// <summary>
		/// Mask setting data at startup.
		/// </summary>
		MaskDataPsmrc = 0x58,

		/// <summary>
		/// Trigger setting data at startup.
		/// </summary>
		TriggerDataPsmrc = 0x5C,

		/// <summary>
		/// ID for IO assignment signal.
		/// </summary>
		IoAssignmentSignalId = 0x60,

		/// <summary>
		/// Super 2 information for startup gears.
		/// </summary>
		Sup2InformationPsmrc = 0xA0,
	}

	/// <summary>
	/// Identifies the header of the file (monitoring file).
	/// </summary>
	private enum IdentifierHeaderFileFormatOriginalMonitorDriveRecorder
	{
		/// <summary>
		/// File version.
		/// </summary>
		FileFormatVersion = 0x00,

		/// <summary>
		/// Controller application version.
		/// </summary>
		ApplicationVersion = 0x04,

		/// <summary>
		/// Controller middleware version.
		/// </summary>
		ControllerVersion = 0x08,

		/// <summary>
		/// Channel.
		/// </summary>
		Channel = 0x0C,

		/// <summary>
		/// Number of monitoring records.
		/// </summary>
		Record = 0x10,

		/// <summary>
		/// Buffering monitor control cycle.
		/// </summary>
		BufferingCycle = 0x14,

		/// <summary>
		/// Ball screw lead length.
		/// </summary>
		BallScrewLeadLength = 0x18,

		/// <summary>
		/// Number of encoder pulses output.
		/// </summary>
		NumberOfEncoderPulses = 0x1C,

		/// <summary>
		/// Motor rated speed.
		/// </summary>
		MotorRatedSpeed = 0x20,

		/// <summary>
		/// Rated motor current.
		/// </summary>
		MotorRatedCurrent = 0x24,

		/// <summary>
		/// Home return method.
		/// </summary>
		HomeReturnPattern = 0x28,

		/// <summary>
		/// The number of decimal places.
		/// </summary>
		NumberOfDecimalPlaces = 0x2C,

		/// <summary>
		/// The number of recordings held before the trigger (settings value).
		/// </summary>
		NumberOfHeldRecordsBeforeTriggerSetValue = 0x30,

		/// <summary>
		/// The number of recordings held before the trigger (the preserved value).
		/// </summary>
		NumberOfHeldRecordsBeforeTriggerStoredValue = 0x34,

		/// <summary>
		/// Super 2 added information.
		/// </summary>
		Sup2Information = 0x38,

		/// <summary>
		/// ID for IO assignment signal.
		/// </summary>
		IoAssignmentSignalId = 0x3C,
	}

	/// <summary>
	/// Header information to be saved in the monitoring file at the time of control cycle storage (25 items).
	/// </summary>
	private enum IdentifierHeaderFileCsvMonitorBuffering
	{
		/// <summary>
		/// The order must match the 25 CSV header items listed in the class remarks, because the
		/// ordinal value is the item's position.
		/// </summary>
		Format,
		Pc,
		Ctl,
		Ch,
		Rcrd,
		Bfcy,
		Lead,
		Epls,
		Mspd,
		Mcur,
		Org,
		Dlleft,
		Start,
		Dattype,
		Trgtype,
		Datid,
		Trgdat,
		Mask,
		Setbtrg,
		Getbtrg,
		Trgtime,
		Rdxmask,
		Rdxdata,
		Sup2,
		Remarks,
	}

	/// <summary>
	/// Header information to be saved in the monitoring file at the time of control cycle storage (14 items).
	/// </summary>
	private enum IdentifierHeaderFileCsvMonitorDriveRecorder
	{
		/// <summary>
		/// This is the 14-item drive recorder header order. It skips the trigger items and goes
		/// straight from Dlleft to Setbtrg, so ordinals differ from the buffering header after
		/// Dlleft.
		/// </summary>
		Format,
		Pc,
		Ctl,
		Ch,
		Rcrd,
		Bfcy,
		Lead,
		Epls,
		Mspd,
		Mcur,
		Org,
		Dlleft,
		Setbtrg,
		Getbtrg,
	}

	private enum FormatRealtimeMonitorFileHeader
	{
		DatetimeFileOutput = 0,
		NameSystem,
		VersionApplication,
		NumberAxis,
		CurrentMotorRated,
		SpeedMaximum,
		VersionTool,
	}

	private enum IndexInformationHeaderFileRealtime
	{
		StringHeader = 0x00,
		Value = 0x01,
	}

	private enum IndexItemsSaveRealtime
	{
		ItemsSaveRealtime = 0x00,
		ItemName = 0x01,
	}

	/// <summary>
	/// Format for trigger setting information within monitoring files.
	/// </summary>
	private enum FormatInformationTriggerSetting
	{
		TypeMonitoringTriggerData,
		TypteTrigger,
		SignalDesgnation,
		RegisterDesignation,
		DataMask,
		DataCompare,
		DataDateTime,
		TriggerOccuredDateTime,
		BeforeMonitoringTriggerRecords,
		PeriodSampling,
		FlagMaskDataHexDecimal,
		FlagCompareDataHexDecimal,
	}

	private enum IndexItemsSpeedMaximum
	{
		ItemsMaximumMm = 0x00,
		ItemsMaximumpulse = 0x01,
	}

	private enum CodeBufferingMonitorParameterCheckResult
	{
		OK = 0,
		MessageFormat = 1,
		UnderMinimum = 2,
		OverMaximum = 3,
	}
	#endregion

	#region Definition of private internal class
	/// <summary>
	/// Setting the monitoring trigger parameter.
	/// </summary>
	private partial class DataSettingTrigger
	{
		/// <summary>
		/// Trigger occurrence time.
		/// </summary>
		private DateTime dataDateTime = DateTime.MinValue;

		/// <summary>
		/// The number of records to be held before the monitoring trigger is occurred.
		/// </summary>
		public uint NumberOfRecordsBeforeMonitoringTriggerSave
		{
			get
			{
				return numberOfRecordsBeforeMonitoringTriggerSave;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="numberOfRecordsBeforeMonitoringTriggerSetting">Number of records held before the monitoring trigger is set.</param>
		/// <param name="numberOfRecordsBeforeMonitoringTriggerSave">The number of records to be held before the monitoring trigger is occurred.</param>
		public DataSettingTrigger( Int32 numberOfRecordsBeforeMonitoringTriggerSetting , UInt32 numberOfRecordsBeforeMonitoringTriggerSave )
		{
			// This constructor sets only the record counts, as DataDriveRecorder needs. The other
			// trigger fields stay at their defaults, with dataDateTime at DateTime.MinValue.
			this.numberOfRecordsBeforeMonitoringTriggerSetting = numberOfRecordsBeforeMonitoringTriggerSetting;
			this.numberOfRecordsBeforeMonitoringTriggerSave = numberOfRecordsBeforeMonitoringTriggerSave;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="typeMonitoringTriggerData">Type of data for setting triggers.</param>
		/// <param name="typeMonitoringTrigger">Trigger compliance method.</param>
		/// <param name="idSignalInput">Input Signal ID</param>
		/// <param name="idSignalOutput">Output Signal ID（フィジカルXタイプ）</param>
		/// <param name="idMonitoringWordRegister">Word Register ID</param>
		/// <param name="idMonitoringDoubleWordRegister">Double Word Register ID</param>
		/// <param name="dataMask">Mask data.</param>
		/// <param name="dataCompare">Trigger data collection.</param>
		/// <param name="dataMaskHexDecimal">Display of mask data.</param>
		/// <param name="dataCompareHexDecimal">Trigger Data Sort Display Settings</param>
		/// <param name="dataDateTime">Trigger occurrence time.</param>
		/// <param name="numberOfRecordsBeforeMonitoringTriggerSetting">Number of records held before the monitoring trigger is set.</param>
		/// <param name="numberOfRecordsBeforeMonitoringTriggerSave">The number of records to be held before the monitoring trigger is occurred.</param>
		public DataSettingTrigger( TypeMonitoringTriggerData typeMonitoringTriggerData , TypeMonitoringTrigger typeMonitoringTrigger , IdSignalInput idSignalInput , IdSignalOutput idSignalOutput , IdMonitoringWordRegister idMonitoringWordRegister , IdMonitoringDoubleWordRegister idMonitoringDoubleWordRegister , UInt32 dataMask , UInt32 dataCompare , Boolean dataMaskHexDecimal , Boolean dataCompareHexDecimal , DateTime dataDateTime , Int32 numberOfRecordsBeforeMonitoringTriggerSetting , UInt32 numberOfRecordsBeforeMonitoringTriggerSave )
		{
			this.typeMonitoringTriggerData = typeMonitoringTriggerData;
			this.typeMonitoringTrigger = typeMonitoringTrigger;
			this.idSignalInput = idSignalInput;
			this.idSignalOutput = idSignalOutput;
			this.idMonitoringWordRegister = idMonitoringWordRegister;
			this.idMonitoringDoubleWordRegister = idMonitoringDoubleWordRegister;
			this.dataMask = dataMask;
			this.dataCompare = dataCompare;
			this.dataMaskHexDecimal = dataMaskHexDecimal;
			this.dataCompareHexDecimal = dataCompareHexDecimal;
			this.dataDateTime = dataDateTime;
			this.numberOfRecordsBeforeMonitoringTriggerSetting = numberOfRecordsBeforeMonitoringTriggerSetting;
			this.numberOfRecordsBeforeMonitoringTriggerSave = numberOfRecordsBeforeMonitoringTriggerSave;
		}
	}

	/// <summary>
	/// Setting the monitoring channel parameters.
	/// </summary>
	private class DataSettingChannel
	{
		/// <summary>
		/// The number of recording channels in the monitor to use.
		/// </summary>
		private Int32 countChannel;

		/// <summary>
		/// List of monitoring data type parameter collections.<br />
		/// Within the model key, state the channel number where each monitoring data type will be buffered, and store the monitoring data type parameters in the model.
		/// </summary>
		private Dictionary<Int32,TypeMonitoringData> informationsTypeMonitoringData;

		/// <summary>
		/// The number of recording channels in the monitor to use.
		/// </summary>
		public Int32 CountChannel
		{
			get
			{
				return countChannel;
			}
		}

		/// <summary>
		/// Monitoring Data Type Parameters.
		/// </summary>
		/// <param name="channel">Monitoring data type recording channel.</param>
		/// <returns>The monitoring data type parameters of the specified channel.<br/>Exceptions are thrown if there are no monitoring data type model keys.</returns>
		public TypeMonitoringData this[Int32 channel]
		{
			get
			{
				// Throws KeyNotFoundException when the channel has no entry; see ContainsChannel.
				return informationsTypeMonitoringData[channel];
			}
		}

		/// <summary>
		/// Constructor<br/>
		/// Retrieves all values for the models in the list of monitoring data type parameter groups.<br/>
		/// This cannot be null because the behavior of the recording function is independent of the number of monitored records.<br/>
		/// （監視レコード数に関わらないので、レコードバッファリング動作はnullにできない）
		/// </summary>
		/// <param name="countChannel">The number of recording channels in the monitor to use.</param>
		/// <param name="informationsTypeMonitoringData">List of monitoring data type parameter collections.<br />
		/// Within the model key, state the channel number where each monitoring data type will be buffered, and store the monitoring data type parameters in the model.</param>
		public DataSettingChannel( Int32 countChannel , Dictionary<Int32,TypeMonitoringData> informationsTypeMonitoringData )
		{
			// An empty map is rejected so that every DataSettingChannel holds at least one
			// channel; the indexer and ContainsChannel rely on that.
			if ( informationsTypeMonitoringData.Keys.Count == 0 ) { throw new ArgumentException(); }

			// The entries are copied into a new dictionary rather than storing the caller's, so
			// later changes to the caller's map do not alter these settings.
			this.informationsTypeMonitoringData = new Dictionary<Int32 , TypeMonitoringData>();
			this.informationsTypeMonitoringData.Clear();

			// Keys are channel numbers. A duplicate cannot occur here because the source is itself
			// a dictionary.
			foreach ( Int32 channel in informationsTypeMonitoringData.Keys )
			{
				this.informationsTypeMonitoringData.Add( channel , informationsTypeMonitoringData[channel] );
			}

			// countChannel is stored as given and is never checked against the number of keys, so
			// a count of 8 with only 2 mapped channels is accepted.
			this.countChannel = countChannel;
		}

		/// <summary>
		/// Create a copy of data with monitoring channel settings.
		/// </summary>
		/// <returns>Copy of parameter with monitoring channel settings.</returns>
		public DataSettingChannel CreateCopyInstance()
		{
			// The copy goes back through the constructor, so it gets its own dictionary. The
			// TypeMonitoringData values are shared with this instance, not cloned.
			return new DataSettingChannel( countChannel , informationsTypeMonitoringData);
		}

		/// <summary>
		/// Determine if the channel number specified by this parameter exists in the recording master of the monitor.
		/// </summary>
		/// <param name="channel">Monitor channel number for determination.</param>
		/// <returns>true if it exists, false if it does not exist.</returns>
		public Boolean ContainsChannel( Int32 channel )
		{
			// Channel numbers missing from the map return false here, while the indexer throws
			// KeyNotFoundException for them. Call this first when a channel may be absent.
			if ( ! informationsTypeMonitoringData.ContainsKey( channel ) ) { return false; }

			return true;
		}
	}

	/// <summary>
	/// Parameters for buffering monitoring in monitor functions on slaves.
	/// </summary>
	private class DataMonitorBuffering
	{
		/// <summary>
		/// Metric period for ring buffer for monitor records.
		/// </summary>
		private Int32 periodBuffering;

		/// <summary>
		/// Method of monitoring triggers for buffering monitoring Triggering.
		/// </summary>
		private TypeActionMonitoring typeActionMonitoring = TypeActionMonitoring.Normal;

		/// <summary>
		/// Setting trigger monitors for buffering monitoring.
		/// </summary>
		private DataSettingTrigger dataSettingTrigger;

		/// <summary>
		/// Setting monitor channels for buffering monitoring.
		/// </summary>
		private DataSettingChannel dataSettingChannel;

		/// <summary>
		/// Buffering monitor buffering area.
		/// </summary>
		private Dictionary<Int32,List<UInt32>> dataRegisterBufferingMonitorBuffer;

		/// <summary>
		/// Monitoring time at start monitoring at monitoring at buffering
		/// </summary>
		private DateTime? dateTimeBufferingMonitorMonitoringStart = DateTime.MinValue;

		/// <summary>
		/// Monitoring time for trigger generation during buffering monitoring monitoring
		/// </summary>
		private DateTime? dateTimeTriggerOccured = DateTime.MinValue;

		/// <summary>
		/// Metric period for ring buffer for monitor records.
		/// </summary>
		public Int32 PeriodBuffering
		{
			get
			{
				return periodBuffering;
			}
		}

		/// <summary>
		/// Method of monitoring triggers for buffering monitoring Triggering.
		/// </summary>
		public TypeActionMonitoring TypeActionMonitoring
		{
			get
			{
				return typeActionMonitoring;
			}
		}

		/// <summary>
		/// Setting trigger monitors for buffering monitoring.
		/// </summary>
		public DataSettingTrigger DataSettingTrigger
		{
			get
			{
				return dataSettingTrigger;
			}
		}

		/// <summary>
		/// Setting monitor channels for buffering monitoring.
		/// </summary>
		public DataSettingChannel DataSettingChannel
		{
			get
			{
				return dataSettingChannel;
			}
		}

		/// <summary>
		/// Buffering monitor buffering area.
		/// </summary>
		public Dictionary<Int32,List<UInt32>> DataRegisterBufferingMonitorBuffer
		{
			get
			{
				return dataRegisterBufferingMonitorBuffer;
			}
		}

		/// <summary>
		/// Monitoring time at start monitoring at monitoring at buffering
		/// </summary>
		public DateTime? DateTimeBufferingMonitorMonitoringStart
		{
			get
			{
				return dateTimeBufferingMonitorMonitoringStart;
			}
			set
			{
				dateTimeBufferingMonitorMonitoringStart = value;
			}
		}

		/// <summary>
		/// Monitoring time for trigger generation during buffering monitoring monitoring
		/// </summary>
		public DateTime? DateTimeTriggerOccured
		{
			get
			{
				return dateTimeTriggerOccured;
			}
			set
			{
				dateTimeTriggerOccured = value;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="periodBuffering">Metric period for ring buffer for monitor records.</param>
		/// <param name="typeActionMonitoring">Method of monitoring triggers for buffering monitoring Triggering.</param>
		/// <param name="dataSettingChannel">Setting monitor channels for buffering monitoring.</param>
		/// <param name="dataSettingTrigger">Setting trigger monitors for buffering monitoring.</param>
		public DataMonitorBuffering( Int32 periodBuffering , TypeActionMonitoring typeActionMonitoring , DataSettingChannel dataSettingChannel , DataSettingTrigger dataSettingTrigger )
		{
			this.periodBuffering = periodBuffering;

			this.typeActionMonitoring = typeActionMonitoring;

			// A copy is kept, so a DataSettingChannel the caller goes on editing does not change a
			// running buffering setup. A null dataSettingChannel throws NullReferenceException
			// here.
			this.dataSettingChannel = dataSettingChannel.CreateCopyInstance();

			// A null trigger is allowed and leaves dataSettingTrigger null. Readers of
			// DataSettingTrigger must then handle null, for example in normal (non-trigger) mode.
			if ( dataSettingTrigger != null )
			{
				// The trigger is rebuilt field by field with the full constructor, so this
				// instance keeps a separate trigger object including mask, compare data and
				// occurrence time.
				this.dataSettingTrigger = new DataSettingTrigger( dataSettingTrigger.TypeMonitoringTriggerData , dataSettingTrigger.TypeMonitoringTrigger , dataSettingTrigger.IdSignalInput , dataSettingTrigger.IdSignalOutput , dataSettingTrigger.IdMonitoringWordRegister , dataSettingTrigger.IdMonitoringDoubleWordRegister , dataSettingTrigger.DataMask , dataSettingTrigger.DataCompare , dataSettingTrigger.IsDataMaskHexDecimal , dataSettingTrigger.IsDataCompareHexDecimal , dataSettingTrigger.DataDateTime , dataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSetting , dataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSave );
			}

			// Every buffering run starts with an empty per-channel record buffer; the dictionary
			// is keyed by channel number.
			dataRegisterBufferingMonitorBuffer = new Dictionary<Int32 , List<UInt32>>();
			dataRegisterBufferingMonitorBuffer.Clear();
		}
	}

	/// <summary>
	/// Parameter to Drive Recorder Monitor.
	/// </summary>
	private class DataDriveRecorder
	{
		/// <summary>
		/// Metric period for ring buffer for monitor records.
		/// </summary>
		private Int32 periodBuffering;

		/// <summary>
		/// Setting trigger monitor for drive recorder monitoring.
		/// </summary>
		private DataSettingTrigger dataSettingTrigger;

		/// <summary>
		/// Setting monitor channels for drive recorder monitoring.
		/// </summary>
		private DataSettingChannel dataSettingChannel;

		/// <summary>
		/// Buffering area for drive recorder monitoring data.
		/// </summary>
		private Dictionary<Int32,List<UInt32>> dataRegisterDriveRecorderMonitorBuffer;

		/// <summary>
		/// 監視アラーム取得アラーム発生時間
		/// </summary>
		private UInt32 timeAlarmOccurredGotDataDriveRecorder;

		/// <summary>
		/// Maximum number of recordings that can be buffered from the time the monitor is recorded
		/// </summary>
		private Int32 recordsBufferingMonitorMaximum;

		/// <summary>
		/// Metric period for ring buffer for monitor records.
		/// </summary>
		public Int32 PeriodBuffering
		{
			get
			{
				return periodBuffering;
			}
		}

		/// <summary>
		/// Setting trigger monitor for drive recorder monitoring.
		/// </summary>
		public DataSettingTrigger DataSettingTrigger
		{
			get
			{
				return dataSettingTrigger;
			}
		}

		/// <summary>
		/// Setting monitor channels for drive recorder monitoring.
		/// </summary>
		public DataSettingChannel DataSettingChannel
		{
			get
			{
				return dataSettingChannel;
			}
		}

		/// <summary>
		/// Buffering area for drive recorder monitoring data.
		/// </summary>
		public Dictionary<Int32,List<UInt32>> DataRegisterDriveRecorderMonitorBuffer
		{
			get
			{
				return dataRegisterDriveRecorderMonitorBuffer;
			}
		}

		/// <summary>
		/// 監視アラーム取得アラーム発生時間
		/// </summary>
		public UInt32 TimeAlarmOccurredGotDataDriveRecorder
		{
			get
			{
				return timeAlarmOccurredGotDataDriveRecorder;
			}
			set
			{
				timeAlarmOccurredGotDataDriveRecorder = value;
			}
		}
		/// <summary>
		/// Maximum number of recordings that can be buffered from the time the monitor is recorded
		/// </summary>
		public Int32 RecordsBufferingMonitorMaximum
		{
			get
			{
				return recordsBufferingMonitorMaximum;
			}
			set
			{
				recordsBufferingMonitorMaximum = value;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="periodBuffering">Metric period for ring buffer for monitor records.</param>
		/// <param name="dataSettingChannel">Setting monitor channels for drive recorder monitoring.</param>
		/// <param name="dataSettingTrigger">Setting trigger monitor for drive recorder monitoring.</param>
		public DataDriveRecorder( Int32 periodBuffering , DataSettingChannel dataSettingChannel , DataSettingTrigger dataSettingTrigger )
		{
			this.periodBuffering = periodBuffering;

			// A copy is kept, as in DataMonitorBuffering; a null argument throws here.
			this.dataSettingChannel = dataSettingChannel.CreateCopyInstance();

			if ( dataSettingTrigger != null )
			{
				// Only the two pre-trigger record counts are carried over. Drive recorder
				// monitoring keeps no trigger type, IDs, mask or compare data.
				this.dataSettingTrigger = new DataSettingTrigger( dataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSetting , dataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSave );
			}

			// The drive recorder buffer starts empty, keyed by channel number.
			dataRegisterDriveRecorderMonitorBuffer = new Dictionary<Int32 , List<UInt32>>();
			dataRegisterDriveRecorderMonitorBuffer.Clear();
		}
	}
	#endregion
}
