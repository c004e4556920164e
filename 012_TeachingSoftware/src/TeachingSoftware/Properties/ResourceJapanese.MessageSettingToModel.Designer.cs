namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string MessageSettingPressProgramAccelerationDeceleraionExistNotSetting {
            get {
                return ResourceManager.GetString("MessageSettingPressProgramAccelerationDeceleraionExistNotSetting", resourceCulture);
            }
        }
        
        public static string MessageSettingPressProgramAccelerationDeceleraionFormat {
            get {
                return ResourceManager.GetString("MessageSettingPressProgramAccelerationDeceleraionFormat", resourceCulture);
            }
        }
        
        public static string MessageSettingRangeOver {
            get {
                return ResourceManager.GetString("MessageSettingRangeOver", resourceCulture);
            }
        }
        
        public static string MessageSettingRangeOverNotSetting {
            get {
                return ResourceManager.GetString("MessageSettingRangeOverNotSetting", resourceCulture);
            }
        }
        
        public static string MessageSettingRoboPumpLevelStopSuction {
            get {
                return ResourceManager.GetString("MessageSettingRoboPumpLevelStopSuction", resourceCulture);
            }
        }
        
        public static string MessageSettingRoboPumpLevelSuctionConfirmationOff_Pio0 {
            get {
                return ResourceManager.GetString("MessageSettingRoboPumpLevelSuctionConfirmationOff_Pio0", resourceCulture);
            }
        }
        
        public static string MessageSettingRoboPumpLevelSuctionConfirmationOff_Pio2 {
            get {
                return ResourceManager.GetString("MessageSettingRoboPumpLevelSuctionConfirmationOff_Pio2", resourceCulture);
            }
        }
        
        public static string MessageSettingRoboPumpLevelSuctionConfirmationOn_Pio2 {
            get {
                return ResourceManager.GetString("MessageSettingRoboPumpLevelSuctionConfirmationOn_Pio2", resourceCulture);
            }
        }
        
        public static string MessageSettingRoboPumplLevelSuctionConfirmationOn_Pio0 {
            get {
                return ResourceManager.GetString("MessageSettingRoboPumplLevelSuctionConfirmationOn_Pio0", resourceCulture);
            }
        }
        
        public static string MessageSettingRotationMotionNetwork {
            get {
                return ResourceManager.GetString("MessageSettingRotationMotionNetwork", resourceCulture);
            }
        }
        
        public static string MessageSettingServoOnDelayTime {
            get {
                return ResourceManager.GetString("MessageSettingServoOnDelayTime", resourceCulture);
            }
        }
        
        public static string MessageSettingSlaveAddress {
            get {
                return ResourceManager.GetString("MessageSettingSlaveAddress", resourceCulture);
            }
        }
        
        public static string MessageSettingSlaveMachineDataFailed {
            get {
                return ResourceManager.GetString("MessageSettingSlaveMachineDataFailed", resourceCulture);
            }
        }
        
        public static string MessageSettingSlaveMachineName {
            get {
                return ResourceManager.GetString("MessageSettingSlaveMachineName", resourceCulture);
            }
        }
        
        public static string MessageSettingSlaveMachineNameComplete {
            get {
                return ResourceManager.GetString("MessageSettingSlaveMachineNameComplete", resourceCulture);
            }
        }
        
        public static string MessageSettingSlaveMachineNameFailed {
            get {
                return ResourceManager.GetString("MessageSettingSlaveMachineNameFailed", resourceCulture);
            }
        }
        
        public static string MessageSettingTimeComplete {
            get {
                return ResourceManager.GetString("MessageSettingTimeComplete", resourceCulture);
            }
        }
        
        public static string MessageSettingTimeOver {
            get {
                return ResourceManager.GetString("MessageSettingTimeOver", resourceCulture);
            }
        }
        
        public static string MessageSettingUnusingAxis {
            get {
                return ResourceManager.GetString("MessageSettingUnusingAxis", resourceCulture);
            }
        }
        
        public static string MessageSettingUseAbsoluteEncoder {
            get {
                return ResourceManager.GetString("MessageSettingUseAbsoluteEncoder", resourceCulture);
            }
        }
        
        public static string MessageSettingUserMemo {
            get {
                return ResourceManager.GetString("MessageSettingUserMemo", resourceCulture);
            }
        }
        
        public static string MessageSettingUserMemoComplete {
            get {
                return ResourceManager.GetString("MessageSettingUserMemoComplete", resourceCulture);
            }
        }
        
        public static string MessageSettingUserMemoFailed {
            get {
                return ResourceManager.GetString("MessageSettingUserMemoFailed", resourceCulture);
            }
        }
        
        public static string MessageShowsSelectSpecificationForm {
            get {
                return ResourceManager.GetString("MessageShowsSelectSpecificationForm", resourceCulture);
            }
        }
        
        public static string MessageShowTestMoveWithEditingData {
            get {
                return ResourceManager.GetString("MessageShowTestMoveWithEditingData", resourceCulture);
            }
        }
        
        public static string MessageSideMenuScrollDownButtonJavaScriptCallingError {
            get {
                return ResourceManager.GetString("MessageSideMenuScrollDownButtonJavaScriptCallingError", resourceCulture);
            }
        }
        
        public static string MessageSideMenuScrollDownButtonProcessError {
            get {
                return ResourceManager.GetString("MessageSideMenuScrollDownButtonProcessError", resourceCulture);
            }
        }
        
        public static string MessageSideMenuScrollUpButtonJavaScriptCallingError {
            get {
                return ResourceManager.GetString("MessageSideMenuScrollUpButtonJavaScriptCallingError", resourceCulture);
            }
        }
        
        public static string MessageSideMenuScrollUpButtonProcessError {
            get {
                return ResourceManager.GetString("MessageSideMenuScrollUpButtonProcessError", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpAlarmInformation {
            get {
                return ResourceManager.GetString("MessageSimpleHelpAlarmInformation", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpAlarmlist {
            get {
                return ResourceManager.GetString("MessageSimpleHelpAlarmlist", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpBackup {
            get {
                return ResourceManager.GetString("MessageSimpleHelpBackup", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpCalculateCycleTime {
            get {
                return ResourceManager.GetString("MessageSimpleHelpCalculateCycleTime", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpChangePassword {
            get {
                return ResourceManager.GetString("MessageSimpleHelpChangePassword", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpCommunicationEstablish {
            get {
                return ResourceManager.GetString("MessageSimpleHelpCommunicationEstablish", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpCompletedRestore {
            get {
                return ResourceManager.GetString("MessageSimpleHelpCompletedRestore", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpDataSettingRestoration {
            get {
                return ResourceManager.GetString("MessageSimpleHelpDataSettingRestoration", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditAllPressProgramForm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditAllPressProgramForm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditOnePressProgramForm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditOnePressProgramForm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditParameterGatewayForm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditParameterGatewayForm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditPositionDataEcMain {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditPositionDataEcMain", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditPositionDataMain {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditPositionDataMain", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditPressProgramPanelEdit {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditPressProgramPanelEdit", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpEditUserParameterForm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpEditUserParameterForm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpInformationAlarm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpInformationAlarm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpInformationDiagnosis {
            get {
                return ResourceManager.GetString("MessageSimpleHelpInformationDiagnosis", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpInformationMaintenance {
            get {
                return ResourceManager.GetString("MessageSimpleHelpInformationMaintenance", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpInformationSlaveMachine {
            get {
                return ResourceManager.GetString("MessageSimpleHelpInformationSlaveMachine", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpInformationVersion {
            get {
                return ResourceManager.GetString("MessageSimpleHelpInformationVersion", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMainForm {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMainForm", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpManualMovingMode {
            get {
                return ResourceManager.GetString("MessageSimpleHelpManualMovingMode", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorConsumptionCurrent {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorConsumptionCurrent", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorIo {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorIo", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorNetworkGateway {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorNetworkGateway", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorPowerUnit {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorPowerUnit", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorServoMain {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorServoMain", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorStatus {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorStatus", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpMonitorVelocityCurrent {
            get {
                return ResourceManager.GetString("MessageSimpleHelpMonitorVelocityCurrent", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpOffboardTuning {
            get {
                return ResourceManager.GetString("MessageSimpleHelpOffboardTuning", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpRegisteredAlarmList {
            get {
                return ResourceManager.GetString("MessageSimpleHelpRegisteredAlarmList", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSelectionCommunicationMethod {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSelectionCommunicationMethod", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSelectionCommunicationRoute {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSelectionCommunicationRoute", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSettingApplicationBackup {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSettingApplicationBackup", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSettingApplicationDisplayMessage {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSettingApplicationDisplayMessage", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSettingApplicationFontSize {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSettingApplicationFontSize", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSettingApplicationModelSelection {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSettingApplicationModelSelection", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpSettingRestoration {
            get {
                return ResourceManager.GetString("MessageSimpleHelpSettingRestoration", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpTestConveyorControlMotor {
            get {
                return ResourceManager.GetString("MessageSimpleHelpTestConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpTestPressProgram {
            get {
                return ResourceManager.GetString("MessageSimpleHelpTestPressProgram", resourceCulture);
            }
        }
        
        public static string MessageSimpleHelpUserParameter {
            get {
                return ResourceManager.GetString("MessageSimpleHelpUserParameter", resourceCulture);
            }
        }
        
        public static string MessageSkipRegisteredUserId {
            get {
                return ResourceManager.GetString("MessageSkipRegisteredUserId", resourceCulture);
            }
        }
        
        public static string MessageSlaveMachineNameNoChange {
            get {
                return ResourceManager.GetString("MessageSlaveMachineNameNoChange", resourceCulture);
            }
        }
        
        public static string MessageSlaveMachineNameUnmatch {
            get {
                return ResourceManager.GetString("MessageSlaveMachineNameUnmatch", resourceCulture);
            }
        }
        
        public static string MessageSlaveMachineSerialUnmatch {
            get {
                return ResourceManager.GetString("MessageSlaveMachineSerialUnmatch", resourceCulture);
            }
        }
        
        public static string MessageSoftwareReset {
            get {
                return ResourceManager.GetString("MessageSoftwareReset", resourceCulture);
            }
        }
        
        public static string MessageSoftwareResetComplete {
            get {
                return ResourceManager.GetString("MessageSoftwareResetComplete", resourceCulture);
            }
        }
        
        public static string MessageSoftwareResetFailed {
            get {
                return ResourceManager.GetString("MessageSoftwareResetFailed", resourceCulture);
            }
        }
        
        public static string MessageSoftwareResetNotSupport {
            get {
                return ResourceManager.GetString("MessageSoftwareResetNotSupport", resourceCulture);
            }
        }
        
        public static string MessageSpecifyRange {
            get {
                return ResourceManager.GetString("MessageSpecifyRange", resourceCulture);
            }
        }
        
        public static string MessageStartCreateGroupSpecifiedConditions {
            get {
                return ResourceManager.GetString("MessageStartCreateGroupSpecifiedConditions", resourceCulture);
            }
        }
        
        public static string MessageStartMonitorWithPressProgram {
            get {
                return ResourceManager.GetString("MessageStartMonitorWithPressProgram", resourceCulture);
            }
        }
        
        public static string MessageStartReconnectProcess {
            get {
                return ResourceManager.GetString("MessageStartReconnectProcess", resourceCulture);
            }
        }
        
        public static string MessageStillStartPressProgram {
            get {
                return ResourceManager.GetString("MessageStillStartPressProgram", resourceCulture);
            }
        }
        
        public static string MessageTargetBitValueChange {
            get {
                return ResourceManager.GetString("MessageTargetBitValueChange", resourceCulture);
            }
        }
        
        public static string MessageTargetConnectionMachine {
            get {
                return ResourceManager.GetString("MessageTargetConnectionMachine", resourceCulture);
            }
        }
        
        public static string MessageTargetRegisterNotFound {
            get {
                return ResourceManager.GetString("MessageTargetRegisterNotFound", resourceCulture);
            }
        }
        
        public static string MessageTargetRegisterValueChange {
            get {
                return ResourceManager.GetString("MessageTargetRegisterValueChange", resourceCulture);
            }
        }
        
        public static string MessageTargetUserIdNotFound {
            get {
                return ResourceManager.GetString("MessageTargetUserIdNotFound", resourceCulture);
            }
        }
        
        public static string MessageTemporaryAlarmCode {
            get {
                return ResourceManager.GetString("MessageTemporaryAlarmCode", resourceCulture);
            }
        }
        
        public static string MessageToolStartError {
            get {
                return ResourceManager.GetString("MessageToolStartError", resourceCulture);
            }
        }
        
        public static string MessagetPositionDataError {
            get {
                return ResourceManager.GetString("MessagetPositionDataError", resourceCulture);
            }
        }
        
        public static string MessagetPositionDataOutOfRecommendedRange {
            get {
                return ResourceManager.GetString("MessagetPositionDataOutOfRecommendedRange", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingCheckFacilityStatus {
            get {
                return ResourceManager.GetString("MessageTroubleShootingCheckFacilityStatus", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingCheckStatus {
            get {
                return ResourceManager.GetString("MessageTroubleShootingCheckStatus", resourceCulture);
            }
        }
        
        public static string MessageTroubleshootingCheckStatusTop {
            get {
                return ResourceManager.GetString("MessageTroubleshootingCheckStatusTop", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingConnectFailIp {
            get {
                return ResourceManager.GetString("MessageTroubleShootingConnectFailIp", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingConnectFailSerial {
            get {
                return ResourceManager.GetString("MessageTroubleShootingConnectFailSerial", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingDigitOver {
            get {
                return ResourceManager.GetString("MessageTroubleShootingDigitOver", resourceCulture);
            }
        }
        
        public static string MessageTroubleshootingFacilityStatus {
            get {
                return ResourceManager.GetString("MessageTroubleshootingFacilityStatus", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingFactorClassification {
            get {
                return ResourceManager.GetString("MessageTroubleShootingFactorClassification", resourceCulture);
            }
        }
        
        public static string MessageTroubleshootingFactorClassificationLong {
            get {
                return ResourceManager.GetString("MessageTroubleshootingFactorClassificationLong", resourceCulture);
            }
        }
        
        public static string MessageTroubleshootingHowToVerifyModelMatch {
            get {
                return ResourceManager.GetString("MessageTroubleshootingHowToVerifyModelMatch", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingInsufficientAccelerationDeceleration {
            get {
                return ResourceManager.GetString("MessageTroubleShootingInsufficientAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingInsufficientDistanceSpecifyDistance {
            get {
                return ResourceManager.GetString("MessageTroubleShootingInsufficientDistanceSpecifyDistance", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingInsufficientDistanceSpecifyPosition {
            get {
                return ResourceManager.GetString("MessageTroubleShootingInsufficientDistanceSpecifyPosition", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingOutOfMaxRange {
            get {
                return ResourceManager.GetString("MessageTroubleShootingOutOfMaxRange", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingOutOfRecommendRange {
            get {
                return ResourceManager.GetString("MessageTroubleShootingOutOfRecommendRange", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingPositionCommandDataError {
            get {
                return ResourceManager.GetString("MessageTroubleShootingPositionCommandDataError", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingPositionPlusWidthPositionOutOfRange {
            get {
                return ResourceManager.GetString("MessageTroubleShootingPositionPlusWidthPositionOutOfRange", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingProductionNumberConfirm {
            get {
                return ResourceManager.GetString("MessageTroubleShootingProductionNumberConfirm", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingProductNumberComparison {
            get {
                return ResourceManager.GetString("MessageTroubleShootingProductNumberComparison", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingSettingAccelerationDecelerationExceedMaximumValue {
            get {
                return ResourceManager.GetString("MessageTroubleShootingSettingAccelerationDecelerationExceedMaximumValue", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingSettingValueExceedMaximumValue {
            get {
                return ResourceManager.GetString("MessageTroubleShootingSettingValueExceedMaximumValue", resourceCulture);
            }
        }
        
        public static string MessageTroubleShootingUsingOtherWindow {
            get {
                return ResourceManager.GetString("MessageTroubleShootingUsingOtherWindow", resourceCulture);
            }
        }
        
        public static string MessageTurnToTeachMode {
            get {
                return ResourceManager.GetString("MessageTurnToTeachMode", resourceCulture);
            }
        }
        
        public static string MessagetWarningPositionDataOutOfRecommendedRange {
            get {
                return ResourceManager.GetString("MessagetWarningPositionDataOutOfRecommendedRange", resourceCulture);
            }
        }
        
        public static string MessagetWarningPositionDataOutOfRecommendedRangePaste {
            get {
                return ResourceManager.GetString("MessagetWarningPositionDataOutOfRecommendedRangePaste", resourceCulture);
            }
        }
        
        public static string MessageTwoInputTargetPositionNumber {
            get {
                return ResourceManager.GetString("MessageTwoInputTargetPositionNumber", resourceCulture);
            }
        }
        
        public static string MessageUnableToObtainIpAddress {
            get {
                return ResourceManager.GetString("MessageUnableToObtainIpAddress", resourceCulture);
            }
        }
        
        public static string MessageUnavailableDueToOngoingOperations {
            get {
                return ResourceManager.GetString("MessageUnavailableDueToOngoingOperations", resourceCulture);
            }
        }
        
        public static string MessageUneditableThisUser {
            get {
                return ResourceManager.GetString("MessageUneditableThisUser", resourceCulture);
            }
        }
        
        public static string MessageUnenteredItemFastestDriveSetting {
            get {
                return ResourceManager.GetString("MessageUnenteredItemFastestDriveSetting", resourceCulture);
            }
        }
        
        public static string MessageUnexpectedErrorOccurred {
            get {
                return ResourceManager.GetString("MessageUnexpectedErrorOccurred", resourceCulture);
            }
        }
        
        public static string MessageUnfindTargetUser {
            get {
                return ResourceManager.GetString("MessageUnfindTargetUser", resourceCulture);
            }
        }
        
        public static string MessageUnitNumberDuplication {
            get {
                return ResourceManager.GetString("MessageUnitNumberDuplication", resourceCulture);
            }
        }
        
        public static string MessageUnmatchSendPositionDecimalPlacese {
            get {
                return ResourceManager.GetString("MessageUnmatchSendPositionDecimalPlacese", resourceCulture);
            }
        }
        
        public static string MessageUnsetItemActuatorData {
            get {
                return ResourceManager.GetString("MessageUnsetItemActuatorData", resourceCulture);
            }
        }
        
        public static string MessageUnsupportedOs {
            get {
                return ResourceManager.GetString("MessageUnsupportedOs", resourceCulture);
            }
        }
        
        public static string MessageUpdateBrakeInstallState {
            get {
                return ResourceManager.GetString("MessageUpdateBrakeInstallState", resourceCulture);
            }
        }
        
        public static string MessageUpdateConfigSuccess {
            get {
                return ResourceManager.GetString("MessageUpdateConfigSuccess", resourceCulture);
            }
        }
        
        public static string MessageUpdateUserAuthorizationSettings {
            get {
                return ResourceManager.GetString("MessageUpdateUserAuthorizationSettings", resourceCulture);
            }
        }
        
        public static string MessageUserAlreadyLoginAnotherClient {
            get {
                return ResourceManager.GetString("MessageUserAlreadyLoginAnotherClient", resourceCulture);
            }
        }
        
        public static string MessageUserCannotRegister {
            get {
                return ResourceManager.GetString("MessageUserCannotRegister", resourceCulture);
            }
        }
        
        public static string MessageUserIdAlreadyInUse {
            get {
                return ResourceManager.GetString("MessageUserIdAlreadyInUse", resourceCulture);
            }
        }
        
        public static string MessageUserIdTooLong {
            get {
                return ResourceManager.GetString("MessageUserIdTooLong", resourceCulture);
            }
        }
        
        public static string MessageUserMemoNoChange {
            get {
                return ResourceManager.GetString("MessageUserMemoNoChange", resourceCulture);
            }
        }
        
        public static string MessageUserParameterSaveFailed {
            get {
                return ResourceManager.GetString("MessageUserParameterSaveFailed", resourceCulture);
            }
        }
        
        public static string MessageUserPasswordInitialize {
            get {
                return ResourceManager.GetString("MessageUserPasswordInitialize", resourceCulture);
            }
        }
        
        public static string MessageValueFormatMismatch {
            get {
                return ResourceManager.GetString("MessageValueFormatMismatch", resourceCulture);
            }
        }
        
        public static string MessageWaitingSaveAlarmList {
            get {
                return ResourceManager.GetString("MessageWaitingSaveAlarmList", resourceCulture);
            }
        }
        
        public static string MessageWarningExecuteCollisionDetection {
            get {
                return ResourceManager.GetString("MessageWarningExecuteCollisionDetection", resourceCulture);
            }
        }
        
        public static string MessageWarningExecuteOffboardTuning {
            get {
                return ResourceManager.GetString("MessageWarningExecuteOffboardTuning", resourceCulture);
            }
        }
        
        public static string MessageWarningExecuteParameterHiddenDataTransfer {
            get {
                return ResourceManager.GetString("MessageWarningExecuteParameterHiddenDataTransfer", resourceCulture);
            }
        }
        
        public static string MessageWarningExecuteParameterTransfer {
            get {
                return ResourceManager.GetString("MessageWarningExecuteParameterTransfer", resourceCulture);
            }
        }
        
        public static string MessageWarningExecuteParameterTransferGateway {
            get {
                return ResourceManager.GetString("MessageWarningExecuteParameterTransferGateway", resourceCulture);
            }
        }
        
        public static string MessageWarningOperationControllerMultiClient {
            get {
                return ResourceManager.GetString("MessageWarningOperationControllerMultiClient", resourceCulture);
            }
        }
        
        public static string MessageWarningRestore {
            get {
                return ResourceManager.GetString("MessageWarningRestore", resourceCulture);
            }
        }
        
        public static string MessageWarningRestoreSoftwareReset {
            get {
                return ResourceManager.GetString("MessageWarningRestoreSoftwareReset", resourceCulture);
            }
        }
        
        public static string MessageWarningSetFastestDriveNeedLoadPosition {
            get {
                return ResourceManager.GetString("MessageWarningSetFastestDriveNeedLoadPosition", resourceCulture);
            }
        }
        
        public static string MessageWarningUnsetItem {
            get {
                return ResourceManager.GetString("MessageWarningUnsetItem", resourceCulture);
            }
        }
        
        public static string MessageWarningValidSafetySpeedExecuteOffboardTuning {
            get {
                return ResourceManager.GetString("MessageWarningValidSafetySpeedExecuteOffboardTuning", resourceCulture);
            }
        }
        
        public static string MessageWhoKnowsRecoveryCode {
            get {
                return ResourceManager.GetString("MessageWhoKnowsRecoveryCode", resourceCulture);
            }
        }
        
        public static string MessageWriteFlashRomFailure {
            get {
                return ResourceManager.GetString("MessageWriteFlashRomFailure", resourceCulture);
            }
        }
        
        public static string MessageWriteFlashRomSuccessful {
            get {
                return ResourceManager.GetString("MessageWriteFlashRomSuccessful", resourceCulture);
            }
        }
        
        public static string MessageWritingFlashRom {
            get {
                return ResourceManager.GetString("MessageWritingFlashRom", resourceCulture);
            }
        }
        
        public static string MessageZipOnlyCanDownload {
            get {
                return ResourceManager.GetString("MessageZipOnlyCanDownload", resourceCulture);
            }
        }
        
        public static string MessagInitializationParameterComplete {
            get {
                return ResourceManager.GetString("MessagInitializationParameterComplete", resourceCulture);
            }
        }
        
        public static string MessagLoadCellInvalidationComplete {
            get {
                return ResourceManager.GetString("MessagLoadCellInvalidationComplete", resourceCulture);
            }
        }
        
        public static string MessagSettingServoOnDelayTimeComplete {
            get {
                return ResourceManager.GetString("MessagSettingServoOnDelayTimeComplete", resourceCulture);
            }
        }
        
        public static string MessegePleaseUse {
            get {
                return ResourceManager.GetString("MessegePleaseUse", resourceCulture);
            }
        }
        
        public static string MethodEditMountNumberAxisNew {
            get {
                return ResourceManager.GetString("MethodEditMountNumberAxisNew", resourceCulture);
            }
        }
        
        public static string MethodEditMountNumberAxisReserved {
            get {
                return ResourceManager.GetString("MethodEditMountNumberAxisReserved", resourceCulture);
            }
        }
        
        public static string MethodEditMountNumberAxisShift {
            get {
                return ResourceManager.GetString("MethodEditMountNumberAxisShift", resourceCulture);
            }
        }
        
        public static string MethodOffboardTuning {
            get {
                return ResourceManager.GetString("MethodOffboardTuning", resourceCulture);
            }
        }
        
        public static string MethodSettingLoadTransported {
            get {
                return ResourceManager.GetString("MethodSettingLoadTransported", resourceCulture);
            }
        }
        
        public static string Middle {
            get {
                return ResourceManager.GetString("Middle", resourceCulture);
            }
        }
        
        public static string MiddleEndian1 {
            get {
                return ResourceManager.GetString("MiddleEndian1", resourceCulture);
            }
        }
        
        public static string MiddleEndian2 {
            get {
                return ResourceManager.GetString("MiddleEndian2", resourceCulture);
            }
        }
        
        public static string MidpointToBackEnd {
            get {
                return ResourceManager.GetString("MidpointToBackEnd", resourceCulture);
            }
        }
        
        public static string MidpointToFowardEnd {
            get {
                return ResourceManager.GetString("MidpointToFowardEnd", resourceCulture);
            }
        }
        
        public static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }
        
        public static string MinorFault {
            get {
                return ResourceManager.GetString("MinorFault", resourceCulture);
            }
        }
        
        public static string MisMatchName {
            get {
                return ResourceManager.GetString("MisMatchName", resourceCulture);
            }
        }
        
        public static string MissPressing {
            get {
                return ResourceManager.GetString("MissPressing", resourceCulture);
            }
        }
        
        public static string Ml3IoCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("Ml3IoCommunicationSpeed0", resourceCulture);
            }
        }
        
        public static string Ml3IoCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("Ml3IoCommunicationSpeed1", resourceCulture);
            }
        }
        
        public static string Ml3IoCommunicationSpeed2 {
            get {
                return ResourceManager.GetString("Ml3IoCommunicationSpeed2", resourceCulture);
            }
        }
        
        public static string Ml3SvCommunicationSpeed0 {
            get {
                return ResourceManager.GetString("Ml3SvCommunicationSpeed0", resourceCulture);
            }
        }
        
        public static string Ml3SvCommunicationSpeed1 {
            get {
                return ResourceManager.GetString("Ml3SvCommunicationSpeed1", resourceCulture);
            }
        }
        
        public static string ModeAccelerationAndDeceleration {
            get {
                return ResourceManager.GetString("ModeAccelerationAndDeceleration", resourceCulture);
            }
        }
        
        public static string ModeBufferingServo {
            get {
                return ResourceManager.GetString("ModeBufferingServo", resourceCulture);
            }
        }
        
        public static string ModeEnergySaving {
            get {
                return ResourceManager.GetString("ModeEnergySaving", resourceCulture);
            }
        }
        
        public static string ModeIndex {
            get {
                return ResourceManager.GetString("ModeIndex", resourceCulture);
            }
        }
        
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
    }
}
