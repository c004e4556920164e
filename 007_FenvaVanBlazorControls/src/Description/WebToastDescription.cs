using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebToastDescription : WebBaseAlertLikeDescription
    {
        /// <summary>
        /// Must match the "WebToast" name that the metadata registers.
        /// </summary>
        public override string Type
        {
            get { return "WebToast"; }
        }

    }
}
