using Fluxor;
using Fluxor.Blazor.Web.Components;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.JSInterop;
using TeachingSoftware.Data._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.CircuitId;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._44_FunctionMonitor.Servo;
using TeachingSoftware.Shared;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using TeachingSoftware.Store.Monitor.Servo;
using TeachingSoftware.Store.Monitor.Servo.BufferingMonitor;
using TeachingSoftware.Store.Monitor.Servo.FileMonitor;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Pages._44_FunctionMonitor.Servo
{
    [Route("/monitor/servo")]
    [Route("/monitor/servo/{SelectingIdTarget}")]
    public partial class Servo : FluxorComponent
    {
        private InputFile fileInput;
        private string _urlAfterNameFileAxis = string.Empty;
        private AuthenticatedSession _currentSession;
        [Parameter]
        public string SelectingIdTarget { get; set; }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            InfoPage.PageId = PageId.MONITOR_SERVO;
            InfoPage.Name = PageRouteProvider.GetPageRoute(PageId.MONITOR_SERVO).Name;
            Dispatcher.Dispatch(new FetchControllersAction(await LocalStorageService.GetSessionId()));
            // Runs once the chosen file has been saved. The monitor permission must be set for the
            // file's target before LoadFileAction is dispatched, so the loaded view starts with
            // the right level.
            SubscribeToAction<SaveFileResultAction>(SaveFileResultAction =>
            {
                TeachingSoftware.Utility.Extention.ConsoleLog(JS, "SaveFileResultAction", TargetSelectState.Value);
                CallanoSupervisionManager.ActuatorMonitorManagement.SetBufferingParameter(FileMonitorState.Value.TargetId, GetLevelPermissionMonitor());
                Dispatcher.Dispatch(new LoadFileAction(TargetSelectState.Value.FilePath, FileMonitorState.Value.TargetId, FileMonitorState.Value.IsTargetIdReserved));
                // _urlAfterNameFileAxis was set from the file name in OnInputFileChanged before
                // SaveFileAction was dispatched, so it matches this file.
                Navigation.NavigateTo($"/monitor/servo/file/{_urlAfterNameFileAxis}");
            });
            // Handles both the button click and a target id given in the route. It does nothing
            // when no target is selected.
            SubscribeToAction<GetAttributesAction>(async (GetAttributesAction) =>
            {
                if (TargetSelectState.Value.TargetItem != null)
                {
                    ResultCheckedEnableFunction resultCheckedEnableMotorMapManualSetting = new ResultCheckedEnableFunction();
                    InformationSlaveMachine informationSlaveMachine = ConnectionManager.Instance.GetInfoController(TargetSelectState.Value.TargetItem.TargetId);
                    // With no device information, the result carries an error message, so the user
                    // is alerted instead of being sent on.
                    if (informationSlaveMachine == null)
                    {
                        resultCheckedEnableMotorMapManualSetting = new ResultCheckedEnableFunction(ResourceJapanese.FailedToRetrieveDeviceInformation);
                    }
                    else
                    {
                        resultCheckedEnableMotorMapManualSetting = await LayoutService.IsEnabledServoMonitorAsync(informationSlaveMachine);
                    }
                    if (resultCheckedEnableMotorMapManualSetting.IsResult)
                    {
                        CallanoSupervisionManager.ActuatorMonitorManagement.SetBufferingParameter(TargetSelectState.Value.TargetItem.TargetId, GetLevelPermissionMonitor());
                        // Escaped so a controller name containing '/' or spaces stays a single
                        // route segment.
                        _urlAfterNameFileAxis = Uri.EscapeDataString(TargetSelectState.Value.TargetItem.Name);
                        Navigation.NavigateTo($"/monitor/servo/buffering/{_urlAfterNameFileAxis}");
                    }
                    else if (!string.IsNullOrEmpty(resultCheckedEnableMotorMapManualSetting.ErrorMessage))
                    {
                        await JS.InvokeVoidAsync("alert", resultCheckedEnableMotorMapManualSetting.ErrorMessage);
                    }
                }
            });
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
            {
                // The session is read only on the first render. Until then, or if validation
                // returns null, GetLevelPermissionMonitor falls back to General.
                _currentSession = AuthService.ValidateSession(await LocalStorageService.GetSessionId());
                // The route value must fit a ushort. Text that is not a number or is out of range
                // (for example "70000") is ignored.
                if (!string.IsNullOrEmpty(SelectingIdTarget) && ushort.TryParse(SelectingIdTarget, out ushort targetIdConvert))
                {
                    Dispatcher.Dispatch(new GetAttributesAction(targetIdConvert));
                }
            }
        }
        private void OnConnectWithControllerButtonClicked(TargetItem targetItem)
        {
            Dispatcher.Dispatch(new GetAttributesAction(targetItem.TargetId));
        }

        private void OnInputFileChanged(InputFileChangeEventArgs e)
        {
            // Store the escaped name before dispatching, because the save-result handler builds
            // the route from it. Escaping keeps spaces or slashes in the name from splitting the
            // route.
            _urlAfterNameFileAxis = Uri.EscapeDataString(e.File.Name);
            // File size limit
            var stream = e.File.OpenReadStream(maxAllowedSize: (long)Constants.TemporaryFileMaxSize);
            Dispatcher.Dispatch(new SaveFileAction(stream, Path.GetExtension(e.File.Name).TrimStart('.'))
            );
        }

        /// <summary>
        /// 接続中のユーザーのレベルに応じてモニタの権限レベルを決める
        /// </summary>
        private LevelPermissionMonitor GetLevelPermissionMonitor()
        {
            LevelPermissionMonitor levelPermissionMonitor = LevelPermissionMonitor.General;
            // A null session makes the lifted comparison false, so General is used. UserLevel 2 or
            // higher gives FenrorexGeneral, and 1 gives General.
            if (_currentSession?.UserLevel >= 2)
            {
                levelPermissionMonitor = LevelPermissionMonitor.FenrorexGeneral;
            }
            return levelPermissionMonitor;
        }
        [Inject] LocalStorageService LocalStorageService { get; set; }
        [Inject] AuthenticationService AuthService { get; set; }
        [Inject] CallanoSupervisionManager CallanoSupervisionManager { get; set; }
        [Inject] MainLayoutService LayoutService { get; set; }
        [Inject] IState<BufferingMonitorState> BufferingMonitorState { get; set; }
        [Inject] IState<FileMonitorState> FileMonitorState { get; set; }
        [Inject] NavigationManager Navigation { get; set; }
        [Inject] IDispatcher Dispatcher { get; set; }
        [Inject] IState<TargetSelectState> TargetSelectState { get; set; }
        [Inject] IJSRuntime JS { get; set; }
        [Inject] InfoPageService InfoPage { get; set; }
    }
}
