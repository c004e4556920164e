namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Carries no properties of its own. Serialization and name lookup come entirely from the base.
    /// </summary>
    public class IgbPieSliceOthersContext : BaseRendererElement
    {
        
        public override string Type { get { return "PieSliceOthersContext"; } }



        public IgbPieSliceOthersContext() { }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }

    }
}
