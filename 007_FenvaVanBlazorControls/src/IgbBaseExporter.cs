using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Exports a grid or a plain data array through the browser-side exporter. Its ExportEnded,
    /// RowExporting and ColumnExporting events are forwarded to Blazor callbacks or named scripts.
    /// </summary>
    public class IgbBaseExporter : BaseRendererElement
    {



        public override string Type { 
            get { 
                return "WebBaseExporter"; 
            } 
        }

        public IgbBaseExporter() : base()
        {
        }


        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            var result = default(object);
            if (result != null)
            {
                return result;
            }

            return null;
        }
        public async Task SetNativeElementAsync(object element){
          await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }
        public void SetNativeElement(object element){
          InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }
        /// <summary>
        /// Export method.
        /// </summary>
        [WCWidgetMemberName("Export")]
        public async Task ExportGridAsync(object grid, IgbExporterOptionsBase options){
          // Exposed under the member name "Export"; both the grid and the options are sent
          // JSON-encoded.
          await InvokeMethod("export", new object[]{ObjectToParam(grid), ObjectToParam(options)}, new string[]{"Json", "Json"}, null);
        }
        /// <summary>
        /// Export method.
        /// </summary>
        [WCWidgetMemberName("Export")]
        public void ExportGrid(object grid, IgbExporterOptionsBase options){
          InvokeMethodSync("export", new object[]{ObjectToParam(grid), ObjectToParam(options)}, new string[]{"Json", "Json"}, null);
        }
        /// <summary>
        /// ExportData method.
        /// </summary>
        public async Task ExportDataAsync(object[] data, IgbExporterOptionsBase options){
          // The data array goes through ObjectArrayToParam with an empty encoding hint. Only the
          // options are JSON-encoded.
          await InvokeMethod("exportData", new object[]{ObjectArrayToParam(data), ObjectToParam(options)}, new string[]{"", "Json"}, null);
        }
        /// <summary>
        /// ExportData method.
        /// </summary>
        public void ExportData(object[] data, IgbExporterOptionsBase options){
          InvokeMethodSync("exportData", new object[]{ObjectArrayToParam(data), ObjectToParam(options)}, new string[]{"", "Json"}, null);
        }
        /// <summary>
        /// Per event, only the ref name is serialized, never the callback or the script itself.
        /// </summary>
        private string _exportEndedRef;
        private string _exportEndedScript;
        private EventCallback<IgbBaseEventArgs>? _exportEnded;
        [Parameter]
        public string ExportEndedScript
        {
            get
            {
                return (string)_exportEndedScript;
            }

            set
            {
                // The script setter and the callback setter both report to the "ExportEnded" ref.
                // ExportEndedRef holds whichever was set last.
                OnRefChanged("ExportEnded", null,value,true,false, ( refName,  oldValue, newValue) => {
                    _exportEndedRef = refName;
                    MarkPropDirty("ExportEndedRef");
                });
            }
        }

        [Parameter]
        public  EventCallback<IgbBaseEventArgs> ExportEnded  { 
            get {
                // When nothing is set, EventCallback.Empty is returned, never a null value.
                if (!_exportEnded.HasValue) {
                    return EventCallback<IgbBaseEventArgs>.Empty;
                }
                return (EventCallback<IgbBaseEventArgs>)_exportEnded;
             }
            
            set {
                // Assigning EventCallback.Empty clears the handler and the ref. Any other value
                // replaces the stored one only when CompareEventCallbacks reports a difference, so
                // passing the same callback again does not re-register it.
                if (!value.Equals(EventCallback<IgbBaseEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _exportEnded, ref eventCallbacksCache)) {
                        _exportEnded = value;
                        SetHandler<IgbBaseEventArgs>(Name, "ExportEnded", value, (args) => {
                        
                        });
                        // "event:::ExportEnded" is the ref used when a Blazor callback, not a
                        // script, handles the event.
                        OnRefChanged("ExportEnded", null,"event:::ExportEnded",true,false, (refName,  oldValue, newValue) => {
                            _exportEndedRef = refName;
                            MarkPropDirty("ExportEndedRef");
                        });
                        
                    }
                }
                else {
                    // On clearing, the ref becomes null but is still marked dirty, so the removal
                    // is written on the next serialize.
                    _exportEnded = null;
                    SetHandler<IgbBaseEventArgs>(Name, "ExportEnded", null, null);
                    OnRefChanged("ExportEnded", null, null,true,false, (refName,  oldValue, newValue) => {
                        _exportEndedRef = null;
                        MarkPropDirty("ExportEndedRef");
                    });
                }
             }
        }
        private string _rowExportingRef;
        private string _rowExportingScript;
        private EventCallback<IgbRowExportingEventArgs>? _rowExporting;
        [Parameter]
        public string RowExportingScript
        {
            get
            {
                return (string)_rowExportingScript;
            }

            set
            {
                // The script setter and the callback setter share the "RowExporting" ref slot, as
                // with ExportEnded.
                OnRefChanged("RowExporting", null,value,true,false, ( refName,  oldValue, newValue) => {
                    _rowExportingRef = refName;
                    MarkPropDirty("RowExportingRef");
                });
            }
        }

        [Parameter]
        public  EventCallback<IgbRowExportingEventArgs> RowExporting  { 
            get {
                if (!_rowExporting.HasValue) {
                    return EventCallback<IgbRowExportingEventArgs>.Empty;
                }
                return (EventCallback<IgbRowExportingEventArgs>)_rowExporting;
             }
            
            set {
                // Same rules as ExportEnded: Empty clears, an equal callback is ignored, and the
                // ref becomes "event:::RowExporting".
                if (!value.Equals(EventCallback<IgbRowExportingEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _rowExporting, ref eventCallbacksCache)) {
                        _rowExporting = value;
                        SetHandler<IgbRowExportingEventArgs>(Name, "RowExporting", value, (args) => {
                        
                        });
                        OnRefChanged("RowExporting", null,"event:::RowExporting",true,false, (refName,  oldValue, newValue) => {
                            _rowExportingRef = refName;
                            MarkPropDirty("RowExportingRef");
                        });
                        
                    }
                }
                else {
                    _rowExporting = null;
                    SetHandler<IgbRowExportingEventArgs>(Name, "RowExporting", null, null);
                    OnRefChanged("RowExporting", null, null,true,false, (refName,  oldValue, newValue) => {
                        _rowExportingRef = null;
                        MarkPropDirty("RowExportingRef");
                    });
                }
             }
        }
        private string _columnExportingRef;
        private string _columnExportingScript;
        private EventCallback<IgbColumnExportingEventArgs>? _columnExporting;
        [Parameter]
        public string ColumnExportingScript
        {
            get
            {
                return (string)_columnExportingScript;
            }

            set
            {
                // The script setter and the callback setter share the "ColumnExporting" ref slot,
                // as with ExportEnded.
                OnRefChanged("ColumnExporting", null,value,true,false, ( refName,  oldValue, newValue) => {
                    _columnExportingRef = refName;
                    MarkPropDirty("ColumnExportingRef");
                });
            }
        }

        [Parameter]
        public  EventCallback<IgbColumnExportingEventArgs> ColumnExporting  { 
            get {
                if (!_columnExporting.HasValue) {
                    return EventCallback<IgbColumnExportingEventArgs>.Empty;
                }
                return (EventCallback<IgbColumnExportingEventArgs>)_columnExporting;
             }
            
            set {
                // Same rules as ExportEnded: Empty clears, an equal callback is ignored, and the
                // ref becomes "event:::ColumnExporting".
                if (!value.Equals(EventCallback<IgbColumnExportingEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _columnExporting, ref eventCallbacksCache)) {
                        _columnExporting = value;
                        SetHandler<IgbColumnExportingEventArgs>(Name, "ColumnExporting", value, (args) => {
                        
                        });
                        OnRefChanged("ColumnExporting", null,"event:::ColumnExporting",true,false, (refName,  oldValue, newValue) => {
                            _columnExportingRef = refName;
                            MarkPropDirty("ColumnExportingRef");
                        });
                        
                    }
                }
                else {
                    _columnExporting = null;
                    SetHandler<IgbColumnExportingEventArgs>(Name, "ColumnExporting", null, null);
                    OnRefChanged("ColumnExporting", null, null,true,false, (refName,  oldValue, newValue) => {
                        _columnExportingRef = null;
                        MarkPropDirty("ColumnExportingRef");
                    });
                }
             }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Each ref is written only while dirty, so a ref cleared to null is still written as
            // null. An event never set is omitted.
            if (IsPropDirty("ExportEndedRef"))ser.AddStringProp("exportEndedRef", _exportEndedRef);

            if (IsPropDirty("RowExportingRef"))ser.AddStringProp("rowExportingRef", _rowExportingRef);

            if (IsPropDirty("ColumnExportingRef"))ser.AddStringProp("columnExportingRef", _columnExportingRef);
        }



    }
}
