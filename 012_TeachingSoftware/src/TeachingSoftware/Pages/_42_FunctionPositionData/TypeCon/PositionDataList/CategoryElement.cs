using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeCon.PositionDataList
{
    /// <summary>
    /// カテゴリー内の項目表示欄のページ
    /// </summary>
    public class CategoryElement: ComponentBase
    {
        private const string ElementStyle =
            "<style>\r\n" +
            "\t/* コンポーネント全体のレイアウト */\r\n" +
            "\t.element-container {\r\n" +
            "\t\tdisplay: block;\r\n" +
            "\t}\r\n" +
            "\r\n" +
            "\t\t/* span要素のレイアウト */\r\n" +
            "\t\t.element-container span {\r\n" +
            "\t\t\tfont-size: 16px;\r\n" +
            "\t\t}\r\n" +
            "</style>";

        [Parameter]
        public Action<string> OnSelectValueChanged { get; set; } = null!;
        
        [Parameter]
        public string SelectedValue { get; set; } = string.Empty;
        
        [Parameter]
        [EditorRequired]
        public string[] Values { get; set; } = Array.Empty<string>();

        [Parameter]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Renders a select with one item per entry in Values, and below it the description, with
        /// line breaks kept by pre-wrap.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "element-container");
            builder.OpenComponent<IgbSelect>(2);
            // The select shows whatever the parent passes in. An empty Values array gives a select
            // with no items.
            builder.AddComponentParameter(3, "Value", SelectedValue);
            builder.AddComponentParameter(4, "Change",
                EventCallback.Factory.Create<IgbSelectItemComponentEventArgs>(this, OnSelectValueChangedEvent));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(itemsBuilder =>
            {
                // Each item's value and its visible text are the same string, so duplicate entries
                // produce items that cannot be told apart.
                foreach (var selectItem in Values)
                {
                    itemsBuilder.OpenComponent<IgbSelectItem>(6);
                    itemsBuilder.AddComponentParameter(7, "Value", selectItem);
                    itemsBuilder.AddAttribute(8, "ChildContent",
                        (RenderFragment)(textBuilder => textBuilder.AddContent(9, selectItem)));
                    itemsBuilder.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "element-container");
            builder.AddAttribute(13, "style", "white-space: pre-wrap;");
            builder.OpenElement(14, "span");
            // Description is inserted as markup, not text, so HTML tags in it render as elements.
            builder.AddContent(15, (MarkupString)Description);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n\r\n");
            builder.AddMarkupContent(17, ElementStyle);
        }

        /// <summary>
        /// An empty selection is ignored: neither the local value nor the parent is updated.
        /// </summary>
        private void OnSelectValueChangedEvent(IgbSelectItemComponentEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Detail.Value))
            {
                // This only updates the local copy. The next parameter set from the parent
                // overwrites it unless the parent stores the value passed to the callback.
                SelectedValue = e.Detail.Value.ToString();
                // The callback may be left unset, so it is invoked only when present.
                OnSelectValueChanged?.Invoke(SelectedValue);
            }
        }
    }
}
