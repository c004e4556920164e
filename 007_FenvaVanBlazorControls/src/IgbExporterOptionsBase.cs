using System;
using System.Threading.Tasks;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Export options shared by grid exporters. Only serialization is overridden here; event JSON
    /// conversion is left to the base.
    /// </summary>
    public class IgbExporterOptionsBase : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebExporterOptionsBase"; 
            }
        }
        private bool _ignoreColumnsVisibility;
        [Parameter]
        public bool IgnoreColumnsVisibility
        {
            get
            {
                return _ignoreColumnsVisibility;
            }
            set
            {
                // A property is marked dirty when its value changes or on its first assignment.
                // Setting IgnoreColumnsVisibility = false on a new instance is therefore still
                // sent as ignoreColumnsVisibility: false, even though false is the field default.
                if (_ignoreColumnsVisibility != value || !IsPropDirty("IgnoreColumnsVisibility"))
                {
                    this.MarkPropDirty("IgnoreColumnsVisibility");
                }
                _ignoreColumnsVisibility = value;
            }
        }
        private bool _ignoreFiltering;
        [Parameter]
        public bool IgnoreFiltering
        {
            get
            {
                return _ignoreFiltering;
            }
            set
            {
                // The same dirty rule applies to every flag below: a first explicit assignment is
                // always marked, and later ones only when the value differs.
                if (_ignoreFiltering != value || !IsPropDirty("IgnoreFiltering"))
                {
                    this.MarkPropDirty("IgnoreFiltering");
                }
                _ignoreFiltering = value;
            }
        }
        private bool _ignoreColumnsOrder;
        [Parameter]
        public bool IgnoreColumnsOrder
        {
            get
            {
                return _ignoreColumnsOrder;
            }
            set
            {
                if (_ignoreColumnsOrder != value || !IsPropDirty("IgnoreColumnsOrder"))
                {
                    this.MarkPropDirty("IgnoreColumnsOrder");
                }
                _ignoreColumnsOrder = value;
            }
        }
        private bool _ignoreSorting;
        [Parameter]
        public bool IgnoreSorting
        {
            get
            {
                return _ignoreSorting;
            }
            set
            {
                if (_ignoreSorting != value || !IsPropDirty("IgnoreSorting"))
                {
                    this.MarkPropDirty("IgnoreSorting");
                }
                _ignoreSorting = value;
            }
        }
        private bool _ignoreGrouping;
        [Parameter]
        public bool IgnoreGrouping
        {
            get
            {
                return _ignoreGrouping;
            }
            set
            {
                if (_ignoreGrouping != value || !IsPropDirty("IgnoreGrouping"))
                {
                    this.MarkPropDirty("IgnoreGrouping");
                }
                _ignoreGrouping = value;
            }
        }
        private bool _ignoreMultiColumnHeaders;
        [Parameter]
        public bool IgnoreMultiColumnHeaders
        {
            get
            {
                return _ignoreMultiColumnHeaders;
            }
            set
            {
                if (_ignoreMultiColumnHeaders != value || !IsPropDirty("IgnoreMultiColumnHeaders"))
                {
                    this.MarkPropDirty("IgnoreMultiColumnHeaders");
                }
                _ignoreMultiColumnHeaders = value;
            }
        }
        private bool _exportSummaries;
        [Parameter]
        public bool ExportSummaries
        {
            get
            {
                return _exportSummaries;
            }
            set
            {
                if (_exportSummaries != value || !IsPropDirty("ExportSummaries"))
                {
                    this.MarkPropDirty("ExportSummaries");
                }
                _exportSummaries = value;
            }
        }
        private bool _freezeHeaders;
        [Parameter]
        public bool FreezeHeaders
        {
            get
            {
                return _freezeHeaders;
            }
            set
            {
                if (_freezeHeaders != value || !IsPropDirty("FreezeHeaders"))
                {
                    this.MarkPropDirty("FreezeHeaders");
                }
                _freezeHeaders = value;
            }
        }
        private bool _alwaysExportHeaders;
        [Parameter]
        public bool AlwaysExportHeaders
        {
            get
            {
                return _alwaysExportHeaders;
            }
            set
            {
                if (_alwaysExportHeaders != value || !IsPropDirty("AlwaysExportHeaders"))
                {
                    this.MarkPropDirty("AlwaysExportHeaders");
                }
                _alwaysExportHeaders = value;
            }
        }
        /// <summary>
        /// FileName may be null. If null is the first value assigned, it is still marked dirty and
        /// passed to AddStringProp.
        /// </summary>
        private string _fileName;
        [Parameter]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // String != compares by value, so assigning an equal but distinct string does not
                // count as a change once the property is dirty.
                if (_fileName != value || !IsPropDirty("FileName"))
                {
                    this.MarkPropDirty("FileName");
                }
                _fileName = value;
            }
        }
        public override object FindByName(string name)
        {
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        /// <summary>
        /// The element is handed to "setNativeElement" as Json. SetNativeElement makes the same
        /// call synchronously.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        /// <summary>
        /// Each flag is written only if dirty, so options that were never set are absent from the
        /// output rather than sent as false.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("IgnoreColumnsVisibility")) ser.AddBooleanProp("ignoreColumnsVisibility", this._ignoreColumnsVisibility);
            if (this.IsPropDirty("IgnoreFiltering")) ser.AddBooleanProp("ignoreFiltering", this._ignoreFiltering);
            if (this.IsPropDirty("IgnoreColumnsOrder")) ser.AddBooleanProp("ignoreColumnsOrder", this._ignoreColumnsOrder);
            if (this.IsPropDirty("IgnoreSorting")) ser.AddBooleanProp("ignoreSorting", this._ignoreSorting);
            if (this.IsPropDirty("IgnoreGrouping")) ser.AddBooleanProp("ignoreGrouping", this._ignoreGrouping);
            if (this.IsPropDirty("IgnoreMultiColumnHeaders")) ser.AddBooleanProp("ignoreMultiColumnHeaders", this._ignoreMultiColumnHeaders);
            if (this.IsPropDirty("ExportSummaries")) ser.AddBooleanProp("exportSummaries", this._exportSummaries);
            if (this.IsPropDirty("FreezeHeaders")) ser.AddBooleanProp("freezeHeaders", this._freezeHeaders);
            if (this.IsPropDirty("AlwaysExportHeaders")) ser.AddBooleanProp("alwaysExportHeaders", this._alwaysExportHeaders);
            // FileName is the only string option. Every other option goes through AddBooleanProp.
            if (this.IsPropDirty("FileName")) ser.AddStringProp("fileName", this._fileName);
        }
    }
}
