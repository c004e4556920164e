using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using SelControllerLibrary;
using SelControllerLibrary.Data;
using System.Reflection;
using SelControllerLibrary.Enum;
using System.Timers;

namespace TeachingSoftware.Pages._95_MaintenanceInfoControl.TypeSel
{
    public partial class MaintenanceInfoPage : ComponentBase, IDisposable
    {
        /// <summary>
        /// Routes each response from InfoConnectionService by its NameCmd. The handler reads
        /// NameCmd back from the shared service, not from the event args, so it acts on whatever
        /// command the service holds when the event fires.
        /// </summary>
        private void OnStateChanged(object? sender, EventArgs e)
        {
            switch (InfoConnectionService.NameCmd)
            {
                case NameCmd.InqStatInfoMntCmn:
                    // The init button is hidden only when all three hold: no maker password, bit 0
                    // of the FRAM data error status is clear, and, on RSEL or ASEL, bit 0 of
                    // PatternDataErrorMemory is clear. If any of them fails, the button is shown
                    // and enabled.
                    if (_isMakerPassword2 == false && (_infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus & 0x0001) != 0x0001
                        && !((_infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL) && (_infoControllerCom.PatternDataErrorMemory & 0x00000001) == 0x00000001))
                    {
                        //与えられた条件以下のとき紐付き設定・初期化ボタン非表示
                        _ShowInitInfoButton = false;
                        // Shown and disabled are always set together, so the two flags never
                        // disagree.
                        _DisableInitInfoButton = true;
                    }
                    else
                    {
                        //与えられた条件以外のとき紐付き設定・初期化ボタン表示
                        _ShowInitInfoButton = true;
                        _DisableInitInfoButton = false;
                    }

                    break;
                // Builds the controller tab rows from the controller maintenance data by reading
                // its public properties through reflection.
                case NameCmd.InqInfoMntCtl:
                    // While an export is reading data, this response only feeds the export, and
                    // the rows on screen are left as they are.
                    if (_isInqDataWhileExport)
                    {
                        break;
                    }

                    var firstData = _infoControllerCom.ControllerMaintenanceInfo;
                    // A FirstMntInfNo of zero is taken to mean there is no controller data. The
                    // current rows are kept. If there are none, the controller tab is deselected
                    // so the page does not stay on an empty tab.
                    if (firstData.FirstMntInfNo == 0)
                    {
                        if(ControllerDetails.Any())
                        {
                            UpdateDisableButton();
                        }
                        else
                        {
                            _isControllerTabSelected = false;
                            UpdateDisableButton();
                        }
                        break;
                    }
                    // j numbers only the rows that get added. Hidden or unknown properties leave
                    // no gaps in the ids.
                    var j = 0;
                    List<ControllerDetail> controllerDetailLists = new();
                    // The old rows are cleared before the loop, so no stale rows show if the loop
                    // stops partway. The finished list is swapped in at the end.
                    ControllerDetails = new ();
                    // Rows come out in the order reflection returns the properties. Only
                    // properties that have an entry in controllerRelatedMaintenanceInfoDict are
                    // shown.
                    foreach (var item in firstData.GetType().GetProperties())
                    {
                        bool isShow = true;
                        switch (item.Name)
                        {
                            case "TotalFan1DriveTime":
                            case "TotalFan2DriveTime":
                            case "TotalFan3DriveTime":
                            case "TotalFan4DriveTime":
                            case "TotalFan5DriveTime":
                            case "TotalFan6DriveTime":
                            case "MaxRegenResistorEnergy":
                            case "MaxRegenResistorEnergyDetectionTime":
                            case "MaxRegenResistorTemperature":
                            case "MaxRegenResistorTemperatureDetectionTime":
                            case "MaxDcBusVoltage":
                            case "MaxDcBusVoltageDetectionTime":
                                // Fan drive times and the regen and DC bus maximums show only for
                                // RSEL or ASEL, and only with the maker password.
                                isShow = (_isMakerPassword2 && (_infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL));
                                break;
                            case "TotalFanDriveTime":
                                // The single total fan time shows only on XSEL_P_Q when a fan is
                                // connected. It does not depend on the maker password.
                                isShow = (_infoControllerCom.TypeController == TypeController.XSEL_P_Q && _isControllerRselAndConnectsFan);
                                break;
                            case "SoftwareUpdateHistory":
                                isShow = (_isMakerPassword2 && _infoControllerCom.TypeController == TypeController.XSEL_P_Q);
                                break;
                            default:
                                // Any property not named above shows only with the maker password.
                                isShow = _isMakerPassword2;
                                break;
                        }
                        if (isShow && ControllerMaintenanceInfo.controllerRelatedMaintenanceInfoDict.TryGetValue(item.Name, 
                                              out MaintenanceInfoPropertyData? itemMntInfoData))
                        {
                            var value = item.GetValue(firstData);
                            if (value != null)
                            {
                                // Detection time stamps and the current time need the calendar
                                // function. Without it they are shown as empty text rather than as
                                // a time with no meaning.
                                if (item.Name == "MaxDcBusVoltageDetectionTime" || item.Name == "MaxRegenResistorEnergyDetectionTime"
                                    || item.Name == "MaxRegenResistorTemperatureDetectionTime" || item.Name == "CurrentTime")
                                {
                                    value = _isCalenderFunctionAvailable ? value.ToString() : string.Empty;
                                }

                                // A TimeSpan shows as days:hours:minutes, for example 1 day 2 h 5
                                // min gives "1:02:05". That text does not parse as a double, so
                                // the number formatting below leaves it unchanged.
                                string valueStr = (value is TimeSpan ts) ? ts.ToString(@"d\:hh\:mm") : value?.ToString() ?? string.Empty;
                                double valueDouble = 0;
                                bool isDouble = double.TryParse(valueStr, out valueDouble);
                                if (item.Name == "SoftwareUpdateHistory")
                                {
                                    // SoftwareUpdateHistory shows two decimals and falls back to
                                    // "0.00" when the value is not numeric. For example, 1234.5
                                    // becomes "1,234.50".
                                    valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0.00") : "0.00";
                                }
                                else
                                {
                                    // Any other numeric value is rounded to a whole number with
                                    // group separators, for example 12345.6 becomes "12,346". Text
                                    // that is not numeric is kept as it is.
                                    valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0") : valueStr;
                                }

                                controllerDetailLists.Add(new ControllerDetail
                                {
                                    id = (j).ToString(),
                                    propertyName = item.Name,
                                    name = itemMntInfoData.ItemName ?? string.Empty,
                                    currentValue = valueStr,
                                });
                                j++;
                            }
                        }
                    }
                    ControllerDetails = controllerDetailLists;
                    UpdateDisableButton();
                    break;
                // The braces give this case its own scope, so the names value, ts and
                // itemMntInfoData can be reused here.
                case NameCmd.InqInfoMntAct:
                {
                    // The first axis response after _isInqData was cleared is skipped and only
                    // re-arms the flags. It also ends the export window, so rows are built only
                    // from the next response, which the polling asks for.
                    if (_isInqData == false)
                    {
                        _isInqData = true;
                        _isInqDataWhileExport=false;
                        UpdateDisableButton();
                        break;
                    }
                    // 紐付き有無によって表示を制御
                    if (_isMakerPassword2 == false && (_infoControllerCom.CmnMntInfStatus.MaintenanceInfoFRAMDataErrorStatus & 0x0001) != 0x0001
                        && !((_infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL) && (_infoControllerCom.PatternDataErrorMemory & 0x00000001) == 0x00000001))
                    {
                        //与えられた条件以下のとき紐付き設定・初期化ボタン非表示
                        _ShowInitInfoButton = false;
                        _DisableInitInfoButton = true;
                    }
                    else
                    {
                        //与えられた条件以外のとき紐付き設定・初期化ボタン表示
                        _ShowInitInfoButton = true;
                        _DisableInitInfoButton = false;
                    }

                    // The axis data is a two-level lookup: axis group number, then axis number.
                    var allFirstData = _infoControllerCom.AxisGroupMaintenanceInfoDict;

                    var i = 0;
                    List<AxisGroupDetail> actuatorDetailLists = new();
                    AxisGroupDetails = new();
                    // Without the axis group description, no axis or encoder rows can be built.
                    // The case stops here before AxisGroupDetails is replaced, so the cleared list
                    // stays empty.
                    InfoAxisGrp? infoAxisGrp = InfoConnectionService.GetInfoAxisGrp(_ipAddressSelController,_selectAxisGroup);
                    if (infoAxisGrp == null)
                    {
                        break;
                    }

                    if (allFirstData.TryGetValue((int)_selectAxisGroup, out var axisGrpInfo)
                        && axisGrpInfo.TryGetValue((int)_selectAxis, out var axGrpMntInfo))
                    {
                        foreach (var item in axGrpMntInfo.GetType().GetProperties())
                        {
                            // isUnderAlert marks the rows whose controller alert status is 1.
                            // Those rows get a red background.
                            bool isUnderAlert = false, isShow = true;
                            switch (item.Name)
                            {
                                case "MaxMotorOverloadRate2":
                                case "MaxMotorOverloadRateDetectionTime2":
                                case "ActuatorReplacementTime2":
                                case "TotalTravelDistance_ManufacturerOnly":
                                case "TotalMovementCount_ManufacturerOnly":
                                case "MaxCommandedMotorCurrent_PercentRated":
                                case "MaxCommandedMotorCurrentDetectionTime":
                                case "MaxActualMotorCurrent_PercentRated":
                                case "MaxActualMotorCurrentDetectionTime":
                                    isShow = _isMakerPassword2 && (_infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL);
                                    break;
                                // These rows show only on XSEL_P_Q, and they do not need the maker
                                // password.
                                case "TotalFanDriveTime_DayHourMin":
                                case "OverloadWarningLevel":
                                    isShow = _infoControllerCom.TypeController == TypeController.XSEL_P_Q;
                                    break;
                                case "TotalTravelDistance_Setting":
                                    isShow = _infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL;
                                    break;
                                case "TotalTravelDistance_2":
                                    // The alert status is looked up with the indexer, not
                                    // TryGetValue, so both the group key and the axis key must
                                    // exist in ActMntInfStatusDict.
                                    isUnderAlert = _infoControllerCom.ActMntInfStatusDict[(int)_selectAxisGroup][(int)_selectAxis].TotalTravelDistanceAlertStatus == 1;
                                    isShow = _infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL;
                                    break;
                                case "TotalTravelDistance_Setting_GreaseRefill":
                                    isShow = (_infoControllerCom.TypeController == TypeController.XSEL_P_Q);
                                    break;
                                case "TotalMovementCount":
                                    isUnderAlert = _infoControllerCom.ActMntInfStatusDict[(int)_selectAxisGroup][(int)_selectAxis].TotalMovementCountAlertStatus == 1;
                                    break;
                                // The movement count setting keeps isShow true, so it shows for
                                // every user level and model.
                                case "TotalMovementCount_Setting":
                                    break;
                                // The XSEL_P_Q travel distance and the RSEL or ASEL
                                // TotalTravelDistance_2 share the same alert status.
                                case "TotalTravelDistance":
                                    isUnderAlert = _infoControllerCom.ActMntInfStatusDict[(int)_selectAxisGroup][(int)_selectAxis].TotalTravelDistanceAlertStatus == 1;
                                    isShow = _infoControllerCom.TypeController == TypeController.XSEL_P_Q;
                                    break;
                                default:
                                    isShow = _isMakerPassword2;
                                    break;
                            }

                            // Properties with no entry in actuatorRelatedMaintenanceInfoDict are
                            // skipped, even when they are allowed to show.
                            if (isShow && AxisGroupMaintenanceInfo.actuatorRelatedMaintenanceInfoDict.TryGetValue(item.Name, out var itemMntInfoData))
                            {
                                var value = item.GetValue(axGrpMntInfo);
                                if (value != null)
                                {
                                    var proName = itemMntInfoData.ItemName ?? string.Empty;
                                    string valueStr = (value is TimeSpan ts) ? ts.ToString(@"d\:hh\:mm") : value.ToString() ?? string.Empty;
                                    double valueDouble = 0;
                                    bool isDouble = double.TryParse(valueStr, out valueDouble);

                                    // 小数点以上の表示が5桁ある場合は四捨五入する処理
                                    bool hasKilometerIntegerDigits = itemMntInfoData.KilometerIntegerDigits.HasValue;
                                    switch (item.Name)
                                    {
                                        case "MaxAccelerationDecelerationSetting":
                                        case "MaxCommandedAccelerationDeceleration":
                                        case "MaxActualAccelerationDeceleration":
                                            // Acceleration values show two decimals and fall back
                                            // to "0.00" when the value is not numeric.
                                            valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0.00") : "0.00";
                                            break;
                                        case "MaxMotorOverloadRate2":
                                        case "MaxCommandedMotorCurrent_PercentRated":
                                        case "MaxActualMotorCurrent_PercentRated":
                                            // Load and current percentages show one decimal, for
                                            // example 87.25 becomes "87.3", and fall back to
                                            // "0.0".
                                            valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0.0") : "0.0";
                                            break;
                                        case "MaxAccelerationDecelerationSettingDetectionTime":
                                        case "MaxCommandedAccelerationDecelerationDetectionTime":
                                        case "MaxActualAccelerationDecelerationDetectionTime":
                                        case "MaxMotorOverloadRateDetectionTime2":
                                        case "MaxCommandedMotorCurrentDetectionTime":
                                        case "MaxActualMotorCurrentDetectionTime":
                                        case "ActuatorReplacementTime2":
                                            // Detection time stamps need the calendar function.
                                            // Without it they are blanked.
                                            valueStr = !string.IsNullOrEmpty(valueStr) && _isCalenderFunctionAvailable ? valueStr.ToString() : string.Empty;
                                            break;
                                        default:
                                            // In km mode, a metre distance is divided by 1000 and
                                            // truncated by the int cast, not rounded. For example,
                                            // 12,999 m shows as "12" km. Otherwise the value is
                                            // rounded with group separators.
                                            valueStr = isDouble ?
                                                _selectedDistanceUnit == "kilometer" && hasKilometerIntegerDigits ? ((int)(valueDouble / 1000)).ToString("#,0") : valueDouble.ToString("#,0") : valueStr;
                                            break;
                                    }

                                    // The unit suffix goes only on distance items, and it follows
                                    // the same unit flag as the value.
                                    if (hasKilometerIntegerDigits)
                                    {
                                        if (_selectedDistanceUnit == "kilometer")
                                        {
                                            proName += "[km]";
                                        }
                                        else
                                        {
                                            proName += "[m]";
                                        }
                                    }

                                    actuatorDetailLists.Add(new AxisGroupDetail
                                    {
                                        id = (i).ToString(),
                                        propertyName = item.Name,
                                        name = proName,
                                        currentValue = valueStr,
                                        addClass = isUnderAlert ? "background-red" : string.Empty,
                                    });
                                    i++;
                                }
                            }
                        }
                    }

                    // Actuator Management
                    InfoAxisLogic infoAxes = infoAxisGrp.infoAxes[_selectAxis - 1];
                    InfoAxisPhysical? infoAxisPhysical = InfoConnectionService.GetInfoAxisPhysical(_ipAddressSelController, infoAxes.NoUnit, infoAxes.NoAxisUnit);
                    // Encoder (AREG) rows are added only on RSEL or ASEL. They go after the axis
                    // rows, and numbering continues from i.
                    if (_infoControllerCom.TypeController == TypeController.RSEL || _infoControllerCom.TypeController == TypeController.ASEL)
                    {
                        var aregMaintenanceInfoDict = _infoControllerCom.AREGMaintenanceInfoDict;

                        if(aregMaintenanceInfoDict.TryGetValue((int)_selectAxisGroup, out var aregMntInfoPerAxisGrpInfo) 
                            && aregMntInfoPerAxisGrpInfo.TryGetValue((int)_selectAxis, out var aregMntInfo)
                        )
                        {
                            // Determine whether encoder A and B data are available
                            bool isHasAregAInfo = false;
                            bool isHasAregBInfo = false;
                            if(aregMntInfo != null)
                            {
                                // Encoder data is taken as present only when: the physical axis is
                                // known, the Modbus axis number is not zero, the controller
                                // supports both AREG bits (0x03), the axis supports AREG, bit 0 of
                                // the information management function is set, and byte 10 of the
                                // encoder startup status is 0x02 or 0x03.
                                if (infoAxisPhysical != null && infoAxes.NoAxisModbus != 0)
                                {
                                    uint isInfoSupportAregFunction = _infoControllerCom.InfoControllerSurportAREG;
                                    if (((isInfoSupportAregFunction & 0x03) == 0x03) && (infoAxes.InfoSupportAregFunction != 0))
                                    {
                                        if (aregMntInfo.hasAregAInfo && ((infoAxes.InfoSupportInfoManagementFunction & 0x01) == 0x01))
                                        {
                                            // It is only possible to determine the presence or absence of AREG-A/A_B_1/A_B_2
                                            if (infoAxes.StatusInqMemoryEncoderStartup[10] == 0x02 || infoAxes.StatusInqMemoryEncoderStartup[10] == 0x03)
                                            {
                                                isHasAregAInfo = true;
                                            }
                                        }

                                        if (aregMntInfo.hasAregBInfo && ((infoAxes.InfoSupportInfoManagementFunction & 0x01) == 0x01))
                                        {
                                            // It is only possible to determine the presence or absence of AREG-B/A_B_1/A_B_2
                                            if (infoAxes.StatusInqMemoryEncoderStartup[10] == 0x02 || infoAxes.StatusInqMemoryEncoderStartup[10] == 0x03)
                                            {
                                                isHasAregBInfo = true;
                                            }
                                        }
                                    }
                                }                            

                                foreach (var itemAreg in aregMntInfo.GetType().GetProperties())
                                {
                                    bool isShow = true;
                                    
                                    // Properties starting with "A_" belong to encoder A. All the
                                    // others are treated as encoder B.
                                    if (itemAreg.Name.StartsWith("A_"))
                                    {
                                        isShow =  isHasAregAInfo;
                                    }
                                    else
                                    {
                                        isShow =  isHasAregBInfo;
                                    }

                                    // Of the encoder rows, only the two grease items can show
                                    // without the maker password. Every other encoder row needs
                                    // it.
                                    if (itemAreg.Name != "B_GreaseRefillTime" && itemAreg.Name != "B_TravelDistanceAfterGreaseRefill")
                                    {
                                        if (!_isMakerPassword2)
                                        {
                                            isShow = false;
                                        }
                                    }

                                    if (isShow && AREGMaintenanceInfo.aregMaintenanceInfoDict.TryGetValue(itemAreg.Name, out var itemMntInfoData))
                                    {
                                        var value = itemAreg.GetValue(aregMntInfo);
                                        if (value != null)
                                        {
                                            var proName = itemMntInfoData.ItemName ?? string.Empty;
                                            string valueStr = (value is TimeSpan ts) ? ts.ToString(@"d\:hh\:mm") : value.ToString() ?? string.Empty;
                                            double valueDouble = 0;
                                            bool isDouble = double.TryParse(valueStr, out valueDouble);

                                            // 小数点以上の表示が5桁ある場合は四捨五入する処理
                                            bool hasKilometerIntegerDigits = itemMntInfoData.KilometerIntegerDigits.HasValue;
                                            switch (itemAreg.Name)
                                            {
                                                // Encoder
                                                case "A_EncoderMaxTemperature":
                                                case "A_EncoderMinTemperature":
                                                case "A_EncoderAverageTemperature":
                                                    valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0.0") : "0.0";
                                                    break;
                                                // X Motor Load Detection
                                                case "B_MaxActualAccelerationDeceleration_Forward":
                                                case "B_MaxActualAccelerationDeceleration_Reverse":
                                                case "B_MaxCommandedAccelerationDeceleration_Forward":
                                                case "B_MaxCommandedAccelerationDeceleration_Reverse":
                                                    valueStr = isDouble && !string.IsNullOrEmpty(valueStr) ? valueDouble.ToString("#,0.00") : "0.00";
                                                    break;
                                                case "B_MaxMotorLoadRateDetectionTime_Forward":
                                                case "B_MaxMotorLoadRateDetectionTime_Reverse":
                                                case "B_MaxActualAccelerationDecelerationDetectionTime_Forward":
                                                case "B_MaxActualAccelerationDecelerationDetectionTime_Reverse":
                                                // X Grease
                                                case "B_ActuatorReplacementTime":
                                                case "B_GreaseRefillTime":
                                                    // An unset time stamp shows as a zero date instead
                                                    // of DateTime.MinValue. The comparison uses the
                                                    // current culture's text for MinValue, so it matches
                                                    // only if value.ToString() formatted it the same
                                                    // way.
                                                    valueStr = !DateTime.MinValue.ToString().Equals(valueStr) && !string.IsNullOrEmpty(valueStr) ? valueStr : "0000/00/00 00:00:00";
                                                    break;
                                                default:
                                                    valueStr = isDouble ?
                                                        _selectedDistanceUnit == "kilometer" && hasKilometerIntegerDigits ? ((int)(valueDouble / 1000)).ToString("#,0") : valueDouble.ToString("#,0") : valueStr;
                                                    break;
                                            }

                                            if (hasKilometerIntegerDigits)
                                            {
                                                if (_selectedDistanceUnit == "kilometer")
                                                {
                                                    proName += "[km]";
                                                }
                                                else
                                                {
                                                    proName += "[m]";
                                                }
                                            }

                                            if (itemAreg.Name == "B_GreaseRefillTime" ||
                                                itemAreg.Name == "B_TravelDistanceAfterGreaseRefill")
                                            {
                                                // For users without the maker password, the first
                                                // three characters are cut from the item name. This
                                                // assumes every such name is at least three
                                                // characters long, or Remove throws.
                                                if (!_isMakerPassword2)
                                                {
                                                    proName = proName.Remove(0, 3); // Remove "M -"
                                                }
                                            }

                                            actuatorDetailLists.Add(new AxisGroupDetail
                                            {
                                                id = (i).ToString(),
                                                propertyName = itemAreg.Name,
                                                name = proName,
                                                currentValue = valueStr,
                                                addClass = string.Empty,
                                            });
                                            i++;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The finished list is swapped in once, after the axis rows and the encoder
                    // rows are both built.
                    AxisGroupDetails = actuatorDetailLists;
                    UpdateDisableButton();
                    break;
                }
                // Read on slave
                case NameCmd.SetInfoMntCtl:
                // Read on slave
                case NameCmd.SetInfoMntAct:
                // Read on slave
                case NameCmd.SetInfoMntActOdom:
                // Read on slave
                case NameCmd.SetInfoMntActTfan:
                case NameCmd.ChngActInfoMnt:
                case NameCmd.NotifRefuel:
                     // Once a read on slave has finished, the display data is requested again
                     // through a timer, and the controls are unlocked.
                     StartTimer(GetDisplayDataEvent);
                     _isUnderAllDisable = false;
                     UpdateDisableButton();
                     break;
                // Clear Disconnect Count
                case NameCmd.SndSlvCmndDrv:
                    _isUnderAllDisable = false;
                    // _isFinPairingIdClr is set before UpdateDisableButton, so the button state
                    // reflects the finished clear.
                    _isFinPairingIdClr = true;
                    UpdateDisableButton();
                    break;
                // receive update alarm state
                case NameCmd.InitInfoMnt:
                case NameCmd.InitAREGAInfoMnt:
                case NameCmd.InitAREGBInfoMnt:
                    // Each end notice marks its own area as done. The areas are the main
                    // maintenance data, AREG A and AREG B.
                    switch (InfoConnectionService.NameCmd)
                    {
                        case NameCmd.InitInfoMnt:
                            _completeMaintenanceInfo = true;
                            break;
                        case NameCmd.InitAREGAInfoMnt:
                            _completeMaintenanceInfoAREGA = true;
                            break;
                        case NameCmd.InitAREGBInfoMnt:
                            _completeMaintenanceInfoAREGB = true;
                            break;
                        default:
                            break;
                    }
                    // The controller is reset only after every area that was started has sent its
                    // end notice. Areas that were never started are not waited for, so the reset
                    // can run after the first notice if only one area was started.
                    if ((!_completeMaintenanceInfo && _initMaintenanceInfo) || (!_completeMaintenanceInfoAREGA && _initMaintenanceInfoAREGA) || (!_completeMaintenanceInfoAREGB && _initMaintenanceInfoAREGB))
                    {
                        break;
                    }
                    SoftwareReset();                    
                    break;
                case NameCmd.SoftwareReset:
                    // Software reset if Initialize succeeded
                    SoftwareReset();
                    break;
                case NameCmd.WrtFROM:
                    // Write the non-volatile memory of the controller
                    WriteFlashRom();
                    break;
                default:
                    break;
            }
        }
    }
}
