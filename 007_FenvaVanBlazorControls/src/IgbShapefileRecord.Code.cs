using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A single shapefile record. Bounds are sent on serialize, and field values are read or
    /// written through runtime calls.
    /// </summary>
    public class IgbShapefileRecord : BaseRendererElement
    {
        [JSInclude] public override string Type => "ShapefileRecord";

        private Rect _bounds = Rect.Empty;

        private string _fieldValuesRef = null;

        private object _fieldValues = null;

        private string _fieldValuesScript = null;

        /// <summary>Gets the field values of this record</summary>
        [Parameter, JSIncludeAttribute(ComplexParameterProperty=true), JSInclude]
        public object FieldValues
        {
            get
            {
                return _fieldValues;
            }
            set
            {
                var oldValue = _fieldValues;
                // Unlike the Rect setters, the value is stored only inside this check, so
                // assigning the same reference while already dirty changes nothing.
                if (oldValue != value || IsPropDirty("FieldValues") == false)
                {
                    MarkPropDirty("FieldValues");
                
                    _fieldValues = value;
                
                    // Passes false here but true in FieldValuesScript. Both report to the same
                    // "FieldValues" ref and set _fieldValuesRef.
                    OnRefChanged("FieldValues", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _fieldValuesRef = refName;
                        MarkPropDirty("FieldValuesRef");
                    });
                }
            }
        }

        [Parameter]
        [JSIncludeAttribute(ComplexParameterScriptName="FieldValues"), JSInclude]
        public string FieldValuesScript
        {
            get
            {
                return _fieldValuesScript;
            }
            set
            {
                var oldValue = _fieldValuesScript;
                // Marks the "FieldValues" key rather than its own, so the script and the value
                // share one dirty flag and one ref.
                if (oldValue != value || IsPropDirty("FieldValues") == false)
                {
                    MarkPropDirty("FieldValues");
                
                    _fieldValuesScript = value;
                
                    OnRefChanged("FieldValues", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _fieldValuesRef = refName;
                        MarkPropDirty("FieldValuesRef");
                    });
                }
            }
        }

        [Parameter, JSIncludeAttribute, JSInclude] public Rect Bounds
        {
            get
            {
                return _bounds;
            }
            set
            {
                // Identity comparison, as in IgbShapeDataSource: an equal but distinct Rect still
                // marks Bounds dirty.
                if (ReferenceEquals(_bounds, value) == false || IsPropDirty("Bounds") == false )
                {
                   MarkPropDirty("Bounds");
                }
                
                _bounds = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) { return res; }
            
            return null;
        }

        /// <summary>Gets the value of the specified field</summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <returns>The value of the specified field.</returns>
        public async Task<object> GetFieldValueAsync(string fieldName)
        {
             // The field name is the only argument, sent under a String tag. A null reply returns
             // null.
             var __ret = await InvokeMethod("getFieldValue", new object[] { StringToString(fieldName) }, new [] { "String" }, null);
            if (__ret == null) { return null; };

              var asObject = this.ReturnToObject<object>(__ret);
              if (asObject == null) { return null; }
              return asObject;
        }

        /// <summary>Gets the value of the specified field</summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <returns>The value of the specified field.</returns>
        public object GetFieldValue(string fieldName)
        {
            var __ret = InvokeMethodSync("getFieldValue", new object[] { StringToString(fieldName) }, new [] { "String" }, null);
            if (__ret == null) { return null; };

              var asObject = this.ReturnToObject<object>(__ret);
              if (asObject == null) { return null; }
              return asObject;
        }

        /// <summary>Sets the value to the specified field</summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value of the specified field.</param>
        public async Task SetFieldValueAsync(string fieldName, object value)
        {
             // The value is serialized by ObjectToParam under the "Json" tag, so any shape can be
             // set.
             var __ret = await InvokeMethod("setFieldValue", new object[] { StringToString(fieldName), ObjectToParam(value) }, new [] { "String", "Json" }, null);
        }

        /// <summary>Sets the value to the specified field</summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value of the specified field.</param>
        public void SetFieldValue(string fieldName, object value)
        {
            var __ret = InvokeMethodSync("setFieldValue", new object[] { StringToString(fieldName), ObjectToParam(value) }, new [] { "String", "Json" }, null);
        }

        /// <summary>
        /// Only Bounds is written here, and only when dirty, after the base properties.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Bounds") == true )
            {
                ser.AddRectProp("bounds", this._bounds);
            }
        }
    }
}
