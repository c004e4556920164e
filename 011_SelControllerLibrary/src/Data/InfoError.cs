namespace SelControllerLibrary.Data;

/// <summary>
/// Class used to format the current error.
/// </summary>
public class InfoError
{
    /// <summary>
    /// Zero in the numeric fields means nothing has been recorded.
    /// </summary>
    public ushort NumberUserError { get; set; }

    /// <summary>
    /// Program number of occurrence
    /// </summary>
    public int NumberProgram { get; set; }

    /// <summary>
    /// Processing line number of occurrence
    /// </summary>
    public int NumberStep { get; set; }

    /// <summary>
    /// Axis group number of occurrence
    /// </summary>
    public byte NumberAxisGrp { get; set; }

    /// <summary>
    /// Axis number of occurrence
    /// </summary>
    public int NumberAxis { get; set; }

    /// <summary>
    /// Occurrence position number
    /// </summary>
    public int NumberPosition { get; set; }

    /// <summary>
    /// システムエラー番号
    /// </summary>
    public ushort NumberSystemError { get; set; }

    /// <summary>
    /// システムエラー簡易表示格納用
    /// </summary>
    public string? NameError { get; set; } = string.Empty;

    /// <summary>
    /// システムエラー発生日時格納用
    /// </summary>
    public string? DateTimeSystemError { get; set; } = string.Empty;

    /// <summary>
    /// IP address of connected Power. 
    /// </summary>
    public string? IpAddress { get; set; } = string.Empty;

    /// <summary>
    /// Information unit set where the error occurred (total number of units should start from 1)
    /// </summary>
    public int NumberUnit { get; set; }

    /// <summary>
    /// This indicates the axis position within the information unit where the error occurred.
    /// </summary>
    public int NumberAxisInUnit { get; set; }

    /// <summary>
    /// システムエラー付帯情報
    /// </summary>
    public ulong[] InfoSystemError { get; set; } = new ulong[4];
}
