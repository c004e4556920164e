#nullable restore
#pragma warning disable 1591

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.RegisteredAlarmList
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using System.Net.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using System.Net.Http.Json;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.AspNetCore.Components.Forms;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.AspNetCore.Components.Routing;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.AspNetCore.Components.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.AspNetCore.Components.Web.Virtualization;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.JSInterop;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using TeachingSoftware;

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using TeachingSoftware.Shared.Layout;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\_Imports.razor"
using Microsoft.AspNetCore.Components.Routing;

#line default
#line hidden
#nullable disable
#nullable restore
#line 1 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
using TeachingSoftware.Services._76_FunctionCommon.Page;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Pages._76_FunctionCommon;

#line default
#line hidden
#nullable disable
    public class AlarmListForMobile : RenderControlComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "alarm-list-mobile-container");
            __builder.OpenElement(2, "div");
            // This id is the name passed to initializeSwipeDetection. Changing one without the
            // other stops swipe detection from finding the element.
            __builder.AddAttribute(3, "id", 
#nullable restore
#line (2,20)-(2,40) "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
SwipeAreaElementName

#line default
#line hidden
#nullable disable
            );
            __builder.AddAttribute(4, "class", "alarm-list-main-container");
            __builder.OpenElement(5, "label");
            __builder.AddAttribute(6, "class", "alarm-list-header-label");
            __builder.OpenElement(7, "strong");
            __builder.AddContent(8, 
#nullable restore
#line (4,51)-(4,34085) "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
TeachingSoftware.Properties.ResourceJapanese.MessageSelectItemToReview

#line default
#line hidden
#nullable disable
            );
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(9, "\r\n\t\t");
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "alarm-list-card-container");
#nullable restore
#line 12 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
        
#line default
#line hidden
#nullable disable
#nullable restore
#line 12 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
          
            // The page slice is worked out from a 1-based CurrentPage. With 50 per page, page 3
            // starts at index 100, and the end is capped at DisplayItems.Count, so with 120 items
            // page 3 shows indexes 100 to 119. Without paging the whole list is shown, whatever
            // CurrentPage holds.
            int startIndex = IsPagingSupported ? (CurrentPage - 1) * DISPLAY_ITEM_COUNT_PER_PAGE : 0;
            // The Math.Min cap keeps the last, partial page from reading past the end. A
            // CurrentPage beyond the last page makes startIndex at least endIndex, so no cards are
            // drawn.
            int endIndex = IsPagingSupported ? Math.Min(CurrentPage * DISPLAY_ITEM_COUNT_PER_PAGE, DisplayItems.Count) : DisplayItems.Count;

        for (int dp = startIndex; dp < endIndex; dp++)
        {

#line default
#line hidden
#nullable disable
#nullable restore
#line 17 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
            // Every row must hold at least two entries, the number first and the text second. A
            // shorter row throws here during rendering.
            string[] data = DisplayItems[dp];
            string col_0 = data[0];
            string col_1 = data[1];

#line default
#line hidden
#nullable disable
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "alarm-list-card");
            // col_0 and col_1 are declared inside the loop, so each card's handler keeps its own
            // row's values. When no OnItemSelected is set, a tap does nothing.
            __builder.AddAttribute(14, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 22 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                             (e) => OnItemSelected?.Invoke(col_0, col_1)

#line default
#line hidden
#nullable disable
            ));
            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "alarm-list-card-data");
            __builder.OpenElement(17, "label");
            __builder.AddAttribute(18, "style", "margin: auto 0;");
            __builder.AddContent(19, 
#nullable restore
#line 25 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                                       col_0

#line default
#line hidden
#nullable disable
            );
            __builder.AddMarkupContent(20, ":\r\n\t\t\t\t\t\t");
            __builder.CloseElement();
            __builder.AddMarkupContent(21, "\r\n\t\t\t\t\t\t");
            __builder.OpenElement(22, "label");
            __builder.AddContent(23, 
#nullable restore
#line 27 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                               col_1

#line default
#line hidden
#nullable disable
            );
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
#nullable restore
#line 29 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
        }

#line default
#line hidden
#nullable disable
            __builder.CloseElement();
            __builder.CloseElement();
#nullable restore
#line 34 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
       
        if (IsPagingSupported)
        {

#line default
#line hidden
#nullable disable
            // PageIndex is created only when paging is on. The reference captured below is what
            // swipes and SetDisplayData act on.
            __builder.OpenComponent<TeachingSoftware.Pages._76_FunctionCommon.PageIndex>(24);
            __builder.AddComponentParameter(25, "TotalItems", 
#nullable restore
#line 38 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                    DisplayItems.Count

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(26, "ItemsPerPage", 
#nullable restore
#line 39 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                    DISPLAY_ITEM_COUNT_PER_PAGE

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentParameter(27, "CurrentPage", 
#nullable restore
#line 40 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                    CurrentPage

#line default
#line hidden
#nullable disable
            );
            // A page change chosen in the footer comes back through OnPageChanged, which updates
            // CurrentPage here.
            __builder.AddComponentParameter(28, "OnPageChanged", (object)(new System.Action<System.Int32>(
#nullable restore
#line 41 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                    OnPageChanged

#line default
#line hidden
#nullable disable
            )));
            __builder.AddComponentParameter(29, "IsFooter", 
#nullable restore
#line 42 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                    true

#line default
#line hidden
#nullable disable
            );
            __builder.AddComponentReferenceCapture(30, (__value) => {
#nullable restore
#line 36 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
                   _pageIndexComponent = (TeachingSoftware.Pages._76_FunctionCommon.PageIndex)__value;

#line default
#line hidden
#nullable disable
            }
            );
            __builder.CloseComponent();
#nullable restore
#line 43 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
        }

#line default
#line hidden
#nullable disable
            __builder.CloseElement();
            __builder.AddMarkupContent(31, "\r\n\r\n");
            __builder.AddMarkupContent(32, @"<style>
	/* モバイルリストコンテナ */
	.alarm-list-mobile-container {
		display: flex;
		flex-direction: column;
		height: 100%;
		overflow: hidden;
		position: relative;
	}

	/* メインコンテンツエリア */
	.alarm-list-main-container {
		display: flex;
		flex-direction: column;
		flex: 1;
		overflow: hidden;
		gap: 8px;
		padding: 8px;
	}

	/* ヘッダーラベル */
	.alarm-list-header-label {
		flex-shrink: 0;
		margin: 0;
	}

	/* カードコンテナ: スクロール可能領域 */
	.alarm-list-card-container {
		background-color: #f5f5f5;
		padding: 8px;
		display: flex;
		flex-direction: column;
		gap: 6px;
		overflow-y: auto;
		overflow-x: hidden;
		flex: 1;
		min-height: 0;
		-webkit-overflow-scrolling: touch;
		scrollbar-width: thin;
	}

		.alarm-list-card-container::-webkit-scrollbar {
			width: 8px;
		}

		.alarm-list-card-container::-webkit-scrollbar-track {
			background: #f1f1f1;
		}

		.alarm-list-card-container::-webkit-scrollbar-thumb {
			background: #888;
			border-radius: 4px;
		}

			.alarm-list-card-container::-webkit-scrollbar-thumb:hover {
				background: #555;
			}

	/* カードスタイル */
	.alarm-list-card {
		display: flex;
		flex-direction: column;
		position: relative;
		height: fit-content;
		flex-shrink: 0;
		background-color: #fff;
		border: 1px solid #ccc;
		border-radius: 8px;
		box-shadow: 0 2px 4px rgba(0, 0, 0, 0.1);
		padding: 2px;
		gap: 2px;
		cursor: pointer;
		transition: background-color 0.2s ease;
		-webkit-tap-highlight-color: rgba(0, 0, 0, 0.1);
	}

		.alarm-list-card:hover {
			background-color: #fafafa;
		}

		.alarm-list-card:active {
			background-color: whitesmoke;
		}

	/* カードデータ表示エリア */
	.alarm-list-card-data {
		display: flex;
		padding: 4px;
		gap: 0.5rem;
		flex-wrap: wrap;
	}

	.alarm-list-card-item {
		display: contents;
	}

	.alarm-list-card-label {
		font-weight: bold;
		text-align: right;
	}

	.alarm-list-card-value {
		word-break: break-word;
		overflow-wrap: break-word;
	}

	/* モバイル端末向けの追加調整 */
	@media (max-width: 768px) {
		.alarm-list-main-container {
			padding: 4px;
			gap: 4px;
		}

		.alarm-list-card-container {
			padding: 4px;
			gap: 4px;
		}

		.alarm-list-card {
			padding: 4px;
		}

		.alarm-list-card-data {
			padding: 6px;
		}
	}

	/* 小さい画面向けの調整 */
	@media (max-width: 480px) {
		.alarm-list-main-container {
			padding: 2px;
			gap: 2px;
		}

		.alarm-list-card-container {
			padding: 2px;
			gap: 2px;
		}
	}
</style>");
        }
        #pragma warning restore 1998
#nullable restore
#line 104 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
       
    #region パラメータ

    /// <summary>スワイプエリアの要素名</summary>
    private string SwipeAreaElementName => "swipeArea_" + _instanceId;

    /// <summary>プロパティを取得または設定する関数</summary>
    [Parameter]
    public string[] PropertyNames { get; set; } = [];

    /// <summary>カラムデータを取得または設定する関数</summary>
    [Parameter]
    public List<string[]> DisplayItems { get; set; } = new();

    /// <summary>項目選択関数を取得または設定する関数</summary>
    [Parameter]
    public Action<string, string>? OnItemSelected { get; set; }

    /// <summary>ページング機能サポート関数を取得または設定する関数</summary>
    [Parameter]
    public bool IsPagingSupported { get; set; } = false;

    /// <summary>拡張警報情報フィルターメニュー関数を取得または設定する関数</summary>
    [Parameter]
    public bool IsExpandedFilterMenu { get; set; } = false;

    /// <summary>メニュー表示関数を取得または設定する関数</summary>
    private bool IsVisibleMenu { get; set; } = false;

    /// <summary>現在のページ番号を取得または設定する関数</summary>
    private int CurrentPage { get; set; } = 1;

    /// <summary>ページ番号コンポーネントの参照</summary>
    private PageIndex? _pageIndexComponent;

    /// <summary>警報情報制御サービスを取得または設定する関数</summary>
    [Inject]
    private InfoAlarmControlService InfoAlarmControl { get; set; } = null!;

    /// <summary>ページ情報サービスを取得または設定する関数</summary>
    [Inject]
    private InfoPageService InfoPage { get; set; } = null!;

    /// <summary>ユーザーIDを取得または設定する関数</summary>
    private string _userId = string.Empty;

    /// <summary>IP通信先アドレスを取得または設定する関数</summary>
    private string _ipAddressController = string.Empty;

    /// <summary>接続管理を取得または設定する関数</summary>
    private ConnectionManager _connectionManager = ConnectionManager.Instance;

    /// <summary>1ページあたりの表示件数</summary>
    private const int DISPLAY_ITEM_COUNT_PER_PAGE = 50;

#nullable restore
#line 150 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
           byte _addressSlave;

#line default
#line hidden
#nullable disable

#nullable restore
#line 151 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
           bool _isOffline;

#line default
#line hidden
#nullable disable

#nullable restore
#line 152 "D:\Work\01.Source(ロボット教示装置用ソース)\530621_zenroRix_VJ\SW\TeachingSoftware\TeachingSoftware\Pages\_90_AlarmInfoControl.TypeCon.RegisteredAlarmList\AlarmListForMobile.razor"
           int _currentAlarmNo;

#line default
#line hidden
#nullable disable

    /// <summary>
    /// Each instance gets its own id, so the swipe area element ids differ when several lists are
    /// on the page at once.
    /// </summary>
    private readonly string _instanceId = Guid.NewGuid().ToString();

    /// <summary>
    /// 初回レンダー
    /// </summary>
    /// <param name="firstRender">初回レンダー</param>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The base handling runs first so that its after-render work keeps its place before this
        // component's own setup.
        await base.OnAfterRenderAsync(firstRender);
        // This work runs only once. The swipe area element and the PageIndex reference exist only
        // after the first render, so swipe setup and SetDisplayData have to wait until here.
        if (firstRender)
        {
            // スワイプ検知初期化
            await JS.InvokeVoidAsync("initializeSwipeDetection",
                SwipeAreaElementName,
                "OnSwipeDetected",
                DotNetObjectReference.Create(this));

            // ページ遷移時に初期化
            Navigation.LocationChanged += async (sender, e) => await JS.InvokeVoidAsync("resetSwipeDetection");

            // 表示データ設定
            SetDisplayData();
        }
    }

    /// <summary>
    /// スワイプ検知時の処理
    /// </summary>
    /// <param name="isRightSwipe">右スワイプかどうか</param>
    [JSInvokable]
	public void OnSwipeDetected(bool isRightSwipe)
	{
        // A right swipe moves back one page and a left swipe moves forward. Both do nothing while
        // the PageIndex reference is null, as it is when paging is off.
        if (isRightSwipe)
		{
            _pageIndexComponent?.PreviousPage();
        }
		else
		{
            _pageIndexComponent?.NextPage();
        }
    }

    /// <summary>
    /// 表示データ設定
    /// </summary>
    private void SetDisplayData()
	{
        // The page labels are rebuilt from scratch, so old entries must be cleared first. If the
        // PageIndex reference is not set, for example when paging is off, the labels are neither
        // cleared nor added.
        _pageIndexComponent?.InfoSelectionPage.Clear();

		// numPerPage counts the rows in the current block of 50. At zero it marks the start of a
		// new block.
		int numPerPage = 0;
		int pageNum = 0;
		string number = "0000";

		for (int i = 0; i < DisplayItems.Count; i++)
		{
			if (numPerPage == 0)
			{
				// 番号選択ページ用に、番号を評価
				number = DisplayItems[i][0];
			}
			numPerPage += 1;
			// A label is closed when a block fills or at the last row, so a trailing partial page
			// also gets one. An empty DisplayItems produces no labels.
			if (numPerPage == DISPLAY_ITEM_COUNT_PER_PAGE || i == DisplayItems.Count - 1)
			{
				// 番号選択ページ用に追加
				pageNum += 1;

				string pageInfo;
				// The label shows one number when the first and last numbers of the block are the
				// same string, and a range otherwise. With 120 rows, it gives "1(first～50th)",
				// "2(51st～100th)" and "3(101st～120th)", using the number values in those rows.
				if (number == DisplayItems[i][0])
				{
					pageInfo = $"{pageNum}({number})";
				}
				else
				{
					pageInfo = $"{pageNum}({number}～{DisplayItems[i][0]})";
				}
				// Each label is keyed by its 1-based page number, matching CurrentPage and the
				// page slice above.
				_pageIndexComponent?.InfoSelectionPage.Add(pageNum, pageInfo);
				numPerPage = 0;
			}
		}
	}

    /// <summary>
    /// カードセルがクリックされたときの処理
    /// </summary>
    private void OnContentCellClicked(int cellIndex)
    {
        _currentAlarmNo = cellIndex;
        SetMenuVisible(true);
    }

    /// <summary>
    /// メニューの表示状態を設定
    /// </summary>
    /// <param name="isVisible">表示状態</param>
    private void SetMenuVisible(bool isVisible)
    {
        // The menu flag takes effect only through the RequestRender that follows.
        IsVisibleMenu = isVisible;
        RequestRender();
    }

    /// <summary>ページ変更時の処理</summary>
    private void OnPageChanged(int pageNum)
    {
        // CurrentPage is set before the render so the slice in BuildRenderTree uses the new page.
        // The labels are rebuilt before rendering so the footer shows the current list.
        CurrentPage = pageNum;
		SetDisplayData();
		RequestRender();
    }
    #endregion

#line default
#line hidden
#nullable disable
    }
}
#pragma warning restore 1591
