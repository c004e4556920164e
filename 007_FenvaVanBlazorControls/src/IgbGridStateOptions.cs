using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Flags naming which grid features are saved and restored. Each property is sent to the
    /// browser-side component only once it has been assigned.
    /// </summary>
    public class IgbGridStateOptions : BaseRendererElement
    {


        #region declarations
        /// <summary>
        /// Every flag starts false. An unassigned flag is never serialized, because SerializeCore
        /// skips properties that are not dirty.
        /// </summary>
        private bool _columns = false;
        private bool _filtering = false;
        private bool _advancedFiltering = false;
        private bool _sorting = false;
        private bool _groupBy = false;
        private bool _paging = false;
        private bool _cellSelection = false;
        private bool _rowSelection = false;
        private bool _columnSelection = false;
        private bool _rowPinning = false;
        private bool _pinningConfig = false;
        private bool _expansion = false;
        private bool _rowIslands = false;
        private bool _moving = false;
        private bool _pivotConfiguration = false;
        #endregion

        #region constructors
        public IgbGridStateOptions() : base() {}
        #endregion

        #region props

        /// <summary>
        /// Reported to the renderer as this element's type name.
        /// </summary>
        public override string Type { get { return "WebGridStateOptions"; } }

        #endregion

        #region parameters

        [Parameter]
        public bool Columns { 
            get
            {
                return _columns;
            }
            set
            {

                // The first assignment marks the property dirty even when the value equals the
                // field default. For example, setting Columns = false on a new instance still
                // sends "columns": false. Later assignments mark it only when the value changes.
                // The same rule holds for every flag below.
                if(_columns != value || !IsPropDirty(nameof(Columns))){
                    MarkPropDirty(nameof(Columns));
                }

                _columns = value;
            }
        }

        [Parameter]
        public bool Filtering { 
            get
            {
                return _filtering;
            }
            set
            {

                if(_filtering != value || !IsPropDirty(nameof(Filtering))){
                    MarkPropDirty(nameof(Filtering));
                }

                _filtering = value;
            }
        }

        [Parameter]
        public bool AdvancedFiltering { 
            get
            {
                return _advancedFiltering;
            }
            set
            {

                if(_advancedFiltering != value || !IsPropDirty(nameof(AdvancedFiltering))){
                    MarkPropDirty(nameof(AdvancedFiltering));
                }

                _advancedFiltering = value;
            }
        }

        [Parameter]
        public bool Sorting { 
            get
            {
                return _sorting;
            }
            set
            {

                if(_sorting != value || !IsPropDirty(nameof(Sorting))){
                    MarkPropDirty(nameof(Sorting));
                }

                _sorting = value;
            }
        }

        [Parameter]
        public bool GroupBy { 
            get
            {
                return _groupBy;
            }
            set
            {

                if(_groupBy != value || !IsPropDirty(nameof(GroupBy))){
                    MarkPropDirty(nameof(GroupBy));
                }

                _groupBy = value;
            }
        }

        [Parameter]
        public bool Paging { 
            get
            {
                return _paging;
            }
            set
            {

                if(_paging != value || !IsPropDirty(nameof(Paging))){
                    MarkPropDirty(nameof(Paging));
                }

                _paging = value;
            }
        }

        [Parameter]
        public bool CellSelection { 
            get
            {
                return _cellSelection;
            }
            set
            {

                if(_cellSelection != value || !IsPropDirty(nameof(CellSelection))){
                    MarkPropDirty(nameof(CellSelection));
                }

                _cellSelection = value;
            }
        }

        [Parameter]
        public bool RowSelection { 
            get
            {
                return _rowSelection;
            }
            set
            {

                if(_rowSelection != value || !IsPropDirty(nameof(RowSelection))){
                    MarkPropDirty(nameof(RowSelection));
                }

                _rowSelection = value;
            }
        }

        [Parameter]
        public bool ColumnSelection { 
            get
            {
                return _columnSelection;
            }
            set
            {

                if(_columnSelection != value || !IsPropDirty(nameof(ColumnSelection))){
                    MarkPropDirty(nameof(ColumnSelection));
                }

                _columnSelection = value;
            }
        }

        [Parameter]
        public bool RowPinning { 
            get
            {
                return _rowPinning;
            }
            set
            {

                if(_rowPinning != value || !IsPropDirty(nameof(RowPinning))){
                    MarkPropDirty(nameof(RowPinning));
                }

                _rowPinning = value;
            }
        }

        [Parameter]
        public bool PinningConfig { 
            get
            {
                return _pinningConfig;
            }
            set
            {

                if(_pinningConfig != value || !IsPropDirty(nameof(PinningConfig))){
                    MarkPropDirty(nameof(PinningConfig));
                }

                _pinningConfig = value;
            }
        }

        [Parameter]
        public bool Expansion { 
            get
            {
                return _expansion;
            }
            set
            {

                if(_expansion != value || !IsPropDirty(nameof(Expansion))){
                    MarkPropDirty(nameof(Expansion));
                }

                _expansion = value;
            }
        }

        [Parameter]
        public bool RowIslands { 
            get
            {
                return _rowIslands;
            }
            set
            {

                if(_rowIslands != value || !IsPropDirty(nameof(RowIslands))){
                    MarkPropDirty(nameof(RowIslands));
                }

                _rowIslands = value;
            }
        }

        [Parameter]
        public bool Moving { 
            get
            {
                return _moving;
            }
            set
            {

                if(_moving != value || !IsPropDirty(nameof(Moving))){
                    MarkPropDirty(nameof(Moving));
                }

                _moving = value;
            }
        }

        [Parameter]
        public bool PivotConfiguration { 
            get
            {
                return _pivotConfiguration;
            }
            set
            {

                if(_pivotConfiguration != value || !IsPropDirty(nameof(PivotConfiguration))){
                    MarkPropDirty(nameof(PivotConfiguration));
                }

                _pivotConfiguration = value;
            }
        }

        #endregion

        #region sub-objects

        /// <summary>
        /// This type has no named sub-objects of its own, so only the base lookup can produce a
        /// match.
        /// </summary>
        public override Object FindByName(string name)
        {
            Object result;
            result = base.FindByName(name);
            if(result != null)
            {
                return result;
            }
        
            
            result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        #endregion

        #region methods
        /// <summary>
        /// Awaits the renderer call. Use this overload where the caller can await.
        /// </summary>
        public async Task SetNativeElementAsync(
            Object element)
        {
            await InvokeMethod("setNativeElement",
                    new object[] {
                        ObjectToParam(element)
                    },
                    new string[] {
                        "Json"
                    },
                    null);
        }
        /// <summary>
        /// Same call as SetNativeElementAsync, but it goes through the synchronous invoke path.
        /// </summary>
        public void SetNativeElement(
            Object element)
        {
            InvokeMethodSync("setNativeElement",
                    new object[] {
                        ObjectToParam(element)
                    },
                    new string[] {
                        "Json"
                    },
                    null);
        }
        #endregion
    
        #region serialization

        /// <summary>
        /// Emits only the dirty flags, under camelCase keys. The string passed to IsPropDirty must
        /// equal the nameof used in the matching setter, or the flag is never emitted.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) { 
            base.SerializeCore(ser);
            if(IsPropDirty("Columns")){ 
                var propVal = _columns;
                ser.AddBooleanProp("columns", propVal);
            }
            if(IsPropDirty("Filtering")){ 
                var propVal = _filtering;
                ser.AddBooleanProp("filtering", propVal);
            }
            if(IsPropDirty("AdvancedFiltering")){ 
                var propVal = _advancedFiltering;
                ser.AddBooleanProp("advancedFiltering", propVal);
            }
            if(IsPropDirty("Sorting")){ 
                var propVal = _sorting;
                ser.AddBooleanProp("sorting", propVal);
            }
            if(IsPropDirty("GroupBy")){ 
                var propVal = _groupBy;
                ser.AddBooleanProp("groupBy", propVal);
            }
            if(IsPropDirty("Paging")){ 
                var propVal = _paging;
                ser.AddBooleanProp("paging", propVal);
            }
            if(IsPropDirty("CellSelection")){ 
                var propVal = _cellSelection;
                ser.AddBooleanProp("cellSelection", propVal);
            }
            if(IsPropDirty("RowSelection")){ 
                var propVal = _rowSelection;
                ser.AddBooleanProp("rowSelection", propVal);
            }
            if(IsPropDirty("ColumnSelection")){ 
                var propVal = _columnSelection;
                ser.AddBooleanProp("columnSelection", propVal);
            }
            if(IsPropDirty("RowPinning")){ 
                var propVal = _rowPinning;
                ser.AddBooleanProp("rowPinning", propVal);
            }
            if(IsPropDirty("PinningConfig")){ 
                var propVal = _pinningConfig;
                ser.AddBooleanProp("pinningConfig", propVal);
            }
            if(IsPropDirty("Expansion")){ 
                var propVal = _expansion;
                ser.AddBooleanProp("expansion", propVal);
            }
            if(IsPropDirty("RowIslands")){ 
                var propVal = _rowIslands;
                ser.AddBooleanProp("rowIslands", propVal);
            }
            if(IsPropDirty("Moving")){ 
                var propVal = _moving;
                ser.AddBooleanProp("moving", propVal);
            }
            if(IsPropDirty("PivotConfiguration")){ 
                var propVal = _pivotConfiguration;
                ser.AddBooleanProp("pivotConfiguration", propVal);
            }
        }

        #endregion
    }
}
