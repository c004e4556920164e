using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public class IgbStyleShapeEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get { return "StyleShapeEventArgs"; }
        }
        /// <summary>
        /// Ref name handed back by the callback when Item or ItemScript changes; tracked under the
        /// ItemRef dirty key.
        /// </summary>
        private string _itemRef;
        private object _item;
        [Parameter]
        public object Item
        {
            get
            {
                return _item;
            }
            set
            {
                var oldValue = _item;
                // Unlike the other setters, the field is assigned only inside this check, which
                // still passes on first set because Item is not yet dirty.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _item = value;
                    // The callback stores the ref name and marks ItemRef dirty; the first flag is
                    // false here and true in ItemScript.
                    OnRefChanged("Item", oldValue, value, false, false,
                        (refName, old, newValue) =>
                        {
                            _itemRef = refName;
                            this.MarkPropDirty("ItemRef");
                        });
                }
            }
        }
        private string _itemScript;
        [Parameter]
        public string ItemScript
        {
            get
            {
                return _itemScript;
            }
            set
            {
                var oldValue = _itemScript;
                // Uses the same Item dirty key and ref callback as Item, so both properties feed
                // the single ItemRef.
                if (oldValue != value || !IsPropDirty("Item"))
                {
                    MarkPropDirty("Item");
                    _itemScript = value;
                    OnRefChanged("Item", oldValue, value, true, false,
                        (refName, old, newValue) =>
                        {
                            _itemRef = refName;
                            this.MarkPropDirty("ItemRef");
                        });
                }
            }
        }
        private string _shapeFill;
        [Parameter]
        public string ShapeFill
        {
            get
            {
                return _shapeFill;
            }
            set
            {
                if (_shapeFill != value || !IsPropDirty("ShapeFill"))
                {
                    MarkPropDirty("ShapeFill");
                }
                _shapeFill = value;
            }
        }
        private string _shapeStroke;
        [Parameter]
        public string ShapeStroke
        {
            get
            {
                return _shapeStroke;
            }
            set
            {
                if (_shapeStroke != value || !IsPropDirty("ShapeStroke"))
                {
                    MarkPropDirty("ShapeStroke");
                }
                _shapeStroke = value;
            }
        }
        private double _shapeStrokeThickness;
        [Parameter]
        public double ShapeStrokeThickness
        {
            get
            {
                return _shapeStrokeThickness;
            }
            set
            {
                // Doubles compare exactly; NaN never equals itself, so assigning NaN always marks
                // the property dirty.
                if (_shapeStrokeThickness != value || !IsPropDirty("ShapeStrokeThickness"))
                {
                    MarkPropDirty("ShapeStrokeThickness");
                }
                _shapeStrokeThickness = value;
            }
        }
        private double _shapeOpacity;
        [Parameter]
        public double ShapeOpacity
        {
            get
            {
                return _shapeOpacity;
            }
            set
            {
                if (_shapeOpacity != value || !IsPropDirty("ShapeOpacity"))
                {
                    MarkPropDirty("ShapeOpacity");
                }
                _shapeOpacity = value;
            }
        }
        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// No Item entry is written here; Item is only sent by ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ShapeFill"))
            {
                ser.AddStringProp("shapeFill", _shapeFill);
            }
            if (IsPropDirty("ShapeStroke"))
            {
                ser.AddStringProp("shapeStroke", _shapeStroke);
            }
            if (IsPropDirty("ShapeStrokeThickness"))
            {
                ser.AddNumberProp("shapeStrokeThickness", _shapeStrokeThickness);
            }
            if (IsPropDirty("ShapeOpacity"))
            {
                ser.AddNumberProp("shapeOpacity", _shapeOpacity);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Item"))
            {
                // Sent whenever the Item key is dirty, which setting either Item or ItemScript
                // causes.
                args["item"] = ObjectToParam(Item);
            }
            if (IsPropDirty("ShapeFill"))
            {
                args["shapeFill"] = ShapeFill;
            }
            if (IsPropDirty("ShapeStroke"))
            {
                args["shapeStroke"] = ShapeStroke;
            }
            if (IsPropDirty("ShapeStrokeThickness"))
            {
                // ToString uses the current culture, so 1.5 becomes "1,5" under a comma-decimal
                // culture; ReturnToDouble reads it back.
                args["shapeStrokeThickness"] = ShapeStrokeThickness.ToString();
            }
            if (IsPropDirty("ShapeOpacity"))
            {
                args["shapeOpacity"] = ShapeOpacity.ToString();
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while values from the event are applied, then turned back
            // on.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("item"))
            {       
                // Assigning through the setter reruns the ref callback and marks Item dirty again.
                Item = ConvertReturnValue(args["item"], null, false);
            }
            if (args.ContainsKey("shapeFill"))
            {
                this.ShapeFill = ReturnToString(args["shapeFill"]);
            }
            if (args.ContainsKey("shapeStroke"))
            {
                this.ShapeStroke = ReturnToString(args["shapeStroke"]);
            }
            if (args.ContainsKey("shapeStrokeThickness"))
            {
                this.ShapeStrokeThickness = ReturnToDouble(args["shapeStrokeThickness"]);
            }
            if (args.ContainsKey("shapeOpacity"))
            {
                this.ShapeOpacity = ReturnToDouble(args["shapeOpacity"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
