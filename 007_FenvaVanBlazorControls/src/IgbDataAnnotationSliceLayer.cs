using Microsoft.AspNetCore.Components;
using System;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// **FenvaVan for Blazor DataAnnotationSliceLayer**
    /// </summary>
    public class IgbDataAnnotationSliceLayer : IgbDataAnnotationShapeLayer
    {
        /// <summary>
        /// The first assignment always marks the property dirty, even when it equals the current
        /// value, so an explicit null is still serialized. The field is overwritten whether or not
        /// the flag changes.
        /// </summary>
        [Parameter]
        public string AnnotationValueMemberPath
        {
            get
            {
                return _annotationValueMemberPath;
            }
            set
            {
                if ((_annotationValueMemberPath != value) || (!IsPropDirty("AnnotationValueMemberPath"))) {
                    MarkPropDirty("AnnotationValueMemberPath");
                }
                _annotationValueMemberPath = value;
            }
        }

        [Parameter]
        public string AnnotationLabelMemberPath
        {
            get
            {
                return _annotationLabelMemberPath;
            }
            set
            {
                if ((_annotationLabelMemberPath != value) || (!IsPropDirty("AnnotationLabelMemberPath"))) {
                    MarkPropDirty("AnnotationLabelMemberPath");
                }
                _annotationLabelMemberPath = value;
            }
        }

        private string _annotationValueMemberPath;
        private string _annotationLabelMemberPath;

        /// <summary>
        /// Gets the actual underlying (TypeScript) type name for this element.
        /// </summary>
        public override string Type
        {
            get
            {
                // This must match the TypeScript element name that the renderer creates for this
                // layer.
                return "DataAnnotationSliceLayer";
            }
        }

        /// <summary>
        /// The slice layer module is registered only when no load has been requested yet for this
        /// runtime. A chart module that already marked it as requested keeps this from running
        /// again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataAnnotationSliceLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataAnnotationSliceLayerModule.Register(IgBlazor);
            }
        }

        public IgbDataAnnotationSliceLayer() : base()
        {
        }

        /// <summary>
        /// This class adds no named children of its own. A match can only come from the base class;
        /// otherwise the result is null.
        /// </summary>
        public override Object FindByName(string name)
        {
            // CLASS INHERITANCE
            object baseTest = base.FindByName(name);
            if (baseTest != null)
            {
                return baseTest;
            }
            return null;
        }

        /// <summary>
        /// Base properties are written first. After that, only dirty paths are sent, under the
        /// camelCase names the TypeScript side reads.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("AnnotationValueMemberPath"))
            {
                ser.AddStringProp("annotationValueMemberPath", _annotationValueMemberPath);
            }
            if (IsPropDirty("AnnotationLabelMemberPath"))
            {
                ser.AddStringProp("annotationLabelMemberPath", _annotationLabelMemberPath);
            }
        }
    }
}
