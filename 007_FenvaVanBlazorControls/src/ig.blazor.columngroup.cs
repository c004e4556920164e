using System.Collections.Generic;
using System.Text.Json.Serialization;
using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A configuration object for column groups.
    /// </summary>
    public class IgbColumnGroup: IgbColumn
    {

                        
        /// <summary>
        /// Adapter that links ContentChildren, ActualChildren and _allChildren. JsonIgnore keeps it
        /// out of JSON output.
        /// </summary>
        [JsonIgnore]
        private CollectionAdapter<IgbColumn, IgbColumn> _childrenAdapter;

        private IgbColumnCollection _allChildren;

        
        [JsonIgnore]
        private IgbColumnCollection? _contentChildren;
        /// <summary>
        /// Created on first access. All child collections use the property name "Children", so
        /// their changes are reported under that name.
        /// </summary>
        public IgbColumnCollection ContentChildren
        {
            get
            {
                if(_contentChildren == null)
                {
                    _contentChildren = new IgbColumnCollection(this, "Children");
                }
                
                return _contentChildren;
            }
        }

        
        [JsonIgnore]
        private IgbColumnCollection? _actualChildren;
        public IgbColumnCollection ActualChildren
        {
            get
            {
                if(_actualChildren == null)
                {
                    _actualChildren = new IgbColumnCollection(this, "Children");
                }
                
                return _actualChildren;
            }
        }

        private IgbColumnCollection _children;

        private bool _collapsible;

        private bool _expanded;

        private string? _collapsibleIndicatorTemplateRef;
        private Microsoft.AspNetCore.Components.RenderFragment<IgbColumnTemplateContext>? _collapsibleIndicatorTemplate;
        private string? _collapsibleIndicatorTemplateTemplateId;
        private string? _collapsibleIndicatorTemplateScript;

        /// <summary>
        /// Creates a new instance of the IgbColumnGroup class.
        /// </summary>
        public IgbColumnGroup()
        {
            // _allChildren is created before the adapter, which takes it as an argument. The
            // ContentChildren and ActualChildren getters create their collections here on first
            // access.
            _allChildren = new IgbColumnCollection(this, "Children");
            // Columns map to themselves. The two remaining callbacks do nothing.
            _childrenAdapter = new CollectionAdapter<IgbColumn, IgbColumn>(ContentChildren, ActualChildren, _allChildren,
                (IgbColumn value) => { return value; },
                (_) => { },
                (_) => { }
                );

            // The Children getter creates _children here, so it is non-null from construction on
            // unless the protected setter replaces it.
            _childrenAdapter.SubcribeToManual(Children);
		    
            
        }

        /// <summary>
        /// Replaces the value with ActualChildren, so serialization sends ActualChildren rather
        /// than _children.
        /// </summary>
        private void GetSerializableChildren(ref IgbColumnCollection value)
        {
            value = ActualChildren;
        }
        

        protected override void EnsureModulesLoaded()
        {
            if (!IgbColumnGroupModule.IsLoadRequested(IgBlazor)) 
            {
                IgbColumnGroupModule.Register(IgBlazor);
            }
        }
        

        /// <summary>
        /// The parent type name this column group reports as a parent.
        /// </summary>
        protected override string ParentTypeName => "ColumnGroupParent";

        public IgbColumnCollection Children
        {
            get
            {
                if(_children == null)
                {
                    _children = new IgbColumnCollection(this, "Children");
                }
                return _children;
            }
            // Protected setter. It marks dirty on change or on the first assignment, like the
            // public properties.
            protected set
            {
                if(_children != value || !IsPropDirty("Children"))
                {
                    MarkPropDirty("Children");
                }
                _children = value; 
            }
        }

        
        [Parameter]
        public bool Collapsible
        {
            get { return _collapsible; }
            set
            {
                if(_collapsible != value || !IsPropDirty("Collapsible"))
                {
                    MarkPropDirty("Collapsible");
                }
                _collapsible = value; 
            }
        }
	

        [Parameter]
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if(_expanded != value || !IsPropDirty("Expanded"))
                {
                    MarkPropDirty("Expanded");
                }
                _expanded = value; 
            }
        }
	

        [Parameter]
        public Microsoft.AspNetCore.Components.RenderFragment<IgbColumnTemplateContext>? CollapsibleIndicatorTemplate
        {
            get { return _collapsibleIndicatorTemplate; }
            set
            {
                if(_collapsibleIndicatorTemplate != value || !IsPropDirty("CollapsibleIndicatorTemplate"))
                {
                    MarkPropDirty("CollapsibleIndicatorTemplate");
                    // The template is stored and registered only inside this branch. Assigning the
                    // same template while it is already dirty does nothing.
                    _collapsibleIndicatorTemplate = value;
                    // Each registration gets a new GUID, so every template assigned is registered
                    // under a distinct id.
                    _collapsibleIndicatorTemplateTemplateId = System.Guid.NewGuid().ToString();

                    UpdateTemplate(_collapsibleIndicatorTemplateTemplateId, _collapsibleIndicatorTemplate, typeof(FenvaVan.Blazor.Controls.IgbColumnTemplateContext));

                    // The callback stores the resulting ref name and marks
                    // CollapsibleIndicatorTemplateRef dirty. SerializeCore sends that ref, not the
                    // template itself.
                    OnRefChanged("CollapsibleIndicatorTemplate", null, "template:::" + _collapsibleIndicatorTemplateTemplateId, true, false, (refName,old,newValue) => {
                        _collapsibleIndicatorTemplateRef = refName;MarkPropDirty("CollapsibleIndicatorTemplateRef");});

                }
            }
        }

        [Parameter]
        public string? CollapsibleIndicatorTemplateScript
        {
            get { return _collapsibleIndicatorTemplateScript; }
            set
            {
                var oldValue = _collapsibleIndicatorTemplateScript;
                // Marks dirty under the template's property name, so a script and a RenderFragment
                // share the same ref.
                if(oldValue != value || !IsPropDirty("CollapsibleIndicatorTemplate"))
                {
                    MarkPropDirty("CollapsibleIndicatorTemplate");
                    _collapsibleIndicatorTemplateScript = value;
                    OnRefChanged("CollapsibleIndicatorTemplate", oldValue, value, true, false, (refName,old,newValue) => {
                        _collapsibleIndicatorTemplateRef = refName;MarkPropDirty("CollapsibleIndicatorTemplateRef");});
                }
            }
        }

        /// <summary>
        /// For internal use of the API. Used to find child objects by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object? obj0 = default;

            
            if (obj0 != null)
            {
                return obj0;
            }
            // After the base lookup, names are searched among ActualChildren, only if that
            // collection exists and holds the name.
            if (_actualChildren != null && _actualChildren.HasName(name))
            {
                return _actualChildren.FindByName(name);
            }
            return null;
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "WebColumnGroup";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

                    
            if(IsPropDirty("Children"))
            {
                // GetSerializableChildren swaps in ActualChildren, so the "children" value written
                // is ActualChildren.
                IgbColumnCollection val = _children;
                GetSerializableChildren(ref val);
                ser.AddCollectionProp<IgbColumn>("children", val);
            }
                    
            if(IsPropDirty("Collapsible"))
            {
                ser.AddBooleanProp("collapsible", _collapsible);
            }
                    
            if(IsPropDirty("Expanded"))
            {
                ser.AddBooleanProp("expanded", _expanded);
            }
                    
            // Only the ref produced by OnRefChanged is serialized. The template and script
            // themselves are never written.
            if(IsPropDirty("CollapsibleIndicatorTemplateRef"))
            {
                ser.AddStringProp("collapsibleIndicatorTemplateRef", _collapsibleIndicatorTemplateRef);
            }
        }
        
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            if(IsPropDirty("Children"))
            {
				// Unlike SerializeCore, event data sends the contents of _children.
				args["children"] = ObjectArrayToParam(_children.ToArray());
            }
            
            if(IsPropDirty("Collapsible"))
            {
				args["collapsible"] = _collapsible.ToString().ToLower();
            }
            
            if(IsPropDirty("Expanded"))
            {
				args["expanded"] = _expanded.ToString().ToLower();
            }
        }
        
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;
		    
            // The collection is filled from the received array instead of being assigned, so no
            // setter runs. "Children" is therefore marked dirty explicitly.
            if(args.ContainsKey("children"))
            {
				Children.Fill(ReturnToObjectArray<IgbColumn>(args["children"]));
                MarkPropDirty("Children");
		    }
		    
            if(args.ContainsKey("collapsible"))
            {
				Collapsible = ReturnToBoolean(args["collapsible"]);
		    }
		    
            if(args.ContainsKey("expanded"))
            {
				Expanded = ReturnToBoolean(args["expanded"]);
		    }
		    
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
