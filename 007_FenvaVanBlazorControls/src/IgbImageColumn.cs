namespace FenvaVan.Blazor.Controls
{
    #region Value Types
    public enum ImageStretchOptions
    {
        None,
        Uniform,
        UniformToFill,
        UniformToFillGrow,
        Fill
    }

    #endregion

    /// <summary>
    /// Data-grid column of images whose cells can be edited through an AutoComplete or Combo editor
    /// fed by EditorDataSource.
    /// </summary>
    public class IgbImageColumn : IgbDataGridColumn
    {
        protected override string ParentTypeName
        {
            get
            {
                return "ImageColumnParent";
            }
        }
        private IgbBaseDataSource _actualEditorDataSource;
        public IgbBaseDataSource ActualEditorDataSource => _actualEditorDataSource;

        public override string Type => "ImageColumn";

        ///<inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if no load has been requested yet for this IgBlazor
            // instance.
            if (!IgbImageColumnModule.IsLoadRequested(this.IgBlazor))
            {
                IgbImageColumnModule.Register(this.IgBlazor);
            }
        }
        public IgbImageColumn() : base()
        { // wrapper component need common constructor for rendering to wc sample
        }
        private ImageStretchOptions _imageStretchOption;
		[Microsoft.AspNetCore.Components.Parameter] 
        public ImageStretchOptions ImageStretchOption
        {
            get { return _imageStretchOption; }
            set
            {
            // Only the dirty flag is conditional. The first assignment always marks it and later
            // ones mark it only on change, while the value is stored either way.
            if (_imageStretchOption != value || (!IsPropDirty("ImageStretchOption")))
                    MarkPropDirty("ImageStretchOption");
                _imageStretchOption = value;
            }
        }
        private EditorType _editorType;
		[Microsoft.AspNetCore.Components.Parameter] 
        public EditorType EditorType
        {
            get { return _editorType; }
            set
            {
            if (_editorType != value || (!IsPropDirty("EditorType")))
                    MarkPropDirty("EditorType");
                _editorType = value;
            }
        }

        /// <summary>
        /// Turns any value that isn't LocalJson, RemoteJson or IgbBaseDataSource into an
        /// IgbLocalDataSource. Null is wrapped too, so newValue is never null after this.
        /// </summary>
        private void OnEditorDataSourceChanging(ref object newValue)
        {
            if (!(newValue is LocalJson || newValue is RemoteJson || newValue is IgbBaseDataSource))
            {
                bool doCreateLocal = true;
                IgbLocalDataSource localChild = ActualEditorDataSource as IgbLocalDataSource;
                // Reassigning the same raw data reuses the current wrapper. Setting list L builds
                // a wrapper around L, and setting L again returns that same wrapper instead of a
                // new one.
                if (localChild != null && localChild.DataSource == newValue) doCreateLocal = false;
                if (doCreateLocal)
                {
                    newValue = new IgbLocalDataSource { DataSource = newValue };
                }
                else
                {
                    newValue = ActualEditorDataSource;
                }
            }
            // Values that aren't IgbBaseDataSource leave ActualEditorDataSource unchanged.
            if (newValue is IgbBaseDataSource) _actualEditorDataSource = (IgbBaseDataSource)newValue;
        }

        private string _editorDataSourceRef;
        private object _editorDataSource;
        private string _editorDataSourceScript;
		[Microsoft.AspNetCore.Components.Parameter] 
		[WCWidgetMemberName("editorDataSource")]
        public object EditorDataSource
        {
            get { return _editorDataSource; }
            set
            {
                object oldValue = _editorDataSource;
                // This runs before the branches, so a raw collection arrives already wrapped and
                // takes the first branch.
                OnEditorDataSourceChanging(ref value);
                if (value is IgbBaseDataSource)
                {
                    // A ref name set earlier is cleared by reporting null through OnRefChanged
                    // before the source is replaced.
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("DataSource", oldValue, null, false, false, delegate(string refName, object old, object newValue)
                        {
                            _editorDataSourceRef = refName;
                            MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    // Detaching before attaching keeps only the current source as a child.
                    // Flagging DataSource makes SerializeCore write the source under the
                    // dataSource key.
                    if (_editorDataSource is BaseRendererElement) DetachChild((BaseRendererElement)_editorDataSource);
                    MarkPropDirty("DataSource");
                    _editorDataSource = value;
                    if (_editorDataSource is BaseRendererElement) AttachChild((BaseRendererElement)_editorDataSource);
                }
                else if (value is IgbBaseGenericDataSource)
                {
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("GenericDataSource", oldValue, null, false, false, delegate(string refName, object old, object newValue)
                        {
                            _editorDataSourceRef = refName;
                            MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    if (_editorDataSource is BaseRendererElement) DetachChild((BaseRendererElement)_editorDataSource);
                    // Same steps as above, but flagged GenericDataSource so the source is written
                    // under genericDataSource.
                    MarkPropDirty("GenericDataSource");
                    _editorDataSource = value;
                    if (_editorDataSource is BaseRendererElement) AttachChild((BaseRendererElement)_editorDataSource);
                }
                else
                {
                    // Other values follow the Value pattern: the first assignment always marks the
                    // flag dirty, and later ones only on a reference change.
                    if (oldValue != value || (!IsPropDirty("EditorDataSource")))
                    {
                        MarkPropDirty("EditorDataSource");
                        _editorDataSource = value;
                        OnRefChanged("EditorDataSource", oldValue, value, false, false, delegate(string refName, object old, object newValue)
                        {
                            _editorDataSourceRef = refName;
                            MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                }
            }
        }

        [Microsoft.AspNetCore.Components.Parameter] 
        public string EditorDataSourceScript
        {
            get { return _editorDataSourceScript; }
            set
            {
                string oldValue = _editorDataSourceScript;
                // This setter shares the EditorDataSource dirty flag and ref name with
                // EditorDataSource.
                if (oldValue != value || (!IsPropDirty("EditorDataSource")))
                {
                    MarkPropDirty("EditorDataSource");
                    OnRefChanged("EditorDataSource", oldValue, value, true, false, delegate(string refName, object old, object newValue)
                    {
                        _editorDataSourceRef = refName;
                        MarkPropDirty("EditorDataSourceRef");
                    });
                }
            }
        }

        private string _editorTextField;
		[Microsoft.AspNetCore.Components.Parameter] 
        public string EditorTextField
        {
            get { return _editorTextField; }
            set
            {
            if (_editorTextField != value || (!IsPropDirty("EditorTextField")))
                    MarkPropDirty("EditorTextField");
                _editorTextField = value;
            }
        }
        private string _editorValueField;
		[Microsoft.AspNetCore.Components.Parameter] 
        public string EditorValueField
        {
            get { return _editorValueField; }
            set
            {
            if (_editorValueField != value || (!IsPropDirty("EditorValueField")))
                    MarkPropDirty("EditorValueField");
                _editorValueField = value;
            }
        }

        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null) return result;
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ImageStretchOption")) ser.AddEnumProp("imageStretchOption", _imageStretchOption);
            if (IsPropDirty("EditorType")) ser.AddEnumProp("editorType", _editorType);
            if (IsPropDirty("EditorDataSourceRef")) ser.AddStringProp("editorDataSourceRef", _editorDataSourceRef);
            if (IsPropDirty("DataSource"))
            {
                // The guard keeps the cast from throwing. A source that isn't JsonSerializable is
                // not written.
                if (_editorDataSource == null || _editorDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("dataSource", (JsonSerializable)_editorDataSource);
                }
            }
            if (IsPropDirty("GenericDataSource"))
            {
                if (_editorDataSource == null || _editorDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("genericDataSource", (JsonSerializable)_editorDataSource);
                }
            }
            if (IsPropDirty("EditorTextField")) ser.AddStringProp("editorTextField", _editorTextField);
            if (IsPropDirty("EditorValueField")) ser.AddStringProp("editorValueField", _editorValueField);
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ImageStretchOption")) args["imageStretchOption"] = this.EnumToString<ImageStretchOptions>(_imageStretchOption);
            if (IsPropDirty("EditorType")) args["editorType"] = this.EnumToString<EditorType>(_editorType);
            if (IsPropDirty("EditorDataSource")) args["editorDataSource"] = ObjectToParam(_editorDataSource);
            if (IsPropDirty("EditorTextField")) args["editorTextField"] = _editorTextField;
            if (IsPropDirty("EditorValueField")) args["editorValueField"] = _editorValueField;
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters run with SuppressParentNotify set. Keys missing from args leave those
            // properties as they are.
            SuppressParentNotify = true;
            if (args.ContainsKey("imageStretchOption")) ImageStretchOption = this.StringToEnum<ImageStretchOptions>(args["imageStretchOption"]);
            if (args.ContainsKey("editorType")) this.EditorType = this.StringToEnum<EditorType>(args["editorType"]);
            // This goes through the setter, so a raw value from the event is wrapped like any
            // other assignment.
            if (args.ContainsKey("editorDataSource")) EditorDataSource = ConvertReturnValue(args["editorDataSource"], null, false);
            if (args.ContainsKey("editorTextField")) EditorTextField = ReturnToString(args["editorTextField"]);
            if (args.ContainsKey("editorValueField")) EditorValueField = ReturnToString(args["editorValueField"]);
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
