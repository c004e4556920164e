using System;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Arguments for a checked change. Index defaults to 0 and IsChecked to false until set, so an
    /// unset Index looks the same as row zero except through the dirty marks.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class CheckedChangedEventArgsDescription : Description
    {
        private int _index;
        private bool _isChecked;
        private string _primaryKeyRef;
        
        public virtual string Type => "CheckedChangedEventArgs";

        public CheckedChangedEventArgsDescription() : base()
        {
        }
        [ClientName("index")]
        public int Index
        {
            get { return this._index; }
            set { this._index = value; MarkDirty("Index"); }
        }
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get { return this._isChecked; }
            set { this._isChecked = value; MarkDirty("IsChecked"); }
        }
        /// <summary>
        /// Holds a string reference to the key, not the key value itself. The metadata types it as
        /// a DataRef of object.
        /// </summary>
        [ClientName("primaryKeyRef")]
        public string PrimaryKeyRef
        {
            get { return this._primaryKeyRef; }
            set { this._primaryKeyRef = value; MarkDirty("PrimaryKeyRef"); }
        }
    }
}
