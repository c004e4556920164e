namespace TeachingSoftware.Data._00_FunctionBasicApplication.Routing
{
    /// <summary>
    /// Page routes without the leading "/" and without their parameters: callers add
    /// "/{IpAddress}/{SlaveAddress}", "/{id}" or a query string. Each equals the start of the
    /// page's @page/[Route] template.
    /// </summary>
    public static class Routes
    {
        public const string Home = "home";
        public const string Settings = "settings";
        public const string SelectionMachine = "selection_machine";
        public const string SelectDisplayData = "selectdisplaydata";

        public const string Login = "login";
        public const string AccountManagementHome = "account-management-home";
        public const string AccountManagement = "account-management";
        public const string AdminRecovery = "admin-recovery";
        public const string DefaultDbGenerator = "default-db-generator";
        public const string InitialSetup = "initial-setup";
        public const string RecoverySetupAccount = "recovery-setup";
        public const string AuthorizationSetting = "authorization-settings";

        public const string AllAxisMonitor = "allaxismonitor";
        public const string ServoMonitor = "monitor/servo";
        public const string MonitorDataFiles = "monitor/data-files";
        public const string MonitorControlEquipmentCommunication = "MonitorListForm";
        public const string MonitorIO = "monitor_io";
        public const string MonitorNetworkData = "monitor_network";
        public const string MonitorNetworkDataGw = "monitor_network_gw";
        public const string MonitorStatus = "monitor_status";
        public const string MonitorMaintenanceInformationSel = "maintenance/sel";

        public const string Maintenance = "selectmaintenacetarget";

        public const string UserParaEditPc = "userparameter/edit/pc";
        public const string UserParaList = "userparameter/list";
        public const string UserParaEditMobile = "userparameter/edit/mobile";
        public const string UserParaSimpleSetting = "userparameter/simple-setting";

        public const string ConPosEditPc = "position/con/edit/pc";
        public const string ConPosEditMobile = "position/con/edit/mobile";
        public const string ConPosList = "position/con/list";
        public const string ConInchingJog = "test-operate/con/inching-jog";
        public const string ConPositionOperate = "test-operate/con/position";

        public const string ConAlarmList = "alarm/con/alarm-list";
        public const string ConRegisteredAlarmList = "alarm/con/registered-alarms";
        public const string ConAlarmInfo = "alarm/con/detail";

        public const string SelPosEditPc = "position/sel/edit";
        public const string SelPosEditMobile = "position/sel/edit/mobile";
        public const string SelPosList = "position/sel/list";
        public const string SelInchingJog = "test-operate/sel/inching-jog";
        public const string SelPositionOperate = "test-operate/sel/position";

        public const string FileProperty = "position/sel/file-property";

        public const string Backup = "backup";
        public const string BackupSel = "backup/sel";
        public const string Restore = "restore";

        public const string RegularBackupSetting = "regular-backup/setting";
        public const string RegularBackupExecute = "regular-backup/execute";
        public const string RegularBackupDownload = "regular-backup/download";

        public const string ConnectedSlaveMachineInformation = "ConnectedSlaveMachineInformation";
    }
}
