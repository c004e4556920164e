using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for an IndexType change on the checkbox list. According to the metadata, OldValue
    /// and NewValue take the names Selected or DeSelected; neither setter checks them.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class CheckboxListIndexTypeChangedEventArgsDescription : Description
    {
        private string _oldValue;
        private string _newValue;
        
        public virtual string Type => "CheckboxListIndexTypeChangedEventArgs";

        public CheckboxListIndexTypeChangedEventArgsDescription() : base()
        {
        }
        [ClientName("oldValue")]
        public string OldValue
        {
            get { return this._oldValue; }
            set { this._oldValue = value; MarkDirty("OldValue"); }
        }
        [ClientName("newValue")]
        public string NewValue
        {
            get { return this._newValue; }
            set { this._newValue = value; MarkDirty("NewValue"); }
        }
    }
}
