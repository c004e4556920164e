namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Details of the toolbar export event
    /// </summary>
    public  class IgbGridToolbarExportEventArgsDetail : IgbBaseEventArgsDetail
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                // This type name identifies the detail object in event conversion.
                return "WebGridToolbarExportEventArgsDetail";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarExportEventArgsDetail" /> class.
        /// </summary>
        public IgbGridToolbarExportEventArgsDetail() : base()
        {
            
        }

        private static bool _marshalByValue = true;

        IgbGridBaseDirective _grid;
        /// <summary>
        /// The grid being exported.
        /// </summary>
        [Parameter()]
        public IgbGridBaseDirective Grid
        {
            get
            {
                return _grid;
            }
            set
            {
                // Grid is compared by reference. Assigning a different instance marks it dirty.
                if (this._grid != value || !IsPropDirty("Grid"))
                    MarkPropDirty("Grid");
                this._grid = value;
            }
        }

        IgbBaseExporter _exporter;
        /// <summary>
        /// The exporter used for the export.
        /// </summary>
        [Parameter()]
        public IgbBaseExporter Exporter
        {
            get
            {
                return _exporter;
            }
            set
            {
                // Exporter and Options always mark dirty and move child attachment from the old
                // object to the new one.
                MarkPropDirty("Exporter");
				if (_exporter != null)
				{
					DetachChild(_exporter);
				}
				if (value != null)
				{
					AttachChild(value);
				}
                _exporter = value;
            }
        }

        IgbExporterOptionsBase _options;
        /// <summary>
        /// The options of the export.
        /// </summary>
        [Parameter()]
        public IgbExporterOptionsBase Options
        {
            get
            {
                return _options;
            }
            set
            {
                MarkPropDirty("Options");
				if (_options != null)
				{
					DetachChild(_options);
				}
				if (value != null)
				{
					AttachChild(value);
				}
                _options = value;
            }
        }

        /// <summary>
        /// Cancel is the one value here that handlers typically change and return. It is sent back
        /// through ToEventJson.
        /// </summary>
        bool _cancel;
        /// <summary>
        /// Whether the export should be canceled.
        /// </summary>
        [Parameter()]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                if (this._cancel != value || !IsPropDirty("Cancel"))
                    MarkPropDirty("Cancel");
                this._cancel = value;
            }
        }
		
        /// <summary>
        /// Find child by its name assigned via Name property or a <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.aspnetcore.components.elementreferencecapturemode">ElementReference</see> assigned via ElementName property.
        /// </summary>
        /// <param name="name"></param>
        public override object FindByName(string name)
        {
            var native = base.FindByName(name);
            if (native != null)
                return native;
            
            return null;
        }
		

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Grid"))
                ser.AddSerializableProp("grid", _grid);
            
            if (IsPropDirty("Exporter"))
                ser.AddSerializableProp("exporter", _exporter);
            
            if (IsPropDirty("Options"))
                ser.AddSerializableProp("options", _options);
            
            // Properties are written in a fixed order (grid, exporter, options, cancel), and each
            // only when dirty.
            if (IsPropDirty("Cancel"))
                ser.AddBooleanProp("cancel", _cancel);

        }
    
        
        /// <summary>
        /// toEventJson
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
             base.ToEventJson(control, args);
             if (IsPropDirty("Grid"))
                 args["grid"] = ObjectToParam(_grid);
             if (IsPropDirty("Exporter"))
                 args["exporter"] = ObjectToParam(_exporter);
             if (IsPropDirty("Options"))
                 args["options"] = ObjectToParam(_options);
             if (IsPropDirty("Cancel"))
                 args["cancel"] = _cancel.ToString().ToLower();
        }
        
        /// <summary>
        /// fromEventJson
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
             base.FromEventJson(control, args);
             // Notification is held off while event data is copied in and turned back on after the
             // last property.
             SuppressParentNotify = true;
             if (args.ContainsKey("grid"))
                 Grid = (IgbGridBaseDirective)ConvertReturnValue(args["grid"], "GridBaseDirective", true);
             if (args.ContainsKey("exporter"))
                 Exporter = (IgbBaseExporter)ConvertReturnValue(args["exporter"], "BaseExporter", true);
             if (args.ContainsKey("options"))
                 Options = (IgbExporterOptionsBase)ConvertReturnValue(args["options"], "ExporterOptionsBase", true);
             // Cancel is read through ReturnToBoolean, so the incoming value does not have to be a
             // JSON boolean.
             if (args.ContainsKey("cancel"))
                 Cancel = ReturnToBoolean(args["cancel"]);
             SuppressParentNotify = false;
        }
    }
}
