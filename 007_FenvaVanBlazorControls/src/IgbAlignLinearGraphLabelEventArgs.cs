using System;
using System.Text.Json;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for aligning a linear graph label. It adds no settings of its own, so all state
    /// and JSON conversion come from IgbFormatLinearGraphLabelEventArgs.
    /// </summary>
    public class IgbAlignLinearGraphLabelEventArgs : IgbFormatLinearGraphLabelEventArgs
    {
        public override string Type { get => "AlignLinearGraphLabelEventArgs"; }
        #region Methods

        public IgbAlignLinearGraphLabelEventArgs()
        {
        }
        /// <summary> 
        /// Search for an object with given name an 
        /// </summary>
        /// <param name="name">the name (key) of the object to find</param>
        public override object FindByName(string name)
        {
            // Names that the base class resolves are returned first, and this type adds none of
            // its own.
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object result = null;

            if (result != null)
            {
                return result;
            }

            return null;
        }
        #endregion
        internal override void SerializeCore(RendererSerializer ser)
        {
            // There is nothing extra to write, because this type declares no properties of its
            // own.
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;


            this.SuppressParentNotify = false;
        }
    }
}
