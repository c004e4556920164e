namespace SelControllerLibrary.Data;

/// <summary>
/// Class for storing coordinate information.
/// </summary>
public class InfoCoordinate
{
    public InfoCoordinate()
    {
        this.OffsetWorkCoord = [];

        this.OffsetToolCoord = [];

        this.CheckAreaIntfr = [];

        this.InfoInqCrd = new InfoInqCrd();
    }

    public List<int[]> OffsetWorkCoord;

    public List<int[]> OffsetToolCoord;

    public List<CheckAreaIntfr> CheckAreaIntfr;

    public InfoInqCrd InfoInqCrd;

    /// <summary>
    /// InfoInqCrd is kept; only the three lists are emptied.
    /// </summary>
    public void ClearData()
    {
        this.OffsetWorkCoord.Clear();

        this.OffsetToolCoord.Clear();

        this.CheckAreaIntfr.Clear();
    }
}
