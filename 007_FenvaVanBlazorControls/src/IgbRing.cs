using System;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper for one ring of a ring series. A property is sent to the script side only after its
    /// setter has marked it dirty.
    /// </summary>
    public  class IgbRing: BaseRendererElement
    {
        int _index;
        double _innerExtend;
        IgbRingSeriesBase _ringSeries;
        double _ringBreadth;
        /// <summary>
        /// Size and center start as NaN, not zero. Nothing is sent for them until a setter runs.
        /// </summary>
        Size _controlSize = new Size(double.NaN, double.NaN);
        Point _center = new Point(double.NaN, double.NaN);

        public override string Type
        {
            get { return "Ring"; }
        }
        public IgbRing()
        {
        }

        [Parameter]
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                // A property is marked dirty when its value changes, and also on its first
                // assignment even if the value is the same. For example, setting Index = 0 on a
                // new ring still sends index once.
                if(_index != value || !IsPropDirty("Index"))
                {
                    MarkPropDirty("Index");
                }
                _index = value;
            }
        }

        [Parameter]
        public double InnerExtend
        {
            get
            {
                return _innerExtend;
            }
            set
            {
                if(_innerExtend != value || !IsPropDirty("InnerExtend"))
                {
                    MarkPropDirty("InnerExtend");
                }
                _innerExtend = value;
            }
        }

        [Parameter]
        public Size ControlSize
        {
            get
            {
                return _controlSize;
            }
            set
            {
                if(_controlSize != value || !IsPropDirty("ControlSize"))
                {
                    MarkPropDirty("ControlSize");
                }
                _controlSize = value;
            }
        }

        [Parameter]
        public Point Center
        {
            get
            {
                return _center;
            }
            set
            {
                if(_center != value || !IsPropDirty("Center"))
                {
                    MarkPropDirty("Center");
                }
                _center = value;
            }
        }

        /// <summary>
        /// Object-valued properties skip the equality check, so they are marked dirty on every
        /// assignment, including reassigning the same series.
        /// </summary>
        [Parameter]
        public IgbRingSeriesBase RingSeries
        {
            get
            {
                return _ringSeries;
            }
            set
            {
                MarkPropDirty("RingSeries");
                // The old series is detached before the new one is attached, so the ring is never
                // parent of both. Assigning null only detaches.
                if(_ringSeries != null)
                    DetachChild(_ringSeries);
                if(value != null)
                    AttachChild(value);
                _ringSeries = value;
            }
        }

        [Parameter]
        public double RingBreadth
        {
            get
            {
                return _ringBreadth;
            }
            set
            {
                if(_ringBreadth != value || !IsPropDirty("RingBreadth"))
                {
                    MarkPropDirty("RingBreadth");
                }
                _ringBreadth = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if(res != null)
                return res;

            return null;
        }
        public async Task<bool> RenderArcsAsync()
        {
            // This calls the script-side renderArcs with no arguments and turns its returned value
            // into a bool.
            var result = await InvokeMethod("renderArcs", new object[0], new string[0]);
            return ReturnToBoolean(result);
        }

        /// <summary>
        /// Same call as RenderArcsAsync, made through the synchronous invoke path.
        /// </summary>
        public bool RenderArcs()
        {
            var result = InvokeMethodSync("renderArcs", new object[0], new string[0]);
            return ReturnToBoolean(result);
        }
        public async Task PrepareArcsAsync()
        {
            await InvokeMethod("prepareArcs", new object[0], new string[0]);
        }

        public void PrepareArcs()
        {
            InvokeMethodSync("prepareArcs", new object[0], new string[0]);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that only dirty properties are written,
            // under the camel-case names used on the script side.
            base.SerializeCore(ser);
                if(IsPropDirty("Index"))
                    ser.AddNumberProp("index", _index);
                if(IsPropDirty("InnerExtend"))
                    ser.AddNumberProp("innerExtend", _innerExtend);
                if(IsPropDirty("ControlSize"))
                    ser.AddSizeProp("controlSize", _controlSize);
                if(IsPropDirty("Center"))
                    ser.AddPointProp("center", _center);
                if(IsPropDirty("RingSeries"))
                    ser.AddSerializableProp("ringSeries", _ringSeries);
                if(IsPropDirty("RingBreadth"))
                    ser.AddNumberProp("ringBreadth", _ringBreadth);
        }
    }
}
