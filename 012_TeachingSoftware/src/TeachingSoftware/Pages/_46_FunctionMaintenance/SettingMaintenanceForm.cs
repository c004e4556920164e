using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// 保守設定フォーム：通算移動回数（ユーザパラメータNo.147）、通算走行距離（No.148）、
    /// 過負荷警告負荷レベル比率（No.143）を編集する。読み取れなかった項目（空）は表示しない
    /// </summary>
    public class SettingMaintenanceForm : ComponentBase
    {
        /// <summary>OK時の処理</summary>
        public Action? OnOK { get; set; }

        /// <summary>キャンセル時の処理</summary>
        public Action? OnCancel { get; set; }

        /// <summary>通算移動回数</summary>
        public string ValueTotalCountMovement { get; private set; } = string.Empty;

        /// <summary>通算走行距離</summary>
        public string ValueTotalMovingDistance { get; private set; } = string.Empty;

        /// <summary>過負荷警告負荷レベル比率</summary>
        public string ValueOverloadWarningLoadLevelRatio { get; private set; } = string.Empty;

        /// <summary>
        /// 表示する値を初期化する
        /// </summary>
        internal void InitParmas(BasicInformation basicInformation, ushort? idTarget, string totalCountMovement, string totalMovingDistance,
            string overloadWarningLoadLevelRatio, bool isSystemParameter, bool isRotaryActuator, InformationSlaveMachine informationSlaveMachine,
            MessageDialog messageDialog, ConfirmDialog confirmDialog, MainFormService mainFormService)
        {
            ValueTotalCountMovement = totalCountMovement;
            ValueTotalMovingDistance = totalMovingDistance;
            ValueOverloadWarningLoadLevelRatio = overloadWarningLoadLevelRatio;
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// 描画
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            AddRow(builder, 1, ResourceJapanese.UserParameterNameTotalMovementFrequencyTarget,
                ValueTotalCountMovement, value => ValueTotalCountMovement = value);
            AddRow(builder, 2, ResourceJapanese.UserParameterNameTotalMoveDistanceTarget,
                ValueTotalMovingDistance, value => ValueTotalMovingDistance = value);
            AddRow(builder, 3, ResourceJapanese.UserParameterNameOverloadWarningLoadLevelRatio,
                ValueOverloadWarningLoadLevelRatio, value => ValueOverloadWarningLoadLevelRatio = value);
            builder.CloseElement();

            builder.OpenElement(4, "button");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, () => OnOK?.Invoke()));
            builder.AddContent(6, ResourceJapanese.Ok);
            builder.CloseElement();
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => OnCancel?.Invoke()));
            builder.AddContent(9, ResourceJapanese.Cancel);
            builder.CloseElement();
        }

        /// <summary>
        /// 値のある項目の行を描画する
        /// </summary>
        private void AddRow(RenderTreeBuilder builder, int key, string title, string value, Action<string> setValue)
        {
            if (value == string.Empty)
            {
                return;
            }
            builder.OpenRegion(10 + key);
            builder.OpenElement(0, "tr");
            builder.OpenElement(1, "td");
            builder.AddContent(2, title);
            builder.CloseElement();
            builder.OpenElement(3, "td");
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "value", value);
            builder.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => setValue(e.Value?.ToString() ?? string.Empty)));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
