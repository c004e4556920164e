using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json;
using System.Dynamic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a mouse button over a chart's plot area. Only dirty properties are serialized
    /// or written to event JSON.
    /// </summary>
    public  class IgbPlotAreaMouseButtonEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "PlotAreaMouseButtonEventArgs";
            }
        }


        /// <summary>
        /// Both positions stay (NaN, NaN) until they are assigned or read back from event data.
        /// </summary>
        private Point _chartPosition = new Point(double.NaN, double.NaN);
        private Point _plotAreaPosition = new Point(double.NaN, double.NaN);
        private bool _manipulationOccurred ;
        private IgbSeriesViewer _viewer ;


        public IgbPlotAreaMouseButtonEventArgs() : base()
        {

        }


        
        /// <summary>
        /// Gets or sets the chartPosition.
        /// </summary>
        [Parameter]
        public Point ChartPosition
        {
            get
            {
                return this._chartPosition;
            }
            set
            {
                // The first assignment always marks it dirty, even when the value is equal. Later
                // assignments mark it only when the value changes.
                if (this._chartPosition != value || !IsPropDirty("ChartPosition"))
                {
                    MarkPropDirty("ChartPosition");
                }
                this._chartPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the plotAreaPosition.
        /// </summary>
        [Parameter]
        public Point PlotAreaPosition
        {
            get
            {
                return this._plotAreaPosition;
            }
            set
            {
                if (this._plotAreaPosition != value || !IsPropDirty("PlotAreaPosition"))
                {
                    MarkPropDirty("PlotAreaPosition");
                }
                this._plotAreaPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the manipulationOccurred.
        /// </summary>
        [Parameter]
        public bool ManipulationOccurred
        {
            get
            {
                return this._manipulationOccurred;
            }
            set
            {
                if (this._manipulationOccurred != value || !IsPropDirty("ManipulationOccurred"))
                {
                    MarkPropDirty("ManipulationOccurred");
                }
                this._manipulationOccurred = value;
            }
        }

        /// <summary>
        /// Gets or sets the viewer.
        /// </summary>
        [Parameter]
        public IgbSeriesViewer Viewer
        {
            get
            {
                return this._viewer;
            }
            set
            {
                // The viewer is only stored and marked dirty. Unlike Detail in
                // IgbPivotValueEventArgs, it is not attached as a child, and it is compared by
                // reference.
                if (this._viewer != value || !IsPropDirty("Viewer"))
                {
                    MarkPropDirty("Viewer");
                }
                this._viewer = value;
            }
        }


        public override object FindByName(string name)
        {
            object o = base.FindByName(name);
            if (o != null)
                return o;

            return null;
            
        }

        private static bool _marshalByValue = true;

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if ( this.IsPropDirty("ChartPosition")) {
                ser.AddPointProp("chartPosition", _chartPosition);
            }
            if ( this.IsPropDirty("PlotAreaPosition")) {
                ser.AddPointProp("plotAreaPosition", _plotAreaPosition);
            }
            if ( this.IsPropDirty("ManipulationOccurred")) {
                ser.AddBooleanProp("manipulationOccurred", _manipulationOccurred);
            }
            if ( this.IsPropDirty("Viewer")) {
                ser.AddSerializableProp("viewer", _viewer);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("ChartPosition")) {
                // Points go out through PointToJson and come back through JsonToPoint in
                // FromEventJson.
                args["chartPosition"] = PointToJson(_chartPosition);
            }
            if (IsPropDirty("PlotAreaPosition")) {
                args["plotAreaPosition"] = PointToJson(_plotAreaPosition);
            }
            if (IsPropDirty("ManipulationOccurred")) {
                // Sent as a lowercase "true"/"false" string.
                args["manipulationOccurred"] = _manipulationOccurred.ToString().ToLower();
            }
            if (IsPropDirty("Viewer")) {
                args["viewer"] = ObjectToParam(_viewer);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Suppresses parent notification while args are copied in. The setters still mark each
            // copied property dirty, and missing keys leave the property unchanged. The viewer is
            // converted under the "SeriesViewer" type name.
            SuppressParentNotify = true;
            if (args.ContainsKey("chartPosition")) {
                this.ChartPosition = JsonToPoint(args["chartPosition"]);
            }
            if (args.ContainsKey("plotAreaPosition")) {
                this.PlotAreaPosition = JsonToPoint(args["plotAreaPosition"]);
            }
            if (args.ContainsKey("manipulationOccurred")) {
                this.ManipulationOccurred = ReturnToBoolean(args["manipulationOccurred"]);
            }
            if (args.ContainsKey("viewer")) {
                this.Viewer = (IgbSeriesViewer)ConvertReturnValue(args["viewer"], "SeriesViewer", true);
            }
            SuppressParentNotify = false;
        }

    }
}
