using TeachingSoftware.Data._00_FunctionBasicApplication.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Shared.Routing
{
    /// <summary>
    /// The single lookup from PageId to route and display name. Ids missing from the table cause a
    /// throw instead of falling back to a default.
    /// </summary>
    public static class PageRouteProvider
    {
        /// <summary>
        /// Each PageId may appear only once, because a repeated key in this collection initializer
        /// throws when the static is initialized, which breaks every use of the class. Display
        /// names may be shared, though: both network-data monitors use the same name, and so do
        /// both jog screens and both save screens.
        /// </summary>
        private static readonly Dictionary<PageId, PageRoute> _pageRoutes = new()
        {
            {PageId.HOME, new(Routes.Home, Properties.ResourceJapanese.Home)},
            {PageId.SETTING, new(Routes.Settings, Properties.ResourceJapanese.ApplicationSetting)},
            {PageId.SELECTION_MACHINE,  new(Routes.SelectionMachine, Properties.ResourceJapanese.SelectionMachine)},
            { PageId.SELECT_DISPLAY_DATA, new (Routes.SelectDisplayData, Properties.ResourceJapanese.SelectDisplayDataPlain)},

            { PageId.LOGIN,  new (Routes.Login, Properties.ResourceJapanese.Login)},
            { PageId.ACCOUNT_MANAGEMENT_HOME, new (Routes.AccountManagementHome, Properties.ResourceJapanese.AccountManagementHome)},
            { PageId.ACCOUNT_MANAGEMENT,  new (Routes.AccountManagement, Properties.ResourceJapanese.AccountManagement)},
            { PageId.ADMIN_RECOVERY,  new (Routes.AdminRecovery, Properties.ResourceJapanese.AdminRecovery)},
            { PageId.DEFAULT_DB_GENERATOR,  new (Routes.DefaultDbGenerator, Properties.ResourceJapanese.DefaultDbGenerator)},
            { PageId.INITIAL_SETUP_ACCOUNT,  new (Routes.InitialSetup, Properties.ResourceJapanese.InitialSetup)},
            { PageId.RECOVERY_SETUP_ACCOUNT,  new (Routes.RecoverySetupAccount, Properties.ResourceJapanese.RecoveryCodeSetup)},
            { PageId.AUTHORIZATION_SETTING, new (Routes.AuthorizationSetting, Properties.ResourceJapanese.ConAuthorizationSettings)},

            { PageId.AllAXISMONITOR, new (Routes.AllAxisMonitor, Properties.ResourceJapanese.AllAxisStatusMonitor)},
            { PageId.MONITOR_SERVO, new (Routes.ServoMonitor, Properties.ResourceJapanese.ServoMonitor)},
            { PageId.MONITOR_DATA_FILES, new (Routes.MonitorDataFiles, Properties.ResourceJapanese.MonitorDataFiles)},
            { PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION, new (Routes.MonitorControlEquipmentCommunication, Properties.ResourceJapanese.MonitorTopControl)},
            { PageId.MONITOR_IO, new (Routes.MonitorIO, Properties.ResourceJapanese.IoMonitor)},
            { PageId.MONITOR_NETWORK_DATA, new (Routes.MonitorNetworkData, Properties.ResourceJapanese.MonitorNetworkData)},
            { PageId.MONITOR_NETWORK_DATA_GW, new (Routes.MonitorNetworkDataGw, Properties.ResourceJapanese.MonitorNetworkData)},
            { PageId.MONITOR_STATUS, new (Routes.MonitorStatus, Properties.ResourceJapanese.StatusMonitor)},
            { PageId.SEL_MAINTENANCE_INFO, new (Routes.MonitorMaintenanceInformationSel, Properties.ResourceJapanese.MonitorMaintenanceInformationSel)},
            { PageId.SEL_TASK_STATUS, new ("monitor/sel/task", Properties.ResourceJapanese.TaskStatus)},
            { PageId.SEL_SYSTEM_STATUS, new ("monitor/sel/system", Properties.ResourceJapanese.SystemStatus)},
            { PageId.SEL_AXIS_STATUS, new ("monitor/sel/axis", Properties.ResourceJapanese.AxisStatusSel)},
            { PageId.SEL_PORT, new ("monitor/sel/port", Properties.ResourceJapanese.Port)},
            { PageId.SEL_FLAG, new ("monitor/sel/flag", Properties.ResourceJapanese.Flag)},
            { PageId.SEL_INTEGER_VARIABLES, new ("monitor/sel/integer", Properties.ResourceJapanese.IntegerVariable)},
            { PageId.SEL_REAL_VARIABLES, new ("monitor/sel/real", Properties.ResourceJapanese.RealValuedVariable)},
            { PageId.SEL_STRING_VARIABLES, new ("monitor/sel/string", Properties.ResourceJapanese.StringVariable)},
            { PageId.SEL_SERVO_ADDITIONAL_DATA, new ("monitor/sel/servo-add-data", Properties.ResourceJapanese.ServoAdditionalData)},
            { PageId.SEL_INFO_POWER_UNIT, new ("monitor/sel/powerunit", Properties.ResourceJapanese.PowerSupplyUnitInformation)},

            { PageId.MAINTENANCE, new (Routes.Maintenance, Properties.ResourceJapanese.InformationMaintenance)},

            { PageId.USER_PARA_EDIT_PC, new (Routes.UserParaEditPc, Properties.ResourceJapanese.EditUserParameter)},
            { PageId.USER_PARA_LIST, new (Routes.UserParaList, Properties.ResourceJapanese.UserParametersList)},
            { PageId.USER_PARA_EDIT_MOBILE, new (Routes.UserParaEditMobile, Properties.ResourceJapanese.EditIndividually)},
            { PageId.USER_PAEA_SIMPLE_SETTING, new (Routes.UserParaSimpleSetting, Properties.ResourceJapanese.SettingCategoryParameter)},

            { PageId.CON_POS_EDIT_PC, new (Routes.ConPosEditPc, Properties.ResourceJapanese.EditPositionCon)},
            { PageId.CON_POS_EDIT_MOBILE, new (Routes.ConPosEditMobile, Properties.ResourceJapanese.ConPosEditMobile)},
            { PageId.CON_POS_LIST, new (Routes.ConPosList, Properties.ResourceJapanese.ConPosList)},
            { PageId.CON_INCHING_JOG, new (Routes.ConInchingJog, Properties.ResourceJapanese.InchingJoggingOperations)},
            { PageId.CON_POSITION_OPERATE, new (Routes.ConPositionOperate, Properties.ResourceJapanese.PositionOperation)},

            { PageId.CON_ALARM_LIST, new (Routes.ConAlarmList, Properties.ResourceJapanese.AlarmList)},
            { PageId.CON_REGISTERED_ALARM_LIST, new (Routes.ConRegisteredAlarmList, Properties.ResourceJapanese.TitleRegisteredAlarmList)},
            { PageId.CON_ALARM_INFO, new (Routes.ConAlarmInfo, Properties.ResourceJapanese.AlarmInformation)},

            { PageId.SEL_POS_EDIT_PC, new (Routes.SelPosEditPc, Properties.ResourceJapanese.EditPositionSel)},
            { PageId.SEL_POS_EDIT_MOBILE, new (Routes.SelPosEditMobile, Properties.ResourceJapanese.EditIndividuallySel)},
            { PageId.SEL_POS_LIST, new (Routes.SelPosList, Properties.ResourceJapanese.SelPosList)},
            { PageId.SEL_INCHING_JOG, new (Routes.SelInchingJog, Properties.ResourceJapanese.InchingJoggingOperations)},
            { PageId.SEL_POSITION_OPERATE, new (Routes.SelPositionOperate, Properties.ResourceJapanese.PositionOperation)},

            { PageId.FILE_PROPERTY, new (Routes.FileProperty, Properties.ResourceJapanese.FilePropertie)},

            { PageId.BACKUP, new (Routes.Backup, Properties.ResourceJapanese.RibbonSave)},
            { PageId.BACKUP_SEL, new (Routes.BackupSel, Properties.ResourceJapanese.RibbonSave)},
            { PageId.RESTORE, new (Routes.Restore, Properties.ResourceJapanese.RibbonRestore)},

            { PageId.REGULAR_BACKUP_SETTING, new (Routes.RegularBackupSetting, Properties.ResourceJapanese.Setting)},
            { PageId.REGULAR_BACKUP_EXECUTE, new (Routes.RegularBackupExecute, Properties.ResourceJapanese.RegularBackupExecute)},
            { PageId.REGULAR_BACKUP_DOWNLOAD, new (Routes.RegularBackupDownload, Properties.ResourceJapanese.RegularBackupDownload) },

            { PageId.CONNECTED_SLAVEMACHINE_INFORMATION, new (Routes.ConnectedSlaveMachineInformation, Properties.ResourceJapanese.ConnectedSlaveMachineInformation)},
        };


        /// <summary>
        /// Returns the entry for pageId. Any PageId without an entry in the table throws
        /// InvalidOperationException with no message, so a new PageId needs a row added here.
        /// </summary>
        public static PageRoute GetPageRoute(PageId pageId)
        {
            if (!_pageRoutes.TryGetValue(pageId, out var pageRoute))
                throw new InvalidOperationException();

            return pageRoute;
        }

        /// <summary>
        /// Uses the same lookup as GetPageRoute, so an unmapped id throws here as well instead of
        /// returning an empty name.
        /// </summary>
        public static string GetPageName(PageId pageId) => GetPageRoute(pageId).Name;
    }
}
