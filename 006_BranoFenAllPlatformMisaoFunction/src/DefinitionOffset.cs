namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// エラー詳細情報の項目指定
/// </summary>
internal enum OffsetIndexMessageResponseError
{
    /// <summary>
    /// エラー分類
    /// </summary>
    CodeDecision=0,
    /// <summary>
    /// Detail n is at index n + 1 here, so Detail11 is 12. This differs from
    /// OffsetIndexMessageResponse, where Detail1 is 0.
    /// </summary>
    HistoryTargetProcess=1, 
    Detail1=2, 
    Detail2=3, 
    Detail3=4, 
    Detail4=5, 
    Detail5=6, 
    Detail6=7, 
    Detail7=8, 
    Detail8=9, 
    Detail9=10, 
    Detail10=11, 
    Detail11=12 
}
/// <summary>
/// ドライバに対する指示の項目指定
/// </summary>
internal enum OffsetIndexMessageRequest
{
    /// <summary>
    /// Option n is at index n - 1, so the 22 options use indexes 0 to 21.
    /// </summary>
    Option1=0, 
    Option2=1, 
    Option3=2, 
    Option4=3, 
    Option5=4, 
    Option6=5, 
    Option7=6, 
    Option8=7, 
    Option9=8, 
    Option10=9, 
    Option11=10, 
    Option12=11, 
    Option13=12, 
    Option14=13, 
    Option15=14, 
    Option16=15, 
    Option17=16, 
    Option18=17,
    Option19=18,
    Option20=19,
    Option21=20,
    Option22=21,
    // Members the functions layer names (added).
    MovementCharacteristicCycletime2 = 22,
    InformationMoveTest = 23,
    ControlMode = 24,
    TestEnvironment = 25,
}
/// <summary>
/// ドライバからの応答詳細の項目指定
/// </summary>
internal enum OffsetIndexMessageResponse
{
    /// <summary>
    /// Detail n is at index n - 1, so Detail21 is 20.
    /// </summary>
    Detail1=0,
    Detail2=1,
    Detail3=2,
    Detail4=3,
    Detail5=4,
    Detail6=5,
    Detail7=6,
    Detail8=7,
    Detail9=8,
    Detail10=9,
    Detail11=10,
    Detail12=11,
    Detail13=12,
    Detail14=13,
    Detail15=14,
    Detail16=15,
    Detail17=16,
    Detail18=17,
    Detail19=18,
    Detail20=19,
    Detail21=20
}
/// <summary>
/// モニタリング機能のオプション
/// </summary>
public enum OptionMonitoringMode
{
    None=0,
    Channel4=1,
    Channel8=2,
    /// <summary>
    /// Channel2 is 3, after Channel8, so the values do not follow the channel count.
    /// </summary>
    Channel2=3
}
