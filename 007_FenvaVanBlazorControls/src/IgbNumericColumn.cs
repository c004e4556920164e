using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Json;
using Microsoft.JSInterop;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Numeric column for the data grid. Formatting and editor settings are tracked as dirty
    /// properties and only the dirty ones are sent to the browser-side grid.
    /// </summary>
    public class IgbNumericColumn : IgbDataGridColumn
	{
		protected override string ParentTypeName => "NumericColumnParent";

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			base.BuildRenderTree(builder);
		}
        private CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _formatSpecifiersAdapter;
        private IgbFormatSpecifierCollection _allFormatSpecifiers;
        private IgbBaseDataSource _actualEditorDataSource;
        /// <summary>
        /// This is the wrapper built by OnEditorDataSourceChanging, so it can differ from the
        /// object assigned to EditorDataSource. For example, a plain list comes back here as an
        /// IgbLocalDataSource around that list.
        /// </summary>
        public IgbBaseDataSource ActualEditorDataSource => _actualEditorDataSource;
        private IgbFormatSpecifierCollection _contentFormatSpecifiers;
        public IgbFormatSpecifierCollection ContentFormatSpecifiers
        {
            get {
                // Created on first read. All three specifier collections are bound to this column
                // under the same "FormatSpecifiers" name.
                if (_contentFormatSpecifiers == null) _contentFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                return _contentFormatSpecifiers;
            }
        }
        private IgbFormatSpecifierCollection _actualFormatSpecifiers;
        public IgbFormatSpecifierCollection ActualFormatSpecifiers
        {
            get {
                if (_actualFormatSpecifiers == null) _actualFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                return _actualFormatSpecifiers;
            }
        }
        private string _negativePrefix;
        private string _positivePrefix;
        private string _negativeSuffix;
        private string _positiveSuffix;
        private int _maxFractionDigits;
        private int _minFractionDigits;
        private int _minIntegerDigits;
        private bool _showGroupingSeparator;
        private string _formatString;
        private IgbFormatSpecifierCollection _formatSpecifiers;
        private string _formatOverrideRef;
        private object _formatOverride;
        private string _formatOverrideScript;
        private EditorType _editorType;
        private string _editorDataSourceRef;
        private object _editorDataSource;
        private string _editorDataSourceScript;
        private string _editorTextField;
        private string _editorValueField;
        public override string Type => "NumericColumn";

		protected override void EnsureModulesLoaded()
		{
			// Registration happens once per IgBlazor instance. Later columns on the same instance
			// skip it.
			if(!IgbNumericColumnModule.IsLoadRequested(IgBlazor)) IgbNumericColumnModule.Register(IgBlazor);
		}


		public IgbNumericColumn()
		{
			OnCreatedIgbNumericColumn();
		}
        private void OnCreatedIgbNumericColumn()
        {
            // The adapter links the content, actual and combined collections with identity
            // projections. Reading ContentFormatSpecifiers and ActualFormatSpecifiers here forces
            // their lazy creation before the adapter gets them.
            _allFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
            _formatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(ContentFormatSpecifiers, ActualFormatSpecifiers, _allFormatSpecifiers, s => s, s => { }, s => { }, null);
            // This reads FormatSpecifiers, which creates that collection too. Specifiers added to
            // it by hand then reach the adapter.
            _formatSpecifiersAdapter.SubcribeToManual(FormatSpecifiers);
        }

        [Parameter]
        public string NegativePrefix
        {
            get { return _negativePrefix; }
            set {
                // A value is marked dirty when it changes, and also on its first assignment even
                // if equal to the current one. So setting MaxFractionDigits = 0 explicitly still
                // sends 0 to the browser. The field is stored either way. The other simple setters
                // follow the same rule.
                if (_negativePrefix != value || !IsPropDirty("NegativePrefix"))
                {
                    MarkPropDirty("NegativePrefix");
                }
                _negativePrefix = value;
            }
        }
        [Parameter]
        public string PositivePrefix
        {
            get { return _positivePrefix; }
            set {
                if (_positivePrefix != value || !IsPropDirty("PositivePrefix"))
                {
                    MarkPropDirty("PositivePrefix");
                }
                _positivePrefix = value;
            }
        }
        [Parameter]
        public string NegativeSuffix
        {
            get { return _negativeSuffix; }
            set {
                if (_negativeSuffix != value || !IsPropDirty("NegativeSuffix"))
                {
                    MarkPropDirty("NegativeSuffix");
                }
                _negativeSuffix = value;
            }
        }
        [Parameter]
        public string PositiveSuffix
        {
            get { return _positiveSuffix; }
            set {
                if (_positiveSuffix != value || !IsPropDirty("PositiveSuffix"))
                {
                    MarkPropDirty("PositiveSuffix");
                }
                _positiveSuffix = value;
            }
        }
        [Parameter]
        public int MaxFractionDigits
        {
            get { return _maxFractionDigits; }
            set {
                if (_maxFractionDigits != value || !IsPropDirty("MaxFractionDigits"))
                {
                    MarkPropDirty("MaxFractionDigits");
                }
                _maxFractionDigits = value;
            }
        }
        [Parameter]
        public int MinFractionDigits
        {
            get { return _minFractionDigits; }
            set {
                if (_minFractionDigits != value || !IsPropDirty("MinFractionDigits"))
                {
                    MarkPropDirty("MinFractionDigits");
                }
                _minFractionDigits = value;
            }
        }
        [Parameter]
        public int MinIntegerDigits
        {
            get { return _minIntegerDigits; }
            set {
                if (_minIntegerDigits != value || !IsPropDirty("MinIntegerDigits"))
                {
                    MarkPropDirty("MinIntegerDigits");
                }
                _minIntegerDigits = value;
            }
        }
        [Parameter]
        public bool ShowGroupingSeparator
        {
            get { return _showGroupingSeparator; }
            set {
                if (_showGroupingSeparator != value || !IsPropDirty("ShowGroupingSeparator"))
                {
                    MarkPropDirty("ShowGroupingSeparator");
                }
                _showGroupingSeparator = value;
            }
        }
        [Parameter]
        public string FormatString
        {
            get { return _formatString; }
            set {
                if (_formatString != value || !IsPropDirty("FormatString"))
                {
                    MarkPropDirty("FormatString");
                }
                _formatString = value;
            }
        }
        /// <summary>
        /// Serialization sends the adapter's actual collection, not the collection held in
        /// _formatSpecifiers.
        /// </summary>
        private void GetSerializableFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            value = this.ActualFormatSpecifiers;
        }
        /// <summary>
        /// Not a [Parameter], so markup cannot bind it. It is filled through code or the adapter.
        /// </summary>
        public IgbFormatSpecifierCollection FormatSpecifiers
        {
            get {
                if (_formatSpecifiers == null) _formatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                return _formatSpecifiers;
            }
            set {
                if (_formatSpecifiers != value || !IsPropDirty("FormatSpecifiers"))
                {
                    MarkPropDirty("FormatSpecifiers");
                }
                _formatSpecifiers = value;
            }
        }
        [Parameter]
        public object FormatOverride
        {
            get {
                return _formatOverride;
            } set {
                var oldVal = _formatOverride;
                // Unlike the simple setters, the value is stored only when it changed or was not
                // yet dirty. The callback records the reference name the change produced and flags
                // it for sending.
                if (oldVal != value || !IsPropDirty("FormatOverride"))
                {
                    MarkPropDirty("FormatOverride");
                    _formatOverride = value;
                    OnRefChanged("FormatOverride", oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        _formatOverrideRef = refName;
                        MarkPropDirty("FormatOverrideRef");
                    });
                }
            }
        }
        [Parameter]
        public string FormatOverrideScript
        {
            get {
                return _formatOverrideScript;
            } set {
                var oldVal = _formatOverrideScript;
                // This shares the "FormatOverride" dirty key with FormatOverride. The true
                // argument to OnRefChanged is the only thing that sets it apart from the object
                // setter.
                if (oldVal != value || !IsPropDirty("FormatOverride"))
                {
                    MarkPropDirty("FormatOverride");
                    OnRefChanged("FormatOverride", oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        _formatOverrideRef = refName;
                        MarkPropDirty("FormatOverrideRef");
                    });
                }
            }
        }
        [Parameter]
        public EditorType EditorType
        {
            get { return _editorType; }
            set {
                if (_editorType != value || !IsPropDirty("EditorType"))
                {
                    MarkPropDirty("EditorType");
                }
                _editorType = value;
            }
        }
		/// <summary>
		/// Any value that is not LocalJson, RemoteJson or an IgbBaseDataSource is wrapped in an
		/// IgbLocalDataSource. Null counts as such a value and gets wrapped as well. If the current
		/// actual source already wraps the very same object, that wrapper is reused instead of
		/// making a new one. LocalJson and RemoteJson pass through and leave
		/// _actualEditorDataSource unchanged.
		/// </summary>
		private void OnEditorDataSourceChanging(ref object newValue)
		{
			if(!(newValue is LocalJson) && !(newValue is RemoteJson) && !(newValue is IgbBaseDataSource))
			{
				var createdDs = true;
				// This is a reference comparison on object. An equal but distinct list still gets
				// a new wrapper.
				if(_actualEditorDataSource is IgbLocalDataSource && ((IgbLocalDataSource)_actualEditorDataSource).DataSource == newValue) createdDs = false;
				if(createdDs) newValue = new IgbLocalDataSource{ DataSource = newValue };
				else newValue = _actualEditorDataSource;
			}
			if(newValue is IgbBaseDataSource)
			{
				_actualEditorDataSource = (IgbBaseDataSource)newValue;
			}
		}
        [WCWidgetMemberName("editorDataSource")]
        [Parameter]
        public object EditorDataSource
        {
            get {
                return _editorDataSource;
            } set {
                var oldVal = _editorDataSource;
                // oldVal is taken before conversion, so it holds whatever was last stored, wrapper
                // or not. After this call, plain objects and null take the IgbBaseDataSource
                // branch and are dirtied as "DataSource", not "EditorDataSource".
                OnEditorDataSourceChanging(ref value);
                if(value is IgbBaseDataSource) {
                    // A source given by reference name earlier is cleared by reporting null for
                    // it. This way the script reference and the object do not both stay active.
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("DataSource", oldVal, null, false, false, (refName, old, newValue) =>
                        {
                            _editorDataSourceRef = refName;
                            MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    // The old element is detached while it is still referenced, and the new one is
                    // attached only after it is stored. Swapping these steps would detach the new
                    // element or leave the old one attached.
                    if (_editorDataSource is BaseRendererElement) DetachChild((BaseRendererElement)_editorDataSource);
                    // This branch marks the value dirty without checking for change. Reassigning
                    // the same source sends it again.
                    MarkPropDirty("DataSource");
                    _editorDataSource = value;
                    if (_editorDataSource is BaseRendererElement) AttachChild((BaseRendererElement)_editorDataSource);
                }
                else if(value is IgbBaseGenericDataSource) {
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("GenericDataSource", oldVal, null, false, false, (refName, old, newValue) =>
                        {
                            _editorDataSourceRef = refName;
                            MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    if (_editorDataSource is BaseRendererElement) DetachChild((BaseRendererElement)_editorDataSource);
                    MarkPropDirty("GenericDataSource");
                    _editorDataSource = value;
                    if (_editorDataSource is BaseRendererElement) AttachChild((BaseRendererElement)_editorDataSource);
                }
                else if (oldVal != value || !IsPropDirty("EditorDataSource"))
                {
                    MarkPropDirty("EditorDataSource");
                    _editorDataSource = value;
                    OnRefChanged("EditorDataSource", oldVal, value, false, false, (refName, old, newValue) =>
                    {
                        _editorDataSourceRef = refName;
                        MarkPropDirty("EditorDataSourceRef");
                    });
                }
			}
        }
        [Parameter]
        public string EditorDataSourceScript
        {
            get {
                return _editorDataSourceScript;
            } set {
                var oldVal = _editorDataSourceScript;
                // This shares the "EditorDataSource" dirty key and reference handling with
                // EditorDataSource.
                if (oldVal != value || !IsPropDirty("EditorDataSource"))
                {
                    MarkPropDirty("EditorDataSource");
                    OnRefChanged("EditorDataSource", oldVal, value, true, false, (refName, old, newValue) =>
                    {
                        _editorDataSourceRef = refName;
                        MarkPropDirty("EditorDataSourceRef");
                    });
                }
            }
        }
        [Parameter]
        public string EditorTextField
        {
            get { return _editorTextField; }
            set {
                if (_editorTextField != value || !IsPropDirty("EditorTextField"))
                {
                    MarkPropDirty("EditorTextField");
                }
                _editorTextField = value;
            }
        }
        [Parameter]
        public string EditorValueField
        {
            get { return _editorValueField; }
            set {
                if (_editorValueField != value || !IsPropDirty("EditorValueField"))
                {
                    MarkPropDirty("EditorValueField");
                }
                _editorValueField = value;
            }
        }
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            // Format specifiers are searched only if that collection already exists, so a name
            // lookup never creates it.
            if (_formatSpecifiers != null && _formatSpecifiers.HasName(name)) return _formatSpecifiers.FindByName(name);

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base properties are written first. Each property below is written only while it
            // is dirty.
            base.SerializeCore(ser);
            if(IsPropDirty("NegativePrefix"))
            {
                ser.AddStringProp("negativePrefix", _negativePrefix);
            }
            if(IsPropDirty("PositivePrefix"))
            {
                ser.AddStringProp("positivePrefix", _positivePrefix);
            }
            if(IsPropDirty("NegativeSuffix"))
            {
                ser.AddStringProp("negativeSuffix", _negativeSuffix);
            }
            if(IsPropDirty("PositiveSuffix"))
            {
                ser.AddStringProp("positiveSuffix", _positiveSuffix);
            }
            if(IsPropDirty("MaxFractionDigits"))
            {
                ser.AddNumberProp("maxFractionDigits", _maxFractionDigits);
            }
            if(IsPropDirty("MinFractionDigits"))
            {
                ser.AddNumberProp("minFractionDigits", _minFractionDigits);
            }
            if(IsPropDirty("MinIntegerDigits"))
            {
                ser.AddNumberProp("minIntegerDigits", _minIntegerDigits);
            }
            if(IsPropDirty("ShowGroupingSeparator"))
            {
                ser.AddBooleanProp("showGroupingSeparator", _showGroupingSeparator);
            }
            if(IsPropDirty("FormatString"))
            {
                ser.AddStringProp("formatString", _formatString);
            }
            if(IsPropDirty("FormatSpecifiers"))
            {
                var value = _formatSpecifiers;
                GetSerializableFormatSpecifiers(ref value);
                ser.AddCollectionProp("formatSpecifiers", value);
            }
            if(IsPropDirty("EditorType"))
            {
                ser.AddEnumProp("editorType", _editorType);
            }
            if(IsPropDirty("FormatOverrideRef"))
            {
                ser.AddStringProp("formatOverrideRef", _formatOverrideRef);
            }
            if(IsPropDirty("EditorDataSourceRef"))
            {
                ser.AddStringProp("editorDataSourceRef", _editorDataSourceRef);
            }
            if(IsPropDirty("DataSource"))
            {
                // A dirty data source that is neither null nor JsonSerializable is not written
                // here at all.
                if(_editorDataSource == null || _editorDataSource is JsonSerializable) ser.AddSerializableProp("dataSource", (JsonSerializable)_editorDataSource);
            }
            if(IsPropDirty("GenericDataSource"))
            {
                if(_editorDataSource == null || _editorDataSource is JsonSerializable) ser.AddSerializableProp("genericDataSource", (JsonSerializable)_editorDataSource);
            }
            if(IsPropDirty("EditorTextField"))
            {
                ser.AddStringProp("editorTextField", _editorTextField);
            }
            if(IsPropDirty("EditorValueField"))
            {
                ser.AddStringProp("editorValueField", _editorValueField);
            }
        }
        internal protected override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty("NegativePrefix"))
            {
                args["negativePrefix"] = _negativePrefix;
            }
            if(IsPropDirty("PositivePrefix"))
            {
                args["positivePrefix"] = _positivePrefix;
            }
            if(IsPropDirty("NegativeSuffix"))
            {
                args["negativeSuffix"] = _negativeSuffix;
            }
            if(IsPropDirty("PositiveSuffix"))
            {
                args["positiveSuffix"] = _positiveSuffix;
            }
            if(IsPropDirty("MaxFractionDigits"))
            {
                // Event arguments carry numbers as strings. For example, 2 is sent as "2".
                args["maxFractionDigits"] = _maxFractionDigits.ToString();
            }
            if(IsPropDirty("MinFractionDigits"))
            {
                args["minFractionDigits"] = _minFractionDigits.ToString();
            }
            if(IsPropDirty("MinIntegerDigits"))
            {
                args["minIntegerDigits"] = _minIntegerDigits.ToString();
            }
            if(IsPropDirty("ShowGroupingSeparator"))
            {
                // bool.ToString() gives "True" or "False", so it is lowercased to "true" or
                // "false".
                args["showGroupingSeparator"] = _showGroupingSeparator.ToString().ToLower();
            }
            if(IsPropDirty("FormatString"))
            {
                args["formatString"] = _formatString;
            }
            if(IsPropDirty("FormatOverride"))
            {
                // Both a script set through FormatOverrideScript and a direct object dirty this
                // key. Only the object value is placed in the arguments.
                args["formatOverride"] = ObjectToParam(_formatOverride);

            }
            if(IsPropDirty("EditorType"))
            {
                args["editorType"] = EnumToString(_editorType);
            }
            if(IsPropDirty("EditorDataSource"))
            {
                args["editorDataSource"] = ObjectToParam(_editorDataSource);

            }
            if(IsPropDirty("EditorTextField"))
            {
                args["editorTextField"] = _editorTextField;
            }
            if(IsPropDirty("EditorValueField"))
            {
                args["editorValueField"] = _editorValueField;
            }
        }
        internal protected override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Values coming back from the browser are assigned through the public setters, which
            // marks them dirty. Parent notification is suppressed for the duration so these
            // assignments do not notify the parent. It is switched back on after the last
            // property.
            SuppressParentNotify = true;
            if (args.ContainsKey("negativePrefix"))
            {
                NegativePrefix = ReturnToString(args["negativePrefix"]);
            }
            if (args.ContainsKey("positivePrefix"))
            {
                PositivePrefix = ReturnToString(args["positivePrefix"]);
            }
            if (args.ContainsKey("negativeSuffix"))
            {
                NegativeSuffix = ReturnToString(args["negativeSuffix"]);
            }
            if (args.ContainsKey("positiveSuffix"))
            {
                PositiveSuffix = ReturnToString(args["positiveSuffix"]);
            }
            if (args.ContainsKey("maxFractionDigits"))
            {
                MaxFractionDigits = ReturnToInt(args["maxFractionDigits"]);
            }
            if (args.ContainsKey("minFractionDigits"))
            {
                MinFractionDigits = ReturnToInt(args["minFractionDigits"]);
            }
            if (args.ContainsKey("minIntegerDigits"))
            {
                MinIntegerDigits = ReturnToInt(args["minIntegerDigits"]);
            }
            if (args.ContainsKey("showGroupingSeparator"))
            {
                ShowGroupingSeparator = ReturnToBoolean(args["showGroupingSeparator"]);
            }
            if (args.ContainsKey("formatString"))
            {
                FormatString = ReturnToString(args["formatString"]);
            }
            if (args.ContainsKey("formatOverride"))
            {
                FormatOverride = ConvertReturnValue(args["formatOverride"], null, false);
            }
            if (args.ContainsKey("editorType"))
            {
                EditorType = StringToEnum<EditorType>(args["editorType"]);
            }
            if (args.ContainsKey("editorDataSource"))
            {
                // The converted value goes through the EditorDataSource setter. Plain objects are
                // therefore wrapped exactly as on a normal assignment.
                EditorDataSource = ConvertReturnValue(args["editorDataSource"], null, false);
            }
            if (args.ContainsKey("editorTextField"))
            {
                EditorTextField = ReturnToString(args["editorTextField"]);
            }
            if (args.ContainsKey("editorValueField"))
            {
                EditorValueField = ReturnToString(args["editorValueField"]);
            }
            SuppressParentNotify = false;
        }
        private new static bool _marshalByValue = true;

    }
}
