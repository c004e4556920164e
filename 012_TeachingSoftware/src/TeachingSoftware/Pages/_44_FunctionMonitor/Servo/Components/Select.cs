using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo.Components;

public class Select<T> : ComponentBase
{
    /// <summary>
    /// Wraps InputSelect so callers pass value and label pairs instead of writing option markup.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<InputSelect<T>>(0);
        __builder.AddComponentParameter(1, "Value", Value);
        __builder.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<T>(this, ValueChanged));
        // InputSelect requires ValueExpression; it is built from this component's own Value.
        __builder.AddComponentParameter(3, "ValueExpression", (Expression<Func<T>>)(() => Value));
        __builder.AddComponentParameter(4, "Class", Class + " tw:disabled:text-stone-500");
        __builder.AddComponentParameter(5, "disabled", Disabled);
        __builder.AddAttribute(6, "ChildContent", (RenderFragment) (__builder2 =>
        {
            // Items is enumerated on every render, so a lazy sequence is re-run each time.
            foreach (var item in Items.WithIndex())
            {
                __builder2.OpenElement(7, "option");
                // The option value is the T value's text form, which InputSelect must parse back
                // into T when one is picked.
                __builder2.AddAttribute(8, "value", item.Value.value);
                __builder2.AddContent(9, item.Value.label);
                __builder2.CloseElement();
            }
        }));
        __builder.CloseComponent();
    }

    [Parameter]
    public required T Value { get; set; }

    [Parameter]
    public required IEnumerable<(T value, string label)> Items { get; set; }

    [Parameter]
    public EventCallback<T> ValueChanged { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public string Class { get; set; }
}
