using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public class IgbInputAlt : IgbInput
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; }

        private RenderFragment _base;
        
        /// <summary>
        /// Reads the base control's private contEle field; a rename in the base class fails only at
        /// runtime.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "contEle")]
        private static extern ref ElementReference GetElementReference(BaseRendererControl input);

        public IgbInputAlt()
        {
            // Bound to the base method here so the override renders the base output unchanged.
            _base = new RenderFragment(base.BuildRenderTree);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddContent(0, _base);
        }

        async public ValueTask<bool> CheckValidityAltAsync()
        {
            try
            {
                var elementRef = GetElementReference(this);

                // JSモジュールをインポート
                var module = await JSRuntime.InvokeAsync<IJSObjectReference>(
                    "import", "./Shared/Igb/IgbInputAlt.razor.js");

                try
                {
                    // The module is imported per call and disposed afterward; any error returns
                    // false, indistinguishable from invalid input.
                    return await module.InvokeAsync<bool>("checkValidity", elementRef);
                }
                finally
                {
                    if (module != null)
                    {
                        await module.DisposeAsync();
                    }
                }
            }
            catch (Exception)
            {
                return false; // エラー時はデフォルト値を返す
            }
        }
        
        async public ValueTask FocusAsync(bool preventScroll = false)
        {
            // Unlike CheckValidityAltAsync, failures here propagate to the caller.
            var elementRef = GetElementReference(this);
            await elementRef.FocusAsync(preventScroll);
        }
    }
}
