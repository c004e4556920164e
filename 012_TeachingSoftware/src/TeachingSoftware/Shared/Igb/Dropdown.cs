using System.Collections.Generic;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Shared.Igb
{
    /// <summary>
    /// A select that renders its own label and native select element and writes the chosen key into
    /// the field that BindProperty points to.
    /// </summary>
    public class Dropdown : IgbSelect
    {
        [EditorRequired]
        [Parameter]
        public BindProperty BindProperty { get; set; } = default!;

        [Parameter] public bool IsDisabled { get; set; } = false;

        [Parameter] public string SelectedItem { get; set; } = string.Empty;

        /// <summary>
        /// The key is what gets stored and compared with SelectedItem, and the value is the text
        /// shown; the dictionary's enumeration order is the order of the options.
        /// </summary>
        [Parameter] public Dictionary<string, string> Items { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Replaces the base control's rendering, so only the label, the AdditionalAttributes and
        /// the members here reach the page.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "dropwdown-set");
            __builder.OpenElement(2, "label");
            __builder.AddContent(3, base.Label);
            __builder.CloseElement();
            __builder.AddMarkupContent(4, "\r\n\t");
            __builder.OpenElement(5, "select");
            // Sets the starting selection; the matching option is also marked selected below, so
            // the right entry shows either way.
            __builder.AddAttribute(6, "Value", SelectedItem);
            // Comes after Value, so an attribute passed by the caller with the same name overrides
            // it.
            __builder.AddMultipleAttributes(7, base.AdditionalAttributes);
            __builder.AddAttribute(8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSelected));
            __builder.AddAttribute(9, "disabled", IsDisabled);
            foreach (var item in Items)
            {
                // When no key equals SelectedItem, for example an empty string, no option is
                // marked selected and the browser shows its default choice.
                if (item.Key == SelectedItem)
                {
                    __builder.OpenElement(10, "option");
                    __builder.AddAttribute(11, "Value", item.Key);
                    __builder.AddAttribute(12, "selected");
                    __builder.AddContent(13, item.Value);
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(14, "option");
                    __builder.AddAttribute(15, "Value", item.Key);
                    __builder.AddContent(16, item.Value);
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\r\n\r\n");
            // The style block is written out again with every instance of the dropdown; the class
            // name must match the one set on the outer div.
            __builder.AddMarkupContent(18, "<style>\r\n\t.dropwdown-set {\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t}\r\n</style>");
        }

        private void OnSelected(ChangeEventArgs e)
        {
            // Stores the new key locally before pushing it, so the next render marks the same
            // option selected.
            SelectedItem = e.Value?.ToString();
            BindProperty?.SetValueToBindTarget(SelectedItem);
        }
    }
}
