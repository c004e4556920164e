using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Pointer event data for a chart series: the series, the data item, and positions in
    /// plot-area, chart and world terms. Positions start as (NaN, NaN) until set.
    /// </summary>
    public partial class IgbDomainChartSeriesPointerEventArgs : BaseRendererElement
    {
		#pragma warning disable 1591

		#pragma warning restore 1591
        
		
        public override string Type { get { return "DomainChartSeriesPointerEventArgs"; } }

        [Parameter]
        public IgbSeries Series 
        {
            get { return _series; }
            set 
            {
                // Always marked dirty. The previous series is detached before the new one is
                // attached, so assigning null detaches the old series.
                MarkPropDirty(nameof(Series));
                if (_series != null)
                    DetachChild(_series);
                if (value != null)
                    AttachChild(value);
                _series = value;
            }
        }
        private IgbSeries _series;

        [Parameter]
        public object Item
        {
            get { return _item; }
            set
            {
                object oldRef = this._item;
                // Unlike the other setters, nothing runs when the same reference is assigned while
                // Item is already dirty. Otherwise the item is stored and OnRefChanged is called.
                if (oldRef != value || !IsPropDirty(nameof(Item)))
                {
                    MarkPropDirty(nameof(Item));
                    this._item = value;
                    OnRefChanged(nameof(Item), oldRef, value, false, false, (refName, old, newValue) =>
                    {
                        // The callback stores the reference name in _itemRef and marks ItemRef
                        // dirty.
                        _itemRef = refName;
                        MarkPropDirty(nameof(ItemRef));
                    });
                }
            }
        }
        private string _itemRef;
        private object _item;

        [Parameter]
        public string ItemScript
        {
            get { return _itemScript; }
            set
            {
                string oldRef = this._itemScript;
                // Shares the Item dirty flag and the _itemRef callback with Item, so setting
                // either one updates the same reference name.
                if (oldRef != value || !IsPropDirty(nameof(Item)))
                {
                    MarkPropDirty(nameof(Item));
                    OnRefChanged(nameof(Item), oldRef, value, true, false, (refName, old, newValue) =>
                    {
                        _itemRef = refName;
                        MarkPropDirty("ItemRef");
                    });
                }
            }
        }
        private string _itemScript;

        [Parameter]
        public Point PlotAreaPosition
        {
            get { return _plotAreaPosition; }
            set
            {
                if (!ReferenceEquals(_plotAreaPosition, value) || !IsPropDirty(nameof(PlotAreaPosition)))
                {
                    MarkPropDirty(nameof(PlotAreaPosition));
                }
                _plotAreaPosition = value;            
            }
        }
        private Point _plotAreaPosition = new Point(double.NaN, double.NaN);
        /// <summary>
        /// There is no [Parameter] and the setter is protected, so ChartPosition is set from event
        /// data in FromEventJson.
        /// </summary>
        public Point ChartPosition
        {
            get { return _chartPosition; }
            protected set
            {
                if (!ReferenceEquals(_chartPosition, value) || !IsPropDirty(nameof(ChartPosition)))
                {
                    MarkPropDirty(nameof(ChartPosition));
                }
                _chartPosition = value;            
            }
        }
        private Point _chartPosition = new Point(double.NaN, double.NaN);
        [Parameter]
        public Point WorldPosition
        {
            get { return _worldPosition; }
            set
            {
                if (!ReferenceEquals(_worldPosition, value) || !IsPropDirty(nameof(WorldPosition)))
                {
                    MarkPropDirty(nameof(WorldPosition));
                }
                _worldPosition = value;            
            }
        }
        private Point _worldPosition = new Point(double.NaN, double.NaN);
        
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            return null;
        }
    
        private static bool _marshalByValue = true;

        #pragma warning disable 1591 // missing XML comment
        internal override void SerializeCore(RendererSerializer ser)
        {            
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Series)))
                ser.AddSerializableProp("series", this._series);
            if (IsPropDirty(nameof(PlotAreaPosition)))
                ser.AddPointProp("plotAreaPosition", this._plotAreaPosition);
            if (IsPropDirty(nameof(ChartPosition)))
                ser.AddPointProp("chartPosition", this._chartPosition);
            if (IsPropDirty(nameof(WorldPosition)))
                ser.AddPointProp("worldPosition", this._worldPosition);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Series)))
                args["series"] = ObjectToParam(this._series);
            // The item is sent through ObjectToParam whenever Item is dirty.
            if (IsPropDirty(nameof(Item)))
                args["item"] = ObjectToParam(this._item);
            if (IsPropDirty(nameof(PlotAreaPosition)))
                args["plotAreaPosition"] = PointToJson(_plotAreaPosition);
            if (IsPropDirty(nameof(ChartPosition)))
                args["chartPosition"] = PointToJson(_chartPosition);
            if (IsPropDirty(nameof(WorldPosition)))
                args["worldPosition"] = PointToJson(_worldPosition);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.FromEventJson(control, args);
            // Suppresses parent notification while browser values go through the setters. Keys
            // absent from args leave values unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("series"))
                Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
            // No type name is given and the result is not cast, so any converted value is accepted
            // as Item.
            if (args.ContainsKey("item"))
                Item = ConvertReturnValue(args["item"], null, false);
            if (args.ContainsKey("plotAreaPosition"))
                PlotAreaPosition = JsonToPoint(args["plotAreaPosition"]);
            if (args.ContainsKey("chartPosition"))
                ChartPosition = JsonToPoint(args["chartPosition"]);
            if (args.ContainsKey("worldPosition"))
                WorldPosition = JsonToPoint(args["worldPosition"]);
            SuppressParentNotify = false;
        }
        #pragma warning restore 1591
    }
}
