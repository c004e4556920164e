using Microsoft.AspNetCore.Components;
using System;

namespace FenvaVan.Blazor.Controls
{
    public class IgbBaseToolbarColumnActionsDirective : IgbBaseToolbarDirective
    {
        public override string Type { get { return "WebBaseToolbarColumnActionsDirective";  } }

        /// <summary>
        /// Requests the column-actions script module only when no load has yet been requested for
        /// this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbBaseToolbarColumnActionsDirectiveModule.IsLoadRequested(IgBlazor))
            {
                IgbBaseToolbarColumnActionsDirectiveModule.Register(IgBlazor);
            }
        }

        public IgbBaseToolbarColumnActionsDirective(): base()
        {
            
        }

        public override object FindByName(string name)
        {
            var directiveFound = base.FindByName(name);
            if (directiveFound != null) return directiveFound;

            return null;
        }

        /// <summary>
        /// Adds no properties of its own. Everything serialized comes from the base directive.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
        }
    }
}
