namespace SelControllerLibrary.Data;

/// <summary>
/// Class to store information for position data file.
/// </summary>
public class InfoFilePositionData
{
    public byte AxisGrpNo { get; set; }

    public string SaveDate { get; set; } = string.Empty;

    public string ControllerMachineTypeCode { get; set; } = string.Empty;

    public string ControllerSerialCode { get; set; } = string.Empty;

    public string ControllerMainAppVersion { get; set; } = string.Empty;

    public string ControllerMainAppVerUpDate { get; set; } = string.Empty;

    /// <summary>
    /// Four version bytes, the same layout as InfoController.ToolVesionSaveFile.
    /// </summary>
    public byte[] ToolVesion { get; set; } = new byte[4];

    public string ToolVerUpDate { get; set; } = string.Empty;

    public string Comment { get; set; } = string.Empty;

    /// <summary>
    /// "00000001"
    /// </summary>
    public string PositionOutputSupportInformation { get; set; } = "00000001";

    public InfoAxisGrp InfoAxisGrp { get; set; } = new();
}
