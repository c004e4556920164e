using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The Transaction Service.
    /// </summary>
    public class IgbTransactionService : BaseRendererElement
    {
        /// <summary>
        /// The element type.
        /// </summary>
        public override string Type => "WebTransactionService";

        /// <summary>
        ///  Constructs the Transaction Service.
        /// </summary>
        public IgbTransactionService() : base()
        {
        }

        
        /// <summary>
        /// No named children are declared, so the result is whatever the base lookup returns, or
        /// null.
        /// </summary>
        public override object FindByName(string name)
        {
            var v2 = base.FindByName(name);
            
            if (v2 != null)
            {
                return v2;
            }
            object v1 = null;
            
            if (v1 != null)
            {
                return v1;
            }

            return null;
        }
  
        /// <summary>
        /// The service declares no properties, so only base-class state is serialized.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
