namespace TeachingSoftware.Services._40_FunctionCommunication
{
    /// <summary>
    /// 接続データ収集サービス
    /// </summary>
    /// <remarks>
    /// The start-up service (HostedService) takes it and calls nothing on it yet: it holds no
    /// members.
    /// </remarks>
    public class ConnectedDataCollectionService
    {
    }
}
