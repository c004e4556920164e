using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #nullable enable

    /// <summary>
    /// A class that registers handling logic for Blazor framework description for WebDatePickerDescription.
    /// </summary>
    [DontObfuscate]
    public class WebDatePickerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Registers the base type and each component the date picker is built from (calendar,
            // date-time input, dialog, icon) before its own metadata.
            WebBaseComboBoxLikeDescriptionModule.Register(context);
            WebCalendarDescriptionModule.Register(context);
            WebDateTimeInputDescriptionModule.Register(context);
            WebDialogDescriptionModule.Register(context);
            WebIconDescriptionModule.Register(context);

            WebDatePickerDescriptionMetadata.Register(context);
        }
    }
}
