using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Defines a column-specific property setter.
    /// </summary>
    public class IgbColumnPropertySetter : BaseRendererElement 
    {

        /// <summary>
        /// The type of the Blazor component exactly as specified in the infragistics.wc.d.ts file.
        /// </summary>
        public override string Type => "ColumnPropertySetter";

        #region Properties

        private string? _columnName;

        /// <summary>
        /// Name of the column to set the property on.
        /// </summary>
        [Parameter]
        public string? ColumnName
        {
            get => _columnName;
            set
            {
                // The first assignment is always marked dirty, even when it equals the current
                // value.
                if(_columnName != value || !IsPropDirty(nameof(ColumnName))) 
                {
                    MarkPropDirty(nameof(ColumnName));
                }
                _columnName = value;
            }
        }

        private string? _propertyName;

        /// <summary>
        /// Name of the <see cref="IgbColumn" />'s property to set. For instance `Label`.
        /// </summary>
        [Parameter]
        public string? PropertyName
        {
            get => _propertyName;
            set
            {
                if(_propertyName != value || !IsPropDirty(nameof(PropertyName))) 
                {
                    MarkPropDirty(nameof(PropertyName));
                }
                _propertyName = value;
            }
        }

        /// <summary>
        /// Set only through the OnRefChanged callbacks of Value and ValueScript.
        /// </summary>
        private string? _valueRef = null;

        private object? _value;
    
        /// <summary>
        /// The property value. Can be a constant value or an inline expression like: <br />@(_ => RecentlyProcessedInvoices > 0)
        /// </summary>
        [Parameter]
        public object? Value
        {
            get => _value;
            set
            {
                // The previous value is captured first, because OnRefChanged needs both the old
                // and the new value.
                var lastVal = _value;
                // The comparison on object is by reference, so two separately boxed equal values
                // count as different. For example, assigning 5 twice boxes two objects, and the
                // property is marked dirty both times.
                if(lastVal != value || !IsPropDirty("Value")) 
                {
                    MarkPropDirty("Value");
                    _value = value;
                    // The callback stores the resolved ref name and marks "ValueRef" dirty.
                    OnRefChanged("Value", lastVal, value, false, false, (refName, old, newValue) => 
                    {
                        _valueRef = refName;
                       MarkPropDirty("ValueRef");
                    });
                }
            }
        }
        private string? _valueScript;

        /// <summary>
        /// See: <see cref="Value" />
        /// </summary>
        [Parameter]
        public string? ValueScript
        {
            get => _valueScript;
            set
            {
                var lastVal = _valueScript;
                // ValueScript shares the "Value" dirty key and writes the same _valueRef as Value,
                // so whichever of the two is assigned last decides the ref.
                if(lastVal != value || !IsPropDirty("Value")) 
                {
                    MarkPropDirty("Value");
                    _valueScript = value;
                    // Differs from the Value setter only in the fourth argument passed to
                    // OnRefChanged.
                    OnRefChanged("Value", lastVal, value, true, false, (refName, old, newValue) => 
                    {
                        _valueRef = refName;
                       MarkPropDirty("ValueRef");
                    });
                }
            }
        }

        /// <summary>
        /// Look for child element by name.
        /// </summary>
        /// <param name="name">Element name to look for.</param>
        public override object FindByName(string name)
        {
            var de = base.FindByName(name);
            if (de != null)
            {
                return de;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written, so a setter with nothing assigned adds
            // nothing beyond the base.
            if (IsPropDirty(nameof(ColumnName)))
            {
                ser.AddStringProp("columnName", _columnName);
            }
            if (IsPropDirty(nameof(PropertyName)))
            {
                ser.AddStringProp("propertyName", _propertyName);
            }
            if (IsPropDirty("ValueRef"))
            {
                ser.AddStringProp("valueRef", _valueRef);
            }
        }

        #endregion
    }
}
