using System;
using System.Collections.Generic;
using Microsoft.JSInterop;
using System.Dynamic;
using FenvaVan.Blazor.Controls;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the Data Intent mapping for a member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class DataIntentAttribute : Attribute, IDataIntentAttribute
    {
        public string Intent { get; private set; }
        /// <summary>
        /// Constructs a new <see cref="DataIntentAttribute"/> instance.
        /// </summary>
        /// <param name="intent">The intent value.</param>
        public DataIntentAttribute(string intent)
        {
            this.Intent = intent;
        }
    }

    /// <summary>
    /// Specifies the Data Intent mapping for a member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class DataSeriesMemberIntentAttribute : Attribute, IDataIntentAttribute
    {
        public DataSeriesIntent MemberIntent { get; private set; }

        /// <summary>
        /// Constructs a new <see cref="DataSeriesMemberIntentAttribute"/> instance.
        /// </summary>
        /// <param name="memberIntent">The intent value.</param>
        public DataSeriesMemberIntentAttribute(DataSeriesIntent memberIntent)
        {
            this.MemberIntent = memberIntent;
        }

        /// <summary>
        /// Exposed only through the interface, as the enum member name.
        /// </summary>
        string IDataIntentAttribute.Intent => MemberIntent.ToString();
    }

    /// <summary>
    /// Specifies the Data Intent Title to be used for a series member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class DataSeriesTitleAttribute : Attribute, IDataIntentAttribute
    {
        public DataSeriesIntent MemberIntent { get; private set; }
        public string Title { get; private set; }

        /// <summary>
        /// Constructs a new <see cref="DataSeriesTitleAttribute"/> instance.
        /// </summary>
        /// <param name="title">The intent Title value.</param>
        public DataSeriesTitleAttribute(string title)
        {
            // Always SeriesTitle, whatever title is given.
            this.MemberIntent = DataSeriesIntent.SeriesTitle;
            this.Title = title;
        }

        /// <summary>
        /// A title of "Revenue" gives "SeriesTitle/Revenue". A null title gives "SeriesTitle/".
        /// </summary>
        string IDataIntentAttribute.Intent => MemberIntent.ToString() + "/" + Title;
    }

    /// <summary>
    /// Represents a data grid column for displaying date and time values.
    /// </summary>
    public class IgbDateTimeColumn : IgbDataGridColumn
    {
        protected override string ParentTypeName => "DateTimeColumnParent";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            base.BuildRenderTree(builder);
        }

        CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _formatSpecifiersAdapter;


        private IgbFormatSpecifierCollection _allFormatSpecifiers = null;

        private IgbFormatSpecifierCollection _contentFormatSpecifiers = null;
        public IgbFormatSpecifierCollection ContentFormatSpecifiers
        {
            get
            {
                // Created on first read. Every collection here uses the same name,
                // "FormatSpecifiers".
                if (_contentFormatSpecifiers == null)
                {
                    _contentFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                }

                return _contentFormatSpecifiers;
            }
        }
        private IgbFormatSpecifierCollection _actualFormatSpecifiers = null;
        public IgbFormatSpecifierCollection ActualFormatSpecifiers
        {
            get
            {
                if (_actualFormatSpecifiers == null)
                {
                    _actualFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                }
                return _actualFormatSpecifiers;
            }
        }

 
        private IgbBaseDataSource _actualEditorDataSource = null;
        public IgbBaseDataSource ActualEditorDataSource
        {
            get => _actualEditorDataSource;
        }

        public override string Type { get { return "DateTimeColumn"; } }

        protected override void EnsureModulesLoaded()
        {
            // Registration happens once per IgBlazor instance. Later columns find the load already
            // requested.
            if (!IgbDateTimeColumnModule.IsLoadRequested(this.IgBlazor))
            {
                IgbDateTimeColumnModule.Register(this.IgBlazor);
            }
        }

        public IgbDateTimeColumn()
            : base()
        {
            this.OnCreatedIgbDateTimeColumn();
        }

        void OnCreatedIgbDateTimeColumn()
        {
            _allFormatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
            // Links the content, actual and combined collections, with an identity conversion and
            // hooks that do nothing.
            _formatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(
		        this.ContentFormatSpecifiers,
		        this.ActualFormatSpecifiers,
                _allFormatSpecifiers,
                (IgbFormatSpecifier s) => { return s; },
                (IgbFormatSpecifier s) => {  },
                (IgbFormatSpecifier s) => {  },
                null);
            // Reading FormatSpecifiers here creates that collection, so it exists from
            // construction on.
            _formatSpecifiersAdapter.SubcribeToManual(FormatSpecifiers);
        }

        private DateTimeFormats _dateTimeFormat;

        /// <summary>
        /// Gets or sets the format of the DateTimeColumn.
        /// </summary>
        [Parameter]
        public DateTimeFormats DateTimeFormat {
            get { return _dateTimeFormat; }
            // The flag is marked when the value changes or is not yet dirty, so the first
            // assignment is sent even if it equals the default. The field is written either way.
            set { if (_dateTimeFormat != value || !IsPropDirty(nameof(DateTimeFormat))) { MarkPropDirty(nameof(DateTimeFormat)); } _dateTimeFormat = value; }
        }

        private string _formatString = null;

        /// <summary>
        /// Gets or sets the format string for individual cells that belong to this column.
        /// </summary>
        [Parameter]
        public string FormatString {
            get { return _formatString; }
            set { if (_formatString != value || !IsPropDirty(nameof(FormatString))) { MarkPropDirty(nameof(FormatString)); } _formatString = value; }
        }

        private string _editorFormatString = null;

        /// <summary>
        /// Gets or sets the format string for the editor.
        /// </summary>
        [Parameter]
        public string EditorFormatString {
            get { return _editorFormatString; }
            set { if (_editorFormatString != value || !IsPropDirty(nameof(EditorFormatString))) { MarkPropDirty(nameof(EditorFormatString)); } _editorFormatString = value; }
        }
        /// <summary>
        /// Swaps in ActualFormatSpecifiers for whatever value was passed in, so the serialized
        /// collection is always the actual one.
        /// </summary>
        private void GetSerializableFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            value = this.ActualFormatSpecifiers;
        }

        private IgbFormatSpecifierCollection _formatSpecifiers = null;
        
        /// <summary>
        /// The collection of format specifiers to be used for formatting the values in this column.
        /// </summary>
        public IgbFormatSpecifierCollection FormatSpecifiers {
            get {
                if (_formatSpecifiers == null)
                {
                    _formatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                }
                return _formatSpecifiers;
            }
            // The casts to object force a reference comparison, so a distinct collection with
            // equal contents still counts as a change.
            set { if ((object)_formatSpecifiers != (object)value || !IsPropDirty(nameof(FormatSpecifiers))) { MarkPropDirty(nameof(FormatSpecifiers)); } _formatSpecifiers = value; }
        }

        private string _formatOverrideRef = null;
        private object _formatOverride = null;

        /// <summary>
        /// Gets or sets a function that returns a string value to be displayed in the column's cells.
        /// </summary>
        [Parameter]
        public object FormatOverride {
            get { return _formatOverride; }
            set {
                var oldValue = _formatOverride;
                // Unlike the plain setters, the field and the ref are updated only inside this
                // check. Assigning the same object again to an already dirty property does
                // nothing.
                if (oldValue != value || !IsPropDirty(nameof(FormatOverride)))
                {
                    MarkPropDirty(nameof(FormatOverride));
                    _formatOverride = value;
                    // The callback records the ref name and marks FormatOverrideRef dirty.
                    OnRefChanged(nameof(FormatOverride), oldValue, value, false, false, (string refName, object old, object newValue) => { this._formatOverrideRef = refName; MarkPropDirty("FormatOverrideRef"); });
                }
            }
        }

        private string _formatOverrideScript = null;
        /// <summary>
        /// Gets or sets a function that returns a string value to be displayed in the column's cells.
        /// </summary>
        [Parameter]
        public string FormatOverrideScript {
            get { return _formatOverrideScript; }
            set {
                var oldValue = _formatOverrideScript;
                // This shares FormatOverride's dirty flag and ref field, so whichever of the two
                // setters runs last decides FormatOverrideRef.
                if (oldValue != value || !IsPropDirty(nameof(FormatOverride)))
                {
                    MarkPropDirty(nameof(FormatOverride));
                    _formatOverrideScript = value;
                    OnRefChanged(nameof(FormatOverride), oldValue, value, true, false, (string refName, object old, object newValue) => { this._formatOverrideRef = refName; MarkPropDirty("FormatOverrideRef"); });
                }
            }
        }

        private bool _showTodayButton = false;

        /// <summary>
        /// Gets or sets whether the editor will show a "Today" button.
        /// The button will navigate to today's date when clicked.
        /// The button is disabled when today isn't in the range of valid dates.
        /// </summary>
        [Parameter]
        public bool ShowTodayButton {
            get { return _showTodayButton; }
            set { if (_showTodayButton != value || !IsPropDirty(nameof(ShowTodayButton))) { MarkPropDirty(nameof(ShowTodayButton)); } _showTodayButton = value; }
        }

        private EditorType _editorType;

        /// <summary>
        ///  Gets or sets the type of the editor to use to display the value of the column.
        /// </summary>
        [Parameter]
        public EditorType EditorType {
            get { return _editorType; }
            set { if (_editorType != value || !IsPropDirty(nameof(EditorType))) { MarkPropDirty(nameof(EditorType)); } _editorType = value; }
        }

  
        private void OnEditorDataSourceChanging(ref object newValue)
        {
            // Anything that is not LocalJson, RemoteJson or a base data source gets wrapped in
            // IgbLocalDataSource. If the current wrapper already holds the same object (reference
            // comparison), that wrapper is reused, so assigning the same list again does not
            // create a new one. A null value is wrapped too.
            if (!((newValue is LocalJson) || (newValue is RemoteJson) || (newValue is IgbBaseDataSource))) {
                var makeWrapper = true;
                var dataSourceWrapper = this.ActualEditorDataSource as IgbLocalDataSource;
                if (dataSourceWrapper != null)
                {
                    if (dataSourceWrapper.DataSource == newValue)
                    {
                        makeWrapper = false;
                    }
                }

                if (makeWrapper)
                {
                    newValue = new IgbLocalDataSource() { DataSource = newValue };
                }
                else
                {
                    newValue = this.ActualEditorDataSource;
                }
            }
            // Only base data sources become ActualEditorDataSource. LocalJson or RemoteJson values
            // that are not base data sources leave it unchanged.
            if (newValue is IgbBaseDataSource)
            {
                this._actualEditorDataSource = (IgbBaseDataSource)newValue;
            }
            
        }

  
        private string _editorDataSourceRef = null;
        private object _editorDataSource = null;

        /// <summary>
        /// Gets or sets the data source of the editor's list.
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("editorDataSource")]
        public object EditorDataSource {
            get { return _editorDataSource; }
            set {
                var oldValue = _editorDataSource;
                // This may replace value, so the branches below test the converted value rather
                // than what the caller passed in.
                this.OnEditorDataSourceChanging(ref value);
                // Base and generic data sources always mark their flag, with no equality check.
                // They are tracked under "DataSource" or "GenericDataSource" rather than
                // EditorDataSource, so ToEventJson, which checks the EditorDataSource flag, does
                // not send them.
                if (value is IgbBaseDataSource) {
                    // A ref set earlier by name is reported as changed to null before the object
                    // takes its place.
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("DataSource", oldValue, null, false, false, (string refName, object old, object newValue) => { this._editorDataSourceRef = refName; MarkPropDirty("EditorDataSourceRef"); });
                    }
                    // Detach the old element before the field is overwritten, because afterwards
                    // nothing refers to it. The new element is attached only once it is stored.
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        this.DetachChild((BaseRendererElement)this._editorDataSource);
                    }
                    MarkPropDirty("DataSource");
                    this._editorDataSource = value;
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        this.AttachChild((BaseRendererElement)this._editorDataSource);
                    }
                }
                else if (value is IgbBaseGenericDataSource) {
                    if (_editorDataSourceRef != null)
                    {
                        OnRefChanged("GenericDataSource", oldValue, null, false, false, (string refName, object old, object newValue) => { this._editorDataSourceRef = refName; MarkPropDirty("EditorDataSourceRef"); });
                    }
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        this.DetachChild((BaseRendererElement)this._editorDataSource);
                    }
                    MarkPropDirty("GenericDataSource");
                    this._editorDataSource = value;
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        this.AttachChild((BaseRendererElement)this._editorDataSource);
                    }
                }
                else if (oldValue != value || !IsPropDirty(nameof(EditorDataSource)))
                {
                    MarkPropDirty(nameof(EditorDataSource));
                    _editorDataSource = value;
                    OnRefChanged(nameof(EditorDataSource), oldValue, value, false, false, (string refName, object old, object newValue) => { this._editorDataSourceRef = refName; MarkPropDirty("EditorDataSourceRef"); });
                }
            }
        }

        private string _editorDataSourceScript = null;
        /// <summary>
        /// Gets or sets the data source of the editor's list.
        /// </summary>
        [Parameter]
        public string EditorDataSourceScript {
            get { return _editorDataSourceScript; }
            set {
                var oldValue = _editorDataSourceScript;
                // This shares EditorDataSource's dirty flag and ref field, so whichever of the two
                // setters runs last decides EditorDataSourceRef.
                if (oldValue != value || !IsPropDirty(nameof(EditorDataSource)))
                {
                    MarkPropDirty(nameof(EditorDataSource));
                    _editorDataSourceScript = value;
                    OnRefChanged(nameof(EditorDataSource), oldValue, value, true, false, (string refName, object old, object newValue) => { this._editorDataSourceRef = refName; MarkPropDirty("EditorDataSourceRef"); });
                }
            }
        }

        private string _editorTextField = null;

        /// <summary>
        ///Gets or sets the text field to be visually displayed in the editor.
        /// </summary>
        [Parameter]
        public string EditorTextField {
            get { return _editorTextField; }
            set { if (_editorTextField != value || !IsPropDirty(nameof(EditorTextField))) { MarkPropDirty(nameof(EditorTextField)); } _editorTextField = value; }
        }

        private string _editorValueField = null;

        /// <summary>
        /// Gets or sets the data field from which to set the value of the editor.
        ///  When the ItemsReachEnd event is handled and the dataSource is updated,
        ///  the value of the editor is updated to match the value of property of its new
        ///  matching item, according to the specified data field.
        /// </summary>
        [Parameter]
        public string EditorValueField {
            get { return _editorValueField; }
            set { if (_editorValueField != value || !IsPropDirty(nameof(EditorValueField))) { MarkPropDirty(nameof(EditorValueField)); } _editorValueField = value; }
        }

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            // Reads the field rather than the property, so a lookup never creates the collection.
            if (_formatSpecifiers != null && _formatSpecifiers.HasName(name))
            {
                return _formatSpecifiers.FindByName(name);
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty(nameof(DateTimeFormat)))
            {
                ser.AddEnumProp("dateTimeFormat", _dateTimeFormat);
            }

            if (IsPropDirty(nameof(FormatString)))
            {
                ser.AddStringProp("formatString", _formatString);
            }

            // These string keys must match the names the setters pass to MarkPropDirty, or the
            // property is never written.
            if (IsPropDirty("EditorFormatString"))
            {
                ser.AddStringProp("editorFormatString", this._editorFormatString);
            }

            if (IsPropDirty("FormatSpecifiers"))
            {
                var prop = this._formatSpecifiers;
                this.GetSerializableFormatSpecifiers(ref prop);
                ser.AddCollectionProp<IgbFormatSpecifier>("formatSpecifiers", prop);
            }

            if (IsPropDirty("ShowTodayButton"))
            {
                ser.AddBooleanProp("showTodayButton", this._showTodayButton);
            }

            if (IsPropDirty("EditorType"))
            {
                ser.AddEnumProp("editorType", this._editorType);
            }

            if (IsPropDirty("FormatOverrideRef"))
            {
                ser.AddStringProp("formatOverrideRef", this._formatOverrideRef);
            }

            // Set only by the ref callbacks in the data source setters.
            if (IsPropDirty("EditorDataSourceRef"))
            {
                ser.AddStringProp("editorDataSourceRef", this._editorDataSourceRef);
            }

            if (IsPropDirty("DataSource"))
            {
                // Only null or JsonSerializable sources are written. Any other value leaves the
                // flag set but adds no property.
                if (this._editorDataSource == null || this._editorDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("dataSource", this._editorDataSource as JsonSerializable);
                }
            }

            if (IsPropDirty("GenericDataSource"))
            {
                if (this._editorDataSource == null || this._editorDataSource is JsonSerializable)
                {
                    ser.AddSerializableProp("genericDataSource", this._editorDataSource as JsonSerializable);
                }
            }

            if (IsPropDirty("EditorTextField"))
            {
                ser.AddStringProp("editorTextField", this._editorTextField);
            }

            if (IsPropDirty("EditorValueField"))
            {
                ser.AddStringProp("editorValueField", this._editorValueField);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);


            if (IsPropDirty(nameof(DateTimeFormat)))
            {
                args["dateTimeFormat"] = EnumToString(_dateTimeFormat);
            }

            if (IsPropDirty(nameof(FormatString)))
            {
                args["formatString"] = _formatString;
            }

            if (IsPropDirty(nameof(EditorFormatString)))
            {
                args["editorFormatString"] = _editorFormatString;
            }

            if (IsPropDirty(nameof(FormatOverride)))
            {
                args["formatOverride"] = ObjectToParam(_formatOverride);
            }

            if (IsPropDirty(nameof(ShowTodayButton)))
            {
                // bool.ToString gives "True" or "False", which is lowered here to "true" or
                // "false".
                args["showTodayButton"] = _showTodayButton.ToString().ToLower();
            }

            if (IsPropDirty(nameof(EditorType)))
            {
                args["editorType"] = EnumToString(_editorType);
            }

            if (IsPropDirty(nameof(EditorDataSource)))
            {
                args["editorDataSource"] = ObjectToParam(_editorDataSource);
            }

            if (IsPropDirty(nameof(EditorTextField)))
            {
                args["editorTextField"] = _editorTextField;
            }

            if (IsPropDirty(nameof(EditorValueField)))
            {
                args["editorValueField"] = _editorValueField;
            }

        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Raised for the duration of the writes below and cleared at the end. The values go
            // through the public setters, so each received value is marked dirty again if it
            // differs or was not yet dirty.
            SuppressParentNotify = true;

            if (args.ContainsKey("dateTimeFormat"))
            {
                DateTimeFormat = StringToEnum<DateTimeFormats>(args["dateTimeFormat"]);
            }

            if (args.ContainsKey("formatString"))
            {
                FormatString = ReturnToString(args["formatString"]);
            }

            if (args.ContainsKey("editorFormatString"))
            {
                EditorFormatString = ReturnToString(args["editorFormatString"]);
            }

            if (args.ContainsKey("formatOverride"))
            {
                FormatOverride = ConvertReturnValue(args["formatOverride"], null, false);
            }

            if (args.ContainsKey("showTodayButton"))
            {
                ShowTodayButton = ReturnToBoolean(args["showTodayButton"]);
            }

            if (args.ContainsKey("editorType"))
            {
                EditorType = StringToEnum<EditorType>(args["editorType"]);
            }

            if (args.ContainsKey("editorDataSource"))
            {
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

        private static bool _marshalByValue = true;
    }
}
