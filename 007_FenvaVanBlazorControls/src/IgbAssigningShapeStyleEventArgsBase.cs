using System;
using System.ComponentModel;
using System.Text.Json;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Shared base for shape style events. It adds no properties, so its serialized output is
    /// exactly that of the series style base.
    /// </summary>
    public class IgbAssigningShapeStyleEventArgsBase : IgbAssigningSeriesStyleEventArgsBase
	{
        #region Constructors
        public IgbAssigningShapeStyleEventArgsBase() : base()
        {
        }

        #endregion
        #region Properties
        public override string Type
        {
            get
            {
                return "AssigningShapeStyleEventArgsBase";
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Finds a Blazor Component by its name.
        /// </summary>
        public override object FindByName(string name)
		{
            // This class registers no named children, so lookups resolve only through the base
            // chain.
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
    }
}
#pragma warning restore 1573, 1591
