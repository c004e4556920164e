using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of a single toolbar button. Type must equal the name used in
    /// ToolActionButtonDescriptionMetadata.Register.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionButtonDescription : ToolActionDescription
    {
        public override string Type { get
                { return "ToolActionButton"; }
        }
        public ToolActionButtonDescription()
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
                // MarkDirty runs on every assignment, even when the value is unchanged. The name
                // passed must match the metadata key.
                this._displayType = value; this.MarkDirty("DisplayType");
            }
        }
        
        double _cornerRadius;
        [ClientName("cornerRadius")]
        public double CornerRadius
        {
            get
            {
                return this._cornerRadius;
            }
            set
            {
                this._cornerRadius = value; this.MarkDirty("CornerRadius");
            }
        }
    }
}
