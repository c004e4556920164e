#pragma warning disable 1591

namespace TeachingSoftware.Pages._76_FunctionCommon
{
	#line hidden
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Threading.Tasks;
	using global::Microsoft.AspNetCore.Components;
	#nullable restore
	using Microsoft.JSInterop;




	using Microsoft.AspNetCore.Components.Web;







	using TeachingSoftware.Properties;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Versioning;
	using System.Security.Authentication;

	#line default
	#line hidden
	#nullable disable
	public class TransferTargetSelectPopup : TeachingSoftware.Shared.Layout.RenderControlComponentBase
	{
		#pragma warning disable 1998
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			__builder.OpenComponent<TeachingSoftware.Shared.Layout.Overlay>(0);
			__builder.AddAttribute(1, "DisplayState", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
										   IsVisible

#line default
#line hidden
#nullable disable
			));
			__builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
				__builder2.OpenElement(3, "div");
				__builder2.AddAttribute(4, "class", "transfer-target-overlay");
				__builder2.OpenElement(7, "div");
				__builder2.AddAttribute(8, "class", "transfer-target-main-container");
				__builder2.OpenElement(11, "div");
				__builder2.AddAttribute(12, "class", "transfer-target-pad-container");
				__builder2.OpenElement(14, "label");
				__builder2.AddAttribute(15, "class", "transfer-target-title-text");
				__builder2.AddContent(16, 
#nullable restore
                                         ResourceJapanese.SelectTransferDestination

#line default
#line hidden
#nullable disable
				);
				__builder2.CloseElement();
				__builder2.AddMarkupContent(17, "<br>\r\n\t\t\t\t");
				__builder2.OpenElement(18, "label");
				__builder2.AddContent(19, 
#nullable restore
                         ResourceJapanese.MessageSelectTransferTarget

#line default
#line hidden
#nullable disable
				);
				__builder2.CloseElement();
				__builder2.AddMarkupContent(20, "\r\n\r\n\t\t\t");
				__builder2.OpenElement(21, "div");
				__builder2.AddAttribute(22, "class", "transfer-target-select-item-container");
				__builder2.OpenElement(23, "div");
				__builder2.AddAttribute(24, "class", "transfer-target-select-item-inner");

#line default
#line hidden
#nullable disable

#nullable restore
				 
					// FirstOrDefault returns key 0 when nothing is ticked, so checkedTargetId is
					// only meaningful together with hasChecked; a real target with id 0 would
					// otherwise look selected.
					foreach (var staleId in _itemSelections.Keys.Where(id => !SelectTargetList.ContainsKey(id)).ToList())
					{
						_itemSelections.Remove(staleId);
					}
					ushort checkedTargetId = _itemSelections.FirstOrDefault(x => x.Value).Key;
					var hasChecked = _itemSelections.Any(x => x.Value);
					foreach (var (targetId, selectTarget) in SelectTargetList)
					{
						// Selections are seeded lazily during rendering, so a target added to
						// SelectTargetList later still gets an entry; entries for removed targets
						// are dropped above before the tick is read.
						if (!_itemSelections.ContainsKey(targetId))
						{
							_itemSelections.Add(targetId, false);
						}

						// Once one box is ticked every other box is disabled, which keeps at most
						// one selection; a target whose enabled flag is false stays disabled even
						// when nothing is ticked.
						var disable = hasChecked && targetId != checkedTargetId || !selectTarget.Item1;
				// Copy of the loop variable captured by the checkbox callback, so each handler
				// writes to its own target's entry.
				var checkedTargetIdArg = targetId;

#line default
#line hidden
#nullable disable
				__builder2.OpenComponent<TeachingSoftware.Pages._76_FunctionCommon.CheckboxText>(25);
				__builder2.AddAttribute(26, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
#nullable restore
                            selectTarget.Item3

#line default
#line hidden
#nullable disable
				));
				__builder2.AddAttribute(27, "IsChecked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
                                                      hasChecked && checkedTargetId == checkedTargetIdArg

#line default
#line hidden
#nullable disable
				));
				__builder2.AddAttribute(28, "IsDisabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
                                                                               disable

#line default
#line hidden
#nullable disable
				));
				__builder2.AddAttribute(29, "OnCheckedChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, async (e) =>
					{
						// Unticking writes false, which makes hasChecked false on the next render
						// and re-enables every enabled target.
						_itemSelections[checkedTargetIdArg] = e;
						// The dictionary is not a parameter, so a render is requested explicitly
						// to refresh the disabled and checked states.
						RequestRender();
					})));
				__builder2.CloseComponent();

				}
				 

#line default
#line hidden
#nullable disable
				__builder2.CloseElement();
				__builder2.CloseElement();
				__builder2.AddMarkupContent(30, "\r\n\r\n\t\t\t");
				__builder2.OpenElement(31, "div");
				__builder2.AddAttribute(32, "class", "transfer-target-button-container");
				__builder2.OpenElement(33, "button");
				__builder2.AddAttribute(34, "class", "transfer-target-button");
				__builder2.AddAttribute(35, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
                                                                                       e => OnButtonClickedEventHandler(Button.Cancel)

#line default
#line hidden
#nullable disable
				));
				__builder2.AddContent(36, 
#nullable restore
                    ResourceJapanese.Cancel

#line default
#line hidden
#nullable disable
				);
				__builder2.CloseElement();
				__builder2.AddMarkupContent(37, "\r\n\t\t\t\t\t\t");
				__builder2.OpenElement(38, "button");
				__builder2.AddAttribute(39, "class", "transfer-target-button");
				__builder2.AddAttribute(40, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
                                                                                       e => OnButtonClickedEventHandler(Button.Ok)

#line default
#line hidden
#nullable disable
				));
				// Transfer stays disabled until some entry is true, including while the list is
				// empty.
				__builder2.AddAttribute(41, "disabled", 
#nullable restore
                                                                                                                              _itemSelections.All(x => !x.Value)

#line default
#line hidden
#nullable disable
				);
				__builder2.AddContent(42, 
#nullable restore
                    ResourceJapanese.Transfer

#line default
#line hidden
#nullable disable
				);
				__builder2.CloseElement();
				__builder2.CloseElement();
				__builder2.CloseElement();
				__builder2.CloseElement();
				__builder2.CloseElement();
			}
			));
			__builder.CloseComponent();
		}
		#pragma warning restore 1998
#nullable restore
       
	[Parameter]
	public bool IsVisible { get; set; } = false;

	private void OnButtonClickedEventHandler(Button button)
	{
		if (button == Button.Ok)
		{
			// Same rule as in rendering: with nothing ticked the key defaults to 0, so null is
			// sent instead.
			var checkedTargetId = _itemSelections.FirstOrDefault(x => x.Value).Key;
			var hasChecked = _itemSelections.Any(x => x.Value);
			OnButtonClicked?.Invoke(hasChecked ? checkedTargetId : null);
		}
		else
		{
			// Cancel always reports null, whatever is ticked.
			OnButtonClicked?.Invoke(null);
		}
		// After one invocation the callback is replaced by a no-op, so a second click reports
		// nothing until the parent assigns OnButtonClicked again; the selections are kept.
		OnButtonClicked = _ => { };
	}

	[Parameter]
	public Dictionary<ushort, (bool enabled, ushort id, string name)> SelectTargetList { get; set; } = new();

	[Parameter]
	public Action<ushort?> OnButtonClicked { get; set; } = _ => { };

	/// <summary>
	/// Tick state per target id, owned by this popup and kept across openings while the component
	/// instance lives.
	/// </summary>
	private Dictionary<ushort, bool> _itemSelections = new();

#line default
#line hidden
#nullable disable
	}
}
#pragma warning restore 1591
