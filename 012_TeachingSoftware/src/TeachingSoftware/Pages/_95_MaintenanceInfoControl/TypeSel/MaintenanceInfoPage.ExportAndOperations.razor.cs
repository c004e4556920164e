using System.Globalization;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel;

public partial class MaintenanceInfoPage : ComponentBase, IDisposable
{
    #region Bussiness Logic/Validate Logic
    private bool IsTimeSpanFormat(string selectedValue)
    {
        // This uses the current culture's TimeSpan parsing, so "1.02:03:04" parses as 1 day and 2
        // hours.
        return TimeSpan.TryParse(selectedValue, out _);
    }

    private bool IsDateTimeFormat(string selectedValue)
    {
        // "H" accepts hours without a leading zero, and both 9:05:00 and 19:05:00 match. Date
        // parts must be zero-padded.
        string format = "yyyy/MM/dd H:mm:ss";
        
        return DateTime.TryParseExact(
            selectedValue,
            format,
            CultureInfo.InvariantCulture,
            DateTimeStyles.None,
            out _
        );
    }

    private async Task ExportAllData()
    {
        // Periodic refresh is stopped so that its requests do not interleave with the export
        // inquiries. It is restarted at the end of the method.
        StopTimer(GetDisplayDataEvent);
        
        //ensure the m_text fields has already get the full date or not
        while (!_isGetInfoMntCompleted)
        {
            await Task.Delay(50);
        }

        allDisable();
        _isInqData = true;
        _isInqDataWhileExport = false;

        InfoFileMaintenance infoFileMaintenance = new InfoFileMaintenance();
        
        //ensure the glossary completed
        await _maintenanceInfoService.GetMaintenanceInfoDataCtl(1, 64);
        
        // Group numbers sent to the controller are 1-based. If slot 0 is empty, numbering starts
        // at 2, so the first group iterated is addressed as group 2. The counter advances once per
        // group whether or not any of its axes were queried.
        int axisGrpCnt = _infoAxisGrp[0] != null ? 1 : 2;
        foreach (InfoAxisGrp infoAxisGrp in _infoControllerCom.InfoAxisGrp.Values)
        {
            int idx = 0;
            string ptnValidLogicAxis = Convert.ToString(
                infoAxisGrp.PtnValidLogicAxis,
                2
            ).PadLeft(8, '0');
            
            foreach (InfoAxisLogic infoAxis in infoAxisGrp.infoAxes)
            {
                int axisLogicInitPtn;
                
                // PtnValidLogicAxis is read as an 8-bit mask, with bit 0 standing for the first
                // axis. The binary string is MSB-first, so axis idx sits at position 8 - idx. For
                // example, 5 gives "00000101", so only axes 1 and 3 are queried. The pre-increment
                // keeps idx in step even for skipped axes.
                if (ptnValidLogicAxis[8 - (++idx)] == '0')
                {
                    continue;
                }

                // This waits until _isInqData is true again, so only one per-axis status request
                // is outstanding at a time.
                while (!_isInqData)
                {
                    await Task.Delay(50);
                }

                // This builds a one-hot axis pattern from the 1-based index: idx 1 gives 1, idx 3
                // gives 1 << 2 = 4. The special case for idx 1 gives the same result as the shift
                // by zero.
                axisLogicInitPtn = 1;
                if (idx != 1)
                {
                    axisLogicInitPtn <<= idx - 1;
                }

                // Both flags are set before the request is sent, so the response handler and the
                // final wait below see the export as in progress.
                _isInqData = false;
                _isInqDataWhileExport = true;
                
                await _maintenanceInfoService.GetMaintenanceInfoStatusAct(
                    (byte)axisGrpCnt, (byte)axisLogicInitPtn);
            }

            ++axisGrpCnt;
        }

        // The file must not be built until the last per-axis response has been handled. Otherwise
        // the exported counters could be missing the final axis.
        while (_isInqDataWhileExport)
        {
            await Task.Delay(50);
        }

        infoFileMaintenance.IsController = _isControllerTabVisible;
        infoFileMaintenance.AxisGrpNo = _selectAxisGroup;
        infoFileMaintenance.InfoAxisGrp = _infoControllerCom.InfoAxisGrp;
        infoFileMaintenance.ControllerMaintenanceInfo = _infoControllerCom.ControllerMaintenanceInfo;
        infoFileMaintenance.AxisGroupMaintenanceInfoDict = _infoControllerCom.AxisGroupMaintenanceInfoDict;
        infoFileMaintenance.AREGMaintenanceInfoDict = _infoControllerCom.AREGMaintenanceInfoDict;
        infoFileMaintenance.ControllerMachineTypeCode = _infoControllerCom.TypeController;
        infoFileMaintenance.Version = _infoControllerCom.Version;
        infoFileMaintenance.VerUpDate = _infoControllerCom.VerUpDate;
        infoFileMaintenance.SerialCode = _infoControllerCom.SerialCode;
        infoFileMaintenance.InfoSlave = _infoControllerCom.InfoSlave;
        infoFileMaintenance.infoAxesPhysical = _infoControllerCom.InfoAxesPhysical;
        infoFileMaintenance.IsMaintenanceInfoAValidListDict = IsMaintenanceInfoAValidListDict;
        infoFileMaintenance.VersionPower = _infoControllerCom.VersionPower;
        infoFileMaintenance.VerUpDatePower = _infoControllerCom.VerUpDatePower;
        infoFileMaintenance.InfoControllerSurportAREG = _infoControllerCom.InfoControllerSurportAREG;
        infoFileMaintenance.InfoMngTblCnstCtlTbl = _infoControllerCom.InfoMngTblCnstCtlTbl;
        infoFileMaintenance.IsKilometerRadioSelected = _selectedDistanceUnit == "kilometer";
        infoFileMaintenance.IsConnectingFan = _isControllerRselAndConnectsFan;
        infoFileMaintenance.IsMakerPassword2Valid = _isMakerPassword2;
        infoFileMaintenance.InfoControllerFunction1 = _infoControllerCom.InfoControllerFunction1;

        string errMsg = string.Empty; 
        string tempFolderPath = Path.Combine(TEMP_DIR_NAME);
        
        if (!Directory.Exists(tempFolderPath))
        {
            Directory.CreateDirectory(tempFolderPath);
        }
        string csvFileName = "メンテナンス情報";
        
        // A random temp name keeps concurrent exports from overwriting each other. The user still
        // receives the fixed Japanese file name.
        string ramdomFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + ".csv";
        string saveFileName = csvFileName + ".csv";
        string tempPath = Path.Combine(TEMP_DIR_NAME, ramdomFileName);
        
        errMsg = _maintenanceInfoService.SaveFileDataMaintenance(tempPath, infoFileMaintenance);
        if (string.IsNullOrEmpty(errMsg))
        {
            // The service writes the CSV in the default encoding, and this re-encodes it as
            // Shift_JIS for Japanese spreadsheet tools. On .NET 8, GetEncoding("shift_jis") throws
            // unless a code-pages encoding provider has been registered.
            StreamReader sr = new StreamReader(tempPath);
            var data = await sr.ReadToEndAsync();
            var dataStr = data;
            sr.Close();
            Encoding enc = Encoding.GetEncoding("shift_jis");
            var sw = new StreamWriter(tempPath, false, enc);
            await sw.WriteAsync(dataStr);
            sw.Close();
            // The stream is handed to the JS "downloadFileFromStream" function. Deletion below
            // must happen only after the await returns.
            var fileStream = File.OpenRead(tempPath);
            using var streamRef = new DotNetStreamReference(fileStream);
            await JS.InvokeVoidAsync("downloadFileFromStream", saveFileName, streamRef);
        }
        
        // The temp file is removed whether or not saving succeeded. If errMsg is set, no download
        // is offered and nothing is reported to the user here.
        if (File.Exists(tempPath))
        {
            File.Delete(tempPath);
        }
        
        // This toggles rather than forces the submenu state, so the menu closes only if it was
        // open when the export began.
        _isSaveSubmenuVisible = !_isSaveSubmenuVisible;

        // Buttons are re-enabled and refresh restarts in the same order as the start of the
        // method, in reverse.
        _isUnderAllDisable = false;
        UpdateDisableButton();
        StartTimer(GetDisplayDataEvent);
    }

    /// <summary>
    /// This exports only what is on screen: either the controller section or the single selected
    /// axis. Unlike ExportAllData, it sends no fresh inquiries.
    /// </summary>
    private async Task ExportShownData()
    {
        allDisable();
        StopTimer(GetDisplayDataEvent);

        InfoFileMaintenance infoFileMaintenance = new InfoFileMaintenance();
        infoFileMaintenance.IsController = _isControllerTabSelected;
        infoFileMaintenance.AxisGrpNo = _selectAxisGroup;
        infoFileMaintenance.InfoAxisGrp = _infoControllerCom.InfoAxisGrp;
        infoFileMaintenance.ControllerMachineTypeCode = _infoControllerCom.TypeController;
        infoFileMaintenance.Version = _infoControllerCom.Version;
        infoFileMaintenance.VerUpDate = _infoControllerCom.VerUpDate;
        infoFileMaintenance.SerialCode = _infoControllerCom.SerialCode;
        infoFileMaintenance.InfoSlave = _infoControllerCom.InfoSlave;
        infoFileMaintenance.infoAxesPhysical = _infoControllerCom.InfoAxesPhysical;
        infoFileMaintenance.IsMaintenanceInfoAValidListDict = IsMaintenanceInfoAValidListDict;
        infoFileMaintenance.VersionPower = _infoControllerCom.VersionPower;
        infoFileMaintenance.VerUpDatePower = _infoControllerCom.VerUpDatePower;
        infoFileMaintenance.InfoControllerSurportAREG = _infoControllerCom.InfoControllerSurportAREG;
        infoFileMaintenance.InfoMngTblCnstCtlTbl = _infoControllerCom.InfoMngTblCnstCtlTbl;
        infoFileMaintenance.IsKilometerRadioSelected = _selectedDistanceUnit == "kilometer";
        infoFileMaintenance.IsConnectingFan = _isControllerRselAndConnectsFan;
        infoFileMaintenance.IsMakerPassword2Valid = _isMakerPassword2;
        infoFileMaintenance.InfoControllerFunction1 = _infoControllerCom.InfoControllerFunction1;

        if (_isControllerTabSelected)
        {
            infoFileMaintenance.ControllerMaintenanceInfo = _infoControllerCom.ControllerMaintenanceInfo;
        }
        else
        {
            // The indexers throw KeyNotFoundException if the selected group or axis has no
            // maintenance entry.
            infoFileMaintenance.AxisGroupMaintenanceInfoDict =
                new Dictionary<int, Dictionary<int, AxisGroupMaintenanceInfo>>
                {
                    {
                        _selectAxisGroup,
                        new Dictionary<int, AxisGroupMaintenanceInfo>
                        {
                            {
                                _selectAxis,
                                _infoControllerCom.AxisGroupMaintenanceInfoDict[_selectAxisGroup][_selectAxis]
                            }
                        }
                    }
                };
            // AREG data exists only for controller types 221 and 222. For other types, the
            // dictionary is left unset in the file object.
            if ((int)_infoControllerCom.TypeController == 221 || (int)_infoControllerCom.TypeController == 222)
            {
                infoFileMaintenance.AREGMaintenanceInfoDict =
                    new Dictionary<int, Dictionary<int, AREGMaintenanceInfo>>
                    {
                        {
                            _selectAxisGroup,
                            new Dictionary<int, AREGMaintenanceInfo>
                            {
                                {
                                    _selectAxis,
                                    _infoControllerCom.AREGMaintenanceInfoDict[_selectAxisGroup][_selectAxis]
                                }
                            }
                        }
                    };
            }
        }
        
        string errMsg = string.Empty; 
        string tempFolderPath = Path.Combine(TEMP_DIR_NAME);
        if (!Directory.Exists(tempFolderPath))
        {
            Directory.CreateDirectory(tempFolderPath);
        }
        
        string csvFileName = "メンテナンス情報";
        
        string ramdomFileName = Guid.NewGuid().ToString().ToLower().Replace("-", null) + ".csv";
        string saveFileName = csvFileName + ".csv";
        string tempPath = Path.Combine(TEMP_DIR_NAME, ramdomFileName);
        
        errMsg = _maintenanceInfoService.SaveFileDataMaintenance(tempPath, infoFileMaintenance);
        
        if (string.IsNullOrEmpty(errMsg))
        {
            StreamReader sr = new StreamReader(tempPath);
            var data = await sr.ReadToEndAsync();
            var dataStr = data;
            sr.Close();
            Encoding enc = Encoding.GetEncoding("shift_jis");
            var sw = new StreamWriter(tempPath, false, enc);
            await sw.WriteAsync(dataStr);
            sw.Close();
            var fileStream = File.OpenRead(tempPath);
            using var streamRef = new DotNetStreamReference(fileStream);
            await JS.InvokeVoidAsync("downloadFileFromStream", saveFileName, streamRef);
        }
        
        if (File.Exists(tempPath))
        {
            File.Delete(tempPath);
        }
        
        _isSaveSubmenuVisible = !_isSaveSubmenuVisible;

        _isUnderAllDisable = false;
        UpdateDisableButton();
        StartTimer(GetDisplayDataEvent);
    }

    /// <summary>
    /// The completion message is assigned before waiting, so it is ready when the controller's
    /// reply sets _isFinPairingIdClr. The information popup is shown only when the command was
    /// actually sent.
    /// </summary>
    private async Task OnClearPairingIdButtonClicked(MouseEventArgs e)
    {
        allDisable();
        _isFinPairingIdClr = false;

        bool cleared = await ClearPairingId();

        _popupMessage = MSG_PAIRING_ID_CLEARED;
        await InvokeAsync(StateHasChanged);
        
        // Once command 55 is sent, this loop ends when its reply sets _isFinPairingIdClr. If
        // ClearPairingId returned false without sending, no reply comes and nothing is waited for.
        while (cleared && !_isFinPairingIdClr)
        {
            await Task.Delay(50);
        }
        
        if (cleared)
        {
            _alertType = AlertType.Information;
            await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
        }
        
        _isUnderAllDisable = false;
        UpdateDisableButton();
    }

    /// <summary>
    /// This returns false without sending anything when the axis is missing or clearing is not
    /// permitted, and in that case re-enables the buttons itself. It returns true once command 55
    /// has been sent to the selected axis.
    /// </summary>
    private async Task<bool> ClearPairingId()
    {
        InfoAxisGrp infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
        // _selectAxis is 1-based, while infoAxes is 0-based.
        InfoAxisLogic infoAxisLogic = infoAxisGrp?.infoAxes[_selectAxis - 1];
                
        if (infoAxisLogic == null)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return false;
        }
                
        // Clearing requires all three conditions: maker password level 3, bit 1 of the axis
        // support flags, and controller type 221 or 222. For example, InfoSupportAxisFunction 0b10
        // passes and 0b01 does not.
        bool enabledClearPairingId =
            _isMakerPassword3
            && ((infoAxisLogic.InfoSupportAxisFunction & 2u) >> 1) == 1u
            && ((int)_infoControllerCom.TypeController == 221
                || (int)_infoControllerCom.TypeController == 222);
        if (!enabledClearPairingId)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return false;
        }

        await _maintenanceInfoService.SndSlvCmndDrv(_selectAxisGroup, _selectAxis, 55);

        return true;
    }

    private async Task OnReplaceActuatorButtonClicked(MouseEventArgs e)
    {
        _isOkSelected = false;
        _isInitCanceled = false;
        allDisable();

        bool isUpdateReplaceActuatorTime = false;

        // Only non-220 controllers with maker password 2 update the replacement time. This choice
        // only selects which confirmation text is shown.
        if ((int)_infoControllerCom.TypeController != 220
            && _isMakerPassword2)
        {
            isUpdateReplaceActuatorTime = true;
        }

        // When a second axis group exists, the message names the group as well as the axis;
        // otherwise only the axis number is shown.
        bool isAxisGrp2Exist = _infoAxisGrp[1] != null;
        
        if (isUpdateReplaceActuatorTime)
        {
            _popupMessage = isAxisGrp2Exist ? 
                string.Format(
                    MSG_REPLACE_ACTUATOR_TIME_UPDATED, _selectAxis, string.Format(
                        MSG_AXIS_NO, _selectAxisGroup))
                : string.Format(MSG_REPLACE_ACTUATOR_TIME_UPDATED_AXIS_GROUP_NUMBER_2_DISABLED, _selectAxis);
        }
        else
        {
            _popupMessage = isAxisGrp2Exist ? string.Format(
                                MSG_REPLACE_ACTUATOR_NO_TIME_UPDATED, _selectAxis, string.Format(
                                    MSG_AXIS_NO, _selectAxisGroup))
                : string.Format(MSG_REPLACE_ACTUATOR_NO_TIME_UPDATED_AXIS_GROUP_NUMBER_2_DISABLED, _selectAxis);
        }
        
        _alertType = AlertType.Warning;
        await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
        
        if (!_isOkSelected)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        // Counter resets are refused unless the system is in manual mode (error 781, editing
        // outside manual mode). In that case a fixed error popup is shown instead.
        if (_infoControllerCom.InfoSystemStatus.ModeSystem != ModeSystem.ModeManual)
        {
            await DispSystemErrPopup();
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        // Type 220 resets the movement count through the logical axis. It resets the odometer
        // through the slave unit only when the physical axis maps back to a logical axis.
        if ((int)_infoControllerCom.TypeController == 220)
        {
            InfoAxisGrp infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
            InfoAxisLogic infoAxisLogic = infoAxisGrp?.infoAxes[_selectAxis - 1];
            
            // A Modbus axis number of 0 is treated as unaddressable, so nothing is reset.
            if (infoAxisLogic == null || infoAxisLogic.NoAxisModbus == 0)
            {
                _isUnderAllDisable = false;
                UpdateDisableButton();
                return;
            }
            
            InfoAxisPhysical infoAxisPysical =
                InfoConnectionService.GetInfoAxisPhysical(
                    _ipAddressSelController, infoAxisLogic.NoUnit, infoAxisLogic.NoAxisUnit);
            
            if (infoAxisPysical == null)
            {
                _isUnderAllDisable = false;
                UpdateDisableButton();
                return;
            }
            
            await _maintenanceInfoService.SetInfoMntAct(
                _selectAxisGroup, _selectAxis, "0", "TotalMovementCount");

            if (infoAxisPysical.NoAxisLogic > 0)
            {
                InfoSlave infoSlave = InfoConnectionService.GetInfoSlave(_ipAddressSelController, infoAxisLogic.NoUnit);
                
                if (infoSlave == null)
                {
                    _isUnderAllDisable = false;
                    UpdateDisableButton();
                    return;
                }

                await _maintenanceInfoService.SetInfoMntActOdom(infoSlave.CodeTypeController, infoAxisLogic.NoAxisModbus, "00000000");
            }
            
        }
        else
        {
            // Other controller types use one replace command and then try to clear the pairing ID.
            // The clear is silently skipped when its conditions are not met.
            await _maintenanceInfoService.ChngActInfoMnt(_selectAxisGroup, _selectAxis);
            
            bool cleared = await ClearPairingId();
        }
    }

    /// <summary>
    /// Behaviour depends on the selected tab. On the controller tab, fan 1 drive time is reset to
    /// zero. On an axis, the axis fan time on the slave unit is reset to "00000000".
    /// </summary>
    private async Task OnReplaceFanButtonClicked(MouseEventArgs e)
    {
        _isOkSelected = false;
        _isInitCanceled = false;
        allDisable();

        bool isAxisGrp2Exist = _infoAxisGrp[1] != null;
        
        if (_isControllerTabSelected)
        {
            _popupMessage = MSG_REPLACE_FAN_CONTROLLER_TAB_SELECTED;
        }
        else
        {
            _popupMessage = isAxisGrp2Exist ? string.Format(
                MSG_REPLACE_FAN_AXIS_GROUP_NUMBER_2_ENABLED, _selectAxis, string.Format(
                    MSG_AXIS_NO, _selectAxisGroup))
                : string.Format(MSG_REPLACE_FAN_AXIS_GROUP_NUMBER_2_DISABLED, _selectAxis);
        }

        _alertType = AlertType.Warning;
        await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
        
        if (!_isOkSelected)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        if (_infoControllerCom.InfoSystemStatus.ModeSystem != ModeSystem.ModeManual)
        {
            await DispSystemErrPopup();
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        if (_isControllerTabSelected)
        {
            // TimeSpan.Zero.ToString() produces "00:00:00", which is sent as the new total.
            await _maintenanceInfoService.SetInfoMntCtl(
                1, TimeSpan.Zero.ToString(), "TotalFan1DriveTime");
        }
        else
        {
            InfoAxisGrp infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
            InfoAxisLogic infoAxisLogic = infoAxisGrp?.infoAxes[_selectAxis - 1];
            
            if (infoAxisLogic == null || infoAxisLogic.NoAxisModbus == 0)
            {
                _isUnderAllDisable = false;
                UpdateDisableButton();
                return;
            }
            
            InfoAxisPhysical infoAxisPysical =
                InfoConnectionService.GetInfoAxisPhysical(
                    _ipAddressSelController, infoAxisLogic.NoUnit, infoAxisLogic.NoAxisUnit);
            
            if (infoAxisPysical == null)
            {
                _isUnderAllDisable = false;
                UpdateDisableButton();
                return;
            }
            
            InfoSlave infoSlave = InfoConnectionService.GetInfoSlave(_ipAddressSelController, infoAxisLogic.NoUnit);

            if (infoSlave == null)
            {
                _isUnderAllDisable = false;
                UpdateDisableButton();
                return;
            }
            
            await _maintenanceInfoService.SetInfoMntActTfan(
                infoSlave.CodeTypeController, infoAxisLogic.NoAxisModbus, "00000000");
        }
    }

    /// <summary>
    /// The oil-supply notification is sent only for non-220 controllers whose physical axis maps to
    /// a logical axis and whose AREG "B" information is supported.
    /// </summary>
    private async Task OnSupplyOilButtonClicked(MouseEventArgs e)
    {
        _isOkSelected = false;
        _isInitCanceled = false;
        allDisable();

        bool isAxisGrp2Exist = _infoAxisGrp[1] != null;
        _popupMessage = isAxisGrp2Exist ? string.Format(
                            MSG_SUPPLY_OIL_AXIS_GROUP_NUMBER_2_ENABLED, _selectAxis, string.Format(
                                MSG_AXIS_NO, _selectAxisGroup))
                        : string.Format(MSG_SUPPLY_OIL_AXIS_GROUP_NUMBER_2_DISABLED, _selectAxis);
        _alertType = AlertType.Warning;
        await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
        
        if (!_isOkSelected)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        if (_infoControllerCom.InfoSystemStatus.ModeSystem != ModeSystem.ModeManual)
        {
            await DispSystemErrPopup();
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        InfoAxisGrp infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
        InfoAxisLogic infoAxisLogic = infoAxisGrp?.infoAxes[_selectAxis - 1];
        
        if (infoAxisLogic == null || infoAxisLogic.NoAxisModbus == 0)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        InfoAxisPhysical infoAxisPysical =
            InfoConnectionService.GetInfoAxisPhysical(
                _ipAddressSelController, infoAxisLogic.NoUnit, infoAxisLogic.NoAxisUnit);
        if (infoAxisPysical == null)
        {
            _isUnderAllDisable = false;
            UpdateDisableButton();
            return;
        }

        //SXLのみAREGの情報は使用しない
        if ((int)_infoControllerCom.TypeController != 220
            && infoAxisPysical.NoAxisLogic > 0
            && CheckMntInfoSupport(false, true, _selectAxisGroup, infoAxisLogic))
        {
            await _maintenanceInfoService.NotificationRefuel(_selectAxisGroup, _selectAxis);
        }
    }

    /// <summary>
    /// This returns true only when every requested check passes. Calling it with both flags false
    /// still requires the axis, physical mapping and AREG support checks to pass.
    /// </summary>
    private bool CheckMntInfoSupport(
        bool isCheckMntInfoA, bool isCheckMntInfoB, byte axisGrpNo, InfoAxisLogic infoAxisLogic)
    {
        InfoAxisPhysical infoAxisPhysical = null;
        
        if (infoAxisLogic == null || infoAxisLogic.NoAxisModbus == 0)
        {
            return false;
        }
        
        infoAxisPhysical = InfoConnectionService.GetInfoAxisPhysical(
            _ipAddressSelController, infoAxisLogic.NoUnit, infoAxisLogic.NoAxisUnit);
        if (infoAxisPhysical == null)
        {
            return false;
        }
        
        // This fails unless both low bits are set: 3 passes, while 1 or 2 fail.
        if ((_infoControllerCom.InfoControllerSurportAREG & 3u) != 3u)
        {
            return false;
        }

        if (infoAxisLogic.InfoSupportAregFunction == 0u)
        {
            return false;
        }

        AREGMaintenanceInfo aregMeintenanceInfo = null;
        bool isTryGetARegMeintenance =
            _infoControllerCom.AREGMaintenanceInfoDict.TryGetValue((int)axisGrpNo, out Dictionary<int, AREGMaintenanceInfo> aregMeintenanceInfoDictValue);
        if (isTryGetARegMeintenance)
        {
            aregMeintenanceInfoDictValue.TryGetValue(infoAxisPhysical.NoAxisLogic, out aregMeintenanceInfo);
        }

        if (isCheckMntInfoA)
        {
            if (aregMeintenanceInfo is not { hasAregAInfo: true })
            {
                return false;
            }
            
            if ((infoAxisLogic.InfoSupportInfoManagementFunction & 1u) != 1u)
            {
                return false;
            }

            // For A, startup status slot 10 must be 2 or 3. For B, the same rule applies to slot
            // 12.
            if (infoAxisLogic.StatusInqMemoryEncoderStartup[10] != 2u
                && infoAxisLogic.StatusInqMemoryEncoderStartup[10] != 3u)
            {
                return false;
            }
        }

        if (isCheckMntInfoB)
        {
            if (aregMeintenanceInfo is not { hasAregBInfo: true })
            {
                return false;
            }
            
            if ((infoAxisLogic.InfoSupportInfoManagementFunction & 1u) != 1u)
            {
                return false;
            }

            if (infoAxisLogic.StatusInqMemoryEncoderStartup[12] != 2u
                && infoAxisLogic.StatusInqMemoryEncoderStartup[12] != 3u)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Codes are printed as three uppercase hex digits: 781 becomes "30D" and 2445 becomes "98D".
    /// The error name is always looked up in Japanese.
    /// </summary>
    private async Task DispSystemErrPopup(ushort errorNo = 781, ushort systemErrorNo = 2445)
    {
        string message = String.Empty;
        message += string.Format(FORMAT_ERROR_CONTENT, "Err", errorNo.ToString("X3"), 
            InfoConnectionService.GetErrorName(_ipAddressSelController, errorNo, "ja"));
        message += "<br>";
        message += string.Format(FORMAT_ERROR_CONTENT, "DtlCode", systemErrorNo.ToString("X3"),
            string.Empty);

        _popupMessage = message;
        _alertType = AlertType.Error;
        // Cancel is disabled so the error can only be acknowledged. It is re-enabled afterwards
        // for later popups.
        _isCancelButtonDisabled = true;
        await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);
        _isCancelButtonDisabled = false;
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// This is an async void event handler, so an exception thrown here is not returned to the
    /// sender. InvokeAsync runs the body on the component's render context.
    /// </summary>
    private async void ReceivedResultAsyncProcess(object? sender, NameCmd nameCmd)
    {
        await InvokeAsync(() =>
        {
            switch (nameCmd)
            {
                case NameCmd.InqStatInfoMntAct:
                {
                    {
                        InfoAxisGrp infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController, _selectAxisGroup);
                        // Selected group and axis are 1-based in the UI and are converted to
                        // 0-based indexes here.
                        int axisGroupNumberByIndex = _selectAxisGroup - 1;
                        int axisNumberByIndex = _selectAxis - 1;

                        if (infoAxisGrp != null)
                        {
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActTotalMovementCount), 
                                nameof(_totalMovementCountInputText),
                                ResourceJapanese.DefaultValueCountOfTotalMovementCount);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActTravelDistanceCount), 
                                nameof(_travelDistanceInputText), ResourceJapanese.DefaultValueTravelDistanceCount);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActSumOfWorkCount), 
                                nameof(_sumOfWorkCountInputText), ResourceJapanese.DefaultValueSumOfWorkCount);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActTotalMovementDistance), 
                                nameof(_totalMovementDistanceInputText), ResourceJapanese.DefaultValueTotalMovementDistance);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActTotalMovementTime), 
                                nameof(_totalMovementTimeInputText),
                                UiConstant.DefaultValueTotalActionTime);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActMostExtendPositionLimit),  
                                nameof(_mostExtendedPositionReachCountInputText),
                                ResourceJapanese.DefaultValueNumberOfTimesExtentReachedMaximumPosition);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActMostRetractPositionLimit), 
                                nameof(_mostRetractedPositionReachCountInputText),
                                ResourceJapanese.DefaultValueNumberOfTimesReduceReachedMaximumPosition);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActReplaceActuatorTime), 
                                nameof(_replaceActuatorTimeInputText),
                                ResourceJapanese.DefaultValueActuatorReplacementTime);
                            
                            SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                infoAxisGrp.infoAxes[axisNumberByIndex], 
                                nameof(InfoAxisLogic.MntInfoActTotalOilSupplyCount), 
                                nameof(_totalOilSupplyCountInputText),
                                ResourceJapanese.DefaultValueTotalOilSupplyCount);

                            if ((int)_infoControllerCom.TypeController == 220)
                            {
                                // For type 220, the last values are kept in a ring buffer of
                                // numberSxlField slots. Work count occupies the first half and
                                // distance the second half. For example, with 4 slots, reading 2
                                // is stored at indexes 2 and 6. After slot 3, the index wraps to
                                // 0.
                                textboxInputMonitorSxl[indexTextBoxSxl] = infoAxisGrp.infoAxes[axisNumberByIndex].MntInfoActSumOfWorkCount;
                                textboxInputMonitorSxl[indexTextBoxSxl + numberSxlField] = 
                                    infoAxisGrp.infoAxes[axisNumberByIndex].MntInfoActTotalMovementDistance;
                                indexTextBoxSxl++;
                                if (indexTextBoxSxl >= numberSxlField)
                                    indexTextBoxSxl = 0;
                                
                                SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                    infoAxisGrp.infoAxes[axisNumberByIndex], 
                                    nameof(InfoAxisLogic.ReplacementActuatorDate), 
                                    nameof(_replacementActuatorDateInputText),
                                    ResourceJapanese.DefaultValueDateOfActuatorReplacement);
                                
                                SetGotInputFieldValueData(nameof(_infoAxisGrp),
                                    infoAxisGrp.infoAxes[axisNumberByIndex], 
                                    nameof(InfoAxisLogic.BatteryReplacementDate), 
                                    nameof(_batteryReplacementDateInputText),
                                    ResourceJapanese.DefaultValueDateOfBatteryExchange);
                            }
                        }
                        break;
                    }
                }
                case NameCmd.InqInfoMntCtl:
                {
                    SetMaintenanceInfoCtlToUi();

                    // During an inquiry, only the flag is released. Outside one, this response
                    // marks the end of a normal refresh, so the buttons are re-enabled.
                    if (_isInqData)
                    {
                        _isInqData = false;
                    }
                    else
                    {
                        _isUnderAllDisable = false;
                        UpdateDisableButton();
                    }
                } break;
            }

            StateHasChanged();
            // Validation colouring runs after StateHasChanged, so it applies to the re-rendered
            // inputs.
            SetValidationFailedInputColor();
        });
    }

    /// <summary>
    /// Sets the input text field nameField to the value of nameProperty of source (an item of
    /// nameInfo), or to defaultValue where the controller gave none.
    /// </summary>
    private void SetGotInputFieldValueData(string nameInfo, object source, string nameProperty, string nameField, string defaultValue)
    {
        object? value = source.GetType().GetProperty(nameProperty)?.GetValue(source);
        GetType().GetField(nameField, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .SetValue(this, value?.ToString() ?? defaultValue);
    }

    /// <summary>
    /// Takes the controller's information the maintenance replies are stored in, which the
    /// controller rows and the buttons read.
    /// </summary>
    private void SetMaintenanceInfoCtlToUi()
    {
        _infoControllerCom = _ctrlSelmanager?.GetInfoCtrl()?.InfoControllerCom ?? _infoControllerCom;
    }

    /// <summary>
    /// Gives the row of the item whose edit the controller refused the page's red (backgroundRed).
    /// The grids take a new list, as they send only a changed one to the browser.
    /// </summary>
    private void SetValidationFailedInputColor()
    {
        if (ControllerDetails.FirstOrDefault(d => d.propertyName == _validationFailedPropertyName && d.addClass != "background-red") is { } controllerRow)
        {
            controllerRow.addClass = "background-red";
            ControllerDetails = new List<ControllerDetail>(ControllerDetails);
        }
        if (AxisGroupDetails.FirstOrDefault(d => d.propertyName == _validationFailedPropertyName && d.addClass != "background-red") is { } axisRow)
        {
            axisRow.addClass = "background-red";
            AxisGroupDetails = new List<AxisGroupDetail>(AxisGroupDetails);
        }
        StateHasChanged();
    }

    /// <summary>
    /// This is async void, so callers cannot await the reset. If the user cancels, buttons are
    /// re-enabled and polling starts again. If the user confirms, polling stops before the reset so
    /// that no requests go to a restarting controller.
    /// </summary>
    private async void SoftwareReset()
    {
        _isOkSelected = false;
        _alertType = AlertType.Confirmation;
        _popupMessage = ResourceJapanese.ConfirmationSoftwareResetSel;
        await HandlePopupAsync(() => _isAlertPopupVisible = true, () => _isAlertPopupVisible = false);

        if (!_isOkSelected)
        {
            _isUnderAllDisable = false;
            StartTimer(GetDisplayDataEvent);
            UpdateDisableButton();
            return;
        }

        StopTimer(GetDisplayDataEvent);
        InfoConnectionService.SoftwareReset(_ipAddressSelController);
        _workingPopup?.ShowPopup(ResourceJapanese.WaitSoftwareResetSel);
    }

    private void WriteFlashRom()
    {
        // Removing the handlers before adding them keeps exactly one subscription, even when the
        // dialog is opened repeatedly.
        _flashRomWriteConfirm.OnOkButtonClickedEvent -= FrashRomWriteConfirmOkClicked;
        _flashRomWriteConfirm.OnCancelButtonClickedEvent -= FrashRomWriteConfirmCancelClicked;
        
        _flashRomWriteConfirm.OnOkButtonClickedEvent += FrashRomWriteConfirmOkClicked;
        _flashRomWriteConfirm.OnCancelButtonClickedEvent += FrashRomWriteConfirmCancelClicked;
        
        _flashRomWriteConfirm.ShowPopupWriteParameter();
    }

    private void FrashRomWriteConfirmOkClicked(bool isProgram, bool isSymbol, bool isPosition, bool isParameter)
    {
        //Close your confirmation message now and start writing
        _flashRomWriteConfirm.HidePopup();
        _workingPopup?.ShowPopup(MSG_WRITING_FROM);

        // Only a failure to send is reported here. A successful write is reported to the working
        // popup elsewhere.
        bool isWriteFromSent = InfoConnectionService.WriteFROM(_ipAddressSelController, isProgram, isSymbol, isPosition, isParameter);

        if (!isWriteFromSent)
        {
            UpdateWorkStatus(false, string.Empty, MSG_WRITE_FROM_FAILURE);
        }
    }

    private void FrashRomWriteConfirmCancelClicked()
    {
        _flashRomWriteConfirm.HidePopup();
    }

    /// <summary>
    /// The OK handler is re-attached the same way as the flash dialog handlers, so it fires once
    /// per click. The message kept in _workingPopupMessage decides what OK does next.
    /// </summary>
    private void UpdateWorkStatus(bool isSuccessful, string successfulMessage, string failureMessage)
    {
        if (_workingPopup != null)
        {
            _workingPopup.OnOkButtonPushed -= OnWorkingPopupOkButtonClicked;
            _workingPopup.OnOkButtonPushed += OnWorkingPopupOkButtonClicked;
        }

        _workingPopupMessage = successfulMessage;
        if (!isSuccessful)
        {
            _workingPopupMessage = failureMessage;
        }
        
        _workingPopup?.SetStatus(false, isSuccessful, _workingPopupMessage);
    }
    
    private void OnWorkingPopupOkButtonClicked()
    {
        _workingPopup?.HidePopup();
        // A restart is offered only after the successful flash-write message, and only when the
        // popup also reports success.
        if (_workingPopupMessage == MSG_WRITE_FROM_SUCCESSFUL)
        {
            if (_workingPopup?.IsSuccessful ?? false) SoftwareReset();
        }
    }
    
    #endregion
}
