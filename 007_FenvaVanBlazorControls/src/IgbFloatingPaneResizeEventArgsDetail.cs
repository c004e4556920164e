namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Shared detail for floating pane resize events: the pane being resized and which resizer is
    /// dragged. The resize-move detail derives from this class and extends it.
    /// </summary>
    public class IgbFloatingPaneResizeEventArgsDetail : BaseRendererElement
    {
        private IgbSplitPane _sourcePane;
        private ResizerLocation _resizerLocation;

        public override string Type
        {
            get { return "WebFloatingPaneResizeEventArgsDetail"; }
        }

        public IgbFloatingPaneResizeEventArgsDetail()
            : base()
        {
        }

        [Parameter]
        public IgbSplitPane SourcePane
        {
            get { return _sourcePane; }
            // A new pane replaces the old one: the previous pane is detached first, then the new
            // one is attached. Assigning null leaves no pane attached, and the property is dirty
            // either way.
            set 
            {
                MarkPropDirty("SourcePane");
                if (_sourcePane != null)
                {
                    this.DetachChild(_sourcePane);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _sourcePane = value; 
            }
        }

        [Parameter]
        public ResizerLocation ResizerLocation
        {
            get { return _resizerLocation; }
            set 
            {
                // The property is marked dirty on the first assignment even when the value equals
                // the current one, so an explicitly set default is still serialized. Later equal
                // assignments change nothing.
                if (_resizerLocation != value || !IsPropDirty("ResizerLocation"))
                {
                    MarkPropDirty("ResizerLocation");
                }
                _resizerLocation = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        /// <summary>
        /// Both overloads pass the element through ObjectToParam and tag it as Json. This one
        /// awaits the browser call, and SetNativeElement uses InvokeMethodSync instead.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("SourcePane"))
            {
                ser.AddSerializableProp("sourcePane", _sourcePane);
            }
            if (IsPropDirty("ResizerLocation"))
            {
                ser.AddEnumProp("resizerLocation", _resizerLocation);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("SourcePane"))
            {
                args["sourcePane"] = ObjectToParam(_sourcePane);
            }
            if (IsPropDirty("ResizerLocation"))
            {
                // Enums travel as strings and are read back with StringToEnum in FromEventJson.
                args["resizerLocation"] = this.EnumToString<ResizerLocation>(_resizerLocation);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Keys missing from args leave their property and its dirty state untouched. Setters
            // run with parent notification off.
            SuppressParentNotify = true;
            if (args.ContainsKey("sourcePane"))
            {
                SourcePane = (IgbSplitPane)ConvertReturnValue(args["sourcePane"], "SplitPane", true);
            }
            if (args.ContainsKey("resizerLocation"))
            {
                this.ResizerLocation = this.StringToEnum<ResizerLocation>(args["resizerLocation"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
