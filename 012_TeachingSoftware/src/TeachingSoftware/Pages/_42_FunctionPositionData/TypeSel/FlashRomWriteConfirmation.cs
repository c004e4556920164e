namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel {
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using Microsoft.AspNetCore.Components.Web;
	using TeachingSoftware.Properties;
	using TeachingSoftware.Shared.Layout;

	/// <summary>
	/// フラッシュROM書込み確認：書き込む対象（プログラム・シンボル・ポジション・パラメータ）を選んでOKかキャンセルを押す
	/// </summary>
	public class FlashRomWriteConfirmation : ComponentBase {
		/// <summary>OKボタン押下時（プログラム, シンボル, ポジション, パラメータを書き込むか）</summary>
		public Action<bool, bool, bool, bool>? OnOkButtonClickedEvent { get; set; }

		/// <summary>キャンセルボタン押下時</summary>
		public Action? OnCancelButtonClickedEvent { get; set; }

		private bool _isVisible;
		private bool _isProgram;
		private bool _isSymbol;
		private bool _isPosition;
		private bool _isParameter;

		/// <summary>
		/// ポジションの書込みを選んだ状態で表示する（位置データの転送後）
		/// </summary>
		public void ShowPopup() {
			Show(false, false, true, false);
		}

		/// <summary>
		/// パラメータの書込みを選んだ状態で表示する（パラメータの転送後）
		/// </summary>
		public void ShowPopupWriteParameter() {
			Show(false, false, false, true);
		}

		public void HidePopup() {
			_isVisible = false;
			InvokeAsync(StateHasChanged);
		}

		private void Show(bool isProgram, bool isSymbol, bool isPosition, bool isParameter) {
			_isProgram = isProgram;
			_isSymbol = isSymbol;
			_isPosition = isPosition;
			_isParameter = isParameter;
			_isVisible = true;
			InvokeAsync(StateHasChanged);
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder) {
			builder.OpenComponent<Overlay>(0);
			builder.AddComponentParameter(1, "DisplayState", _isVisible);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
			builder.CloseComponent();
		}

		private void BuildContent(RenderTreeBuilder builder) {
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "message-box-container");
			builder.AddContent(2, ResourceJapanese.MessageWritingFlashRom);
			BuildCheckBox(builder, 10, ResourceJapanese.Program, _isProgram, value => _isProgram = value);
			BuildCheckBox(builder, 20, "Symbol", _isSymbol, value => _isSymbol = value);
			BuildCheckBox(builder, 30, ResourceJapanese.Position, _isPosition, value => _isPosition = value);
			BuildCheckBox(builder, 40, ResourceJapanese.Parameter, _isParameter, value => _isParameter = value);

			builder.OpenElement(50, "div");
			builder.AddAttribute(51, "class", "message-button-container");
			builder.OpenElement(52, "button");
			builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCancelButtonClickedEvent?.Invoke()));
			builder.AddContent(54, ResourceJapanese.Cancel);
			builder.CloseElement();
			builder.OpenElement(55, "button");
			builder.AddAttribute(56, "class", "button-primary");
			builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnOkButtonClickedEvent?.Invoke(_isProgram, _isSymbol, _isPosition, _isParameter)));
			builder.AddContent(58, ResourceJapanese.Ok);
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();
		}

		private void BuildCheckBox(RenderTreeBuilder builder, int sequence, string label, bool isChecked, Action<bool> setChecked) {
			builder.OpenElement(sequence, "label");
			builder.OpenElement(sequence + 1, "input");
			builder.AddAttribute(sequence + 2, "type", "checkbox");
			builder.AddAttribute(sequence + 3, "checked", isChecked);
			builder.AddAttribute(sequence + 4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => setChecked(e.Value is true)));
			builder.CloseElement();
			builder.AddContent(sequence + 5, label);
			builder.CloseElement();
		}
	}
}
