using System;
using System.Runtime;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLastWeekExpression : IgbOffsettableWeekExpression
    {
        /// <summary>
        /// Week filter expression with no settings of its own. Everything beyond the type name
        /// comes from IgbOffsettableWeekExpression, and each hook defers to it.
        /// </summary>
        public override string Type => "LastWeekExpression";

        public IgbLastWeekExpression() : base()
        {
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        #region Serialization/Deserialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.ToEventJson(control, args);
        }
        /// <summary>
        /// There are no fields to read, so nothing is applied between raising and clearing
        /// SuppressParentNotify.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        #endregion
        private static bool _marshalByValue = true;
    }
}
