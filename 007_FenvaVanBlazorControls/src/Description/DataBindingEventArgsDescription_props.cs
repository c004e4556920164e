using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class DataBindingEventArgsDescription
    {
        string _resolvedValueRef;
        string _rowObjectRef;

        /// <summary>
        /// Both references are strings marked dirty under their C# names, which end in Ref like the
        /// metadata keys.
        /// </summary>
        [ClientName("resolvedValueRef")]
        public string ResolvedValueRef
        {
            get { return this._resolvedValueRef; }
            set
            {
                this._resolvedValueRef = value;
                this.MarkDirty("ResolvedValueRef");
            }
        }
        [ClientName("rowObjectRef")]
        public string RowObjectRef
        {
            get { return this._rowObjectRef; }
            set
            {
                this._rowObjectRef = value;
                this.MarkDirty("RowObjectRef");
            }
        }
    }
}
