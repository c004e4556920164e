using System.Dynamic;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data carrying an array payload in Detail. Type is not derived from the class name,
    /// because its string has a Web prefix.
    /// </summary>
    public class IgbComponentArrayDataValueChangedEventArgs : BaseRendererElement
    {
        private string _detailRef;
        private object[] _detail;
        private string _detailScript;
        public override string Type
        {
            get { return "WebComponentArrayDataValueChangedEventArgs"; }
        }
    
        #region Constructors
    
        public IgbComponentArrayDataValueChangedEventArgs () : base()
        {
            
        }
    
    
        #endregion
    
        #region Public Properties
        [Parameter]
        public object[] Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                object[] old = _detail;
                // The comparison is by reference. A new array with equal items counts as a change,
                // while editing the current array in place does not mark it dirty.
                bool changed = _detail != value;
                if (changed || !IsPropDirty("Detail"))
                {
                    MarkPropDirty("Detail");
                    _detail = value;
                    OnRefChanged("Detail", old, value, false, false, (string refName, object old, object newValue) =>
                    {
                        _detailRef = refName;
                        MarkPropDirty("DetailRef");
                    });
    
                }
            }
        }
    
        /// <summary>
        /// This setter shares the Detail dirty flag and passes true to OnRefChanged. Any reference
        /// name is kept as DetailRef.
        /// </summary>
        [Parameter]
        public string DetailScript
        {
            get
            {
                return _detailScript;
            }
            set
            {
                string script = _detailScript;
                bool changed = _detailScript != value;
                if (changed || !IsPropDirty("Detail"))
                {
                    MarkPropDirty("Detail");
                    _detailScript = value;
                    OnRefChanged("Detail", script, value, true, false, (string refName, object old, object newValue) =>
                    {
                        _detailRef = refName;
                        MarkPropDirty("DetailRef");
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
    
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore (ser);
            // The array is written once Detail has been assigned at least once, even if that first
            // value was null.
            if (IsPropDirty("Detail"))
            {
                ser.AddArrayProp("detail", _detail);
            }
    
        }
    
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectArrayToParam(_detail);
            }
    
        }
    
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing key leaves Detail as it is.
            if (args.ContainsKey("detail"))
            {
                Detail = ReturnToObjectArray(args["detail"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
