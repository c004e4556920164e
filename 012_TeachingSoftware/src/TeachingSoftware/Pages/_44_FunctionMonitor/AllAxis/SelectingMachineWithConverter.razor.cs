using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Pages._44_FunctionMonitor.AllAxis.ViewModel;
using TeachingSoftware.Properties;
using TeachingSoftware.Shared.Buttons;
using TeachingSoftware.Shared.Igb;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Popup;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;


namespace TeachingSoftware.Pages._44_FunctionMonitor.AllAxis
{
    public class SelectingMachineWithConverter : RenderControlComponentBase
    {
        [Parameter]
        public string IpAddress { get; set; } = string.Empty;

        [Parameter]
        [Required]
        public required AllAxisMonitorViewModel ViewModel { get; set; }

        [Parameter]
        public List<InformationConnectionTarget> InformationConnectionTargets { get; set; }
            = new List<InformationConnectionTarget>();

        private List<InformationConnectionTarget> _data
            = new List<InformationConnectionTarget>();

        private readonly ConnectionManager _connectionManager
            = ConnectionManager.Instance;

        private IgbDialog? _dialogSelection;

        private ProgressDialog? _progressDialog;

        private IgbGrid? _grid;

        private InformationConnectionTarget? _selecting;

        private bool _isConnecting = false;


        public async Task ShowAsync()
        {
            // Nothing happens until the dialog reference has been captured by the first render.
            if (_dialogSelection is null) return;
            _isConnecting = false;
            _selecting = null;
            _data.Clear();
            // The grid works on a private copy of the parameter list, refreshed each time the
            // dialog opens, so a stale selection is never carried over.
            _data.AddRange(InformationConnectionTargets);
            _grid?.NotifyClearItems(_data);
            await _dialogSelection.EnsureReady();
            await _dialogSelection.ShowAsync();
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // The handler is attached after a short delay on the first render only; removing
                // before adding keeps a single subscription if this runs again.
                await Task.Delay(300);
                ViewModel.OnConnectedWithConverter
                    -= ViewModel_OnConnectedWithConverter;
                ViewModel.OnConnectedWithConverter
                    += ViewModel_OnConnectedWithConverter;
            }
        }


        private void OnRowSelectionChanging(IgbRowSelectionEventArgs e)
        {
            // An empty new selection means the row was deselected, which is treated as choosing
            // none.
            if (e.Detail.NewSelection.Length != 0)
            {
                _selecting = (InformationConnectionTarget)e.Detail.NewSelection.First();
                return;
            }
            _selecting = null;
        }


        /// <summary>
        /// Ticking "none" clears both the chosen target and the grid's row selection; unticking it
        /// does nothing because the checkbox is only checked while nothing is selected.
        /// </summary>
        private async Task OnChangeCheckedNotSelecting()
        {
            if (_selecting != null)
            {
                _selecting = null;
                // The grid reference is captured in the same render as the checkbox, so it is set
                // by the time this handler can run.
                await _grid!.DeselectAllRowsAsync(false);
            }
        }


        private async Task ClickButtonOkAsync()
        {
            // Any existing connection at this address is dropped first, so choosing "none" and
            // pressing OK leaves the converter with no monitored axis.
            await ViewModel.DisconnectMachineTargetWithConverterAsync(IpAddress);

            if (_selecting is null)
            {
                await HideAsync();
                return;
            }

            bool isConnect = await ViewModel.ConnectMachineWithConverterAsync(
                IpAddress, (byte)(_selecting.AxisID + 1), _selecting);
            // The flag is set only after the connect call returns true; the result event handler
            // reports a toast only while this flag is set.
            if (isConnect) _isConnecting = true;
        }


        private void ViewModel_OnConnectedWithConverter(
            object? sender, ConnectionResultWithConverterEventArgs e)
        {
            string message = string.Empty;
            bool isHide = false;
            bool isSilent = false;
            if (e.IsResult)
            {
                // A successful result closes the dialog only when this client holds the controller
                // and it sits at the address this dialog was opened for; results for other
                // converters are ignored.
                if (e.IdTarget is not null
                    && _connectionManager.CheckIsUsedControllerByMyself(e.IdTarget.Value)
                    && IpAddress == _connectionManager.GetIpAddressController(e.IdTarget.Value))
                {
                    if (_isConnecting)
                    {
                        message = ResourceJapanese.MessageSelectSuccess;
                    }
                    else
                    {
                        // A success that arrives without a pending connect from this dialog still
                        // closes it, but without a toast.
                        isSilent = true;
                    }
                    isHide = true;
                }
            }
            else if (_isConnecting)
            {
                isHide = true;
                message = ResourceJapanese.MessageSelectFailed;
            }

            if (isHide)
            {
                // Clearing the flag before hiding lets the next render hide the progress popup.
                _isConnecting = false;
                if (!isSilent)
                {
                    LayoutService.MessageToast = message;
                    LayoutService.ToastApp.ShowAsync();
                    Task.Delay(300);
                }
                HideAsync();
            }
        }


        private async Task HideAsync()
        {
            // Cancel and close share this path, so any pending connect flag and selection are
            // cleared whenever the dialog closes.
            _isConnecting = false;
            _selecting = null;
            await _dialogSelection!.HideAsync();
        }


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbDialog>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildDialogContent);
            builder.AddComponentReferenceCapture(2, value => _dialogSelection = (IgbDialog)value);
            builder.CloseComponent();

            builder.OpenComponent<ProgressDialog>(3);
            builder.AddComponentParameter(4, "Text", ResourceJapanese.NowProcessingSelection);
            builder.AddComponentReferenceCapture(5, value => _progressDialog = (ProgressDialog)value);
            builder.CloseComponent();

            // The progress popup is driven from render: it shows while a connect is pending and
            // hides otherwise. On the first render the reference is not yet captured, so nothing
            // is done.
            if (_progressDialog is not null)
            {
                if (_isConnecting)
                {
                    _progressDialog.ShowAsync();
                    return;
                }
                _progressDialog.HideAsync();
            }
        }


        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h5");
            builder.AddAttribute(1, "slot", "title");
            builder.AddContent(2, string.Format(ResourceJapanese.SelectMonitoringTarget, IpAddress));
            builder.CloseElement();

            builder.OpenElement(3, "div");
            builder.AddContent(4, ResourceJapanese.MessageSelectMonitoringTargetUnderConverter);
            builder.CloseElement();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "style", "font-size:smaller");
            builder.AddContent(7, "⚠\uFE0F ");
            builder.OpenElement(8, "b");
            builder.AddContent(9, ResourceJapanese.MessageWarningOperationControllerMultiClient);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenComponent<IgbGrid>(10);
            builder.AddComponentParameter(11, "style", "--ig-size: var(--ig-size-small);");
            builder.AddComponentParameter(12, "Data", _data);
            builder.AddComponentParameter(13, "Height", "100%");
            builder.AddComponentParameter(14, "CellSelection", GridSelectionMode.Single);
            builder.AddComponentParameter(15, "RowSelectionChanging",
                EventCallback.Factory.Create<IgbRowSelectionEventArgs>(this, OnRowSelectionChanging));
            builder.AddComponentParameter(16, "RowSelection", GridSelectionMode.Single);
            builder.AddComponentParameter(17, "ResourceStrings", GridResourceStrings.JA);
            builder.AddAttribute(18, "ChildContent", (RenderFragment)BuildGridColumns);
            builder.AddComponentReferenceCapture(19, value => _grid = (IgbGrid)value);
            builder.CloseComponent();

            builder.OpenComponent<IgbCheckbox>(20);
            // The checkbox mirrors the selection: it shows as checked exactly when no row is
            // chosen.
            builder.AddComponentParameter(21, "Checked", _selecting == null);
            builder.AddComponentParameter(22, "Change",
                EventCallback.Factory.Create<IgbCheckboxChangeEventArgs>(this, OnChangeCheckedNotSelecting));
            builder.AddAttribute(23, "ChildContent",
                (RenderFragment)(content => content.AddContent(0, ResourceJapanese.NotSelect)));
            builder.CloseComponent();

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "slot", "footer");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "row-layout group-footer");

            builder.OpenComponent<ButtonApp>(28);
            builder.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create(this, HideAsync));
            builder.AddComponentParameter(30, "StyleBase", ButtonStyles.GetStyleCancel());
            builder.AddComponentParameter(31, "Variant", ButtonVariant.Flat);
            builder.AddComponentParameter(32, "Text", ResourceJapanese.Cancel);
            builder.CloseComponent();

            builder.OpenComponent<ButtonApp>(33);
            builder.AddComponentParameter(34, "OnClick", EventCallback.Factory.Create(this, ClickButtonOkAsync));
            builder.AddComponentParameter(35, "StyleBase", ButtonStyles.GetStylePositive());
            builder.AddComponentParameter(36, "Text", ResourceJapanese.Ok);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }


        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<IgbColumn>(0);
            builder.AddComponentParameter(1, "Field", "AxisID");
            builder.AddComponentParameter(2, "Header", ResourceJapanese.AxisID);
            builder.AddComponentParameter(3, "Width", "auto");
            builder.CloseComponent();

            builder.OpenComponent<IgbColumn>(4);
            builder.AddComponentParameter(5, "Field", "ControllerName");
            builder.AddComponentParameter(6, "Header", ResourceJapanese.SlaveMachineName);
            builder.AddComponentParameter(7, "Width", "auto");
            builder.CloseComponent();

            builder.OpenComponent<IgbColumn>(8);
            builder.AddComponentParameter(9, "Field", "AxisName");
            builder.AddComponentParameter(10, "Header", ResourceJapanese.AxisName);
            builder.AddComponentParameter(11, "Width", "100%");
            builder.CloseComponent();
        }
    }
}
