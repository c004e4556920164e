namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
/// <summary>
/// 制御パラメータチューニング機能の応答性ポリシー指定
/// </summary>
public enum PolicyTuning
{
    /// <summary>
    /// Default is 0, so default(PolicyTuning) selects it.
    /// </summary>
    Default=0,
    Tight = 1,
    Ratio=2,
    Stiff=3
}
