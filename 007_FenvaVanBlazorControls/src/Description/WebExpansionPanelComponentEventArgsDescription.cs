using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebExpansionPanelComponentEventArgs.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebExpansionPanelComponentEventArgsDescription : Description
    {
        private WebExpansionPanelDescription _detail;

        public virtual string Type => "WebExpansionPanelComponentEventArgs";

        public WebExpansionPanelComponentEventArgsDescription() : base() { }

        /// <summary>
        /// Serialized as an exported WebExpansionPanel. The panel and event-args metadata classes
        /// register each other, and each calls MarkSeen before the nested Register.
        /// </summary>
        [ClientName("detail")]
        public WebExpansionPanelDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "ExpansionPanelComponentEventArgs" qualified name in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ExpansionPanelComponentEventArgs";

    }
}
