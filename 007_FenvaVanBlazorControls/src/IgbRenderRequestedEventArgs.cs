using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public  class IgbRenderRequestedEventArgs  : BaseRendererElement 
    {
        #region Members
        private bool _animate;
        #endregion

        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "RenderRequestedEventArgs"; }

        #endregion

        #region Constructor
        /// <summary>@hidden</summary>
        public IgbRenderRequestedEventArgs() : base()
        {
        }

        #endregion

        #region Events
        #endregion

        #region Public Properties

        /// <summary>@hidden</summary>
        [Parameter]
        public bool Animate
        {
            get => _animate;
            set
            {
                // The first assignment marks Animate dirty even for the default false, so an
                // explicit false is still sent.
                if (_animate != value || !IsPropDirty(nameof(Animate)))
                {
                    MarkPropDirty(nameof(Animate));
                }
                _animate = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object obj;
            obj = base.FindByName(name);
            if (obj != null)
                return obj;
            obj = null;
            if (obj != null)
                return obj;
            return null;
        }

        #region Serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Animate)))
                ser.AddBooleanProp("animate", _animate);
        }

        #endregion

        #region Internals

        /// <summary>@hidden</summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Sent as the lowercase text "true" or "false" rather than a JSON boolean, because
            // bool.ToString yields "True" or "False".
            if (IsPropDirty(nameof(Animate)))
                args["animate"] = _animate.ToString().ToLower();

        }

        /// <summary>@hidden</summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // The setter marks Animate dirty, so a value received here is included by later
            // ToEventJson calls. A missing key leaves the current value untouched.
            if (args.ContainsKey("animate"))
                Animate = ReturnToBoolean(args["animate"]);
            SuppressParentNotify = false;

        }
        #endregion

    }
}
