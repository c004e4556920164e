using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// Registers OperatorSelectorValueChangedEventArgs. It supplies the property metadata and a
    /// factory that builds the description.
    /// </summary>
    public  class OperatorSelectorValueChangedEventArgsDescriptionMetadata 
    {

        /// <summary>
        /// Built on the first EnsureMetadata call, then shared by every TypeDescriptionContext that
        /// registers this type.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context already reports this dictionary, MarkSeen is skipped and nothing else
            // changes.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The value is carried as a string. The matching "@names" entry lists the enum member
            // names, separated by semicolons.
            metadata["OldValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata["OldValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            // NewValue shares OldValue's exported type, so its name list must stay identical to
            // the one above.
            metadata["NewValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata["NewValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";

        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // This must run before Register, because _metadata is still null on the first call
            // until EnsureMetadata fills it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OperatorSelectorValueChangedEventArgs", () => {
                return new OperatorSelectorValueChangedEventArgsDescription();
            });
            context.Register("OperatorSelectorValueChangedEventArgs", _metadata);
        }
    }
}
