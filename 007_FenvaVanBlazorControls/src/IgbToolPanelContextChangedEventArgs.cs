using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The ContextChanged event args.
    /// </summary>
    public class IgbToolPanelContextChangedEventArgs : BaseRendererElement
    {
        /// <summary>
        /// The element type.
        /// </summary>
        public override string Type => "ToolPanelContextChangedEventArgs";

        /// <summary>
        ///  Constructs the ContextChanged event args.
        /// </summary>
        public IgbToolPanelContextChangedEventArgs() : base()
        {
        }

        private string _contextKey = default;

        /// <summary>
        /// Gets or sets the ContextKey.
        /// </summary>
        [Parameter]
        public string ContextKey
        {
            get { return _contextKey; }
            set
            {
                // Marks dirty on a real change, and also on the first assignment even when the
                // value matches. That way an explicit null is still serialized.
                if (_contextKey != value || !IsPropDirty("ContextKey"))
                {
                    MarkPropDirty("ContextKey");
                }
                    
                
                // The field is written on every assignment, whether or not the dirty flag changed.
                _contextKey = value;
            }
        }

        private string _oldValueRef = default;

        private object _oldValue = default;

        /// <summary>
        /// Gets or sets the OldValue.
        /// </summary>
        [Parameter]
        public object OldValue
        {
            get { return _oldValue; }
            set
            {
                var ov = _oldValue;
                
                // On object, != compares references, so two separately boxed copies of the same
                // number count as a change. Unlike ContextKey, the field is written only inside
                // this branch.
                if (ov != value || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    _oldValue = value;
                    
                    // The callback stores whatever reference name it receives and marks
                    // OldValueRef dirty. The reference is then tracked separately from the value
                    // itself.
                    OnRefChanged("OldValue", ov, value, false,false, (refName,old,newValue) => {        
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
                }
            }
        }

        private string _oldValueScript = default;

        /// <summary>
        /// Gets or sets the OldValueScript.
        /// </summary>
        [Parameter]
        public string OldValueScript
        {
            get { return _oldValueScript; }
            set
            {
                var ov = _oldValueScript;
                
                // The script form shares the OldValue dirty flag and the _oldValueRef slot.
                // Setting either OldValue or OldValueScript affects the same entry.
                if (ov != value || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    _oldValueScript = value;
                    
                    OnRefChanged("OldValue", ov, value, true,false, (refName,old,newValue) => {        
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
                }
            }
        }
        private string _newValueRef = default;

        private object _newValue = default;

        /// <summary>
        /// Gets or sets the NewValue.
        /// </summary>
        [Parameter]
        public object NewValue
        {
            get { return _newValue; }
            set
            {
                var ov = _newValue;
                
                // The same reference comparison and first-assignment rule apply as for OldValue.
                if (ov != value || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    _newValue = value;
                    
                    OnRefChanged("NewValue", ov, value, false,false, (refName,old,newValue) => {        
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
                }
            }
        }

        private string _newValueScript = default;

        /// <summary>
        /// Gets or sets the NewValueScript.
        /// </summary>
        [Parameter]
        public string NewValueScript
        {
            get { return _newValueScript; }
            set
            {
                var ov = _newValueScript;
                
                // Shares the NewValue dirty flag and _newValueRef with the NewValue property.
                if (ov != value || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    _newValueScript = value;
                    
                    OnRefChanged("NewValue", ov, value, true,false, (refName,old,newValue) => {        
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
                }
            }
        }

        /// <summary>
        /// The base lookup is the only source of a result here; no names are added.
        /// </summary>
        public override object FindByName(string name)
        {
            var v2 = base.FindByName(name);
            
            if (v2 != null)
            {
                return v2;
            }
            object v1 = null;
            
            if (v1 != null)
            {
                return v1;
            }

            return null;
        }
  
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only ContextKey goes into the serialized form. OldValue and NewValue travel only
            // through the event args.
            if (IsPropDirty("ContextKey"))
                ser.AddStringProp("contextKey", _contextKey);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only dirty properties are copied, so a property never assigned is left out of args
            // rather than sent as null.
            if (IsPropDirty("ContextKey"))
                args["contextKey"] = _contextKey;
            if (IsPropDirty("OldValue"))
                args["oldValue"] = ObjectToParam(_oldValue);
            if (IsPropDirty("NewValue"))
                args["newValue"] = ObjectToParam(_newValue);
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the setters below run and is restored after
            // them. The setters still mark each assigned property dirty.
            SuppressParentNotify = true;
            // Parameters
            if (args.ContainsKey("contextKey"))
                ContextKey = ReturnToString(args["contextKey"]);
            // Each key is checked before it is read. A missing key leaves the current value and
            // its dirty state untouched.
            if (args.ContainsKey("oldValue"))
                OldValue = ConvertReturnValue(args["oldValue"], null, false);
            if (args.ContainsKey("newValue"))
                NewValue = ConvertReturnValue(args["newValue"], null, false);
            SuppressParentNotify = false;
        }
    }
}
