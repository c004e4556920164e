using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Carries no properties of its own; only the type name is registered.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnSupportingCalculationDescription : Description
    {
        #region Type
        public virtual string Type
        {
            get { return "ColumnSupportingCalculation"; }
        }
        #endregion
    }
}
