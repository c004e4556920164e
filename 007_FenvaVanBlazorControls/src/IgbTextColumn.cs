using System;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A custom element that handles additional configuration for the TextColumn.
    /// </summary>
    public class IgbTextColumn : IgbDataGridColumn
    {

        private IgbBaseDataSource _actualEditorDataSource = null;
        private EditorType _editorType;
        private string _editorDataSourceRef;
        private object _editorDataSource;
        private string _editorDataSourceScript;
        private string _editorTextField;
        private string _editorValueField;

        /// <inheritdoc/>
		protected override string ParentTypeName
        {
            get { return "TextColumnParent"; }
        }

        /// <summary>
        /// Gets the actual data source used by the editor of the Column.
        /// </summary>
        public IgbBaseDataSource ActualEditorDataSource
        {
            get { return this._actualEditorDataSource; }
        }

        /// <inheritdoc/>
		public override string Type
        {
            get { return "TextColumn"; }
        }

        /// <inheritdoc/>
		protected override void EnsureModulesLoaded()
        {
            // The module is registered only once per IgBlazor instance.
            if (!IgbTextColumnModule.IsLoadRequested(IgBlazor))
            {
                IgbTextColumnModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="IgbTextColumn"/> class.
        /// </summary>
        public IgbTextColumn() : base()
        {
        }

        [Parameter]
        public EditorType EditorType
        {
            get { return this._editorType; }
            set
            {
                // The flag is set when the value changes or has never been marked, so even a first
                // assignment equal to the default is sent. The field is stored either way.
                if (this._editorType != value || !IsPropDirty("EditorType"))
                {
                    MarkPropDirty("EditorType");
                }
                this._editorType = value;
            }
        }

        /// <summary>
        /// Normalizes a value assigned to EditorDataSource. Anything other than LocalJson,
        /// RemoteJson or an IgbBaseDataSource (null included) is wrapped in an IgbLocalDataSource.
        /// ActualEditorDataSource is updated only when the result is an IgbBaseDataSource.
        /// </summary>
        private void OnEditorDataSourceChanging(ref object newValue)
        {
            if (!((newValue is LocalJson) || (newValue is RemoteJson) || (newValue is IgbBaseDataSource)))
            {
                bool newLocalDataSourceRequired = true;
                // Reassigning the object the current local wrapper already holds reuses that
                // wrapper instead of building a new one. The comparison is by reference, so an
                // equal but distinct collection still gets a new wrapper.
                if (this.ActualEditorDataSource is IgbLocalDataSource && ((IgbLocalDataSource)this.ActualEditorDataSource).DataSource == newValue)
                {
                    newLocalDataSourceRequired = false;
                }
                if (newLocalDataSourceRequired)
                {
                    newValue = new IgbLocalDataSource { DataSource = newValue };
                }
                else
                {
                    newValue = this.ActualEditorDataSource;
                }
            }

            if (newValue is IgbBaseDataSource)
            {
                this._actualEditorDataSource = (IgbBaseDataSource)newValue;
            }
        }

        /// <summary>Sets or gets the editorDataSource property.</summary>
        [Parameter]
        [WCWidgetMemberName("editorDataSource")]
        public object EditorDataSource
        {
            get { return this._editorDataSource; }
            set
            {
                object old = this._editorDataSource;
                // This runs first, so the branches below test the wrapped value, not the one the
                // caller passed.
                this.OnEditorDataSourceChanging(ref value);

                if (value is IgbBaseDataSource)
                {
                    // A name reference set earlier is passed to OnRefChanged with a null new
                    // value, because the object itself now replaces it.
                    if (this._editorDataSourceRef != null)
                    {
                        OnRefChanged("DataSource", old, null, false, false, (refName, old, newValue) =>
                        {
                            this._editorDataSourceRef = refName;
                            this.MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    // The old value is detached before the field changes and the new one attached
                    // after, so only the current value stays a child element.
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        DetachChild((BaseRendererElement)this._editorDataSource);
                    }
                    // This branch marks "DataSource" dirty, not "EditorDataSource", so
                    // SerializeCore sends it under "dataSource". ToEventJson only checks
                    // "EditorDataSource".
                    this.MarkPropDirty("DataSource");
                    this._editorDataSource = value;
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        AttachChild((BaseRendererElement)this._editorDataSource);
                    }
                }
                else if (value is IgbBaseGenericDataSource)
                {
                    if (this._editorDataSourceRef != null)
                    {
                        OnRefChanged("GenericDataSource", old, null, false, false, (refName, old, newValue) =>
                        {
                            this._editorDataSourceRef = refName;
                            this.MarkPropDirty("EditorDataSourceRef");
                        });
                    }
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        DetachChild((BaseRendererElement)this._editorDataSource);
                    }
                    this.MarkPropDirty("GenericDataSource");
                    this._editorDataSource = value;
                    if (this._editorDataSource is BaseRendererElement)
                    {
                        AttachChild((BaseRendererElement)this._editorDataSource);
                    }
                } else if (old != value || !IsPropDirty("EditorDataSource"))
                {
                    this.MarkPropDirty("EditorDataSource");
                    this._editorDataSource = value;

                    this.OnRefChanged("EditorDataSource", old, value, false, false, (refName, old, newValue) =>
                    {
                        this._editorDataSourceRef = refName;
                        this.MarkPropDirty("EditorDataSourceRef");
                    });
                }
            }
        }

        /// <summary>Sets or gets the editorDataSource property.</summary>
        [Parameter]
        public string EditorDataSourceScript
        {
            get { return this._editorDataSourceScript; }
            set
            {
                string old = this._editorDataSourceScript;
                // This shares the "EditorDataSource" dirty flag with the EditorDataSource setter.
                // Its OnRefChanged call passes true as the fourth argument where that setter
                // passes false.
                if (old != value || !IsPropDirty("EditorDataSource"))
                {
                    this.MarkPropDirty("EditorDataSource");
                    this._editorDataSourceScript = value;

                    this.OnRefChanged("EditorDataSource", old, value, true, false, (refName, old, newValue) =>
                    {
                        this._editorDataSourceRef = refName;
                        this.MarkPropDirty("EditorDataSourceRef");
                    });
                }
            }
        }

        [Parameter]
        public string EditorTextField
        {
            get { return this._editorTextField; }
            set
            {
                if (this._editorTextField != value || !IsPropDirty("EditorTextField"))
                {
                    MarkPropDirty("EditorTextField");
                }
                this._editorTextField = value;
            }
        }

        [Parameter]
        public string EditorValueField
        {
            get { return this._editorValueField; }
            set
            {
                if (this._editorValueField != value || !IsPropDirty("EditorValueField"))
                {
                    MarkPropDirty("EditorValueField");
                }
                this._editorValueField = value;
            }
        }

        public override object FindByName(string name)
        {
            object result;
            result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }



        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only properties marked dirty are written, so unchanged settings are not sent again.
            if (IsPropDirty("EditorType"))
            {
                ser.AddEnumProp("editorType", _editorType);
            }

            if(IsPropDirty("EditorDataSourceRef"))
            {
                ser.AddStringProp("editorDataSourceRef", this._editorDataSourceRef);
            }

            if (IsPropDirty("DataSource"))
            {
				// Only null or a JsonSerializable value is written. Any other value sends nothing,
				// and the flag stays set.
				if (this._editorDataSource == null || this._editorDataSource is JsonSerializable)
				{ 
                	ser.AddSerializableProp("dataSource", (JsonSerializable)this._editorDataSource);
				}
            }

            if (IsPropDirty("GenericDataSource"))
            {
				if (this._editorDataSource == null || this._editorDataSource is JsonSerializable) 
				{
                	ser.AddSerializableProp("genericDataSource", (JsonSerializable)this._editorDataSource);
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

        internal protected override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("EditorType"))
            {
                args["editorType"] = EnumToString<EditorType>(_editorType);
            }

            if (IsPropDirty("EditorDataSource"))
            {
                args["editorDataSource"] = ObjectToParam(_editorDataSource);
            }

            if (IsPropDirty("EditorTextField"))
            {
                args["editorTextField"] = this._editorTextField;
            }

            if (IsPropDirty("EditorValueField"))
            {
                args["editorValueField"] = this._editorValueField;
            }
        }

        internal protected override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below run with SuppressParentNotify set, so applying values that came
            // from the browser does not notify the parent. The flag is cleared at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("editorType"))
            {
                this.EditorType = StringToEnum<EditorType>(args["editorType"]);
            }
            if (args.ContainsKey("editorDataSource"))
            {
                // The returned value goes through the EditorDataSource setter, so it is wrapped
                // and its references are handled as they would be for an app assignment.
                this.EditorDataSource = this.ConvertReturnValue(args["editorDataSource"], null, false);
            }
            if (args.ContainsKey("editorTextField"))
            {
                this.EditorTextField = ReturnToString(args["editorTextField"]);
            }
            if (args.ContainsKey("editorValueField"))
            {
                this.EditorValueField = ReturnToString(args["editorValueField"]);
            }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
