using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments with no properties of their own. Serialization and event conversion are
    /// delegated to the base element.
    /// </summary>
    public  class IgbRefreshCompletedEventArgs  : BaseRendererElement 
    {
        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "RefreshCompletedEventArgs"; }

        #endregion

        #region Constructor
        /// <summary>@hidden</summary>
        public IgbRefreshCompletedEventArgs() : base()
        {
        }

        #endregion

        #region Events
        #endregion


        /// <summary>
        /// This type adds no named children, so only the base lookup can return a match.
        /// </summary>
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
        }

        #endregion

        #region Internals

        /// <summary>@hidden</summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        /// <summary>@hidden</summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Nothing is read from the payload here. SuppressParentNotify always ends as false,
            // whatever it was before the call.
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        #endregion

    }
}
