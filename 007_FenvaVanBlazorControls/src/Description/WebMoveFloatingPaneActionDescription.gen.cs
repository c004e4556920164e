using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// A dock-manager drag action carrying the pane's old and new points.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class WebMoveFloatingPaneActionDescription : WebPaneDragActionDescription
    {
        /// <summary>
        /// Overrides the name from WebPaneDragActionDescription with this type's own key.
        /// </summary>
        public override string Type{get{return "WebMoveFloatingPaneAction";}}

        string _actionType; 
        WebDockManagerPointDescription _oldLocation; 
        WebDockManagerPointDescription _newLocation; 
        
        /// <summary>
        /// Static, so one value serves every instance. The alias is the class name without the Web
        /// prefix and Description suffix.
        /// </summary>
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "MoveFloatingPaneAction";

        /// <summary>
        /// A plain string that the setter stores unchecked. Every assignment marks ActionType
        /// dirty.
        /// </summary>
        [ClientName("actionType")]
        public string ActionType
        {
            get 
            {
                return  _actionType; 
            }
            set 
            {
                _actionType = value;
                MarkDirty("ActionType");
            }
        }
        
        /// <summary>
        /// Both locations are nested point descriptions. Replacing one marks only that property
        /// dirty, not the other.
        /// </summary>
        [ClientName("oldLocation")]
        public WebDockManagerPointDescription OldLocation
        {
            get 
            {
                return  _oldLocation; 
            }
            set 
            {
                _oldLocation = value;
                MarkDirty("OldLocation");
            }
        }
        
        [ClientName("newLocation")]
        public WebDockManagerPointDescription NewLocation
        {
            get 
            {
                return  _newLocation; 
            }
            set 
            {
                _newLocation = value;
                MarkDirty("NewLocation");
            }
        }
    }

}
