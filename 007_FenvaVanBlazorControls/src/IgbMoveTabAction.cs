using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the MoveTabAction object.
    /// </summary>
    public class IgbMoveTabAction : IgbPaneDragAction
    {
        private PaneDragActionType _actionType;
        private double _oldIndex;
        private double _newIndex;
        /// <summary>
        /// Gets the type name of the element.
        /// </summary>
        public override string Type
        {
            // The returned name differs from the class name; this exact string is the element's
            // type name, so changing it changes what the element reports itself as.
            get { return "WebMoveTabAction"; }
        }
        /// <summary>
        /// Loads all modules required for this element.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // This checks first so that only the first instance per runtime registers the module;
            // later instances skip the call.
            if (!IgbMoveTabActionModule.IsLoadRequested(IgBlazor))
            {
                IgbMoveTabActionModule.Register(IgBlazor);
            }
        }
        /// <summary>
        /// Creates a new <see cref="IgbMoveTabAction "></see> instance.
        /// </summary>
        public IgbMoveTabAction()
            : base()
        {
        }
        /// <summary>
        /// Gets or sets the Type of the Document to Pane MoveTabAction.
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public PaneDragActionType ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                // A property is marked dirty when its value changes or when it has never been
                // marked, so the first assignment always counts. For example, setting ActionType
                // to its default on a new instance still marks it and gets it sent.
                if (_actionType != value || !IsPropDirty("ActionType"))
                {
                    MarkPropDirty("ActionType");
                }
                // The field is stored whether or not the mark was needed.
                _actionType = value;
            }
        }
        /// <summary>
        /// Gets or sets the Index of the Document before the MoveTabAction
        /// </summary>
        [Parameter]
        public double  OldIndex
        {
            get
            {
                return _oldIndex;
            }
            set
            {
                if (_oldIndex != value || !IsPropDirty("OldIndex"))
                {
                    MarkPropDirty("OldIndex");
                }
                _oldIndex = value;
            }
        }
        /// <summary>
        /// Gets or sets the New Index of the Document after the MoveTabAction.
        /// </summary>
        [Parameter]
        public double  NewIndex
        {
            get
            {
                return _newIndex;
            }
            set
            {
                if (_newIndex != value || !IsPropDirty("NewIndex"))
                {
                    MarkPropDirty("NewIndex");
                }
                _newIndex = value;
            }
        }
        /// <summary>
        /// Finds the child element with the given id.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }
            object result = null;
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// Both forms pass the element through ObjectToParam with a "Json" type hint. This one
        /// awaits the call and the next blocks.
        /// </summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam( element)}, new string[]{"Json"});
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam( element)}, new string[]{"Json"});
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Base properties are written first. After that, only dirty properties are added, so
            // settings never assigned are left out of the payload.
            if (IsPropDirty("ActionType"))
            {
                ser.AddEnumProp("actionType", _actionType);
            }
            if (IsPropDirty("OldIndex"))
            {
                ser.AddNumberProp("oldIndex", _oldIndex);
            }
            if (IsPropDirty("NewIndex"))
            {
                ser.AddNumberProp("newIndex", _newIndex);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Unlike SerializeCore, event args carry the indexes as text. For example, OldIndex 3
            // becomes "3".
            if (IsPropDirty("ActionType"))
            {
                args["actionType"] = EnumToString(_actionType);
            }
            if (IsPropDirty("OldIndex"))
            {
                args["oldIndex"] = _oldIndex.ToString();
            }
            if (IsPropDirty("NewIndex"))
            {
                args["newIndex"] = _newIndex.ToString();
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // This flag stays raised while incoming values are assigned and is lowered once all
            // keys are read.
            SuppressParentNotify = true;
            // A key that is absent leaves the current value untouched. The assignments go through
            // the public setters, so incoming values are marked dirty.
            if (args.ContainsKey("actionType"))
            {
                PaneDragActionType __tempActionType=StringToEnum<PaneDragActionType>(args["actionType"]);
                ActionType = __tempActionType;
            }
            if (args.ContainsKey("oldIndex"))
            {
                double __tempOldIndex=ReturnToDouble(args["oldIndex"]);
                OldIndex = __tempOldIndex;
            }
            if (args.ContainsKey("newIndex"))
            {
                double __tempNewIndex=ReturnToDouble(args["newIndex"]);
                NewIndex = __tempNewIndex;
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
