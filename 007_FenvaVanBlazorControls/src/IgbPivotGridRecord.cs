using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One record of the pivot grid. Records, level, dimensions, total dimension name and data
    /// index are sent to the client only after each has been assigned.
    /// </summary>
    public class IgbPivotGridRecord : BaseRendererElement
    {

        private string _recordsRef;

        private object[] _records;

        private string _recordsScript;
        
        private double _level;

        private IgbPivotDimension[] _dimensions;

        private string _totalRecordDimensionName;

        private double _dataIndex;

        public override string Type { get; } = "WebPivotGridRecord";

        public IgbPivotGridRecord() : base() {}
        /// <summary>
        /// Gets the records.
        /// </summary>
        [Parameter]
        public object[] Records
        {
            get
            {
                return this._records;
            }

            set
            {
                var oldValue = this._records;
                // Records and RecordsScript share the "Records" dirty flag and the "Records"
                // reference name. Whichever is set, the callback stores the reference name and
                // marks RecordsRef dirty.
                if(oldValue != value || !IsPropDirty("Records")) {                    
                    this.MarkPropDirty("Records");
                    _records = value;
                    // This passes false for the fourth argument, where RecordsScript passes true
                    // for the same reference name.
                    OnRefChanged("Records", oldValue, value, false, false, (refName, old, newValue) => { 
                        _recordsRef = refName;
                        MarkPropDirty("RecordsRef");
                    });
                }
            }
        }

        [Parameter]
        public string RecordsScript
        {
            get
            {
                return this._recordsScript;
            }

            set
            {
                var oldValue = this._recordsScript;
                if(oldValue != value || !IsPropDirty("Records")) {     
                    this.MarkPropDirty("Records");
                    _recordsScript = value;
                    // The script text is handed to OnRefChanged with its previous value for
                    // comparison.
                    OnRefChanged("Records", oldValue, value, true, false, (refName, old, newValue) => 
                        { 
                            _recordsRef = refName;
                            MarkPropDirty("RecordsRef");
                        });
                }
            }
        }

        /// <summary>
        /// Sets the level of current PivotGridRecord.
        /// </summary>
        [Parameter]
        public double Level
        {
            get { return this._level; }

            set
            {
                // The first assignment marks Level dirty even when it is 0, so an explicit zero
                // level is sent rather than omitted.
                if(this._level != value || !IsPropDirty("Level")) { this.MarkPropDirty("Level"); }

                this._level = value;
            }
        }        

        /// <summary>
        /// Sets the dimensions specific to the row or the column part of the resultant grid for this Pivot record.
        /// </summary>
        [Parameter]
        public IgbPivotDimension[] Dimensions
        {
            get { return this._dimensions; }

            set
            {
                if(this._dimensions != value || !IsPropDirty("Dimensions")) { this.MarkPropDirty("Dimensions"); }

                this._dimensions = value;
                // The value must not be null because it is enumerated. Null entries are skipped,
                // and each non-null dimension is attached as a child of this record.
                foreach (var item in value) { if (item != null) { this.AttachChild(item); } }
            }
        }
        
        [Parameter]
        public string TotalRecordDimensionName
        {
            get { return this._totalRecordDimensionName; }

            set
            {
                if (this._totalRecordDimensionName != value || !IsPropDirty("TotalRecordDimensionName")) { this.MarkPropDirty("TotalRecordDimensionName"); }

                this._totalRecordDimensionName = value;
            }
        }

        [Parameter]
        public double DataIndex
        {
            get { return this._dataIndex; }

            set
            {
                if (this._dataIndex != value || !IsPropDirty("DataIndex")) { this.MarkPropDirty("DataIndex"); }

                this._dataIndex = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null) { return item; }
            return null;
        }

        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Records go out as a plain array through AddArrayProp. Dimensions instead use
            // AddSerializableArrayProp, which serializes each entry as a renderer element.
            if (IsPropDirty("Records")) { ser.AddArrayProp("records", _records); }
            if (IsPropDirty("Level")) { ser.AddNumberProp("level", _level); }
            if (IsPropDirty("Dimensions")) { ser.AddSerializableArrayProp("dimensions", _dimensions); }
            if (IsPropDirty("TotalRecordDimensionName")) { ser.AddStringProp("totalRecordDimensionName", _totalRecordDimensionName); }
            if (IsPropDirty("DataIndex")) { ser.AddNumberProp("dataIndex", _dataIndex); }
        }
    }
}
