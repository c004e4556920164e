namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Enum for Category ID for Modbus Registers
    /// </summary>
    public enum CategoryIdModbusReg
    {
        /// <summary>
        /// Values are fixed numbers, not a running sequence. Members without an initializer take
        /// the previous value plus one, so inserting or reordering entries here would shift every
        /// implicit value after them.
        /// </summary>
        ID_CTGRY_REG_FNC_SPRT = 1,
        ID_CTGRY_REG_MONIT_IO,          // 2
        ID_CTGRY_REG_MONIT_CTL,          // 3
        ID_CTGRY_REG_MONIT_DRV,          // 4
        ID_CTGRY_REG_ALM,          // 5
        ID_CTGRY_REG_PRODUCT,          // 6
        ID_CTGRY_REG_AXIS,          // 7
        ID_CTGRY_REG_CTRL_CTL,          // 8
        ID_CTGRY_REG_CTRL_DRV,          // 9
        /// <summary>
        /// Explicit values break the sequence here. Categories 10, 11, 14 and 17 to 18 have no
        /// member, and casting such a number back gives an unnamed value.
        /// </summary>
        ID_CTGRY_REG_CTRL_ZONE = 12,         
        ID_CTGRY_REG_CTRL_IO,          // 13
        ID_CTGRY_REG_CMND_POS = 15,         
        ID_CTGRY_REG_TBL_POS,          // 16
        /// <summary>
        /// Members are not sorted by value: 257 comes before 256, and later entries jump between
        /// small and large numbers. Look up a category by name, not by its position in the list.
        /// </summary>
        ID_CTGRY_REG_MIR_MONIT = 257,        
        ID_CTGRY_REG_SYS = 256,          
        ID_CTGRY_REG_INFO_PI = 19,         
        ID_CTGRY_REG_INFO_PO,              //20
        ID_CTGRY_REG_MAINTE = 512,         
        ID_CTGRY_REG_TBL_PRS_PRG = 22,     
        ID_CTGRY_REG_MONIT_PS = 264,       
        ID_CTGRY_REG_MAINTE_IFMG = 32,     
        ID_CTGRY_REG_MIR_MONIT5 = 265,     
        ID_CTGRY_REG_MIR_MONIT8 = 269,     
        ID_CTGRY_REG_INFO_DRV_REC = 24,    
        ID_CTGRY_REG_INFO_ALM_DAT = 25,    
    }

    /// <summary>
    /// Enum for Modbus Register Types
    /// </summary>
    public enum TypeModbusRegister
    {
        /// <summary>
        /// Implicit values run from 0 upward, so adding a member in the middle renumbers every
        /// later one.
        /// </summary>
        ALMC = 0,
        PNOW,         // 1
        VNOW,         // 2
        CNOW,         // 3
        MCUR,         // 4
        CRPL,         // 5
        OLLV,         // 6
        TLMC,         // 7
        ODOM,         // 8
        ODOT,         // 9
        OLWL,         // 10
        TFAN,         // 11
        CTS,          // 12
        AS,           // 13
        STAT,         // 14
        DSS2,         // 15
        DSSE,         // 16
        NOST,         // 17
        PRES,         // 18
        ALA0,         // 19
        ALC0,         // 20
        ALT0,         // 21
        ARSF,         // 22
        /// <summary>
        /// MaxQnt is the count of register types (23), not a register. It suits array sizes and
        /// loop bounds only if it stays last.
        /// </summary>
        MaxQnt,       // 23
        // The EC axis and all-axis monitor items 012 asks for (after MaxQnt, so the count above
        // still covers only the registers).
        ErrorStatePrimary1 = 24, ErrorStatePrimary2, ErrorMaintenanceSystem, ErrorStateMaintenance,
        WarningStateSystem, WarningStateMaintenance, WarningStateApplication, ServoInformationCode,
        MachineStatePrimary, MachineStateSystem, MachineMaintenanceSystem, MachineStateMaintenance,
        TypeAlarm, TypeWarn, TypeMessage, MachineInformationCode, MaintenanceInformationCode,
        SystemInformationCode, AxisStatus, Maintenance, Load,
    }
}
