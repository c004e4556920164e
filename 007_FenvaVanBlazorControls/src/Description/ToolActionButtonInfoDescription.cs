using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class ToolActionButtonInfoDescription : ToolActionInfoDescription
    {
        [DontObfuscate]
        static bool __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "ToolActionButtonInfo";
        /// <summary>
        /// Must match the name used for the constructor and metadata in
        /// ToolActionButtonInfoDescriptionMetadata.Register. The class derives from
        /// ToolActionInfoDescription, not ToolActionDescription.
        /// </summary>
        public override string Type { get
                { return "ToolActionButtonInfo"; }
        }
        public ToolActionButtonInfoDescription()
        {
        }
        string _displayType;
        [ClientName("displayType")]
        public string DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                this._displayType = value; this.MarkDirty("DisplayType");
            }
        }
    }
}
