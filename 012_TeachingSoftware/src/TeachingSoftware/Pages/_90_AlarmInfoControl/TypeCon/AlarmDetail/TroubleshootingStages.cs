using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._90_AlarmInfoControl.TypeCon.AlarmDetail
{
    /// <summary>
    /// トラブルシューティング画面の見出し（タイトル、アラームコード・名称、軸番号）
    /// </summary>
    public class TroubleshootingPageHeader : ComponentBase
    {
        [Parameter] public string Title { get; set; } = string.Empty;
        [Parameter] public string AlarmCode { get; set; } = string.Empty;
        [Parameter] public string AlarmName { get; set; } = string.Empty;
        [Parameter] public string AxisNumber { get; set; } = string.Empty;
        [Parameter] public bool IsMobile { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", IsMobile ? "almdtl-trouble-header mobile" : "almdtl-trouble-header");
            if (!string.IsNullOrEmpty(Title))
            {
                builder.OpenElement(2, "h3");
                builder.AddContent(3, Title);
                builder.CloseElement();
            }
            builder.OpenElement(4, "div");
            builder.AddContent(5, $"{AxisNumber} {AlarmCode} {AlarmName}");
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// トラブルシューティングの段階の画面：見出しと、次の段階へ進む選択肢（画像ボタン）を表示する
    /// </summary>
    public abstract class TroubleshootingStageBase : ComponentBase
    {
        [Parameter] public string AlarmCode { get; set; } = string.Empty;
        [Parameter] public string AlarmName { get; set; } = string.Empty;
        [Parameter] public string AxisNumber { get; set; } = string.Empty;
        [Parameter] public bool IsMobile { get; set; }

        private List<TroubleShootingSelectionItemData> _troubleShootingSelectionItems = new List<TroubleShootingSelectionItemData>();

        /// <summary>選択肢（画面の外から設定され、描画し直す）</summary>
        internal List<TroubleShootingSelectionItemData> TroubleShootingSelectionItems
        {
            get { return _troubleShootingSelectionItems; }
            set
            {
                _troubleShootingSelectionItems = value;
                InvokeAsync(StateHasChanged);
            }
        }

        /// <summary>選択肢が押された時の処理</summary>
        protected virtual void OnItemClicked(TroubleShootingItemWrapper item)
        {
        }

        /// <summary>見出しと選択肢の間に描画する内容</summary>
        protected virtual void BuildContent(RenderTreeBuilder builder)
        {
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "almdtl-trouble-stage-container");
            builder.OpenComponent<TroubleshootingPageHeader>(2);
            builder.AddComponentParameter(3, "IsMobile", IsMobile);
            builder.AddComponentParameter(4, "AlarmCode", AlarmCode);
            builder.AddComponentParameter(5, "AlarmName", AlarmName);
            builder.AddComponentParameter(6, "AxisNumber", AxisNumber);
            builder.CloseComponent();

            builder.OpenRegion(7);
            BuildContent(builder);
            builder.CloseRegion();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "almdtl-trouble-stage-buttons");
            foreach (TroubleShootingSelectionItemData itemData in TroubleShootingSelectionItems)
            {
                var item = new TroubleShootingItemWrapper { ItemData = itemData };
                item.PngPath = item.ReplaceUndercoreToHyphen(itemData.Path);
                builder.OpenElement(10, "button");
                builder.AddAttribute(11, "onclick", EventCallback.Factory.Create(this, () => OnItemClicked(item)));
                if (!string.IsNullOrEmpty(item.PngPath))
                {
                    builder.OpenElement(12, "img");
                    builder.AddAttribute(13, "src", $"images/Resources_J/{item.PngPath}.png");
                    builder.AddAttribute(14, "alt", itemData.Path);
                    builder.CloseElement();
                }
                else
                {
                    builder.AddContent(15, itemData.Path);
                }
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// 品番照合の段階：アラーム発生時のコントローラー情報を表示する
    /// </summary>
    public class TroubleshootingProductNumberComparison : TroubleshootingStageBase
    {
        [Parameter] public List<(string TitleAlarmOccurred, string Value)> ControllerInfoList { get; set; } = new();

        protected override void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            foreach (var (title, value) in ControllerInfoList)
            {
                builder.OpenElement(1, "tr");
                builder.OpenElement(2, "td");
                builder.AddContent(3, title);
                builder.CloseElement();
                builder.OpenElement(4, "td");
                builder.AddContent(5, value);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }

    /// <summary>
    /// 要因分類の段階：選んだ要因の対処方法へ進む
    /// </summary>
    public class TroubleshootingFactorClassification : TroubleshootingStageBase
    {
        [Parameter] public Action<TroubleShootingItemWrapper>? OnApproachMethodButtonClickedEvent { get; set; }

        protected override void OnItemClicked(TroubleShootingItemWrapper item)
        {
            OnApproachMethodButtonClickedEvent?.Invoke(item);
        }
    }

    /// <summary>
    /// 状態確認の段階：確認項目ごとに「はい」を付け、付いた数を通知する。項目を押すと対処方法へ進む
    /// </summary>
    public class TroubleshootingCheckStatus : TroubleshootingStageBase
    {
        [Parameter] public Action<TroubleShootingItemWrapper>? OnApproachButtonClickedEvent { get; set; }
        [Parameter] public Action<TroubleShootingItemWrapper, int, int>? OnYesButtonClickedEvent { get; set; }

        /// <summary>「はい」を付けた確認項目</summary>
        private readonly HashSet<TroubleShootingSelectionItemData> _checkedItems = new();

        protected override void OnItemClicked(TroubleShootingItemWrapper item)
        {
            OnApproachButtonClickedEvent?.Invoke(item);
        }

        protected override void BuildContent(RenderTreeBuilder builder)
        {
            foreach (TroubleShootingSelectionItemData itemData in TroubleShootingSelectionItems)
            {
                builder.OpenElement(0, "label");
                builder.OpenElement(1, "input");
                builder.AddAttribute(2, "type", "checkbox");
                builder.AddAttribute(3, "checked", _checkedItems.Contains(itemData));
                builder.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                {
                    if (e.Value is true)
                    {
                        _checkedItems.Add(itemData);
                    }
                    else
                    {
                        _checkedItems.Remove(itemData);
                    }
                    _checkedItems.IntersectWith(TroubleShootingSelectionItems);
                    OnYesButtonClickedEvent?.Invoke(new TroubleShootingItemWrapper { ItemData = itemData, IsChklstButton = true },
                        TroubleShootingSelectionItems.Count, _checkedItems.Count);
                }));
                builder.CloseElement();
                builder.AddContent(5, ResourceJapanese.Yes);
                builder.CloseElement();
            }
        }
    }

    /// <summary>
    /// 対処方法の段階：アラームの詳細情報を表示する
    /// </summary>
    public class TroubleshootingApproach : TroubleshootingStageBase
    {
        [Parameter] public string[] Detail { get; set; } = [];

        protected override void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "white-space: pre-wrap;");
            builder.AddContent(2, string.Join(Environment.NewLine, Detail ?? []));
            builder.CloseElement();
        }
    }

    /// <summary>
    /// 8フリーダイヤル（問合せ先）の段階
    /// </summary>
    public class TroubleshootingEightFreeDial : TroubleshootingStageBase
    {
    }
}
