using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Web;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// IDataCloneStrategy implementation that uses the structured clone algorithm.
    /// </summary>
    public class IgbDataCloneStrategy : BaseRendererElement
    {
        /// <summary>
        /// The element HTML tag name.
        /// </summary>
        public override string Type { get => "WebDataCloneStrategy"; }
        /// <summary>
        /// Instantiates a new instance of the <see cref="global::FenvaVan.Blazor.Controls.IgbDataCloneStrategy" /> class.
        /// </summary>
        public IgbDataCloneStrategy()
        {
        }
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// The browser result is discarded; the task completes once the call returns.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            _ =  await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            _ =  InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        /// <summary>
        /// Runs clone in the browser. A null raw result and a null converted result both come back
        /// as null.
        /// </summary>
        public async Task<object> CloneAsync(object data)
        {
            var __result =  await InvokeMethod("clone", new object[] { ObjectToParam(data) }, new string[] { "Json" });
            if (__result == null) { return (object)null; }
            var __typedResult = this.ReturnToObject<object>(__result);
            if (__typedResult == null) { return (object)null; }
            return __typedResult;
        }
        /// <summary>
        /// Blocking form of CloneAsync with the same null handling.
        /// </summary>
        public object Clone(object data)
        {
            var __result =  InvokeMethodSync("clone", new object[] { ObjectToParam(data) }, new string[] { "Json" });
            if (__result == null) { return (object)null; }
            var __typedResult = this.ReturnToObject<object>(__result);
            if (__typedResult == null) { return (object)null; }
            return __typedResult;
        }
        /// <summary>
        /// Has no properties of its own, so only base state is written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
