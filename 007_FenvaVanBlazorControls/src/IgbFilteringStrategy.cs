using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Filtering strategy with no properties of its own. Filtering is done by browser-side interop
	/// calls.
	/// </summary>
	public class IgbFilteringStrategy : BaseRendererElement
	{

		public override string Type { get { return "WebFilteringStrategy"; } }
		
		public IgbFilteringStrategy() : base()
		{
			
		}

		public override object FindByName(string name)
		{
			{
				var result = base.FindByName(name);
				if (result != null) return result;
			}

			{
				object result = null; 
				if (false || result != null) return result;
			}


			return null;
		}

		public async Task SetNativeElementAsync(Object element) {
			await InvokeMethod("setNativeElement", new Object[] {
                ObjectToParam(element)
			}, new string[] {
                "Json"
			});
		}
        
		public void SetNativeElement(object element) {
			InvokeMethodSync("setNativeElement", new Object[] {
                ObjectToParam(element)
			}, new string[] {
                "Json"
			});
		}

		/// <summary>
		/// Sends the rows, both trees and the grid to the browser-side filter, and converts the
		/// result back to an array. The rows get an empty type hint and the rest get Json, and the
		/// hint array must stay aligned with the arguments one to one.
		/// </summary>
		public async Task<object[]> FilterAsync(object[] data, IgbFilteringExpressionsTree expressionsTree, IgbFilteringExpressionsTree advancedExpressionsTree, IgbGridBaseDirective grid) {
			var result = await InvokeMethod("filter", new Object[] {
                ObjectArrayToParam(data),
                ObjectToParam(expressionsTree),
                ObjectToParam(advancedExpressionsTree),
                ObjectToParam(grid)
			}, new string[] {
                "",
                "Json",
                "Json",
                "Json"
			});
			return ReturnToObjectArray(result);;
		}
        /// <summary>
        /// The same filter call made through InvokeMethodSync, without awaiting.
        /// </summary>
        public object[] Filter(object[] data, IgbFilteringExpressionsTree expressionsTree, IgbFilteringExpressionsTree advancedExpressionsTree, IgbGridBaseDirective grid) {
			var result = InvokeMethodSync("filter", new Object[] {
                ObjectArrayToParam(data),
                ObjectToParam(expressionsTree),
                ObjectToParam(advancedExpressionsTree),
                ObjectToParam(grid)
			}, new string[] {
                "",
                "Json",
                "Json",
                "Json"
			});
			return ReturnToObjectArray(result);;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);

		}

	}
	
}
