using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._46_FunctionMaintenance;

/// <summary>
/// SelectedInfoConnection is taken from the URL segment and must parse as a ushort device id.
/// </summary>
[Route("/selectmaintenacetarget/{SelectedInfoConnection}")]
public class SelectMaintenanceTarget : CommonPageComponentBase
{
    /// <summary>
    /// ページタイトル
    /// </summary>
    private string PageTitle => ResourceJapanese.TargetSelectFormDefaultTitle;
    /// <summary>
    /// This page reports the machine-selection id even though it only passes the user through to
    /// another screen.
    /// </summary>
    protected override PageId PageId => PageId.SELECTION_MACHINE;
    /// <summary>
    /// 無条件の選択対象対応
    /// 機種名,機器選択画面,メンテナンス情報選択画面
    /// </summary>
    [Parameter]
    public string SelectedInfoConnection { get; set; } = string.Empty;
    /// <summary>
    /// ページ全体のスタイル
    /// </summary>
    private const string StyleMarkup = """
        <style>

        	/* ページ全体のレイアウト */
        	.main-container {
        	display: flex;
        	flex-direction: column;
        	gap: 8px;
        	padding: 8px;
        	justify-content: center;
        	align-content: center;
        	justify-items: center;
        	align-items: center;
        	height: 100%;
        	width: 100%;
        	}

        	/* ページ上のlabel要素のデザイン */
        	.main-container label {
        	font-size: 24px;
        	}

        	/* ページ上のbutton要素のデザイン */
        	.main-container button {
        	padding: 8px;
        	width: 100%;
        	}

        	/* カテゴリ全体のデザイン */
        	.category-container {
        	display: flex;
        	flex-direction: column;
        	border: 1px solid #ccc;
        	gap: 8px;
        	font-size: 18px;
        	align-content: center;
        	justify-content: center;
        	padding: 8px;
        	width: 80vw;
        	max-width: 480px;
        	}

        	.category-container label {
        	font-size: 18px;
        	}

        	/* カテゴリ内のアイテムに関するレイアウト */
        	.category-item {
        	display: block;
        	padding-top: 8px;
        	}

        	/*ページ上のcomboboxのデザイン*/
        	.category-combobox
        	{
        	padding-bottom:16px;
        	}

        	/* カテゴリ内のp要素に関するデザイン(エラーメッセージを想定) */
        	.category-item p {
        	color: red;
        	}

        	.back-button {
        	width: 80vw;
        	max-width: 480px;
        	}

        	.back-button img{
        	width: 18px;
        	height: 18px;
        	}
        </style>
        """;
    /// <summary>
    /// ここに来たらメンテナンス・診断の選択対象が一つだけしかないので
    /// それをすぐ選んだ状態にしておく
    /// また、適応できるバージョンが出荷状態かどうかを調べる
    /// </summary>
    private async Task OnSelectTarget()
    {
        ResultCheckedEnableFunction result = new ResultCheckedEnableFunction();
        // ushort.Parse throws when the route segment is not a number in 0..65535; there is no
        // guard here.
        ushort idTarget = ushort.Parse(SelectedInfoConnection);
        InformationSlaveMachine? targetMachine = _connectionManager.GetInfoController(idTarget);

        // メンテナンスから
        if (targetMachine == null)
        {
            // A missing controller becomes a failed result carrying a message, so the alert path
            // below reports it.
            result = new ResultCheckedEnableFunction(ResourceJapanese.FailedToRetrieveDeviceInformation);
        }
        else
        {
            var resultEnableMain = await LayoutService.IsEnabledMaintenanceAsync(targetMachine);
            result = resultEnableMain;
        }

        if (result.IsResult == true)
        {

            // 保全機能用の対象かどうか
            if (targetMachine != null && (targetMachine.TypeMachine == TypeSlaveMachine.Driver || targetMachine.TypeMachine == TypeSlaveMachine.Controller))
            {
                Navigation.NavigateTo("/InformationMaintenanceForm/" + idTarget.ToString(), false);
            }
            else
            {
                Navigation.NavigateTo("/InformationDiagnosisForm/" + idTarget.ToString(), false);
            }
            // The delay comes after navigation has been requested, so it does not hold back the
            // page change.
            await Task.Delay(300);
        }
        else if (string.IsNullOrEmpty(result.ErrorMessage) == false)
        {
            await ShowAlert(result.ErrorMessage);
        }


    }


    /// <summary>
    /// 画面初期化処理
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // TargetSelectFormのイベントcontrol_Load相当
    }
    /// <summary>
    /// 画面描画完了処理
    /// </summary>
    /// <param name="firstRender"></param>
    /// <returns></returns>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await base.OnAfterRenderAsync(firstRender);
        if (firstRender)
        {
            // TargetSelectFormのイベントcontrol_Shown相当
            await OnSelectTarget();
        }
    }
    /// <summary>
    /// 画面の構築
    /// </summary>
    /// <param name="builder"></param>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TeachingSoftwarePageTitle>(0);
        builder.AddComponentParameter(1, "Title", PageTitle);
        builder.CloseComponent();
        // Only the title and styles are drawn; the classes defined here have no elements on this
        // page, which redirects straight away.
        builder.AddMarkupContent(3, StyleMarkup);
    }
    /// <summary>
    /// ページ用のコントローラ名のリストを含むクラス
    /// </summary>
    class SelectItem
    {
        /// <summary>
        /// デバイスのまだ未決定のユニークなコード
        /// </summary>
        public ushort TargetId;
        /// <summary>
        /// 画面上に表示するテキスト
        /// </summary>
        public string DisplayName = string.Empty;
    }
    /// <summary>
    /// メンテナンス・診断対象の機種リスト
    /// </summary>
    private List<SelectItem> m_ItemList = new List<SelectItem>();
    /// <summary>
    /// 接続管理用のオブジェクト
    /// </summary>
    private ConnectionManager _connectionManager = ConnectionManager.Instance;
}
