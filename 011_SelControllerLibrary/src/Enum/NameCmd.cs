namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Name of Commands
    /// </summary>
    public enum NameCmd
    {
        /// <summary>
        /// Invalid is 0. From InqQntPntEfctSpcfRange on, every value is implicit, so inserting a
        /// member shifts every later command number. Append new commands at the end instead.
        /// </summary>
        Invalid = 0,
        InqVer = 1,
        InqSerialCodeCtl = 2,
        InqPtnGrpAxisEfct = 3,
        InqPtnAxisLgc = 4,
        InqPtnGrpAxisDefPnt = 5,
        InqInfoPntCmntSpt = 6,
        InqInfoDefPnt = 7,
        InqRegDefPnt = 8,
        InqDefMaxVelAccDcl = 9,
        SetInqRangeQntEfctPnt = 10,
        /// <summary>
        /// Implicit numbering continues from 10 here. The trailing comments only mirror the value
        /// and do not set it.
        /// </summary>
        InqQntPntEfctSpcfRange,           // 11
        SetFncCtl1,           // 12
        SetPtnWrtFROM,         // 13
        WrtFROM,         // 14
        SetFncCtl2,           // 15
        InqStatSys,         // 16
        InqInfoErrSys,         // 17
        InqPntEfct,         // 18
        InqPntCmntEfct,         // 19
        InqQntPntCmntAll,         // 20
        SetCndClrPnt,          // 21
        CmndClrPnt,           // 22
        WrtPnt,         // 23
        WrtPntCmnt,          // 24
        SrvOnOffGrpAxis,           // 25
        HomeGrpAxis,         // 26
        SetOpCndLgc,         // 27
        JogGrpAxis,         // 28
        DrctMovGrpAxis,          // 29
        HaltGrpAxis,         // 30
        InqStatAxisUnitAxis,           // 31
        InqInfoSlvCtl,         // 32
        InqInfoSlvAxis,          // 33
        InqSptBitInfoMnt,         // 34
        InqPtnDatErrMem,          // 35
        InqInfoFanCnct,         // 36
        InqInfoFncCtl1,         // 37
        InqSptBitTblCtlCnst,          // 38
        InqInfoSptAREGFncCtl,           // 39
        InqInfoEachAxis,         // 40
        InqVerEachAxisDriver,         // 41
        InqVerEachAxisEncorder,         // 42
        InqInfoSptFncAxis,         // 43
        InqInfoSptAREGFncAxis,          // 44
        InqInfoSptInfoMng,         // 45
        InqStatInqMemEncStartup,           // 46
        InqCbTblCnstCtl,         // 47
        InqSrvAddDat,          // 48
        InqInfoMntActAllAxesMonitor,          // 49
        InqTotalMileageRsel,          // 50
        InqInfoSlvOpt,         // 51
        InqInfoIOSlot,         // 52
        InqModbusHeader,          // 53
        InqModbusIndexTbl,         // 54
        InqModbusIdData,          // 55
        /// <summary>
        /// The InqMonitorEcAxis commands from ALMC to ODOM follow the same order as
        /// TypeModbusRegister 0 to 8, offset by 56.
        /// </summary>
        InqMonitorEcAxisALMC,          // 56
        InqMonitorEcAxisPNOW,          // 57
        InqMonitorEcAxisVNOW,          // 58
        InqMonitorEcAxisCNOW,          // 59
        InqMonitorEcAxisMCUR,          // 60
        InqMonitorEcAxisCRPL,          // 61
        InqMonitorEcAxisOLLV,          // 62
        InqMonitorEcAxisTLMC,          // 63
        InqMonitorEcAxisODOM,          // 64
        InqInfoCnfgRobot,          // 65
        InqStatAxisSpecCrdUnitGrpAxis,         // 66
        SoftwareReset,           // 67
        InqTimeWaitSoftwareReset,         // 68
        InqNetworkAttributes8,          // 69
        InqInfoMntCtl,         // 70
        InqInfoMntAct,         // 71
        InqInfoMntAREG_A,         // 72
        InitInfoMnt,          // 73
        InqDatetime,         // 74
        NotifRefuel,          // 75
        SetInfoMntCtl,          // 76
        SetInfoMntActTfan,          // 77
        SetInfoMntAct,         // 78
        SetInfoMntActOdom,          // 79
        InqStatInfoMntCmn,          // 80
        InqStatInfoMntAct,          // 81
        ChngActInfoMnt,         // 82
        InitAREGAInfoMnt,         // 83
        SndSlvCmndDrv,          // 84
        InqInfoMntAREG_B,         // 85
        InqInfoMntActOdom,         // 86
        InqInfoMntActOdot,         // 87
        InqInfoMntActOlwl,         // 88
        InqInfoMntActTfan,         // 89
        InitAREGBInfoMnt,          // 90
        SetPara,           // 91
        InqParaMaintenance,         // 92
        InqStatInfoMntCmn4Axis,         // 93
        InqQntPwrUnit,         // 94
        InqPtnAxisScara,         // 95
        InqMinMaxNoVarFlgSpt,         // 96
        InqInfoMultiChFENROREXPrtComm,          // 97
        InqPtnSrvAddDat,          // 98
        InqAxisCommonParameter,          // 99
        InqMotorRatedCurrentRsel,          // 100
        InqMotorRatedCurrentXsel2,         // 101
        InqInfoAxisError,          // 102
        /// <summary>
        /// The InqMonitorEcAxis commands from CTS to ALT0 follow TypeModbusRegister 12 to 21,
        /// offset by 91. ODOT, OLWL and TFAN have no such command here.
        /// </summary>
        InqMonitorEcAxisCTS,          // 103
        InqMonitorEcAxisAS,          // 104
        InqMonitorEcAxisSTAT,          // 105
        InqMonitorEcAxisDSS2,          // 106
        InqMonitorEcAxisDSSE,          // 107
        InqMonitorEcAxisNOST,          // 108
        InqMonitorEcAxisPRES,          // 109
        InqMonitorEcAxisALA0,          // 110
        InqMonitorEcAxisALC0,          // 111
        InqMonitorEcAxisALT0,          // 112
        InqProtectOtherParameter,         // 113
        InqStatAxisUnitGrpAxis,         // 114
        InqStatAxisSpecCrdUnitGrpAxisSobal,         // 115
        InqStatTsk,         // 116
        InqPtnSpecGrpAxis,         // 117
        InqPhysicalPort,         // 118
        InqFlg,         // 119
        InqVarItg,         // 120
        InqVarReal,         // 121
        InqVarStr,          // 122
        InqSrvAddDatSobal,          // 123
        InqDatMonitPwrUnit,          // 124
        InqExpansionPort,          // 125
        RstErrCtl,         // 126
        ReqRstrPwr,          // 127
        ReqResumeAct,          // 128
        SetCmplMode,           // 129
        CmndSetCmplMode,          // 130
        InitMem,         // 131
        InitPnt,         // 132
        InqParaCORE,         // 133
        InqInfoCrd,         // 134
        InqQntOptionUnit,         // 135
        CmndRestructTblSymDef,         // 136
        InqQntSymAll,         // 137
        InqSymDef,         // 138
        InqDefPtnGrpAxis,         // 139
        InqQntStep,         // 140
        InqStep,         // 141
        InqQntParaMax,          // 142
        InqParaBackup,          // 143
        InqModbusARSF,          // 144
        InqModbusInfoMntFncMngInfo,         // 145
        InqModbusFncSpt,          // 146
        InqModbusProduct,          // 147
        InqModbusCtrlCtl,          // 148
        InqModbusCtrlDrv,          // 149
        InqModbusCtrlZone,          // 150
        InqModbusRegSys,          // 151
        InqModbusRegMnt,          // 152
        InqModbusRegAxis,          // 153
        InqCoordWork,          // 154
        InqCoordTool,          // 155
        InqCoordCheckInter,          // 156
        /// <summary>
        /// The last value is 157. A new member appended below takes 158.
        /// </summary>
        InqProtectGroupAxisParameter,         // 157
        // Commands 012's monitor names.
        INQ_TASK_STAT, GET_FLAG_VAL, Time, GetStatusSystem, GetStatusAxis,
    }
}
