namespace TeachingSoftware.Properties {
    
    
    public partial class ResourceJapanese {
        
        public static string AboutAuthorizationSettingsWithIcon {
            get {
                return ResourceManager.GetString("AboutAuthorizationSettingsWithIcon", resourceCulture);
            }
        }
        
        public static string AboutThisFunction {
            get {
                return ResourceManager.GetString("AboutThisFunction", resourceCulture);
            }
        }
        
        public static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        public static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }
        
        public static string AccountManagement {
            get {
                return ResourceManager.GetString("AccountManagement", resourceCulture);
            }
        }
        
        public static string AccountManagementHome {
            get {
                return ResourceManager.GetString("AccountManagementHome", resourceCulture);
            }
        }
        
        public static string AccountPasswordReseted {
            get {
                return ResourceManager.GetString("AccountPasswordReseted", resourceCulture);
            }
        }
        
        public static string ActiveAlarmCode {
            get {
                return ResourceManager.GetString("ActiveAlarmCode", resourceCulture);
            }
        }
        
        public static string ActuatorSerialNumber {
            get {
                return ResourceManager.GetString("ActuatorSerialNumber", resourceCulture);
            }
        }
        
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        public static string AddChild {
            get {
                return ResourceManager.GetString("AddChild", resourceCulture);
            }
        }
        
        public static string AddCurrentSelectionToFilter {
            get {
                return ResourceManager.GetString("AddCurrentSelectionToFilter", resourceCulture);
            }
        }
        
        public static string AddDefaultUser {
            get {
                return ResourceManager.GetString("AddDefaultUser", resourceCulture);
            }
        }
        
        public static string AddFilter {
            get {
                return ResourceManager.GetString("AddFilter", resourceCulture);
            }
        }
        
        public static string AddFilterValue {
            get {
                return ResourceManager.GetString("AddFilterValue", resourceCulture);
            }
        }
        
        public static string AddNewRow {
            get {
                return ResourceManager.GetString("AddNewRow", resourceCulture);
            }
        }
        
        public static string AddRow {
            get {
                return ResourceManager.GetString("AddRow", resourceCulture);
            }
        }
        
        public static string AddUser {
            get {
                return ResourceManager.GetString("AddUser", resourceCulture);
            }
        }
        
        public static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        public static string AdminRecovery {
            get {
                return ResourceManager.GetString("AdminRecovery", resourceCulture);
            }
        }
        
        public static string Administrator {
            get {
                return ResourceManager.GetString("Administrator", resourceCulture);
            }
        }
        
        public static string AdministratorUserID {
            get {
                return ResourceManager.GetString("AdministratorUserID", resourceCulture);
            }
        }
        
        public static string AdministratorsUserID {
            get {
                return ResourceManager.GetString("AdministratorsUserID", resourceCulture);
            }
        }
        
        public static string Advance {
            get {
                return ResourceManager.GetString("Advance", resourceCulture);
            }
        }
        
        public static string AdvancedFilter {
            get {
                return ResourceManager.GetString("AdvancedFilter", resourceCulture);
            }
        }
        
        public static string AdvancedFiltering {
            get {
                return ResourceManager.GetString("AdvancedFiltering", resourceCulture);
            }
        }
        
        public static string After {
            get {
                return ResourceManager.GetString("After", resourceCulture);
            }
        }
        
        public static string Alarm {
            get {
                return ResourceManager.GetString("Alarm", resourceCulture);
            }
        }
        
        public static string AlarmCode {
            get {
                return ResourceManager.GetString("AlarmCode", resourceCulture);
            }
        }
        
        public static string AlarmCodeDataHeader {
            get {
                return ResourceManager.GetString("AlarmCodeDataHeader", resourceCulture);
            }
        }
        
        public static string AlarmGetFailed {
            get {
                return ResourceManager.GetString("AlarmGetFailed", resourceCulture);
            }
        }
        
        public static string AlarmInformation {
            get {
                return ResourceManager.GetString("AlarmInformation", resourceCulture);
            }
        }
        
        public static string AlarmLevel {
            get {
                return ResourceManager.GetString("AlarmLevel", resourceCulture);
            }
        }
        
        public static string AlarmList {
            get {
                return ResourceManager.GetString("AlarmList", resourceCulture);
            }
        }
        
        public static string AlarmListAlmlfFormat {
            get {
                return ResourceManager.GetString("AlarmListAlmlfFormat", resourceCulture);
            }
        }
        
        public static string AlarmListCsvFormat {
            get {
                return ResourceManager.GetString("AlarmListCsvFormat", resourceCulture);
            }
        }
        
        public static string AlarmListParentheses {
            get {
                return ResourceManager.GetString("AlarmListParentheses", resourceCulture);
            }
        }
        
        public static string AlarmName {
            get {
                return ResourceManager.GetString("AlarmName", resourceCulture);
            }
        }
        
        public static string AlarmNotOccurred {
            get {
                return ResourceManager.GetString("AlarmNotOccurred", resourceCulture);
            }
        }
        
        public static string AlarmReset {
            get {
                return ResourceManager.GetString("AlarmReset", resourceCulture);
            }
        }
        
        public static string AlertExistOutOfRangeData {
            get {
                return ResourceManager.GetString("AlertExistOutOfRangeData", resourceCulture);
            }
        }
        
        public static string AlertIsRestrictedDataEdit {
            get {
                return ResourceManager.GetString("AlertIsRestrictedDataEdit", resourceCulture);
            }
        }
        
        public static string AlertNonConnection {
            get {
                return ResourceManager.GetString("AlertNonConnection", resourceCulture);
            }
        }
        
        public static string AlertNothingSafetyCircuit {
            get {
                return ResourceManager.GetString("AlertNothingSafetyCircuit", resourceCulture);
            }
        }
        
        public static string AlertReconnectOtherClient {
            get {
                return ResourceManager.GetString("AlertReconnectOtherClient", resourceCulture);
            }
        }
        
        public static string AlertRestrictedDataEdit {
            get {
                return ResourceManager.GetString("AlertRestrictedDataEdit", resourceCulture);
            }
        }
        
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        public static string AllAxisStatusMonitor {
            get {
                return ResourceManager.GetString("AllAxisStatusMonitor", resourceCulture);
            }
        }
        
        public static string AllCategory {
            get {
                return ResourceManager.GetString("AllCategory", resourceCulture);
            }
        }
        
        public static string AllDates {
            get {
                return ResourceManager.GetString("AllDates", resourceCulture);
            }
        }
        
        public static string AllSelect {
            get {
                return ResourceManager.GetString("AllSelect", resourceCulture);
            }
        }
        
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }
        
        public static string ApplicationSetting {
            get {
                return ResourceManager.GetString("ApplicationSetting", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        public static string Ascend {
            get {
                return ResourceManager.GetString("Ascend", resourceCulture);
            }
        }
        
        public static string AscendingSort {
            get {
                return ResourceManager.GetString("AscendingSort", resourceCulture);
            }
        }
        
        public static string AtAfter {
            get {
                return ResourceManager.GetString("AtAfter", resourceCulture);
            }
        }
        
        public static string AtBefore {
            get {
                return ResourceManager.GetString("AtBefore", resourceCulture);
            }
        }
        
        public static string AtSpecificTime {
            get {
                return ResourceManager.GetString("AtSpecificTime", resourceCulture);
            }
        }
        
        public static string AutoIncrementNumberPositionData {
            get {
                return ResourceManager.GetString("AutoIncrementNumberPositionData", resourceCulture);
            }
        }
        
        public static string AutoOff {
            get {
                return ResourceManager.GetString("AutoOff", resourceCulture);
            }
        }
        
        public static string AutoServoOffState {
            get {
                return ResourceManager.GetString("AutoServoOffState", resourceCulture);
            }
        }
        
        public static string AutocompleteConfigError {
            get {
                return ResourceManager.GetString("AutocompleteConfigError", resourceCulture);
            }
        }
        
        public static string AutocompleteConfigurationErrorChangingUserLevels {
            get {
                return ResourceManager.GetString("AutocompleteConfigurationErrorChangingUserLevels", resourceCulture);
            }
        }
        
        public static string AutocompleteReapplicationError {
            get {
                return ResourceManager.GetString("AutocompleteReapplicationError", resourceCulture);
            }
        }
        
        public static string AutomaticDataCollection {
            get {
                return ResourceManager.GetString("AutomaticDataCollection", resourceCulture);
            }
        }
        
        public static string Average {
            get {
                return ResourceManager.GetString("Average", resourceCulture);
            }
        }
        
        public static string AxisGroup {
            get {
                return ResourceManager.GetString("AxisGroup", resourceCulture);
            }
        }
        
        public static string AxisID {
            get {
                return ResourceManager.GetString("AxisID", resourceCulture);
            }
        }
        
        public static string AxisName {
            get {
                return ResourceManager.GetString("AxisName", resourceCulture);
            }
        }
        
        public static string AxisNumberFormat {
            get {
                return ResourceManager.GetString("AxisNumberFormat", resourceCulture);
            }
        }
        
        public static string AxisNumberWithBrackets {
            get {
                return ResourceManager.GetString("AxisNumberWithBrackets", resourceCulture);
            }
        }
        
        public static string AxisRelatedErrorCodes {
            get {
                return ResourceManager.GetString("AxisRelatedErrorCodes", resourceCulture);
            }
        }
        
        public static string AxisStatus {
            get {
                return ResourceManager.GetString("AxisStatus", resourceCulture);
            }
        }
        
        public static string AxisStatusSel {
            get {
                return ResourceManager.GetString("AxisStatusSel", resourceCulture);
            }
        }
        
        public static string BackupFeatureNotSupported {
            get {
                return ResourceManager.GetString("BackupFeatureNotSupported", resourceCulture);
            }
        }
        
        public static string BackupSaveDestination {
            get {
                return ResourceManager.GetString("BackupSaveDestination", resourceCulture);
            }
        }
        
        public static string BasicConfiguration {
            get {
                return ResourceManager.GetString("BasicConfiguration", resourceCulture);
            }
        }
        
        public static string ConPosEditMobile {
            get {
                return ResourceManager.GetString("ConPosEditMobile", resourceCulture);
            }
        }
        
        public static string ConPosList {
            get {
                return ResourceManager.GetString("ConPosList", resourceCulture);
            }
        }
        
        public static string ConPositionDataParentheses {
            get {
                return ResourceManager.GetString("ConPositionDataParentheses", resourceCulture);
            }
        }
        
        public static string ConfirmationReturnToOrigin {
            get {
                return ResourceManager.GetString("ConfirmationReturnToOrigin", resourceCulture);
            }
        }
        
        public static string ConfirmationSoftwareResetSel {
            get {
                return ResourceManager.GetString("ConfirmationSoftwareResetSel", resourceCulture);
            }
        }
        
        public static string ConnectedController {
            get {
                return ResourceManager.GetString("ConnectedController", resourceCulture);
            }
        }
        
        public static string ConnectedDevice {
            get {
                return ResourceManager.GetString("ConnectedDevice", resourceCulture);
            }
        }
        
        public static string ConnectedSlaveMachineInformation {
            get {
                return ResourceManager.GetString("ConnectedSlaveMachineInformation", resourceCulture);
            }
        }
        
        public static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        public static string ConnectionDelaySeconds {
            get {
                return ResourceManager.GetString("ConnectionDelaySeconds", resourceCulture);
            }
        }
        
        public static string Consecutive {
            get {
                return ResourceManager.GetString("Consecutive", resourceCulture);
            }
        }
        
        public static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        public static string Contents {
            get {
                return ResourceManager.GetString("Contents", resourceCulture);
            }
        }
        
        public static string ControlMethodManualMovingMode {
            get {
                return ResourceManager.GetString("ControlMethodManualMovingMode", resourceCulture);
            }
        }
        
        public static string Controller {
            get {
                return ResourceManager.GetString("Controller", resourceCulture);
            }
        }
        
        public static string ControllerConnection {
            get {
                return ResourceManager.GetString("ControllerConnection", resourceCulture);
            }
        }
        
        public static string ControllerInformation {
            get {
                return ResourceManager.GetString("ControllerInformation", resourceCulture);
            }
        }
        
        public static string ControllerSerialNumber {
            get {
                return ResourceManager.GetString("ControllerSerialNumber", resourceCulture);
            }
        }
        
        public static string ControllerSerialNumberColon {
            get {
                return ResourceManager.GetString("ControllerSerialNumberColon", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonBallScrewLead {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonBallScrewLead", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonElectroBrake {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonElectroBrake", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonEncoderType {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonEncoderType", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonSeriesName {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonSeriesName", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonStroke {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonStroke", resourceCulture);
            }
        }
        
        public static string ControllerSettingComparisonTypeName {
            get {
                return ResourceManager.GetString("ControllerSettingComparisonTypeName", resourceCulture);
            }
        }
        
        public static string Converter {
            get {
                return ResourceManager.GetString("Converter", resourceCulture);
            }
        }
        
        public static string ConveyorControlMotor {
            get {
                return ResourceManager.GetString("ConveyorControlMotor", resourceCulture);
            }
        }
        
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        public static string Count {
            get {
                return ResourceManager.GetString("Count", resourceCulture);
            }
        }
        
        public static string CreateAdministratorAccount {
            get {
                return ResourceManager.GetString("CreateAdministratorAccount", resourceCulture);
            }
        }
        
        public static string Credentials {
            get {
                return ResourceManager.GetString("Credentials", resourceCulture);
            }
        }
        
        public static string CurrencyFilter {
            get {
                return ResourceManager.GetString("CurrencyFilter", resourceCulture);
            }
        }
        
        public static string CurrentDate {
            get {
                return ResourceManager.GetString("CurrentDate", resourceCulture);
            }
        }
        
        public static string CurrentSpeed {
            get {
                return ResourceManager.GetString("CurrentSpeed", resourceCulture);
            }
        }
        
        public static string CurrentTime {
            get {
                return ResourceManager.GetString("CurrentTime", resourceCulture);
            }
        }
        
        public static string CustomAutomaticColumnFilterColon {
            get {
                return ResourceManager.GetString("CustomAutomaticColumnFilterColon", resourceCulture);
            }
        }
        
        public static string CustomDisplay {
            get {
                return ResourceManager.GetString("CustomDisplay", resourceCulture);
            }
        }
        
        public static string CustomPositionDataItem {
            get {
                return ResourceManager.GetString("CustomPositionDataItem", resourceCulture);
            }
        }
        
        public static string Custom_Filter {
            get {
                return ResourceManager.GetString("Custom_Filter", resourceCulture);
            }
        }
        
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        public static string DataName {
            get {
                return ResourceManager.GetString("DataName", resourceCulture);
            }
        }
        
        public static string DatabaseInitialization {
            get {
                return ResourceManager.GetString("DatabaseInitialization", resourceCulture);
            }
        }
        
        public static string DateFilter {
            get {
                return ResourceManager.GetString("DateFilter", resourceCulture);
            }
        }
        
        public static string DateTimeSaved {
            get {
                return ResourceManager.GetString("DateTimeSaved", resourceCulture);
            }
        }
        
        public static string DefaultDatabaseAdminInterfaceInitializationError {
            get {
                return ResourceManager.GetString("DefaultDatabaseAdminInterfaceInitializationError", resourceCulture);
            }
        }
        
        public static string DefaultDatabaseManagement {
            get {
                return ResourceManager.GetString("DefaultDatabaseManagement", resourceCulture);
            }
        }
        
        public static string DefaultDbGenerator {
            get {
                return ResourceManager.GetString("DefaultDbGenerator", resourceCulture);
            }
        }
        
        public static string DefaultDisplay {
            get {
                return ResourceManager.GetString("DefaultDisplay", resourceCulture);
            }
        }
        
        public static string DefaultRecoveryCode {
            get {
                return ResourceManager.GetString("DefaultRecoveryCode", resourceCulture);
            }
        }
        
        public static string DefaultValueActuatorReplacementTime {
            get {
                return ResourceManager.GetString("DefaultValueActuatorReplacementTime", resourceCulture);
            }
        }
        
        public static string DefaultValueCountOfTotalMovementCount {
            get {
                return ResourceManager.GetString("DefaultValueCountOfTotalMovementCount", resourceCulture);
            }
        }
        
        public static string DefaultValueDateOfActuatorReplacement {
            get {
                return ResourceManager.GetString("DefaultValueDateOfActuatorReplacement", resourceCulture);
            }
        }
        
        public static string DefaultValueDateOfBatteryExchange {
            get {
                return ResourceManager.GetString("DefaultValueDateOfBatteryExchange", resourceCulture);
            }
        }
        
        public static string DefaultValueNumberOfTimesExtentReachedMaximumPosition {
            get {
                return ResourceManager.GetString("DefaultValueNumberOfTimesExtentReachedMaximumPosition", resourceCulture);
            }
        }
        
        public static string DefaultValueNumberOfTimesReduceReachedMaximumPosition {
            get {
                return ResourceManager.GetString("DefaultValueNumberOfTimesReduceReachedMaximumPosition", resourceCulture);
            }
        }
        
        public static string DefaultValueSumOfWorkCount {
            get {
                return ResourceManager.GetString("DefaultValueSumOfWorkCount", resourceCulture);
            }
        }
        
        public static string DefaultValueTotalMovementDistance {
            get {
                return ResourceManager.GetString("DefaultValueTotalMovementDistance", resourceCulture);
            }
        }
        
        public static string DefaultValueTotalOilSupplyCount {
            get {
                return ResourceManager.GetString("DefaultValueTotalOilSupplyCount", resourceCulture);
            }
        }
        
        public static string DefaultValueTravelDistanceCount {
            get {
                return ResourceManager.GetString("DefaultValueTravelDistanceCount", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteFilters {
            get {
                return ResourceManager.GetString("DeleteFilters", resourceCulture);
            }
        }
        
        public static string DeleteRow {
            get {
                return ResourceManager.GetString("DeleteRow", resourceCulture);
            }
        }
        
        public static string Descend {
            get {
                return ResourceManager.GetString("Descend", resourceCulture);
            }
        }
        
        public static string DescendingSort {
            get {
                return ResourceManager.GetString("DescendingSort", resourceCulture);
            }
        }
        
        public static string DescriptionInching {
            get {
                return ResourceManager.GetString("DescriptionInching", resourceCulture);
            }
        }
        
        public static string DescriptionJog {
            get {
                return ResourceManager.GetString("DescriptionJog", resourceCulture);
            }
        }
        
        public static string DescriptionMovePosition {
            get {
                return ResourceManager.GetString("DescriptionMovePosition", resourceCulture);
            }
        }
        
        public static string DescriptionSelectTypeSaveAlarmListFile {
            get {
                return ResourceManager.GetString("DescriptionSelectTypeSaveAlarmListFile", resourceCulture);
            }
        }
        
        public static string Deselect {
            get {
                return ResourceManager.GetString("Deselect", resourceCulture);
            }
        }
        
        public static string DeselectColumn {
            get {
                return ResourceManager.GetString("DeselectColumn", resourceCulture);
            }
        }
        
        public static string DeselectMachine {
            get {
                return ResourceManager.GetString("DeselectMachine", resourceCulture);
            }
        }
        
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        public static string DetailedCode {
            get {
                return ResourceManager.GetString("DetailedCode", resourceCulture);
            }
        }
        
        public static string Developer {
            get {
                return ResourceManager.GetString("Developer", resourceCulture);
            }
        }
        
        public static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        public static string MessagePositionClearFailure {
            get {
                return ResourceManager.GetString("MessagePositionClearFailure", resourceCulture);
            }
        }
        
        public static string MessagePositionClearFailureConnect {
            get {
                return ResourceManager.GetString("MessagePositionClearFailureConnect", resourceCulture);
            }
        }
        
        public static string MessagePositionClearInProgress {
            get {
                return ResourceManager.GetString("MessagePositionClearInProgress", resourceCulture);
            }
        }
        
        public static string MessagePositionClearSuccessful {
            get {
                return ResourceManager.GetString("MessagePositionClearSuccessful", resourceCulture);
            }
        }
        
        public static string MessagePositionDataSaveFailure {
            get {
                return ResourceManager.GetString("MessagePositionDataSaveFailure", resourceCulture);
            }
        }
        
        public static string MessagePositionDataSaveSuccessful {
            get {
                return ResourceManager.GetString("MessagePositionDataSaveSuccessful", resourceCulture);
            }
        }
        
        public static string MessagePositionDataSaving {
            get {
                return ResourceManager.GetString("MessagePositionDataSaving", resourceCulture);
            }
        }
        
        public static string MessagePositionMonitorOccuredError {
            get {
                return ResourceManager.GetString("MessagePositionMonitorOccuredError", resourceCulture);
            }
        }
        
        public static string MessagePositionNotTransferEdited {
            get {
                return ResourceManager.GetString("MessagePositionNotTransferEdited", resourceCulture);
            }
        }
        
        public static string MessagePositionSaveNoPositionFileInformation {
            get {
                return ResourceManager.GetString("MessagePositionSaveNoPositionFileInformation", resourceCulture);
            }
        }
        
        public static string MessagePositionTransferCancelNotChange {
            get {
                return ResourceManager.GetString("MessagePositionTransferCancelNotChange", resourceCulture);
            }
        }
        
        public static string MessagePositionTransferCheck {
            get {
                return ResourceManager.GetString("MessagePositionTransferCheck", resourceCulture);
            }
        }
        
        public static string MessagePositionTransferCheckOffline {
            get {
                return ResourceManager.GetString("MessagePositionTransferCheckOffline", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateCheckExistDataIllegular {
            get {
                return ResourceManager.GetString("MessagePositionTransrateCheckExistDataIllegular", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateFailureConnect {
            get {
                return ResourceManager.GetString("MessagePositionTransrateFailureConnect", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateFailureDataIllegular {
            get {
                return ResourceManager.GetString("MessagePositionTransrateFailureDataIllegular", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateInvalidOffline {
            get {
                return ResourceManager.GetString("MessagePositionTransrateInvalidOffline", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateSuccessful {
            get {
                return ResourceManager.GetString("MessagePositionTransrateSuccessful", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrateSuspend {
            get {
                return ResourceManager.GetString("MessagePositionTransrateSuspend", resourceCulture);
            }
        }
        
        public static string MessagePositionTransrating {
            get {
                return ResourceManager.GetString("MessagePositionTransrating", resourceCulture);
            }
        }
        
        public static string MessagePositionUpdateFailure {
            get {
                return ResourceManager.GetString("MessagePositionUpdateFailure", resourceCulture);
            }
        }
        
        public static string MessagePositionUpdateFailureConnect {
            get {
                return ResourceManager.GetString("MessagePositionUpdateFailureConnect", resourceCulture);
            }
        }
        
        public static string MessagePositionUpdateSuccessful {
            get {
                return ResourceManager.GetString("MessagePositionUpdateSuccessful", resourceCulture);
            }
        }
        
        public static string MessagePositionUpdating {
            get {
                return ResourceManager.GetString("MessagePositionUpdating", resourceCulture);
            }
        }
        
        public static string MessageQuestionSendPositionDataNumberOver {
            get {
                return ResourceManager.GetString("MessageQuestionSendPositionDataNumberOver", resourceCulture);
            }
        }
        
        public static string MessageRecoveryFeatureUnavailable {
            get {
                return ResourceManager.GetString("MessageRecoveryFeatureUnavailable", resourceCulture);
            }
        }
        
        public static string MessageRegistUserSuccess {
            get {
                return ResourceManager.GetString("MessageRegistUserSuccess", resourceCulture);
            }
        }
        
        public static string MessageRegisteredAlarmSaveConfirm {
            get {
                return ResourceManager.GetString("MessageRegisteredAlarmSaveConfirm", resourceCulture);
            }
        }
        
        public static string MessageRemovedUserData {
            get {
                return ResourceManager.GetString("MessageRemovedUserData", resourceCulture);
            }
        }
        
        public static string MessageRequiredField {
            get {
                return ResourceManager.GetString("MessageRequiredField", resourceCulture);
            }
        }
        
        public static string MessageResetPasswordAdministratorAccount {
            get {
                return ResourceManager.GetString("MessageResetPasswordAdministratorAccount", resourceCulture);
            }
        }
        
        public static string MessageRetrievingParameterInformation {
            get {
                return ResourceManager.GetString("MessageRetrievingParameterInformation", resourceCulture);
            }
        }
        
        public static string MessageSaveInWebServer {
            get {
                return ResourceManager.GetString("MessageSaveInWebServer", resourceCulture);
            }
        }
        
        public static string MessageSaveNoExtensions {
            get {
                return ResourceManager.GetString("MessageSaveNoExtensions", resourceCulture);
            }
        }
        
        public static string MessageSaveNoSlaveMachineInformation {
            get {
                return ResourceManager.GetString("MessageSaveNoSlaveMachineInformation", resourceCulture);
            }
        }
        
        public static string MessageSelectFailed {
            get {
                return ResourceManager.GetString("MessageSelectFailed", resourceCulture);
            }
        }
        
        public static string MessageSelectItemToReview {
            get {
                return ResourceManager.GetString("MessageSelectItemToReview", resourceCulture);
            }
        }
        
        public static string MessageSelectMonitorTarget {
            get {
                return ResourceManager.GetString("MessageSelectMonitorTarget", resourceCulture);
            }
        }
        
        public static string MessageSelectMonitoringTargetUnderConverter {
            get {
                return ResourceManager.GetString("MessageSelectMonitoringTargetUnderConverter", resourceCulture);
            }
        }
        
        public static string MessageSelectOpenFileLong {
            get {
                return ResourceManager.GetString("MessageSelectOpenFileLong", resourceCulture);
            }
        }
        
        public static string MessageSelectSuccess {
            get {
                return ResourceManager.GetString("MessageSelectSuccess", resourceCulture);
            }
        }
        
        public static string MessageSelectTargetDevice {
            get {
                return ResourceManager.GetString("MessageSelectTargetDevice", resourceCulture);
            }
        }
        
        public static string MessageSelectTransferTarget {
            get {
                return ResourceManager.GetString("MessageSelectTransferTarget", resourceCulture);
            }
        }
        
        public static string MessageSettingEditPermissionsConFunctions {
            get {
                return ResourceManager.GetString("MessageSettingEditPermissionsConFunctions", resourceCulture);
            }
        }
        
        public static string NumberFilter {
            get {
                return ResourceManager.GetString("NumberFilter", resourceCulture);
            }
        }
        
        public static string OccurredTime {
            get {
                return ResourceManager.GetString("OccurredTime", resourceCulture);
            }
        }
        
        public static string OccurredTimeAndDay {
            get {
                return ResourceManager.GetString("OccurredTimeAndDay", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OffLine {
            get {
                return ResourceManager.GetString("OffLine", resourceCulture);
            }
        }
        
        public static string OfflineStatus {
            get {
                return ResourceManager.GetString("OfflineStatus", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string OpenDialogAdvancedFiltering {
            get {
                return ResourceManager.GetString("OpenDialogAdvancedFiltering", resourceCulture);
            }
        }
        
        public static string OpenExporterDropdown {
            get {
                return ResourceManager.GetString("OpenExporterDropdown", resourceCulture);
            }
        }
        
        public static string OperateState {
            get {
                return ResourceManager.GetString("OperateState", resourceCulture);
            }
        }
        
        public static string Operating {
            get {
                return ResourceManager.GetString("Operating", resourceCulture);
            }
        }
        
        public static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        public static string OperationNotAllowed {
            get {
                return ResourceManager.GetString("OperationNotAllowed", resourceCulture);
            }
        }
        
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string OthersUserID {
            get {
                return ResourceManager.GetString("OthersUserID", resourceCulture);
            }
        }
        
        public static string Out {
            get {
                return ResourceManager.GetString("Out", resourceCulture);
            }
        }
        
        public static string OutRange {
            get {
                return ResourceManager.GetString("OutRange", resourceCulture);
            }
        }
        
        public static string OutputFromGatewayToMaster {
            get {
                return ResourceManager.GetString("OutputFromGatewayToMaster", resourceCulture);
            }
        }
        
        public static string OutputPort {
            get {
                return ResourceManager.GetString("OutputPort", resourceCulture);
            }
        }
        
        public static string OverloadLevel {
            get {
                return ResourceManager.GetString("OverloadLevel", resourceCulture);
            }
        }
        
        public static string RegisterUser {
            get {
                return ResourceManager.GetString("RegisterUser", resourceCulture);
            }
        }
        
        public static string RegularBackup {
            get {
                return ResourceManager.GetString("RegularBackup", resourceCulture);
            }
        }
        
        public static string RegularBackupDownload {
            get {
                return ResourceManager.GetString("RegularBackupDownload", resourceCulture);
            }
        }
        
        public static string RegularBackupExecute {
            get {
                return ResourceManager.GetString("RegularBackupExecute", resourceCulture);
            }
        }
        
        public static string RegularCollectionMonitorData {
            get {
                return ResourceManager.GetString("RegularCollectionMonitorData", resourceCulture);
            }
        }
        
        public static string ReloadableFiles {
            get {
                return ResourceManager.GetString("ReloadableFiles", resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string ResetAlarm {
            get {
                return ResourceManager.GetString("ResetAlarm", resourceCulture);
            }
        }
        
        public static string ResetCon {
            get {
                return ResourceManager.GetString("ResetCon", resourceCulture);
            }
        }
        
        public static string ResetSel {
            get {
                return ResourceManager.GetString("ResetSel", resourceCulture);
            }
        }
        
        public static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }
        
        public static string ReturnToOrigin {
            get {
                return ResourceManager.GetString("ReturnToOrigin", resourceCulture);
            }
        }
        
        public static string RibbonAndGroup {
            get {
                return ResourceManager.GetString("RibbonAndGroup", resourceCulture);
            }
        }
        
        public static string RibbonBackup {
            get {
                return ResourceManager.GetString("RibbonBackup", resourceCulture);
            }
        }
        
        public static string RibbonCreateAndGroup {
            get {
                return ResourceManager.GetString("RibbonCreateAndGroup", resourceCulture);
            }
        }
        
        public static string RibbonCreateOrGroup {
            get {
                return ResourceManager.GetString("RibbonCreateOrGroup", resourceCulture);
            }
        }
        
        public static string RibbonEndGroup {
            get {
                return ResourceManager.GetString("RibbonEndGroup", resourceCulture);
            }
        }
        
        public static string RibbonFilter {
            get {
                return ResourceManager.GetString("RibbonFilter", resourceCulture);
            }
        }
        
        public static string RibbonGroupBackupData {
            get {
                return ResourceManager.GetString("RibbonGroupBackupData", resourceCulture);
            }
        }
        
        public static string RibbonGroupCommunication {
            get {
                return ResourceManager.GetString("RibbonGroupCommunication", resourceCulture);
            }
        }
        
        public static string RibbonGroupInformationDocument {
            get {
                return ResourceManager.GetString("RibbonGroupInformationDocument", resourceCulture);
            }
        }
        
        public static string RibbonMaintenance {
            get {
                return ResourceManager.GetString("RibbonMaintenance", resourceCulture);
            }
        }
        
        public static string RibbonOrGroup {
            get {
                return ResourceManager.GetString("RibbonOrGroup", resourceCulture);
            }
        }
        
        public static string RibbonReconnect {
            get {
                return ResourceManager.GetString("RibbonReconnect", resourceCulture);
            }
        }
        
        public static string RibbonRestore {
            get {
                return ResourceManager.GetString("RibbonRestore", resourceCulture);
            }
        }
        
        public static string RibbonSave {
            get {
                return ResourceManager.GetString("RibbonSave", resourceCulture);
            }
        }
        
        public static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        public static string Rounding {
            get {
                return ResourceManager.GetString("Rounding", resourceCulture);
            }
        }
        
        public static string RoundingDown {
            get {
                return ResourceManager.GetString("RoundingDown", resourceCulture);
            }
        }
        
        public static string RoundingUp {
            get {
                return ResourceManager.GetString("RoundingUp", resourceCulture);
            }
        }
        
        public static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        public static string RowFirstTitleAlarmList {
            get {
                return ResourceManager.GetString("RowFirstTitleAlarmList", resourceCulture);
            }
        }
        
        public static string RowLaterTitleAlarmList {
            get {
                return ResourceManager.GetString("RowLaterTitleAlarmList", resourceCulture);
            }
        }
        
        public static string SafetySpeed {
            get {
                return ResourceManager.GetString("SafetySpeed", resourceCulture);
            }
        }
        
        public static string SalveMachineNameForTitle {
            get {
                return ResourceManager.GetString("SalveMachineNameForTitle", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAllPositionData {
            get {
                return ResourceManager.GetString("SaveAllPositionData", resourceCulture);
            }
        }
        
        public static string SaveFileInformation {
            get {
                return ResourceManager.GetString("SaveFileInformation", resourceCulture);
            }
        }
        
        public static string SaveOnlyLoadedData {
            get {
                return ResourceManager.GetString("SaveOnlyLoadedData", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string SelPosList {
            get {
                return ResourceManager.GetString("SelPosList", resourceCulture);
            }
        }
        
        public static string SelPositionDataParentheses {
            get {
                return ResourceManager.GetString("SelPositionDataParentheses", resourceCulture);
            }
        }
        
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string SelectAllSearchResults {
            get {
                return ResourceManager.GetString("SelectAllSearchResults", resourceCulture);
            }
        }
        
        public static string SelectColumn {
            get {
                return ResourceManager.GetString("SelectColumn", resourceCulture);
            }
        }
        
        public static string SelectDate {
            get {
                return ResourceManager.GetString("SelectDate", resourceCulture);
            }
        }
        
        public static string SelectDisplayData {
            get {
                return ResourceManager.GetString("SelectDisplayData", resourceCulture);
            }
        }
        
        public static string SelectDisplayDataPlain {
            get {
                return ResourceManager.GetString("SelectDisplayDataPlain", resourceCulture);
            }
        }
        
        public static string SelectDivisionTargetVelocity {
            get {
                return ResourceManager.GetString("SelectDivisionTargetVelocity", resourceCulture);
            }
        }
        
        public static string SelectFilter {
            get {
                return ResourceManager.GetString("SelectFilter", resourceCulture);
            }
        }
        
        public static string SelectMachine {
            get {
                return ResourceManager.GetString("SelectMachine", resourceCulture);
            }
        }
        
        public static string SelectMonitorArea {
            get {
                return ResourceManager.GetString("SelectMonitorArea", resourceCulture);
            }
        }
        
        public static string SelectMonitoringTarget {
            get {
                return ResourceManager.GetString("SelectMonitoringTarget", resourceCulture);
            }
        }
        
        public static string SelectTransferDestination {
            get {
                return ResourceManager.GetString("SelectTransferDestination", resourceCulture);
            }
        }
        
        public static string SelectionMachine {
            get {
                return ResourceManager.GetString("SelectionMachine", resourceCulture);
            }
        }
        
        public static string SendPositionDataNothing {
            get {
                return ResourceManager.GetString("SendPositionDataNothing", resourceCulture);
            }
        }
        
        public static string SerialCode {
            get {
                return ResourceManager.GetString("SerialCode", resourceCulture);
            }
        }
        
        public static string SeriesCon {
            get {
                return ResourceManager.GetString("SeriesCon", resourceCulture);
            }
        }
        
        public static string SeriesSel {
            get {
                return ResourceManager.GetString("SeriesSel", resourceCulture);
            }
        }
        
        public static string ServoAdditionalData {
            get {
                return ResourceManager.GetString("ServoAdditionalData", resourceCulture);
            }
        }
        
        public static string ServoMonitor {
            get {
                return ResourceManager.GetString("ServoMonitor", resourceCulture);
            }
        }
        
        public static string ServoOnState {
            get {
                return ResourceManager.GetString("ServoOnState", resourceCulture);
            }
        }
        
        public static string SessionInformation {
            get {
                return ResourceManager.GetString("SessionInformation", resourceCulture);
            }
        }
        
        public static string Setting {
            get {
                return ResourceManager.GetString("Setting", resourceCulture);
            }
        }
        
        public static string SettingCategoryParameter {
            get {
                return ResourceManager.GetString("SettingCategoryParameter", resourceCulture);
            }
        }
        
        public static string SettingDefaultRecoveryCode {
            get {
                return ResourceManager.GetString("SettingDefaultRecoveryCode", resourceCulture);
            }
        }
        
        public static string SettingManualMovingMode {
            get {
                return ResourceManager.GetString("SettingManualMovingMode", resourceCulture);
            }
        }
        
        public static string SettingRecoveryCode {
            get {
                return ResourceManager.GetString("SettingRecoveryCode", resourceCulture);
            }
        }
        
        public static string SettingTrigger {
            get {
                return ResourceManager.GetString("SettingTrigger", resourceCulture);
            }
        }
        
        public static string ShowAll {
            get {
                return ResourceManager.GetString("ShowAll", resourceCulture);
            }
        }
        
        public static string ShowColumn {
            get {
                return ResourceManager.GetString("ShowColumn", resourceCulture);
            }
        }
        
        public static string ShowOtherApproach {
            get {
                return ResourceManager.GetString("ShowOtherApproach", resourceCulture);
            }
        }
        
        public static string ShowOtherApproach1 {
            get {
                return ResourceManager.GetString("ShowOtherApproach1", resourceCulture);
            }
        }
        
        public static string ShowOtherApproach2 {
            get {
                return ResourceManager.GetString("ShowOtherApproach2", resourceCulture);
            }
        }
        
        public static string SignalPositionZone {
            get {
                return ResourceManager.GetString("SignalPositionZone", resourceCulture);
            }
        }
        
        public static string SimpleDisplay {
            get {
                return ResourceManager.GetString("SimpleDisplay", resourceCulture);
            }
        }
        
        public static string SlaveMachineName {
            get {
                return ResourceManager.GetString("SlaveMachineName", resourceCulture);
            }
        }
        
        public static string SlaveMachineNumber {
            get {
                return ResourceManager.GetString("SlaveMachineNumber", resourceCulture);
            }
        }
        
        public static string SoftwareResetAfterTransferMessage {
            get {
                return ResourceManager.GetString("SoftwareResetAfterTransferMessage", resourceCulture);
            }
        }
        
        public static string Sort {
            get {
                return ResourceManager.GetString("Sort", resourceCulture);
            }
        }
        
        public static string SpecifyDestinationIPAddress {
            get {
                return ResourceManager.GetString("SpecifyDestinationIPAddress", resourceCulture);
            }
        }
        
        public static string SpeedRatio {
            get {
                return ResourceManager.GetString("SpeedRatio", resourceCulture);
            }
        }
        
        public static string SpeedUnitOneMms {
            get {
                return ResourceManager.GetString("SpeedUnitOneMms", resourceCulture);
            }
        }
        
        public static string SpeedUnitZeroPointOneMms {
            get {
                return ResourceManager.GetString("SpeedUnitZeroPointOneMms", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartsWith {
            get {
                return ResourceManager.GetString("StartsWith", resourceCulture);
            }
        }
        
        public static string StatusMonitor {
            get {
                return ResourceManager.GetString("StatusMonitor", resourceCulture);
            }
        }
        
        public static string Step {
            get {
                return ResourceManager.GetString("Step", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StopSignal {
            get {
                return ResourceManager.GetString("StopSignal", resourceCulture);
            }
        }
        
        public static string StringPosition {
            get {
                return ResourceManager.GetString("StringPosition", resourceCulture);
            }
        }
        
        public static string StringUnsetUserNameSlaveMachine {
            get {
                return ResourceManager.GetString("StringUnsetUserNameSlaveMachine", resourceCulture);
            }
        }
        
        public static string StringVariable {
            get {
                return ResourceManager.GetString("StringVariable", resourceCulture);
            }
        }
        
        public static string SupplementaryInformation {
            get {
                return ResourceManager.GetString("SupplementaryInformation", resourceCulture);
            }
        }
        
        public static string SupportedServoPress {
            get {
                return ResourceManager.GetString("SupportedServoPress", resourceCulture);
            }
        }
        
        public static string SynchronizeDefaultUserWithProductionDB {
            get {
                return ResourceManager.GetString("SynchronizeDefaultUserWithProductionDB", resourceCulture);
            }
        }
        
        public static string SynchronizeWithProductionDatabase {
            get {
                return ResourceManager.GetString("SynchronizeWithProductionDatabase", resourceCulture);
            }
        }
        
        public static string TroubleShootingInProduction {
            get {
                return ResourceManager.GetString("TroubleShootingInProduction", resourceCulture);
            }
        }
        
        public static string TroubleShootingStartingUp {
            get {
                return ResourceManager.GetString("TroubleShootingStartingUp", resourceCulture);
            }
        }
        
        public static string UdpSearchPortCount {
            get {
                return ResourceManager.GetString("UdpSearchPortCount", resourceCulture);
            }
        }
        
        public static string UdpSearchServerPort {
            get {
                return ResourceManager.GetString("UdpSearchServerPort", resourceCulture);
            }
        }
        
        public static string UdpSearchStartPort {
            get {
                return ResourceManager.GetString("UdpSearchStartPort", resourceCulture);
            }
        }
        
        public static string UnPinLockForColumn {
            get {
                return ResourceManager.GetString("UnPinLockForColumn", resourceCulture);
            }
        }
        
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        public static string UndoEdits {
            get {
                return ResourceManager.GetString("UndoEdits", resourceCulture);
            }
        }
        
        public static string Ungroup {
            get {
                return ResourceManager.GetString("Ungroup", resourceCulture);
            }
        }
        
        public static string UnitMaintenanceDataTime {
            get {
                return ResourceManager.GetString("UnitMaintenanceDataTime", resourceCulture);
            }
        }
        
        public static string UnitMillimeterPerSecond {
            get {
                return ResourceManager.GetString("UnitMillimeterPerSecond", resourceCulture);
            }
        }
        
        public static string UnitPositionMillimeter {
            get {
                return ResourceManager.GetString("UnitPositionMillimeter", resourceCulture);
            }
        }
        
        public static string UnitPositionPulse {
            get {
                return ResourceManager.GetString("UnitPositionPulse", resourceCulture);
            }
        }
        
        public static string UnitRotationPosition {
            get {
                return ResourceManager.GetString("UnitRotationPosition", resourceCulture);
            }
        }
        
        public static string UnitRotationSpeed {
            get {
                return ResourceManager.GetString("UnitRotationSpeed", resourceCulture);
            }
        }
        
        public static string Unpin {
            get {
                return ResourceManager.GetString("Unpin", resourceCulture);
            }
        }
        
        public static string UnpinAll {
            get {
                return ResourceManager.GetString("UnpinAll", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string UpdatedPassword {
            get {
                return ResourceManager.GetString("UpdatedPassword", resourceCulture);
            }
        }
        
        public static string UpdatedPasswordForConfilm {
            get {
                return ResourceManager.GetString("UpdatedPasswordForConfilm", resourceCulture);
            }
        }
        
        public static string UserID {
            get {
                return ResourceManager.GetString("UserID", resourceCulture);
            }
        }
        
        public static string UserIDColon {
            get {
                return ResourceManager.GetString("UserIDColon", resourceCulture);
            }
        }
        
        public static string UserLevel {
            get {
                return ResourceManager.GetString("UserLevel", resourceCulture);
            }
        }
        
        public static string UserNotFound {
            get {
                return ResourceManager.GetString("UserNotFound", resourceCulture);
            }
        }
        
        public static string UserNotRegistered {
            get {
                return ResourceManager.GetString("UserNotRegistered", resourceCulture);
            }
        }
        
        public static string UserOperateState {
            get {
                return ResourceManager.GetString("UserOperateState", resourceCulture);
            }
        }
        
    }
}
