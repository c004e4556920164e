using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._76_FunctionCommon
{
	// ロボタグの選択を行うコンポーネント
	public partial class TargetSelectComponent : RenderControlComponentBase
	{
		// 各ロボタグのID
		private const string SCON_ID = "SCON";
		private const string ACON_ID = "ACON";
		private const string PCON_ID = "PCON";
		private const string EC_ID = "EC"; // GC/IG/LC/LU

		// 選択可能なロボタグのモデル拡張子
		private Dictionary<string, ushort[]> _modelExtensions = new()
		{
			{ SCON_ID, [43540, 43541, 43542, 43543, 43544, 43545, 43546, 43547, 43548, 43549] },
			{ ACON_ID, [44092, 44093, 44124, 44125] },
			{ PCON_ID, [44632, 44633, 44634, 44635] },
			{ EC_ID,   [60416, 60417, 60418, 60672, 60419, 60424, 60425, 60426] },
		};

		// ロボタグの表示名
		private Dictionary<string, string> _modelDisplayNames = new()
		{
			{ SCON_ID, ResourceNotLanguage.Scon },
			{ ACON_ID, string.Format(ResourceNotLanguage.FormatSlash, ResourceNotLanguage.Acon, ResourceNotLanguage.Dcon) },
			{ PCON_ID, ResourceNotLanguage.Pcon },
			{ EC_ID, ResourceNotLanguage.Ec },
		};
		// チェックボックスの表示状態
		private Dictionary<string, bool> ModelSelectionState { get; } = [];

		// パラメータ
		// タイトル
		[Parameter]
		public string Title { get; set; } = string.Empty;


		// 選択中のID
		[Parameter]
		public List<string> SelectedModelIds { get; set; }
		// 遷移先ページ
		[Parameter]
		public PageId NextPageId { get; set; }
		// 決定時のアクション
		[Parameter]
		public Action<ushort[]> OnSelectedAction { get; set; }

		// 全選択／選択解除ボタンの表示文字
		private string SelectControlButtonText => IsAllSelected ? ResourceJapanese.Deselect : ResourceJapanese.SelectAll;

		// 全選択中かどうか
		private bool IsAllSelected => ModelSelectionState.Values.All(x => x);

		// OKボタン無効フラグ
		private bool OkButtonDisable => !ModelSelectionState.Any(x => x.Value);


		// 初期化
		protected override void OnInitialized()
		{
			base.OnInitialized();
			if (SelectedModelIds == null)
			{
				SelectedModelIds = new();
			}

			// チェックボックスの表示状態を初期化
			foreach (var id in _modelExtensions.Keys)
			{
				// Entries that cannot be selected get no checkbox state at all, so IsAllSelected
				// and OkButtonDisable ignore them. If no entry were left, IsAllSelected would be
				// true, because All on an empty set returns true.
				if (!IsSelectable(id))
				{
					// 選択不可の場合は項目を作成しない
					continue;
				}
				// Only IDs that are selectable here start checked, even if SelectedModelIds holds
				// others.
				var isChecked = SelectedModelIds.Contains(id);
				ModelSelectionState.Add(id, isChecked);
			}
		}

		// 表示アイテム変更時のハンドラ
		private void OnSelectedItemChanged(IgbCheckboxChangeEventArgs e)
		{
			if (SelectedModelIds == null)
			{
				SelectedModelIds = new();
			}

			// The list is rebuilt from ModelSelectionState in dictionary order rather than
			// patched, so it always mirrors the checkboxes.
			SelectedModelIds.Clear();
			foreach (var state in ModelSelectionState)
			{
				if (state.Value)
				{
					SelectedModelIds.Add(state.Key);
				}
			}

			RequestRender();
		}
		// 「全選択」／「選択解除」ボタン押下時のハンドラ
		private void OnSelectButtonClicked(MouseEventArgs e)
		{
			// If every box is ticked this clears all of them; otherwise it ticks all of them.
			var IsSelected = !IsAllSelected;
			foreach (var state in ModelSelectionState)
			{
				ModelSelectionState[state.Key] = IsSelected;
			}

			// Dummy event args let this reuse the rebuild of SelectedModelIds.
			OnSelectedItemChanged(new IgbCheckboxChangeEventArgs());
			RequestRender();
		}

		// 「決定」ボタン押下時のハンドラ
		private void OnOkButtonClicked(MouseEventArgs e)
		{
			var extensions = new List<ushort>();
			foreach(var selectedId in SelectedModelIds ?? [])
			{
				// Every ID in SelectedModelIds must be a key of _modelExtensions, or this lookup
				// throws.
				foreach (var extension in _modelExtensions[selectedId])
				{
					// 重複を除外して追加
					if (!extensions.Contains(extension))
					{
						// Duplicates are dropped and first-seen order is kept. For example, SCON
						// plus PCON gives 10 + 4 = 14 codes.
						extensions.Add(extension);
					}
				}
			}

			OnSelectedAction?.Invoke(extensions.ToArray());
		}
		// 「キャンセル」ボタン押下時のハンドラ
		private void OnCancelButtonClicked(MouseEventArgs e)
		{
			// An empty array means cancel. The OK button is disabled when nothing is ticked, so OK
			// never sends an empty array.
			OnSelectedAction?.Invoke(new ushort[] { });
		}

		// 選択可否例外設定
		private bool IsSelectable(string id)
		{
			// EC is excluded only when NextPageId is CON_POS_EDIT_PC or CON_POS_LIST. Every other
			// ID is always selectable.
			var result = !((NextPageId == PageId.CON_POS_EDIT_PC ||
							NextPageId == PageId.CON_POS_LIST) &&
							id == EC_ID); // GC/IG/LCは位置変換画面では選択できない
			return result;
		}
	}
}
