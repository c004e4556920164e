namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// シスパラ設定カテゴリ
    /// </summary>
    internal enum IdSystemParameterCategory
    {
        /// <summary>
        /// Category codes are grouped by range. The 0x00xx range covers general categories, 0x01xx
        /// system and mirror, 0x02xx maintenance, 0x10xx gateway, and 0x1xxxx internal. Undefine =
        /// 0 marks an unset category.
        /// </summary>
        Undefine                               = 0x0000,
        //------------------------------------------------
        Support                                = 0x0001,
        MonitorIo                              = 0x0002,
        MonitorController                      = 0x0003,
        MonitorDriver                          = 0x0004,
        ListAlarm                              = 0x0005,
        ProductController                      = 0x0006,
        Axis                                   = 0x0007,
        ControlController                      = 0x0008,
        ControlDriver                          = 0x0009,
        ControlOverload                        = 0x000A,
        ControlAutoTuning                      = 0x000B,
        ControlZone                            = 0x000C,
        ControlIo                              = 0x000D,
        CommandController                      = 0x000E,
        CommandPosition                        = 0x000F,
        TablePosition                          = 0x0010,
        RobotLanguage                          = 0x0011,
        InnerControl                           = 0x0012,
        AssignPortInput                        = 0x0013,
        AssignPortOutput                       = 0x0014,
        SepPtAssignPort                        = 0x0015, //IO配線部分PT拡張カテゴリ
        TablePressProgram                      = 0x0016, //圧送プログラム   未対応
        /// <summary>
        /// Jumps from 0x0016 to 0x0020, so 0x0017 through 0x001F are unassigned.
        /// </summary>
        ManagementMaintenance                  = 0x0020,
        //------------------------------------------------
        System                                = 0x0100,
        MirrorMonitor                         = 0x0101,
        MirrorCommand1                        = 0x0102,
        MirrorCommand2                        = 0x0103,
        MirrorCommand3                        = 0x0104,
        MirrorMonitor2                        = 0x0105, //未対応(MIRROR_MONITOR_3)
        MirrorCommand4                        = 0x0106,
        MirrorCommand5                        = 0x0107,
        MirrorMonitor4                        = 0x0108,
        MirrorMonitor5                        = 0x0109, //未対応(MIRROR_MONITOR_5)
        MirrorCommand6                        = 0x010A, //未対応(MIRROR_COMMAND_6)
        /// <summary>
        /// 0x0110 stands apart from the 0x0101 to 0x010A mirror run.
        /// </summary>
        NonVolatileMemory                     = 0x0110,
        //------------------------------------------------
        Maintenance                           = 0x0200,
        MirrorMonitor2AxisCommon              = 0x0201,
        MirrorMonitor2AxisCommand1            = 0x0202,
        MirrorMonitor2AxisCommand2            = 0x0203,
        MirrorMonitor2AxisCommand3            = 0x0204,
        //------------------------------------------------
        ShipmentParameters                    = 0xFFFF,
        // ************************************************
        //　ゲートウェイ
        // ************************************************
        FunctionSupport                       = 0x1001,
        /// <summary>
        /// Gateway categories run without gaps from 0x1001 to 0x1016.
        /// </summary>
        UnitGateway                           = 0x1002,
        ParameterGateway                      = 0x1003,
        TypeAxisCotrol                        = 0x1004,
        RegisterControlGateway                = 0x1005,
        RegisterExtensionGateway              = 0x1006,
        ParameterHardwareMonitoring           = 0x1007,
        ListAlarmGateway                      = 0x1008,
        MonitorAllAxisGateway                 = 0x1009,
        AreaInputFieldNetworkGateway          = 0x100A,
        AreaOutputFieldNetworkGateway         = 0x100B,
        MonitorStatusGateway                  = 0x100C,
        MonitorSystemHardware                 = 0x100D,
        MonitorHardwareGateway                = 0x100E,
        MonitorUnitGateway                    = 0x100F,
        IotGateway                            = 0x1010,
        MonitorPowerSupplyGateway             = 0x1011,
        AreaUseToolGateway                    = 0x1012,
        ProductGateway                        = 0x1013,
        MirrorMonitorGateway                  = 0x1014,
        MonitorOptionUnit                     = 0x1015,
        GatewayName                           = 0x1016,
        // ************************************************
        //　内部
        // ************************************************
        InnerMovePosition                      = 0x10001,
        /// <summary>
        /// Internal categories use 0x10001 and up, which is above the 16-bit range of the other
        /// groups, so they need a full int to hold.
        /// </summary>
        InnerMonitrDriver                      = 0x10002,
        ExecutionDataAreaAxis                  = 0x10003,
        ExecutionDataAreaControler             = 0x10004,
        ExecutionDataAreaDriver                = 0x10005,
        ExecutionDataAreaZone                  = 0x10006,
        ExecutionDataAreaCommandPosition       = 0x10007,
        ExecutionDataAreaCommandPress          = 0x10008,
        ExecutionDataAreaLinitSwitch           = 0x10009,
        MonitorFieldbusRead                    = 0x1000A,
        MonitorFieldbusWrite                   = 0x1000B,
        MonitorPlcRead                         = 0x1000C,
        MonitorPlcWrite                        = 0x1000D,
        MonitorFpga                            = 0x1000E,
        MonitorLoadCell                        = 0x1000F,
        Monitoring                             = 0x10010,
        MonitorLc                              = 0x10011,
        ControlLc                              = 0x10012,
        MonitorTouchPanel                      = 0x10013,
        ControlTouchPanel                      = 0x10014,
        MonitorGateway                         = 0x10015,
        ReferenceGateway                       = 0x10016,
        ControlTouchPanelInputMinimum          = 0x10017,
        ControlTouchPanelInputMaximum          = 0x10018,
        MonitorPioConverter                    = 0x10019,
        HistoryAlarmPioConverter               = 0x1001A,
        ControlControlerCommand                = 0x1001B,
        MirrorMonitorPioErc3Gateway            = 0x1001C,
        MonitoringVelocity                     = 0x1001D,
        MonitoringCurrent                      = 0x1001E,
        MonitoringAllAxis                      = 0x1001F,
        ParameterGatewayOld                    = 0x10020,
        ClockData                              = 0x10021,
        ExtendedRegisterGateway                = 0x10022,
        ParameterGateway2Old                   = 0x10023,
        TypeAxisStatusOld                      = 0x10024,
        RegisterGatewayControl                 = 0x10025,
        ModeRegisterGatewayOld                 = 0x10026,
        AlarmList                              = 0x10027,
        ParameterDriverMonitoring              = 0x10028,
        MonitorHardwareOld                     = 0x10029,
        StatusGateway                          = 0x1002A,
        InformationGatewayUnit                 = 0x1002B,
        MonitorGatewayUnit                     = 0x1002C,
        ManifacturingOld                       = 0x1002D,
        FieldbusInputMap                       = 0x1002E,
        FieldbusOutputMap                      = 0x1002F,
        AxisNumberOld                          = 0x10030,
        SaveAreaForToolOld                     = 0x10031,
        MonitorGatewayConnectUnit              = 0x10032,
        MonitorHardware2Old                    = 0x10033,
        /// <summary>
        /// The run stops at 0x10033 and resumes at 0x10039. The last entry, 0x10042, leaves a
        /// further gap.
        /// </summary>
        ProductGatewayOld                      = 0x10039,
        NumberAxisOld                          = 0x10042,
    }
}
