using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Input.TextInput.Validator;
using SelControllerLibrary.Enum;

namespace TeachingSoftware.Shared.Igb;

public class InputSingleLine<TValue> : FenvaVan.Blazor.Controls.IgbInput
{
	/// <summary>
	/// Value of the binding target.
	/// </summary>
	[Parameter] [EditorRequired] public BindProperty BindProperty { get; set; } = default!;

	/// <summary>
	/// Null许可状态
	/// </summary>
	[Parameter] public bool IsNullable { get; set; }

	/// <summary>
	/// パラメータ検索用アイテムのデータ位置
	/// </summary>
	/// <value>TypeItemSelPositionData</value>
	[Parameter] public TypeItemPositionData TypeItemSelPositionData { get; set; }

	/// <summary>
	/// Validate completed action.
	/// Turn on and off the process that restricts button operation.
	/// In addition to pressing the OK button, the itemPageItemNumChange and productSearchRefreshButton buttons are related.
	/// </summary>
	[Parameter] public Action<bool> OnValidateCompletedAction { get; set; } = default!;

	/// <summary>
	/// Store current value being validated.
	/// </summary>
	private string _inputValue = string.Empty;

	/// <summary>
	/// Message of the last failed conversion in StringTo, or null if it succeeded.
	/// </summary>
	private string? _conversionError;

	/// <summary>
	/// Input value.
	/// </summary>
	private string InputValue
	{
		// The getter reads Value, not _inputValue, so a rejected entry is never shown back; the
		// field only tracks what is written to the bind target.
		get => Value;

		set
		{
			// Validation
			var isValid = Validator.ValidateValue(value, out var message);

			// Button positive status update
			OnValidateCompletedAction?.Invoke(isValid);

			// If error, don't store current error value.
			// If show error,Mistakenly display the textbox as empty.
			// set previous value.
			if (!isValid)
			{
				// A rejected entry keeps the previous Value and writes that back to the bind
				// target, so the model never holds a value that failed validation.
				_inputValue = Value;
				ValidationMessage = message;
			}
			else
			{
				var previousValue = Value;
				// Update string.
				_inputValue = value;
				// Value is set before conversion so that, if conversion fails, the validated text
				// still stays displayed.
				Value = _inputValue;

				ValidationMessage = message;

				// Convert text to TValue.
				// Because value is string type and conversion is int type,
				// the value retention on the component side is carried out in the string type. 
				// Therefore, input might return a null value.
				// In integer notation, 08 is valid and (int) arbitrary conversion is 8.

				var targetValue = StringTo<TValue>(_inputValue);

				if (IsNullable)
				{
					// For nullable targets an empty entry stays empty and is written back as an
					// empty string rather than replaced by a converted default.
					if (targetValue != null && _inputValue != string.Empty)
					{
						var convertValue = targetValue.ToString();

						if (!string.IsNullOrEmpty(convertValue)) Value = convertValue;

						// Normalised text replaces the entry, e.g. "08" converts to 8 and is shown
						// and stored as "8".
						_inputValue = Value;
					}
				}
				else
				{
					if (_conversionError != null && targetValue != null)
					{
						// A value type that could not be converted comes back as its default;
						// keep the previous value and show the conversion error instead.
						OnValidateCompletedAction?.Invoke(false);
						Value = previousValue;
						_inputValue = previousValue;
						ValidationMessage = _conversionError;
					}
					else if (targetValue != null)
					{
						var convertValue = targetValue.ToString();

						if (!string.IsNullOrEmpty(convertValue)) Value = convertValue;

						_inputValue = Value;
					}
					else
					{
						// For non-nullable targets a failed conversion writes an empty string to
						// the bind target, although the box still shows the validated text.
						_inputValue = string.Empty;
					}
				}
			}

			// Write back to the binding target.
			BindProperty?.SetValueToBindTarget(_inputValue);
		}
	}

	/// <summary>
	/// special nullable type conversion
	/// </summary>
	private T StringTo<T>(string? source)
	{
		// Any conversion failure, including an invalid format or an overflow, returns default(T)
		// instead of throwing; for value types this is 0, not null.
		_conversionError = null;
		if (source == null) return default;

		var genericType = typeof(T);

		try
		{
			// Convert.ChangeType cannot target Nullable<T> directly and throws, so a nullable
			// TValue always falls back to default here.
			var convertItem = Convert.ChangeType(source, genericType)!;

			return (T)convertItem;
		}
		catch (Exception ex)
		{
			_conversionError = ex.Message;
			return default;
		}
	}

	/// <summary>
	/// Message being validated.
	/// </summary>
	private string ValidationMessage { get; set;} = string.Empty;

	/// <summary>
	/// Used by the InputValue setter on every change, so it must not be null.
	/// </summary>
	[Parameter] [EditorRequired] public IValidator Validator { get; set; } = new TextValidator(0, 0, false, false);

	/// <summary>
	/// Render the label, the input and the validation message.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Reflect the value of the binding target.
		if (BindProperty != null)
		{
			// Reflection checks the raw property for null first, so a null model value renders as
			// empty instead of as the default of TValue.
			if (IsNullable)
			{
				// First throws if the target has no public property with PropertyName.
				var property = BindProperty.Target.GetType().GetProperties()
					.Where(x => x.Name == BindProperty.PropertyName)
					.First();

				if (property.GetValue(BindProperty.Target) == null)
				{
					Value = string.Empty;
				}
				else
				{
					BindProperty.TryGetValue<TValue>(out var nullableValue);
					Value = nullableValue?.ToString();
				}
			}
			else
			{
				BindProperty.TryGetValue<TValue>(out var boundValue);
				Value = boundValue?.ToString();
			}
		}

		// Strings are left aligned, other types right aligned.
		var inputClass = typeof(TValue) == typeof(string) ? "input-string" : "input-right-align";

		builder.OpenElement(0, "div");
		builder.OpenElement(1, "label");
		builder.AddContent(2, Label);
		builder.CloseElement();
		builder.OpenElement(3, "input");
		builder.AddAttribute(4, "class", inputClass);
		builder.AddMultipleAttributes(5, AdditionalAttributes);
		builder.AddAttribute(6, "Disabled", Disabled);
		// Reading InputValue calls only the getter; validation runs only when the onchange binder
		// assigns a value.
		builder.AddAttribute(7, "value", BindConverter.FormatValue(InputValue));
		builder.AddAttribute(8, "onchange", EventCallback.Factory.CreateBinder(this, (string newValue) => InputValue = newValue, InputValue));
		// Lets Blazor treat the value as changed by the browser, so re-rendering does not
		// overwrite what the user has typed.
		builder.SetUpdatesAttributeName("value");
		builder.CloseElement();
		builder.CloseElement();

		if (!string.IsNullOrEmpty(ValidationMessage))
		{
			builder.OpenElement(9, "div");
			builder.AddAttribute(10, "class", "validation-message");
			builder.AddContent(11, ValidationMessage);
			builder.CloseElement();
		}

		// The style block is emitted with every instance, so several inputs on a page repeat
		// identical rules.
		builder.AddMarkupContent(12,
			"<style>\n" +
			"\t.input-string {\n" +
			"\t\tborder-radius: 128px;\n" +
			"\t\twidth: 100%;\n" +
			"\t}\n\n" +
			"\t.input-right-align {\n" +
			"\t\tborder-radius: 128px;\n" +
			"\t\ttext-align: right;\n" +
			"\t\twidth: 100%;\n" +
			"\t}\n" +
			"</style>");
	}
}
