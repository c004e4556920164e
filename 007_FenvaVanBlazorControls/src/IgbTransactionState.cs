using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The Transaction State.
    /// </summary>
    public class IgbTransactionState : BaseRendererElement
    {
        /// <summary>
        /// The element type.
        /// </summary>
        public override string Type => "TransactionState";

        /// <summary>
        ///  Constructs the Transaction State.
        /// </summary>
        public IgbTransactionState() : base()
        {
        }

        private string _idRef = default;

        private object _id = default;

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        [Parameter]
        public object Id
        {
            get { return _id; }
            set
            {
                var ov = _id;
                
                // On object, != compares references, so equal values in separate boxes count as a
                // change. The first assignment always marks Id dirty.
                if (ov != value || !IsPropDirty("Id"))
                {
                    MarkPropDirty("Id");
                    _id = value;
                    
                    // When a reference name is produced, the callback stores it and marks IdRef
                    // dirty, separately from Id.
                    OnRefChanged("Id", ov, value, false,false, (refName,old,newValue) => {        
                        _idRef = refName;
                        MarkPropDirty("IdRef");
                    });
                }
            }
        }

        private string _idScript = default;

        /// <summary>
        /// Gets or sets the IdScript.
        /// </summary>
        [Parameter]
        public string IdScript
        {
            get { return _idScript; }
            set
            {
                var ov = _idScript;
                
                // IdScript shares the Id dirty flag and _idRef slot, so it and Id affect the same
                // entry.
                if (ov != value || !IsPropDirty("Id"))
                {
                    MarkPropDirty("Id");
                    
                    OnRefChanged("Id", ov, value, true,false, (refName,old,newValue) => {        
                        _idRef = refName;
                        MarkPropDirty("IdRef");
                    });
                }
            }
        }
        private TransactionType _transactionType = default;

        /// <summary>
        /// Gets or sets the TransactionType.
        /// </summary>
        [Parameter]
        public TransactionType TransactionType
        {
            get { return _transactionType; }
            set
            {
                // An enum compares by value, so re-setting the same kind marks dirty only on the
                // first assignment.
                if (_transactionType != value || !IsPropDirty("TransactionType"))
                {
                    MarkPropDirty("TransactionType");
                }
                    
                
                // The field is written on every assignment, dirty or not.
                _transactionType = value;
            }
        }

        private string _valueRef = default;

        private object _value = default;

        /// <summary>
        /// Gets or sets the Value.
        /// </summary>
        [Parameter]
        public object Value
        {
            get { return _value; }
            set
            {
                var ov = _value;
                
                // The same reference comparison applies as for Id. The field is written only
                // inside this branch.
                if (ov != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    _value = value;
                    
                    OnRefChanged("Value", ov, value, false,false, (refName,old,newValue) => {        
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                }
            }
        }

        private string _valueScript = default;

        /// <summary>
        /// Gets or sets the ValueScript.
        /// </summary>
        [Parameter]
        public string ValueScript
        {
            get { return _valueScript; }
            set
            {
                var ov = _valueScript;
                
                // ValueScript shares the Value dirty flag and _valueRef slot.
                if (ov != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                    
                    OnRefChanged("Value", ov, value, true,false, (refName,old,newValue) => {        
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                }
            }
        }
        private string _versionRef = default;

        private object _version = default;

        /// <summary>
        /// Gets or sets the Version.
        /// </summary>
        [Parameter]
        public object Version
        {
            get { return _version; }
            set
            {
                var ov = _version;
                
                // Version is typed object, so it follows the same reference comparison as Id and
                // Value.
                if (ov != value || !IsPropDirty("Version"))
                {
                    MarkPropDirty("Version");
                    _version = value;
                    
                    OnRefChanged("Version", ov, value, false,false, (refName,old,newValue) => {        
                        _versionRef = refName;
                        MarkPropDirty("VersionRef");
                    });
                }
            }
        }

        private string _versionScript = default;

        /// <summary>
        /// Gets or sets the VersionScript.
        /// </summary>
        [Parameter]
        public string VersionScript
        {
            get { return _versionScript; }
            set
            {
                var ov = _versionScript;
                
                // VersionScript shares the Version dirty flag and _versionRef slot.
                if (ov != value || !IsPropDirty("Version"))
                {
                    MarkPropDirty("Version");
                    
                    OnRefChanged("Version", ov, value, true,false, (refName,old,newValue) => {        
                        _versionRef = refName;
                        MarkPropDirty("VersionRef");
                    });
                }
            }
        }

        /// <summary>
        /// No named children are declared, so only the base lookup can return a non-null result.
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
            // Only TransactionType is written here. Id, Value and Version are marked dirty by
            // their setters but are not added by this method.
            if (IsPropDirty("TransactionType"))
                ser.AddEnumProp("transactionType", _transactionType);
        }
    }
}
