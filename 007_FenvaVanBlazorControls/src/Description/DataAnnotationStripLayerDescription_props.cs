using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class DataAnnotationStripLayerDescription
    {
        /// <summary>
        /// All eight settings are strings starting as null. The display modes are meant to hold one
        /// of the metadata names.
        /// </summary>
        string _startValueMemberPath;
        string _startLabelMemberPath;
        string _startLabelDisplayMode;
        string _endValueMemberPath;
        string _endLabelMemberPath;
        string _endLabelDisplayMode;
        string _centerLabelMemberPath;
        string _centerLabelDisplayMode;

        /// <summary>
        /// Each setter marks dirty under its C# name, which equals the metadata key, even when the
        /// value is unchanged.
        /// </summary>
        [ClientName("startValueMemberPath")]
        public string StartValueMemberPath
        {
            get { return this._startValueMemberPath; }
            set
            {
                this._startValueMemberPath = value;
                this.MarkDirty("StartValueMemberPath");
            }
        }
        [ClientName("startLabelMemberPath")]
        public string StartLabelMemberPath
        {
            get { return this._startLabelMemberPath; }
            set
            {
                this._startLabelMemberPath = value;
                this.MarkDirty("StartLabelMemberPath");
            }
        }
        /// <summary>
        /// The value is not checked against the DataAnnotationDisplayMode names, so any string is
        /// stored.
        /// </summary>
        [ClientName("startLabelDisplayMode")]
        public string StartLabelDisplayMode
        {
            get { return this._startLabelDisplayMode; }
            set
            {
                this._startLabelDisplayMode = value;
                this.MarkDirty("StartLabelDisplayMode");
            }
        }
        [ClientName("endValueMemberPath")]
        public string EndValueMemberPath
        {
            get { return this._endValueMemberPath; }
            set
            {
                this._endValueMemberPath = value;
                this.MarkDirty("EndValueMemberPath");
            }
        }
        [ClientName("endLabelMemberPath")]
        public string EndLabelMemberPath
        {
            get { return this._endLabelMemberPath; }
            set
            {
                this._endLabelMemberPath = value;
                this.MarkDirty("EndLabelMemberPath");
            }
        }
        [ClientName("endLabelDisplayMode")]
        public string EndLabelDisplayMode
        {
            get { return this._endLabelDisplayMode; }
            set
            {
                this._endLabelDisplayMode = value;
                this.MarkDirty("EndLabelDisplayMode");
            }
        }
        /// <summary>
        /// The center has only label settings, matching the metadata, which has no center value
        /// path.
        /// </summary>
        [ClientName("centerLabelMemberPath")]
        public string CenterLabelMemberPath
        {
            get { return this._centerLabelMemberPath; }
            set
            {
                this._centerLabelMemberPath = value;
                this.MarkDirty("CenterLabelMemberPath");
            }
        }
        [ClientName("centerLabelDisplayMode")]
        public string CenterLabelDisplayMode
        {
            get { return this._centerLabelDisplayMode; }
            set
            {
                this._centerLabelDisplayMode = value;
                this.MarkDirty("CenterLabelDisplayMode");
            }
        }
    }
}
