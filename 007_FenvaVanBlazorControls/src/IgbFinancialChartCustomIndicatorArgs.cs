using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments for a custom indicator, made of a series and an index. They are read from
    /// renderer events and can be written back.
    /// </summary>
    public class IgbFinancialChartCustomIndicatorArgs : BaseRendererElement
    {
        #region Member vars

        IgbSeries _series;
        int _index;
        #endregion
        #region Type Property
        public override string Type => "FinancialChartCustomIndicatorArgs";

        #endregion

        #region Constructor
        public IgbFinancialChartCustomIndicatorArgs() : base()
        {

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the series.
        /// </summary>
        [Parameter]
        public IgbSeries Series
        {
            get
            {
                return _series;
            }
            set
            {
                // Always marks dirty. The old series is detached before the new one is attached as
                // a child.
                MarkPropDirty("Series");

                if (_series != null)
                {
                    DetachChild(_series);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _series = value;
            }
        }
        /// <summary>
        /// Gets the index.
        /// </summary>
        [Parameter]
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                if (_index != value || !IsPropDirty("Index"))
                {
                    MarkPropDirty("Index");
                }
                _index = value;
            }
        }
        #endregion
        #region FindByName
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null) return c;
            return null;
        }
        #endregion

        #region Serialize
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Series"))
            {
                ser.AddSerializableProp("series", _series);
            }
            if (IsPropDirty("Index"))
            {
                ser.AddNumberProp("index", _index);
            }
        }
        #endregion
        #region Event Serializers


        #region ToEventJson
        /// <summary>
        /// Serializes to a string within the context of particular control .
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="args">Event arguments</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Series"))
            {
                // The series goes out through ObjectToParam rather than as the object itself.
                args["series"] = ObjectToParam(_series);
            }
            if (IsPropDirty("Index"))
            {
                // The index is sent as a string, so 7 becomes "7". FromEventJson reads it back
                // with ReturnToInt.
                args["index"] = $"{_index}";
            }
        }
        #endregion
        #region FromEventJson
        /// <summary>
        /// Updates self from string within the context of particular control .
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="args">Event arguments</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The assignments run through the setters with the flag held. A missing key leaves its
            // property unchanged, and a conversion that throws leaves the flag set.
            SuppressParentNotify = true;
            if (args.ContainsKey("series"))
            {
                // The cast throws InvalidCastException if the converted value is a non-null object
                // of another type. Assigning through Series detaches the previous series.
                Series = (IgbSeries)ConvertReturnValue(args["series"], "Series", true);
            }
            if (args.ContainsKey("index"))
            {
                Index = ReturnToInt(args["index"]);
            }
            SuppressParentNotify = false;
        }
        #endregion

        #endregion
    }
}
