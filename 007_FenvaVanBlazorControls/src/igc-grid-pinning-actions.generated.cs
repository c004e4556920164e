using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The grid pinning actions component provides pin, unpin and scroll-to-row actions for grid rows.
    /// </summary>
    public class IgbGridPinningActions : IgbGridActionsBaseDirective
    {
        /// <summary>
        /// Loads the pinning actions module at most once per runtime. IsLoadRequested is already
        /// true after IgbGridModule.Register, so no separate load happens then.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridPinningActionsModule.IsLoadRequested(this.IgBlazor))
            {
                IgbGridPinningActionsModule.Register(this.IgBlazor);
            }
        }

        #region [Props]

        public override string Type
        {
            get
            {
                return "WebGridPinningActions";
            }
        }
        #endregion
        public IgbGridPinningActions()
        {
        }

        /// <summary>
        /// Finds an element in the implementation object by its name.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;
            }

            return null;
        }

        	/// <summary>
        	/// Pin, Unpin and ScrollToRow each come in an async and a sync form. Both forms call
        	/// the same browser method with evt as one "Json" argument.
        	/// </summary>
        	public async Task PinAsync(object evt)
	{
       await this.InvokeMethod("pin", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

	public void Pin(object evt)
	{
       this.InvokeMethodSync("pin", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

	public async Task UnpinAsync(object evt)
	{
       await this.InvokeMethod("unpin", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

	public void Unpin(object evt)
	{
       this.InvokeMethodSync("unpin", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

	public async Task ScrollToRowAsync(object evt)
	{
       await this.InvokeMethod("scrollToRow", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

	public void ScrollToRow(object evt)
	{
       this.InvokeMethodSync("scrollToRow", new object[] { this.ObjectToParam(evt) }, new string[] { "Json"});
	}

        /// <summary>
        /// Adds no properties of its own, so only base state is serialized.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}
