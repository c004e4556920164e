using System;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Fluent builder for filter expressions. Each method only forwards to a static
    /// IgbFilterExpression factory (Property, Literal, Operation or Function) and returns its
    /// result, so the builder keeps nothing between calls.
    /// </summary>
    public class FilterFactory
    {

        private static FilterFactory _instance;

        private DateTime _todayOverride = DateTime.MinValue;

        public DateTime TodayOverride
        {
            get { return _todayOverride; }
            set { _todayOverride = value; }
        }

        /// <summary>
        /// Created on first read and reused after that. Build hands this same instance to every
        /// callback.
        /// </summary>
        public static FilterFactory Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FilterFactory();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The callback gets the shared instance and its result is returned as is. A null callback
        /// throws NullReferenceException from Invoke. Example: f =&gt;
        /// f.GreaterThan(f.Property("Age"), f.Literal(30)) gives a GreaterThan operation with Age
        /// on the left and 30 on the right.
        /// </summary>
        public static IgbFilterExpression Build(DataSourceFilterBuilderBuildCallback callback)
        {
            var builder = FilterFactory.Instance;
            return callback.Invoke(builder);
        }

        public IgbFilterExpression Property(string propertyName)
        {
            return IgbFilterExpression.Property(propertyName);
        }
        public IgbFilterExpression Literal(object value)
        {
            return IgbFilterExpression.Literal(value);
        }
        /// <summary>
        /// Unary operators (Grouping, Not) pass the expression as the left operand and null as the
        /// right.
        /// </summary>
        public IgbFilterExpression Group(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Operation(expression, FilterExpressionOperatorType.Grouping, null);
        }
        /// <summary>
        /// Binary operators keep argument order, so left is the first operand and right is the
        /// second. This matters for Subtract, Divide, Modulus and the comparisons: Subtract(a, b)
        /// builds a minus b.
        /// </summary>
        public IgbFilterExpression And(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.And, right);
        }
        public IgbFilterExpression Or(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Or, right);
        }
        public IgbFilterExpression Not(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Operation(expression, FilterExpressionOperatorType.Not, null);
        }
        public IgbFilterExpression Add(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Add, right);
        }
        public IgbFilterExpression Divide(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Divide, right);
        }
        public IgbFilterExpression Equal(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Equal, right);
        }
        public IgbFilterExpression GreaterThan(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThan, right);
        }
        public IgbFilterExpression GreaterThanOrEqual(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.GreaterThanOrEqual, right);
        }
        public IgbFilterExpression LessThan(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.LessThan, right);
        }
        public IgbFilterExpression LessThanOrEqual(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.LessThanOrEqual, right);
        }
        /// <summary>
        /// The method is named Modulus but builds an operation of type Modulo.
        /// </summary>
        public IgbFilterExpression Modulus(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Modulo, right);
        }
        public IgbFilterExpression Multiply(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Multiply, right);
        }
        public IgbFilterExpression NotEqual(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.NotEqual, right);
        }
        public IgbFilterExpression Subtract(IgbFilterExpression left, IgbFilterExpression right)
        {
            return IgbFilterExpression.Operation(left, FilterExpressionOperatorType.Subtract, right);
        }
        /// <summary>
        /// Function nodes take the function type first, then the arguments in the order the caller
        /// gave them.
        /// </summary>
        public IgbFilterExpression Ceiling(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Ceiling, expression);
        }
        public IgbFilterExpression Concat(IgbFilterExpression expression, IgbFilterExpression toAppend)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Concat, expression, toAppend);
        }
        /// <summary>
        /// String overloads wrap the plain value with Literal, so Concat(p, "x") builds the same
        /// tree as Concat(p, Literal("x")). The same holds for Contains, EndsWith, IndexOf and
        /// StartsWith.
        /// </summary>
        public IgbFilterExpression Concat(IgbFilterExpression expression, string toAppend)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Concat, expression, IgbFilterExpression.Literal(toAppend));
        }
        public IgbFilterExpression Contains(IgbFilterExpression wholeString, IgbFilterExpression subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, subString);
        }
        public IgbFilterExpression Contains(IgbFilterExpression wholeString, string subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Contains, wholeString, IgbFilterExpression.Literal(subString));
        }
        public IgbFilterExpression Day(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Day, expression);
        }
        public IgbFilterExpression EndsWith(IgbFilterExpression wholeString, IgbFilterExpression subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, subString);
        }
        public IgbFilterExpression EndsWith(IgbFilterExpression wholeString, string subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.EndsWith, wholeString, IgbFilterExpression.Literal(subString));
        }
        public IgbFilterExpression Floor(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Floor, expression);
        }
        public IgbFilterExpression Hour(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Hour, expression);
        }
        public IgbFilterExpression IndexOf(IgbFilterExpression target, IgbFilterExpression toFind)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, toFind);
        }
        public IgbFilterExpression IndexOf(IgbFilterExpression target, string toFind)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.IndexOf, target, IgbFilterExpression.Literal(toFind));
        }
        public IgbFilterExpression Length(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Length, expression);
        }
        public IgbFilterExpression Minute(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Minute, expression);
        }
        public IgbFilterExpression Month(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Month, expression);
        }
        /// <summary>
        /// Replace takes its arguments as target, then text to find, then replacement. The mixed
        /// overloads differ only in which of the last two is wrapped as a literal.
        /// </summary>
        public IgbFilterExpression Replace(IgbFilterExpression target, IgbFilterExpression toFind, IgbFilterExpression replacement)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, replacement);
        }
        public IgbFilterExpression Replace(IgbFilterExpression target, string toFind, IgbFilterExpression replacement)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Replace, target, IgbFilterExpression.Literal(toFind), replacement);
        }
        public IgbFilterExpression Replace(IgbFilterExpression target, IgbFilterExpression toFind, string replacement)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Replace, target, toFind, IgbFilterExpression.Literal(replacement));
        }
        public IgbFilterExpression Replace(IgbFilterExpression target, string toFind, string replacement)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Replace, target, IgbFilterExpression.Literal(toFind), IgbFilterExpression.Literal(replacement));
        }
        public IgbFilterExpression Round(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Round, expression);
        }
        public IgbFilterExpression Second(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Second, expression);
        }
        public IgbFilterExpression StartsWith(IgbFilterExpression wholeString, IgbFilterExpression subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, subString);
        }
        public IgbFilterExpression StartsWith(IgbFilterExpression wholeString, string subString)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.StartsWith, wholeString, IgbFilterExpression.Literal(subString));
        }
        /// <summary>
        /// With two arguments, Substring passes only a start index; the three-argument forms add a
        /// length. The int overloads wrap their numbers as literals, so Substring(p, 2, 3) passes
        /// Literal(2) and Literal(3).
        /// </summary>
        public IgbFilterExpression Substring(IgbFilterExpression wholeString, IgbFilterExpression startIndex)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, startIndex);
        }
        public IgbFilterExpression Substring(IgbFilterExpression wholeString, int startIndex)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, wholeString, IgbFilterExpression.Literal(startIndex));
        }
        public IgbFilterExpression Substring(IgbFilterExpression expression, IgbFilterExpression startIndex, IgbFilterExpression length)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, length);
        }
        public IgbFilterExpression Substring(IgbFilterExpression expression, int startIndex, IgbFilterExpression length)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, expression, IgbFilterExpression.Literal(startIndex), length);
        }
        public IgbFilterExpression Substring(IgbFilterExpression expression, IgbFilterExpression startIndex, int length)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, expression, startIndex, IgbFilterExpression.Literal(length));
        }
        public IgbFilterExpression Substring(IgbFilterExpression expression, int startIndex, int length)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Substring, expression,
                IgbFilterExpression.Literal(startIndex), IgbFilterExpression.Literal(length));
        }
        public IgbFilterExpression ToLower(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.ToLower, expression);
        }
        public IgbFilterExpression ToUpper(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.ToUpper, expression);
        }
        public IgbFilterExpression Trim(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Trim, expression);
        }
        public IgbFilterExpression Year(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Year, expression);
        }
        public IgbFilterExpression Date(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Date, expression);
        }
        public IgbFilterExpression Time(IgbFilterExpression expression)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Time, expression);
        }
        public IgbFilterExpression Now()
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Now);
        }
        public IgbFilterExpression IsOf(IgbFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.IsOf, expression, IgbFilterExpression.Literal(type));
        }
        public IgbFilterExpression Cast(IgbFilterExpression expression, DataSourceSchemaPropertyType type)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Cast, expression, IgbFilterExpression.Literal(type));
        }
        /// <summary>
        /// The variable name is an expression, not a string. A fixed name has to be passed as
        /// Literal("name").
        /// </summary>
        public IgbFilterExpression Env(IgbFilterExpression varName)
        {
            return IgbFilterExpression.Function(FilterExpressionFunctionType.Env, varName);
        }

    }
}
