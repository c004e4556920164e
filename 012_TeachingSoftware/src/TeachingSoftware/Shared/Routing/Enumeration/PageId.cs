
namespace TeachingSoftware.Shared.Routing.Enumeration
{
    /// <summary>
    /// Enumeration of page IDs
    /// </summary>
    public enum PageId
    {
        /// <summary>
        /// HOME
        /// </summary>
        HOME,
        /// <summary>
        /// SETTING
        /// </summary>
        SETTING,
        /// <summary>
        /// SELECTION_MACHINE
        /// </summary>
        SELECTION_MACHINE,
        /// <summary>
        /// SELECT_DISPLAY_DATA
        /// </summary>
        SELECT_DISPLAY_DATA,
        /// <summary>
        /// LOGIN
        /// </summary>
        LOGIN,
        /// <summary>
        /// ACCOUNT_MANAGEMENT_HOME
        /// </summary>
        ACCOUNT_MANAGEMENT_HOME,
        /// <summary>
        /// ACCOUNT_MANAGEMENT
        /// </summary>
        ACCOUNT_MANAGEMENT,
        /// <summary>
        /// ADMIN_RECOVERY
        /// </summary>
        ADMIN_RECOVERY,
        /// <summary>
        /// DEFAULT_DB_GENERATOR
        /// </summary>
        DEFAULT_DB_GENERATOR,
        /// <summary>
        /// INITIAL_SETUP_ACCOUNT
        /// </summary>
        INITIAL_SETUP_ACCOUNT,
        /// <summary>
        /// RECOVERY_SETUP_ACCOUNT
        /// </summary>
        RECOVERY_SETUP_ACCOUNT,
        /// <summary>
        /// AUTHORIZATION_SETTING
        /// </summary>
        AUTHORIZATION_SETTING,
        /// <summary>
        /// ALL_AXIS_MONITORING
        /// </summary>
        AllAXISMONITOR,

        /// <summary>
        /// MONITOR_SERVO
        /// </summary>
        MONITOR_SERVO,
        /// <summary>
        /// MONITOR_DATA_FILES
        /// </summary>
        MONITOR_DATA_FILES,

        /// <summary>
        /// SEL_MAINTENANCE_INFO
        /// SEL maintenance information, ACTUATOR ALARM INFO
        /// </summary>
        SEL_MAINTENANCE_INFO,
        /// <summary>
        /// SELECT_MONITORIO_TARGET
        /// </summary>
        SELECT_MONITORIO_TARGET,
        /// <summary>
        /// SELECT_MONITORSTATUS_TARGET
        /// </summary>
        SELECT_MONITORSTATUS_TARGET,
        /// <summary>
        /// MONITOR_CONTROL_EQUIPMENT_COMMUNICATION
        /// </summary>
        MONITOR_CONTROL_EQUIPMENT_COMMUNICATION,
        /// <summary>
        /// MONITOR_IO
        /// </summary>
        MONITOR_IO,
        /// <summary>
        /// MONITOR_NETWORK_DATA
        /// </summary>
        MONITOR_NETWORK_DATA,
        /// <summary>
        /// MONITOR_NETWORK_DATA_GW
        /// </summary>
        MONITOR_NETWORK_DATA_GW,
        /// <summary>
        /// MONITOR_STATUS
        /// </summary>
        MONITOR_STATUS,
        /// <summary>
        /// MAINTENANCE
        /// </summary>
        MAINTENANCE,
        /// <summary>
        /// USER_PARA_EDIT_PC
        /// </summary>
        USER_PARA_EDIT_PC,       
      
        /// <summary>
        /// USER_PARA_LIST
        /// </summary>
        USER_PARA_LIST,       
     
        /// <summary>
        /// USER_PARA_EDIT_MOBILE
        /// </summary>
        USER_PARA_EDIT_MOBILE,      

        /// <summary>
        /// USER_PAEA_SIMPLE_SETTING
        /// </summary>
        USER_PAEA_SIMPLE_SETTING,

        /// <summary>
        /// POS_EDIT_PC_CONTROL
        /// </summary>
        CON_POS_EDIT_PC,      

        /// <summary>
        /// POS_EDIT_MOBILE_CONTROL.
        /// </summary>
        CON_POS_EDIT_MOBILE,             

        /// <summary>
        /// POS_LIST_CONTROL
        /// </summary>
        CON_POS_LIST,        

        /// <summary>
        /// INCHING_JOG_CONTROL
        /// </summary>
        CON_INCHING_JOG,  

        /// <summary>
        /// POSITION_OPERATE_CONTROL
        /// </summary>
        CON_POSITION_OPERATE,       

        /// <summary>
        /// CON_ALARM_LIST
        /// </summary>
        CON_ALARM_LIST,

        /// <summary>
        /// CON_REGISTERED_ALARM_LIST
        /// </summary>
        CON_REGISTERED_ALARM_LIST,

        /// <summary>
        /// CON_ALARM_INFO
        /// </summary>
        CON_ALARM_INFO,

        /// <summary>
        /// POS_EDIT_PC_SELECT
        /// </summary>
        SEL_POS_EDIT_PC,
        /// <summary>
        /// POS_EDIT_MOBILE_SELECT
        /// </summary>
        SEL_POS_EDIT_MOBILE,       

        /// <summary>
        /// POS_LIST_SELECT
        /// </summary>
        SEL_POS_LIST,      

        /// <summary>
        /// INCHING_JOG_SELECT
        /// </summary>
        SEL_INCHING_JOG,  

        /// <summary>
        /// POSITION_OPERATE_SELECT
        /// </summary>
        SEL_POSITION_OPERATE,    

        /// <summary>
        /// FILE_PROPERTY
        /// </summary>
        FILE_PROPERTY,       

        /// <summary>
        /// TASK_STATUS
        /// </summary>
        SEL_TASK_STATUS,    
             
        /// <summary>
        /// SYSTEM_STATUS
        /// </summary>
        SEL_SYSTEM_STATUS,     

        /// <summary>
        /// AXIS_STATUS
        /// </summary>
        SEL_AXIS_STATUS,     

        /// <summary>
        /// MONITOR_PORT
        /// </summary>
        SEL_PORT,      

        /// <summary>
        /// MONITOR_FLAG
        /// </summary>
        SEL_FLAG,    

        /// <summary>
        /// MONITOR_INTEGER_VARIABLES.
        /// </summary>
        SEL_INTEGER_VARIABLES,    

        /// <summary>
        /// MONITOR_REAL_VARIABLES
        /// </summary>
        SEL_REAL_VARIABLES,     

        /// <summary>
        /// MONITOR_STRING_VARIABLES
        /// </summary>
        SEL_STRING_VARIABLES,      

        /// <summary>
        /// MONITOR_SERVO_ADDITIONAL_DATA
        /// </summary>
        SEL_SERVO_ADDITIONAL_DATA,     

        /// <summary>
        /// MONITOR_INFO_POWER_UNIT
        /// </summary>
        SEL_INFO_POWER_UNIT,       

        /// <summary>
        /// BACK_UP
        /// </summary>
        BACKUP,      

        /// <summary>
        /// BACK_UP_BY_SELECT
        /// </summary>
        BACKUP_SEL,   

        /// <summary>
        /// RESTORE
        /// </summary>
        RESTORE,
        
        /// <summary>
        /// REGULAR_BACKUP_SETTING
        /// </summary>
        REGULAR_BACKUP_SETTING,      

        /// <summary>
        /// REGULAR_BACKUP_EXECUTE
        /// </summary>
        REGULAR_BACKUP_EXECUTE,    

        /// <summary>
        /// REGULAR_BACKUP_DOWNLOAD
        /// </summary>
        REGULAR_BACKUP_DOWNLOAD,

        /// <summary>
        /// CONNECTED_SLAVEMACHINE_INFORMATION
        /// </summary>
        CONNECTED_SLAVEMACHINE_INFORMATION,

        /// <summary>
        /// SCRIPTLANGUAGEMONITOR (the machine selection page explains it as a data getting/displaying page; no route)
        /// </summary>
        SCRIPTLANGUAGEMONITOR
    }
}
