using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The details of the IgbGridSelectionRangeEventArgs.
    /// </summary>
    public class IgbGridSelectionRangeDetail : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "WebGridSelectionRangeDetail";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSelectionRangeDetail" />.
        /// </summary>
        public IgbGridSelectionRangeDetail() : base()
        {
        }

        /// <summary>
        /// This mirrors IgbGridSelectionRange under its own type name. Indices are doubles, and one
        /// never assigned stays 0 and is not sent.
        /// </summary>
        private double _rowStart;
        
        /// <summary>
        /// Gets/sets row start index.
        /// </summary>
        [Parameter]
        public double RowStart
        {
            get
            {
                return _rowStart;
            }
            set
            {
                 // The first assignment always marks the property dirty, even for an equal value
                 // such as 0. After that, only a changed value matters.
                 if (_rowStart != value || !this.IsPropDirty("RowStart")) {
                    MarkPropDirty("RowStart");
                }
                _rowStart =  value;
            }
        }
            
        private double _rowEnd;
        
        /// <summary>
        /// Gets/sets row end index.
        /// </summary>
        [Parameter]
        public double RowEnd
        {
            get
            {
                return _rowEnd;
            }
            set
            {
                 if (_rowEnd != value || !this.IsPropDirty("RowEnd")) {
                    MarkPropDirty("RowEnd");
                }
                _rowEnd =  value;
            }
        }
            
        private double _columnStart;
        
        /// <summary>
        /// Gets/sets the column start index.
        /// </summary>
        [Parameter]
        public double ColumnStart
        {
            get
            {
                return _columnStart;
            }
            set
            {
                 if (_columnStart != value || !this.IsPropDirty("ColumnStart")) {
                    MarkPropDirty("ColumnStart");
                }
                _columnStart =  value;
            }
        }
            
        private double _columnEnd;
        
        /// <summary>
        /// Gets/sets the column end index.
        /// </summary>
        [Parameter]
        public double ColumnEnd
        {
            get
            {
                return _columnEnd;
            }
            set
            {
                 if (_columnEnd != value || !this.IsPropDirty("ColumnEnd")) {
                    MarkPropDirty("ColumnEnd");
                }
                _columnEnd =  value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            return null;
        }
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            // The one argument is converted by ObjectToParam and tagged "Json". The two arrays
            // pair up by position.
            await InvokeMethod("setNativeElement",
                new object[]{ObjectToParam(element)}, new string[]{"Json"});
        }
        
        /// <summary>
        /// @hidden@
        /// </summary>
        public void SetNativeElement(object element)
        {
            // This makes the same browser-side call as SetNativeElementAsync, but through the
            // synchronous invoke path.
            InvokeMethodSync("setNativeElement",
                new object[]{ObjectToParam(element)}, new string[]{"Json"});
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty indices are written. Unset ones are left out entirely rather than sent as
            // 0.
            if(this.IsPropDirty("RowStart")) ser.AddNumberProp("rowStart", _rowStart);
            if(this.IsPropDirty("RowEnd")) ser.AddNumberProp("rowEnd", _rowEnd);
            if(this.IsPropDirty("ColumnStart")) ser.AddNumberProp("columnStart", _columnStart);
            if(this.IsPropDirty("ColumnEnd")) ser.AddNumberProp("columnEnd", _columnEnd);
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            // Values go out as strings from double.ToString. For example, a column end of 7 is
            // sent as "7".
            if (this.IsPropDirty("RowStart")) args["rowStart"] = _rowStart.ToString();
            if (this.IsPropDirty("RowEnd")) args["rowEnd"] = _rowEnd.ToString();
            if (this.IsPropDirty("ColumnStart")) args["columnStart"] = _columnStart.ToString();
            if (this.IsPropDirty("ColumnEnd")) args["columnEnd"] = _columnEnd.ToString();
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            SuppressParentNotify = true;
            // Each present key goes through its setter and becomes dirty. Absent keys keep their
            // earlier values.
            if (args.ContainsKey("rowStart")) {
                this.RowStart = ReturnToDouble(args["rowStart"]);
            }
            if (args.ContainsKey("rowEnd")) {
                this.RowEnd = ReturnToDouble(args["rowEnd"]);
            }
            if (args.ContainsKey("columnStart")) {
                this.ColumnStart = ReturnToDouble(args["columnStart"]);
            }
            if (args.ContainsKey("columnEnd")) {
                this.ColumnEnd = ReturnToDouble(args["columnEnd"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
