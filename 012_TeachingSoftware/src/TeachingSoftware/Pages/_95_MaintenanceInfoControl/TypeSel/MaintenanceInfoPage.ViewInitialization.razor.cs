using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    public partial class MaintenanceInfoPage : ComponentBase, IDisposable
    {
        #region "Local variable"

        #endregion

        #region "Task InitMaintenanceViewAsync"

        /// <summary>
        /// Performs the initialization process when starting the maintenance screen.
        /// Requests the maintenance information status for each axis, waiting for each response,
        /// checks the validity of the encoder and controller maintenance information,
        /// and initializes the selected maintenance information after confirmation.
        /// </summary>
        /// <returns>none</returns>
        private async Task InitMaintenanceViewAsync()
        {
            // Polling is stopped, and a poll in flight answered, before the inquiries below, so that
            // a poll's replies cannot be taken for theirs. Every return to the page starts it again.
            StopTimer(GetDisplayDataEvent);
            while (!_isGetInfoMntCompleted)
            {
                await Task.Delay(50);   // 50 msec polling time
            }

            // All button disabled CM_201000105(201060214)
            allDisable();

            // This is reset before each confirmation popup. OK therefore has to be pressed again,
            // because an earlier OK must not be carried over.
            _isOkSelected = false;
            // Initialization canceled CM_201000105(201060214)
            _isInitCanceled = false;

            // This local is not awaited or completed anywhere in the method.
            var tcs = new TaskCompletionSource<Button>();
            // Every target flag is reset before the prompts. An earlier run therefore cannot
            // trigger a clear that the operator did not confirm this time.
            _initMaintenanceInfo = false;
            _initMaintenanceInfoAREGA = false;
            _initMaintenanceInfoAREGB = false;
            _completeMaintenanceInfo = false;
            _completeMaintenanceInfoAREGA = false;
            _completeMaintenanceInfoAREGB = false;

            if (_infoControllerCom.TypeController == TypeController.Unit)
            {
                // Message area display
                _alertType = AlertType.Info;
                _popupMessage = MSG_INITIALIZE_MAINTENANCE_INFORMATION;
                await HandlePopupAsync(
                    showAction: () => _isAlertPopupVisible = true,
                    hideAction: () => _isAlertPopupVisible = false);
                // Cancel was displayed
                if (!_isOkSelected)
                {
                    // Every early return re-enables the buttons that allDisable switched off and
                    // starts the polling again. Any new exit path must do the same, or the page
                    // stays locked.
                    _isUnderAllDisable = false;
                    StartTimer(GetDisplayDataEvent);
                    UpdateDisableButton();
                    return;
                }

                _initMaintenanceInfo = true;
            }
            else
            {
                _isInqData = true;
                _isInqDataWhileExport = false;
                // Request the maintenance information status for each existing axis, one at a time
                int servoGroupNo = (_infoAxisGrp[0] != null) ? 1 : 2;
                foreach (var axisGrp in _infoControllerCom.InfoAxisGrp.Values)
                {
                    int axisCount = 0;
                    foreach (var axis in axisGrp.infoAxes)
                    {
                        axisCount++;
                        if (axis.NoUnit != 0) // if the axis exists
                        {
                            // Only one status request may be outstanding at a time. _isInqData is
                            // cleared before each request and has to become true again before the
                            // next one is sent, so this loop polls until the previous response has
                            // been handled.
                            while (!_isInqData)
                            {
                                await Task.Delay(50);   // 50 msec polling time
                            }

                            // Bit n-1 selects the n-th slot of the group, counting every slot,
                            // including empty ones. For example, the third slot gives 1 << 2 = 4,
                            // so the request targets only that one axis.
                            int axisBit = 1;
                            if (axisCount != 1)
                            {
                                axisBit <<= axisCount - 1;
                            }

                            _isInqData = false;
                            _isInqDataWhileExport = true;
                            await _maintenanceInfoService.GetMaintenanceInfoStatusAct((byte)servoGroupNo, (byte)axisBit);
                        }
                    }

                    // The group number advances even when a group had no existing axis, so it
                    // stays aligned with the loop over InfoAxisGrp.
                    servoGroupNo++;
                }

                // Waits for the response to the last request before the stored status bytes are
                // read below. Without this wait, the last axis would be judged on stale data.
                while (!_isInqData)
                {
                    await Task.Delay(50);   // 50 msec polling time
                }

                // Update valid flags for AREGA and AREGB from connection info
                for (int servoGroup = 1; servoGroup <= 2; servoGroup++)
                {
                    var info_axis_grp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, (byte)servoGroup);
                    if (info_axis_grp != null)
                    {
                        var listAValid  = new List<int>();
                        var listBValid  = new List<int>();
                        foreach (var infoAxisLogic2 in info_axis_grp.infoAxes)
                        {
                            InfoAxisPhysical? infoAxisPhysical = null;
                            if (infoAxisLogic2 != null && infoAxisLogic2.NoAxisModbus != 0)
                            {
                                infoAxisPhysical = InfoConnectionService.GetInfoAxisPhysical(_ipAddressSelController, infoAxisLogic2.NoUnit, infoAxisLogic2.NoAxisUnit);
                                if (infoAxisPhysical != null)
                                {
                                    AREGMaintenanceInfo? aregMntInfo = null;
                                    uint? supportAreg  = null;
                                    Dictionary<int, AREGMaintenanceInfo>? dictGrp =
                                        _infoControllerCom.AREGMaintenanceInfoDict.TryGetValue(servoGroup, out var foundGrp) ? foundGrp : null;
                                    if (dictGrp != null)
                                    {
                                        aregMntInfo = dictGrp.TryGetValue((int)infoAxisPhysical.NoAxisLogic, out aregMntInfo) ? aregMntInfo : null;
                                    }

                                    // An axis that has no entry in AREGMaintenanceInfoDict for
                                    // this group, or that has neither A nor B info, contributes
                                    // nothing to the valid lists.
                                    if (aregMntInfo is { hasAregAInfo: true } or { hasAregBInfo: true })
                                    {
                                        // Check if AREG communication and information flags are active
                                        supportAreg = _infoControllerCom.InfoControllerSurportAREG;
                                        // Both low bits of the controller's AREG support word must
                                        // be set, for example 0b11 masked with 3 gives 3. Only
                                        // then is encoder (A) or controller (B) information
                                        // counted as valid for this axis.
                                        uint aregFlags = 3u;
                                        if ((supportAreg & aregFlags) == aregFlags &&
                                            infoAxisLogic2.InfoSupportAregFunction != 0u)
                                        {
                                            if (aregMntInfo.hasAregAInfo || aregMntInfo.hasAregBInfo)
                                            {
                                                if (!aregMntInfo.hasAregAInfo ||
                                                    (infoAxisLogic2.InfoSupportInfoManagementFunction & 1u) == 1u)
                                                {
                                                    // The A record counts only when startup byte 10
                                                    // reads 2 or 3. Any other value leaves A invalid for
                                                    // this axis.
                                                    if (!aregMntInfo.hasAregAInfo ||
                                                        infoAxisLogic2.StatusInqMemoryEncoderStartup[10] == 2 ||
                                                        infoAxisLogic2.StatusInqMemoryEncoderStartup[10] == 3)
                                                    {
                                                        if (aregMntInfo.hasAregAInfo)
                                                        {
                                                            IsMaintenanceInfoAValid = true;
                                                            listAValid.Add((int)infoAxisPhysical.NoAxisLogic);
                                                        }

                                                        // The B check sits inside the A check. If A is
                                                        // present but fails, B is never evaluated for that
                                                        // axis, even when B on its own would pass.
                                                        if (!aregMntInfo.hasAregBInfo ||
                                                            (infoAxisLogic2.InfoSupportInfoManagementFunction & 1u) == 1u)
                                                        {
                                                            // Same rule as for A, but using startup byte 12.
                                                            if (!aregMntInfo.hasAregBInfo ||
                                                                infoAxisLogic2.StatusInqMemoryEncoderStartup[12] == 2 ||
                                                                infoAxisLogic2.StatusInqMemoryEncoderStartup[12] == 3)
                                                            {
                                                                if (aregMntInfo.hasAregBInfo)
                                                                {
                                                                    IsMaintenanceInfoBValid = true;
                                                                    listBValid.Add((int)infoAxisPhysical.NoAxisLogic);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // A group is added to the dictionaries only when it has at least one valid
                        // axis. Earlier entries are overwritten, never merged, and a group left
                        // with no valid axes keeps whatever entry it had before.
                        if (listAValid.Count != 0) IsMaintenanceInfoAValidListDict[servoGroup] = listAValid;
                        if (listBValid.Count != 0) IsMaintenanceInfoBValidListDict[servoGroup] = listBValid;
                    }
                }

                // Skip info display and go to init prompt if all valid flags (including AREG) are false
                if (IsMaintenanceInfoAValid || IsMaintenanceInfoBValid)
                {
                    // Validity of the maintenance information for either servo axes was displayed
                    // CM_201000105(201112154)

                    // Servo ON status acquires (group1)
                    if (_infoAxisGrp[0] != null)
                    {
                        await MonitorAxisGrpAsync(1);
                        // Waiting for screen refresh of ServoOnStatusAsync
                        if (ControlActuator.IsLoadingServoStatus)
                        {
                            await Task.Delay(50);
                        }
                    }

                    // Servo ON status acquisition (group2)
                    if (_infoAxisGrp[1] != null)
                    {
                        await MonitorAxisGrpAsync(2);
                    }

                    // Waiting for screen refresh of ServoOnStatusAsync
                    if (ControlActuator.IsLoadingServoStatus)
                    {
                        await Task.Delay(50);
                    }

                    // CM_201041219(201050527)
                    // Check if servo power is ON on 1 or more axes
                    var servoOnAxisPerGroupFlg    = false;
                    // Any one axis in any group with servo power on blocks initialization
                    // completely. The loop keeps scanning after a match, but the result does not
                    // change.
                    foreach (var val in ControlActuator.HasServoOnAxisPerGroup)
                    {
                        // Servo power status (1st and 2nd group) for each axis of the target controller
                        if (val.Value)
                        {
                            // Servo power status of any one target axis of the target controller group is ON (true)
                            servoOnAxisPerGroupFlg    = true;
                        }
                    }

                    // Servo power status of any one target axis of the target controller is ON (true)
                    if (servoOnAxisPerGroupFlg)
                    {
                        // Error message area display
                        _alertType         = AlertType.Error;
                        _popupMessage      = MSG_ERROR_SERVO_ON;
                        await HandlePopupAsync(
                                showAction: () => _isAlertPopupVisible = true,
                                hideAction: () => _isAlertPopupVisible = false);
                        _isUnderAllDisable = false;
                        StartTimer(GetDisplayDataEvent);
                        UpdateDisableButton();
                        return;
                    }
                    // The servo power status of all target axes of the target controller is OFF (false)
                    else
                    {
                        // Only the MakerPassword2 route lets the operator choose targets.
                        // Otherwise the targets are fixed: maintenance info when FRAM error bit 0
                        // is set, and the controller (B) when AREG bit 0 is supported.
                        if (_isMakerPassword2)
                        {
                            // Message area display
                            _alertType = AlertType.Info;
                            await HandlePopupAsync(
                                    showAction: () => _isClearTargetPopupVisible = true,
                                    hideAction: () => _isClearTargetPopupVisible = false);
                            // The clear-target popup leaves its selection in
                            // InitializationDataModel. A cancel, a missing model, or no boxes
                            // ticked all end the method without sending anything.
                            if (this._isInitCanceled ||
                                InitializationDataModel == null || (!InitializationDataModel.IsMaintenanceInfo
                                    && !InitializationDataModel.IsEncoder
                                    && !InitializationDataModel.IsController))
                            {
                                _isUnderAllDisable = false;
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }

                            // Initialization screen (Maintenance information) Selection contents of checkbox
                            if (InitializationDataModel.IsMaintenanceInfo)
                            {
                                _initMaintenanceInfo = true;
                            }

                            // Initialization screen (Maintenance information) Encoder checkbox selection contents
                            if (InitializationDataModel.IsEncoder)
                            {
                                _initMaintenanceInfoAREGA = true;
                            }

                            // Initialization screen (Maintenance information) Controller check box selection contents
                            if (InitializationDataModel.IsController)
                            {
                                _initMaintenanceInfoAREGB = true;
                            }

                            // Initialization screen (Maintenance information)Message display
                            if (InitializationDataModel.IsEncoder)
                            {
                                // Encoder is used as save destination
                                _popupMessage = MSG_INITIALIZE_MAINTENANCE_INFORMATION_USING_ENCODER;
                            }
                            else
                            {
                                // When setting values other
                                _popupMessage = MSG_INITIALIZE_MAINTENANCE_INFORMATION;
                            }

                            // This repeats the checkbox test above. One of the three flags is
                            // always true at this point, so the early return is not reached.
                            if (!_initMaintenanceInfo && !_initMaintenanceInfoAREGA &&
                                !_initMaintenanceInfoAREGB)
                            {
                                _isUnderAllDisable = false;
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }

                            // Message area display
                            _alertType = AlertType.Info;
                            await HandlePopupAsync(
                                    showAction: () => _isAlertPopupVisible = true,
                                    hideAction: () => _isAlertPopupVisible = false);
                            // Cancel was displayed.
                            if (!_isOkSelected)
                            {
                                _isUnderAllDisable = false;
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }
                        }
                        else
                        {
                            // Message area display
                            _alertType = AlertType.Info;
                            _popupMessage = MSG_INITIALIZE_MAINTENANCE_INFORMATION;
                            await HandlePopupAsync(
                                    showAction: () => _isAlertPopupVisible = true,
                                    hideAction: () => _isAlertPopupVisible = false);
                            // Cancel was displayed
                            if (!_isOkSelected)
                            {
                                _isUnderAllDisable = false;
                                StartTimer(GetDisplayDataEvent);
                                UpdateDisableButton();
                                return;
                            }

                            // Execute clear request(Maintenance information) on FRAM data error
                            if ((this._infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus &
                                 1) == 1)
                            {
                                this._initMaintenanceInfo = true;
                            }

                            // Execute clear request(Controller) when AREG servo communication is supported
                            if ((this._infoControllerCom.InfoControllerSurportAREG & 1u) == 1u)
                            {
                                this._initMaintenanceInfoAREGB = true;
                            }
                        }
                    }
                }
                // When it was judged that the maintenance information is invalid for either servo group 1 and servo group 2
                else
                {
                    // Message area display
                    _popupMessage = MSG_INITIALIZE_MAINTENANCE_INFORMATION;
                    _alertType = AlertType.Info;
                    await HandlePopupAsync(
                        showAction: () => _isAlertPopupVisible = true,
                        hideAction: () => _isAlertPopupVisible = false);
                    // Cancel was displayed
                    if (!_isOkSelected)
                    {
                        _isUnderAllDisable = false;
                        StartTimer(GetDisplayDataEvent);
                        UpdateDisableButton();
                        return;
                    }

                    //CM_201030929(201030929), CM_201020819(201020910) [Start]
                    this._initMaintenanceInfo = true;
                    // The loop body sets only _initMaintenanceInfoAREGB, and only when AREG bit 0
                    // is supported and at least one mapped axis exists. aregMTInfo is not read.
                    for (int servoGrp = 1;
                         servoGrp <= 2;
                         servoGrp++)
                    {
                        AREGMaintenanceInfo aregMTInfo = new AREGMaintenanceInfo();
                        var infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController,
                            (byte)servoGrp);
                        if (infoAxisGrp != null)
                        {
                            // Check all axis and set Init flag for AREG
                            foreach (var infoAxisLogic in infoAxisGrp.infoAxes)
                            {
                                InfoAxisPhysical? infoAxisPhysical = null;
                                if (infoAxisLogic is { NoAxisModbus: not 0 })
                                {
                                    infoAxisPhysical = InfoConnectionService.GetInfoAxisPhysical(_ipAddressSelController,
                                        infoAxisLogic.NoUnit, infoAxisLogic.NoAxisUnit);
                                    if (infoAxisPhysical != null)
                                    {
                                        // AREG servo communication supported
                                        if ((_infoControllerCom.InfoControllerSurportAREG & 1u) == 1u)
                                        {
                                            this._initMaintenanceInfoAREGB = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // CM_201020819(201020910) [End]

            }

            // When the controller is not in normal system mode
            if (_infoControllerCom?.InfoSystemStatus.ModeSystem != ModeSystem.ModeManual)
            {
                //Displays a message in the message area
                await DispSystemErrPopup(781, 2445);
                // Re-enables the buttons after the system error popup, the same as the other
                // exits.
                _isUnderAllDisable = false;
                StartTimer(GetDisplayDataEvent);
                UpdateDisableButton();
                return;
            }

            //CM_201000105(201060214) [Start]
            // Initialization of what maintenance information
            if (_initMaintenanceInfo)
            {
                //Implement NET communication (maintenance information)
                await _maintenanceInfoService.InitMaintenanceInfo();
            }

            // A Unit controller only ever sets _initMaintenanceInfo, so the AREG steps are skipped
            // for it.
            if (this._infoControllerCom.TypeController != TypeController.Unit) // CM_201040908(201031112)
            {
                // Encoder maintenance information initialization
                // A check was entered encoder
                if (_initMaintenanceInfoAREGA)
                {
                    // Only the checkbox route sets _initMaintenanceInfoAREGA, and that route
                    // already required a model. This is a guard that returns without clearing A.
                    if (InitializationDataModel == null)
                    {
                        _isUnderAllDisable = false;
                        StartTimer(GetDisplayDataEvent);
                        UpdateDisableButton();
                        return;
                    }

                    // Was the implementation target axis specified
                    if (_infoControllerCom.AREGMaintenanceInfoDict.TryGetValue(
                            (byte)InitializationDataModel.SelectedAxisGroup,
                            out var aregMntInfoDict)
                        && aregMntInfoDict.TryGetValue((byte)InitializationDataModel.SelectedAxis,
                            out var aregMntInfo)
                        && aregMntInfo.hasAregAInfo)
                    {
                        //Execute a specified axis only
                        await _maintenanceInfoService.InitAREGAMaintenanceInfo(  //CM_201000105(201060214)
                            (byte)InitializationDataModel.SelectedAxisGroup,
                            (byte)InitializationDataModel.SelectedAxis);
                    }
                }

                // Controller maintenance information initialization
                // A check is performed in the controller (dedicated AREG.)
                if (_initMaintenanceInfoAREGB)
                {
                    // The controller B clear takes no axis argument and covers the whole
                    // controller.
                    await _maintenanceInfoService.InitAREGBMaintenanceInfo();
                }
            }

            //CM_201000105(201060214) [End]
        }

        #endregion
    }
}
