using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json.Serialization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents the MultiColumnComboBoxValueChangedEventArgs object.
    /// </summary>
    public class IgbMultiColumnComboBoxValueChangedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Each value has three fields: the object itself, its script form, and a ref name that the
        /// OnRefChanged callback fills in.
        /// </summary>
        private string _oldValueRef;
        private object _oldValue;
        private string _oldValueScript;

        private string _newValueRef;
        private object _newValue;
        private string _newValueScript;
        /// <summary>
        /// Gets the type name of the element.
        /// </summary>
        public override string Type
        {
            get { return "MultiColumnComboBoxValueChangedEventArgs"; }
        }

        /// <summary>
        /// Creates a new <see cref="IgbMultiColumnComboBoxValueChangedEventArgs "></see> instance.
        /// </summary>
        public IgbMultiColumnComboBoxValueChangedEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Gets the Old object to the MultiColumnComboBoxValueChangedEventArgs.
        /// </summary>
        public object  OldValue
        {
            get
            {
                return _oldValue;
            }
            protected set
            {
                object old = _oldValue;
                // On object this is a reference comparison. Two separately boxed 5s count as
                // different, so the value is marked and reassigned again.
                if (old != value || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    // Unlike the text setters, the field is updated only inside the check.
                    // Assigning the same reference to an already dirty property does nothing.
                    _oldValue = value;
                    // The callback stores the ref name and marks "OldValueRef" dirty.
                    // OldValueScript makes the same call with true as the fourth argument.
                    OnRefChanged("OldValue", old, value, false, false, (refName, old, newValue) =>
                    {
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
                }
            }
        }
        [Parameter]
        public string  OldValueScript
        {
            get
            {
                return _oldValueScript;
            }
            set
            {
                string old = _oldValueScript;
                // This shares the "OldValue" dirty key and the ref field with OldValue, so setting
                // either one marks the same key.
                if (old != value || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    OnRefChanged("OldValue", old, value, true, false, (refName, old, newValue) =>
                    {
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets the New object to the MultiColumnComboBoxValueChangedEventArgs.
        /// </summary>
        public object  NewValue
        {
            get
            {
                return _newValue;
            }
            protected set
            {
                object old = _newValue;
                if (old != value || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    _newValue = value;
                    OnRefChanged("NewValue", old, value, false, false, (refName, old, newValue) =>
                    {
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
                }
            }
        }
        [Parameter]
        public string  NewValueScript
        {
            get
            {
                return _newValueScript;
            }
            set
            {
                string old = _newValueScript;
                if (old != value || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    OnRefChanged("NewValue", old, value, true, false, (refName, old, newValue) =>
                    {
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
                }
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
        /// Values are not written here. They travel only through ToEventJson and FromEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("OldValue"))
            {
                // Values pass through ObjectToParam rather than being placed in the args raw,
                // unlike the text args.
                args["oldValue"] = ObjectToParam(_oldValue);
            }
            if (IsPropDirty("NewValue"))
            {
                args["newValue"] = ObjectToParam(_newValue);
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // This flag is raised around the assignments below and lowered after both keys are
            // read. A missing key keeps the earlier value.
            SuppressParentNotify = true;
            if (args.ContainsKey("oldValue"))
            {
                // This converts with null as the second argument before assigning through the
                // protected setter.
                object __tempOldValue=ConvertReturnValue(args["oldValue"], null);
                OldValue = __tempOldValue;
            }
            if (args.ContainsKey("newValue"))
            {
                object __tempNewValue=ConvertReturnValue(args["newValue"], null);
                NewValue = __tempNewValue;
            }
            SuppressParentNotify = false;
        }
    }
}
