using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    #region WebBooleanFilteringOperandDescription
    [DontHide()]
    [DontObfuscate]
    public partial class WebBooleanFilteringOperandDescription : WebFilteringOperandDescription
    {
        public WebBooleanFilteringOperandDescription() : base()
        {
        }

        /// <summary>
        /// Adds no properties of its own; all property metadata comes from the filtering operand
        /// base.
        /// </summary>
        public override string Type => "WebBooleanFilteringOperand";
    }

    public partial class WebBooleanFilteringOperandDescriptionMetadata
    {
        #region WebBooleanFilteringOperand Description Metadata
        static Dictionary<string, string> _metadata = null;
        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            // There are no dependent types to register, so marking the context is the only effect
            // beyond the lazy build.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata) {
            // Copying the base entries first lets the type-level keys below replace the base's
            // __qualifiedNameTS and the other inherited values.
            WebFilteringOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:BooleanFilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebBooleanFilteringOperand", () => new WebBooleanFilteringOperandDescription());
            context.Register("WebBooleanFilteringOperand", _metadata);
        }
        #endregion
    }
    #endregion
}
