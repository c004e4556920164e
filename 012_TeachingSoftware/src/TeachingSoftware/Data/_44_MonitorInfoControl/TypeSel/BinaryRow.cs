namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel;

/// <summary>
/// 2進数データグリッド行
/// </summary>
public class BinaryRow
{
    /// <summary>
    /// データ番号
    /// </summary>
    public int DataNo { get; set; }

    /// <summary>
    /// データ番号
    /// </summary>
    public string DataNoStr { get; set; } = string.Empty;

    /// <summary>
    /// 行データ0
    /// </summary>
    public int? RowData0 { get; set; }

    /// <summary>
    /// 行データ1
    /// </summary>
    public int? RowData1 { get; set; }

    /// <summary>
    /// 行データ2
    /// </summary>
    public int? RowData2 { get; set; }

    /// <summary>
    /// 行データ3
    /// </summary>
    public int? RowData3 { get; set; }

    /// <summary>
    /// 行データ4
    /// </summary>
    public int? RowData4 { get; set; }

    /// <summary>
    /// 行データ5
    /// </summary>
    public int? RowData5 { get; set; }

    /// <summary>
    /// 行データ6
    /// </summary>
    public int? RowData6 { get; set; }

    /// <summary>
    /// 行データ7
    /// </summary>
    public int? RowData7 { get; set; }

    /// <summary>
    /// 行データ8
    /// </summary>
    public int? RowData8 { get; set; }

    /// <summary>
    /// 行データ9
    /// </summary>
    public int? RowData9 { get; set; }

    /// <summary>
    /// 行データ10
    /// </summary>
    public int? RowData10 { get; set; }

    /// <summary>
    /// 行データ11
    /// </summary>
    public int? RowData11 { get; set; }

    /// <summary>
    /// 行データ12
    /// </summary>
    public int? RowData12 { get; set; }

    /// <summary>
    /// 行データ13
    /// </summary>
    public int? RowData13 { get; set; }

    /// <summary>
    /// 行データ14
    /// </summary>
    public int? RowData14 { get; set; }

    /// <summary>
    /// 行データ15
    /// </summary>
    public int? RowData15 { get; set; }

    /// <summary>
    /// 行データ16
    /// </summary>
    public int? RowData16 { get; set; }

    /// <summary>
    /// 行データ17
    /// </summary>
    public int? RowData17 { get; set; }

    /// <summary>
    /// 行データ18
    /// </summary>
    public int? RowData18 { get; set; }

    /// <summary>
    /// 行データ19
    /// </summary>
    public int? RowData19 { get; set; }

    /// <summary>
    /// 行データ20
    /// </summary>
    public int? RowData20 { get; set; }

    /// <summary>
    /// 行データ21
    /// </summary>
    public int? RowData21 { get; set; }

    /// <summary>
    /// 行データ22
    /// </summary>
    public int? RowData22 { get; set; }

    /// <summary>
    /// 行データ23
    /// </summary>
    public int? RowData23 { get; set; }

    /// <summary>
    /// 行データ24
    /// </summary>
    public int? RowData24 { get; set; }

    /// <summary>
    /// 行データ25
    /// </summary>
    public int? RowData25 { get; set; }

    /// <summary>
    /// 行データ26
    /// </summary>
    public int? RowData26 { get; set; }

    /// <summary>
    /// 行データ27
    /// </summary>
    public int? RowData27 { get; set; }

    /// <summary>
    /// 行データ28
    /// </summary>
    public int? RowData28 { get; set; }

    /// <summary>
    /// 行データ29
    /// </summary>
    public int? RowData29 { get; set; }

    /// <summary>
    /// 行データ30
    /// </summary>
    public int? RowData30 { get; set; }

    /// <summary>
    /// 行データ31
    /// </summary>
    public int? RowData31 { get; set; }
}
