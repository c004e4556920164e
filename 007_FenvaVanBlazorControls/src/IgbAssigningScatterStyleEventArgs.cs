using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for scatter styling. Unlike the scatter marker variant, it sits under the series
    /// shape base. It therefore has stroke thickness, dash pattern and both radii alongside the
    /// series values.
    /// </summary>
    public class IgbAssigningScatterStyleEventArgs : IgbAssigningSeriesShapeStyleEventArgsBase
	{
        #region Constructors
        public IgbAssigningScatterStyleEventArgs() : base()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Most derived name in this branch of the chain, reported instead of the base names.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AssigningScatterStyleEventArgs";
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Finds a Blazor Component by its name.
        /// </summary>
        public override object FindByName(string name)
		{
            var baseResult = base.FindByName(name);
            if (null != baseResult)
            {
                return baseResult;
            }
			object result = null;
            if (null != result)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
		#endregion

        #region EventHandlers

        /// <summary>
        /// Serializes the AssigningScatterStyleEventArgs to a JSON object.
        /// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
		}
        /// <summary>
        /// Deserializes a AssigningScatterStyleEventArgs from a JSON object.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			// Only the values the base classes know about are read. This class adds none to apply
			// under suppression.
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}

        #endregion
    }
}
#pragma warning restore 1573, 1591
