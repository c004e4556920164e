using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace TeachingSoftware.Pages._41_FunctionParameter.TypeCon
{
	//分類選択コンポーネント (PC/モバイル表示切り替えあり)
	public class CategorySelectComponent : Shared.Layout.RenderControlComponentBase
	{
		//カテゴリ選択が変更された時のイベント
		public Action<int>? OnCategorySelectionChanged;

		//簡単設定ボタンが押された時のイベント
		public Action? OnEasySettingButtonClicked;

		//コンポーネントの描画 (PC/モバイルにより描画分岐あり)
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			__builder.OpenElement(0, "div");
			__builder.AddAttribute(1, "class", "main-container");
			// The whole layout is chosen at render time; a change in MobileDetector.IsMobile only
			// takes effect on the next render.
			if (MobileDetector.IsMobile)
			{
				__builder.AddMarkupContent(2, "<label>表示項目</label>\r\n\t\t");
				__builder.OpenElement(3, "div");
				__builder.AddAttribute(4, "class", "main-container-mobile");
				__builder.OpenElement(5, "div");
				__builder.AddAttribute(6, "class", "category-item");
				__builder.OpenElement(7, "select");
				__builder.AddAttribute(8, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, new Action<Microsoft.AspNetCore.Components.ChangeEventArgs>((Microsoft.AspNetCore.Components.ChangeEventArgs e) =>
				{
					OnCategorySelectionChanged?.Invoke(GetSelectedItem(e));
				})));
				// With zero or one entry there is nothing to choose between, so the control is
				// disabled; an empty SelectionItems renders a disabled select with no options.
				__builder.AddAttribute(9, "disabled", (SelectionItems.Count <= 1));
				foreach (KeyValuePair<int, string> selectionItem in SelectionItems)
				{
					__builder.OpenElement(10, "option");
					__builder.AddAttribute(11, "value", selectionItem.Key);
					// Key 0 is preselected, matching the "all items" value returned for invalid
					// input, so SelectionItems is expected to hold key 0 for the initial state to
					// show correctly.
					__builder.AddAttribute(12, "selected", selectionItem.Key == 0);
					__builder.AddContent(13, selectionItem.Value);
					__builder.CloseElement();
				}
				__builder.CloseElement();
				__builder.CloseElement();
				__builder.AddMarkupContent(14, "\r\n\t\t\t");
				__builder.OpenElement(15, "div");
				__builder.AddAttribute(16, "class", "category-item");
				__builder.OpenElement(17, "button");
				__builder.AddAttribute(18, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() =>
				{
					OnEasySettingButtonClicked?.Invoke();
				})));
				__builder.AddAttribute(19, "disabled", !IsEnableEasySettingButton);
				__builder.AddMarkupContent(20, "簡単設定");
				__builder.CloseElement();
				__builder.CloseElement();
				__builder.CloseElement();
			}
			else
			{
				__builder.OpenElement(21, "div");
				__builder.AddAttribute(22, "class", "pc-main-container");
				__builder.OpenElement(23, "div");
				__builder.OpenElement(24, "input");
				__builder.AddAttribute(25, "type", "radio");
				__builder.AddAttribute(26, "id", "all-select");
				__builder.AddAttribute(27, "name", "category-select");
				__builder.AddAttribute(28, "value", "all");
				// Only the initial markup is checked; later checked state is kept by the browser,
				// and _allRadioButtonChecked must stay in step with it, starting true.
				__builder.AddAttribute(29, "checked");
				__builder.AddAttribute(30, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, new Action<Microsoft.AspNetCore.Components.ChangeEventArgs>((Microsoft.AspNetCore.Components.ChangeEventArgs e) =>
				{
					// Setting the flag disables the dropdown and the easy-setting button on the
					// next render, so a category cannot be chosen while "all" is active.
					_allRadioButtonChecked = true;
					OnCategorySelectionChanged?.Invoke(GetRadioSelectedItem(e));
				})));
				__builder.AddAttribute(31, "disabled", (SelectionItems.Count <= 1));
				__builder.CloseElement();
				__builder.AddMarkupContent(32, "\r\n\t\t\t\t");
				__builder.AddMarkupContent(33, "<label for=\"all-select\">全表示</label>");
				__builder.CloseElement();
				__builder.AddMarkupContent(34, "\r\n\t\t\t");
				__builder.OpenElement(35, "div");
				__builder.AddAttribute(36, "class", "pc-horizontal-container");
				__builder.OpenElement(37, "div");
				__builder.OpenElement(38, "input");
				__builder.AddAttribute(39, "type", "radio");
				__builder.AddAttribute(40, "id", "filter");
				__builder.AddAttribute(41, "name", "category-select");
				__builder.AddAttribute(42, "value", "category");
				__builder.AddAttribute(43, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, new Action<Microsoft.AspNetCore.Components.ChangeEventArgs>((Microsoft.AspNetCore.Components.ChangeEventArgs e) =>
				{
					// Clearing the flag enables the dropdown and the easy-setting button on the
					// next render; the handler runs through EventCallback, which re-renders this
					// component afterwards.
					_allRadioButtonChecked = false;
					OnCategorySelectionChanged?.Invoke(GetRadioSelectedItem(e));
				})));
				__builder.AddAttribute(44, "disabled", (SelectionItems.Count <= 1));
				__builder.CloseElement();
				__builder.AddMarkupContent(45, "\r\n\t\t\t\t\t");
				__builder.AddMarkupContent(46, "<label for=\"filter\">目的別表示</label>");
				__builder.CloseElement();
				__builder.AddMarkupContent(47, "\r\n\r\n\t\t\t\t");
				__builder.OpenElement(48, "select");
				// The dropdown is usable only while the filter radio is checked; on mobile there
				// is no radio, so the dropdown there is gated only by the item count.
				__builder.AddAttribute(49, "disabled", _allRadioButtonChecked);
				__builder.AddAttribute(50, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, new Action<Microsoft.AspNetCore.Components.ChangeEventArgs>((Microsoft.AspNetCore.Components.ChangeEventArgs e) =>
				{
					// SelectedCategory is stored here so that a later change of the filter radio
					// button can report the same category again through GetRadioSelectedItem.
					SelectedCategory = GetSelectedItem(e);
					OnCategorySelectionChanged?.Invoke(SelectedCategory);
				})));
				foreach (KeyValuePair<int, string> selectionItem2 in SelectionItems)
				{
					__builder.OpenElement(51, "option");
					__builder.AddAttribute(52, "value", selectionItem2.Key);
					__builder.AddAttribute(53, "selected", selectionItem2.Key == 0);
					__builder.AddContent(54, selectionItem2.Value);
					__builder.CloseElement();
				}
				__builder.CloseElement();
				__builder.AddMarkupContent(55, "\r\n\r\n\t\t\t\t");
				__builder.OpenElement(56, "button");
				__builder.AddAttribute(57, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() =>
				{
					OnEasySettingButtonClicked?.Invoke();
				})));
				// On PC the button needs both the filter radio checked and
				// IsEnableEasySettingButton; on mobile only the flag applies.
				__builder.AddAttribute(58, "disabled", _allRadioButtonChecked || !IsEnableEasySettingButton);
				__builder.AddMarkupContent(59, "簡単設定");
				__builder.CloseElement();
				__builder.CloseElement();
				__builder.CloseElement();
			}
			__builder.CloseElement();
			__builder.AddMarkupContent(60, "\r\n\r\n");
			// These styles are emitted inside the component and apply page-wide, since the class
			// names are not scoped.
			__builder.AddMarkupContent(61, "<style>\r\n\t/*スマホ用の全体のレイアウト*/\r\n\t.main-container-mobile {\r\n\t\tdisplay: block;\r\n\t\tpadding-bottom: 8px;\r\n\t\tjustify-content: center;\r\n\t\twidth: 100%;\r\n\t}\r\n\r\n\t/*スマホ用の簡単設定ボタンのレイアウト*/\r\n\t.main-container-mobile button {\r\n\t\tbackground-color: white;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tborder-radius: 4px;\r\n\t\tdisplay: block;\r\n\t\twidth: 100%;\r\n\t\theight: 30px;\r\n\t}\r\n\r\n\t/*スマホ用の簡単設定ボタンのクリック時のレイアウト*/\r\n\t.main-container-mobile button:active {\r\n\t\tbackground-color: whitesmoke;\r\n\t}\r\n\r\n\t/*スマホ用の表示項目リストのレイアウト*/\r\n\t.main-container-mobile select {\r\n\t\tbackground-color: white;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tborder-radius: 4px;\r\n\t\twidth: 90%;\r\n\t\theight: 30px;\r\n\t}\r\n\r\n\t/*スマホ用の表示項目リストのクリック時のレイアウト*/\r\n\t.main-container-mobile select:active {\r\n\t\tbackground-color: whitesmoke;\r\n\t}\r\n\r\n\t/* スマホのアイテムに関するレイアウト */\r\n\t.category-item {\r\n\t\tpadding-top: 8px;\r\n\t\ttext-align: center;\r\n\t}\r\n\r\n\t/*PC用の全体のレイアウト*/\r\n\t.main-container-pc {\r\n\t\tdisplay: flex;\r\n\t\tpadding: 8px;\r\n\t\tmargin: 8px;\r\n\t}\r\n\r\n\t/*PC用の簡単設定ボタンのレイアウト*/\r\n\t.main-container-pc button {\r\n\t\tbackground-color: white;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tborder-radius: 4px;\r\n\t}\r\n\r\n\t/*PC用の簡単設定ボタンのクリック時のレイアウト*/\r\n\t.main-container-pc button:active {\r\n\t\tbackground-color: whitesmoke;\r\n\t}\r\n\r\n\t/*PC用の表示項目リストのレイアウト*/\r\n\t.main-container-pc select {\r\n\t\tbackground-color: white;\r\n\t\tborder: 1px solid #ccc;\r\n\t\tborder-radius: 4px;\r\n\t}\r\n\r\n\t/*PC用の表示項目リストのクリック時のレイアウト*/\r\n\t.main-container-pc select:active {\r\n\t\tbackground-color: whitesmoke;\r\n\t}\r\n\r\n\t.pc-main-container{\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t\tgap: 8px;\r\n\t}\r\n\r\n\t.pc-horizontal-container {\r\n\t\tdisplay: flex;\r\n\t\tgap: 8px;\r\n\t\talign-content: center;\r\n\t}\r\n\r\n\t.pc-horizontal-container select{\r\n\t\tmin-width: 120px;\r\n\t}\r\n\r\n</style>");
		}

		//「簡単設定」ボタンを有効にするかどうか
		public bool IsEnableEasySettingButton { get; set; } = false;

		//表示対象のカテゴリ
		public int SelectedCategory { get; set; }

		//項目選択肢 {カテゴリNo, カテゴリ名}
		[Parameter] public Dictionary<int, string> SelectionItems { get; init; } = [];

		//プルダウンから選択された項目を返す
		private int GetSelectedItem(Microsoft.AspNetCore.Components.ChangeEventArgs e)
		{
			if (e.Value == null || !int.TryParse(e.Value.ToString(), out int value))
			{
				// A missing or non-numeric value falls back to 0, the same value the "all" radio
				// reports, so the host always receives a category number.
				return 0; //不正な値は全表示
			}
			return value;
		}

		//「全表示」ラジオボタン選択状況
		private bool _allRadioButtonChecked = true;

		//ラジオボタンから選択された項目を返す (PC用)
		//引数が"all"の場合は0、それ以外の場合は選択中のカテゴリを返す
		private int GetRadioSelectedItem(Microsoft.AspNetCore.Components.ChangeEventArgs e)
		{
			if (e.Value == null)
			{
				// A radio change without a value is treated as "all" rather than as the current
				// category.
				return 0;
			}

			string? value = e.Value.ToString();
			if (string.IsNullOrEmpty(value) || value == "all")
			{
				return 0; //全表示が選択された場合は0を返す
			}
			// Only "all" or an empty value maps to 0; the filter radio returns the last category
			// picked in the dropdown, so switching back to filter restores that category rather
			// than resetting to 0.
			return SelectedCategory;
		}

		//コンポーネントを更新
		public void UpdateComponent()
		{
			// InvokeAsync marshals the re-render onto the renderer's context, so the host may call
			// this from outside the component's own event handling, for example after changing
			// IsEnableEasySettingButton or SelectedCategory.
			InvokeAsync(StateHasChanged);
		}
	}
}
