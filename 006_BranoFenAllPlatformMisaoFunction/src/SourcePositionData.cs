namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// 同時読み取りデータの選択対象
/// </summary>
public enum SourcePositionData
{
    /// <summary>
    /// None is 0, and default(SourcePositionData) yields it.
    /// </summary>
    None=0,
    SlaveMachine=1,
    FilePosition=2,
    FileBackup=3,
}
