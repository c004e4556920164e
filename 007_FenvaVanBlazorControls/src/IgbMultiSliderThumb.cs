using System.Threading.Tasks;
using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A single slider thumb. Its value, range position and owning range reach the renderer only
    /// when dirty.
    /// </summary>
    public class IgbMultiSliderThumb : BaseRendererElement
    {
        private double _value;
        private MultiSliderThumbRangePosition _rangePosition;
        private IgbMultiSliderTrackThumbRange _range;
        private string _propertyUpdatedRef; private string _propertyUpdatedScript;
        private EventCallback<IgbPropertyUpdatedEventArgs>? _propertyUpdated;

        public override string Type { get { return "MultiSliderThumb"; } }

        public IgbMultiSliderThumb() : base()
        {
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Value
        {
            get { return _value; }

            set
            {
                // Same dirty rule as the other numeric setters: a first assignment is marked even
                // if it equals the current value.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public MultiSliderThumbRangePosition RangePosition
        {
            get { return _rangePosition; }

            set
            {
                if (_rangePosition != value || !IsPropDirty("RangePosition"))
                {
                    MarkPropDirty("RangePosition");
                }
                _rangePosition = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public IgbMultiSliderTrackThumbRange Range
        {
            get { return _range; }

            set
            {
                // Range is marked dirty on every assignment, even with the same instance. The old
                // range is detached before the new one is attached, so the thumb holds at most one
                // range child, and null only detaches.
                MarkPropDirty("Range");
                if (_range != null)
                {
                    DetachChild(_range);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _range = value;
            }
        }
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
        /// Calls "push" with one argument typed "Number" and converts the returned value to double.
        /// </summary>
        public async System.Threading.Tasks.Task<double> PushAsync(double amount)
        {
            var output = await InvokeMethod("push", new object[] { amount }, new string[] { "Number" }, null);
            return ReturnToDouble(output);
        }

        /// <summary>
        /// Push is the blocking counterpart of PushAsync and has the same argument and return
        /// shape.
        /// </summary>
        public double Push(double amount)
        {
            var output = InvokeMethodSync("push", new object[] { amount }, new string[] { "Number" }, null);
            return ReturnToDouble(output);
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public string PropertyUpdatedScript
        {
            get { return _propertyUpdatedScript; }

            // A script handler passes null as the old value. The callback stores the ref name and
            // marks PropertyUpdatedRef dirty.
            set { OnRefChanged("PropertyUpdated", null, value, isScript: true, false, (refName, oldValue, newValue) => { _propertyUpdatedRef = refName; MarkPropDirty("PropertyUpdatedRef"); }); }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<IgbPropertyUpdatedEventArgs> PropertyUpdated
        {
            // The field is nullable, so when no handler is set the getter returns Empty.
            get { if (_propertyUpdated == null) { return EventCallback<IgbPropertyUpdatedEventArgs>.Empty; } else { return _propertyUpdated.Value; } }

            set
            {
                // Assigning Empty clears both the handler and its ref. Any other callback is
                // registered only when it differs from the cached one, so passing the same
                // delegate again does not re-register it.
                if (!value.Equals(EventCallback<IgbPropertyUpdatedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, _propertyUpdated, ref eventCallbacksCache))
                    {
                        _propertyUpdated = value;
                        this.SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", value, (args) => { });
                        // A .NET handler is announced with the fixed ref string
                        // "event:::PropertyUpdated" rather than a script name.
                        OnRefChanged("PropertyUpdated", null, "event:::PropertyUpdated", isScript: true, false, (refName, oldValue, newValue) => { _propertyUpdatedRef = refName; MarkPropDirty("PropertyUpdatedRef"); });
                    }
                }
                else
                {
                    _propertyUpdated = null;
                    this.SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", null, null);
                    OnRefChanged("PropertyUpdated", null, null, isScript: true, false, (refName, oldValue, newValue) => { _propertyUpdatedRef = null; MarkPropDirty("PropertyUpdatedRef"); });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Value")) { ser.AddNumberProp("value", _value); }
            if (IsPropDirty("RangePosition")) { ser.AddEnumProp("rangePosition", _rangePosition); }
            if (IsPropDirty("Range")) { ser.AddSerializableProp("range", _range); }
            // Only the ref name is serialized; the callback itself stays on the .NET side.
            if (IsPropDirty("PropertyUpdatedRef")) { ser.AddStringProp("propertyUpdatedRef", _propertyUpdatedRef); }
        }
    }
}
