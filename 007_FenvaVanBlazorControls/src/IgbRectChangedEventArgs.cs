using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    public  class IgbRectChangedEventArgs  : BaseRendererElement 
    {
        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "RectChangedEventArgs"; }

        #endregion

        #region Constructor
        /// <summary>@hidden</summary>
        public IgbRectChangedEventArgs() : base()
        {
        }

        #endregion

        #region Members
        /// <summary>
        /// Both rects start as Rect.Empty and keep that value when an incoming event payload lacks
        /// the matching key.
        /// </summary>
        private Rect _oldRect = Rect.Empty;
        private Rect _newRect = Rect.Empty;
        #endregion


        #region Events

        #endregion

        #region Public Properties

        /// <summary>@hidden</summary>
        [Parameter]
        public Rect OldRect
        {
            get => _oldRect;
            set
            {
                // The first assignment marks the property dirty even when the value equals
                // Rect.Empty, so an explicit empty rect is still serialized.
                if (_oldRect != value || !IsPropDirty(nameof(OldRect)))
                {
                    MarkPropDirty(nameof(OldRect));
                }
                _oldRect = value;
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public Rect NewRect
        {
            get => _newRect;
            set
            {
                if (_newRect != value || !IsPropDirty(nameof(NewRect)))
                {
                    MarkPropDirty(nameof(NewRect));
                }
                _newRect = value;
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
            if (IsPropDirty(nameof(OldRect)))
                ser.AddRectProp("oldRect", _oldRect);
            if (IsPropDirty(nameof(NewRect)))
                ser.AddRectProp("newRect", _newRect);
        }

        #endregion

        #region Internals

        /// <summary>@hidden</summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only rects that were assigned, including ones received through FromEventJson, are
            // copied into the outgoing arguments, converted with RectToJson.
            if (IsPropDirty(nameof(OldRect)))
                args["oldRect"] = RectToJson(_oldRect);
            if (IsPropDirty(nameof(NewRect)))
                args["newRect"] = RectToJson(_newRect);

        }

        /// <summary>@hidden</summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Values go through the public setters, so they are marked dirty. SuppressParentNotify
            // is raised around them and reset afterwards. A missing key leaves the current value
            // untouched.
            SuppressParentNotify = true;
            if (args.ContainsKey("oldRect"))
                OldRect = JsonToRect(args["oldRect"]);
            if (args.ContainsKey("newRect"))
                NewRect = JsonToRect(args["newRect"]);
            SuppressParentNotify = false;

        }
        #endregion

    }
}
