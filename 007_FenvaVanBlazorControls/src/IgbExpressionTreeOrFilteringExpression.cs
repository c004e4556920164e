using System;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Common operand type for IgbExpressionTree.FilteringOperands. It declares no properties of
    /// its own.
    /// </summary>
    public class IgbExpressionTreeOrFilteringExpression : BaseRendererElement
    {
        public override string Type
        {
            get
            {
                return "WebExpressionTreeOrFilteringExpression"; 
            }
        }
        public override object FindByName(string name)
        {
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        /// <summary>
        /// Only the base properties are serialized.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
