using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for scatter marker styling. It derives from the scatter base, not the series
    /// shape base. So it carries the shared series style values but has no StrokeThickness,
    /// StrokeDashArray, RadiusX or RadiusY.
    /// </summary>
    public class IgbAssigningScatterMarkerStyleEventArgs : IgbAssigningScatterStyleEventArgsBase
	{
        #region Constructors
        public IgbAssigningScatterMarkerStyleEventArgs() : base()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Type name without the Igb prefix. Each class in the chain overrides it, so the most
        /// derived name is the one reported.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AssigningScatterMarkerStyleEventArgs";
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
        /// Serializes the AssigningScatterMarkerStyleEventArgs to a JSON object.
        /// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
		}
        /// <summary>
        /// Deserializes a AssigningScatterMarkerStyleEventArgs from a JSON object.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			// This class declares no values of its own, so nothing is applied between the two flag
			// changes. Everything read comes from the base.
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}

        #endregion
    }
}
#pragma warning restore 1573, 1591
