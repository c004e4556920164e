using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Data;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    /// <summary>
    /// Class: Information page : Maintenance
    /// </summary>
    /// <remarks>
    /// This is code-behind class for MaintenanceInfoPage.razor  
    /// </remarks>
    public partial class MaintenanceInfoPage : ComponentBase, IDisposable
    {
        #region Lifecycle

        protected override async Task OnInitializedAsync()
        {
            InfoPage.PageId = PageId.SEL_MAINTENANCE_INFO;
            InfoPage.Name = PageRouteProvider.GetPageName(PageId.SEL_MAINTENANCE_INFO);


            _ipAddressSelController = IpAddress;                                                            //Get IP address from URL
            _ctrlSelmanager = SelCtrlManager.Instance.GetControlSel(_ipAddressSelController);

            if (_ctrlSelmanager == null)
            {
                // Error routing
                _alertType = AlertType.Error;
                await HandlePopupAsync(
                    showAction: () => _isErrorPopupVisible = true,
                    hideAction: () => _isErrorPopupVisible = false
                );
                // Go back
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }

            ControlActuator.SetControlSel(_ctrlSelmanager);

            // InfoControllerCommon 
            InfoCtrl? infoCtrl = _ctrlSelmanager.GetInfoCtrl();
            if (infoCtrl == null || infoCtrl.InfoControllerCom == null)
            {
                // Error routing
                _alertType = AlertType.Error;
                await HandlePopupAsync(
                    showAction: () => _isErrorPopupVisible = true,
                    hideAction: () => _isErrorPopupVisible = false
                );
                // Go back
                await JSRuntime.InvokeVoidAsync("history.back");
                return;
            }

            else
            {
                // SELコントローラ共通情報
                _infoControllerCom = infoCtrl.InfoControllerCom;

                #region Setup infomation service

                if (_ctrlSelmanager != null)
                {
                    _maintenanceInfoService.SetControlSel(_ctrlSelmanager);
                    _ctrlSelmanager.FuncMntInfo.SetEnableMonitor();
                }

                #region Regist event setup

                // Reject event
                _ctrlSelmanager?.FuncMntInfo.RejectEventControllerMaintenanceInfoResult(ReceivedResultAsyncProcess);
                _ctrlSelmanager?.FuncMntInfo.RejectEventOccurredTaskError(Occurred_TaskError);
                InfoConnectionService.ReceivedResultAsyncProcess -= ReceivedResultAsyncProcess;
                InfoConnectionService.StateChanged -= OnStateChanged;


                // Regist Event received result async process from selector control manager
                _ctrlSelmanager?.FuncMntInfo.RegistEventControllerMaintenanceInfoResult(ReceivedResultAsyncProcess);

                // Regist Event occured task error
                _ctrlSelmanager?.FuncMntInfo.RegistEventOccurredTaskError(Occurred_TaskError);

                // Regist Event received result async process
                InfoConnectionService.ReceivedResultAsyncProcess += ReceivedResultAsyncProcess;

                // Regist event the maintenance results of the controller (the grids' rows)
                InfoConnectionService.StateChanged += OnStateChanged;

                #endregion
                #endregion

                #region Setup route

                int displayNo = 0;
                if (int.TryParse(SelectDisplayNoFromUrlQuery, out displayNo))
                {
                    // Check valid display NO (target PageID)
                    _targetPageId = (PageId)displayNo;
                }
                else
                {
                    // Error: int parse 
                    throw new FormatException();
                }

                if (_targetPageId != PageId.SEL_MAINTENANCE_INFO)
                {
                    // Error routing
                    throw new FormatException();
                }

                _isMakerPassword2 = MakerPassword2 == "1";
                _isMakerPassword3 = MakerPassword3 == "1";

                #endregion

                IsDisableConnectComponents = !SelCtrlManager.Instance.CheckIsConnectController(_ipAddressSelController); ;          // Check init error object - hardware, connects



                if (!IsDisableConnectComponents)
                {
                    // Connection object status
                    // Set function controller

                    SelInfoConnectionService.SetFunctionController1(_ipAddressSelController, 13, true);

                    // Set display information

                    // Distance unit
                    _selectedDistanceUnit = "kilometer";


                    _infoAxisGrp[0] = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressSelController, 1);       // Get axis group data with controller ip address and axis group number = 1
                    _infoAxisGrp[1] = SelCtrlManager.Instance.GetInfoAxisGrp(_ipAddressSelController, 2);       // Get axis group data with controller ip address and axis group number = 2


                    if (_infoAxisGrp[0] == null && _infoAxisGrp[1] != null)
                    {
                        _selectAxisGroup = 2;
                    }
                    else if (_infoAxisGrp[0] != null && _infoAxisGrp[0].PtnValidLogicAxis < 1 && _infoAxisGrp[1] != null && _infoAxisGrp[1].PtnValidLogicAxis >= 1)
                    {
                        _selectAxisGroup = 2;
                    }

                    // Check is available display maintenance information
                    if (_infoControllerCom != null && _ctrlSelmanager != null)
                    {
                        // Check is controller has valid logic axis axis
                        foreach (InfoAxisGrp group in _infoAxisGrp)
                        {
                            if (group != null)
                            {
                                if (group.PtnValidLogicAxis >= 1)
                                {
                                    _hasAnyValidLogicAxis = true;
                                }
                            }
                        }

                        // Create list axis diplay value
                        if (_hasAnyValidLogicAxis)
                        {
                            int axisIdx = 1;

                            axisDisplayList = new List<byte>();

                            string axisString = Convert.ToString((byte)(_infoAxisGrp?[_selectAxisGroup - 1]?.PtnValidLogicAxis).Value, 2).PadLeft(8, '0');

                            // Loop Axis have informmation
                            foreach (InfoAxisLogic? logicAxis in _infoAxisGrp?[_selectAxisGroup - 1]?.infoAxes)
                            {
                                int idx = axisIdx;
                                axisIdx++;

                                if (axisString[8 - idx] != '0')
                                {
                                    axisDisplayList.Add((byte)idx);
                                }
                            }

                            // Default selected axis
                            _selectAxis = axisDisplayList[0];
                        }

                        // Check is controller RSEL (firm type 220) and connects fan
                        // 220: RSELコントローラ
                        if (_infoControllerCom.TypeController == TypeController.RSEL)
                        {
                            bool? isConnectFan = _ctrlSelmanager.FuncCom.ConnectsFanRsel();

                            if (isConnectFan ?? false)
                            {
                                _isControllerRselAndConnectsFan = true;
                            }
                        }

                        // Check calender function is available 
                        _isCalenderFunctionAvailable = (_infoControllerCom.InfoControllerFunction1 & 15u) == 1u;

                        if (_hasAnyValidLogicAxis || _isMakerPassword2 || _isControllerRselAndConnectsFan)
                        {
                            _isAnyMaintenanceInfoDisplayable = true;
                        }
                    }
                }

                // Check display info data 
                // if the component display info data is disable => show popup error 
                if (!_isAnyMaintenanceInfoDisplayable)
                {
                    // Error routing
                    _alertType = AlertType.Error;
                    await HandlePopupAsync(
                        showAction: () => _isErrorPopupVisible = true,
                        hideAction: () => _isErrorPopupVisible = false
                    );
                    // Go back
                    await JSRuntime.InvokeVoidAsync("history.back");
                    return;
                }

                // Update display button status
                UpdateDisplayButton();

                GetDisplayData();                                                                   // Get display data

                StartTimer(GetDisplayDataEvent);                                                    // start timer
            }
        }


        #endregion



    }
}
