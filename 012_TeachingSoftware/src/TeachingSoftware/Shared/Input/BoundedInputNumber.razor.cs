using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Linq.Expressions;
using TeachingSoftware.Shared.Popup;

namespace TeachingSoftware.Shared.Input
{
	public partial class BoundedInputNumber : ComponentBase
	{
		/// <summary>
		/// Bind するプロパティの値
		/// </summary>
		[Parameter]
		public int Value { get; set; }

		/// <summary>
		/// Value が変更されたときに呼ばれるコールバック
		/// </summary>
		[Parameter]
		public EventCallback<int> ValueChanged { get; set; }

		/// <summary>
		/// バリデーションメッセージ表示のための式
		/// </summary>
		[Parameter]
		public Expression<Func<int>> ValueExpression { get; set; } = default!;

		/// <summary>
		/// 有効範囲の最小値
		/// </summary>
		[Parameter]
		public int Min { get; set; } = int.MinValue;

		/// <summary>
		/// 有効範囲の最大値
		/// </summary>
		[Parameter]
		public int Max { get; set; } = int.MaxValue;

		/// <summary>
		/// 無効化フラグ
		/// </summary>
		[Parameter]
		public bool Disabled { get; set; }

		/// <summary>
		/// CSS クラス名
		/// </summary>
		[Parameter]
		public string CssClass { get; set; } = string.Empty;

		/// <summary>
		/// input 要素の ID（外部ラベルと関連付ける場合に使用）
		/// </summary>
		[Parameter]
		public string Id { get; set; } = string.Empty;

		/// <summary>
		/// 表示・編集中の値
		/// Value パラメータの値と ValueChanged の通知を経由して同期される
		/// </summary>
		private int _displayValue;

		/// <summary>
		/// blur 時にクランプされる前の生入力値
		/// </summary>
		private int _rawValueBeforeClamp;

		/// <summary>
		/// Assigned by the markup reference, so it is only usable after the first render; a blur
		/// before then would fail on the call below.
		/// </summary>
		private ToastApp _toastError;

		/// <summary>
		/// 範囲外補正を通知するトーストメッセージ
		/// </summary>
		private string _rangeErrorMessage = string.Empty;

		/// <summary>
		/// パラメータ変更時に表示値を Value と同期する
		/// </summary>
		protected override void OnParametersSet()
			=> _displayValue = Value;

		/// <summary>
		/// 入力値変更時に表示値のみ更新し、Value は blur まで変更しない
		/// </summary>
		private void OnValueChanged(int newValue)
			=> _displayValue = newValue;

		/// <summary>
		/// blur 時に Min/Max へクランプし、範囲外であれば補正を通知して Value を反映する
		/// </summary>
		private async Task OnBlurAsync()
		{
			// Kept so the notice can report what the user actually typed, not the corrected value.
			_rawValueBeforeClamp = _displayValue; // clamp 前の生値を保持
			int clampedValue = ClampValue(_displayValue); // 有効範囲内へ補正

			// Only values outside Min..Max produce a notice; an in-range value clears any earlier
			// message.
			if (clampedValue != _rawValueBeforeClamp)
			{
				_rangeErrorMessage = BuildErrorMessage(_rawValueBeforeClamp);
				// The corrected value is written back to the field as well, so the field and the
				// parent's Value agree after blur.
				_displayValue = clampedValue; // 共有 Value に反映する値も補正
				await _toastError.ShowAsync();
			}
			else
			{
				_rangeErrorMessage = string.Empty;
			}

			// The parent is notified on every blur, even when the value is unchanged.
			await ValueChanged.InvokeAsync(clampedValue); // 親へ反映
		}

		/// <summary>
		/// Math.Clamp throws when Min is greater than Max, so callers must keep Min &lt;= Max.
		/// </summary>
		private int ClampValue(int value)
			=> Math.Clamp(value, Min, Max);

		private string BuildErrorMessage(int rawValue)
		{
			// A custom format receives raw value, Min and Max as {0}, {1} and {2}. For example,
			// with 150 in range 0..100 the default text reports a correction to 100.
			if (!string.IsNullOrEmpty(ErrorMessageFormat))
				return string.Format(ErrorMessageFormat, rawValue, Min, Max);

			return $"入力値 {rawValue} は範囲外のため、{ClampValue(rawValue)} に補正しました（範囲: {Min} ～ {Max}）。";
		}

		/// <summary>
		/// 範囲外補正時のメッセージ書式（{0}: 入力値, {1}: 最小値, {2}: 最大値）
		/// </summary>
		[Parameter]
		public string ErrorMessageFormat { get; set; }
	}
}
