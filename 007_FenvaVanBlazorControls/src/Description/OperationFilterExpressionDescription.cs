using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.RenderTree;
using System.Text.Json;
using System.Text.Encodings;
using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class OperationFilterExpressionDescription : FilterExpressionDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // Must equal the name used in OperationFilterExpressionDescriptionMetadata.Register.
            // The marshal-by-value alias below repeats it.
            get { return "OperationFilterExpression"; }
        }
        
        /// <summary>
        /// Marks whether instances of this type can be marshalled by value when passed as method arguments or return values.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Returns the alias that can be used during marshalling by value when compression is applied.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "OperationFilterExpression";
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpressionDescription" />class.
        /// </summary>
        public OperationFilterExpressionDescription()
        {
        }

        private string _propertyName;

        /// <summary>
        /// The property name for which this filter is bound
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("propertyName")]
        public string PropertyName {
            get {
                return this._propertyName;
            }
            set {
                this._propertyName = value;
                // Stored as given; nothing here checks that the name exists on the bound data.
                MarkDirty("PropertyName");
            }
        } 
        private string _valueRef;

        /// <summary>
        /// Used internaly by designers. Component id of instances of all implementations of <see cref="globalFenvaVan.Blazor.Controls.Value Value" />. This allows specifying custom value for the filter.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("valueRef")]
        public string ValueRef {
            get {
                return this._valueRef;
            }
            set {
                // Holds a component id, not the filter value itself; the metadata types this key
                // as DataRef.
                this._valueRef = value;
                MarkDirty("ValueRef");
            }
        } 
        private FilterExpressionDescription _left;

        /// <summary>
        /// Filter expression for the left operand
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("left")]
        public FilterExpressionDescription Left {
            get {
                return this._left;
            }
            set {
                // Left and Right hold further filter expressions, so one description can form a
                // tree. The child is stored by reference, and later changes inside it do not mark
                // this expression dirty.
                this._left = value;
                MarkDirty("Left");
            }
        } 
        private FilterExpressionDescription _right;

        /// <summary>
        /// Filter expression for the right operand
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("right")]
        public FilterExpressionDescription Right {
            get {
                return this._right;
            }
            set {
                this._right = value;
                MarkDirty("Right");
            }
        } 
        private string _operator;

        /// <summary>
        /// Operator type
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("operator")]
        public string Operator {
            get {
                return this._operator;
            }
            set {
                // A plain string. The accepted operator names are listed under Operator@names in
                // the metadata and are not checked here.
                this._operator = value;
                MarkDirty("Operator");
            }
        } 
        #pragma warning restore
    }
}
