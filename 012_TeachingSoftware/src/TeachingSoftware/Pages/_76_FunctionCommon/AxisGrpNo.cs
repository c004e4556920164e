namespace TeachingSoftware.Pages._76_FunctionCommon
{
    /// <summary>
    /// 選択機の軸グループ番号（コントローラの軸グループは1から数える）
    /// </summary>
    public enum AxisGrpNo : byte
    {
        AxisGrpNo1 = 1,
        AxisGrpNo2 = 2,
    }
}
