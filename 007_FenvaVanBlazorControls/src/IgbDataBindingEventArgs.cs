using Microsoft.AspNetCore.Components;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// **FenvaVan for Blazor DataBindingEventArgs**
    /// </summary>
    public class IgbDataBindingEventArgs : BaseRendererElement
    {
        /// <summary>
        /// No properties are added here. ResolvedValue and RowObject travel through ToEventJson and
        /// FromEventJson instead.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        [Parameter]
        public object ResolvedValue
        {
            get
            {
                return _resolvedValue;
            }
            set
            {
                var oldValue = _resolvedValue;
                // For object values, != compares references, so an equal but distinct instance
                // counts as a change. As in the string wrappers, the field is assigned only
                // inside this branch.
                if ((oldValue != value) || (!IsPropDirty("ResolvedValue"))) {
                    MarkPropDirty("ResolvedValue");
                    _resolvedValue = value;
                    // When the value is turned into a reference, the callback records the ref name
                    // and marks ResolvedValueRef dirty. Both the value and its ref key are then
                    // tracked.
                    OnRefChanged("ResolvedValue", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _resolvedValueRef = refName;
                        MarkPropDirty("ResolvedValueRef");
                    });
                }
            }
        }

        [Parameter]
        public string ResolvedValueScript
        {
            get
            {
                return _resolvedValueScript;
            }
            set
            {
                var oldValue = _resolvedValueScript;
                // This setter shares the "ResolvedValue" dirty key with the object setter, so
                // setting either one marks the same flag. The only difference in the call is the
                // true passed to OnRefChanged.
                if ((oldValue != value) || (!IsPropDirty("ResolvedValue"))) {
                    MarkPropDirty("ResolvedValue");
                    _resolvedValueScript = value;
                    OnRefChanged("ResolvedValue", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _resolvedValueRef = refName;
                        MarkPropDirty("ResolvedValueRef");
                    });
                }
            }
        }

        [Parameter]
        public object RowObject
        {
            get
            {
                return _rowObject;
            }
            set
            {
                var oldValue = _rowObject;
                // Reference comparison applies here as in ResolvedValue. The field and the
                // RowObjectRef key are updated only when the guard passes.
                if ((oldValue != value) || (!IsPropDirty("RowObject"))) {
                    MarkPropDirty("RowObject");
                    _rowObject = value;
                    OnRefChanged("RowObject", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _rowObjectRef = refName;
                        MarkPropDirty("RowObjectRef");
                    });
                }
            }
        }

        [Parameter]
        public string RowObjectScript
        {
            get
            {
                return _rowObjectScript;
            }
            set
            {
                var oldValue = _rowObjectScript;
                // This setter shares the "RowObject" dirty key with the object setter and differs
                // only in the true flag passed to OnRefChanged.
                if ((oldValue != value) || (!IsPropDirty("RowObject"))) {
                    MarkPropDirty("RowObject");
                    _rowObjectScript = value;
                    OnRefChanged("RowObject", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _rowObjectRef = refName;
                        MarkPropDirty("RowObjectRef");
                    });
                }
            }
        }

        private string _resolvedValueRef;
        private object _resolvedValue;
        private string _resolvedValueScript;
        private string _rowObjectRef;
        private object _rowObject;
        private string _rowObjectScript;

        /// <summary>
        /// Gets the actual underlying (TypeScript) type name for this element.
        /// </summary>
        public override string Type
        {
            get
            {
                // This must match the TypeScript event args type name.
                return "DataBindingEventArgs";
            }
        }


        public IgbDataBindingEventArgs() : base()
        {
        }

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
        /// Base arguments are written first. Each value is added only while dirty and passes
        /// through ObjectToParam before it enters the args dictionary.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ResolvedValue"))
            {
                args["resolvedValue"] = ObjectToParam(_resolvedValue);
            }
            if (IsPropDirty("RowObject"))
            {
                args["rowObject"] = ObjectToParam(_rowObject);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming values are applied through the
            // setters. That way, dirty flags and refs still update without notifying the parent.
            // Keys absent from args leave the current values untouched.
            SuppressParentNotify = true;
            if (args.ContainsKey("resolvedValue"))
            {
                ResolvedValue = (object)ConvertReturnValue(args["resolvedValue"]);
            }
            if (args.ContainsKey("rowObject"))
            {
                RowObject = (object)ConvertReturnValue(args["rowObject"]);
            }
            SuppressParentNotify = false;
        }
    }
}
