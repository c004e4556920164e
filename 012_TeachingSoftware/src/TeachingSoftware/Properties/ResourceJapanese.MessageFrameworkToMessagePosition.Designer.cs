namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {

        public static string MessageFrameworkError {
            get {
                return ResourceManager.GetString("MessageFrameworkError", resourceCulture);
            }
        }

        public static string MessageGatewayExecuteParameterTransfer {
            get {
                return ResourceManager.GetString("MessageGatewayExecuteParameterTransfer", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorAlarmInformation {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorAlarmInformation", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorAlarmList {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorAlarmList", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorDiagnosis {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorDiagnosis", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorMaintenance {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorMaintenance", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorMaintenanceSetting {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorMaintenanceSetting", resourceCulture);
            }
        }
        
        public static string MessageGetAttributeErrorSettingRoboPump {
            get {
                return ResourceManager.GetString("MessageGetAttributeErrorSettingRoboPump", resourceCulture);
            }
        }
        
        public static string MessageGetBufferingAttributeError {
            get {
                return ResourceManager.GetString("MessageGetBufferingAttributeError", resourceCulture);
            }
        }
        
        public static string MessageGetBufferingAttributeErrorMonitorVelocityCurrentForm {
            get {
                return ResourceManager.GetString("MessageGetBufferingAttributeErrorMonitorVelocityCurrentForm", resourceCulture);
            }
        }
        
        public static string MessageGetDataAttributeError {
            get {
                return ResourceManager.GetString("MessageGetDataAttributeError", resourceCulture);
            }
        }
        
        public static string MessageGetDataErrorMaintenance {
            get {
                return ResourceManager.GetString("MessageGetDataErrorMaintenance", resourceCulture);
            }
        }
        
        public static string MessageGetDriveRecorderAttributeError {
            get {
                return ResourceManager.GetString("MessageGetDriveRecorderAttributeError", resourceCulture);
            }
        }
        
        public static string MessageGetParameterAttributeError {
            get {
                return ResourceManager.GetString("MessageGetParameterAttributeError", resourceCulture);
            }
        }
        
        public static string MessageGetPositionDataAttributeError {
            get {
                return ResourceManager.GetString("MessageGetPositionDataAttributeError", resourceCulture);
            }
        }
        
        public static string MessageGetPositionDataAttributeErrorDontOpen {
            get {
                return ResourceManager.GetString("MessageGetPositionDataAttributeErrorDontOpen", resourceCulture);
            }
        }
        
        public static string MessageGetPositionDataCompleteError {
            get {
                return ResourceManager.GetString("MessageGetPositionDataCompleteError", resourceCulture);
            }
        }
        
        public static string MessageGetSlaveMachineErrorAlarmInformation {
            get {
                return ResourceManager.GetString("MessageGetSlaveMachineErrorAlarmInformation", resourceCulture);
            }
        }
        
        public static string MessageGetSystemParameterErrorAlarmInformation {
            get {
                return ResourceManager.GetString("MessageGetSystemParameterErrorAlarmInformation", resourceCulture);
            }
        }
        
        public static string MessageGoToFlagNumber {
            get {
                return ResourceManager.GetString("MessageGoToFlagNumber", resourceCulture);
            }
        }
        
        public static string MessageGoToLoginScreen {
            get {
                return ResourceManager.GetString("MessageGoToLoginScreen", resourceCulture);
            }
        }
        
        public static string MessageGoToVariableNumber {
            get {
                return ResourceManager.GetString("MessageGoToVariableNumber", resourceCulture);
            }
        }
        
        public static string MessageGridNoData {
            get {
                return ResourceManager.GetString("MessageGridNoData", resourceCulture);
            }
        }
        
        public static string MessageGroupByAreaDeselect {
            get {
                return ResourceManager.GetString("MessageGroupByAreaDeselect", resourceCulture);
            }
        }
        
        public static string MessageGroupByAreaSelect {
            get {
                return ResourceManager.GetString("MessageGroupByAreaSelect", resourceCulture);
            }
        }
        
        public static string MessageGuideEditPositionData {
            get {
                return ResourceManager.GetString("MessageGuideEditPositionData", resourceCulture);
            }
        }

        public static string MessageHardwareMonitorPreparationFail {
            get {
                return ResourceManager.GetString("MessageHardwareMonitorPreparationFail", resourceCulture);
            }
        }

        public static string MessageHardwareReplacementError {
            get {
                return ResourceManager.GetString("MessageHardwareReplacementError", resourceCulture);
            }
        }
        
        public static string MessageHelpAdministratorAccountRecovery {
            get {
                return ResourceManager.GetString("MessageHelpAdministratorAccountRecovery", resourceCulture);
            }
        }
        
        public static string MessageHelpUnknownRecoveryCode {
            get {
                return ResourceManager.GetString("MessageHelpUnknownRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessageHowToPasswordResetting {
            get {
                return ResourceManager.GetString("MessageHowToPasswordResetting", resourceCulture);
            }
        }

        public static string MessageIgnorePositionDataCannotTransfer {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataCannotTransfer", resourceCulture);
            }
        }
        
        public static string MessageIgnorePositionDataCommentOnly {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataCommentOnly", resourceCulture);
            }
        }
        
        public static string MessageIgnorePositionDataEmptyPosition {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataEmptyPosition", resourceCulture);
            }
        }
        
        public static string MessageIgnorePositionDataOutRange {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataOutRange", resourceCulture);
            }
        }
        
        public static string MessageIgnorePositionDataSave {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataSave", resourceCulture);
            }
        }
        
        public static string MessageIgnorePositionDataWrite {
            get {
                return ResourceManager.GetString("MessageIgnorePositionDataWrite", resourceCulture);
            }
        }
        
        public static string MessageIncorrectCurrentPassword {
            get {
                return ResourceManager.GetString("MessageIncorrectCurrentPassword", resourceCulture);
            }
        }
        
        public static string MessageIncorrectPositionData {
            get {
                return ResourceManager.GetString("MessageIncorrectPositionData", resourceCulture);
            }
        }
        
        public static string MessageIncorrectRecoveryCode {
            get {
                return ResourceManager.GetString("MessageIncorrectRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessageIncorrectUserIdOrPassword {
            get {
                return ResourceManager.GetString("MessageIncorrectUserIdOrPassword", resourceCulture);
            }
        }
        
        public static string MessageInformationDirectAndRotation {
            get {
                return ResourceManager.GetString("MessageInformationDirectAndRotation", resourceCulture);
            }
        }
        
        public static string MessageInformationEncoderNoNeedSetting {
            get {
                return ResourceManager.GetString("MessageInformationEncoderNoNeedSetting", resourceCulture);
            }
        }
        
        public static string MessageInformationEncoderUnableDetermine {
            get {
                return ResourceManager.GetString("MessageInformationEncoderUnableDetermine", resourceCulture);
            }
        }
        
        public static string MessageInformationNetwork {
            get {
                return ResourceManager.GetString("MessageInformationNetwork", resourceCulture);
            }
        }
        
        public static string MessageInitializationFailedColon {
            get {
                return ResourceManager.GetString("MessageInitializationFailedColon", resourceCulture);
            }
        }
        
        public static string MessageInitializationParameterFailed {
            get {
                return ResourceManager.GetString("MessageInitializationParameterFailed", resourceCulture);
            }
        }
        
        public static string MessageInitializeDefaultDatabase {
            get {
                return ResourceManager.GetString("MessageInitializeDefaultDatabase", resourceCulture);
            }
        }

        public static string MessageInitializeGateWayAxisCount {
            get {
                return ResourceManager.GetString("MessageInitializeGateWayAxisCount", resourceCulture);
            }
        }
        
        public static string MessageInputCorrectIpAddressWithExample {
            get {
                return ResourceManager.GetString("MessageInputCorrectIpAddressWithExample", resourceCulture);
            }
        }
        
        public static string MessageInputedUsedDefaultRecoveryCode {
            get {
                return ResourceManager.GetString("MessageInputedUsedDefaultRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessageInputInvalidValue {
            get {
                return ResourceManager.GetString("MessageInputInvalidValue", resourceCulture);
            }
        }
        
        public static string MessageInputNewValueInRange {
            get {
                return ResourceManager.GetString("MessageInputNewValueInRange", resourceCulture);
            }
        }
        
        public static string MessageInputPassword {
            get {
                return ResourceManager.GetString("MessageInputPassword", resourceCulture);
            }
        }
        
        public static string MessageInputRecoveryCode {
            get {
                return ResourceManager.GetString("MessageInputRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessageInputSystemPassword {
            get {
                return ResourceManager.GetString("MessageInputSystemPassword", resourceCulture);
            }
        }
        
        public static string MessageInputTargetPositionNumber {
            get {
                return ResourceManager.GetString("MessageInputTargetPositionNumber", resourceCulture);
            }
        }
        
        public static string MessageInputTimeInRange {
            get {
                return ResourceManager.GetString("MessageInputTimeInRange", resourceCulture);
            }
        }
        
        public static string MessageInputUserId {
            get {
                return ResourceManager.GetString("MessageInputUserId", resourceCulture);
            }
        }
        
        public static string MessageInputUserIdAndPassword {
            get {
                return ResourceManager.GetString("MessageInputUserIdAndPassword", resourceCulture);
            }
        }
        
        public static string MessageInputUserLevelInRange {
            get {
                return ResourceManager.GetString("MessageInputUserLevelInRange", resourceCulture);
            }
        }
        
        public static string MessageInputUserLevelInRangeFormat {
            get {
                return ResourceManager.GetString("MessageInputUserLevelInRangeFormat", resourceCulture);
            }
        }
        
        public static string MessageInputUserPassword {
            get {
                return ResourceManager.GetString("MessageInputUserPassword", resourceCulture);
            }
        }
        
        public static string MessageInputValueWithinRange {
            get {
                return ResourceManager.GetString("MessageInputValueWithinRange", resourceCulture);
            }
        }
        
        public static string MessageInvalidAnotherIpMessage {
            get {
                return ResourceManager.GetString("MessageInvalidAnotherIpMessage", resourceCulture);
            }
        }
        
        public static string MessageInvalidateLoadcellFailed {
            get {
                return ResourceManager.GetString("MessageInvalidateLoadcellFailed", resourceCulture);
            }
        }
        
        public static string MessageInvalidationEnable {
            get {
                return ResourceManager.GetString("MessageInvalidationEnable", resourceCulture);
            }
        }
        
        public static string MessageInvalidFileExtension {
            get {
                return ResourceManager.GetString("MessageInvalidFileExtension", resourceCulture);
            }
        }
        
        public static string MessageInvalidFilename {
            get {
                return ResourceManager.GetString("MessageInvalidFilename", resourceCulture);
            }
        }
        
        public static string MessageInvalidFirstIpMessage {
            get {
                return ResourceManager.GetString("MessageInvalidFirstIpMessage", resourceCulture);
            }
        }
        
        public static string MessageInvalidValue {
            get {
                return ResourceManager.GetString("MessageInvalidValue", resourceCulture);
            }
        }
        
        public static string MessageIpAddressAlreadyRegistered {
            get {
                return ResourceManager.GetString("MessageIpAddressAlreadyRegistered", resourceCulture);
            }
        }
        
        public static string MessageIpAddressInvalid {
            get {
                return ResourceManager.GetString("MessageIpAddressInvalid", resourceCulture);
            }
        }
        
        public static string MessageIpAddressMaxCount {
            get {
                return ResourceManager.GetString("MessageIpAddressMaxCount", resourceCulture);
            }
        }
        
        public static string MessageLanguageSeting {
            get {
                return ResourceManager.GetString("MessageLanguageSeting", resourceCulture);
            }
        }
        
        public static string MessageLevelAlarmOutput {
            get {
                return ResourceManager.GetString("MessageLevelAlarmOutput", resourceCulture);
            }
        }
        
        public static string MessageLimitOperateActuator {
            get {
                return ResourceManager.GetString("MessageLimitOperateActuator", resourceCulture);
            }
        }
        
        public static string MessageLimitTorqueDriveWarning {
            get {
                return ResourceManager.GetString("MessageLimitTorqueDriveWarning", resourceCulture);
            }
        }
        
        public static string MessageLinkHelpData {
            get {
                return ResourceManager.GetString("MessageLinkHelpData", resourceCulture);
            }
        }
        
        public static string MessageLinkHelpData2Line {
            get {
                return ResourceManager.GetString("MessageLinkHelpData2Line", resourceCulture);
            }
        }
        
        public static string MessageLoadCellCalibrationComplete {
            get {
                return ResourceManager.GetString("MessageLoadCellCalibrationComplete", resourceCulture);
            }
        }
        
        public static string MessageLoadCellCalibrationConfirmationFormat {
            get {
                return ResourceManager.GetString("MessageLoadCellCalibrationConfirmationFormat", resourceCulture);
            }
        }
        
        public static string MessageLoadCellInvalidationConfirmationFormat {
            get {
                return ResourceManager.GetString("MessageLoadCellInvalidationConfirmationFormat", resourceCulture);
            }
        }
        
        public static string MessageLoadCellMonitorGetFailed {
            get {
                return ResourceManager.GetString("MessageLoadCellMonitorGetFailed", resourceCulture);
            }
        }
        
        public static string MessageLoadTransportedOutOfRangeFormat {
            get {
                return ResourceManager.GetString("MessageLoadTransportedOutOfRangeFormat", resourceCulture);
            }
        }
        
        public static string MessageLockTimeLimit {
            get {
                return ResourceManager.GetString("MessageLockTimeLimit", resourceCulture);
            }
        }
        
        public static string MessageMaintenanceInformationGetFailed {
            get {
                return ResourceManager.GetString("MessageMaintenanceInformationGetFailed", resourceCulture);
            }
        }
        
        public static string MessageMaxLengthValidationError {
            get {
                return ResourceManager.GetString("MessageMaxLengthValidationError", resourceCulture);
            }
        }
        
        public static string MessageMaxValidationError {
            get {
                return ResourceManager.GetString("MessageMaxValidationError", resourceCulture);
            }
        }
        
        public static string MessageMinLengthValidationError {
            get {
                return ResourceManager.GetString("MessageMinLengthValidationError", resourceCulture);
            }
        }
        
        public static string MessageMinValidationError {
            get {
                return ResourceManager.GetString("MessageMinValidationError", resourceCulture);
            }
        }
        
        public static string MessageMonitorDriveRecorderInquiringError {
            get {
                return ResourceManager.GetString("MessageMonitorDriveRecorderInquiringError", resourceCulture);
            }
        }
        
        public static string MessageMountPointNotSpecified {
            get {
                return ResourceManager.GetString("MessageMountPointNotSpecified", resourceCulture);
            }
        }

        public static string MessageMoveAxisSettingManuMode {
            get {
                return ResourceManager.GetString("MessageMoveAxisSettingManuMode", resourceCulture);
            }
        }
        
        public static string MessageMovePositionWithEditingData {
            get {
                return ResourceManager.GetString("MessageMovePositionWithEditingData", resourceCulture);
            }
        }
        
        public static string MessageNecessaryCloseAllWindows {
            get {
                return ResourceManager.GetString("MessageNecessaryCloseAllWindows", resourceCulture);
            }
        }
        
        public static string MessageNecessaryField {
            get {
                return ResourceManager.GetString("MessageNecessaryField", resourceCulture);
            }
        }
        
        public static string MessageNeedPowerCycle {
            get {
                return ResourceManager.GetString("MessageNeedPowerCycle", resourceCulture);
            }
        }
        
        public static string MessageNetworkTypeNoNeedSetting {
            get {
                return ResourceManager.GetString("MessageNetworkTypeNoNeedSetting", resourceCulture);
            }
        }
        
        public static string MessageNewPasswordUnmatch {
            get {
                return ResourceManager.GetString("MessageNewPasswordUnmatch", resourceCulture);
            }
        }
        
        public static string MessageNobodySelectableRoute {
            get {
                return ResourceManager.GetString("MessageNobodySelectableRoute", resourceCulture);
            }
        }
        
        public static string MessageNoCommandSpecified {
            get {
                return ResourceManager.GetString("MessageNoCommandSpecified", resourceCulture);
            }
        }
        
        public static string MessageNoConfigurableUsers {
            get {
                return ResourceManager.GetString("MessageNoConfigurableUsers", resourceCulture);
            }
        }
        
        public static string MessageNoControlerBackupEnable {
            get {
                return ResourceManager.GetString("MessageNoControlerBackupEnable", resourceCulture);
            }
        }
        
        public static string MessageNoData {
            get {
                return ResourceManager.GetString("MessageNoData", resourceCulture);
            }
        }
        
        public static string MessageNoDeviceSelected {
            get {
                return ResourceManager.GetString("MessageNoDeviceSelected", resourceCulture);
            }
        }
        
        public static string MessageNoFile {
            get {
                return ResourceManager.GetString("MessageNoFile", resourceCulture);
            }
        }
        
        public static string MessageNoNeedSettingFastestDriveStartPosition {
            get {
                return ResourceManager.GetString("MessageNoNeedSettingFastestDriveStartPosition", resourceCulture);
            }
        }
        
        public static string MessageNoNeedSettingParameterSMotion {
            get {
                return ResourceManager.GetString("MessageNoNeedSettingParameterSMotion", resourceCulture);
            }
        }
        
        public static string MessageNoNeedSettingParameterSMotionBefore {
            get {
                return ResourceManager.GetString("MessageNoNeedSettingParameterSMotionBefore", resourceCulture);
            }
        }

        public static string MessageNoPowerUnitConnected {
            get {
                return ResourceManager.GetString("MessageNoPowerUnitConnected", resourceCulture);
            }
        }
        
        public static string MessageNoSaveFile {
            get {
                return ResourceManager.GetString("MessageNoSaveFile", resourceCulture);
            }
        }
        
        public static string MessageNoSearchResults {
            get {
                return ResourceManager.GetString("MessageNoSearchResults", resourceCulture);
            }
        }
        
        public static string MessageNotCompletedInitializeSettingExtensionEc {
            get {
                return ResourceManager.GetString("MessageNotCompletedInitializeSettingExtensionEc", resourceCulture);
            }
        }
        
        public static string MessageNotConfigurableMachineError {
            get {
                return ResourceManager.GetString("MessageNotConfigurableMachineError", resourceCulture);
            }
        }
        
        public static string MessageNotConnectedMonitorableAxis {
            get {
                return ResourceManager.GetString("MessageNotConnectedMonitorableAxis", resourceCulture);
            }
        }
        
        public static string MessageNotConnectedMonitorableMachine {
            get {
                return ResourceManager.GetString("MessageNotConnectedMonitorableMachine", resourceCulture);
            }
        }
        
        public static string MessageNotDataSimpleProgram {
            get {
                return ResourceManager.GetString("MessageNotDataSimpleProgram", resourceCulture);
            }
        }
        
        public static string MessageNoteCollectionInformation {
            get {
                return ResourceManager.GetString("MessageNoteCollectionInformation", resourceCulture);
            }
        }
        
        public static string MessageNotEnforceable {
            get {
                return ResourceManager.GetString("MessageNotEnforceable", resourceCulture);
            }
        }
        
        public static string MessageNotExistBackupFile {
            get {
                return ResourceManager.GetString("MessageNotExistBackupFile", resourceCulture);
            }
        }
        
        public static string MessageNotExistExtensionFilter {
            get {
                return ResourceManager.GetString("MessageNotExistExtensionFilter", resourceCulture);
            }
        }
        
        public static string MessageNotExistFile {
            get {
                return ResourceManager.GetString("MessageNotExistFile", resourceCulture);
            }
        }
        
        public static string MessageNotExistFolder {
            get {
                return ResourceManager.GetString("MessageNotExistFolder", resourceCulture);
            }
        }
        
        public static string MessageNotFindRecord {
            get {
                return ResourceManager.GetString("MessageNotFindRecord", resourceCulture);
            }
        }
        
        public static string MessageNothingBackupFolder {
            get {
                return ResourceManager.GetString("MessageNothingBackupFolder", resourceCulture);
            }
        }
        
        public static string MessageNothingBackupUnit {
            get {
                return ResourceManager.GetString("MessageNothingBackupUnit", resourceCulture);
            }
        }

        public static string MessageNothingIsConnected {
            get {
                return ResourceManager.GetString("MessageNothingIsConnected", resourceCulture);
            }
        }
        
        public static string MessageNothingRestoreFolder {
            get {
                return ResourceManager.GetString("MessageNothingRestoreFolder", resourceCulture);
            }
        }
        
        public static string MessageNothingSafetyCircuit {
            get {
                return ResourceManager.GetString("MessageNothingSafetyCircuit", resourceCulture);
            }
        }
        
        public static string MessageNotManuMode {
            get {
                return ResourceManager.GetString("MessageNotManuMode", resourceCulture);
            }
        }
        
        public static string MessageNotPermissionChangePassword {
            get {
                return ResourceManager.GetString("MessageNotPermissionChangePassword", resourceCulture);
            }
        }
        
        public static string MessageNotPermissionDeleteUser {
            get {
                return ResourceManager.GetString("MessageNotPermissionDeleteUser", resourceCulture);
            }
        }
        
        public static string MessageNotSelecting {
            get {
                return ResourceManager.GetString("MessageNotSelecting", resourceCulture);
            }
        }
        
        public static string MessageNotSupported {
            get {
                return ResourceManager.GetString("MessageNotSupported", resourceCulture);
            }
        }
        
        public static string MessageNotSupportedProcess {
            get {
                return ResourceManager.GetString("MessageNotSupportedProcess", resourceCulture);
            }
        }
        
        public static string MessageNotTargetMachine {
            get {
                return ResourceManager.GetString("MessageNotTargetMachine", resourceCulture);
            }
        }
        
        public static string MessageNotTargetSendPositionData {
            get {
                return ResourceManager.GetString("MessageNotTargetSendPositionData", resourceCulture);
            }
        }
        
        public static string MessageNoValidIDFound {
            get {
                return ResourceManager.GetString("MessageNoValidIDFound", resourceCulture);
            }
        }
        
        public static string MessageNumberOfDecimalPlacesAllowed {
            get {
                return ResourceManager.GetString("MessageNumberOfDecimalPlacesAllowed", resourceCulture);
            }
        }
        
        public static string MessageNumberVibrationControlSet {
            get {
                return ResourceManager.GetString("MessageNumberVibrationControlSet", resourceCulture);
            }
        }
        
        public static string MessageNumericDataError {
            get {
                return ResourceManager.GetString("MessageNumericDataError", resourceCulture);
            }
        }

        public static string MessageOccurHardwareMonitor {
            get {
                return ResourceManager.GetString("MessageOccurHardwareMonitor", resourceCulture);
            }
        }

        public static string MessageOccurIoMonitor {
            get {
                return ResourceManager.GetString("MessageOccurIoMonitor", resourceCulture);
            }
        }

        public static string MessageOccurMaintenanceMonitor {
            get {
                return ResourceManager.GetString("MessageOccurMaintenanceMonitor", resourceCulture);
            }
        }

        public static string MessageOccurPowerSupplyMonitor {
            get {
                return ResourceManager.GetString("MessageOccurPowerSupplyMonitor", resourceCulture);
            }
        }

        public static string MessageOccurRegisterMonitor {
            get {
                return ResourceManager.GetString("MessageOccurRegisterMonitor", resourceCulture);
            }
        }
        
        public static string MessageOneSelectAxisGroupNumber {
            get {
                return ResourceManager.GetString("MessageOneSelectAxisGroupNumber", resourceCulture);
            }
        }
        
        public static string MessageOnlyAdminOrHigherCanUserRegister {
            get {
                return ResourceManager.GetString("MessageOnlyAdminOrHigherCanUserRegister", resourceCulture);
            }
        }
       
        public static string MessageOpenDropdownForColumnHiding {
            get {
                return ResourceManager.GetString("MessageOpenDropdownForColumnHiding", resourceCulture);
            }
        }
        
        public static string MessageOpenDropdownForColumnPinning {
            get {
                return ResourceManager.GetString("MessageOpenDropdownForColumnPinning", resourceCulture);
            }
        }
        
        public static string MessageOpenFolderSavedFile {
            get {
                return ResourceManager.GetString("MessageOpenFolderSavedFile", resourceCulture);
            }
        }
        
        public static string MessageOperatingNoiseAdjustmentWithEditScreen {
            get {
                return ResourceManager.GetString("MessageOperatingNoiseAdjustmentWithEditScreen", resourceCulture);
            }
        }
        
        public static string MessageOptionalFunctionNoCheck {
            get {
                return ResourceManager.GetString("MessageOptionalFunctionNoCheck", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangeGatewayAddress {
            get {
                return ResourceManager.GetString("MessageOutOfRangeGatewayAddress", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangeLimitCurrentMoving {
            get {
                return ResourceManager.GetString("MessageOutOfRangeLimitCurrentMoving", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangeMinimumResolution {
            get {
                return ResourceManager.GetString("MessageOutOfRangeMinimumResolution", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangeNumericUpDownValue {
            get {
                return ResourceManager.GetString("MessageOutOfRangeNumericUpDownValue", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangePositionData {
            get {
                return ResourceManager.GetString("MessageOutOfRangePositionData", resourceCulture);
            }
        }
        
        public static string MessageOutOfRangePositionDataChangedRange {
            get {
                return ResourceManager.GetString("MessageOutOfRangePositionDataChangedRange", resourceCulture);
            }
        }
        
        public static string MessageOverInputCharacterCount {
            get {
                return ResourceManager.GetString("MessageOverInputCharacterCount", resourceCulture);
            }
        }
        
        public static string MessageOverMaxValue {
            get {
                return ResourceManager.GetString("MessageOverMaxValue", resourceCulture);
            }
        }
        
        public static string MessageOverMinValue {
            get {
                return ResourceManager.GetString("MessageOverMinValue", resourceCulture);
            }
        }
        
        public static string MessagePageNotFound {
            get {
                return ResourceManager.GetString("MessagePageNotFound", resourceCulture);
            }
        }
        
        public static string MessagePageTransitionWithoutDataSave {
            get {
                return ResourceManager.GetString("MessagePageTransitionWithoutDataSave", resourceCulture);
            }
        }
        
        public static string MessageParameterOutOfRecommendedRange {
            get {
                return ResourceManager.GetString("MessageParameterOutOfRecommendedRange", resourceCulture);
            }
        }
        
        public static string MessageParameterTransrateFailureDataIllegular {
            get {
                return ResourceManager.GetString("MessageParameterTransrateFailureDataIllegular", resourceCulture);
            }
        }
        
        public static string MessageParameterValueError {
            get {
                return ResourceManager.GetString("MessageParameterValueError", resourceCulture);
            }
        }
        
        public static string MessageParameterValueOutOfRange {
            get {
                return ResourceManager.GetString("MessageParameterValueOutOfRange", resourceCulture);
            }
        }
        
        public static string MessagePasswordIsRequired {
            get {
                return ResourceManager.GetString("MessagePasswordIsRequired", resourceCulture);
            }
        }
        
        public static string MessagePasswordMaxLength {
            get {
                return ResourceManager.GetString("MessagePasswordMaxLength", resourceCulture);
            }
        }
        
        public static string MessagePasswordMinLength {
            get {
                return ResourceManager.GetString("MessagePasswordMinLength", resourceCulture);
            }
        }
        
        public static string MessagePasswordMustContainDigit {
            get {
                return ResourceManager.GetString("MessagePasswordMustContainDigit", resourceCulture);
            }
        }
        
        public static string MessagePasswordMustContainLowercaseLetter {
            get {
                return ResourceManager.GetString("MessagePasswordMustContainLowercaseLetter", resourceCulture);
            }
        }
        
        public static string MessagePasswordMustContainSpecialCharacter {
            get {
                return ResourceManager.GetString("MessagePasswordMustContainSpecialCharacter", resourceCulture);
            }
        }
        
        public static string MessagePasswordMustContainUppercaseLetter {
            get {
                return ResourceManager.GetString("MessagePasswordMustContainUppercaseLetter", resourceCulture);
            }
        }
        
        public static string MessagePasswordNotMatch {
            get {
                return ResourceManager.GetString("MessagePasswordNotMatch", resourceCulture);
            }
        }
        
        public static string MessagePasswordRequirements {
            get {
                return ResourceManager.GetString("MessagePasswordRequirements", resourceCulture);
            }
        }
        
        public static string MessagePasswordTooShort {
            get {
                return ResourceManager.GetString("MessagePasswordTooShort", resourceCulture);
            }
        }
        
        public static string MessagePasswordUnmatch {
            get {
                return ResourceManager.GetString("MessagePasswordUnmatch", resourceCulture);
            }
        }
        
        public static string MessagePasteAreaOver {
            get {
                return ResourceManager.GetString("MessagePasteAreaOver", resourceCulture);
            }
        }
        
        public static string MessagePathIsInvalid {
            get {
                return ResourceManager.GetString("MessagePathIsInvalid", resourceCulture);
            }
        }
        
        public static string MessagePathStringMaxRange {
            get {
                return ResourceManager.GetString("MessagePathStringMaxRange", resourceCulture);
            }
        }
        
        public static string MessagePatternValidationError {
            get {
                return ResourceManager.GetString("MessagePatternValidationError", resourceCulture);
            }
        }
        
        public static string MessagePivotEmpty {
            get {
                return ResourceManager.GetString("MessagePivotEmpty", resourceCulture);
            }
        }
        
        public static string MessagePlaceholderAllAxisMonitorFilter {
            get {
                return ResourceManager.GetString("MessagePlaceholderAllAxisMonitorFilter", resourceCulture);
            }
        }
        
        public static string MessagePleaseCreateAdministratorAccount {
            get {
                return ResourceManager.GetString("MessagePleaseCreateAdministratorAccount", resourceCulture);
            }
        }
        
        public static string MessagePleaseEnterNumber {
            get {
                return ResourceManager.GetString("MessagePleaseEnterNumber", resourceCulture);
            }
        }
        
        public static string MessagePleaseInputIpAddress {
            get {
                return ResourceManager.GetString("MessagePleaseInputIpAddress", resourceCulture);
            }
        }
        
        public static string MessagePleaseInputRecoveryCode {
            get {
                return ResourceManager.GetString("MessagePleaseInputRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessagePopupSelectTypeMaintenanceAreaClear {
            get {
                return ResourceManager.GetString("MessagePopupSelectTypeMaintenanceAreaClear", resourceCulture);
            }
        }
        
        public static string MessagePortNumberInvalid {
            get {
                return ResourceManager.GetString("MessagePortNumberInvalid", resourceCulture);
            }
        }
        
        public static string MessagePositionChecking {
            get {
                return ResourceManager.GetString("MessagePositionChecking", resourceCulture);
            }
        }
        
        public static string MessagePositionCheckSave {
            get {
                return ResourceManager.GetString("MessagePositionCheckSave", resourceCulture);
            }
        }
        
        public static string MessagePositionCheckUpdate {
            get {
                return ResourceManager.GetString("MessagePositionCheckUpdate", resourceCulture);
            }
        }
        
        public static string MessagePositionCheckUpdateData {
            get {
                return ResourceManager.GetString("MessagePositionCheckUpdateData", resourceCulture);
            }
        }
        
        public static string MessagePositionClearCheck {
            get {
                return ResourceManager.GetString("MessagePositionClearCheck", resourceCulture);
            }
        }
    }
}
