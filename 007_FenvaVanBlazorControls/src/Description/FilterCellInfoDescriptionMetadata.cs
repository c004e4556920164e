using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    public class FilterCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Registering a filter cell also registers the ColumnFilterCondition and FilterExpression
        /// tables, because the Filter and FilterExpression properties hold those types.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            FenvaVan.Blazor.Controls.Description.ColumnFilterConditionDescriptionMetadata.Register(context);
            FenvaVan.Blazor.Controls.Description.FilterExpressionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The CellInfo keys go in first, and the keys below are added on top of them.
            FenvaVan.Blazor.Controls.Description.CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            // A "Name@names" key pairs with the property "Name" and lists its permitted names,
            // separated by semicolons. For DataType there are 12 names.
            metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["Filter"] = "ExportedType:ColumnFilterCondition";
            metadata["FilterExpression"] = "ExportedType:IFilterExpression";
            metadata["FilterOperands"] = "Collection:FilterOperand:GridFilterOperandsCollection:FilterOperand";
            metadata["OperatorType"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // This list holds 45 operator names, from Equals through Custom.
            metadata["OperatorType@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            metadata["FilterValueRef"] = "(w:FilterValue,wf:FilterValue)DataRef";
            metadata["SelectorTop"] = "Number:double";
            metadata["SelectorLeft"] = "Number:double";
            metadata["EditorTop"] = "Number:double";
            metadata["EditorLeft"] = "Number:double";
            metadata["ClearIconTop"] = "Number:double";
            metadata["ClearIconLeft"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor name "FilterCellInfo" matches FilterCellInfoDescription.Type.
            context.RegisterDescriptionConstructor("FilterCellInfo", () => new FilterCellInfoDescription());
            context.Register("FilterCellInfo", _metadata);
        }
    }
}
