using System.Dynamic;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a value change in the combo editor. Each value is held as an object and may
    /// also be tracked as a named reference.
    /// </summary>
    public class IgbComboEditorValueChangedEventArgs : BaseRendererElement
    {
        private string _oldValueRef;
        private object _oldValue;
        private string _oldValueScript;
    
        private string _newValueRef;
        private object _newValue;
        private string _newValueScript;
        public override string Type
        {
            get { return "ComboEditorValueChangedEventArgs"; }
        }
    
        #region Constructors
    
        public IgbComboEditorValueChangedEventArgs () : base()
        {
            
        }
    
    
        #endregion
    
        #region Public Properties
        public object OldValue
        {
            get
            {
                return _oldValue;
            }
            // The comparison is by reference for objects. When OnRefChanged reports a reference
            // name, it is kept and marked dirty as OldValueRef.
            protected set
            {
                object old = _oldValue;
                bool changed = _oldValue != value;
                if (changed || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    _oldValue = value;
                    OnRefChanged("OldValue", old, value, false, false, (string refName, object old, object newValue) =>
                    {
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
    
                }
            }
        }
    
        /// <summary>
        /// This setter shares the OldValue dirty flag and passes true to OnRefChanged, marking the
        /// input as script rather than an object.
        /// </summary>
        [Parameter]
        public string OldValueScript
        {
            get
            {
                return _oldValueScript;
            }
            set
            {
                string script = _oldValueScript;
                bool changed = _oldValueScript != value;
                if (changed || !IsPropDirty("OldValue"))
                {
                    MarkPropDirty("OldValue");
                    _oldValueScript = value;
                    OnRefChanged("OldValue", script, value, true, false, (string refName, object old, object newValue) =>
                    {
                        _oldValueRef = refName;
                        MarkPropDirty("OldValueRef");
                    });
    
                }
            }
        }
    
        public object NewValue
        {
            get
            {
                return _newValue;
            }
            // This mirrors OldValue: the value is marked dirty and stored, and any reference name
            // is kept as NewValueRef.
            protected set
            {
                object old = _newValue;
                bool changed = _newValue != value;
                if (changed || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    _newValue = value;
                    OnRefChanged("NewValue", old, value, false, false, (string refName, object old, object newValue) =>
                    {
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
    
                }
            }
        }
    
        [Parameter]
        public string NewValueScript
        {
            get
            {
                return _newValueScript;
            }
            set
            {
                string script = _newValueScript;
                bool changed = _newValueScript != value;
                if (changed || !IsPropDirty("NewValue"))
                {
                    MarkPropDirty("NewValue");
                    _newValueScript = value;
                    OnRefChanged("NewValue", script, value, true, false, (string refName, object old, object newValue) =>
                    {
                        _newValueRef = refName;
                        MarkPropDirty("NewValueRef");
                    });
    
                }
            }
        }
    
        #endregion
    
        #region Public Methods
        public override object FindByName(string name)
        {
            object retValue = base.FindByName(name);
            if (retValue != null)
                return retValue;
            object found = null;
    
            if (found != null) return found;
    
            return null;
        }
    
        /// <summary>
        /// Only base data is written here. Old and new values travel through ToEventJson instead.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore (ser);
    
        }
    
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
    
            if (IsPropDirty("OldValue"))
            {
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
            // Each value is converted only if its key is present, so a partial payload leaves the
            // other value as it was.
            SuppressParentNotify = true;
            if (args.ContainsKey("oldValue"))
            {
                OldValue = ConvertReturnValue(args["oldValue"], null, false);
            }
    
            if (args.ContainsKey("newValue"))
            {
                NewValue = ConvertReturnValue(args["newValue"], null, false);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
