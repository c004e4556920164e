using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor;
using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Model of one rendered row. It holds the data row index, height, position, row object and
    /// state flags.
    /// </summary>
    public class IgbListPanelItemModel : BaseRendererElement
    {
        #region Properties
        public override string Type { get { return "ListPanelItemModel"; } }
        private int _dataRow;
        private double _rowHeight;
        private string _rowObjectRef;
        private object _rowObject;
        private string _rowObjectScript;
        private bool _isModelDirty;
        private double _left;
        private double _top;
        private bool _isActivated;
        private bool _isActivationSupported;
        private bool _isSelected;
        #endregion

        #region Constructors
        public IgbListPanelItemModel()
        {
        }
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// The setter has no range check, so any int, negative included, is stored.
        /// </summary>
        [Parameter]
        public int DataRow
        {
            get
            {
                return this._dataRow;
            }
            set
            {
                // Every value setter stores the value either way. Equal values set after the first
                // one do not mark the property again.
                if(_dataRow != value || !this.IsPropDirty("DataRow")) {
                    this.MarkPropDirty("DataRow");
                }
                
                _dataRow = value;
            }
        }
        [Parameter]
        public double RowHeight
        {
            get
            {
                return this._rowHeight;
            }
            set
            {
                // The value is a double compared with !=. Because NaN != NaN is true, setting NaN
                // marks the property dirty every time.
                if(_rowHeight != value || !this.IsPropDirty("RowHeight")) {
                    this.MarkPropDirty("RowHeight");
                }
                
                _rowHeight = value;
            }
        }
        [Parameter]
        public object RowObject
        {
            get
            {
                return this._rowObject;
            }
            set
            {
                var old = this._rowObject;
                // The row object is compared by reference. Once it is dirty, assigning the same
                // reference skips both the store and OnRefChanged.
                if(_rowObject != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
                
                    _rowObject = value;
                    // The callback keeps the reference name and marks RowObjectRef dirty so the
                    // reference can be sent.
                    OnRefChanged("RowObject", old, value, false, false, (refName, old, newValue ) => { _rowObjectRef = refName; MarkPropDirty("RowObjectRef"); });
                }
            }
        }
        [Parameter]
        public string RowObjectScript
        {
            get
            {
                return this._rowObjectScript;
            }
            set
            {
                var old = this._rowObjectScript;
                // This uses the "RowObject" flag and reference name, so setting it marks RowObject
                // dirty.
                if(_rowObjectScript != value || !this.IsPropDirty("RowObject")) {
                    this.MarkPropDirty("RowObject");
                    OnRefChanged("RowObject", old, value, true, false, (refName, old, newValue ) => { _rowObjectRef = refName; MarkPropDirty("RowObjectRef"); });
                }
            }
        }
        /// <summary>
        /// IsModelDirty is a plain flag and is separate from the dirty-property tracking. Setting
        /// it to false still marks "IsModelDirty" the first time.
        /// </summary>
        [Parameter]
        public bool IsModelDirty
        {
            get
            {
                return this._isModelDirty;
            }
            set
            {
                if(_isModelDirty != value || !this.IsPropDirty("IsModelDirty")) {
                    this.MarkPropDirty("IsModelDirty");
                }
                
                _isModelDirty = value;
            }
        }
        /// <summary>
        /// Left and Top are doubles and follow the same NaN rule as RowHeight.
        /// </summary>
        [Parameter]
        public double Left
        {
            get
            {
                return this._left;
            }
            set
            {
                if(_left != value || !this.IsPropDirty("Left")) {
                    this.MarkPropDirty("Left");
                }
                
                _left = value;
            }
        }
        [Parameter]
        public double Top
        {
            get
            {
                return this._top;
            }
            set
            {
                if(_top != value || !this.IsPropDirty("Top")) {
                    this.MarkPropDirty("Top");
                }
                
                _top = value;
            }
        }
        [Parameter]
        public bool IsActivated
        {
            get
            {
                return this._isActivated;
            }
            set
            {
                if(_isActivated != value || !this.IsPropDirty("IsActivated")) {
                    this.MarkPropDirty("IsActivated");
                }
                
                _isActivated = value;
            }
        }
        /// <summary>
        /// Nothing here ties this to IsActivated. IsActivated can be true while this is false.
        /// </summary>
        [Parameter]
        public bool IsActivationSupported
        {
            get
            {
                return this._isActivationSupported;
            }
            set
            {
                if(_isActivationSupported != value || !this.IsPropDirty("IsActivationSupported")) {
                    this.MarkPropDirty("IsActivationSupported");
                }
                
                _isActivationSupported = value;
            }
        }
        [Parameter]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if(_isSelected != value || !this.IsPropDirty("IsSelected")) {
                    this.MarkPropDirty("IsSelected");
                }
                
                _isSelected = value;
            }
        }
        #endregion
        
        #region Internal Methods
        public override object FindByName(string name) {
            var res = base.FindByName(name);
            if (res != null) return res;
            
            object res2 = null;
            if (res2 != null) return res2;
            
            return null;
        }
        
        /// <summary>
        /// Each property is written only when dirty. The int DataRow goes through the same number
        /// call as the doubles.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            
            if(this.IsPropDirty("DataRow")) {
                ser.AddNumberProp("dataRow", this._dataRow);
            }
            if(this.IsPropDirty("RowHeight")) {
                ser.AddNumberProp("rowHeight", this._rowHeight);
            }
            if(this.IsPropDirty("IsModelDirty")) {
                ser.AddBooleanProp("isModelDirty", this._isModelDirty);
            }
            if(this.IsPropDirty("Left")) {
                ser.AddNumberProp("left", this._left);
            }
            if(this.IsPropDirty("Top")) {
                ser.AddNumberProp("top", this._top);
            }
            if(this.IsPropDirty("IsActivated")) {
                ser.AddBooleanProp("isActivated", this._isActivated);
            }
            if(this.IsPropDirty("IsActivationSupported")) {
                ser.AddBooleanProp("isActivationSupported", this._isActivationSupported);
            }
            if(this.IsPropDirty("IsSelected")) {
                ser.AddBooleanProp("isSelected", this._isSelected);
            }
        }
        #endregion
    }
}
