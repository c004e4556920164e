using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;

public class ContextMenu : RenderControlComponentBase
{
	public enum ContextMenuAction
	{
		None,
		Copy,
		Paste,
		Undo,
		Redo,
	};

	[Parameter]
	public Action<ContextMenuAction>?	OnMenuItemClickedAction		{ get; set; }
	public ElementReference?			MenuFrame					{ get; private set; }
	private bool						_visible					{ get; set; }

	private (int X, int Y) _position = (0, 0);

	private DotNetObjectReference<ContextMenu>? _selfReference;

	/// <summary>
	/// Each entry is the label, the image file name without ".png", and the action it reports. Redo
	/// reuses the undo image; line 65 gives it the "rotate-arrow" id so the CSS flips it
	/// horizontally.
	/// </summary>
	private static readonly (string, string, ContextMenuAction)[] CONTEXT_MENU_ITEMS = [
		( ResourceJapanese.Copy, "ic16_data_copy", ContextMenuAction.Copy ),
		( ResourceJapanese.Paste, "ic16_data_paste", ContextMenuAction.Paste ),
		( ResourceJapanese.Undo, "ic32_data_undo", ContextMenuAction.Undo ),
		( ResourceJapanese.Redo, "ic32_data_undo", ContextMenuAction.Redo )
	];

	/// <summary>
	/// Static, so every ContextMenu instance shares these enabled flags; the last OpenContextMenu
	/// call sets them for all. Buttons start disabled because every entry is false until a menu is
	/// opened.
	/// </summary>
	private static readonly Dictionary<ContextMenuAction, bool> _contextItemStates = new()
	{
		{ ContextMenuAction.Copy, false },
		{ ContextMenuAction.Paste, false },
		{ ContextMenuAction.Undo, false },
		{ ContextMenuAction.Redo, false },
	};

	// 画面を構築します
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		builder.AddAttribute(1, "class", "context-menu-frame");
		// Stops the browser's own context menu from appearing over this one.
		builder.AddAttribute(2, "oncontextmenu", "event.preventDefault()");
		builder.AddAttribute(3, "hidden", !_visible);
		builder.AddElementReferenceCapture(4, reference => MenuFrame = reference);

		foreach (var (text, image, action) in CONTEXT_MENU_ITEMS)
		{
			builder.OpenElement(5, "button");
			builder.AddAttribute(6, "class", "context-menu-item");
			builder.AddAttribute(7, "onclick",
				EventCallback.Factory.Create<MouseEventArgs>(this, () => OnMenuItemClicked(action)));
			// Throws KeyNotFoundException for any action with no entry in _contextItemStates, so
			// every menu action needs a key there.
			builder.AddAttribute(8, "disabled", !_contextItemStates[action]);

			builder.OpenElement(9, "img");
			builder.AddAttribute(10, "id", action == ContextMenuAction.Redo ? "rotate-arrow" : "context-item");
			builder.AddAttribute(11, "class", "context-menu-item-image");
			builder.AddAttribute(12, "src", "images/" + image + ".png");
			builder.CloseElement();

			builder.AddMarkupContent(13, "\r\n\t\t\t");
			builder.AddContent(14, text);
			builder.CloseElement();
		}

		builder.CloseElement();
		builder.AddMarkupContent(15, "\r\n\r\n");

		builder.OpenElement(16, "style");
		builder.AddMarkupContent(17,
			"\r\n\t/* コンテキストメニューの箱 */" +
			"\r\n\t.context-menu-frame{" +
			"\r\n\t\twidth: 180px;" +
			"\r\n\t\tbackground-color: white;" +
			"\r\n\t\tborder: 1px solid #ccc;" +
			"\r\n\t\tborder-radius: 8px;" +
			"\r\n\t\tposition: absolute;" +
			"\r\n\t\tleft: ");
		// Left and top are written into the style block, so a re-render is needed to move the
		// menu. For example, posX 120 and posY 300 give "left: 120px" and "top: 300px".
		builder.AddContent(18, $"{_position.X}px");
		builder.AddMarkupContent(19, ";\r\n\t\ttop: ");
		builder.AddContent(20, $"{_position.Y}px");
		builder.AddMarkupContent(21,
			";\r\n\t\tdisplay: flex;" +
			"\r\n\t\tflex-direction: column;" +
			"\r\n\t\tmin-width: 250px;" +
			"\r\n\t\toverflow: hidden;" +
			"\r\n\t\tz-index: var(--ZIndexContextMenu);" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t/* コンテキストメニューの項目単体 */" +
			"\r\n\t.context-menu-item{" +
			"\r\n\t\tbackground-color: rgba(0, 0, 0, 0);" +
			"\r\n\t\tborder: none;" +
			"\r\n\t\tfont-size: 16px;" +
			"\r\n\t\tborder-radius: 0;" +
			"\r\n\t\tdisplay: flex;" +
			"\r\n\t\tjustify-content: left;" +
			"\r\n\t\tpadding: 8px;" +
			"\r\n\t\tgap: 8px;" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t/* 項目にカーソルを合わせた状態 */" +
			"\r\n\t.context-menu-item:hover{" +
			"\r\n\t\tbackground-color: whitesmoke;" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t/* 項目を押下した状態 */" +
			"\r\n\t.context-menu-item:active{" +
			"\r\n\t\tbackground-color: darkgray;" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t/* 項目が無効時の状態 */" +
			"\r\n\t.context-menu-item:disabled{" +
			"\r\n\t\tcursor: not-allowed;" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t.context-menu-item-image{" +
			"\r\n\t\twidth: 20px;" +
			"\r\n\t\theight: 20px;" +
			"\r\n\t}" +
			"\r\n" +
			"\r\n\t#rotate-arrow {" +
			"\r\n\t\ttransform: scaleX(-1);" +
			"\r\n\t}" +
			"\r\n");
		builder.CloseElement();
	}

	// コンテキストメニューを開きます
	public void OpenContextMenu(
		int posX,						// マウス位置Ｘ
		int posY,						// マウス位置Ｙ
		bool copyState,					// コピー状態
		bool pasteState,				// 貼り付け状態
		bool undoState,					// やり直し状態
		bool redoState)					// 再実行状態
	{
		_position = (posX, posY);
		_contextItemStates[ContextMenuAction.Copy] = copyState;
		_contextItemStates[ContextMenuAction.Paste] = pasteState;
		_contextItemStates[ContextMenuAction.Undo] = undoState;
		_contextItemStates[ContextMenuAction.Redo] = redoState;
		_visible = true;
		// The component draws only when RequestRender is called, so the new position, flags and
		// visibility appear only after this call.
		RequestRender();
	}

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			// Registered once, on the first render only, so a click anywhere in the document
			// reports None and hides the menu. A click on a menu item also reaches this listener,
			// so the handler can run a second time with None. The browser calls back through a
			// reference to this component, released in Dispose.
			await JS.InvokeVoidAsync("addDocumentClickListener", _selfReference = DotNetObjectReference.Create(this),
				nameof(OnMenuItemClicked), ContextMenuAction.None);
		}
	}

	public override void Dispose()
	{
		_selfReference?.Dispose();
		base.Dispose();
	}

	// メニュー選択時
	[JSInvokable]
	public void OnMenuItemClicked(ContextMenuAction menuAction)
	{
		// The callback runs before the menu is hidden and re-rendered, so it still sees the menu
		// as visible.
		OnMenuItemClickedAction?.Invoke(menuAction);
		_visible = false;
		RequestRender();
	}

	[Inject]
	private IJSRuntime JS { get; set; } = default!;
}
