using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDocumentHost.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDocumentHostDescription : WebDockManagerPaneDescription
    {
        private string _id;
        private string _paneType;
        private WebSplitPaneDescription _rootPane;
        private double _size;

        /// <summary>
        /// Same string as the key WebDocumentHostDescriptionMetadata registers the constructor and
        /// metadata under.
        /// </summary>
        public override string Type => "WebDocumentHost";

        public WebDocumentHostDescription() : base() { }

        [ClientName("id")]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
            }
        }

        /// <summary>
        /// Expected values are SplitPane, ContentPane, TabGroupPane or DocumentHost, per the
        /// metadata name list.
        /// </summary>
        [ClientName("paneType")]
        public string PaneType
        {
            get
            {
                return _paneType;
            }
            set
            {
                _paneType = value;
                MarkDirty("PaneType");
            }
        }

        [ClientName("rootPane")]
        public WebSplitPaneDescription RootPane
        {
            get
            {
                return _rootPane;
            }
            set
            {
                _rootPane = value;
                MarkDirty("RootPane");
            }
        }

        /// <summary>
        /// Serialized as a double. No range is checked here, so zero or a negative value is stored
        /// and marked dirty.
        /// </summary>
        [ClientName("size")]
        public double Size
        {
            get
            {
                return _size;
            }
            set
            {
                _size = value;
                MarkDirty("Size");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "DocumentHost" qualified name in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "DocumentHost";

    }
}
