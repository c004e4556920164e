using Microsoft.AspNetCore.Components;
using System;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    using System.Text.Json.Serialization;

    /// <summary>
    /// **FenvaVan for Blazor DataAnnotationStripLayer**
    /// </summary>
    public class IgbDataAnnotationStripLayer : IgbDataAnnotationRangeLayer
    {
        /// <summary>
        /// The first assignment marks the property dirty even if the value is unchanged, so null is
        /// sent explicitly. The stored field is always replaced.
        /// </summary>
        [Parameter]
        public string StartValueMemberPath
        {
            get
            {
                return _startValueMemberPath;
            }
            set
            {
                if ((_startValueMemberPath != value) || (!IsPropDirty("StartValueMemberPath"))) {
                    MarkPropDirty("StartValueMemberPath");
                }
                _startValueMemberPath = value;
            }
        }

        [Parameter]
        public string StartLabelMemberPath
        {
            get
            {
                return _startLabelMemberPath;
            }
            set
            {
                if ((_startLabelMemberPath != value) || (!IsPropDirty("StartLabelMemberPath"))) {
                    MarkPropDirty("StartLabelMemberPath");
                }
                _startLabelMemberPath = value;
            }
        }

        /// <summary>
        /// The same first-assignment rule applies to enum properties. A display mode left at the
        /// enum's default value is still sent once it has been assigned.
        /// </summary>
        [Parameter]
        public DataAnnotationDisplayMode StartLabelDisplayMode
        {
            get
            {
                return _startLabelDisplayMode;
            }
            set
            {
                if ((_startLabelDisplayMode != value) || (!IsPropDirty("StartLabelDisplayMode"))) {
                    MarkPropDirty("StartLabelDisplayMode");
                }
                _startLabelDisplayMode = value;
            }
        }

        /// <summary>
        /// The end member paths follow the same dirty rule as the start ones. They are serialized
        /// independently, so a strip can send only a start or only an end path.
        /// </summary>
        [Parameter]
        public string EndValueMemberPath
        {
            get
            {
                return _endValueMemberPath;
            }
            set
            {
                if ((_endValueMemberPath != value) || (!IsPropDirty("EndValueMemberPath"))) {
                    MarkPropDirty("EndValueMemberPath");
                }
                _endValueMemberPath = value;
            }
        }

        [Parameter]
        public string EndLabelMemberPath
        {
            get
            {
                return _endLabelMemberPath;
            }
            set
            {
                if ((_endLabelMemberPath != value) || (!IsPropDirty("EndLabelMemberPath"))) {
                    MarkPropDirty("EndLabelMemberPath");
                }
                _endLabelMemberPath = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode EndLabelDisplayMode
        {
            get
            {
                return _endLabelDisplayMode;
            }
            set
            {
                if ((_endLabelDisplayMode != value) || (!IsPropDirty("EndLabelDisplayMode"))) {
                    MarkPropDirty("EndLabelDisplayMode");
                }
                _endLabelDisplayMode = value;
            }
        }

        /// <summary>
        /// A center label has no value path here, only a label path and a display mode.
        /// </summary>
        [Parameter]
        public string CenterLabelMemberPath
        {
            get
            {
                return _centerLabelMemberPath;
            }
            set
            {
                if ((_centerLabelMemberPath != value) || (!IsPropDirty("CenterLabelMemberPath"))) {
                    MarkPropDirty("CenterLabelMemberPath");
                }
                _centerLabelMemberPath = value;
            }
        }

        [Parameter]
        public DataAnnotationDisplayMode CenterLabelDisplayMode
        {
            get
            {
                return _centerLabelDisplayMode;
            }
            set
            {
                if ((_centerLabelDisplayMode != value) || (!IsPropDirty("CenterLabelDisplayMode"))) {
                    MarkPropDirty("CenterLabelDisplayMode");
                }
                _centerLabelDisplayMode = value;
            }
        }

        private string _startValueMemberPath;
        private string _startLabelMemberPath;
        private DataAnnotationDisplayMode _startLabelDisplayMode;
        private string _endValueMemberPath;
        private string _endLabelMemberPath;
        private DataAnnotationDisplayMode _endLabelDisplayMode;
        private string _centerLabelMemberPath;
        private DataAnnotationDisplayMode _centerLabelDisplayMode;

        /// <summary>
        /// Gets the actual underlying (TypeScript) type name for this element.
        /// </summary>
        public override string Type
        {
            get
            {
                // This must match the TypeScript element name that the renderer creates for this
                // layer.
                return "DataAnnotationStripLayer";
            }
        }

        /// <summary>
        /// The strip layer module is registered only when no load has been requested yet. Marking
        /// it from the annotation module therefore keeps this from calling Register.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataAnnotationStripLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataAnnotationStripLayerModule.Register(IgBlazor);
            }
        }

        public IgbDataAnnotationStripLayer() : base()
        {
        }

        /// <summary>
        /// No named children are added here. Lookups defer entirely to the base class and return
        /// null when it finds nothing.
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
        /// Base properties are written first. Each strip property is then sent only while dirty,
        /// using the camelCase names the TypeScript side expects.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("StartValueMemberPath"))
            {
                ser.AddStringProp("startValueMemberPath", _startValueMemberPath);
            }
            if (IsPropDirty("StartLabelMemberPath"))
            {
                ser.AddStringProp("startLabelMemberPath", _startLabelMemberPath);
            }
            // Display modes go through AddEnumProp rather than AddStringProp. Only the three
            // display modes take this path.
            if (IsPropDirty("StartLabelDisplayMode"))
            {
                ser.AddEnumProp("startLabelDisplayMode", _startLabelDisplayMode);
            }
            if (IsPropDirty("EndValueMemberPath"))
            {
                ser.AddStringProp("endValueMemberPath", _endValueMemberPath);
            }
            if (IsPropDirty("EndLabelMemberPath"))
            {
                ser.AddStringProp("endLabelMemberPath", _endLabelMemberPath);
            }
            if (IsPropDirty("EndLabelDisplayMode"))
            {
                ser.AddEnumProp("endLabelDisplayMode", _endLabelDisplayMode);
            }
            if (IsPropDirty("CenterLabelMemberPath"))
            {
                ser.AddStringProp("centerLabelMemberPath", _centerLabelMemberPath);
            }
            if (IsPropDirty("CenterLabelDisplayMode"))
            {
                ser.AddEnumProp("centerLabelDisplayMode", _centerLabelDisplayMode);
            }
        }
    }
}
