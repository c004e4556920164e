using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>A structure that contains the start condition and pre-trigger retention count for buffering.</summary>
/// <param name="StartDate">A date-time that represents the requested start time.
/// <see langword="null"/> means no start time was given.</param>
/// <param name="PreTriggerRetentionCount">A value that represents the number of waveforms to store in a buffer before the trigger is detected.</param>
public record BufferingStartData(DateTime? StartDate, uint PreTriggerRetentionCount)
{
    /// <summary>
    /// カンマ区切りの開始情報（開始日時,トリガ前保持数）から生成する
    /// </summary>
    /// <param name="startInfo">開始情報の文字列（開始日時が "-1" の場合は指定なし）</param>
    /// <returns>バッファリング開始データ</returns>
    public static BufferingStartData FromMessage(string startInfo)
    {
        var splitResult = startInfo.Split(',');
        var startDateStr = splitResult[0];
        // A message without a comma throws IndexOutOfRangeException here; any fields after the
        // second are ignored.
        var preTriggerRetentionCountStr = splitResult[1];
        DateTime? startDate = null;
        if (startDateStr != "-1")
        {
            // Parses with the current culture and throws FormatException on unreadable text,
            // unlike the count below.
            startDate = DateTime.Parse(startDateStr);
        }
        var preTriggerRetentionCount = 0u;
        // Empty, negative or non-numeric counts fall back to zero instead of throwing.
        if (uint.TryParse(preTriggerRetentionCountStr, out var count))
        {
            preTriggerRetentionCount = count;
        }
        return new BufferingStartData(startDate, preTriggerRetentionCount);
    }

}
