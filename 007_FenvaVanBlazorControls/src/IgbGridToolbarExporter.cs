namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Concurrent;
    using System.Text.Json;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using System.Dynamic;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// IgbGridToolbarExporterModule
    /// </summary>
    public  class IgbGridToolbarExporterModule
    {
        
        /// <summary>
        /// Register the module if it is not registered yet.
        /// </summary>
        /// <param name="runtime"></param>
        public static void Register(IFenvaVanBlazor runtime)
        {
            // The same module name is used by all three methods, keeping load and flag consistent.
            ModuleLoader.Load(runtime, "WebGridToolbarExporterModule");
        }
        
        /// <summary>
        /// Mark the module as if it was loaded already. Can be used to avoid loading the module if the client code knows it is already loaded.
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebGridToolbarExporterModule");
        }
        
        /// <summary>
        /// The function returns whether the module is registered or not.
        /// </summary>
        /// <param name="runtime"></param>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebGridToolbarExporterModule");
        }
    }

    /// <summary>
    /// IgbGridToolbarExporter
    /// </summary>
    public  class IgbGridToolbarExporter : IgbBaseToolbarDirective
    {
        /// <summary>
        /// Current element type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebGridToolbarExporter";
            }
        }

        /// <inheritdoc/>
        protected override void EnsureModulesLoaded()
        {
            // The exporter module is requested only if not already requested for this runtime.
            if (!IgbGridToolbarExporterModule.IsLoadRequested(IgBlazor))
            {
                IgbGridToolbarExporterModule.Register(IgBlazor);
            }
        }

        /// <inheritdoc/>
        protected override bool SupportsVisualChildren
        {
            get
            {
                return true;
            }
        }

        /// <inheritdoc/>
        protected override string ParentTypeName
        {
            get
            {
                return "GridToolbarExporterParent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IgbGridToolbarExporter" /> class.
        /// </summary>
        public IgbGridToolbarExporter() : base()
        {
            
        }

        /// <summary>
        /// Both export flags use change-or-not-yet-dirty marking, so an explicit false is still
        /// sent once.
        /// </summary>
        bool _exportCSV;
        /// <summary>
        /// Whether an option for exporting to CSV should appear in the dropdown.
        /// </summary>
        [Parameter()]
        public bool ExportCSV
        {
            get
            {
                return _exportCSV;
            }
            set
            {
                if (this._exportCSV != value || !IsPropDirty("ExportCSV"))
                    MarkPropDirty("ExportCSV");
                this._exportCSV = value;
            }
        }

        bool _exportExcel;
        /// <summary>
        /// Whether an option for exporting to Excel should appear in the dropdown.
        /// </summary>
        [Parameter()]
        public bool ExportExcel
        {
            get
            {
                return _exportExcel;
            }
            set
            {
                if (this._exportExcel != value || !IsPropDirty("ExportExcel"))
                    MarkPropDirty("ExportExcel");
                this._exportExcel = value;
            }
        }

        /// <summary>
        /// The filename is passed to the serializer as given. It is not checked or changed here.
        /// </summary>
        string _filename;
        /// <summary>
        /// The filename of the resulting file - without the extension.
        /// </summary>
        [Parameter()]
        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                if (this._filename != value || !IsPropDirty("Filename"))
                    MarkPropDirty("Filename");
                this._filename = value;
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
		
		
        /// <summary>
        /// Export the data of the grid of the toolbar.
        /// </summary>
        [WCWidgetMemberName("Export")]
        public async Task ExportGridAsync(GridToolbarExporterType type)
        {
            // The enum is converted with its declared type, so the browser receives the
            // GridToolbarExporterType form rather than a bare number.
            await InvokeMethod("export", new object[] { ObjectToParam(type, typeof(GridToolbarExporterType)) }, new string[] { "Json" }, null);
        }
        
        /// <summary>
        /// Export the data of the grid of the toolbar.
        /// </summary>
		[WCWidgetMemberName("Export")]
        public void ExportGrid(GridToolbarExporterType type)
        {
            // Both overloads call the widget's "export" member, which the attribute names as
            // "Export".
            InvokeMethodSync("export", new object[] { ObjectToParam(type, typeof(GridToolbarExporterType)) }, new string[] { "Json" }, null);
        }
		
        /// <summary>
        /// This holds the ref name sent as exportStartedRef. The script setter and the callback
        /// setter both write it, and the later one wins.
        /// </summary>
        string _exportStartedRef;
        [Parameter()]
		public string ExportStartedScript
        {
            get
            {
                return _exportStartedScript;
            }
            set
            {
				// The raw script value goes through OnRefChanged, and the resulting refName is
				// stored and marked dirty.
				OnRefChanged("ExportStarted", null, value, true, false, (refName, oldValue, newValue) => { _exportStartedRef = refName; MarkPropDirty("ExportStartedRef"); });
            }
        }

        EventCallback<IgbExporterEventArgs>? _exportStarted;
        string _exportStartedScript;
        /// <summary>
        /// Event raised before the export is started.
        /// </summary>
        [Parameter()]
        public EventCallback<IgbExporterEventArgs> ExportStarted
        {
			get
            {
				return _exportStarted == null ? EventCallback<IgbExporterEventArgs>.Empty : _exportStarted.Value;
            }
            set
            {
                // Assigning Empty clears the handler and the ref. Any other callback goes through
                // the comparison below.
                if (!value.Equals(EventCallback<IgbExporterEventArgs>.Empty))
				{
					// If the callback matches the stored one, nothing is re-registered. This keeps
					// repeated parameter sets from resending the ref.
					if (!CompareEventCallbacks(new EventCallback<IgbExporterEventArgs>?(value), _exportStarted, ref eventCallbacksCache))
					{
                        this._exportStarted = value;
						SetHandler<IgbExporterEventArgs>(Name, "ExportStarted", new EventCallback<IgbExporterEventArgs>?(value), (args) => { });
						// The ref "event:::ExportStarted" points the browser event at the handler
						// registered just above.
						OnRefChanged("ExportStarted", null, "event:::ExportStarted", true, false, (refName, oldValue, newValue) => { _exportStartedRef = refName; MarkPropDirty("ExportStartedRef"); });
						return;
					}
                }
				else
				{
					this._exportStarted = null;
					SetHandler<IgbExporterEventArgs>(Name, "ExportStarted", null, null);
					// Clearing still marks ExportStartedRef dirty, so a null ref is sent and the
					// browser stops raising to .NET.
					OnRefChanged("ExportStarted", null, null, true, false, (refName, oldValue, newValue) => { _exportStartedRef = null; MarkPropDirty("ExportStartedRef"); });
				}
            }
        }

				
        string _exportEndedRef;
        [Parameter()]
		public string ExportEndedScript
        {
            get
            {
                return _exportEndedScript;
            }
            set
            {
				// This mirrors ExportStartedScript for the ended event.
				OnRefChanged("ExportEnded", null, value, true, false, (refName, oldValue, newValue) => { _exportEndedRef = refName; MarkPropDirty("ExportEndedRef"); });
            }
        }

        EventCallback<IgbVoidEventArgs>? _exportEnded;
        string _exportEndedScript;
        /// <summary>
        /// Event raised when the export has ended.
        /// </summary>
        [Parameter()]
        public EventCallback<IgbVoidEventArgs> ExportEnded
        {
			get
            {
				return _exportEnded == null ? EventCallback<IgbVoidEventArgs>.Empty : _exportEnded.Value;
            }
            set
            {
                // Same rules as ExportStarted: Empty clears, an equal callback is ignored, and a
                // new one registers and sends "event:::ExportEnded".
                if (!value.Equals(EventCallback<IgbVoidEventArgs>.Empty))
				{
					if (!CompareEventCallbacks(new EventCallback<IgbVoidEventArgs>?(value), _exportEnded, ref eventCallbacksCache))
					{
                        this._exportEnded = value;
						SetHandler<IgbVoidEventArgs>(Name, "ExportEnded", new EventCallback<IgbVoidEventArgs>?(value), (args) => { });
						OnRefChanged("ExportEnded", null, "event:::ExportEnded", true, false, (refName, oldValue, newValue) => { _exportEndedRef = refName; MarkPropDirty("ExportEndedRef"); });
						return;
					}
                }
				else
				{
					this._exportEnded = null;
					SetHandler<IgbVoidEventArgs>(Name, "ExportEnded", null, null);
					OnRefChanged("ExportEnded", null, null, true, false, (refName, oldValue, newValue) => { _exportEndedRef = null; MarkPropDirty("ExportEndedRef"); });
				}
            }
        }

		

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("ExportCSV"))
                ser.AddBooleanProp("exportCSV", _exportCSV);
            
            if (IsPropDirty("ExportExcel"))
                ser.AddBooleanProp("exportExcel", _exportExcel);
            
            if (IsPropDirty("Filename"))
                ser.AddStringProp("filename", _filename);
            
            // Event callbacks are sent only as ref names. The callbacks themselves are never
            // serialized.
            if (IsPropDirty("ExportStartedRef"))
                ser.AddStringProp("exportStartedRef", _exportStartedRef);
            
            if (IsPropDirty("ExportEndedRef"))
                ser.AddStringProp("exportEndedRef", _exportEndedRef);

        }
    }
}
