namespace TeachingSoftware.Pages._42_FunctionPositionData.TypeSel.PositionDataEdit {
	using Microsoft.AspNetCore.Components;
	using Microsoft.AspNetCore.Components.Rendering;
	using Microsoft.AspNetCore.Components.Web;
	using SelControllerLibrary.Data;
	using TeachingSoftware.Properties;
	using TeachingSoftware.Shared.Layout;

	/// <summary>
	/// SEL位置データの範囲入力ダイアログ：軸グループと開始・終了の位置Noを入力する。
	/// 呼出し元が値を設定してOnDialogShowで表示し、OK・キャンセルで閉じてOnOk・OnCancelを通知する
	/// </summary>
	public class DialogInputPositionDataRange : ComponentBase {
		/// <summary>位置Noの上限が分からないときの上限</summary>
		private const int MAX_NO_DEFAULT = 36000;

		/// <summary>軸グループ1・2の情報（無い軸グループはnull）</summary>
		public InfoAxisGrp?[] InfoAxisGrp { get; } = new InfoAxisGrp?[2];

		/// <summary>選択中の軸グループ番号（1から）</summary>
		public byte SelectedAxisGrp { get; set; } = 1;

		/// <summary>位置Noの上限</summary>
		public int MaxNo { get; set; } = MAX_NO_DEFAULT;

		public int StartPositionNo { get; set; } = 1;

		public int EndPositionNo { get; set; } = MAX_NO_DEFAULT;

		/// <summary>軸グループの選択を表示するか</summary>
		public bool IsDisplaySettingAxisGrp { get; set; }

		public Action? OnOk { get; set; }

		public Action? OnCancel { get; set; }

		private bool _isVisible;

		public void OnDialogShow() {
			_isVisible = true;
			InvokeAsync(StateHasChanged);
		}

		private void Close(Action? notify) {
			_isVisible = false;
			InvokeAsync(StateHasChanged);
			notify?.Invoke();
		}

		/// <summary>
		/// 軸グループを選び直したとき、位置Noの上限と範囲をその軸グループの全体にする
		/// </summary>
		private void SelectAxisGrp(byte axisGrp) {
			SelectedAxisGrp = axisGrp;
			MaxNo = InfoAxisGrp[axisGrp - 1]?.MaxPositionNo ?? MAX_NO_DEFAULT;
			StartPositionNo = 1;
			EndPositionNo = MaxNo;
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
			builder.AddContent(2, ResourceJapanese.InputRange);

			if(IsDisplaySettingAxisGrp) {
				builder.OpenElement(3, "select");
				builder.AddAttribute(4, "value", SelectedAxisGrp.ToString());
				builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SelectAxisGrp(byte.Parse(e.Value?.ToString() ?? "1"))));
				for(byte axisGrp = 1; axisGrp <= InfoAxisGrp.Length; axisGrp++) {
					builder.OpenElement(6, "option");
					builder.AddAttribute(7, "value", axisGrp.ToString());
					builder.AddContent(8, string.Format(ResourceJapanese.AxisGroup, axisGrp));
					builder.CloseElement();
				}
				builder.CloseElement();
			}

			builder.AddContent(9, string.Format(ResourceJapanese.FormatInputRange, 1, MaxNo));
			BuildNumberInput(builder, 10, StartPositionNo, value => StartPositionNo = value);
			BuildNumberInput(builder, 20, EndPositionNo, value => EndPositionNo = value);

			builder.OpenElement(30, "div");
			builder.AddAttribute(31, "class", "message-button-container");
			builder.OpenElement(32, "button");
			builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Close(OnCancel)));
			builder.AddContent(34, ResourceJapanese.Cancel);
			builder.CloseElement();
			builder.OpenElement(35, "button");
			builder.AddAttribute(36, "class", "button-primary");
			builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Close(OnOk)));
			builder.AddContent(38, ResourceJapanese.Ok);
			builder.CloseElement();
			builder.CloseElement();

			builder.CloseElement();
		}

		private void BuildNumberInput(RenderTreeBuilder builder, int sequence, int value, Action<int> setValue) {
			builder.OpenElement(sequence, "input");
			builder.AddAttribute(sequence + 1, "type", "number");
			builder.AddAttribute(sequence + 2, "min", 1);
			builder.AddAttribute(sequence + 3, "max", MaxNo);
			builder.AddAttribute(sequence + 4, "value", value);
			builder.AddAttribute(sequence + 5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => {
				if(int.TryParse(e.Value?.ToString(), out int input)) {
					setValue(input);
				}
			}));
			builder.CloseElement();
		}
	}
}
