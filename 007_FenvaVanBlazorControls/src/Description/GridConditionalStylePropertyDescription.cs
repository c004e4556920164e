using FenvaVan.Blazor.Controls.Description;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls.Description
{
  /// <summary>
  /// Holds the property-to-type table for GridConditionalStyleProperty and registers it, together
  /// with the description types its properties point to, with a TypeDescriptionContext.
  /// </summary>
  public class GridConditionalStylePropertyDescriptionMetadata
  {
    // NOTES
        // Any enums should be exported as `"ExportedType:<enumerationName>"` e.g. "ExportedType:PageSizeChangeTrigger"
    //
    private static Dictionary<string, string> _metadata = null;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
            // The table is static, so it is filled once and the same dictionary instance is handed
            // to every context.
            if (_metadata == null)
            {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
            }

            // A context that already has this table returns here and skips the dependency
            // registrations below. Register still registers this type again afterwards.
            if (context.HasMetadata(_metadata))
            {
        return;
      }

      // Marked before the nested Register calls, so a dependency chain that leads back to this
      // type stops at the check above.
      context.MarkSeen(_metadata);

            // Register metadata for properties which are in other description classes
            //
            FilterExpressionDescriptionMetadata
                .Register(context);

            // Needed because FilterStringErrorsParsingRef names the filterStringErrorsParsing
            // event, whose args this type describes.
            GridConditionFilterStringErrorsParsingEventArgsDescriptionMetadata
                .Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
            // Keys are property names. An "@names" key lists, separated by semicolons, the values
            // that the string-exported type beside it accepts.
            metadata["StylingType"] = "ExportedType:string:GridConditionalStylePropertyStylingType";
            metadata["StylingType@names"] = "DirectSet;ScaledValue;ValueColorGradient;ValueSelector";
            // MinimumType and MaximumType share one bound type and the same two names.
            metadata["MinimumType"] = "ExportedType:string:GridConditionalStyleBoundType";
            metadata["MinimumType@names"] = "Value;Percent";
            metadata["MaximumType"] = "ExportedType:string:GridConditionalStyleBoundType";
            metadata["MaximumType@names"] = "Value;Percent";
            metadata["PropertyName"] = "String";
            metadata["InputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["InputValueExpressionString"] = "String";
            metadata["ActualInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["MinimumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["MinimumInputValueExpressionString"] = "String";
            metadata["ActualMinimumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["MaximumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["MaximumInputValueExpressionString"] = "String";
            metadata["ActualMaximumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["SumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["SumInputValueExpressionString"] = "String";
            metadata["ActualSumInputValueExpression"] = "ExportedType:IFilterExpression";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["ShouldSetValue"] = "Boolean";
            metadata["MinimumColor"] = "Brush";
            metadata["MaximumColor"] = "Brush";
            metadata["MinimumInputValueRef"] = "(w:MinimumInputValue,wf:MinimumInputValue)DataRef";
            metadata["MaximumInputValueRef"] = "(w:MaximumInputValue,wf:MaximumInputValue)DataRef";
            metadata["SumInputValueRef"] = "(w:SumInputValue,wf:SumInputValue)DataRef";
            metadata["ColorCollection"] = "BrushCollection:string";
            metadata["ValueCollectionRef"] = "(w:ValueCollection,wf:ValueCollection)DataRef:object";
            metadata["FilterStringErrorsParsingRef"] = "EventRef::filterStringErrorsParsing";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);

      context.RegisterDescriptionConstructor("GridConditionalStyleProperty", () => new GridConditionalStylePropertyDescription());
      context.Register("GridConditionalStyleProperty", _metadata);
    }
  }
}

namespace FenvaVan.Blazor.Controls.Description
{
  [System.Runtime.CompilerServices.DontObfuscate]
  public class GridConditionalStylePropertyDescriptionModule
  {
    
    public static void Register(TypeDescriptionContext context)
    {
      GridConditionalStylePropertyDescriptionMetadata.Register(context);
    }
  }
}
