namespace TeachingSoftware.Properties {
    /// <summary>
    ///   リソースを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ResourceJapanese {
        
        public static string PageTitleSelectTypeUnit {
            get {
                return ResourceManager.GetString("PageTitleSelectTypeUnit", resourceCulture);
            }
        }
        
        public static string PageTitleTypeUnit {
            get {
                return ResourceManager.GetString("PageTitleTypeUnit", resourceCulture);
            }
        }
        
        public static string PanelModelSelectionFieldPreview {
            get {
                return ResourceManager.GetString("PanelModelSelectionFieldPreview", resourceCulture);
            }
        }
        
        public static string Parameter {
            get {
                return ResourceManager.GetString("Parameter", resourceCulture);
            }
        }
        
        public static string ParameterFileTargetSelectFormTitle {
            get {
                return ResourceManager.GetString("ParameterFileTargetSelectFormTitle", resourceCulture);
            }
        }
        
        public static string ParameterNameMacAddress {
            get {
                return ResourceManager.GetString("ParameterNameMacAddress", resourceCulture);
            }
        }
        
        public static string ParameterRangeFormat {
            get {
                return ResourceManager.GetString("ParameterRangeFormat", resourceCulture);
            }
        }
        
        public static string ParameterRangeFormatOffset {
            get {
                return ResourceManager.GetString("ParameterRangeFormatOffset", resourceCulture);
            }
        }
        
        public static string ParameterSettingAllFileExtensionFormat {
            get {
                return ResourceManager.GetString("ParameterSettingAllFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string ParameterSettingFileExtensionFormat {
            get {
                return ResourceManager.GetString("ParameterSettingFileExtensionFormat", resourceCulture);
            }
        }
        
        public static string ParameterTransfer {
            get {
                return ResourceManager.GetString("ParameterTransfer", resourceCulture);
            }
        }
        
        public static string ParameterTransferMessage {
            get {
                return ResourceManager.GetString("ParameterTransferMessage", resourceCulture);
            }
        }
        
        public static string Parentheses {
            get {
                return ResourceManager.GetString("Parentheses", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PasswordForConfirm {
            get {
                return ResourceManager.GetString("PasswordForConfirm", resourceCulture);
            }
        }
        
        public static string PasswordInput {
            get {
                return ResourceManager.GetString("PasswordInput", resourceCulture);
            }
        }
        
        public static string PasswordReInput {
            get {
                return ResourceManager.GetString("PasswordReInput", resourceCulture);
            }
        }
        
        public static string PasswordStrong {
            get {
                return ResourceManager.GetString("PasswordStrong", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string PathName {
            get {
                return ResourceManager.GetString("PathName", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeLoadTransport {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeLoadTransport", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeLoadTransportRotary {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeLoadTransportRotary", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeModeAccelerationDecelerationWithLineBreak {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeModeAccelerationDecelerationWithLineBreak", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeWaitTime {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeWaitTime", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeWidthPositioning {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeWidthPositioning", resourceCulture);
            }
        }
        
        public static string PatternOperationCycleTimeWidthPositioningRotary {
            get {
                return ResourceManager.GetString("PatternOperationCycleTimeWidthPositioningRotary", resourceCulture);
            }
        }
        
        public static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        public static string PcbType {
            get {
                return ResourceManager.GetString("PcbType", resourceCulture);
            }
        }
        
        public static string Pcon {
            get {
                return ResourceManager.GetString("Pcon", resourceCulture);
            }
        }
        
        public static string PeakValue {
            get {
                return ResourceManager.GetString("PeakValue", resourceCulture);
            }
        }
        
        public static string PeekData {
            get {
                return ResourceManager.GetString("PeekData", resourceCulture);
            }
        }
        
        public static string PEND {
            get {
                return ResourceManager.GetString("PEND", resourceCulture);
            }
        }
        
        public static string PickupTime {
            get {
                return ResourceManager.GetString("PickupTime", resourceCulture);
            }
        }
        
        public static string PictureBoxWithOff {
            get {
                return ResourceManager.GetString("PictureBoxWithOff", resourceCulture);
            }
        }
        
        public static string PictureBoxWithOn {
            get {
                return ResourceManager.GetString("PictureBoxWithOn", resourceCulture);
            }
        }
        
        public static string Pin {
            get {
                return ResourceManager.GetString("Pin", resourceCulture);
            }
        }
        
        public static string PinAll {
            get {
                return ResourceManager.GetString("PinAll", resourceCulture);
            }
        }
        
        public static string PinLockForColumn {
            get {
                return ResourceManager.GetString("PinLockForColumn", resourceCulture);
            }
        }
        
        public static string Pinned {
            get {
                return ResourceManager.GetString("Pinned", resourceCulture);
            }
        }
        
        public static string PinnedColumns {
            get {
                return ResourceManager.GetString("PinnedColumns", resourceCulture);
            }
        }
        
        public static string PIo {
            get {
                return ResourceManager.GetString("PIo", resourceCulture);
            }
        }
        
        public static string PioDisplaySettingsAll {
            get {
                return ResourceManager.GetString("PioDisplaySettingsAll", resourceCulture);
            }
        }
        
        public static string PioFunctionInputAssignmentBits {
            get {
                return ResourceManager.GetString("PioFunctionInputAssignmentBits", resourceCulture);
            }
        }
        
        public static string PioFunctionOutputAssignmentBits {
            get {
                return ResourceManager.GetString("PioFunctionOutputAssignmentBits", resourceCulture);
            }
        }
        
        public static string PioGatewayDataSize {
            get {
                return ResourceManager.GetString("PioGatewayDataSize", resourceCulture);
            }
        }
        
        public static string PioGatewayDataSizeUnit {
            get {
                return ResourceManager.GetString("PioGatewayDataSizeUnit", resourceCulture);
            }
        }
        
        public static string PioPattern {
            get {
                return ResourceManager.GetString("PioPattern", resourceCulture);
            }
        }
        
        public static string PioSetting {
            get {
                return ResourceManager.GetString("PioSetting", resourceCulture);
            }
        }
        
        public static string Plan {
            get {
                return ResourceManager.GetString("Plan", resourceCulture);
            }
        }
        
        public static string PlanOperation {
            get {
                return ResourceManager.GetString("PlanOperation", resourceCulture);
            }
        }
        
        public static string Point128 {
            get {
                return ResourceManager.GetString("Point128", resourceCulture);
            }
        }
        
        public static string Point16 {
            get {
                return ResourceManager.GetString("Point16", resourceCulture);
            }
        }
        
        public static string Point256 {
            get {
                return ResourceManager.GetString("Point256", resourceCulture);
            }
        }
        
        public static string Point32 {
            get {
                return ResourceManager.GetString("Point32", resourceCulture);
            }
        }
        
        public static string Point4 {
            get {
                return ResourceManager.GetString("Point4", resourceCulture);
            }
        }
        
        public static string Point64 {
            get {
                return ResourceManager.GetString("Point64", resourceCulture);
            }
        }
        
        public static string Point8 {
            get {
                return ResourceManager.GetString("Point8", resourceCulture);
            }
        }
        
        public static string PointNone {
            get {
                return ResourceManager.GetString("PointNone", resourceCulture);
            }
        }
        
        public static string PopupButonLoadTransportedFormat {
            get {
                return ResourceManager.GetString("PopupButonLoadTransportedFormat", resourceCulture);
            }
        }
        
        public static string PopupButtonAutoServoOffDefaultMessage {
            get {
                return ResourceManager.GetString("PopupButtonAutoServoOffDefaultMessage", resourceCulture);
            }
        }
        
        public static string PopupButtonAutoServoOffFormat {
            get {
                return ResourceManager.GetString("PopupButtonAutoServoOffFormat", resourceCulture);
            }
        }
        
        public static string PopupButtonFullServo {
            get {
                return ResourceManager.GetString("PopupButtonFullServo", resourceCulture);
            }
        }
        
        public static string PopupButtonOff {
            get {
                return ResourceManager.GetString("PopupButtonOff", resourceCulture);
            }
        }
        
        public static string PopupButtonOffOutputInside {
            get {
                return ResourceManager.GetString("PopupButtonOffOutputInside", resourceCulture);
            }
        }
        
        public static string PopupButtonOnOutputInside {
            get {
                return ResourceManager.GetString("PopupButtonOnOutputInside", resourceCulture);
            }
        }
        
        public static string PopupButtonServoOn {
            get {
                return ResourceManager.GetString("PopupButtonServoOn", resourceCulture);
            }
        }
        
        public static string PopupButtonServoOnAllways {
            get {
                return ResourceManager.GetString("PopupButtonServoOnAllways", resourceCulture);
            }
        }
        
        public static string PopupDescriptionAbsoluteMovement {
            get {
                return ResourceManager.GetString("PopupDescriptionAbsoluteMovement", resourceCulture);
            }
        }
        
        public static string PopupDescriptionFirstOrderLagFilter {
            get {
                return ResourceManager.GetString("PopupDescriptionFirstOrderLagFilter", resourceCulture);
            }
        }
        
        public static string PopupDescriptionPosition {
            get {
                return ResourceManager.GetString("PopupDescriptionPosition", resourceCulture);
            }
        }
        
        public static string PopupDescriptionPush {
            get {
                return ResourceManager.GetString("PopupDescriptionPush", resourceCulture);
            }
        }
        
        public static string PopupDescriptionRelativeMovement {
            get {
                return ResourceManager.GetString("PopupDescriptionRelativeMovement", resourceCulture);
            }
        }
        
        public static string PopupDescriptionShapeS {
            get {
                return ResourceManager.GetString("PopupDescriptionShapeS", resourceCulture);
            }
        }
        
        public static string PopupDescriptionTrapezoid {
            get {
                return ResourceManager.GetString("PopupDescriptionTrapezoid", resourceCulture);
            }
        }
        
        public static string PopupGridDisplayParameter {
            get {
                return ResourceManager.GetString("PopupGridDisplayParameter", resourceCulture);
            }
        }
        
        public static string PopupLabelZoneMinus {
            get {
                return ResourceManager.GetString("PopupLabelZoneMinus", resourceCulture);
            }
        }
        
        public static string PopupLabelZonePlus {
            get {
                return ResourceManager.GetString("PopupLabelZonePlus", resourceCulture);
            }
        }
        
        public static string PopupMaximumFormat {
            get {
                return ResourceManager.GetString("PopupMaximumFormat", resourceCulture);
            }
        }
        
        public static string PopupMessageSettingZone {
            get {
                return ResourceManager.GetString("PopupMessageSettingZone", resourceCulture);
            }
        }
        
        public static string PopupMinimumFormat {
            get {
                return ResourceManager.GetString("PopupMinimumFormat", resourceCulture);
            }
        }
        
        public static string PopupNoteComment {
            get {
                return ResourceManager.GetString("PopupNoteComment", resourceCulture);
            }
        }
        
        public static string PopupNoteRelativeMovement {
            get {
                return ResourceManager.GetString("PopupNoteRelativeMovement", resourceCulture);
            }
        }
        
        public static string PopupNoteSettingLimitTorqueDrive {
            get {
                return ResourceManager.GetString("PopupNoteSettingLimitTorqueDrive", resourceCulture);
            }
        }
        
        public static string PopupNoteSettingTimeWait {
            get {
                return ResourceManager.GetString("PopupNoteSettingTimeWait", resourceCulture);
            }
        }
        
        public static string PopupNoteSettingZone {
            get {
                return ResourceManager.GetString("PopupNoteSettingZone", resourceCulture);
            }
        }
        
        public static string PopupNoteThreshold {
            get {
                return ResourceManager.GetString("PopupNoteThreshold", resourceCulture);
            }
        }
        
        public static string PopupNoteWidthPositioning {
            get {
                return ResourceManager.GetString("PopupNoteWidthPositioning", resourceCulture);
            }
        }
        
        public static string PopupNoteWidthPushing {
            get {
                return ResourceManager.GetString("PopupNoteWidthPushing", resourceCulture);
            }
        }
        
        public static string PopupSelectAbsoluteMovement {
            get {
                return ResourceManager.GetString("PopupSelectAbsoluteMovement", resourceCulture);
            }
        }
        
        public static string PopupSelectFirstOrderLagFilter {
            get {
                return ResourceManager.GetString("PopupSelectFirstOrderLagFilter", resourceCulture);
            }
        }
        
        public static string PopupSelectRelativeMovement {
            get {
                return ResourceManager.GetString("PopupSelectRelativeMovement", resourceCulture);
            }
        }
        
        public static string PopupSelectShapeS {
            get {
                return ResourceManager.GetString("PopupSelectShapeS", resourceCulture);
            }
        }
        
        public static string PopupSelectTrapezoid {
            get {
                return ResourceManager.GetString("PopupSelectTrapezoid", resourceCulture);
            }
        }
        
        public static string PopupSetNumberPositionFormat {
            get {
                return ResourceManager.GetString("PopupSetNumberPositionFormat", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingAcceleration {
            get {
                return ResourceManager.GetString("PopupTitleSettingAcceleration", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingCommentFormat {
            get {
                return ResourceManager.GetString("PopupTitleSettingCommentFormat", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingDeceleration {
            get {
                return ResourceManager.GetString("PopupTitleSettingDeceleration", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingLimitTorqueDrive {
            get {
                return ResourceManager.GetString("PopupTitleSettingLimitTorqueDrive", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingModeAccelerationDeceleration {
            get {
                return ResourceManager.GetString("PopupTitleSettingModeAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingModeStop {
            get {
                return ResourceManager.GetString("PopupTitleSettingModeStop", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingNumberCollisionDetectionParameterSet {
            get {
                return ResourceManager.GetString("PopupTitleSettingNumberCollisionDetectionParameterSet", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingNumberGainSet {
            get {
                return ResourceManager.GetString("PopupTitleSettingNumberGainSet", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingNumberLoadTransported {
            get {
                return ResourceManager.GetString("PopupTitleSettingNumberLoadTransported", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingNumberNext {
            get {
                return ResourceManager.GetString("PopupTitleSettingNumberNext", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingNumberVibrationControlSet {
            get {
                return ResourceManager.GetString("PopupTitleSettingNumberVibrationControlSet", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingPositionAbsoluteMovement {
            get {
                return ResourceManager.GetString("PopupTitleSettingPositionAbsoluteMovement", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingPositionRelativeMovement {
            get {
                return ResourceManager.GetString("PopupTitleSettingPositionRelativeMovement", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingSpeedPushing {
            get {
                return ResourceManager.GetString("PopupTitleSettingSpeedPushing", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingThreshold {
            get {
                return ResourceManager.GetString("PopupTitleSettingThreshold", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingThresholdUnitNewton {
            get {
                return ResourceManager.GetString("PopupTitleSettingThresholdUnitNewton", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingTimeWait {
            get {
                return ResourceManager.GetString("PopupTitleSettingTimeWait", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingTypeAction {
            get {
                return ResourceManager.GetString("PopupTitleSettingTypeAction", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingTypeCoordinate {
            get {
                return ResourceManager.GetString("PopupTitleSettingTypeCoordinate", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingVelocity {
            get {
                return ResourceManager.GetString("PopupTitleSettingVelocity", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingWidthPosition {
            get {
                return ResourceManager.GetString("PopupTitleSettingWidthPosition", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingWidthPush {
            get {
                return ResourceManager.GetString("PopupTitleSettingWidthPush", resourceCulture);
            }
        }
        
        public static string PopupTitleSettingZone {
            get {
                return ResourceManager.GetString("PopupTitleSettingZone", resourceCulture);
            }
        }
        
        public static string PopupUnsetNumberPosition {
            get {
                return ResourceManager.GetString("PopupUnsetNumberPosition", resourceCulture);
            }
        }
        
        public static string PopupUnsetNumberPositionFormat {
            get {
                return ResourceManager.GetString("PopupUnsetNumberPositionFormat", resourceCulture);
            }
        }
        
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        public static string PortNumberFormat {
            get {
                return ResourceManager.GetString("PortNumberFormat", resourceCulture);
            }
        }
        
        public static string PortSwitch {
            get {
                return ResourceManager.GetString("PortSwitch", resourceCulture);
            }
        }
        
        public static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        public static string PositionData {
            get {
                return ResourceManager.GetString("PositionData", resourceCulture);
            }
        }
        
        public static string PositionDataAllClear {
            get {
                return ResourceManager.GetString("PositionDataAllClear", resourceCulture);
            }
        }
        
        public static string PositionDataCommentStatusFormat {
            get {
                return ResourceManager.GetString("PositionDataCommentStatusFormat", resourceCulture);
            }
        }
        
        public static string PositionDataEmptyGridMessage {
            get {
                return ResourceManager.GetString("PositionDataEmptyGridMessage", resourceCulture);
            }
        }
        
        public static string PositionDataList {
            get {
                return ResourceManager.GetString("PositionDataList", resourceCulture);
            }
        }
        
        public static string PositionDataListAbsolutePosition {
            get {
                return ResourceManager.GetString("PositionDataListAbsolutePosition", resourceCulture);
            }
        }
        
        public static string PositionDataListEmptyPosition {
            get {
                return ResourceManager.GetString("PositionDataListEmptyPosition", resourceCulture);
            }
        }
        
        public static string PositionDataListEmptyPush {
            get {
                return ResourceManager.GetString("PositionDataListEmptyPush", resourceCulture);
            }
        }
        
        public static string PositionDataListEmptySpeed {
            get {
                return ResourceManager.GetString("PositionDataListEmptySpeed", resourceCulture);
            }
        }
        
        public static string PositionDataListEmptyTypeCoordinate {
            get {
                return ResourceManager.GetString("PositionDataListEmptyTypeCoordinate", resourceCulture);
            }
        }
        
        public static string PositionDataListFormatComment {
            get {
                return ResourceManager.GetString("PositionDataListFormatComment", resourceCulture);
            }
        }
        
        public static string PositionDataListOneLineComment {
            get {
                return ResourceManager.GetString("PositionDataListOneLineComment", resourceCulture);
            }
        }
        
        public static string PositionDataListRelativePosition {
            get {
                return ResourceManager.GetString("PositionDataListRelativePosition", resourceCulture);
            }
        }
        
        public static string PositionDataNameAcceleration {
            get {
                return ResourceManager.GetString("PositionDataNameAcceleration", resourceCulture);
            }
        }
        
        public static string PositionDataNameAccelerationDeceleration {
            get {
                return ResourceManager.GetString("PositionDataNameAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string PositionDataNameCouple {
            get {
                return ResourceManager.GetString("PositionDataNameCouple", resourceCulture);
            }
        }
        
        public static string PositionDataNameDeceleration {
            get {
                return ResourceManager.GetString("PositionDataNameDeceleration", resourceCulture);
            }
        }
        
        public static string PositionDataNameGainSet {
            get {
                return ResourceManager.GetString("PositionDataNameGainSet", resourceCulture);
            }
        }
        
        public static string PositionDataNameLimitTorqueDrives {
            get {
                return ResourceManager.GetString("PositionDataNameLimitTorqueDrives", resourceCulture);
            }
        }
        
        public static string PositionDataNameLoadTransported {
            get {
                return ResourceManager.GetString("PositionDataNameLoadTransported", resourceCulture);
            }
        }
        
        public static string PositionDataNameMode {
            get {
                return ResourceManager.GetString("PositionDataNameMode", resourceCulture);
            }
        }
        
        public static string PositionDataNameModeAccelerationDeceleration {
            get {
                return ResourceManager.GetString("PositionDataNameModeAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string PositionDataNameModePositionData {
            get {
                return ResourceManager.GetString("PositionDataNameModePositionData", resourceCulture);
            }
        }
        
        public static string PositionDataNameModeStop {
            get {
                return ResourceManager.GetString("PositionDataNameModeStop", resourceCulture);
            }
        }
        
        public static string PositionDataNameNumber {
            get {
                return ResourceManager.GetString("PositionDataNameNumber", resourceCulture);
            }
        }
        
        public static string PositionDataNameNumberDestination {
            get {
                return ResourceManager.GetString("PositionDataNameNumberDestination", resourceCulture);
            }
        }
        
        public static string PositionDataNameNumberGainSet {
            get {
                return ResourceManager.GetString("PositionDataNameNumberGainSet", resourceCulture);
            }
        }
        
        public static string PositionDataNameNumberVibrationControlSet {
            get {
                return ResourceManager.GetString("PositionDataNameNumberVibrationControlSet", resourceCulture);
            }
        }
        
        public static string PositionDataNamePosition {
            get {
                return ResourceManager.GetString("PositionDataNamePosition", resourceCulture);
            }
        }
        
        public static string PositionDataNamePushing {
            get {
                return ResourceManager.GetString("PositionDataNamePushing", resourceCulture);
            }
        }
        
        public static string PositionDataNameSpeed {
            get {
                return ResourceManager.GetString("PositionDataNameSpeed", resourceCulture);
            }
        }
        
        public static string PositionDataNameSpeedPushing {
            get {
                return ResourceManager.GetString("PositionDataNameSpeedPushing", resourceCulture);
            }
        }
        
        public static string PositionDataNameThreshold {
            get {
                return ResourceManager.GetString("PositionDataNameThreshold", resourceCulture);
            }
        }
        
        public static string PositionDataNameThresholdFirstHalf {
            get {
                return ResourceManager.GetString("PositionDataNameThresholdFirstHalf", resourceCulture);
            }
        }
        
        public static string PositionDataNameThresholdLatterHalf {
            get {
                return ResourceManager.GetString("PositionDataNameThresholdLatterHalf", resourceCulture);
            }
        }
        
        public static string PositionDataNameTimeWait {
            get {
                return ResourceManager.GetString("PositionDataNameTimeWait", resourceCulture);
            }
        }
        
        public static string PositionDataNameTypeAction {
            get {
                return ResourceManager.GetString("PositionDataNameTypeAction", resourceCulture);
            }
        }
        
        public static string PositionDataNameTypeCoordinate {
            get {
                return ResourceManager.GetString("PositionDataNameTypeCoordinate", resourceCulture);
            }
        }
        
        public static string PositionDataNameTypeCoordinatePlain {
            get {
                return ResourceManager.GetString("PositionDataNameTypeCoordinatePlain", resourceCulture);
            }
        }
        
        public static string PositionDataNameVibrationControl {
            get {
                return ResourceManager.GetString("PositionDataNameVibrationControl", resourceCulture);
            }
        }
        
        public static string PositionDataNameWidthPositioning {
            get {
                return ResourceManager.GetString("PositionDataNameWidthPositioning", resourceCulture);
            }
        }
        
        public static string PositionDataNameZoneMinus {
            get {
                return ResourceManager.GetString("PositionDataNameZoneMinus", resourceCulture);
            }
        }
        
        public static string PositionDataNameZonePlus {
            get {
                return ResourceManager.GetString("PositionDataNameZonePlus", resourceCulture);
            }
        }
        
        public static string PositionDataSave {
            get {
                return ResourceManager.GetString("PositionDataSave", resourceCulture);
            }
        }
        
        public static string PositionDataSaveFileMessage {
            get {
                return ResourceManager.GetString("PositionDataSaveFileMessage", resourceCulture);
            }
        }
        
        public static string PositionDataTransfer {
            get {
                return ResourceManager.GetString("PositionDataTransfer", resourceCulture);
            }
        }
        
        public static string PositionDataTransferMessage {
            get {
                return ResourceManager.GetString("PositionDataTransferMessage", resourceCulture);
            }
        }
        
        public static string PositionDataTypeAction {
            get {
                return ResourceManager.GetString("PositionDataTypeAction", resourceCulture);
            }
        }
        
        public static string PositionDataUnitAcceleration {
            get {
                return ResourceManager.GetString("PositionDataUnitAcceleration", resourceCulture);
            }
        }
        
        public static string PositionDataUnitAccelerationPercent {
            get {
                return ResourceManager.GetString("PositionDataUnitAccelerationPercent", resourceCulture);
            }
        }
        
        public static string PositionDataUnitDeceleration {
            get {
                return ResourceManager.GetString("PositionDataUnitDeceleration", resourceCulture);
            }
        }
        
        public static string PositionDataUnitDecelerationPercent {
            get {
                return ResourceManager.GetString("PositionDataUnitDecelerationPercent", resourceCulture);
            }
        }
        
        public static string PositionDataUnitFormat {
            get {
                return ResourceManager.GetString("PositionDataUnitFormat", resourceCulture);
            }
        }
        
        public static string PositionDataUnitLimit {
            get {
                return ResourceManager.GetString("PositionDataUnitLimit", resourceCulture);
            }
        }
        
        public static string PositionDataUnitLimitTorqueDrive {
            get {
                return ResourceManager.GetString("PositionDataUnitLimitTorqueDrive", resourceCulture);
            }
        }
        
        public static string PositionDataUnitLoadTransported {
            get {
                return ResourceManager.GetString("PositionDataUnitLoadTransported", resourceCulture);
            }
        }
        
        public static string PositionDataUnitModeAccelerationDeceleration {
            get {
                return ResourceManager.GetString("PositionDataUnitModeAccelerationDeceleration", resourceCulture);
            }
        }
        
        public static string PositionDataUnitModeStop {
            get {
                return ResourceManager.GetString("PositionDataUnitModeStop", resourceCulture);
            }
        }
        
        public static string PositionDataUnitNumberCollisionDetection {
            get {
                return ResourceManager.GetString("PositionDataUnitNumberCollisionDetection", resourceCulture);
            }
        }
        
        public static string PositionDataUnitNumberGainSet {
            get {
                return ResourceManager.GetString("PositionDataUnitNumberGainSet", resourceCulture);
            }
        }
        
        public static string PositionDataUnitNumberNext {
            get {
                return ResourceManager.GetString("PositionDataUnitNumberNext", resourceCulture);
            }
        }
        
        public static string PositionDataUnitNumberVibrationControlSet {
            get {
                return ResourceManager.GetString("PositionDataUnitNumberVibrationControlSet", resourceCulture);
            }
        }
        
        public static string PositionDataUnitPositon {
            get {
                return ResourceManager.GetString("PositionDataUnitPositon", resourceCulture);
            }
        }
        
        public static string PositionDataUnitPositonRotary {
            get {
                return ResourceManager.GetString("PositionDataUnitPositonRotary", resourceCulture);
            }
        }
        
        public static string PositionDataUnitPushing {
            get {
                return ResourceManager.GetString("PositionDataUnitPushing", resourceCulture);
            }
        }
        
        public static string PositionDataUnitPushingNewton {
            get {
                return ResourceManager.GetString("PositionDataUnitPushingNewton", resourceCulture);
            }
        }
        
        public static string PositionDataUnitPushingNewtonMeter {
            get {
                return ResourceManager.GetString("PositionDataUnitPushingNewtonMeter", resourceCulture);
            }
        }
        
        public static string PositionDataUnitSpeed {
            get {
                return ResourceManager.GetString("PositionDataUnitSpeed", resourceCulture);
            }
        }
        
        public static string PositionDataUnitSpeedPercent {
            get {
                return ResourceManager.GetString("PositionDataUnitSpeedPercent", resourceCulture);
            }
        }
        
        public static string PositionDataUnitSpeedPushing {
            get {
                return ResourceManager.GetString("PositionDataUnitSpeedPushing", resourceCulture);
            }
        }
        
        public static string PositionDataUnitSpeedRotary {
            get {
                return ResourceManager.GetString("PositionDataUnitSpeedRotary", resourceCulture);
            }
        }
        
        public static string PositionDataUnitThreshold {
            get {
                return ResourceManager.GetString("PositionDataUnitThreshold", resourceCulture);
            }
        }
        
        public static string PositionDataUnitThresholdForceUnitNewton {
            get {
                return ResourceManager.GetString("PositionDataUnitThresholdForceUnitNewton", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTimeWait {
            get {
                return ResourceManager.GetString("PositionDataUnitTimeWait", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTorqueDrive {
            get {
                return ResourceManager.GetString("PositionDataUnitTorqueDrive", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTypeAction {
            get {
                return ResourceManager.GetString("PositionDataUnitTypeAction", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTypeActionForceUnitNewton {
            get {
                return ResourceManager.GetString("PositionDataUnitTypeActionForceUnitNewton", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTypeCoordinate {
            get {
                return ResourceManager.GetString("PositionDataUnitTypeCoordinate", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTypeCoordinateFirstHalf {
            get {
                return ResourceManager.GetString("PositionDataUnitTypeCoordinateFirstHalf", resourceCulture);
            }
        }
        
        public static string PositionDataUnitTypeCoordinateLatterHalf {
            get {
                return ResourceManager.GetString("PositionDataUnitTypeCoordinateLatterHalf", resourceCulture);
            }
        }
        
        public static string PositionDataUnitWidthPositioning {
            get {
                return ResourceManager.GetString("PositionDataUnitWidthPositioning", resourceCulture);
            }
        }
        
        public static string PositionDataUnitWidthPositioningRotary {
            get {
                return ResourceManager.GetString("PositionDataUnitWidthPositioningRotary", resourceCulture);
            }
        }
        
        public static string PositionDataUnitZoneMinus {
            get {
                return ResourceManager.GetString("PositionDataUnitZoneMinus", resourceCulture);
            }
        }
        
        public static string PositionDataUnitZonePlus {
            get {
                return ResourceManager.GetString("PositionDataUnitZonePlus", resourceCulture);
            }
        }
        
        public static string PositionDataUpdate {
            get {
                return ResourceManager.GetString("PositionDataUpdate", resourceCulture);
            }
        }
        
        public static string PositionEndOutward {
            get {
                return ResourceManager.GetString("PositionEndOutward", resourceCulture);
            }
        }
        
        public static string PositionEndOutwardWithStroke {
            get {
                return ResourceManager.GetString("PositionEndOutwardWithStroke", resourceCulture);
            }
        }
    }
}
