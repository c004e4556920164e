using System.Dynamic;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a text change in the combo editor, carrying the text before and after.
    /// </summary>
    public class IgbComboEditorTextChangedEventArgs : BaseRendererElement
    {
        private string _oldText;
        private string _newText;
        public override string Type
        {
            get { return "ComboEditorTextChangedEventArgs"; }
        }
    
        #region Constructors
    
        public IgbComboEditorTextChangedEventArgs () : base()
        {
            
        }
    
    
        #endregion
    
        #region Public Properties
        public string OldText
        {
            get
            {
                return _oldText;
            }
            // Within this class, only FromEventJson assigns this. The property is marked dirty on
            // a change or on its first assignment, so a first value of null still counts as set.
            protected set
            {
                bool changed = _oldText != value;
                    if (changed || !IsPropDirty("OldText"))
                {
                    MarkPropDirty("OldText");
                }
                _oldText = value;
            }
        }
    
        public string NewText
        {
            get
            {
                return _newText;
            }
            protected set
            {
                bool changed = _newText != value;
                    if (changed || !IsPropDirty("NewText"))
                {
                    MarkPropDirty("NewText");
                }
                _newText = value;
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
        /// Only dirty properties are written, so a text that was never assigned is left out rather
        /// than sent as null.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore (ser);
    
            if (IsPropDirty("OldText"))
            {
                ser.AddStringProp("oldText", _oldText);
            }
    
            if (IsPropDirty("NewText"))
            {
                ser.AddStringProp("newText", _newText);
            }
        }
    
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
    
            if (IsPropDirty("OldText"))
            {
                args["oldText"] = _oldText;
            }
    
            if (IsPropDirty("NewText"))
            {
                args["newText"] = _newText;
            }
        }
    
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed, so restoring event data raises no
            // parent notification.
            SuppressParentNotify = true;
            // A key missing from args leaves the current text unchanged.
            if (args.ContainsKey("oldText"))
            {
                OldText = ReturnToString(args["oldText"]);
            }
    
            if (args.ContainsKey("newText"))
            {
                NewText = ReturnToString(args["newText"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
