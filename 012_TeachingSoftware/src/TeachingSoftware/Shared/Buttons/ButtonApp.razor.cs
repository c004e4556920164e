using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;
using FenvaVan.Blazor.Controls;

namespace TeachingSoftware.Shared.Buttons;

/// <summary>
/// A button wrapper that adds per-instance part styles, an optional image and filtered pointer
/// events to IgbButton.
/// </summary>
public class ButtonApp : RenderControlComponentBase
{
	/// <summary>
	/// Scope attribute of the component styles.
	/// </summary>
	private const string ScopeAttribute = "b-gte54li69h";

	/// <summary>
	/// JS Runtime
	/// </summary>
	[Inject]
	private IJSRuntime JS { get; set; } = default!;

	/// <summary>
	/// Wrapper element of the button.
	/// </summary>
	private ElementReference _wrapper;

	/// <summary>
	/// Set image path.
	/// </summary>
	[Parameter] public string PathImage { get; set; } = string.Empty;

	// Parameter: StyleWebComponent
	/// <summary>
	/// StyleWebComponent
	/// </summary>
	[Parameter] public string StyleWebComponent { get; set; } = string.Empty;

	/// <summary>
	/// Set image style.
	/// </summary>
	[Parameter] public string StyleImage { get; set; } = string.Empty;

	/// <summary>
	/// Set text to display.
	/// </summary>
	[Parameter] public string Text { get; set; } = string.Empty;

	/// <summary>
	/// BaseStyle
	/// </summary>
	[Parameter] public string StyleBase { get; set; } = string.Empty;

	/// <summary>
	/// StylePrefix
	/// </summary>
	[Parameter] public string StylePrefix { get; set; } = string.Empty;

	/// <summary>
	/// StyleSuffix
	/// </summary>
	[Parameter] public string StyleSuffix { get; set; } = string.Empty;

	/// <summary>
	/// _id
	/// </summary>
	private readonly string _id = Guid.NewGuid().ToString();

	/// <summary>
	/// Base要素に付与するClass名
	/// </summary>
	private string _classButtonAppBase = string.Empty;

	/// <summary>
	/// Prefix要素に付与するClass名
	/// </summary>
	private string _classButtonAppPrefix = string.Empty;

	/// <summary>
	/// Suffix要素に付与するClass名
	/// </summary>
	private string _classButtonAppSuffix = string.Empty;

	/// <summary>
	/// ButtonVariant
	/// </summary>
	// Parameter: Variant
	[Parameter] public ButtonVariant Variant { get; set; }

	/// <summary>
	/// ButtonTextArrangement
	/// </summary>
	// Parameter: TextArrangement
	[Parameter] public ButtonTextArrangement TextArrangement { get; set; }

	/// <summary>
	/// Disabled
	/// </summary>
	// Parameter: Disabled
	[Parameter]
	public bool Disabled { get; set; }

	/// <summary>
	/// Hidden
	/// </summary>
	// Parameter: Hidden
	[Parameter] public bool Hidden { get; set; }

	/// <summary>
	/// 押下時のイベントを捕捉する
	/// </summary>
	[Parameter] public EventCallback OnClick { get; set; }

	[Parameter] public EventCallback<PointerEventArgs> OnPointerDown { get; set; }

	[Parameter] public EventCallback<PointerEventArgs> OnPointerUp { get; set; }

	[Parameter] public EventCallback<PointerEventArgs> OnPointerCancel { get; set; }

	[Parameter] public EventCallback<PointerEventArgs> OnPointerOut { get; set; }

	[Parameter] public EventCallback<PointerEventArgs> OnPointerLeave { get; set; }

	[Parameter] public EventCallback OnTouchStart { get; set; }

	[Parameter] public EventCallback OnTouchEnd { get; set; }


	/// <summary>
	/// Class names are built once per instance from a new GUID, so each button's ::part rules apply
	/// to that button alone.
	/// </summary>
	protected override void OnInitialized()
	{
		base.OnInitialized();

		// Class name.
		_classButtonAppBase = $"button-app-base-{_id}";
		_classButtonAppPrefix = $"button-app-prefix-{_id}";
		_classButtonAppSuffix = $"button-app-suffix-{_id}";
	}

	/// <summary>
	/// Apply focus to the button.
	/// </summary>
	public async Task Focus()
	{
		// Apply focus.
		if (!Hidden)
		{
			try
			{
				// The JS function focusElement must exist on the page; the wrapper span is focused
				// rather than the inner web component.
				await JS.InvokeVoidAsync("focusElement", _wrapper);

				// Rerender the component to reflect changes in the UI.
				RequestRender();
			}
			catch (Exception ex)
			{
				// A focus failure, for example before the first render has captured _wrapper, is
				// logged and not rethrown.
				Console.WriteLine($"Focus error: {ex.Message}");
			}
		}
	}

	// -------------------------------------------
	// Function
	// -------------------------------------------

	#region メソッド(プライベート)

	/// <summary>
	/// Return class name.
	/// </summary>
	/// <returns></returns>
	private string GetClass()
	{
		// Empty parts still take a separator, so the class string can hold extra spaces; this is
		// harmless in a class attribute.
		return string.Join($"{ResourceNotLanguage.HalfSpace}", GetClassIgc(), GetClassVariant(), GetClassTextArrangement());
	}

	/// <summary>
	/// Return a string of class names specified in IG Locale
	/// </summary>
	private string GetClassIgc()
	{
		var styleList = new List<string>();

		// A part class is added only when its style is given, so empty style rules are never bound
		// to the button.
		if (!string.IsNullOrEmpty(StyleBase)) styleList.Add(_classButtonAppBase);
		if (!string.IsNullOrEmpty(StylePrefix)) styleList.Add(_classButtonAppPrefix);
		if (!string.IsNullOrEmpty(StyleSuffix)) styleList.Add(_classButtonAppSuffix);

		return string.Join($"{ResourceNotLanguage.HalfSpace}", styleList);
	}

	/// <summary>
	/// バリエーションのClass文字列
	/// </summary>
	private string GetClassVariant()
	{
		var variant = string.Empty;
		if (Variant == ButtonVariant.Flat) variant = "flat";

		return variant;
	}

	/// <summary>
	/// テキスト表示のClass文字列
	/// </summary>
	private string GetClassTextArrangement()
	{
		var classDisplayText = string.Empty;
		if (TextArrangement == ButtonTextArrangement.Left)
		{
			classDisplayText = "align-left";
		}
		else if (TextArrangement == ButtonTextArrangement.Right)
		{
			classDisplayText = "align-right";
		}

		return classDisplayText;
	}

	/// <summary>
	/// Return styles of span element as string.
	/// </summary>
	/// <returns>styles</returns>
	/// <remarks>Prevent scroll bar display.</remarks>
	private string GetStyleSpan()
	{
		var styleList = new List<string>();

		if (Hidden)
		{
			// Hiding uses display none rather than skipping rendering, so _wrapper and the
			// button's state are kept.
			styleList.Add("display: none;");
		}
		else
		{
			styleList.Add("display: inline-flex;");
			styleList.Add("align-items: center;");
		}

		return string.Join($"{ResourceNotLanguage.HalfSpace}", styleList);
	}

	/// <summary>
	/// Process when pointer is pressed.
	/// </summary>
	/// <param name="e"></param>
	private async Task OnPointerDownHandler(PointerEventArgs e)
	{
		// Only events whose Buttons value is exactly 1 (the primary button alone pressed) are
		// forwarded to the caller; every other state, including 0, where no button is held, is
		// ignored.
		if (e.Buttons == 1)
		{
			if (OnPointerDown.HasDelegate) await OnPointerDown.InvokeAsync(e);
		}
	}

	/// <summary>
	/// Process when the pointer is released.
	/// </summary>
	/// <param name="e"></param>
	private async Task OnPointerUpHandler(PointerEventArgs e)
	{
		if (e.Buttons != 1)
		{
			if (OnPointerUp.HasDelegate) await OnPointerUp.InvokeAsync(e);
		}
	}

	/// <summary>
	/// Handle the pointer cancel event.
	/// </summary>
	/// <param name="e"></param>
	private async Task OnPointerCancelHandler(PointerEventArgs e)
	{
		if (e.Buttons != 1)
		{
			if (OnPointerCancel.HasDelegate) await OnPointerCancel.InvokeAsync(e);
		}
	}

	/// <summary>
	/// Pointer Out の Event 処理
	/// </summary>
	/// <param name="e"></param>
	private async Task OnPointerOutHandler(PointerEventArgs e)
	{
		if (e.Buttons != 1)
		{
			if (OnPointerOut.HasDelegate) await OnPointerOut.InvokeAsync(e);
		}
	}

	/// <summary>
	/// Handle the pointer leave event.
	/// </summary>
	/// <param name="e"></param>
	private async Task OnPointerLeaveHandler(PointerEventArgs e)
	{
		if (e.Buttons != 1)
		{
			if (OnPointerLeave.HasDelegate) await OnPointerLeave.InvokeAsync(e);
		}
	}

	#endregion

	/// <summary>
	/// Render the button and its part styles.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "span");
		builder.AddAttribute(1, "style", GetStyleSpan());
		builder.AddAttribute(2, ScopeAttribute);
		// The span is captured so Focus has an element to pass to JS.
		builder.AddElementReferenceCapture(3, reference => _wrapper = reference);

		builder.OpenComponent<IgbButton>(4);
		builder.AddComponentParameter(5, "Disabled", Disabled);
		builder.AddComponentParameter(6, "Class", GetClass());
		builder.AddComponentParameter(7, "style", StyleWebComponent);
		// Only the click itself is reported; the MouseEventArgs are not passed to OnClick.
		builder.AddComponentParameter(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
		builder.AddComponentParameter(9, "onpointerdown", EventCallback.Factory.Create<PointerEventArgs>(this, new Func<PointerEventArgs, Task>(OnPointerDownHandler)));
		builder.AddComponentParameter(10, "onpointerup", EventCallback.Factory.Create<PointerEventArgs>(this, new Func<PointerEventArgs, Task>(OnPointerUpHandler)));
		builder.AddComponentParameter(11, "onpointercancel", EventCallback.Factory.Create<PointerEventArgs>(this, new Func<PointerEventArgs, Task>(OnPointerCancelHandler)));
		builder.AddComponentParameter(12, "onpointerout", EventCallback.Factory.Create<PointerEventArgs>(this, new Func<PointerEventArgs, Task>(OnPointerOutHandler)));
		builder.AddComponentParameter(13, "onpointerleave", EventCallback.Factory.Create<PointerEventArgs>(this, new Func<PointerEventArgs, Task>(OnPointerLeaveHandler)));
		builder.AddComponentParameter(14, "ontouchstart", EventCallback.Factory.Create<TouchEventArgs>(this, OnTouchStart));
		builder.AddComponentParameter(15, "ontouchend", EventCallback.Factory.Create<TouchEventArgs>(this, OnTouchEnd));

		// Sequence numbers inside the fragment go on from the outer builder; they only need to
		// stay constant for each call site.
		RenderFragment content = contentBuilder =>
		{
			if (!string.IsNullOrEmpty(PathImage))
			{
				contentBuilder.OpenElement(17, "img");
				contentBuilder.AddAttribute(18, "src", PathImage);
				contentBuilder.AddAttribute(19, "style", StyleImage);
				contentBuilder.AddAttribute(20, ScopeAttribute);
				contentBuilder.CloseElement();
			}

			// The ripple is rendered as the last child so it draws over the image and the text.
			contentBuilder.AddContent(21, Text);
			contentBuilder.OpenComponent<IgbRipple>(22);
			contentBuilder.CloseComponent();
		};
		builder.AddAttribute(16, "ChildContent", content);

		builder.CloseComponent();
		builder.CloseElement();

		// Styles of the button parts.
		builder.OpenElement(23, "style");
		builder.AddAttribute(24, ScopeAttribute);
		builder.AddMarkupContent(25, "\n    /* ボタンのbase要素のスタイル設定 */\n    igc-button.");
		builder.AddContent(26, _classButtonAppBase);
		builder.AddMarkupContent(27, "::part(base) {\n        ");
		// StyleBase is added as text and becomes CSS declarations, so it must hold only
		// declarations such as "color: red;".
		builder.AddContent(28, StyleBase);
		builder.AddMarkupContent(29, "\n    }\n\n    /* ボタンのprefix要素のスタイル設定 */\n    igc-button.");
		builder.AddContent(30, _classButtonAppPrefix);
		builder.AddMarkupContent(31, "::part(prefix) {\n        ");
		builder.AddContent(32, StylePrefix);
		builder.AddMarkupContent(33, "\n    }\n\n    /* ボタンのsuffix要素のスタイル設定 */\n    igc-button.");
		builder.AddContent(34, _classButtonAppSuffix);
		builder.AddMarkupContent(35, "::part(suffix) {\n        ");
		builder.AddContent(36, StyleSuffix);
		builder.AddMarkupContent(37, "\n    }\n");
		builder.CloseElement();
	}
}
