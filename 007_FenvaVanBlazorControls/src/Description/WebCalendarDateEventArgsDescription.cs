using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    #region WebCalendarDateEventArgsDescription
    [DontHide]
    [DontObfuscate]
    public partial class WebCalendarDateEventArgsDescription : Description
    {
        public WebCalendarDateEventArgsDescription() : base()
        {
        }
        public virtual string Type {
            get {
                return "WebCalendarDateEventArgs";
            }
        }

        /// <summary>
        /// Defaults to null and maps to the client property named detail, typed as CalendarDate in
        /// the metadata.
        /// </summary>
        CalendarDateDescription _detail = null;
        [ClientName("detail")]
        public CalendarDateDescription Detail {
            get {
                return _detail;
            }

            set {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }

    public partial class WebCalendarDateEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // CalendarDate metadata is registered after marking, so the type behind Detail is
            // known to the context as soon as this one is.
            context.MarkSeen(_metadata);
            CalendarDateDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Unlike the calendar types, this metadata has no __tagNameWC entry.
            metadata["__qualifiedNameTS"] = "String:CalendarDateEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents";
            metadata["Detail"] = "ExportedType:CalendarDate";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCalendarDateEventArgs", () => new WebCalendarDateEventArgsDescription());
            context.Register("WebCalendarDateEventArgs", _metadata);
        }
    }
    #endregion
}
