namespace FenvaVan.Blazor.Controls
{
    #region
    using System.Runtime.CompilerServices;
    using System;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Dynamic;
    #endregion

    /// <summary>
    /// Has no properties of its own. Name lookup and serialization defer to the base, and Type
    /// supplies the browser-side name.
    /// </summary>
    public class IgbColumnSupportingCalculation : BaseRendererElement
    {   
        public IgbColumnSupportingCalculation() : base()
        {
        }

        
	public override string Type { get { return "ColumnSupportingCalculation"; } }

       
        public override object FindByName(string name)
        {
            var ArObj = base.FindByName(name);
            if (ArObj != null)
            {
                return ArObj;
            }

            return null;
        }
  
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
	    
	}
    }
}
