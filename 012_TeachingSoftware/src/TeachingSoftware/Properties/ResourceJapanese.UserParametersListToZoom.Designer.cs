namespace TeachingSoftware.Properties {
    using System;
    
    
    public partial class ResourceJapanese {
        
        public static string UserParametersList {
            get {
                return ResourceManager.GetString("UserParametersList", resourceCulture);
            }
        }
        
        public static string UserParametersSave {
            get {
                return ResourceManager.GetString("UserParametersSave", resourceCulture);
            }
        }

        public static string UserParametersTransfer {
            get {
                return ResourceManager.GetString("UserParametersTransfer", resourceCulture);
            }
        }

        public static string UserParameterUnknown {
            get {
                return ResourceManager.GetString("UserParameterUnknown", resourceCulture);
            }
        }
        
        public static string ValidatorMessageEmptyValue {
            get {
                return ResourceManager.GetString("ValidatorMessageEmptyValue", resourceCulture);
            }
        }
        
        public static string ValidatorMessageInvalidValue {
            get {
                return ResourceManager.GetString("ValidatorMessageInvalidValue", resourceCulture);
            }
        }
        
        public static string ValidatorMessageInvalidValueHex {
            get {
                return ResourceManager.GetString("ValidatorMessageInvalidValueHex", resourceCulture);
            }
        }
        
        public static string ValidatorMessageTooLongString {
            get {
                return ResourceManager.GetString("ValidatorMessageTooLongString", resourceCulture);
            }
        }
        
        public static string ValidatorMessageTooShortString {
            get {
                return ResourceManager.GetString("ValidatorMessageTooShortString", resourceCulture);
            }
        }
        
        public static string ValidatorMessageValueIntegetPartLengthTooLong {
            get {
                return ResourceManager.GetString("ValidatorMessageValueIntegetPartLengthTooLong", resourceCulture);
            }
        }

        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }

        public static string ValueAcquiredCurrent {
            get {
                return ResourceManager.GetString("ValueAcquiredCurrent", resourceCulture);
            }
        }
        
        public static string ValueEmptyErrorMessage {
            get {
                return ResourceManager.GetString("ValueEmptyErrorMessage", resourceCulture);
            }
        }

        public static string ValueMaximum {
            get {
                return ResourceManager.GetString("ValueMaximum", resourceCulture);
            }
        }
        
        public static string ValueMinimum {
            get {
                return ResourceManager.GetString("ValueMinimum", resourceCulture);
            }
        }

        public static string Velocity {
            get {
                return ResourceManager.GetString("Velocity", resourceCulture);
            }
        }
        
        public static string VelocityCurrentChartAxisYMmS {
            get {
                return ResourceManager.GetString("VelocityCurrentChartAxisYMmS", resourceCulture);
            }
        }

        public static string VelocityCurrentChartAxisYPulse {
            get {
                return ResourceManager.GetString("VelocityCurrentChartAxisYPulse", resourceCulture);
            }
        }

        public static string VelocityCurrentChartAxisYPulseS {
            get {
                return ResourceManager.GetString("VelocityCurrentChartAxisYPulseS", resourceCulture);
            }
        }

        public static string VelocityFormat {
            get {
                return ResourceManager.GetString("VelocityFormat", resourceCulture);
            }
        }

        public static string VelocityMagnification {
            get {
                return ResourceManager.GetString("VelocityMagnification", resourceCulture);
            }
        }

        public static string VelocityMmPerSecond {
            get {
                return ResourceManager.GetString("VelocityMmPerSecond", resourceCulture);
            }
        }

        public static string VelocityPush {
            get {
                return ResourceManager.GetString("VelocityPush", resourceCulture);
            }
        }

        public static string VelocityRangeFormat {
            get {
                return ResourceManager.GetString("VelocityRangeFormat", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        public static string VersionAbcc {
            get {
                return ResourceManager.GetString("VersionAbcc", resourceCulture);
            }
        }

        public static string VersionAbsoluteUnit {
            get {
                return ResourceManager.GetString("VersionAbsoluteUnit", resourceCulture);
            }
        }

        public static string VersionApplication {
            get {
                return ResourceManager.GetString("VersionApplication", resourceCulture);
            }
        }

        public static string VersionColon {
            get {
                return ResourceManager.GetString("VersionColon", resourceCulture);
            }
        }

        public static string VersionFieldBus {
            get {
                return ResourceManager.GetString("VersionFieldBus", resourceCulture);
            }
        }

        public static string VersionFirmwareApplication {
            get {
                return ResourceManager.GetString("VersionFirmwareApplication", resourceCulture);
            }
        }

        public static string VersionFirmwareCore {
            get {
                return ResourceManager.GetString("VersionFirmwareCore", resourceCulture);
            }
        }
        
        public static string VersionFunction {
            get {
                return ResourceManager.GetString("VersionFunction", resourceCulture);
            }
        }

        public static string VersionInformation {
            get {
                return ResourceManager.GetString("VersionInformation", resourceCulture);
            }
        }
        
        public static string VersionInterface {
            get {
                return ResourceManager.GetString("VersionInterface", resourceCulture);
            }
        }
        
        public static string VersionRCON {
            get {
                return ResourceManager.GetString("VersionRCON", resourceCulture);
            }
        }

        public static string VersionUpgradeDateColon {
            get {
                return ResourceManager.GetString("VersionUpgradeDateColon", resourceCulture);
            }
        }

        public static string VersionUpgradeDateTimeColon {
            get {
                return ResourceManager.GetString("VersionUpgradeDateTimeColon", resourceCulture);
            }
        }

        public static string Vertical {
            get {
                return ResourceManager.GetString("Vertical", resourceCulture);
            }
        }
        
        public static string VerticalInstallation {
            get {
                return ResourceManager.GetString("VerticalInstallation", resourceCulture);
            }
        }

        public static string VeryStrong {
            get {
                return ResourceManager.GetString("VeryStrong", resourceCulture);
            }
        }
        
        public static string VeryWeak {
            get {
                return ResourceManager.GetString("VeryWeak", resourceCulture);
            }
        }

        public static string ViaGateway {
            get {
                return ResourceManager.GetString("ViaGateway", resourceCulture);
            }
        }
        
        public static string VirtualIoPorts {
            get {
                return ResourceManager.GetString("VirtualIoPorts", resourceCulture);
            }
        }

        public static string VirtualPositionDifferenceValue {
            get {
                return ResourceManager.GetString("VirtualPositionDifferenceValue", resourceCulture);
            }
        }
        
        public static string ViscousFrictionCoefficient {
            get {
                return ResourceManager.GetString("ViscousFrictionCoefficient", resourceCulture);
            }
        }

        public static string WaitAllocationAxisNumber {
            get {
                return ResourceManager.GetString("WaitAllocationAxisNumber", resourceCulture);
            }
        }

        public static string WaitBrakeInstallationStatusUpdate {
            get {
                return ResourceManager.GetString("WaitBrakeInstallationStatusUpdate", resourceCulture);
            }
        }
        
        public static string WaitChangeFanMaintenanceData {
            get {
                return ResourceManager.GetString("WaitChangeFanMaintenanceData", resourceCulture);
            }
        }

        public static string WaitChangingUnit {
            get {
                return ResourceManager.GetString("WaitChangingUnit", resourceCulture);
            }
        }

        public static string WaitClearPairingId {
            get {
                return ResourceManager.GetString("WaitClearPairingId", resourceCulture);
            }
        }

        public static string WaitClearPositon {
            get {
                return ResourceManager.GetString("WaitClearPositon", resourceCulture);
            }
        }
        
        public static string WaitClearPressProgram {
            get {
                return ResourceManager.GetString("WaitClearPressProgram", resourceCulture);
            }
        }

        public static string WaitCollectingInformation {
            get {
                return ResourceManager.GetString("WaitCollectingInformation", resourceCulture);
            }
        }
        
        public static string WaitCommunicationDisconnect {
            get {
                return ResourceManager.GetString("WaitCommunicationDisconnect", resourceCulture);
            }
        }
        
        public static string WaitFinishedSettingCollisionDetection {
            get {
                return ResourceManager.GetString("WaitFinishedSettingCollisionDetection", resourceCulture);
            }
        }

        public static string WaitFinishOffboardTuning {
            get {
                return ResourceManager.GetString("WaitFinishOffboardTuning", resourceCulture);
            }
        }

        public static string WaitFormDefaultTitle {
            get {
                return ResourceManager.GetString("WaitFormDefaultTitle", resourceCulture);
            }
        }

        public static string WaitGetAllocationCustomizeIoFormat {
            get {
                return ResourceManager.GetString("WaitGetAllocationCustomizeIoFormat", resourceCulture);
            }
        }

        public static string WaitGetAttribute {
            get {
                return ResourceManager.GetString("WaitGetAttribute", resourceCulture);
            }
        }
        
        public static string WaitGetData {
            get {
                return ResourceManager.GetString("WaitGetData", resourceCulture);
            }
        }
        
        public static string WaitGetMonitorData {
            get {
                return ResourceManager.GetString("WaitGetMonitorData", resourceCulture);
            }
        }
        
        public static string WaitGetParameter {
            get {
                return ResourceManager.GetString("WaitGetParameter", resourceCulture);
            }
        }
        
        public static string WaitGetPosition {
            get {
                return ResourceManager.GetString("WaitGetPosition", resourceCulture);
            }
        }

        public static string WaitGetPressProgram {
            get {
                return ResourceManager.GetString("WaitGetPressProgram", resourceCulture);
            }
        }

        public static string WaitingTextFormat {
            get {
                return ResourceManager.GetString("WaitingTextFormat", resourceCulture);
            }
        }
        
        public static string WaitInitializationParameterFormat {
            get {
                return ResourceManager.GetString("WaitInitializationParameterFormat", resourceCulture);
            }
        }

        public static string WaitLoadCellCalibrationFormat {
            get {
                return ResourceManager.GetString("WaitLoadCellCalibrationFormat", resourceCulture);
            }
        }

        public static string WaitLoadCellInvalidationFormat {
            get {
                return ResourceManager.GetString("WaitLoadCellInvalidationFormat", resourceCulture);
            }
        }

        public static string WaitMaintenanceAreaClear {
            get {
                return ResourceManager.GetString("WaitMaintenanceAreaClear", resourceCulture);
            }
        }

        public static string WaitObtainingConnectedControllerInformation {
            get {
                return ResourceManager.GetString("WaitObtainingConnectedControllerInformation", resourceCulture);
            }
        }

        public static string WaitParameter {
            get {
                return ResourceManager.GetString("WaitParameter", resourceCulture);
            }
        }

        public static string WaitPrepareIdentification {
            get {
                return ResourceManager.GetString("WaitPrepareIdentification", resourceCulture);
            }
        }

        public static string WaitPrepareMonitor {
            get {
                return ResourceManager.GetString("WaitPrepareMonitor", resourceCulture);
            }
        }

        public static string WaitPrepareProgramOperation {
            get {
                return ResourceManager.GetString("WaitPrepareProgramOperation", resourceCulture);
            }
        }

        public static string WaitPreparingCollectionInformation {
            get {
                return ResourceManager.GetString("WaitPreparingCollectionInformation", resourceCulture);
            }
        }

        public static string WaitPreparingSoftwareReset {
            get {
                return ResourceManager.GetString("WaitPreparingSoftwareReset", resourceCulture);
            }
        }

        public static string WaitPresetParameter {
            get {
                return ResourceManager.GetString("WaitPresetParameter", resourceCulture);
            }
        }

        public static string WaitRefuelingDateTimeUpdate {
            get {
                return ResourceManager.GetString("WaitRefuelingDateTimeUpdate", resourceCulture);
            }
        }

        public static string WaitResetMaintenanceDataFormat {
            get {
                return ResourceManager.GetString("WaitResetMaintenanceDataFormat", resourceCulture);
            }
        }

        public static string WaitServoOff {
            get {
                return ResourceManager.GetString("WaitServoOff", resourceCulture);
            }
        }

        public static string WaitSetAllocationCustomizeIoFormat {
            get {
                return ResourceManager.GetString("WaitSetAllocationCustomizeIoFormat", resourceCulture);
            }
        }

        public static string WaitSetData {
            get {
                return ResourceManager.GetString("WaitSetData", resourceCulture);
            }
        }

        public static string WaitSetLoadTransported {
            get {
                return ResourceManager.GetString("WaitSetLoadTransported", resourceCulture);
            }
        }

        public static string WaitSetMaintenanceData {
            get {
                return ResourceManager.GetString("WaitSetMaintenanceData", resourceCulture);
            }
        }

        public static string WaitSetPosition {
            get {
                return ResourceManager.GetString("WaitSetPosition", resourceCulture);
            }
        }

        public static string WaitSetPressProgram {
            get {
                return ResourceManager.GetString("WaitSetPressProgram", resourceCulture);
            }
        }

        public static string WaitSetServoOnDelayTime {
            get {
                return ResourceManager.GetString("WaitSetServoOnDelayTime", resourceCulture);
            }
        }

        public static string WaitSettingActuator {
            get {
                return ResourceManager.GetString("WaitSettingActuator", resourceCulture);
            }
        }

        public static string WaitSettingActuatorChangeFormat {
            get {
                return ResourceManager.GetString("WaitSettingActuatorChangeFormat", resourceCulture);
            }
        }

        public static string WaitSettingActuatorSerial {
            get {
                return ResourceManager.GetString("WaitSettingActuatorSerial", resourceCulture);
            }
        }

        public static string WaitSettingActuatorSerialCodeFormat {
            get {
                return ResourceManager.GetString("WaitSettingActuatorSerialCodeFormat", resourceCulture);
            }
        }

        public static string WaitSettingServoMonitorChannelData {
            get {
                return ResourceManager.GetString("WaitSettingServoMonitorChannelData", resourceCulture);
            }
        }

        public static string WaitSettingSlaveMachineNameFormat {
            get {
                return ResourceManager.GetString("WaitSettingSlaveMachineNameFormat", resourceCulture);
            }
        }

        public static string WaitSettingTimeFormat {
            get {
                return ResourceManager.GetString("WaitSettingTimeFormat", resourceCulture);
            }
        }

        public static string WaitSettingUserMemoFormat {
            get {
                return ResourceManager.GetString("WaitSettingUserMemoFormat", resourceCulture);
            }
        }

        public static string WaitSoftwareReset {
            get {
                return ResourceManager.GetString("WaitSoftwareReset", resourceCulture);
            }
        }

        public static string WaitSoftwareResetSel {
            get {
                return ResourceManager.GetString("WaitSoftwareResetSel", resourceCulture);
            }
        }

        public static string WaitSoftwareResetTitle {
            get {
                return ResourceManager.GetString("WaitSoftwareResetTitle", resourceCulture);
            }
        }

        public static string WaitStopActuator {
            get {
                return ResourceManager.GetString("WaitStopActuator", resourceCulture);
            }
        }

        public static string WaitStopAxis {
            get {
                return ResourceManager.GetString("WaitStopAxis", resourceCulture);
            }
        }

        public static string WaitStopMonitor {
            get {
                return ResourceManager.GetString("WaitStopMonitor", resourceCulture);
            }
        }

        public static string WaitStopServoMonitor {
            get {
                return ResourceManager.GetString("WaitStopServoMonitor", resourceCulture);
            }
        }

        public static string WaitTime {
            get {
                return ResourceManager.GetString("WaitTime", resourceCulture);
            }
        }

        public static string WaitTimeSettingLabelTitleFormat {
            get {
                return ResourceManager.GetString("WaitTimeSettingLabelTitleFormat", resourceCulture);
            }
        }

        public static string WaitTimeSettingLabelUnit {
            get {
                return ResourceManager.GetString("WaitTimeSettingLabelUnit", resourceCulture);
            }
        }

        public static string WaitTimeSimpleProgramSettingTitle {
            get {
                return ResourceManager.GetString("WaitTimeSimpleProgramSettingTitle", resourceCulture);
            }
        }

        public static string WaitTriggerStart {
            get {
                return ResourceManager.GetString("WaitTriggerStart", resourceCulture);
            }
        }

        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WarningChangeAccessLevel {
            get {
                return ResourceManager.GetString("WarningChangeAccessLevel", resourceCulture);
            }
        }

        public static string WarningCustomizeIo {
            get {
                return ResourceManager.GetString("WarningCustomizeIo", resourceCulture);
            }
        }
        
        public static string WarningDataSizeOverMessage {
            get {
                return ResourceManager.GetString("WarningDataSizeOverMessage", resourceCulture);
            }
        }

        public static string WarningDifferenceCountAxes {
            get {
                return ResourceManager.GetString("WarningDifferenceCountAxes", resourceCulture);
            }
        }
        
        public static string WarningDifferenceCountAxesAndOptionUnits {
            get {
                return ResourceManager.GetString("WarningDifferenceCountAxesAndOptionUnits", resourceCulture);
            }
        }
        
        public static string WarningDifferenceCountOptionUnits {
            get {
                return ResourceManager.GetString("WarningDifferenceCountOptionUnits", resourceCulture);
            }
        }

        public static string WarningDirectAxis {
            get {
                return ResourceManager.GetString("WarningDirectAxis", resourceCulture);
            }
        }

        public static string WarningExecuteParameterTransferMessageTitle {
            get {
                return ResourceManager.GetString("WarningExecuteParameterTransferMessageTitle", resourceCulture);
            }
        }
        
        public static string WarningMessageOutwardFormat {
            get {
                return ResourceManager.GetString("WarningMessageOutwardFormat", resourceCulture);
            }
        }
        
        public static string WarningMessageReturnPathFormat {
            get {
                return ResourceManager.GetString("WarningMessageReturnPathFormat", resourceCulture);
            }
        }
        
        public static string WarningRestoreTitle {
            get {
                return ResourceManager.GetString("WarningRestoreTitle", resourceCulture);
            }
        }

        public static string WaveForm {
            get {
                return ResourceManager.GetString("WaveForm", resourceCulture);
            }
        }

        public static string Weak {
            get {
                return ResourceManager.GetString("Weak", resourceCulture);
            }
        }

        public static string WhatIsRecoveryCode {
            get {
                return ResourceManager.GetString("WhatIsRecoveryCode", resourceCulture);
            }
        }
        
        public static string WidestString {
            get {
                return ResourceManager.GetString("WidestString", resourceCulture);
            }
        }
        
        public static string WidthPushing {
            get {
                return ResourceManager.GetString("WidthPushing", resourceCulture);
            }
        }
        
        public static string WithBrake {
            get {
                return ResourceManager.GetString("WithBrake", resourceCulture);
            }
        }
        
        public static string WordSwap {
            get {
                return ResourceManager.GetString("WordSwap", resourceCulture);
            }
        }

        public static string WorkOffline {
            get {
                return ResourceManager.GetString("WorkOffline", resourceCulture);
            }
        }
        
        public static string WorkOnline {
            get {
                return ResourceManager.GetString("WorkOnline", resourceCulture);
            }
        }
        
        public static string YearErrorMessage {
            get {
                return ResourceManager.GetString("YearErrorMessage", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        public static string YesForToggle {
            get {
                return ResourceManager.GetString("YesForToggle", resourceCulture);
            }
        }

        public static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
        
        public static string ZeroOneMillimeterPerSeconds {
            get {
                return ResourceManager.GetString("ZeroOneMillimeterPerSeconds", resourceCulture);
            }
        }

        public static string ZeroPointZeroOneMillimeter {
            get {
                return ResourceManager.GetString("ZeroPointZeroOneMillimeter", resourceCulture);
            }
        }

        public static string ZeroPointZeroZeroOneMillimeter {
            get {
                return ResourceManager.GetString("ZeroPointZeroZeroOneMillimeter", resourceCulture);
            }
        }

        public static string Zone {
            get {
                return ResourceManager.GetString("Zone", resourceCulture);
            }
        }

        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
    }
}
