using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Date dimension sent to the renderer as "WebPivotDateDimension". It adds date-level options,
    /// an optional base dimension and resource strings on top of IgbPivotDimension.
    /// </summary>
    public class IgbPivotDateDimension : IgbPivotDimension
    {
        #region Properties

        public override string Type { get => "WebPivotDateDimension"; }

        protected override void EnsureModulesLoaded()
        {
                if (!IgbPivotDateDimensionModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbPivotDateDimensionModule.Register(this.IgBlazor);
                }
        }

        bool _enabled;
        [Parameter]
        public bool Enabled { get => _enabled; set { if (this.IsPropNew(_enabled, value) || !this.IsPropDirty(nameof(Enabled))) { MarkPropDirty(nameof(Enabled)); } _enabled = value; } }

        GridColumnDataType _dataType;
        /// <summary>
        /// Compares with != instead of IsPropNew but otherwise follows the same dirty rule as
        /// Enabled.
        /// </summary>
        [Parameter]
        public GridColumnDataType DataType { get => _dataType; set { if (_dataType != value || !this.IsPropDirty(nameof(DataType))) { MarkPropDirty(nameof(DataType)); } _dataType = value; } }

        IgbGridResourceStrings _resourceStrings;
        [Parameter]
        public IgbGridResourceStrings ResourceStrings { get => _resourceStrings; set 
            { 
                MarkPropDirty(nameof(ResourceStrings)); 
                if (this._resourceStrings != null)
                {
                    DetachChild(this._resourceStrings);
                }
                if (value != null)
                {
                    AttachChild(value); 
                }

                _resourceStrings = value; 
            } 
        }

        IgbPivotDimension _baseDimension;
        [Parameter]
        public IgbPivotDimension BaseDimension { get => _baseDimension; set 
            { 
                MarkPropDirty(nameof(BaseDimension)); 
                if (this._baseDimension != null)
                {
                    DetachChild(this._baseDimension);
                }
                if (value != null)
                {
                    AttachChild(value); 
                }

                _baseDimension = value; 
            } 
        }

        IgbPivotDateDimensionOptions _options;
        [Parameter]
        public IgbPivotDateDimensionOptions Options { get => _options; set 
            { 
                MarkPropDirty(nameof(Options)); 
                if (this._options != null)
                {
                    DetachChild(this._options);
                }
                if (value != null)
                {
                    AttachChild(value); 
                }

                _options = value; 
            } 
        }

        string _displayName;
        /// <summary>
        /// Same dirty rule as DataType.
        /// </summary>
        [Parameter]
        public string DisplayName { get => _displayName; set { if (_displayName != value || !this.IsPropDirty(nameof(DisplayName))) { MarkPropDirty(nameof(DisplayName)); } _displayName = value; } }

        #endregion
        #region Methods

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }


        #endregion
        /// <summary>
        /// Writes only dirty properties after the inherited ones. Nested objects are added as
        /// serializable children.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty(nameof(Enabled)))
            {
                ser.AddBooleanProp("enabled", this._enabled);
            }
            if (this.IsPropDirty(nameof(DataType)))
            {
                ser.AddEnumProp("dataType", this._dataType);
            }
            if (this.IsPropDirty(nameof(ResourceStrings)))
            {
                ser.AddSerializableProp("resourceStrings", this._resourceStrings);
            }
            if (this.IsPropDirty(nameof(BaseDimension)))
            {
                ser.AddSerializableProp("baseDimension", this._baseDimension);
            }
            if (this.IsPropDirty(nameof(Options)))
            {
                ser.AddSerializableProp("options", this._options);
            }
            if (this.IsPropDirty(nameof(DisplayName)))
            {
                ser.AddStringProp("displayName", this._displayName);
            }
        }
        private static bool _marshalByValue = true;
        /// <summary>
        /// Builds the event payload from dirty properties only. Enabled is sent as lowercase text,
        /// e.g. true gives "True" from ToString and then "true".
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty(nameof(Enabled)))
            {
                args["enabled"] = this.Enabled.ToString().ToLower();
            }
            if (IsPropDirty(nameof(DataType)))
            {
                args["dataType"] = this.EnumToString<GridColumnDataType>(this.DataType);
            }
            if (IsPropDirty(nameof(ResourceStrings)))
            {
                // Nested objects are converted with ObjectToParam before being placed in the
                // payload.
                args["resourceStrings"] = ObjectToParam(this.ResourceStrings);
            }
            if (IsPropDirty(nameof(BaseDimension)))
            {
                args["baseDimension"] = ObjectToParam(this.BaseDimension);
            }
            if (IsPropDirty(nameof(Options)))
            {
                args["options"] = ObjectToParam(this.Options);
            }
            if (IsPropDirty(nameof(DisplayName)))
            {
                args["displayName"] = this.DisplayName;
            }
        }

        /// <summary>
        /// Values from the renderer go through the public setters, so each is also flagged dirty
        /// and children are reattached. SuppressParentNotify stays true across these assignments so
        /// they do not notify the parent.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {

            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;

            if (args.ContainsKey("enabled"))
            {
                this.Enabled = ReturnToBoolean(args["enabled"]);
            }
            if (args.ContainsKey("dataType"))
            {
                this.DataType = (GridColumnDataType)this.StringToEnum<GridColumnDataType>(args["dataType"]);
            }
            if (args.ContainsKey("resourceStrings"))
            {
                // ConvertReturnValue builds the nested object from the payload using the given
                // type name. Assigning it detaches the previous child through the setter.
                this.ResourceStrings = (IgbGridResourceStrings)ConvertReturnValue(args["resourceStrings"], "GridResourceStrings", true);
            }
            if (args.ContainsKey("baseDimension"))
            {
                this.BaseDimension = (IgbPivotDimension)ConvertReturnValue(args["baseDimension"], "PivotDimension", true);
            }
            if (args.ContainsKey("options"))
            {
                this.Options = (IgbPivotDateDimensionOptions)ConvertReturnValue(args["options"], "PivotDateDimensionOptions", true);
            }
            if (args.ContainsKey("displayName"))
            {
                this.DisplayName = ReturnToString(args["displayName"]);
            }

            this.SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Unlike the selector module, Register here loads only its own module and marks no other as
    /// requested.
    /// </summary>
    public class IgbPivotDateDimensionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "WebPivotDateDimensionModule");

        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebPivotDateDimensionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebPivotDateDimensionModule");
        }
    }
}
