using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Each setter passes its property name to MarkDirty. That name matches the key in
    /// WebMoveTabActionDescriptionMetadata, so a rename must change both.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebMoveTabActionDescription : WebPaneDragActionDescription
    {
        private string _actionType;
        /// <summary>
        /// The index fields are double to match the Number:double metadata. Unset, they read 0 and
        /// no MarkDirty call has been made for them.
        /// </summary>
        private double _oldIndex;
        private double _newIndex;

        public override string Type { get { return "WebMoveTabAction"; } }
        public WebMoveTabActionDescription()
            : base()
        {
        }

        ///  <summary>
        /// Returns what type of action
        ///  </summary>
        [ClientName("actionType")]
        public string ActionType
        {
            get
            {
                return this._actionType;
            }
            set
            {
                this._actionType = value;
                this.MarkDirty("ActionType");
            }
        }

        ///  <summary>
        /// The old index of the tab. Applicable only when the user is changing the index of a tab within the same content pane.
        ///  </summary>
        [ClientName("oldIndex")]
        public double OldIndex
        {
            get
            {
                return this._oldIndex;
            }
            set
            {
                this._oldIndex = value;
                this.MarkDirty("OldIndex");
            }
        }

        ///  <summary>
        /// The new index of the tab. Applicable when the user is changing the index of a tab within the same content pane or moving it to another pane.
        ///  </summary>
        [ClientName("newIndex")]
        public double NewIndex
        {
            get
            {
                return this._newIndex;
            }
            set
            {
                this._newIndex = value;
                this.MarkDirty("NewIndex");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "MoveTabAction";
    }
}
