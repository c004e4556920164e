using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for shape marker styling. It derives from the shape base, not the series shape
    /// base, so like the scatter marker it has no stroke thickness, dash pattern or radii.
    /// </summary>
    public class IgbAssigningShapeMarkerStyleEventArgs : IgbAssigningShapeStyleEventArgsBase
	{
        #region Constructors
        public IgbAssigningShapeMarkerStyleEventArgs() : base()
        {
        }

        #endregion
        #region Properties
        /// <summary>
        /// Most derived type name in this branch, reported instead of any base name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "AssigningShapeMarkerStyleEventArgs";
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
        /// Serializes the AssigningShapeMarkerStyleEventArgs to a JSON object.
        /// </summary>
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			base.ToEventJson(control, args);
		}
        /// <summary>
        /// Deserializes a AssigningShapeMarkerStyleEventArgs from a JSON object.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
		{
			// This class declares no values of its own, so nothing is applied between the flag
			// changes. Everything read comes from the base.
			base.FromEventJson(control, args);
			SuppressParentNotify = true;
			SuppressParentNotify = false;
		}

        #endregion
    }
}
#pragma warning restore 1573, 1591
