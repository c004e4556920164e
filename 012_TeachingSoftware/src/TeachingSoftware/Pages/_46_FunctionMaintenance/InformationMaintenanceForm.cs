using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;

namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    /// <summary>
    /// 保守情報画面（保守対象の選択画面から開く）：個別パラメータ編集と運転時騒音調整のフォームを開く
    /// </summary>
    [Route("/InformationMaintenanceForm/{IdTarget}")]
    public class InformationMaintenanceForm : ComponentBase
    {
        [Inject]
        private CallanoSupervisionManager CallanoSupervisionManager { get; set; } = null!;

        [Inject]
        private MainLayoutService LayoutService { get; set; } = null!;

        [Inject]
        private InfoPageService InfoPage { get; set; } = null!;

        /// <summary>対象の機器ID</summary>
        [Parameter]
        public string IdTarget { get; set; } = string.Empty;

        private SettingParameterManagement? _settingParameterManagement;
        private MessageDialog? _messageDialog;
        private WaitingForm? _waitingForm;
        private ConfirmDialog? _confirmDialog;

        /// <summary>対象の機種情報</summary>
        private InformationSlaveMachine? _informationSlaveMachine;

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender && ushort.TryParse(IdTarget, out ushort idTarget))
            {
                _informationSlaveMachine = ConnectionManager.Instance.GetInfoController(idTarget);
                var mainFormService = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui.mainformService;
                _settingParameterManagement!.m_ParentForm = this;
                // The reset the form offers after a transfer goes through the layout's software reset component, as the
                // parameter page's does: it sends the reset and shows its completion.
                _settingParameterManagement.ExecuteSoftwareReset = (id, isConsignReset, isAskUser, isRestorationAfterReset) => InvokeAsync(async () =>
                {
                    InfoPage.IpAddressController = ConnectionManager.Instance.GetIpAddressController(id);
                    InfoPage.AddressSlave = Convert.ToByte(_informationSlaveMachine!.AddressSlave, 16);
                    await LayoutService.SoftwareResetComponent.PrepareSoftwareReset(InfoPage.IpAddressController, [id], false, true);
                    LayoutService.SoftwareResetComponent.ExecuteSoftwareReset();
                });
                _settingParameterManagement.InitMember(mainFormService.m_BasicInformation, _messageDialog!, _waitingForm!, _confirmDialog!, mainFormService, idTarget);
                StateHasChanged();
            }
        }

        /// <summary>パラメータ転送後に警告レベルのデータを更新する（この画面は警告レベルを保持しない）</summary>
        public void UpdateWarningLevelData()
        {
        }

        /// <summary>パラメータ転送後に表示を更新する</summary>
        public void UpdateWarningLevelDisplay()
        {
            InvokeAsync(StateHasChanged);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, ResourceJapanese.InformationMaintenance);
            builder.CloseElement();
            if (_informationSlaveMachine == null)
            {
                builder.AddContent(2, ResourceJapanese.FailedToRetrieveDeviceInformation);
            }
            else
            {
                builder.OpenElement(3, "button");
                builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, () =>
                    _settingParameterManagement?.ShowEditIndividualParemeterForm(_informationSlaveMachine.IdTarget, false, false, _informationSlaveMachine)));
                builder.AddContent(5, ResourceJapanese.EditMaintenanceInformation);
                builder.CloseElement();
                builder.OpenElement(6, "button");
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () =>
                    _settingParameterManagement?.SetOperatingNoiseAdjustment(_informationSlaveMachine)));
                builder.AddContent(8, ResourceJapanese.ResourceManager.GetString("AdjustmentOperationSound") ?? "AdjustmentOperationSound");
                builder.CloseElement();
            }
            builder.OpenComponent<SettingParameterManagement>(9);
            builder.AddComponentReferenceCapture(10, value => _settingParameterManagement = (SettingParameterManagement)value);
            builder.CloseComponent();
            builder.OpenComponent<MessageDialog>(11);
            builder.AddComponentReferenceCapture(12, value => _messageDialog = (MessageDialog)value);
            builder.CloseComponent();
            builder.OpenComponent<WaitingForm>(13);
            builder.AddComponentReferenceCapture(14, value => _waitingForm = (WaitingForm)value);
            builder.CloseComponent();
            builder.OpenComponent<ConfirmDialog>(15);
            builder.AddComponentReferenceCapture(16, value => _confirmDialog = (ConfirmDialog)value);
            builder.CloseComponent();
        }
    }
}
