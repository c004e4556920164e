namespace TeachingSoftware.Services._99_FunctionBackup
{
    /// <summary>
    /// バックアップ情報サービス
    /// </summary>
    /// <remarks>
    /// The data selection page (SelectDisplayData) takes it and calls nothing on it yet: it holds
    /// no members.
    /// </remarks>
    public class InfoBackupService
    {
    }
}
