using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The description of a WebDockPaneAction.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebDockPaneActionDescription : WebPaneDragActionDescription
    {
        private string _actionType;
        private WebDockingIndicatorDescription _dockingIndicator;
        private WebDockManagerPaneDescription _targetPane;

        /// <summary>
        /// Must equal the "WebDockPaneAction" key the metadata class registers the constructor and
        /// metadata under, so both resolve to this class.
        /// </summary>
        public override string Type => "WebDockPaneAction";

        public WebDockPaneActionDescription() : base() { }

        /// <summary>
        /// Expected values are the names FloatPane, MoveFloatingPane, DockPane and MoveTab listed
        /// in the metadata.
        /// </summary>
        [ClientName("actionType")]
        public string ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                _actionType = value;
                // The dirty name is the property name, which is also its metadata key, so the two
                // must stay identical.
                MarkDirty("ActionType");
            }
        }

        [ClientName("dockingIndicator")]
        public WebDockingIndicatorDescription DockingIndicator
        {
            get
            {
                return _dockingIndicator;
            }
            set
            {
                _dockingIndicator = value;
                MarkDirty("DockingIndicator");
            }
        }

        [ClientName("targetPane")]
        public WebDockManagerPaneDescription TargetPane
        {
            get
            {
                return _targetPane;
            }
            set
            {
                _targetPane = value;
                MarkDirty("TargetPane");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "DockPaneAction" qualified name in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "DockPaneAction";

    }
}
