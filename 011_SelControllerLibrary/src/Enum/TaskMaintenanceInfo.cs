namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Task for Maintenance Infomation
    /// </summary>
    public enum TaskMaintenanceInfo
    {
        /// <summary>
        /// Values 0 to 16 are contiguous. Idle (0) is the default task state, and the later entries
        /// share names with NameCmd members.
        /// </summary>
        Idle = 0,
        LoadData = 1,
        CheckCntValidCmnt = 2,
        TransferData = 3,
        InitData = 4,
        InqDatetime = 5,
        NotifRefuel = 6,
        SetInfoMntCtl = 7,
        SetInfoMntActTfan = 8,
        SetInfoMntAct = 9,
        SetInfoMntActOdom = 10,
        ChngActInfoMnt = 11,
        SndSlvCmndDrv = 12,
        InqInfoMntAct = 13,
        SetPara = 14,
        InqPara = 15,
        InqStatInfoMntCmn4Axis = 16,
    }
}
