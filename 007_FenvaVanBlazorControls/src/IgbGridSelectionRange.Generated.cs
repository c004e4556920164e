using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a range between two cells in the grid.
    /// </summary>
    public class IgbGridSelectionRange : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "WebGridSelectionRange";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSelectionRange" />.
        /// </summary>
        public IgbGridSelectionRange() : base()
        {
        }

        /// <summary>
        /// Indices are held as doubles. An index never assigned stays 0 and is not sent, while an
        /// explicit 0 is marked dirty and sent.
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
                 // The first assignment always marks the property dirty, even when the value
                 // equals the stored one. After that, only a changed value matters.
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
            // The argument array and the type array pair up by position. The one element is
            // converted by ObjectToParam and tagged "Json".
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
            // Only dirty indices are written, so the receiver sees just the ones that were set.
            if(this.IsPropDirty("RowStart")) ser.AddNumberProp("rowStart", _rowStart);
            if(this.IsPropDirty("RowEnd")) ser.AddNumberProp("rowEnd", _rowEnd);
            if(this.IsPropDirty("ColumnStart")) ser.AddNumberProp("columnStart", _columnStart);
            if(this.IsPropDirty("ColumnEnd")) ser.AddNumberProp("columnEnd", _columnEnd);
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            // Values go out as strings from double.ToString. For example, a row start of 3 is sent
            // as "3".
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
            // Values pass through the setters, so each received index becomes dirty. Absent keys
            // keep their earlier values.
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
