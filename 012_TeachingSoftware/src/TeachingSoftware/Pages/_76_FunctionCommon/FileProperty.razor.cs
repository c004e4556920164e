using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
	public class FileProperty : ComponentBase
	{
		/// <summary>
		/// 行の区切り(ラベルと入力欄の間)
		/// </summary>
		private const string InnerSeparator = "\r\n\t\t\t\t";

		/// <summary>
		/// 行の区切り(項目間)
		/// </summary>
		private const string RowSeparator = "\r\n\t\t\t";

		/// <summary>
		/// 行の区切り(ブロック間)
		/// </summary>
		private const string BlockSeparator = "\r\n\t\t";

		/// <summary>
		/// スタイル定義
		/// </summary>
		private const string StyleMarkup = "<style>\r\n\t/* ファイルプロパティー */\r\n\t.file-property-container{\r\n\t\tborder-radius: var(--UIFrameBorderRadius);\r\n\t\tbackground-color: #FFF;\r\n\t\tborder: none;\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t\tmax-width: 550px;\r\n\t\tgap: 6px;\r\n\t\talign-items: center;\r\n\t\tpadding: 15px;\r\n\t}\r\n\r\n\t/* ファイルプロパティー(モバイル) */\r\n\t.file-property-mobile-container {\r\n\t\tborder-radius: var(--UIFrameBorderRadius);\r\n\t\tbackground-color: #FFF;\r\n\t\tborder: none;\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t\tgap: 6px;\r\n\t\talign-items: center;\r\n\t\tpadding: 15px;\r\n\t}\r\n\r\n\t/* ファイルプロパティー */\r\n\t.file-property {\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t}\r\n\r\n\t/* プロパティー横並び表示 */\r\n\t.propertyHoriontalDisplayWrap {\r\n\t\talign-items: center;\r\n\t\tmargin-left: auto;\r\n\t\tmargin-right: 10px;\r\n\t\tpadding: 5px 0;\r\n\t}\r\n\r\n\t/* プロパティー縦並び表示 */\r\n\t.propertyVerticalDisplayWrap {\r\n\t\tdisplay: flex;\r\n\t\tflex-direction: column;\r\n\t\tpadding: 5px 0;\r\n\t}\r\n\r\n\t/* プロパティーのグループタイトル */\r\n\t.group-title{\r\n\t\ttext-align: left;\r\n\t\tmargin-left: 10px;\r\n\t}\r\n\r\n\t/* プロパティーのグループタイトル(モバイル) */\r\n\t.group-title-mobile{\r\n\t\ttext-align: left;\r\n\t\tpadding-top: 5px;\r\n\t}\r\n\r\n\t/* 閉じるボタン */\r\n\t.close-button{\r\n\t\tpadding: 8px 16px;\r\n\t\tmargin-left: auto;\r\n\t}\r\n\r\n</style>";

		/// <summary>
		/// 画面の描画
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The overlay is always emitted and decides visibility from DisplayState, so the
			// dialog tree exists even when hidden.
			builder.OpenComponent<Overlay>(0);
			builder.AddComponentParameter(1, "DisplayState", this.IsVisble);
			builder.AddAttribute(2, "ChildContent", (RenderFragment)this.BuildDialogContent);
			builder.CloseComponent();

			// In page mode the full-page list is rendered in addition to the overlay, not instead
			// of it; both follow the same parameter values.
			if (this.IsPage)
			{
				// The mobile list reuses BuildPropertyList, whose hard-coded sequence numbers also
				// appear under the dialog; this region keeps them apart from sequences 0-4 of this
				// method.
				builder.OpenRegion(3);
				this.BuildMobileContent(builder);
				builder.CloseRegion();
			}

			// The style block comes last and is emitted on every render, whichever layout is
			// active, since both layouts depend on classes defined only here.
			builder.AddMarkupContent(4, StyleMarkup);
		}

		/// <summary>
		/// ダイアログ表示の描画
		/// </summary>
		private void BuildDialogContent(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "file-property-container");
			builder.OpenElement(2, "h2");
			builder.AddContent(3, ResourceJapanese.FilePropertie);
			builder.CloseElement();
			// Separator markup only adds whitespace between elements in the generated HTML and
			// does not affect the layout.
			builder.AddMarkupContent(4, BlockSeparator);
			builder.OpenRegion(5);
			this.BuildPropertyList(builder, "propertyHoriontalDisplayWrap", "group-title");
			builder.CloseRegion();
			builder.AddMarkupContent(6, BlockSeparator);
			builder.OpenElement(7, "button");
			builder.AddAttribute(8, "class", "close-button");
			builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, this.OnClickCloseEventHandler));
			builder.AddContent(10, ResourceJapanese.Close);
			builder.CloseElement();
			builder.CloseElement();
		}

		/// <summary>
		/// モバイル表示の描画
		/// </summary>
		private void BuildMobileContent(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			// The trailing space inside the class value has no effect on which CSS class matches.
			builder.AddAttribute(1, "class", "file-property-mobile-container ");
			builder.OpenRegion(2);
			this.BuildPropertyList(builder, "propertyVerticalDisplayWrap", "group-title-mobile");
			builder.CloseRegion();
			builder.CloseElement();
		}

		/// <summary>
		/// プロパティー一覧の描画
		/// </summary>
		private void BuildPropertyList(RenderTreeBuilder builder, string wrapClass, string groupTitleClass)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "file-property");
			// Sequence numbers passed to the row and title helpers are even and the separators
			// take the odd ones between them, so each number is used once at this level; inserting
			// a row means renumbering the following entries.
			BuildPropertyRow(builder, 2, wrapClass, ResourceJapanese.FileCommentColon, this.Comment);
			builder.AddMarkupContent(3, RowSeparator);
			BuildPropertyRow(builder, 4, wrapClass, ResourceJapanese.FileSaveDateTimeColon, this.SaveDate);
			builder.AddMarkupContent(5, RowSeparator);
			BuildGroupTitle(builder, 6, groupTitleClass, ResourceJapanese.ControllerInformation);
			builder.AddMarkupContent(7, RowSeparator);
			BuildPropertyRow(builder, 8, wrapClass, ResourceJapanese.MainAppVersionColon, this.ControllerMainAppVersion);
			builder.AddMarkupContent(9, RowSeparator);
			BuildPropertyRow(builder, 10, wrapClass, ResourceJapanese.VersionUpgradeDateTimeColon, this.ControllerMainAppVerUpDate);
			builder.AddMarkupContent(11, RowSeparator);
			BuildPropertyRow(builder, 12, wrapClass, ResourceJapanese.ControllerSerialNumberColon, this.ControllerSerialCode);
			builder.AddMarkupContent(13, RowSeparator);
			BuildGroupTitle(builder, 14, groupTitleClass, ResourceJapanese.ToolInformation);
			builder.AddMarkupContent(15, RowSeparator);
			BuildPropertyRow(builder, 16, wrapClass, ResourceJapanese.VersionColon, this.ToolVersion);
			builder.AddMarkupContent(17, RowSeparator);
			BuildPropertyRow(builder, 18, wrapClass, ResourceJapanese.VersionUpgradeDateColon, this.ToolVerUpDate);
			builder.CloseElement();
		}

		/// <summary>
		/// グループタイトルの描画
		/// </summary>
		private static void BuildGroupTitle(RenderTreeBuilder builder, int sequence, string cssClass, string title)
		{
			// The region gives the title its own sequence scope, letting the 0-2 numbers here
			// repeat safely for every group title placed in the same parent.
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "h6");
			builder.AddAttribute(1, "class", cssClass);
			builder.AddContent(2, title);
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// プロパティー行の描画
		/// </summary>
		private static void BuildPropertyRow(RenderTreeBuilder builder, int sequence, string wrapClass, string name, string value)
		{
			// Each row opens its own region so the fixed sequence numbers 0-10 inside it are
			// scoped to that region; without it, two rows would reuse the same sequence numbers at
			// one level and the renderer's diffing would mismatch them.
			builder.OpenRegion(sequence);
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", wrapClass);
			builder.OpenElement(2, "label");
			builder.AddAttribute(3, "class", "property-name");
			builder.AddContent(4, name);
			builder.CloseElement();
			builder.AddMarkupContent(5, InnerSeparator);
			builder.OpenElement(6, "input");
			builder.AddAttribute(7, "class", "property-value");
			builder.AddAttribute(8, "type", "text");
			// The value is written on each render, so a new parameter value from the parent
			// replaces whatever the box shows.
			builder.AddAttribute(9, "value", value);
			// A bare attribute name renders as the boolean readonly attribute; the values are for
			// display only and are never read back into the parameters.
			builder.AddAttribute(10, "readonly");
			builder.CloseElement();
			builder.CloseElement();
			builder.CloseRegion();
		}

		/// <summary>
		/// ファイルプロパティの表示、非表示処理用変数
		/// </summary>
		[Parameter]
		public bool IsVisble { get; set; }

		/// <summary>
		/// ファイルプロパティ(モバイル表示)
		/// </summary>
		[Parameter]
		public bool IsPage { get; set; }

		/// <summary>
		/// ファイル情報を閉じるボタンのイベント
		/// </summary>
		[Parameter]
		public Action? OnClickCloseEvent { get; set; }

		/// <summary>
		/// 閉じるボタンイベントハンドラメソッド
		/// </summary>
		private void OnClickCloseEventHandler()
		{
			// Closing is left to the parent, which must reset IsVisble itself; with no handler
			// set, clicking the button does nothing.
			this.OnClickCloseEvent?.Invoke();
		}

		/// <summary>
		/// ファイルコメント
		/// </summary>
		[Parameter]
		public string Comment { get; set; } = string.Empty;

		/// <summary>
		/// 保存日時
		/// </summary>
		[Parameter]
		public string SaveDate { get; set; } = string.Empty;

		/// <summary>
		/// 制御バージョン
		/// </summary>
		[Parameter]
		public string ControllerMainAppVersion { get; set; } = string.Empty;

		/// <summary>
		/// 制御バージョンアップ日付
		/// </summary>
		[Parameter]
		public string ControllerMainAppVerUpDate { get; set; } = string.Empty;

		/// <summary>
		/// 制御機シリアルコード
		/// </summary>
		[Parameter]
		public string ControllerSerialCode { get; set; } = string.Empty;

		/// <summary>
		/// ツールバージョン
		/// </summary>
		[Parameter]
		public string ToolVersion { get; set; } = string.Empty;

		/// <summary>
		/// ツールアップデート日付
		/// </summary>
		[Parameter]
		public string ToolVerUpDate { get; set; } = string.Empty;
	}
}
