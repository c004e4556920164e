namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Judgment type of a press program's position check, a number from 0 to
    /// MaximumJudgmentTypePosition (1); the code uses it only as that number.
    /// </summary>
    internal enum JudgmentTypePosition
    {
    }
}
