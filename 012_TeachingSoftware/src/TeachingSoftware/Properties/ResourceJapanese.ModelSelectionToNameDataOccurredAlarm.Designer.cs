namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string ModelSelectionField {
            get {
                return ResourceManager.GetString("ModelSelectionField", resourceCulture);
            }
        }
        
        public static string ModeMonitor {
            get {
                return ResourceManager.GetString("ModeMonitor", resourceCulture);
            }
        }
        
        public static string ModeNormal {
            get {
                return ResourceManager.GetString("ModeNormal", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlPowerStopDistance {
            get {
                return ResourceManager.GetString("ModePressProgramControlPowerStopDistance", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlPowerStopIncrementalLoad {
            get {
                return ResourceManager.GetString("ModePressProgramControlPowerStopIncrementalLoad", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlPowerStopLoad {
            get {
                return ResourceManager.GetString("ModePressProgramControlPowerStopLoad", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlPowerStopPosition1 {
            get {
                return ResourceManager.GetString("ModePressProgramControlPowerStopPosition1", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlPowerStopPosition2 {
            get {
                return ResourceManager.GetString("ModePressProgramControlPowerStopPosition2", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlVelocityStopDistance {
            get {
                return ResourceManager.GetString("ModePressProgramControlVelocityStopDistance", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlVelocityStopIncrementalLoad {
            get {
                return ResourceManager.GetString("ModePressProgramControlVelocityStopIncrementalLoad", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlVelocityStopLoad {
            get {
                return ResourceManager.GetString("ModePressProgramControlVelocityStopLoad", resourceCulture);
            }
        }
        
        public static string ModePressProgramControlVelocityStopPosition {
            get {
                return ResourceManager.GetString("ModePressProgramControlVelocityStopPosition", resourceCulture);
            }
        }
        
        public static string ModePressProgramInvalid {
            get {
                return ResourceManager.GetString("ModePressProgramInvalid", resourceCulture);
            }
        }
        
        public static string ModePressProgramNotSetting {
            get {
                return ResourceManager.GetString("ModePressProgramNotSetting", resourceCulture);
            }
        }
        
        public static string ModeRecorde2Ch {
            get {
                return ResourceManager.GetString("ModeRecorde2Ch", resourceCulture);
            }
        }
        
        public static string ModeRecorde4Ch {
            get {
                return ResourceManager.GetString("ModeRecorde4Ch", resourceCulture);
            }
        }
        
        public static string ModeRecorde8Ch {
            get {
                return ResourceManager.GetString("ModeRecorde8Ch", resourceCulture);
            }
        }
        
        public static string ModeStop {
            get {
                return ResourceManager.GetString("ModeStop", resourceCulture);
            }
        }
        
        public static string ModeStopFullServoControlFormat {
            get {
                return ResourceManager.GetString("ModeStopFullServoControlFormat", resourceCulture);
            }
        }
        
        public static string ModeStopFullServoControlOffFormat {
            get {
                return ResourceManager.GetString("ModeStopFullServoControlOffFormat", resourceCulture);
            }
        }
        
        public static string ModeStopServoOffFormat {
            get {
                return ResourceManager.GetString("ModeStopServoOffFormat", resourceCulture);
            }
        }
        
        public static string ModeStopServoOnFormat {
            get {
                return ResourceManager.GetString("ModeStopServoOnFormat", resourceCulture);
            }
        }
        
        public static string ModeSwitch {
            get {
                return ResourceManager.GetString("ModeSwitch", resourceCulture);
            }
        }
        
        public static string MomentaryCurrentType {
            get {
                return ResourceManager.GetString("MomentaryCurrentType", resourceCulture);
            }
        }
        
        public static string Monitor {
            get {
                return ResourceManager.GetString("Monitor", resourceCulture);
            }
        }
        
        public static string MonitorActuatorStatus {
            get {
                return ResourceManager.GetString("MonitorActuatorStatus", resourceCulture);
            }
        }
        
        public static string MonitorAlarm {
            get {
                return ResourceManager.GetString("MonitorAlarm", resourceCulture);
            }
        }
        
        public static string MonitorConsumptionCurrent {
            get {
                return ResourceManager.GetString("MonitorConsumptionCurrent", resourceCulture);
            }
        }
        
        public static string MonitorData {
            get {
                return ResourceManager.GetString("MonitorData", resourceCulture);
            }
        }
        
        public static string MonitorDataFiles {
            get {
                return ResourceManager.GetString("MonitorDataFiles", resourceCulture);
            }
        }
        
        public static string MonitorDataSaveDestination {
            get {
                return ResourceManager.GetString("MonitorDataSaveDestination", resourceCulture);
            }
        }
        
        public static string MonitorDateTime {
            get {
                return ResourceManager.GetString("MonitorDateTime", resourceCulture);
            }
        }
        
        public static string MonitorDiagnosis {
            get {
                return ResourceManager.GetString("MonitorDiagnosis", resourceCulture);
            }
        }
        
        public static string MonitorDriveRecorderMonitoringStopErrorMessage {
            get {
                return ResourceManager.GetString("MonitorDriveRecorderMonitoringStopErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorErrorTorqueLimiting {
            get {
                return ResourceManager.GetString("MonitorErrorTorqueLimiting", resourceCulture);
            }
        }
        
        public static string MonitorHardware {
            get {
                return ResourceManager.GetString("MonitorHardware", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameAmountSpeedOperation {
            get {
                return ResourceManager.GetString("MonitoringDataNameAmountSpeedOperation", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameAmountSpeedOperationConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameAmountSpeedOperationConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameAmountSpeedOperationUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameAmountSpeedOperationUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameAmountSpeedOperationUnitPulseConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameAmountSpeedOperationUnitPulseConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCommandNow {
            get {
                return ResourceManager.GetString("MonitoringDataNameCommandNow", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCommandNowUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameCommandNowUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCounterPulseCommand {
            get {
                return ResourceManager.GetString("MonitoringDataNameCounterPulseCommand", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommand {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommand", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommand2 {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommand2", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommand2UnitPercent {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommand2UnitPercent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommandComposite {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommandComposite", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommandCompositeUnitPercent {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommandCompositeUnitPercent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentCommandUnitPercent {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentCommandUnitPercent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentDriveConsumption {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentDriveConsumption", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentFeedback {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentFeedback", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentFeedback2 {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentFeedback2", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentFeedback2UnitPercent {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentFeedback2UnitPercent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameCurrentFeedbackUnitPercent {
            get {
                return ResourceManager.GetString("MonitoringDataNameCurrentFeedbackUnitPercent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameDeviation {
            get {
                return ResourceManager.GetString("MonitoringDataNameDeviation", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameDeviationUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameDeviationUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameLevelOverload {
            get {
                return ResourceManager.GetString("MonitoringDataNameLevelOverload", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameLoadNow {
            get {
                return ResourceManager.GetString("MonitoringDataNameLoadNow", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameMotorCurrentSpeed {
            get {
                return ResourceManager.GetString("MonitoringDataNameMotorCurrentSpeed", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameNone {
            get {
                return ResourceManager.GetString("MonitoringDataNameNone", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePio {
            get {
                return ResourceManager.GetString("MonitoringDataNamePio", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNow {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNow", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNowAndDeviation {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNowAndDeviation", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNowAndDeviationUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNowAndDeviationUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNowCommand {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNowCommand", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNowCommandUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNowCommandUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionNowUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionNowUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePositionTargetMlServoMode {
            get {
                return ResourceManager.GetString("MonitoringDataNamePositionTargetMlServoMode", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePowerEstimatedRegenerativeDischarge {
            get {
                return ResourceManager.GetString("MonitoringDataNamePowerEstimatedRegenerativeDischarge", resourceCulture);
            }
        }
        
        public static string MonitoringDataNamePressureCurrent {
            get {
                return ResourceManager.GetString("MonitoringDataNamePressureCurrent", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitCommandAndResponseBitGroup {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitCommandAndResponseBitGroup", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitDetectionCurrentMcuA {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitDetectionCurrentMcuA", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitDetectionCurrentMcuB {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitDetectionCurrentMcuB", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitErrorBitGroup {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitErrorBitGroup", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitStatusBitGroupLower {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitStatusBitGroupLower", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitStatusBitGroupUpper {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitStatusBitGroupUpper", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitTerminalStatusLower {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitTerminalStatusLower", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSafetyUnitTerminalStatusUpper {
            get {
                return ResourceManager.GetString("MonitoringDataNameSafetyUnitTerminalStatusUpper", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedCommandNow {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedCommandNow", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedCommandNowConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedCommandNowConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedCommandNowUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedCommandNowUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedCommandNowUnitPulseConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedCommandNowUnitPulseConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedNow {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedNow", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedNowConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedNowConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedNowUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedNowUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedNowUnitPulseConveyorControlMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedNowUnitPulseConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedOperationPlan {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedOperationPlan", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameSpeedOperationPlanUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameSpeedOperationPlanUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameStatusServoPress {
            get {
                return ResourceManager.GetString("MonitoringDataNameStatusServoPress", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameTemperatureEstimatedMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameTemperatureEstimatedMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameTemperaturePcb {
            get {
                return ResourceManager.GetString("MonitoringDataNameTemperaturePcb", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameTemperaturePcb2 {
            get {
                return ResourceManager.GetString("MonitoringDataNameTemperaturePcb2", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVirtualPosition {
            get {
                return ResourceManager.GetString("MonitoringDataNameVirtualPosition", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVirtualPositionDifferenceValue {
            get {
                return ResourceManager.GetString("MonitoringDataNameVirtualPositionDifferenceValue", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVirtualPositionDifferenceValueUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameVirtualPositionDifferenceValueUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVirtualPositionUnitPulse {
            get {
                return ResourceManager.GetString("MonitoringDataNameVirtualPositionUnitPulse", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltageControl {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltageControl", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltageDcBus {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltageDcBus", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltageDriveSupply {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltageDriveSupply", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltageMotor {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltageMotor", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltageMotorBoostCommand {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltageMotorBoostCommand", resourceCulture);
            }
        }
        
        public static string MonitoringDataNameVoltagePowerRegeneration {
            get {
                return ResourceManager.GetString("MonitoringDataNameVoltagePowerRegeneration", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerDataNameDataWord {
            get {
                return ResourceManager.GetString("MonitoringTriggerDataNameDataWord", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerDataNameDoubleWord {
            get {
                return ResourceManager.GetString("MonitoringTriggerDataNameDoubleWord", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerDataNamePioInputPort {
            get {
                return ResourceManager.GetString("MonitoringTriggerDataNamePioInputPort", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerDataNamePioOutputPort {
            get {
                return ResourceManager.GetString("MonitoringTriggerDataNamePioOutputPort", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerDataNameTime {
            get {
                return ResourceManager.GetString("MonitoringTriggerDataNameTime", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataAnd {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataAnd", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataEqual {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataEqual", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataEqualMaskAnd {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataEqualMaskAnd", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataEqualMaskOr {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataEqualMaskOr", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataOr {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataOr", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataOver {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataOver", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataOverMaskAnd {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataOverMaskAnd", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataOverMaskOr {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataOverMaskOr", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataUnder {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataUnder", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataUnderMaskAnd {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataUnderMaskAnd", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameDataUnderMaskOr {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameDataUnderMaskOr", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameFallingEdge {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameFallingEdge", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameNon {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameNon", resourceCulture);
            }
        }
        
        public static string MonitoringTriggerTypeNameRisingEdge {
            get {
                return ResourceManager.GetString("MonitoringTriggerTypeNameRisingEdge", resourceCulture);
            }
        }
        
        public static string MonitorLoadcell {
            get {
                return ResourceManager.GetString("MonitorLoadcell", resourceCulture);
            }
        }
        
        public static string MonitorMaintenance {
            get {
                return ResourceManager.GetString("MonitorMaintenance", resourceCulture);
            }
        }
        
        public static string MonitorMaintenanceInformationSel {
            get {
                return ResourceManager.GetString("MonitorMaintenanceInformationSel", resourceCulture);
            }
        }
        
        public static string MonitorManualAction {
            get {
                return ResourceManager.GetString("MonitorManualAction", resourceCulture);
            }
        }
        
        public static string MonitorMode {
            get {
                return ResourceManager.GetString("MonitorMode", resourceCulture);
            }
        }
        
        public static string MonitorNetworkData {
            get {
                return ResourceManager.GetString("MonitorNetworkData", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnit {
            get {
                return ResourceManager.GetString("MonitorPowerUnit", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitHeaderDataName {
            get {
                return ResourceManager.GetString("MonitorPowerUnitHeaderDataName", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameAPAK {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameAPAK", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameFANS {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameFANS", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameIOUT {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameIOUT", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameLOUT {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameLOUT", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameLPAK {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameLPAK", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameTEMP {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameTEMP", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameTFAN {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameTFAN", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameTTIM {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameTTIM", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameVAUX {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameVAUX", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameVOUT {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameVOUT", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameVPAK {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameVPAK", resourceCulture);
            }
        }
        
        public static string MonitorPowerUnitNameVSTA {
            get {
                return ResourceManager.GetString("MonitorPowerUnitNameVSTA", resourceCulture);
            }
        }
        
        public static string MonitorRealTime {
            get {
                return ResourceManager.GetString("MonitorRealTime", resourceCulture);
            }
        }
        
        public static string MonitorRegister {
            get {
                return ResourceManager.GetString("MonitorRegister", resourceCulture);
            }
        }
        
        public static string MonitorServoFileAllExtensionFormat {
            get {
                return ResourceManager.GetString("MonitorServoFileAllExtensionFormat", resourceCulture);
            }
        }
        
        public static string MonitorServoFileExtensionFormat {
            get {
                return ResourceManager.GetString("MonitorServoFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string MonitorServoHoldDataBeforeTriggerTimeErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoHoldDataBeforeTriggerTimeErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorServoMonitoringStartErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoMonitoringStartErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorServoMonitoringStopErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoMonitoringStopErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorServoSamplingFrequencyErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoSamplingFrequencyErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorServoTimeErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoTimeErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorServoTriggerStartErrorMessage {
            get {
                return ResourceManager.GetString("MonitorServoTriggerStartErrorMessage", resourceCulture);
            }
        }
        
        public static string MonitorTopControl {
            get {
                return ResourceManager.GetString("MonitorTopControl", resourceCulture);
            }
        }
        
        public static string MonitorVelocityCurrent {
            get {
                return ResourceManager.GetString("MonitorVelocityCurrent", resourceCulture);
            }
        }
        
        public static string MoreInformation {
            get {
                return ResourceManager.GetString("MoreInformation", resourceCulture);
            }
        }
        
        public static string MoreThan3000W {
            get {
                return ResourceManager.GetString("MoreThan3000W", resourceCulture);
            }
        }
        
        public static string Motion {
            get {
                return ResourceManager.GetString("Motion", resourceCulture);
            }
        }
        
        public static string MotorCurrentCommandValue {
            get {
                return ResourceManager.GetString("MotorCurrentCommandValue", resourceCulture);
            }
        }
        
        public static string MotorCurrentSpeed {
            get {
                return ResourceManager.GetString("MotorCurrentSpeed", resourceCulture);
            }
        }
        
        public static string MotorRotationSpeed {
            get {
                return ResourceManager.GetString("MotorRotationSpeed", resourceCulture);
            }
        }
        
        public static string MotorSpeed {
            get {
                return ResourceManager.GetString("MotorSpeed", resourceCulture);
            }
        }
        
        public static string MotorVoltageDrop {
            get {
                return ResourceManager.GetString("MotorVoltageDrop", resourceCulture);
            }
        }
        
        public static string Move {
            get {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        public static string MoveContinuous {
            get {
                return ResourceManager.GetString("MoveContinuous", resourceCulture);
            }
        }
        
        public static string MoveDirectly {
            get {
                return ResourceManager.GetString("MoveDirectly", resourceCulture);
            }
        }
        
        public static string MoveManual {
            get {
                return ResourceManager.GetString("MoveManual", resourceCulture);
            }
        }
        
        public static string MovementPattern {
            get {
                return ResourceManager.GetString("MovementPattern", resourceCulture);
            }
        }
        
        public static string MovementSpeed {
            get {
                return ResourceManager.GetString("MovementSpeed", resourceCulture);
            }
        }
        
        public static string MoveOne {
            get {
                return ResourceManager.GetString("MoveOne", resourceCulture);
            }
        }
        
        public static string MoveStatus {
            get {
                return ResourceManager.GetString("MoveStatus", resourceCulture);
            }
        }
        
        public static string MoveStatusMaxWidthValue {
            get {
                return ResourceManager.GetString("MoveStatusMaxWidthValue", resourceCulture);
            }
        }
        
        public static string MoveToMiddle {
            get {
                return ResourceManager.GetString("MoveToMiddle", resourceCulture);
            }
        }
        
        public static string MoveToOutward {
            get {
                return ResourceManager.GetString("MoveToOutward", resourceCulture);
            }
        }
        
        public static string MoveToPositionNumber {
            get {
                return ResourceManager.GetString("MoveToPositionNumber", resourceCulture);
            }
        }
        
        public static string MoveToReturnPath {
            get {
                return ResourceManager.GetString("MoveToReturnPath", resourceCulture);
            }
        }
        
        public static string MoveUnit {
            get {
                return ResourceManager.GetString("MoveUnit", resourceCulture);
            }
        }
        
        public static string MovingLeft {
            get {
                return ResourceManager.GetString("MovingLeft", resourceCulture);
            }
        }
        
        public static string MovingMode {
            get {
                return ResourceManager.GetString("MovingMode", resourceCulture);
            }
        }
        
        public static string MovingRight {
            get {
                return ResourceManager.GetString("MovingRight", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NameAlarmDataLoadPress {
            get {
                return ResourceManager.GetString("NameAlarmDataLoadPress", resourceCulture);
            }
        }
        
        public static string NameAlarmDataPositionTarget {
            get {
                return ResourceManager.GetString("NameAlarmDataPositionTarget", resourceCulture);
            }
        }
        
        public static string NameApplication {
            get {
                return ResourceManager.GetString("NameApplication", resourceCulture);
            }
        }
        
        public static string NameCollisionDetectionReversalOperationPositionNo {
            get {
                return ResourceManager.GetString("NameCollisionDetectionReversalOperationPositionNo", resourceCulture);
            }
        }
        
        public static string NameCollisionDetectionTime {
            get {
                return ResourceManager.GetString("NameCollisionDetectionTime", resourceCulture);
            }
        }
        
        public static string NameCollisionJudgmentCurrentValue {
            get {
                return ResourceManager.GetString("NameCollisionJudgmentCurrentValue", resourceCulture);
            }
        }
        
        public static string NameCollisionJudgmentDistance {
            get {
                return ResourceManager.GetString("NameCollisionJudgmentDistance", resourceCulture);
            }
        }
        
        public static string NameDataOccurredAlarmCnwf {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmCnwf", resourceCulture);
            }
        }
        
        public static string NameDataOccurredAlarmFbfc {
            get {
                return ResourceManager.GetString("NameDataOccurredAlarmFbfc", resourceCulture);
            }
        }
    }
}
