using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._76_FunctionCommon;

public static class CALLANOEnumerationExtensions
{
    /// <summary>
    /// StatusStop形の拡張メソッド
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string ToDisplayText(this StatusStop value)
    {
        // Any StatusStop value without a resource string falls back to the enum name. Adding an
        // enum member therefore shows its identifier until a mapping is added here.
        return value switch
        {
            StatusStop.Off => TeachingSoftware.Properties.ResourceJapanese.Off,
            StatusStop.Stop => TeachingSoftware.Properties.ResourceJapanese.Stop,
            StatusStop.MotorVoltageDrop => TeachingSoftware.Properties.ResourceJapanese.MotorVoltageDrop,
            _ => value.ToString()
        };
    }

    /// <summary>
    /// StatusServo形の拡張メソッド
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string ToDisplayText(this TeachingSoftware.Pages._76_FunctionCommon.StatusServo value)
    {
        // The same fallback applies here: unmapped StatusServo values display their enum name
        // instead of localized text.
        return value switch
        {
            TeachingSoftware.Pages._76_FunctionCommon.StatusServo.On => TeachingSoftware.Properties.ResourceJapanese.On,
            TeachingSoftware.Pages._76_FunctionCommon.StatusServo.AutoOff => TeachingSoftware.Properties.ResourceJapanese.AutoOff,
            TeachingSoftware.Pages._76_FunctionCommon.StatusServo.Off => TeachingSoftware.Properties.ResourceJapanese.Off,
            _ => value.ToString(),
        };
    }
}
