using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Properties;
using IoMonitorDataType = TeachingSoftware.Pages._44_FunctionMonitor.IoMonitorDataType;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// GUI side of the application control layer. It creates 001's ApplicationControl over the
    /// transports of this machine, sends the GUI's requests to the functions as message words, and
    /// hands the messages the functions send to the GUI to the methods registered for their
    /// sequence ID and target ID.
    /// </summary>
    internal partial class ApplicationControlGui
    {
        #region 型定義

        /// <summary>通常メッセージを受信するメソッド</summary>
        internal delegate void AnalyzeNormalMessage(InformationMessageNormal informationMessageNormal);

        /// <summary>異常メッセージを受信するメソッド</summary>
        internal delegate void AnalyzeErrorMessage(InformationMessageError informationMessageError);

        /// <summary>確認メッセージを受信するメソッド</summary>
        internal delegate void AnalyzeQuestionMessage(InformationMessageQuestion informationMessageQuestion);

        /// <summary>Fields of the slave machine part of the slave machine data (comma separated).</summary>
        internal enum TypeInformationSlaveMachine
        {
            CodeSystem, CodeUnit, NameDevice, CodeSerialSlaveMachine, VersionApplication,
            VersionCore, Mrev, Frev, TypePcb, CodeSerialUsb
        }

        /// <summary>Fields of the actuator part of the slave machine data (comma separated).</summary>
        internal enum TypeInformationActuator
        {
            CodeSerialActuator, CodeTypeActuator, ModelActuator, VersionAbsoluteUnit, TypeActuator, TypeReturnActuator
        }

        /// <summary>Fields of the peripheral part of the slave machine data (comma separated).</summary>
        internal enum TypeInformationPeripheral
        {
            VersionFieldBus, VersionInterface, Reserve, IsConnectionViaConverterWlanBluetooth
        }

        /// <summary>The methods registered for one key.</summary>
        private sealed record AnalysisMethods(AnalyzeNormalMessage Normal, AnalyzeErrorMessage Error, AnalyzeQuestionMessage Question);

        #endregion

        #region メンバ変数

        /// <summary>
        /// Request words of each operation selector: operation command, target, data type. The
        /// function that receives the request is the selector's enum name.
        /// </summary>
        private static readonly Dictionary<Enum, string[]> s_dictionaryMessage = new()
        {
            { InternalMonitor.MessageStartHardwareData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageStartRegistersData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageStopHardwareData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageStopRegistersData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { InternalMonitor.MessageGetHardwareParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataParameter] },
            { InternalMonitor.MessageGetHardWareStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataStatus] },
            { InternalMonitor.MessageGetHardwareData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageGetRegistersParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataParameter] },
            { InternalMonitor.MessageGetRegistersAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataAttribute] },
            { InternalMonitor.MessageGetRegistersStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataStatus] },
            { InternalMonitor.MessageGetRegistersData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataData] },
            { InternalMonitor.MessageCheckHardwareStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetHardware, ResourceApplicationControl.TypeDataStatus] },
            { InternalMonitor.MessageCheckRegistersStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataStatus] },
            { InternalMonitor.MessageSetRegistersParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataParameter] },
            { InternalMonitor.MessageSetRegistersData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetRegisters, ResourceApplicationControl.TypeDataData] },
            { LoadcellControl.MessageStartLoadcellData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataData] },
            { LoadcellControl.MessageStopLoadcellData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataData] },
            { LoadcellControl.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { LoadcellControl.MessageGetLoadcellParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataParameter] },
            { LoadcellControl.MessageGetLoadcellStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataStatus] },
            { LoadcellControl.MessageGetLoadcellData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataData] },
            { LoadcellControl.MessageCheckLoadcellStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataStatus] },
            { LoadcellControl.MessageInvalidateLoadcellData, [ResourceApplicationControl.CommandInvalidate, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataData] },
            { LoadcellControl.MessageCalibrateLoadcellData, [ResourceApplicationControl.CommandCalibrate, ResourceApplicationControl.TargetLoadcell, ResourceApplicationControl.TypeDataData] },
            { Logger.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { Logger.MessageGetLogParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetLog, ResourceApplicationControl.TypeDataParameter] },
            { Logger.MessageSetLogParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetLog, ResourceApplicationControl.TypeDataParameter] },
            { Logger.MessageSetLogData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetLog, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageStartMaintenanceData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageStartDiagnasisData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageStopMaintenanceData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageStopDiagnasisData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { MaintenanceInformationMonitor.MessageGetMaintenanceParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataParameter] },
            { MaintenanceInformationMonitor.MessageGetMaintenanceStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataStatus] },
            { MaintenanceInformationMonitor.MessageGetMaintenanceAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataAttribute] },
            { MaintenanceInformationMonitor.MessageGetMaintenanceData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageGetDiagnosisParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataParameter] },
            { MaintenanceInformationMonitor.MessageGetDiagnosisStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataStatus] },
            { MaintenanceInformationMonitor.MessageGetDiagnosisAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataAttribute] },
            { MaintenanceInformationMonitor.MessageGetDiagnosisData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageCheckMaintenanceStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataStatus] },
            { MaintenanceInformationMonitor.MessageCheckDiagnosisStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataStatus] },
            { MaintenanceInformationMonitor.MessageSetMaintenanceData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageSetDiagnosisData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageResetMaintenanceData, [ResourceApplicationControl.CommandReset, ResourceApplicationControl.TargetMaintenance, ResourceApplicationControl.TypeDataData] },
            { MaintenanceInformationMonitor.MessageResetDiagnosisData, [ResourceApplicationControl.CommandReset, ResourceApplicationControl.TargetDiagnosis, ResourceApplicationControl.TypeDataData] },
            { ModeAction.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { ModeAction.MessageStartActionData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataData] },
            { ModeAction.MessageStopActionData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataData] },
            { ModeAction.MessageGetActionParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataParameter] },
            { ModeAction.MessageGetActionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataStatus] },
            { ModeAction.MessageGetActionData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataData] },
            { ModeAction.MessageCheckActionStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataStatus] },
            { ModeAction.MessageSetActionData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetAction, ResourceApplicationControl.TypeDataData] },
            { ModeAction.MessageSetFunctionProperty, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataProperty] },
            { ParameterControl.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { ParameterControl.MessageGetParameterStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataStatus] },
            { ParameterControl.MessageGetParameterAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataAttribute] },
            { ParameterControl.MessageGetParameterExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataExtension] },
            { ParameterControl.MessageGetParameterData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataData] },
            { ParameterControl.MessageCheckParameterStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataStatus] },
            { ParameterControl.MessageCheckParameterData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataData] },
            { ParameterControl.MessageSetParameterData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataData] },
            { ParameterControl.MessageInitializeParameterData, [ResourceApplicationControl.CommandInitialize, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataData] },
            { ParameterControl.MessageConvertParameterFormat, [ResourceApplicationControl.CommandConvert, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataFormat] },
            { PositionControl.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { PositionControl.MessageGetPositionParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataParameter] },
            { PositionControl.MessageGetPositionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataStatus] },
            { PositionControl.MessageGetPositionAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataAttribute] },
            { PositionControl.MessageGetPositionExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataExtension] },
            { PositionControl.MessageGetPositionData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataData] },
            { PositionControl.MessageCheckPositionStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataStatus] },
            { PositionControl.MessageCheckPositionData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataData] },
            { PositionControl.MessageSetPositionParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataParameter] },
            { PositionControl.MessageSetPositionData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataData] },
            { PositionControl.MessageClearPositionData, [ResourceApplicationControl.CommandClear, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataData] },
            { PositionControl.MessageConvertPositionData, [ResourceApplicationControl.CommandConvert, ResourceApplicationControl.TargetPosition, ResourceApplicationControl.TypeDataData] },
            { PressProgramControl.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { PressProgramControl.MessageGetPressStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataStatus] },
            { PressProgramControl.MessageGetPressAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataAttribute] },
            { PressProgramControl.MessageGetPressExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataExtension] },
            { PressProgramControl.MessageGetPressData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataData] },
            { PressProgramControl.MessageCheckPressStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataStatus] },
            { PressProgramControl.MessageCheckPressData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataData] },
            { PressProgramControl.MessageSetPressData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataData] },
            { PressProgramControl.MessageClearPressData, [ResourceApplicationControl.CommandClear, ResourceApplicationControl.TargetPress, ResourceApplicationControl.TypeDataData] },
            { ProductSearch.MessageGetFunctionStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { ProductSearch.MessageGetSearchAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataAttribute] },
            { ProductSearch.MessageGetSearchParameter, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataParameter] },
            { ProductSearch.MessageGetSearchStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataStatus] },
            { ProductSearch.MessageGetSearchData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataData] },
            { ProductSearch.MessageSearchData, [ResourceApplicationControl.CommandSearch, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataData] },
            { ProductSearch.MessageSetSearchParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataParameter] },
            { ProductSearch.MessageStopSearchData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetSearch, ResourceApplicationControl.TypeDataData] },
            { SingleActuatorControl.MessageCheckActuatorStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataStatus] },
            { SingleActuatorControl.MessageGetActuatorAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataAttribute] },
            { SingleActuatorControl.MessageGetActuatorStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataStatus] },
            { SingleActuatorControl.MessageOperateActuatorHome, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataHome] },
            { SingleActuatorControl.MessageOperateActuatorInching, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataInching] },
            { SingleActuatorControl.MessageOperateActuatorJog, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataJog] },
            { SingleActuatorControl.MessageOperateActuatorJogSwitch, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataJogSwitch] },
            { SingleActuatorControl.MessageOperateActuatorPosition, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataPosition] },
            { SingleActuatorControl.MessageOperateActuatorServo, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataServo] },
            { SingleActuatorControl.MessageOperateActuatorStop, [ResourceApplicationControl.CommandOperate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataStop] },
            { SingleActuatorControl.MessageSetActuatorParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataParameter] },
            { SingleActuatorControl.MessageStartActuatorData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { SingleActuatorControl.MessageStopActuatorData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageAbortBufferingData, [ResourceApplicationControl.CommandAbort, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageCheckBufferingData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageCheckBufferingStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorMonitor.MessageCheckDriveRecorderStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetDriveRecorder, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorMonitor.MessageCheckRealtimeStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetRealtime, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorMonitor.MessageGetBufferingAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataAttribute] },
            { ActuatorMonitor.MessageGetBufferingData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageGetBufferingExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataExtension] },
            { ActuatorMonitor.MessageGetDriveRecorderAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDriveRecorder, ResourceApplicationControl.TypeDataAttribute] },
            { ActuatorMonitor.MessageGetDriveRecorderData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetDriveRecorder, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageGetRealtimeStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetRealtime, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorMonitor.MessageSetBufferingBase, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataBase] },
            { ActuatorMonitor.MessageSetBufferingData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageSetBufferingParameter, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataParameter] },
            { ActuatorMonitor.MessageSetBufferingTrigger, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetBuffering, ResourceApplicationControl.TypeDataTrigger] },
            { ActuatorMonitor.MessageSetFunctionStatus, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetFunction, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorMonitor.MessageStartRealtimeData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetRealtime, ResourceApplicationControl.TypeDataData] },
            { ActuatorMonitor.MessageStopRealtimeData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetRealtime, ResourceApplicationControl.TypeDataData] },
            { TopControllerMonitor.MessageCheckIoStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataStatus] },
            { TopControllerMonitor.MessageGetIoAllocation, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataAllocation] },
            { TopControllerMonitor.MessageGetIoAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataAttribute] },
            { TopControllerMonitor.MessageGetIoData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataData] },
            { TopControllerMonitor.MessageStartIoData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataData] },
            { TopControllerMonitor.MessageStopIoData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetIo, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageCalculateCycletimeData, [ResourceApplicationControl.CommandCalculate, ResourceApplicationControl.TargetCycletime, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageCheckActuatorStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataStatus] },
            { Tuning.MessageCheckCycletimeData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetCycletime, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageGetActuatorAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataAttribute] },
            { Tuning.MessageGetActuatorData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageInitializeActuatorData, [ResourceApplicationControl.CommandInitialize, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageSetActuatorData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { Tuning.MessageUpdateActuatorData, [ResourceApplicationControl.CommandUpDate, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageCheckAxisNameData, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetName, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageCheckAxisNameStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetName, ResourceApplicationControl.TypeDataStatus] },
            { SlaveMachineControl.MessageCheckPowerSupplyStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetPowerSupply, ResourceApplicationControl.TypeDataStatus] },
            { SlaveMachineControl.MessageCheckSlaveMachineStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetSlaveMachine, ResourceApplicationControl.TypeDataStatus] },
            { SlaveMachineControl.MessageCheckTimeStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetTime, ResourceApplicationControl.TypeDataStatus] },
            { SlaveMachineControl.MessageGetAxisNameData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetName, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageGetSlaveMachineAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSlaveMachine, ResourceApplicationControl.TypeDataAttribute] },
            { SlaveMachineControl.MessageGetSlaveMachineData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSlaveMachine, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageStartPowerSupplyData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetPowerSupply, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageStartTimeData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetTime, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageStopPowerSupplyData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetPowerSupply, ResourceApplicationControl.TypeDataData] },
            { SlaveMachineControl.MessageStopTimeData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetTime, ResourceApplicationControl.TypeDataData] },
            { Backup.MessageCheckBackupStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetBackup, ResourceApplicationControl.TypeDataStatus] },
            { Backup.MessageGetBackupData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetBackup, ResourceApplicationControl.TypeDataData] },
            { Backup.MessageGetBackupExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetBackup, ResourceApplicationControl.TypeDataExtension] },
            { Backup.MessageTransferBackupData, [ResourceApplicationControl.CommandTransfer, ResourceApplicationControl.TargetBackup, ResourceApplicationControl.TypeDataData] },
            { SupportMonitor.MessageGetSupportData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSupport, ResourceApplicationControl.TypeDataData] },
            { SoftwareReset.MessageCheckSoftwareresetStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetSoftwarereset, ResourceApplicationControl.TypeDataStatus] },
            { SoftwareReset.MessageGetSoftwareresetAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetSoftwarereset, ResourceApplicationControl.TypeDataAttribute] },
            { SoftwareReset.MessageResetSoftwareresetMachine, [ResourceApplicationControl.CommandReset, ResourceApplicationControl.TargetSoftwarereset, ResourceApplicationControl.TypeDataMachine] },
            { CommunicationControl.MessageConnectConnectionRoute, [ResourceApplicationControl.CommandConnect, ResourceApplicationControl.TargetConnection, ResourceApplicationControl.TypeDataRoute] },
            { CommunicationControl.MessageDisconnectConnectionMachine, [ResourceApplicationControl.CommandDisconnect, ResourceApplicationControl.TargetConnection, ResourceApplicationControl.TypeDataMachine] },
            { CommunicationControl.MessageDisconnectConnectionRoute, [ResourceApplicationControl.CommandDisconnect, ResourceApplicationControl.TargetConnection, ResourceApplicationControl.TypeDataRoute] },
            { CommunicationControl.MessageGetConnectionAddress, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetConnection, ResourceApplicationControl.TypeDataAddress] },
            { ApplicationInformationControl.GetApplicationData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetApplication, ResourceApplicationControl.TypeDataData] },
            { ApplicationInformationControl.SetApplicationData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetApplication, ResourceApplicationControl.TypeDataData] },
            { Application.ReleaseAreaData, [ResourceApplicationControl.CommandRelease, ResourceApplicationControl.TargetArea, ResourceApplicationControl.TypeDataData] },
            { Application.ReserveAreaData, [ResourceApplicationControl.CommandReserve, ResourceApplicationControl.TargetArea, ResourceApplicationControl.TypeDataData] },
            { ActuatorRecognition.MessageCheckActuatorStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataStatus] },
            { ActuatorRecognition.MessageGetActuatorData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetActuator, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageCheckAlarmStatus, [ResourceApplicationControl.CommandCheck, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataStatus] },
            { AlarmInformationControl.MessageStartAlarmData, [ResourceApplicationControl.CommandStart, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageStopAlarmData, [ResourceApplicationControl.CommandStop, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageGetAlarmStatus, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataStatus] },
            { AlarmInformationControl.MessageGetAlarmAttribute, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataAttribute] },
            { AlarmInformationControl.MessageGetAlarmExtension, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataExtension] },
            { AlarmInformationControl.MessageGetAlarmData, [ResourceApplicationControl.CommandGet, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageSetAlarmData, [ResourceApplicationControl.CommandSet, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageClearAlarmData, [ResourceApplicationControl.CommandClear, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
            { AlarmInformationControl.MessageAbortAlarmData, [ResourceApplicationControl.CommandAbort, ResourceApplicationControl.TargetAlarm, ResourceApplicationControl.TypeDataData] },
        };

        /// <summary>アプリケーション制御</summary>
        private readonly ApplicationControl m_applicationControl;

        /// <summary>受信メッセージの解析メソッド（key: シーケンスIDと対象ID）</summary>
        private readonly ConcurrentDictionary<AnalysisMethodKey, AnalysisMethods> m_dictionaryAnalysisMethod = new();

        /// <summary>メイン画面のサービス（MainFormService が自身を設定する）</summary>
        internal MainFormService mainformService;

        #endregion

        #region プロパティ・イベント

        /// <summary>
        /// Key of the methods that receive the messages no other registered key matches (route and
        /// machine disconnections, errors of requests nobody waits for).
        /// </summary>
        internal AnalysisMethodKey KeyAnalyzeMethodBase { get; } = new AnalysisMethodKey(string.Empty, null);

        /// <summary>Folder the application saves its files under (the backup folder is below it).</summary>
        internal string DirectorySaveApplicationFile { get; } = AppContext.BaseDirectory;

        /// <summary>Raised after each request with the request and the reply (MessageResponse).</summary>
        internal event EventHandler<RequestMessageReceivedEventArgs> CompletedSendMessage;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Creates the application control over the Ethernet (TCP, UDP, ping) and virtual COM port
        /// transports and the local file and SQLite operations. The application area is the
        /// "area" folder beside the assembly.
        /// </summary>
        internal ApplicationControlGui()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version ?? new Version(1, 0, 0, 0);
            var initialData = new InitialDataApplicationControl(
                new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0)),
                new CommunicationProfile[]
                {
                    new EthernetTcpClientCommunication(),
                    new EthernetUdpCommunication(),
                    new EthernetPingCommunication(),
                    new VirtualComPortCommunication()
                },
                new FileOperation(),
                new DbOperation(),
                System.IO.Path.Combine(AppContext.BaseDirectory, "area"),
                AppContext.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            m_applicationControl = new ApplicationControl(initialData);
            m_applicationControl.RequestMessageReceived += RequestMessageReceived;
        }

        #endregion

        #region 送信

        /// <summary>
        /// 要求メッセージを送信する
        /// </summary>
        /// <param name="message">操作（列挙型の名前が宛先の機能ID）</param>
        /// <param name="idTarget">宛先の対象ID（アプリケーション宛は null）</param>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="options">オプション</param>
        /// <returns>応答メッセージ</returns>
        internal string[] SendRequestMessage(Enum message, ushort? idTarget, string idSequence, params string[] options)
        {
            string[] messageRequest = ConnectMessage(s_dictionaryMessage[message], options ?? []);
            string idFunction = message.GetType().Name;
            string[] messageResponse = m_applicationControl.SendRequestMessage(
                null, ResourceApplicationControl.IdFunctionSource, idTarget, idFunction, idSequence, messageRequest);
            if (CompletedSendMessage != null && messageResponse != null && messageResponse.Length > 0)
            {
                var completed = new RequestMessageReceivedEventArgs(idTarget, idFunction, idSequence, messageRequest);
                completed.MessageResponse = messageResponse;
                CompletedSendMessage.Invoke(this, completed);
            }
            return messageResponse;
        }

        /// <summary>
        /// シーケンスIDを取得する
        /// </summary>
        internal string GetIdSequence()
        {
            return Guid.NewGuid().ToString(ResourceApplicationControl.FormatForGettingGuid);
        }

        #endregion

        #region 受信

        /// <summary>
        /// 受信メッセージの解析メソッドを登録する（同じキーの登録は置き換える）
        /// </summary>
        internal void AddAnalysisMethod(AnalysisMethodKey key, AnalyzeNormalMessage normalMethod, AnalyzeErrorMessage errorMethod = null, AnalyzeQuestionMessage questionMethod = null)
        {
            m_dictionaryAnalysisMethod[key] = new AnalysisMethods(normalMethod, errorMethod, questionMethod);
        }

        /// <summary>
        /// 受信メッセージの解析メソッドを解放する
        /// </summary>
        internal void RemoveAnalysisMethod(AnalysisMethodKey key)
        {
            m_dictionaryAnalysisMethod.TryRemove(key, out _);
        }

        /// <summary>
        /// シーケンスIDに登録された解析メソッドを全て解放する
        /// </summary>
        internal void RemoveAnalysisMethod(string idSequence)
        {
            foreach (AnalysisMethodKey key in m_dictionaryAnalysisMethod.Keys.Where(key => key.IdSequence == idSequence))
            {
                m_dictionaryAnalysisMethod.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// 対象IDに登録された解析メソッドを全て解放する（シーケンスIDを問わない）
        /// </summary>
        internal void RemoveAnalysisMethod(ushort idTarget)
        {
            foreach (AnalysisMethodKey key in m_dictionaryAnalysisMethod.Keys.Where(key => key.IdTarget == idTarget))
            {
                m_dictionaryAnalysisMethod.TryRemove(key, out _);
            }
        }

        /// <summary>
        /// Messages from the functions to the GUI: a failure or an occurred error goes to the error
        /// method, a question to the question method (its answer list is the reply), anything else
        /// to the normal method, of the key of the message's sequence and target, or of the base
        /// key when none is registered.
        /// </summary>
        private void RequestMessageReceived(object sender, RequestMessageReceivedEventArgs e)
        {
            if (!m_dictionaryAnalysisMethod.TryGetValue(new AnalysisMethodKey(e.IdSequence, e.IdTarget), out AnalysisMethods methods)
                && !m_dictionaryAnalysisMethod.TryGetValue(KeyAnalyzeMethodBase, out methods))
            {
                return;
            }
            string command = e.MessageRequest[0];
            if (command == ResourceApplicationControl.ResponseFailed || command == ResourceApplicationControl.OccurErrorCommand)
            {
                methods.Error?.Invoke(new InformationMessageError(e));
            }
            else if (command == ResourceApplicationControl.QuestionCommandAsk)
            {
                var question = new InformationMessageQuestion(e);
                methods.Question?.Invoke(question);
                if (question.AnswerDataList.Count > 0)
                {
                    e.MessageResponse = question.AnswerDataList.ToArray();
                }
            }
            else
            {
                methods.Normal?.Invoke(new InformationMessageNormal(e));
            }
        }

        #endregion

        #region メッセージ操作

        /// <summary>
        /// 応答メッセージを判定する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="command">操作コマンド</param>
        /// <param name="target">対象</param>
        /// <param name="typeData">データ型</param>
        /// <param name="messageFailed">一致しない時にログに残す文言</param>
        /// <returns>一致すれば4番目以降の要素、一致しなければ null</returns>
        internal static string[] JudgeExchangeMessage(string[] message, string command, string target, string typeData, string messageFailed = null)
        {
            if (message != null && message.Length >= 3 && message[0] == command && message[1] == target && message[2] == typeData)
            {
                return CutMessage(message, 3, message.Length - 3);
            }
            if (messageFailed != null)
            {
                TeachingSoftwareLibrary.Logger.LogService.ErrorLogger.Error(messageFailed + " " + string.Join(" ", message ?? []));
            }
            return null;
        }

        /// <summary>メッセージの一部を切り出す</summary>
        internal static string[] CutMessage(string[] message, int indexStart, int count)
        {
            return message.Skip(indexStart).Take(count).ToArray();
        }

        /// <summary>メッセージを連結する</summary>
        internal static string[] ConnectMessage(string[] message, string[] messageAdded)
        {
            return [.. message, .. messageAdded];
        }

        /// <summary>先頭の文字を小文字にする</summary>
        internal static string ConvertTextTopLower(string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToLowerInvariant(text[0]) + text.Substring(1);
        }

        /// <summary>先頭の文字を大文字にする</summary>
        internal static string ConvertTextTopUpper(string text)
        {
            return string.IsNullOrEmpty(text) ? text : char.ToUpperInvariant(text[0]) + text.Substring(1);
        }

        #endregion

        #region 接続状態

        /// <summary>
        /// 対象IDがオンライン（接続中の装置）か
        /// </summary>
        internal static bool IsIdTargetOnLine(ushort? idTarget)
        {
            return idTarget.HasValue && ConnectionManager.Instance.GetInfoController(idTarget.Value) != null;
        }

        /// <summary>
        /// 接続中の子機に搭載のアクチュエータタイプ: the given type code when there is one, else the
        /// type the connection's slave machine information holds (Slider when the target is not connected).
        /// </summary>
        internal TypeActuator GetTypeActuatorSlaveMachine(ushort? idTarget, string codeTypeActuator)
        {
            if (!string.IsNullOrEmpty(codeTypeActuator) && Enum.TryParse(codeTypeActuator, true, out TypeActuator typeActuator))
            {
                return typeActuator;
            }
            InformationSlaveMachine informationSlaveMachine = idTarget.HasValue ? ConnectionManager.Instance.GetInfoController(idTarget.Value) : null;
            return informationSlaveMachine?.TypeActuator ?? TypeActuator.Slider;
        }

        #endregion

        #region 子機

        /// <summary>
        /// 子機の種別をアドレス（16進の文字列）から判定する: the converters by their fixed addresses,
        /// then the gateway, power supply unit and controller address ranges; any other address,
        /// or text that is not hexadecimal, is Undefined.
        /// </summary>
        internal static TypeSlaveMachine GetTypeSlaveMachine(string addressSlave)
        {
            if (addressSlave == Const.SlaveAddressConverterEthernetRs485)
            {
                return TypeSlaveMachine.ConverterEthernetRs485;
            }
            if (addressSlave == Const.SlaveAddressConverterWlanBluetooth)
            {
                return TypeSlaveMachine.ConverterWlanBluetooth;
            }
            if (!int.TryParse(addressSlave, System.Globalization.NumberStyles.HexNumber, null, out int address))
            {
                return TypeSlaveMachine.Undefined;
            }
            if (Const.SlaveAddressGatewayMin <= address && address <= Const.SlaveAddressGatewayMax)
            {
                return TypeSlaveMachine.Gateway;
            }
            if (Const.SlaveAddressPowerSupplyUnitMin <= address && address <= Const.SlaveAddressPowerSupplyUnitMax)
            {
                return TypeSlaveMachine.PowerSupply;
            }
            if ((int)TeachingSoftware.Shared.SlaveAddressRange.SlaveAddressControllerMin <= address
                && address <= (int)TeachingSoftware.Shared.SlaveAddressRange.SlaveAddressControllerMax)
            {
                return TypeSlaveMachine.Controller;
            }
            return TypeSlaveMachine.Undefined;
        }

        /// <summary>
        /// 子機の番号: the address's offset from the first address of its type (gateway and power
        /// supply unit), or the address less one for the axes. Text that is not hexadecimal gives an
        /// empty number.
        /// </summary>
        internal static string GetNumberController(string addressSlave, TypeSlaveMachine typeSlaveMachine)
        {
            if (!int.TryParse(addressSlave, System.Globalization.NumberStyles.HexNumber, null, out int address))
            {
                return string.Empty;
            }
            int first = typeSlaveMachine switch
            {
                TypeSlaveMachine.Gateway => Const.SlaveAddressGatewayMin,
                TypeSlaveMachine.PowerSupply => Const.SlaveAddressPowerSupplyUnitMin,
                _ => 1
            };
            return (address - first).ToString();
        }

        /// <summary>
        /// 保存ファイルの1行（項目名,値 と改行）を作る
        /// </summary>
        internal static string CreateLineTextSave(string name, string value)
        {
            return name + ResourceNotLanguage.Comma + value + Environment.NewLine;
        }

        #endregion

        #region データ形式

        /// <summary>
        /// データ形式の文字列（大文字小文字を問わない）を列挙子にする
        /// </summary>
        internal static bool ConvertTypeFormatData(string text, out TypeFormatData typeFormatData)
        {
            return Enum.TryParse(text, true, out typeFormatData) && Enum.IsDefined(typeFormatData);
        }

        /// <summary>
        /// データ形式に従って値の文字列を数値にする（10進, 16進, 2進）
        /// </summary>
        internal static bool ConvertValueOnTypeFormatData(string text, TypeFormatData typeFormatData, out decimal value)
        {
            value = 0;
            try
            {
                switch (typeFormatData)
                {
                    case TypeFormatData.Decimal:
                        return decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value);
                    case TypeFormatData.Hexadecimal:
                        value = Convert.ToUInt64(text, 16);
                        return true;
                    case TypeFormatData.Binary:
                        value = Convert.ToUInt64(text, 2);
                        return true;
                    default:
                        return false;
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException || exception is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// 入力範囲の文字列を範囲の一覧にする. The ranges are separated by ';'; each is "minimum_maximum",
        /// a single value, or "start:offset:count" (evenly stepped values, whose maximum is
        /// start + offset × (count − 1) written in the data format).
        /// </summary>
        internal static List<Range> AnalyzeRangeData(string text, TypeFormatData typeFormatData = TypeFormatData.Decimal)
        {
            var ranges = new List<Range>();
            foreach (string item in text.Split(';'))
            {
                string[] bounds = item.Split('_');
                string[] steps = item.Split(':');
                if (bounds.Length == 2)
                {
                    ranges.Add(new Range(bounds[0], bounds[1]));
                }
                else if (steps.Length == 3
                    && ConvertValueOnTypeFormatData(steps[0], typeFormatData, out decimal start)
                    && ConvertValueOnTypeFormatData(steps[1], typeFormatData, out decimal offset)
                    && int.TryParse(steps[2], out int count))
                {
                    decimal maximum = start + offset * (count - 1);
                    string textMaximum = typeFormatData switch
                    {
                        TypeFormatData.Hexadecimal => ((ulong)maximum).ToString("X"),
                        TypeFormatData.Binary => Convert.ToString((long)maximum, 2),
                        _ => maximum.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    };
                    ranges.Add(new Range(steps[0], textMaximum, steps[1]));
                }
                else
                {
                    ranges.Add(new Range(item, item));
                }
            }
            return ranges;
        }

        #endregion

        #region 表示文字列

        /// <summary>
        /// 内部状態番号（10進の文字列）の表示文字列
        /// </summary>
        internal static string GetTextMoveStatus(string numberInternalStatus)
        {
            return string.Format(ResourceNotLanguage.SettingRoboPumpStatusMoveFormat, numberInternalStatus);
        }

        /// <summary>
        /// 特注のIDキー: no setting of this program selects a special order, so it is always Default.
        /// </summary>
        internal static SpecialOrderIdKey GetSpecialOrderIdKey(BasicInformation basicInformation, CommunicationDataManagement communicationDataManagement)
        {
            return SpecialOrderIdKey.Default;
        }

        /// <summary>
        /// 入出力ポートのシンボルの名称: the resource named by the prefix of the port direction and
        /// controller series (EC, RoboPump or the others; the EC special order has its own) and the
        /// symbol. A symbol with no name (or canUseName false) shows as the symbol itself.
        /// </summary>
        internal static string GetNameIoSymbol(string symbol, IoMonitorDataType type, ControllerSeries controllerSeries, SpecialOrderIdKey idKey, bool canUseName)
        {
            bool isInput = type == IoMonitorDataType.Input;
            string prefix = controllerSeries switch
            {
                ControllerSeries.EC when idKey == SpecialOrderIdKey.Key1 => isInput ? ResourceNotLanguage.PrefixInputPortNameEcSpecialOrderIdKey1 : ResourceNotLanguage.PrefixOutputPortNameEcSpecialOrderIdKey1,
                ControllerSeries.EC => isInput ? ResourceNotLanguage.PrefixInputPortNameEc : ResourceNotLanguage.PrefixOutputPortNameEc,
                ControllerSeries.RoboPump => isInput ? ResourceNotLanguage.PrefixInputPortNameRoboPump : ResourceNotLanguage.PrefixOutputPortNameRoboPump,
                _ => isInput ? ResourceNotLanguage.PrefixInputPortName : ResourceNotLanguage.PrefixOutputPortName
            };
            string name = canUseName && !string.IsNullOrEmpty(symbol) ? ResourceJapanese.ResourceManager.GetString(prefix + symbol) : null;
            return string.IsNullOrEmpty(name) ? ConvertIoSymbolDisplay(symbol) : name;
        }

        /// <summary>
        /// 入出力シンボルの表示: a negative-logic symbol is stored as "N_" and the name (an identifier
        /// can't hold '*'), and shows as '*' and the name.
        /// </summary>
        internal static string ConvertIoSymbolDisplay(string symbol)
        {
            return symbol != null && symbol.StartsWith("N_") ? "*" + symbol.Substring(2) : symbol;
        }

        /// <summary>
        /// アラーム履歴ごとのドライブレコーダーのデータ取得状況. The functions layer answers the drive
        /// recorder's status check for the controller, but reports no record per alarm history, so no
        /// history has one here; the request still fails (and throws) as the check does.
        /// </summary>
        internal DriveRecorderDataStatus GetDriveRecorderDataStatus(ushort? idTarget, bool isNeedUpdateAlarmList, string elapsedDate)
        {
            string[] response = JudgeExchangeMessage(
                SendRequestMessage(ActuatorMonitor.MessageCheckDriveRecorderStatus, idTarget, GetIdSequence(), null),
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseDriveRecorder, ResourceApplicationControl.ResponseStatus);
            if (response == null)
            {
                throw new InvalidOperationException(ResourceJapanese.MessageFailedCheckDriveRecorderStatus);
            }
            return new DriveRecorderDataStatus(isNeedUpdateAlarmList, new List<bool>(), new List<bool>());
        }

        #endregion
    }
}
