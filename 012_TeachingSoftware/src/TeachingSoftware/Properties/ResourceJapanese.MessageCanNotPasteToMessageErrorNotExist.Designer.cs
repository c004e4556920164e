namespace TeachingSoftware.Properties {
    public partial class ResourceJapanese {
        
        public static string MessageCanNotPasteSelectArea {
            get {
                return ResourceManager.GetString("MessageCanNotPasteSelectArea", resourceCulture);
            }
        }
        
        public static string MessageCanNotRestore {
            get {
                return ResourceManager.GetString("MessageCanNotRestore", resourceCulture);
            }
        }
        
        public static string MessageCanNotSetOtherFollowSconCbRc {
            get {
                return ResourceManager.GetString("MessageCanNotSetOtherFollowSconCbRc", resourceCulture);
            }
        }
        
        public static string MessageCanNotsettingParameter {
            get {
                return ResourceManager.GetString("MessageCanNotsettingParameter", resourceCulture);
            }
        }
        
        public static string MessageCanNotSettingPressProgramAccelerationDeceleraion {
            get {
                return ResourceManager.GetString("MessageCanNotSettingPressProgramAccelerationDeceleraion", resourceCulture);
            }
        }
        
        public static string MessageCanNotSettingPressProgramAccelerationDeceleration {
            get {
                return ResourceManager.GetString("MessageCanNotSettingPressProgramAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string MessageCanNotSettingPressProgramComment {
            get {
                return ResourceManager.GetString("MessageCanNotSettingPressProgramComment", resourceCulture);
            }
        }
        
        public static string MessageCannotSoftwareResteThisDevice {
            get {
                return ResourceManager.GetString("MessageCannotSoftwareResteThisDevice", resourceCulture);
            }
        }
        
        public static string MessageCanNotStopActuator {
            get {
                return ResourceManager.GetString("MessageCanNotStopActuator", resourceCulture);
            }
        }
        
        public static string MessageCanOpenExcelLikeApp {
            get {
                return ResourceManager.GetString("MessageCanOpenExcelLikeApp", resourceCulture);
            }
        }
        
        public static string MessageCanOpenTeachingSoftwere {
            get {
                return ResourceManager.GetString("MessageCanOpenTeachingSoftwere", resourceCulture);
            }
        }
        
        public static string MessageChangeAutoAxisConfiguration {
            get {
                return ResourceManager.GetString("MessageChangeAutoAxisConfiguration", resourceCulture);
            }
        }
        
        public static string MessageChangeManualAxisConfiguration {
            get {
                return ResourceManager.GetString("MessageChangeManualAxisConfiguration", resourceCulture);
            }
        }
        
        public static string MessageChangeTypeNetwork {
            get {
                return ResourceManager.GetString("MessageChangeTypeNetwork", resourceCulture);
            }
        }
        
        public static string MessageChangeUserPasswordContinue {
            get {
                return ResourceManager.GetString("MessageChangeUserPasswordContinue", resourceCulture);
            }
        }
        
        public static string MessageChangeUserPasswordInstraction {
            get {
                return ResourceManager.GetString("MessageChangeUserPasswordInstraction", resourceCulture);
            }
        }
        
        public static string MessageChangeUsersPassword {
            get {
                return ResourceManager.GetString("MessageChangeUsersPassword", resourceCulture);
            }
        }
        
        public static string MessageChangeWaitExcutePressProgramFailed {
            get {
                return ResourceManager.GetString("MessageChangeWaitExcutePressProgramFailed", resourceCulture);
            }
        }
        
        public static string MessageCheckBoxFill {
            get {
                return ResourceManager.GetString("MessageCheckBoxFill", resourceCulture);
            }
        }
        
        public static string MessageCheckBoxLimitTorqueDriveWarning {
            get {
                return ResourceManager.GetString("MessageCheckBoxLimitTorqueDriveWarning", resourceCulture);
            }
        }
        
        public static string MessageCheckBoxOutOfRecommendedRangeWarning {
            get {
                return ResourceManager.GetString("MessageCheckBoxOutOfRecommendedRangeWarning", resourceCulture);
            }
        }
        
        public static string MessageCheckEncoderMaintenanceErrorMaintenance {
            get {
                return ResourceManager.GetString("MessageCheckEncoderMaintenanceErrorMaintenance", resourceCulture);
            }
        }
        
        public static string MessageCheckNoConfirmation {
            get {
                return ResourceManager.GetString("MessageCheckNoConfirmation", resourceCulture);
            }
        }
        
        public static string MessageCheckSafetyCircuit {
            get {
                return ResourceManager.GetString("MessageCheckSafetyCircuit", resourceCulture);
            }
        }
        
        public static string MessageCheckSafetyCircuitMobile {
            get {
                return ResourceManager.GetString("MessageCheckSafetyCircuitMobile", resourceCulture);
            }
        }
        
        public static string MessageClearAlarmList {
            get {
                return ResourceManager.GetString("MessageClearAlarmList", resourceCulture);
            }
        }
        
        public static string MessageClearPeakCurrent {
            get {
                return ResourceManager.GetString("MessageClearPeakCurrent", resourceCulture);
            }
        }
        
        public static string MessageClearPeakCurrentFailed {
            get {
                return ResourceManager.GetString("MessageClearPeakCurrentFailed", resourceCulture);
            }
        }
        
        public static string MessageClearPressProgramFormat {
            get {
                return ResourceManager.GetString("MessageClearPressProgramFormat", resourceCulture);
            }
        }
        
        public static string MessageClearSimpleProgram {
            get {
                return ResourceManager.GetString("MessageClearSimpleProgram", resourceCulture);
            }
        }
        
        public static string MessageCodeSerialActuatorNoChange {
            get {
                return ResourceManager.GetString("MessageCodeSerialActuatorNoChange", resourceCulture);
            }
        }
        
        public static string MessageCommandExecutionTimedOut {
            get {
                return ResourceManager.GetString("MessageCommandExecutionTimedOut", resourceCulture);
            }
        }
        
        public static string MessageCommandIsLinuxOnly {
            get {
                return ResourceManager.GetString("MessageCommandIsLinuxOnly", resourceCulture);
            }
        }
        
        public static string MessageCommentInvalidationEnable {
            get {
                return ResourceManager.GetString("MessageCommentInvalidationEnable", resourceCulture);
            }
        }
        
        public static string MessageCommunicationEstablishFail {
            get {
                return ResourceManager.GetString("MessageCommunicationEstablishFail", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMoniterFilterItemDirectSendMessageOnlyDirectSendMessage {
            get {
                return ResourceManager.GetString("MessageCommunicationMoniterFilterItemDirectSendMessageOnlyDirectSendMessage", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMoniterFilterItemNothing {
            get {
                return ResourceManager.GetString("MessageCommunicationMoniterFilterItemNothing", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMonitorToolStripMenuItemClearMessage {
            get {
                return ResourceManager.GetString("MessageCommunicationMonitorToolStripMenuItemClearMessage", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMonitorToolStripMenuItemOperation {
            get {
                return ResourceManager.GetString("MessageCommunicationMonitorToolStripMenuItemOperation", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMonitorToolStripMenuItemSendMessage {
            get {
                return ResourceManager.GetString("MessageCommunicationMonitorToolStripMenuItemSendMessage", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMonitorToolStripMenuItemSetFilter {
            get {
                return ResourceManager.GetString("MessageCommunicationMonitorToolStripMenuItemSetFilter", resourceCulture);
            }
        }
        
        public static string MessageCommunicationMonitorToolStripMenuItemUpdateDisplayMessage {
            get {
                return ResourceManager.GetString("MessageCommunicationMonitorToolStripMenuItemUpdateDisplayMessage", resourceCulture);
            }
        }
        
        public static string MessageCompleteAlarmListSave {
            get {
                return ResourceManager.GetString("MessageCompleteAlarmListSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteAllocationAxisNumber {
            get {
                return ResourceManager.GetString("MessageCompleteAllocationAxisNumber", resourceCulture);
            }
        }
        
        public static string MessageCompleteAutoServoOffGeneralTransfer {
            get {
                return ResourceManager.GetString("MessageCompleteAutoServoOffGeneralTransfer", resourceCulture);
            }
        }
        
        public static string MessageCompleteChangeModeDrive {
            get {
                return ResourceManager.GetString("MessageCompleteChangeModeDrive", resourceCulture);
            }
        }
        
        public static string MessageCompleteCollectionInformation {
            get {
                return ResourceManager.GetString("MessageCompleteCollectionInformation", resourceCulture);
            }
        }
        
        public static string MessageCompletedConnectionEstablish {
            get {
                return ResourceManager.GetString("MessageCompletedConnectionEstablish", resourceCulture);
            }
        }
        
        public static string MessageCompleteDriveRecorderMoniterDataSave {
            get {
                return ResourceManager.GetString("MessageCompleteDriveRecorderMoniterDataSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteErrorResetSel {
            get {
                return ResourceManager.GetString("MessageCompleteErrorResetSel", resourceCulture);
            }
        }
        
        public static string MessageCompleteLoadTransported {
            get {
                return ResourceManager.GetString("MessageCompleteLoadTransported", resourceCulture);
            }
        }
        
        public static string MessageCompleteParameterSave {
            get {
                return ResourceManager.GetString("MessageCompleteParameterSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteParameterTransfer {
            get {
                return ResourceManager.GetString("MessageCompleteParameterTransfer", resourceCulture);
            }
        }
        
        public static string MessageCompletePositionDataClear {
            get {
                return ResourceManager.GetString("MessageCompletePositionDataClear", resourceCulture);
            }
        }
        
        public static string MessageCompletePositionDataSave {
            get {
                return ResourceManager.GetString("MessageCompletePositionDataSave", resourceCulture);
            }
        }
        
        public static string MessageCompletePositionDataTransfer {
            get {
                return ResourceManager.GetString("MessageCompletePositionDataTransfer", resourceCulture);
            }
        }
        
        public static string MessageCompletePressProgramClearFormat {
            get {
                return ResourceManager.GetString("MessageCompletePressProgramClearFormat", resourceCulture);
            }
        }
        
        public static string MessageCompletePressProgramDataSave {
            get {
                return ResourceManager.GetString("MessageCompletePressProgramDataSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteRegisteredAlarmListSave {
            get {
                return ResourceManager.GetString("MessageCompleteRegisteredAlarmListSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteRestoring {
            get {
                return ResourceManager.GetString("MessageCompleteRestoring", resourceCulture);
            }
        }
        
        public static string MessageCompleteSaveOffboardTuningTestMonitorData {
            get {
                return ResourceManager.GetString("MessageCompleteSaveOffboardTuningTestMonitorData", resourceCulture);
            }
        }
        
        public static string MessageCompleteServoMoniterDataSave {
            get {
                return ResourceManager.GetString("MessageCompleteServoMoniterDataSave", resourceCulture);
            }
        }
        
        public static string MessageCompleteSettingActuator {
            get {
                return ResourceManager.GetString("MessageCompleteSettingActuator", resourceCulture);
            }
        }
        
        public static string MessageCompleteSettingActuatorSerial {
            get {
                return ResourceManager.GetString("MessageCompleteSettingActuatorSerial", resourceCulture);
            }
        }
        
        public static string MessageCompleteSettingParameterSMotion {
            get {
                return ResourceManager.GetString("MessageCompleteSettingParameterSMotion", resourceCulture);
            }
        }
        
        public static string MessageCompleteSpecialOrderIdKey1Transfer {
            get {
                return ResourceManager.GetString("MessageCompleteSpecialOrderIdKey1Transfer", resourceCulture);
            }
        }
        
        public static string MessageCompleteVelocityCurrentMoniterDataSave {
            get {
                return ResourceManager.GetString("MessageCompleteVelocityCurrentMoniterDataSave", resourceCulture);
            }
        }
        
        public static string MessageConfigReloadFailedColon {
            get {
                return ResourceManager.GetString("MessageConfigReloadFailedColon", resourceCulture);
            }
        }
        
        public static string MessageConfilmDBInitialization {
            get {
                return ResourceManager.GetString("MessageConfilmDBInitialization", resourceCulture);
            }
        }
        
        public static string MessageConfilmFoeceLogout {
            get {
                return ResourceManager.GetString("MessageConfilmFoeceLogout", resourceCulture);
            }
        }
        
        public static string MessageConfilmRemoveUserData {
            get {
                return ResourceManager.GetString("MessageConfilmRemoveUserData", resourceCulture);
            }
        }
        
        public static string MessageConfilmRemoveUserID {
            get {
                return ResourceManager.GetString("MessageConfilmRemoveUserID", resourceCulture);
            }
        }
        
        public static string MessageConfirmAllWindowClose {
            get {
                return ResourceManager.GetString("MessageConfirmAllWindowClose", resourceCulture);
            }
        }
        
        public static string MessageConfirmationAddRowOperationPattern {
            get {
                return ResourceManager.GetString("MessageConfirmationAddRowOperationPattern", resourceCulture);
            }
        }
        
        public static string MessageConfirmationAllClearPatternOperation {
            get {
                return ResourceManager.GetString("MessageConfirmationAllClearPatternOperation", resourceCulture);
            }
        }
        
        public static string MessageConfirmationCloseAlarmList {
            get {
                return ResourceManager.GetString("MessageConfirmationCloseAlarmList", resourceCulture);
            }
        }
        
        public static string MessageConfirmationCloseCalculateCycleTimeForm {
            get {
                return ResourceManager.GetString("MessageConfirmationCloseCalculateCycleTimeForm", resourceCulture);
            }
        }
        
        public static string MessageConfirmationFunctionExecutionPowerCycle {
            get {
                return ResourceManager.GetString("MessageConfirmationFunctionExecutionPowerCycle", resourceCulture);
            }
        }
        
        public static string MessageConfirmationInvalidateionEnableExecute {
            get {
                return ResourceManager.GetString("MessageConfirmationInvalidateionEnableExecute", resourceCulture);
            }
        }
        
        public static string MessageConfirmationOverwriteFile {
            get {
                return ResourceManager.GetString("MessageConfirmationOverwriteFile", resourceCulture);
            }
        }
        
        public static string MessageConfirmationRestore {
            get {
                return ResourceManager.GetString("MessageConfirmationRestore", resourceCulture);
            }
        }
        
        public static string MessageConfirmationSearchConnectionRoute {
            get {
                return ResourceManager.GetString("MessageConfirmationSearchConnectionRoute", resourceCulture);
            }
        }
        
        public static string MessageConfirmationSettingFastestDrive {
            get {
                return ResourceManager.GetString("MessageConfirmationSettingFastestDrive", resourceCulture);
            }
        }
        
        public static string MessageConfirmationSettingParameterSMotion {
            get {
                return ResourceManager.GetString("MessageConfirmationSettingParameterSMotion", resourceCulture);
            }
        }
        
        public static string MessageConfirmationSettingParameterSMotionBefore {
            get {
                return ResourceManager.GetString("MessageConfirmationSettingParameterSMotionBefore", resourceCulture);
            }
        }
        
        public static string MessageConfirmationSettingSlaveAddress {
            get {
                return ResourceManager.GetString("MessageConfirmationSettingSlaveAddress", resourceCulture);
            }
        }
        
        public static string MessageConfirmationUpdate {
            get {
                return ResourceManager.GetString("MessageConfirmationUpdate", resourceCulture);
            }
        }
        
        public static string MessageConfirmButtonNotPushed {
            get {
                return ResourceManager.GetString("MessageConfirmButtonNotPushed", resourceCulture);
            }
        }
        
        public static string MessageConfirmCalculatePlanRecommend {
            get {
                return ResourceManager.GetString("MessageConfirmCalculatePlanRecommend", resourceCulture);
            }
        }
        
        public static string MessageConfirmChangeModeDrive {
            get {
                return ResourceManager.GetString("MessageConfirmChangeModeDrive", resourceCulture);
            }
        }
        
        public static string MessageConfirmChangeParameterSettingPowerSaving {
            get {
                return ResourceManager.GetString("MessageConfirmChangeParameterSettingPowerSaving", resourceCulture);
            }
        }
        
        public static string MessageConfirmChangeUnitPosition {
            get {
                return ResourceManager.GetString("MessageConfirmChangeUnitPosition", resourceCulture);
            }
        }
        
        public static string MessageConfirmChangeUnitPress {
            get {
                return ResourceManager.GetString("MessageConfirmChangeUnitPress", resourceCulture);
            }
        }
        
        public static string MessageConfirmDelete {
            get {
                return ResourceManager.GetString("MessageConfirmDelete", resourceCulture);
            }
        }
        
        public static string MessageConfirmDiscardOffboardTuningData {
            get {
                return ResourceManager.GetString("MessageConfirmDiscardOffboardTuningData", resourceCulture);
            }
        }
        
        public static string MessageConfirmDisconnection {
            get {
                return ResourceManager.GetString("MessageConfirmDisconnection", resourceCulture);
            }
        }
        
        public static string MessageConfirmDisconnectionBeforeConnection {
            get {
                return ResourceManager.GetString("MessageConfirmDisconnectionBeforeConnection", resourceCulture);
            }
        }
        
        public static string MessageConfirmDisconnectionBootSafetyUnitConfigurationToolEthernet {
            get {
                return ResourceManager.GetString("MessageConfirmDisconnectionBootSafetyUnitConfigurationToolEthernet", resourceCulture);
            }
        }
        
        public static string MessageConfirmErrorReset {
            get {
                return ResourceManager.GetString("MessageConfirmErrorReset", resourceCulture);
            }
        }
        
        public static string MessageConfirmExecuteChangeConnection {
            get {
                return ResourceManager.GetString("MessageConfirmExecuteChangeConnection", resourceCulture);
            }
        }
        
        public static string MessageConfirmLogout {
            get {
                return ResourceManager.GetString("MessageConfirmLogout", resourceCulture);
            }
        }
        
        public static string MessageConfirmPositionDataClear {
            get {
                return ResourceManager.GetString("MessageConfirmPositionDataClear", resourceCulture);
            }
        }
        
        public static string MessageConfirmPositionDataClearChangeParameterExtensionArea {
            get {
                return ResourceManager.GetString("MessageConfirmPositionDataClearChangeParameterExtensionArea", resourceCulture);
            }
        }
        
        public static string MessageConfirmReplayOffboardTuning {
            get {
                return ResourceManager.GetString("MessageConfirmReplayOffboardTuning", resourceCulture);
            }
        }
        
        public static string MessageConfirmRoundingValueNumericUpDown {
            get {
                return ResourceManager.GetString("MessageConfirmRoundingValueNumericUpDown", resourceCulture);
            }
        }
        
        public static string MessageConfirmSetOffboardTuningData {
            get {
                return ResourceManager.GetString("MessageConfirmSetOffboardTuningData", resourceCulture);
            }
        }
        
        public static string MessageConfirmStopAllActuator {
            get {
                return ResourceManager.GetString("MessageConfirmStopAllActuator", resourceCulture);
            }
        }
        
        public static string MessageConfirmStopIdentification {
            get {
                return ResourceManager.GetString("MessageConfirmStopIdentification", resourceCulture);
            }
        }
        
        public static string MessageConfirmStopTestOffboardTuning {
            get {
                return ResourceManager.GetString("MessageConfirmStopTestOffboardTuning", resourceCulture);
            }
        }
        
        public static string MessageConfirmUpdateAlarmList {
            get {
                return ResourceManager.GetString("MessageConfirmUpdateAlarmList", resourceCulture);
            }
        }
        
        public static string MessageConfirmValueRestoredNumericUpDown {
            get {
                return ResourceManager.GetString("MessageConfirmValueRestoredNumericUpDown", resourceCulture);
            }
        }
        
        public static string MessageConnectFailure {
            get {
                return ResourceManager.GetString("MessageConnectFailure", resourceCulture);
            }
        }
        
        public static string MessageConnectingDontClose {
            get {
                return ResourceManager.GetString("MessageConnectingDontClose", resourceCulture);
            }
        }
        
        public static string MessageConnectSuccess {
            get {
                return ResourceManager.GetString("MessageConnectSuccess", resourceCulture);
            }
        }
        
        public static string MessageConnectWhenSelectingItem {
            get {
                return ResourceManager.GetString("MessageConnectWhenSelectingItem", resourceCulture);
            }
        }
        
        public static string MessageControllerEditTop {
            get {
                return ResourceManager.GetString("MessageControllerEditTop", resourceCulture);
            }
        }
        
        public static string MessageCorrectOccupiedInformation {
            get {
                return ResourceManager.GetString("MessageCorrectOccupiedInformation", resourceCulture);
            }
        }
        
        public static string MessageCorrectOperationMode {
            get {
                return ResourceManager.GetString("MessageCorrectOperationMode", resourceCulture);
            }
        }
        
        public static string MessageCreateAdministratorAccount {
            get {
                return ResourceManager.GetString("MessageCreateAdministratorAccount", resourceCulture);
            }
        }
        
        public static string MessageCreateNewAdministratorAccount {
            get {
                return ResourceManager.GetString("MessageCreateNewAdministratorAccount", resourceCulture);
            }
        }
        
        public static string MessageCreateUserId {
            get {
                return ResourceManager.GetString("MessageCreateUserId", resourceCulture);
            }
        }
        
        public static string MessageCsvOnlyCanDownload {
            get {
                return ResourceManager.GetString("MessageCsvOnlyCanDownload", resourceCulture);
            }
        }
        
        public static string MessageCsvOrAlmlfCanDownload {
            get {
                return ResourceManager.GetString("MessageCsvOrAlmlfCanDownload", resourceCulture);
            }
        }
        
        public static string MessageCustomizeIOFailed {
            get {
                return ResourceManager.GetString("MessageCustomizeIOFailed", resourceCulture);
            }
        }
        
        public static string MessageDefaultDbNoUser {
            get {
                return ResourceManager.GetString("MessageDefaultDbNoUser", resourceCulture);
            }
        }
        
        public static string MessageDeleteTempFileFailed {
            get {
                return ResourceManager.GetString("MessageDeleteTempFileFailed", resourceCulture);
            }
        }
        
        public static string MessageDeleteUserId {
            get {
                return ResourceManager.GetString("MessageDeleteUserId", resourceCulture);
            }
        }
        
        public static string MessageDeletionSpecifiedCharacter {
            get {
                return ResourceManager.GetString("MessageDeletionSpecifiedCharacter", resourceCulture);
            }
        }
        
        public static string MessageDescriptionAdministratorAccountRecovery {
            get {
                return ResourceManager.GetString("MessageDescriptionAdministratorAccountRecovery", resourceCulture);
            }
        }
        
        public static string MessageDescriptionCollectionInformation {
            get {
                return ResourceManager.GetString("MessageDescriptionCollectionInformation", resourceCulture);
            }
        }
        
        public static string MessageDialogCutData {
            get {
                return ResourceManager.GetString("MessageDialogCutData", resourceCulture);
            }
        }
        
        public static string MessageDialogDeleteData {
            get {
                return ResourceManager.GetString("MessageDialogDeleteData", resourceCulture);
            }
        }
        
        public static string MessageDialogPasteData {
            get {
                return ResourceManager.GetString("MessageDialogPasteData", resourceCulture);
            }
        }
        
        public static string MessageDisabledUserAccount {
            get {
                return ResourceManager.GetString("MessageDisabledUserAccount", resourceCulture);
            }
        }
        
        public static string MessageDisableEnableDisableAxis {
            get {
                return ResourceManager.GetString("MessageDisableEnableDisableAxis", resourceCulture);
            }
        }
        
        public static string MessageDiscardModifiedValue {
            get {
                return ResourceManager.GetString("MessageDiscardModifiedValue", resourceCulture);
            }
        }
        
        public static string MessageDisplayMonitorPowerUnitFormError {
            get {
                return ResourceManager.GetString("MessageDisplayMonitorPowerUnitFormError", resourceCulture);
            }
        }
        
        public static string MessageDisplaySettingPio {
            get {
                return ResourceManager.GetString("MessageDisplaySettingPio", resourceCulture);
            }
        }
        
        public static string MessageDisplayWarning {
            get {
                return ResourceManager.GetString("MessageDisplayWarning", resourceCulture);
            }
        }
        
        public static string MessageDoInitializeGateWayAxisCount {
            get {
                return ResourceManager.GetString("MessageDoInitializeGateWayAxisCount", resourceCulture);
            }
        }
        
        public static string MessageDoubleStartError {
            get {
                return ResourceManager.GetString("MessageDoubleStartError", resourceCulture);
            }
        }
        
        public static string MessageDragColumnHeaderHereToGroup {
            get {
                return ResourceManager.GetString("MessageDragColumnHeaderHereToGroup", resourceCulture);
            }
        }
        
        public static string MessageDropHereColumnField {
            get {
                return ResourceManager.GetString("MessageDropHereColumnField", resourceCulture);
            }
        }
        
        public static string MessageDropHereFilterField {
            get {
                return ResourceManager.GetString("MessageDropHereFilterField", resourceCulture);
            }
        }
        
        public static string MessageDropHereItems {
            get {
                return ResourceManager.GetString("MessageDropHereItems", resourceCulture);
            }
        }
        
        public static string MessageDropHereRowField {
            get {
                return ResourceManager.GetString("MessageDropHereRowField", resourceCulture);
            }
        }
        
        public static string MessageDropHereToUseAsColumn {
            get {
                return ResourceManager.GetString("MessageDropHereToUseAsColumn", resourceCulture);
            }
        }
        
        public static string MessageDropHereToUseAsFilter {
            get {
                return ResourceManager.GetString("MessageDropHereToUseAsFilter", resourceCulture);
            }
        }
        
        public static string MessageDropHereToUseAsRow {
            get {
                return ResourceManager.GetString("MessageDropHereToUseAsRow", resourceCulture);
            }
        }
        
        public static string MessageDropHereToUseAsValue {
            get {
                return ResourceManager.GetString("MessageDropHereToUseAsValue", resourceCulture);
            }
        }
        
        public static string MessageDropHereValueField {
            get {
                return ResourceManager.GetString("MessageDropHereValueField", resourceCulture);
            }
        }
        
        public static string MessageEditIndividualParameterAdjustedParameter {
            get {
                return ResourceManager.GetString("MessageEditIndividualParameterAdjustedParameter", resourceCulture);
            }
        }
        
        public static string MessageEditingOtherUser {
            get {
                return ResourceManager.GetString("MessageEditingOtherUser", resourceCulture);
            }
        }
        
        public static string MessageEditNetworkParameterNotSupportNetworkType {
            get {
                return ResourceManager.GetString("MessageEditNetworkParameterNotSupportNetworkType", resourceCulture);
            }
        }
        
        public static string MessageEditParameterWithEditScreen {
            get {
                return ResourceManager.GetString("MessageEditParameterWithEditScreen", resourceCulture);
            }
        }
        
        public static string MessageEditSimpleProgram {
            get {
                return ResourceManager.GetString("MessageEditSimpleProgram", resourceCulture);
            }
        }
        
        public static string MessageEmailAddressValidationEror {
            get {
                return ResourceManager.GetString("MessageEmailAddressValidationEror", resourceCulture);
            }
        }
        
        public static string MessageEnableFunctionEnable {
            get {
                return ResourceManager.GetString("MessageEnableFunctionEnable", resourceCulture);
            }
        }
        
        public static string MessageEnterStrongPassword {
            get {
                return ResourceManager.GetString("MessageEnterStrongPassword", resourceCulture);
            }
        }
        
        public static string MessageErrorActuatorSerialCode {
            get {
                return ResourceManager.GetString("MessageErrorActuatorSerialCode", resourceCulture);
            }
        }
        
        public static string MessageErrorAddingDefaultUser {
            get {
                return ResourceManager.GetString("MessageErrorAddingDefaultUser", resourceCulture);
            }
        }
        
        public static string MessageErrorAxisConfiguration {
            get {
                return ResourceManager.GetString("MessageErrorAxisConfiguration", resourceCulture);
            }
        }
        
        public static string MessageErrorBackupOtherUser {
            get {
                return ResourceManager.GetString("MessageErrorBackupOtherUser", resourceCulture);
            }
        }
        
        public static string MessageErrorCanNotAddDriverUnit {
            get {
                return ResourceManager.GetString("MessageErrorCanNotAddDriverUnit", resourceCulture);
            }
        }
        
        public static string MessageErrorCanNotAddIpAddress {
            get {
                return ResourceManager.GetString("MessageErrorCanNotAddIpAddress", resourceCulture);
            }
        }
        
        public static string MessageErrorCanNotDeleteDriverUnit {
            get {
                return ResourceManager.GetString("MessageErrorCanNotDeleteDriverUnit", resourceCulture);
            }
        }
        
        public static string MessageErrorCanNotMoveDriverUnit {
            get {
                return ResourceManager.GetString("MessageErrorCanNotMoveDriverUnit", resourceCulture);
            }
        }
        
        public static string MessageErrorConfirmChannelData {
            get {
                return ResourceManager.GetString("MessageErrorConfirmChannelData", resourceCulture);
            }
        }
        
        public static string MessageErrorCreateBackup {
            get {
                return ResourceManager.GetString("MessageErrorCreateBackup", resourceCulture);
            }
        }
        
        public static string MessageErrorDeletingDefaultUser {
            get {
                return ResourceManager.GetString("MessageErrorDeletingDefaultUser", resourceCulture);
            }
        }
        
        public static string MessageErrorDownloadingFile {
            get {
                return ResourceManager.GetString("MessageErrorDownloadingFile", resourceCulture);
            }
        }
        
        public static string MessageErrorEditingOtherUser {
            get {
                return ResourceManager.GetString("MessageErrorEditingOtherUser", resourceCulture);
            }
        }
        
        public static string MessageErrorException {
            get {
                return ResourceManager.GetString("MessageErrorException", resourceCulture);
            }
        }
        
        public static string MessageErrorGetBufferingMonitorMode {
            get {
                return ResourceManager.GetString("MessageErrorGetBufferingMonitorMode", resourceCulture);
            }
        }
        
        public static string MessageErrorGettingFileList {
            get {
                return ResourceManager.GetString("MessageErrorGettingFileList", resourceCulture);
            }
        }
        
        public static string MessageErrorGetTypeActuatorEc {
            get {
                return ResourceManager.GetString("MessageErrorGetTypeActuatorEc", resourceCulture);
            }
        }
        
        public static string MessageErrorInitializingAdministratorRecoveryPage {
            get {
                return ResourceManager.GetString("MessageErrorInitializingAdministratorRecoveryPage", resourceCulture);
            }
        }
        
        public static string MessageErrorInitializingDefaultDatabase {
            get {
                return ResourceManager.GetString("MessageErrorInitializingDefaultDatabase", resourceCulture);
            }
        }
        
        public static string MessageErrorInputValueMinor {
            get {
                return ResourceManager.GetString("MessageErrorInputValueMinor", resourceCulture);
            }
        }
        
        public static string MessageErrorInputValueOver {
            get {
                return ResourceManager.GetString("MessageErrorInputValueOver", resourceCulture);
            }
        }
        
        public static string MessageErrorInvalidExtension {
            get {
                return ResourceManager.GetString("MessageErrorInvalidExtension", resourceCulture);
            }
        }
        
        public static string MessageErrorInvalidNameBackup {
            get {
                return ResourceManager.GetString("MessageErrorInvalidNameBackup", resourceCulture);
            }
        }
        
        public static string MessageErrorNotEditingPrivileges {
            get {
                return ResourceManager.GetString("MessageErrorNotEditingPrivileges", resourceCulture);
            }
        }
        
        public static string MessageErrorNotExistGuideData {
            get {
                return ResourceManager.GetString("MessageErrorNotExistGuideData", resourceCulture);
            }
        }
        
        public static string MessageErrorNotExistGuideFile {
            get {
                return ResourceManager.GetString("MessageErrorNotExistGuideFile", resourceCulture);
            }
        }
        
        public static string MessageErrorNotExistGuideInformationOperationLibrary {
            get {
                return ResourceManager.GetString("MessageErrorNotExistGuideInformationOperationLibrary", resourceCulture);
            }
        }
        
        public static string MessageErrorNotExistHelpFile {
            get {
                return ResourceManager.GetString("MessageErrorNotExistHelpFile", resourceCulture);
            }
        }
        
        public static string MessageErrorNotExistSettingServoOnDelayTime {
            get {
                return ResourceManager.GetString("MessageErrorNotExistSettingServoOnDelayTime", resourceCulture);
            }
        }
    }
}
