using System;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Input.TextInput.Validator;

namespace TeachingSoftware.Shared.Igb;

/// <summary>
/// A text area whose text is converted to TValue and written into the bound field, but only when
/// the Validator accepts it.
/// </summary>
public class InputMultiLine<TValue> : IgbInput
{
    [Parameter]
    [EditorRequired]
    public BindProperty BindProperty { get; set; } = default!;

    /// <summary>
    /// The default validator is used only when the caller passes none.
    /// </summary>
    [Parameter]
    [EditorRequired]
    public IValidator Validator { get; set; } = new TextValidator(0, 0, false, false);

    [Parameter]
    public Action<bool> OnValidateCompletedAction { get; set; } = default!;

    private string ValidationMessage { get; set; } = string.Empty;

    private bool conversionFailed;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The text is reloaded from the bound field on every render, so changes made to that field
        // elsewhere show up the next time this renders.
        if (BindProperty != null)
        {
            // 内部変数 Value に値を代入
            BindProperty.TryGetValue(out TValue? value);
            // A null value leaves Value as null, so the text area shows empty.
            Value = (value ?? default)?.ToString();
        }
        __builder.OpenComponent<IgbTextarea>(0);
        __builder.AddComponentParameter(1, "Label", (object?)(Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string?>(base.Label)));
        __builder.AddComponentParameter(2, "Value", (object?)(Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string?>(base.Value)));
        __builder.AddComponentParameter(3, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, this.OnInputValueChanged));
        __builder.AddMultipleAttributes(4, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>>(base.AdditionalAttributes));
        __builder.CloseComponent();
        if (!string.IsNullOrEmpty(ValidationMessage))
        {
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "validation-message");
            __builder.AddContent(7, ValidationMessage);
            __builder.CloseElement();
        }
    }

    private void OnInputValueChanged(ChangeEventArgs e)
    {
        // Any non-string value becomes null, and the validator gets null.
        var valueString = e.Value as string;
        var validateResult = this.Validator.ValidateValue(valueString, out string errMsg);
        // Runs after every keystroke, whether the check passed or failed.
        this.OnValidateCompletedAction?.Invoke(validateResult);
        // On failure the message is shown and the bound field keeps its last valid value.
        if (validateResult == false)
        {
            ValidationMessage = errMsg;
            return;
        }
        ValidationMessage = errMsg;
        // If the text cannot be converted to TValue, nothing is written and the message stays as
        // it is.
        var value = this.StringTo<TValue>(valueString);
        if (value != null && !conversionFailed)
        {
            var str = value.ToString();
            if (!string.IsNullOrEmpty(str))
            {
                // 値が規定値以外に設定されていたら再代入
                base.Value = str;
            }
            // 成功
            BindProperty?.SetValueToBindTarget(value);
        }
    }

    /// <summary>
    /// string to <typeparamref name="T"/>
    /// </summary>
    /// <param name="source"> source</param>
    /// <returns> <typeparamref name="T"/></returns>
    private T? StringTo<T>(string? source)
    {
        // Null input gives default right away; an empty string still goes through the conversion.
        conversionFailed = false;
        if (source == default) return default;
        var type = typeof(T);

        try
        {
            // Works only for types Convert.ChangeType supports, such as int or DateTime;
            // conversion errors are caught, so text like "abc" for int gives default, which is 0
            // for int.
            T? result = (T?)Convert.ChangeType(source, type);
            return result;
        }
        catch (Exception)
        { conversionFailed = true; }
        return default;
    }
}
