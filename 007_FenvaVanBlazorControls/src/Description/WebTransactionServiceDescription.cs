using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebTransactionServiceDescription : Description
    {
        /// <summary>
        /// Type with no properties; it is registered by this name.
        /// </summary>
        public virtual string Type
        {
            get { return "WebTransactionService"; }
        }

    }
}
