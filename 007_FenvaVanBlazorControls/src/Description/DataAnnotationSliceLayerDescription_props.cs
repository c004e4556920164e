using System.Runtime.CompilerServices;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{
    public partial class DataAnnotationSliceLayerDescription
    {
        string _annotationValueMemberPath;
        string _annotationLabelMemberPath;

        /// <summary>
        /// Both paths are strings stored as given. Each is marked dirty under its C# name even when
        /// the value is unchanged.
        /// </summary>
        [ClientName("annotationValueMemberPath")]
        public string AnnotationValueMemberPath
        {
            get { return this._annotationValueMemberPath; }
            set
            {
                this._annotationValueMemberPath = value;
                this.MarkDirty("AnnotationValueMemberPath");
            }
        }
        [ClientName("annotationLabelMemberPath")]
        public string AnnotationLabelMemberPath
        {
            get { return this._annotationLabelMemberPath; }
            set
            {
                this._annotationLabelMemberPath = value;
                this.MarkDirty("AnnotationLabelMemberPath");
            }
        }
    }
}
