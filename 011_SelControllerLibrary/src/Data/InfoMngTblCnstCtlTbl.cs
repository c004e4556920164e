namespace SelControllerLibrary.Data;

/// <summary>
/// ドライバごとの保守情報の各種設定情報テンプレート
/// </summary>
public class InfoMngTblCnstCtlTbl
{
    /// <summary>
    /// All members are strings, so a memberwise copy is enough for independence.
    /// </summary>
    public InfoMngTblCnstCtlTbl DeepCopy()
    {
        InfoMngTblCnstCtlTbl infoMngTblCnstCtlTbl = new()
        {
            Name = Name,
            VersionData = VersionData,
            VersionFormat = VersionFormat,
            VerUpDate = VerUpDate,
        };

        return infoMngTblCnstCtlTbl;
    }

    public string Name { get; set; } = string.Empty;

    public string VersionData { get; set; } = string.Empty;

    public string VersionFormat { get; set; } = string.Empty;

    public string VerUpDate { get; set; } = string.Empty;
}
