namespace TeachingSoftware.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、強く型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ResourceJapanese {
        
        /// <summary>
        ///   キー MessageFailedGetAttributePatternOperation に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetAttributePatternOperation {
            get {
                return ResourceManager.GetString("MessageFailedGetAttributePatternOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetAxisNameData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetAxisNameData {
            get {
                return ResourceManager.GetString("MessageFailedGetAxisNameData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetAxisNumberStatus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetAxisNumberStatus {
            get {
                return ResourceManager.GetString("MessageFailedGetAxisNumberStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetCategory に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetCategory {
            get {
                return ResourceManager.GetString("MessageFailedGetCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetConnectionAddress に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetConnectionAddress {
            get {
                return ResourceManager.GetString("MessageFailedGetConnectionAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetCurrentPosition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetCurrentPosition {
            get {
                return ResourceManager.GetString("MessageFailedGetCurrentPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetDisplayData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetDisplayData {
            get {
                return ResourceManager.GetString("MessageFailedGetDisplayData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetDriveRecorderAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetDriveRecorderAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetDriveRecorderAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetDriveRecorderDataFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetDriveRecorderDataFile {
            get {
                return ResourceManager.GetString("MessageFailedGetDriveRecorderDataFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetDriverStatusStatus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetDriverStatusStatus {
            get {
                return ResourceManager.GetString("MessageFailedGetDriverStatusStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetEnableParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetEnableParameter {
            get {
                return ResourceManager.GetString("MessageFailedGetEnableParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetExtension に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetExtension {
            get {
                return ResourceManager.GetString("MessageFailedGetExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetExtensionServoMonitor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetExtensionServoMonitor {
            get {
                return ResourceManager.GetString("MessageFailedGetExtensionServoMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetHardwareData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetHardwareData {
            get {
                return ResourceManager.GetString("MessageFailedGetHardwareData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoAllocationInput に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoAllocationInput {
            get {
                return ResourceManager.GetString("MessageFailedGetIoAllocationInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoAllocationOutput に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoAllocationOutput {
            get {
                return ResourceManager.GetString("MessageFailedGetIoAllocationOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoAllocationOutputParameterManagement に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoAllocationOutputParameterManagement {
            get {
                return ResourceManager.GetString("MessageFailedGetIoAllocationOutputParameterManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetIoAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoAttributeAllocation に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoAttributeAllocation {
            get {
                return ResourceManager.GetString("MessageFailedGetIoAttributeAllocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetIoData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetIoData {
            get {
                return ResourceManager.GetString("MessageFailedGetIoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetMonitoringData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetMonitoringData {
            get {
                return ResourceManager.GetString("MessageFailedGetMonitoringData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameter {
            get {
                return ResourceManager.GetString("MessageFailedGetParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterData {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterDataAlartRange に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterDataAlartRange {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterDataAlartRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterDataEstablish に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterDataEstablish {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterDataEstablish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterDataLoadTransport に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterDataLoadTransport {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterDataLoadTransport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterDataPioPattern に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterDataPioPattern {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterDataPioPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetParameterDataWrite に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetParameterDataWrite {
            get {
                return ResourceManager.GetString("MessageFailedGetParameterDataWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPatternOperation に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPatternOperation {
            get {
                return ResourceManager.GetString("MessageFailedGetPatternOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionAttributeTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionAttributeTarget {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionAttributeTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionData {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionDataFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionDataFile {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionDataFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionDataMachine に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionDataMachine {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionDataMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPositionStatus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPositionStatus {
            get {
                return ResourceManager.GetString("MessageFailedGetPositionStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPowerSupplyAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPowerSupplyAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetPowerSupplyAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPowerSupplyAttributeCount に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPowerSupplyAttributeCount {
            get {
                return ResourceManager.GetString("MessageFailedGetPowerSupplyAttributeCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPressAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPressAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetPressAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPressData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPressData {
            get {
                return ResourceManager.GetString("MessageFailedGetPressData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPressProgramEstablish に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPressProgramEstablish {
            get {
                return ResourceManager.GetString("MessageFailedGetPressProgramEstablish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetPressStatus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetPressStatus {
            get {
                return ResourceManager.GetString("MessageFailedGetPressStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetRangeInformationSettingField に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetRangeInformationSettingField {
            get {
                return ResourceManager.GetString("MessageFailedGetRangeInformationSettingField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetRealtimeData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetRealtimeData {
            get {
                return ResourceManager.GetString("MessageFailedGetRealtimeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetRealtimeDataVelocity に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetRealtimeDataVelocity {
            get {
                return ResourceManager.GetString("MessageFailedGetRealtimeDataVelocity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetRealtimeStatus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetRealtimeStatus {
            get {
                return ResourceManager.GetString("MessageFailedGetRealtimeStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetRegisterAttributeTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetRegisterAttributeTarget {
            get {
                return ResourceManager.GetString("MessageFailedGetRegisterAttributeTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSlaveMachineAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSlaveMachineAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetSlaveMachineAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSlaveMachineData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSlaveMachineData {
            get {
                return ResourceManager.GetString("MessageFailedGetSlaveMachineData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSoftwareResetAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSoftwareResetAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetSoftwareResetAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSoftwareResetAttributeTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSoftwareResetAttributeTarget {
            get {
                return ResourceManager.GetString("MessageFailedGetSoftwareResetAttributeTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSupportData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSupportData {
            get {
                return ResourceManager.GetString("MessageFailedGetSupportData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSupportDataServoSupport に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSupportDataServoSupport {
            get {
                return ResourceManager.GetString("MessageFailedGetSupportDataServoSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetSupportEnableSw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetSupportEnableSw {
            get {
                return ResourceManager.GetString("MessageFailedGetSupportEnableSw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetTimeAttribute に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetTimeAttribute {
            get {
                return ResourceManager.GetString("MessageFailedGetTimeAttribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetTimeData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetTimeData {
            get {
                return ResourceManager.GetString("MessageFailedGetTimeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedGetUnit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedGetUnit {
            get {
                return ResourceManager.GetString("MessageFailedGetUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedHardwareMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedHardwareMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedHardwareMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedHardwareMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedHardwareMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedHardwareMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedInitializeActuatorData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedInitializeActuatorData {
            get {
                return ResourceManager.GetString("MessageFailedInitializeActuatorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedInitializeNetworkDataMonitor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedInitializeNetworkDataMonitor {
            get {
                return ResourceManager.GetString("MessageFailedInitializeNetworkDataMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedInvalidationEnableFunction に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedInvalidationEnableFunction {
            get {
                return ResourceManager.GetString("MessageFailedInvalidationEnableFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedLineCommentNotSupported に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedLineCommentNotSupported {
            get {
                return ResourceManager.GetString("MessageFailedLineCommentNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedLoadcellMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedLoadcellMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedLoadcellMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedLoadcellMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedLoadcellMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedLoadcellMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedMaintenanceMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedMaintenanceMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedMaintenanceMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedMaintenanceMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedMaintenanceMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedMaintenanceMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedManualActionMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedManualActionMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedManualActionMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedManualActionMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedManualActionMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedManualActionMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNotFoundGlossary に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNotFoundGlossary {
            get {
                return ResourceManager.GetString("MessageFailedNotFoundGlossary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNotFoundManual に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNotFoundManual {
            get {
                return ResourceManager.GetString("MessageFailedNotFoundManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNotFoundSafetyUnitConfigurationTool に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNotFoundSafetyUnitConfigurationTool {
            get {
                return ResourceManager.GetString("MessageFailedNotFoundSafetyUnitConfigurationTool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNoticeActuatorData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNoticeActuatorData {
            get {
                return ResourceManager.GetString("MessageFailedNoticeActuatorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNoticeAlarmData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNoticeAlarmData {
            get {
                return ResourceManager.GetString("MessageFailedNoticeAlarmData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNoticeMaintenanceData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNoticeMaintenanceData {
            get {
                return ResourceManager.GetString("MessageFailedNoticeMaintenanceData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedNoticeRealtimeData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedNoticeRealtimeData {
            get {
                return ResourceManager.GetString("MessageFailedNoticeRealtimeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorHome に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorHome {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorInching に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorInching {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorInching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorJog に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorJog {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorJog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorJogSwitch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorJogSwitch {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorJogSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorJogSwitchClosing に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorJogSwitchClosing {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorJogSwitchClosing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorMove に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorMove {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorPosition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorPosition {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorProgram に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorProgram {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorRotate に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorRotate {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorRotate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorServo に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorServo {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorServo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorServoTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorServoTarget {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorServoTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateActuatorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateActuatorStop {
            get {
                return ResourceManager.GetString("MessageFailedOperateActuatorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateOffboardTuningTest に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateOffboardTuningTest {
            get {
                return ResourceManager.GetString("MessageFailedOperateOffboardTuningTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedOperateRoboPumpMove に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedOperateRoboPumpMove {
            get {
                return ResourceManager.GetString("MessageFailedOperateRoboPumpMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPasteLineComment に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPasteLineComment {
            get {
                return ResourceManager.GetString("MessageFailedPasteLineComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPastePatternOperationOverSignificantDigits に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPastePatternOperationOverSignificantDigits {
            get {
                return ResourceManager.GetString("MessageFailedPastePatternOperationOverSignificantDigits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPastePositionDataCountUnmatch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPastePositionDataCountUnmatch {
            get {
                return ResourceManager.GetString("MessageFailedPastePositionDataCountUnmatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPastePositionRowCountUnmatch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPastePositionRowCountUnmatch {
            get {
                return ResourceManager.GetString("MessageFailedPastePositionRowCountUnmatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPowerUnitMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPowerUnitMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedPowerUnitMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedPowerUnitMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedPowerUnitMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedPowerUnitMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReadAlarmListFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReadAlarmListFile {
            get {
                return ResourceManager.GetString("MessageFailedReadAlarmListFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReadBackupFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReadBackupFile {
            get {
                return ResourceManager.GetString("MessageFailedReadBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReadParameterFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReadParameterFile {
            get {
                return ResourceManager.GetString("MessageFailedReadParameterFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReadPressProgramFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReadPressProgramFile {
            get {
                return ResourceManager.GetString("MessageFailedReadPressProgramFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRealTimeMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRealTimeMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedRealTimeMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRealTimeMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRealTimeMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedRealTimeMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRegisterMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRegisterMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedRegisterMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRegisterMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRegisterMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedRegisterMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReleaseAreaData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReleaseAreaData {
            get {
                return ResourceManager.GetString("MessageFailedReleaseAreaData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReleaseForceOutput に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReleaseForceOutput {
            get {
                return ResourceManager.GetString("MessageFailedReleaseForceOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedReserveAreaData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedReserveAreaData {
            get {
                return ResourceManager.GetString("MessageFailedReserveAreaData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedResetDiagnosis に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedResetDiagnosis {
            get {
                return ResourceManager.GetString("MessageFailedResetDiagnosis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedResetMaintenanceData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedResetMaintenanceData {
            get {
                return ResourceManager.GetString("MessageFailedResetMaintenanceData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedResetSoftware に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedResetSoftware {
            get {
                return ResourceManager.GetString("MessageFailedResetSoftware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRestoreTarget に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRestoreTarget {
            get {
                return ResourceManager.GetString("MessageFailedRestoreTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedRetrieveAlarmList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedRetrieveAlarmList {
            get {
                return ResourceManager.GetString("MessageFailedRetrieveAlarmList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSaveAlarmList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSaveAlarmList {
            get {
                return ResourceManager.GetString("MessageFailedSaveAlarmList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSaveDisabledWrite に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSaveDisabledWrite {
            get {
                return ResourceManager.GetString("MessageFailedSaveDisabledWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSaveDisabledWriteExtension に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSaveDisabledWriteExtension {
            get {
                return ResourceManager.GetString("MessageFailedSaveDisabledWriteExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSaveParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSaveParameter {
            get {
                return ResourceManager.GetString("MessageFailedSaveParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSavePosition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSavePosition {
            get {
                return ResourceManager.GetString("MessageFailedSavePosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSavePressProgramFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSavePressProgramFile {
            get {
                return ResourceManager.GetString("MessageFailedSavePressProgramFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSaveRegisteredAlarmList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSaveRegisteredAlarmList {
            get {
                return ResourceManager.GetString("MessageFailedSaveRegisteredAlarmList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetActuatorData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetActuatorData {
            get {
                return ResourceManager.GetString("MessageFailedSetActuatorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetActuatorDataCycleTime に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetActuatorDataCycleTime {
            get {
                return ResourceManager.GetString("MessageFailedSetActuatorDataCycleTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetActuatorDataSmartTuning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetActuatorDataSmartTuning {
            get {
                return ResourceManager.GetString("MessageFailedSetActuatorDataSmartTuning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetActuatorParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetActuatorParameter {
            get {
                return ResourceManager.GetString("MessageFailedSetActuatorParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetBufferingDataFileSave に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetBufferingDataFileSave {
            get {
                return ResourceManager.GetString("MessageFailedSetBufferingDataFileSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetBufferingParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetBufferingParameter {
            get {
                return ResourceManager.GetString("MessageFailedSetBufferingParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetIoAllocationOutput に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetIoAllocationOutput {
            get {
                return ResourceManager.GetString("MessageFailedSetIoAllocationOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetManuMode に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetManuMode {
            get {
                return ResourceManager.GetString("MessageFailedSetManuMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetManuModeChange に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetManuModeChange {
            get {
                return ResourceManager.GetString("MessageFailedSetManuModeChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetModeDriveData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetModeDriveData {
            get {
                return ResourceManager.GetString("MessageFailedSetModeDriveData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetParameterData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetParameterData {
            get {
                return ResourceManager.GetString("MessageFailedSetParameterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetParameterDataFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetParameterDataFile {
            get {
                return ResourceManager.GetString("MessageFailedSetParameterDataFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetParameterDataRegister に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetParameterDataRegister {
            get {
                return ResourceManager.GetString("MessageFailedSetParameterDataRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetParameterSMotion に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetParameterSMotion {
            get {
                return ResourceManager.GetString("MessageFailedSetParameterSMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetPositionData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetPositionData {
            get {
                return ResourceManager.GetString("MessageFailedSetPositionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetPressProgramData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetPressProgramData {
            get {
                return ResourceManager.GetString("MessageFailedSetPressProgramData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetRecoveryCode に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetRecoveryCode {
            get {
                return ResourceManager.GetString("MessageFailedSetRecoveryCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetRegisterParameter に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetRegisterParameter {
            get {
                return ResourceManager.GetString("MessageFailedSetRegisterParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetRegistersDataBit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetRegistersDataBit {
            get {
                return ResourceManager.GetString("MessageFailedSetRegistersDataBit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetRegistersDataRegister に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetRegistersDataRegister {
            get {
                return ResourceManager.GetString("MessageFailedSetRegistersDataRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetSerialCode に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetSerialCode {
            get {
                return ResourceManager.GetString("MessageFailedSetSerialCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSetTimeData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSetTimeData {
            get {
                return ResourceManager.GetString("MessageFailedSetTimeData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSettingRotationMotionNetworkFunction に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSettingRotationMotionNetworkFunction {
            get {
                return ResourceManager.GetString("MessageFailedSettingRotationMotionNetworkFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSettingUseAbsoluteEncoder に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSettingUseAbsoluteEncoder {
            get {
                return ResourceManager.GetString("MessageFailedSettingUseAbsoluteEncoder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedShowAlarmInformationForm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedShowAlarmInformationForm {
            get {
                return ResourceManager.GetString("MessageFailedShowAlarmInformationForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSoftwareReset に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSoftwareReset {
            get {
                return ResourceManager.GetString("MessageFailedSoftwareReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStartActionData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStartActionData {
            get {
                return ResourceManager.GetString("MessageFailedStartActionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStartRealtimeDataRecord に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStartRealtimeDataRecord {
            get {
                return ResourceManager.GetString("MessageFailedStartRealtimeDataRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStopActionData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStopActionData {
            get {
                return ResourceManager.GetString("MessageFailedStopActionData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStopMonitor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStopMonitor {
            get {
                return ResourceManager.GetString("MessageFailedStopMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStopRealtimeDataRecord に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStopRealtimeDataRecord {
            get {
                return ResourceManager.GetString("MessageFailedStopRealtimeDataRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStopSystemIdentification に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStopSystemIdentification {
            get {
                return ResourceManager.GetString("MessageFailedStopSystemIdentification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedStopTest に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedStopTest {
            get {
                return ResourceManager.GetString("MessageFailedStopTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedSystemIdentification に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedSystemIdentification {
            get {
                return ResourceManager.GetString("MessageFailedSystemIdentification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedToLoadDataFromMonitorDataSaveFile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedToLoadDataFromMonitorDataSaveFile {
            get {
                return ResourceManager.GetString("MessageFailedToLoadDataFromMonitorDataSaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedTopControlMonitorStart に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedTopControlMonitorStart {
            get {
                return ResourceManager.GetString("MessageFailedTopControlMonitorStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedTopControlMonitorStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedTopControlMonitorStop {
            get {
                return ResourceManager.GetString("MessageFailedTopControlMonitorStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedTransferBackupData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedTransferBackupData {
            get {
                return ResourceManager.GetString("MessageFailedTransferBackupData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedTransferRestoreData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedTransferRestoreData {
            get {
                return ResourceManager.GetString("MessageFailedTransferRestoreData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedUpdateActuatorTuning に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedUpdateActuatorTuning {
            get {
                return ResourceManager.GetString("MessageFailedUpdateActuatorTuning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedUpdateData に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedUpdateData {
            get {
                return ResourceManager.GetString("MessageFailedUpdateData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedUserRegistration に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedUserRegistration {
            get {
                return ResourceManager.GetString("MessageFailedUserRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedValidateJogSwitch に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedValidateJogSwitch {
            get {
                return ResourceManager.GetString("MessageFailedValidateJogSwitch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailedZipCollectionInformation に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailedZipCollectionInformation {
            get {
                return ResourceManager.GetString("MessageFailedZipCollectionInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailGetParameterNoiseAdjustment に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailGetParameterNoiseAdjustment {
            get {
                return ResourceManager.GetString("MessageFailGetParameterNoiseAdjustment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailSaveAlarmList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailSaveAlarmList {
            get {
                return ResourceManager.GetString("MessageFailSaveAlarmList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailSaveRegisteredAlarmList に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailSaveRegisteredAlarmList {
            get {
                return ResourceManager.GetString("MessageFailSaveRegisteredAlarmList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureAxisStop に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureAxisStop {
            get {
                return ResourceManager.GetString("MessageFailureAxisStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureContinuousMovement に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureContinuousMovement {
            get {
                return ResourceManager.GetString("MessageFailureContinuousMovement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureInching に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureInching {
            get {
                return ResourceManager.GetString("MessageFailureInching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureJog に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureJog {
            get {
                return ResourceManager.GetString("MessageFailureJog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureResetAralm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureResetAralm {
            get {
                return ResourceManager.GetString("MessageFailureResetAralm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureReturnHome に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureReturnHome {
            get {
                return ResourceManager.GetString("MessageFailureReturnHome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureStepMovement に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureStepMovement {
            get {
                return ResourceManager.GetString("MessageFailureStepMovement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailureSwitchServo に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailureSwitchServo {
            get {
                return ResourceManager.GetString("MessageFailureSwitchServo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFailurMovePosition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFailurMovePosition {
            get {
                return ResourceManager.GetString("MessageFailurMovePosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFallbackProcessingError に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFallbackProcessingError {
            get {
                return ResourceManager.GetString("MessageFallbackProcessingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFeatureNotYetImplemented に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFeatureNotYetImplemented {
            get {
                return ResourceManager.GetString("MessageFeatureNotYetImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFeaturesRestrictedToAdministratorsAndAbove に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFeaturesRestrictedToAdministratorsAndAbove {
            get {
                return ResourceManager.GetString("MessageFeaturesRestrictedToAdministratorsAndAbove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFileNameStringMaxRange に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFileNameStringMaxRange {
            get {
                return ResourceManager.GetString("MessageFileNameStringMaxRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFileNotFound に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFileNotFound {
            get {
                return ResourceManager.GetString("MessageFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFilePathOverMaxLength に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFilePathOverMaxLength {
            get {
                return ResourceManager.GetString("MessageFilePathOverMaxLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFileUploadFailed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFileUploadFailed {
            get {
                return ResourceManager.GetString("MessageFileUploadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFileUploading に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFileUploading {
            get {
                return ResourceManager.GetString("MessageFileUploading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFinishSelPositionOfflineCancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFinishSelPositionOfflineCancel {
            get {
                return ResourceManager.GetString("MessageFinishSelPositionOfflineCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFinishSelPositionOfflineCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFinishSelPositionOfflineCheck {
            get {
                return ResourceManager.GetString("MessageFinishSelPositionOfflineCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFinishSelPositionOnlineCancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFinishSelPositionOnlineCancel {
            get {
                return ResourceManager.GetString("MessageFinishSelPositionOnlineCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageFinishSelPositionOnlineCheck に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageFinishSelPositionOnlineCheck {
            get {
                return ResourceManager.GetString("MessageFinishSelPositionOnlineCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageForbiddenCharactersInFileName に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageForbiddenCharactersInFileName {
            get {
                return ResourceManager.GetString("MessageForbiddenCharactersInFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageForcedOutputTest に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageForcedOutputTest {
            get {
                return ResourceManager.GetString("MessageForcedOutputTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageForceLogoutUser に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageForceLogoutUser {
            get {
                return ResourceManager.GetString("MessageForceLogoutUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キー MessageForgetAdministratorCredentials に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MessageForgetAdministratorCredentials {
            get {
                return ResourceManager.GetString("MessageForgetAdministratorCredentials", resourceCulture);
            }
        }
    }
}
