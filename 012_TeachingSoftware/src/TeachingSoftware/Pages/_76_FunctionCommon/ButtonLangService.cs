using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._76_FunctionCommon;

public static class ButtonLangService
{
    /// <summary>
    /// Maps a dialog button to its Japanese caption from the resources; any value not listed here
    /// falls back to the enum name.
    /// </summary>
    public static string ToJapanese(this Button button)
    {
        string lang = string.Empty;
        
        switch (button)
        {
            case Button.Ok:
                lang = ResourceJapanese.Ok;
                break;
            case Button.Cancel:
                lang = ResourceJapanese.Cancel;
                break;
            case Button.Yes:
                lang = ResourceJapanese.Yes;
                break;
            case Button.No:
                lang = ResourceJapanese.No;
                break;
            case Button.Abort:
                lang = ResourceJapanese.MessageBoxButtonAbort;
                break;
            case Button.Reset:
                lang = ResourceJapanese.Reset;
                break;
            case Button.Detail:
                lang = ResourceJapanese.Detail;
                break;
            case Button.Close:
                lang = ResourceJapanese.Close;
                break;
            default:
                lang = button.ToString();
                break;
        }
        
        return lang;
    }
}
