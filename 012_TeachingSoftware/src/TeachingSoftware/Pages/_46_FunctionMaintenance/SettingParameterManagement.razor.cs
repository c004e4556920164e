using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System.Globalization;
using System.Text;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;
using static BranoFen.Windows.ElephantGui.ApplicationControlGui;
using Settings = TeachingSoftware.Configuration.Configs.Settings;


namespace TeachingSoftware.Pages._46_FunctionMaintenance
{
    public partial class SettingParameterManagement : ComponentBase
    {
        #region Properties

        [Inject]
        private CallanoSupervisionManager? CallanoSupervisionManager { get; set; } = null;

        public Action<ushort, bool, bool, bool>? ExecuteSoftwareReset { get; set; } = null;

        #endregion

        #region Members

        /// <summary>
        /// データ形式不正のアラームコード.
        /// </summary>
        private const ushort CodePutFormatOfDataIsIncorrect = 51224;
        /// <summary>
        /// 設定非対応のアラームコード.
        /// </summary>
        private const ushort CodeNotSupportSetting = 52519;
        /// <summary>
        /// 範囲外転送の問い合わせID.
        /// </summary>
        private const int QuestionIdOutOfRangeTransfer = 9503489;

        private IgbDialog dlgobj = null!;
        private ConfirmDialog? m_confirmDialog;
        private SettingMaintenanceForm? m_settingMaintenanceForm;
        private SettingOperatingNoiseAdjustmentForm? m_settingOperatingNoiseAdjustmentForm;
        private BasicInformation? m_basicInformation;
        private MainFormService m_MainFormService = null!;
        //InformationMaintenanceFormを親に持っている
        public InformationMaintenanceForm m_ParentForm = null!;
        private ushort m_IdTarget;
        private MessageDialog? m_messageDialog;
        private WaitingForm? m_waitForm;
        private ApplicationControlGui? _applicationControlGui;

        private string displaySettingMaintenanceForm = string.Empty;
        private string displaySetOperatingNoiseAdjustment = string.Empty;
        /// <summary>
        /// このフォームで実行する機種情報.
        /// </summary>
        private InformationSlaveMachine? m_InformationSlaveMachine;

        #endregion

        #region Properties for razor

        public string DialogTitle { get; set; } = string.Empty;
        #endregion

        #region Methods for razor

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            _applicationControlGui = CallanoSupervisionManager!.ApplicationControlService.ApplicationControlGui;
        }

        private async System.Threading.Tasks.Task ShowDialog()
        {
            // The re-render is queued without being awaited, so the display styles set just before
            // ShowDialog take effect no later than the dialog opening.
            InvokeAsync(StateHasChanged);
            await dlgobj.ShowAsync();
        }
        private async System.Threading.Tasks.Task HideDialog()
        {
            await dlgobj.HideAsync();
        }

        #endregion

        #region Methods

        /// <summary>
        /// 処理変数を初期化.
        /// </summary>
        /// <param name="basicInformation"></param>
        /// <param name="messageDialog">ダイアログ処理オブジェクト.</param>
        /// <param name="waitForm">待機フォーム.</param>
        /// <param name="confirmDialog">確認ダイアログ</param>
        /// <param name="_MainFormService">m_MainFormService.</param>
        /// <param name="IdTartget">ターゲットのID</param>
        internal void InitMember(BasicInformation basicInformation, MessageDialog messageDialog, WaitingForm waitForm, ConfirmDialog confirmDialog, MainFormService _MainFormService, ushort IdTartget)
        {
            this.m_basicInformation = basicInformation;
            this.m_messageDialog = messageDialog;
            this.m_waitForm = waitForm;
            this.m_confirmDialog = confirmDialog;
            this.m_MainFormService = _MainFormService;
            this.m_IdTarget = IdTartget;
        }

        #region キー入力処理関係

        #region パラメータ変更(Get)

        /// <summary>
        /// パラメータ入力値の通信応答(OK)が返ってきた時に呼ばれるメソッド.
        /// 
        /// パラメータ入力値を正常に受付が出来たかを通信待ちしている(待機画面表示)所を正常に受付できた場合は
        /// その値に待機画面は非表示.
        /// </summary>
        /// <param name="informationMessageNormal"></param>
        private void ExchangeGetParameterMessage(InformationMessageNormal informationMessageNormal)
        {
            // A "getting" progress message leaves the handler registered and the wait form open.
            // Any other message, whether "got" or an unrecognised reply, ends the exchange: the
            // handler is removed and the wait form is closed.
            string[]? arrayMessage = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                ResourceApplicationControl.ResponseGetting, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            if (arrayMessage != null)
            {
                // 何もしない.
            }
            else
            {
                string[]? arrayMessageGot = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                    ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                // The handler is removed before the wait form is closed, so a second reply for the
                // same sequence ID is not routed here again.
                _applicationControlGui!.RemoveAnalysisMethod(informationMessageNormal.IdSequence);

                if (arrayMessageGot != null)
                {
                    m_waitForm?.OnDialogOk();
                }
                else
                {
                    m_waitForm?.OnDialogOk();
                }
            }
        }

        /// <summary>
        /// パラメータ入力値の通信応答(NG)が返ってきた時に呼ばれるメソッド.
        /// </summary>
        /// <param name="errorInformationMessage"></param>
        private void ExchangeParameterErrorMessage(InformationMessageError errorInformationMessage)
        {
            _applicationControlGui!.RemoveAnalysisMethod(errorInformationMessage.IdSequence);
            m_waitForm?.OnDialogOk();

            // 送信結果が異常であった場合、アラーム通知.
            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(errorInformationMessage, string.Empty);
        }

        /// <summary>
        /// ソフトウェアリセット入力値の通信応答(OK)が返ってきた時に呼ばれるメソッド.
        /// 
        /// ソフトウェアリセット入力値を正常に受付が出来たかを通信待ちしている(待機画面表示)所を正常に受付できた場合は
        /// その値に待機画面は非表示.
        /// </summary>
        /// <param name="informationMessageNormal"></param>
        private void ExchangeSoftwareresetMessage(InformationMessageNormal informationMessageNormal)
        {
            string[]? arrayMessageReseted = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                ResourceApplicationControl.ResponseReseted, ResourceApplicationControl.ResponseSoftwarereset, ResourceApplicationControl.ResponseMachine);
            // Only the "reseted" reply ends the exchange. Any other normal message keeps the
            // handler registered and the wait form open.
            if (arrayMessageReseted != null)
            {
                _applicationControlGui!.RemoveAnalysisMethod(informationMessageNormal.IdSequence);
                m_waitForm?.OnDialogOk();
            }
        }

        /// <summary>
        /// ソフトウェアリセット入力値の通信応答(NG)が返ってきた時に呼ばれるメソッド.
        /// </summary>
        /// <param name="errorInformationMessage"></param>
        private void ExchangeSoftwareresetErrorMessage(InformationMessageError errorInformationMessage)
        {
            _applicationControlGui!.RemoveAnalysisMethod(errorInformationMessage.IdSequence);

            m_waitForm?.OnDialogOk();

            // 送信結果が異常であった場合、アラーム通知.
            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(errorInformationMessage, string.Empty);
        }

        /// <summary>
        /// パラメータ取得.
        /// </summary>
        /// <param name="idTarget">ターゲットのID.</param>
        /// <param name="isSystemParameter">アクチュエータ種類. falseのとき、ユーザパラメータ.</param>
        /// <param name="arrayParameterData">パラメータ群.</param>
        /// <returns></returns>
        internal bool GetParameter(ushort? idTarget, bool isSystemParameter, out string[]? arrayParameterData)
        {
            string[] arrayValueHigh8;
            // The first request ends with OptionTrue. A "processing" reply to it is what leads to
            // the second request, which ends with OptionFalse and returns the data.
            if (isSystemParameter)
            {
                arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionTrue };
            }
            else
            {
                arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionTrue };
            }

            string strIdSequence = _applicationControlGui!.GetIdSequence();

            _applicationControlGui.AddAnalysisMethod(new AnalysisMethodKey(strIdSequence, idTarget), ExchangeGetParameterMessage,
                ExchangeParameterErrorMessage, null);

            m_waitForm!.IsProgressbar = false;
            m_waitForm.IsShowOKButton = false;
            m_waitForm.PageTitle = ResourceJapanese.ResourceManager.GetString("WaitFormDefaultTitle")!;
            m_waitForm.Message = ResourceJapanese.ResourceManager.GetString("WaitGetParameter")!;

            string?[]? requestMessageGet = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData,
                idTarget, strIdSequence, arrayValueHigh8);

            string[]? arrayMessageProcessing = ApplicationControlGui.JudgeExchangeMessage(requestMessageGet!,
                ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            bool bResult = false;
            arrayParameterData = null;
            // If the first reply is anything other than "processing", the method returns false
            // without showing the wait form.
            if (arrayMessageProcessing != null)
            {
                m_waitForm?.ShowDialog();
                m_waitForm!.UpdateUI();

                // A new sequence ID is taken for the second request, so the handler registered
                // above stays keyed to the first ID.
                strIdSequence = _applicationControlGui.GetIdSequence();

                if (isSystemParameter)
                {
                    arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionFalse };
                }
                else
                {
                    arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionFalse };
                }

                string?[]? arrayMessageGot = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData,
                    idTarget, strIdSequence, arrayValueHigh8);

                string[]? arrayMessage = ApplicationControlGui.JudgeExchangeMessage(arrayMessageGot!,
                    ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
                // If the "got" check fails, the result is false and the data stays null. The
                // caller then shows nothing, and no alarm is raised on this path.
                if (arrayMessage != null)
                {
                    arrayParameterData = arrayMessage;

                    bResult = true;
                }
            }

            return bResult;
        }

        #endregion

        #region パラメータ変更(SEL個別設定)

        /// <summary>
        /// 保守用個別入力フォームを表示する.
        /// </summary>
        public void ShowEditIndividualParemeterForm(ushort? idTarget, bool isSystemParameter, bool isRotaryActuator, InformationSlaveMachine informationSlaveMachine)
        {
            m_InformationSlaveMachine = informationSlaveMachine;
            //isSystemParameterはElectric Cylinderのときtrue, isRotaryActuatorはElectric Rotary Actuatorのときtrue.
            string?[]? arrayMessageChecked = _applicationControlGui!.SendRequestMessage(ParameterControl.MessageCheckParameterStatus,
                idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionMachine });
            string[]? arrayMessage = ApplicationControlGui.JudgeExchangeMessage(arrayMessageChecked!,
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseStatus);
            if (arrayMessage != null)
            {
                // In the status reply, field 1 says whether setting is allowed, and field 2
                // carries a hex alarm code for when it is not.
                if (arrayMessage[Settings.IndexOne] == ResourceApplicationControl.OptionTrue)
                {
                    //モータ駆動総回数 ヘッダー
                    string parameterTotalCountMovementHeaderData = string.Empty;
                    //モータ駆動総移動距離 ヘッダー
                    string parameterTotalMovingDistanceHeaderData = string.Empty;
                    //OL警告レベル_荷重率 ヘッダー
                    string parameterOverloadWarningLoadLevelRatioHeaderData = string.Empty;

                    //モータ駆動総回数
                    string parameterTotalCountMovement = string.Empty;
                    //モータ駆動総移動距離
                    string parameterTotalMovingDistance = string.Empty;
                    //OL警告レベル_荷重率
                    string parameterOverloadWarningLoadLevelRatio = string.Empty;

                    //必要な情報の取得.
                    string[]? arrayParameterData;
                    if (GetParameter(idTarget, isSystemParameter, out arrayParameterData))
                    {
                        if (arrayParameterData != null)
                        {
                            foreach (string parameterData in arrayParameterData)
                            {
                                // Each system parameter line is split on commas and read as fields
                                // 0 to 2 (the header, of which field 2 is the symbol) and field 3
                                // (the value in hex). A line with fewer than four fields throws
                                // IndexOutOfRangeException here. The header keeps a trailing comma
                                // so that only the value needs to be appended when the line is
                                // sent back.
                                string[] splitData = parameterData.Split(Settings.SplitterComma);

                                //システムパラメータ.
                                if (isSystemParameter)
                                {
                                    // OL警告レベル_荷重率
                                    if (splitData[2].ToUpper() == ResourceNotLanguage.SystemParameterSymbolOLWL)
                                    {
                                        // ヘッダー取得. 値のみ更新する.
                                        parameterOverloadWarningLoadLevelRatioHeaderData = splitData[0] + Settings.SplitterComma
                                            + splitData[1] + Settings.SplitterComma
                                            + splitData[2] + Settings.SplitterComma;
                                        // 表示形式のため、Intで保持.
                                        parameterOverloadWarningLoadLevelRatio = Convert.ToInt32(splitData[3], Settings.NumberConvertBaseHex).ToString();
                                    }
                                    // モータ駆動総回数
                                    else if (splitData[2].ToUpper() == ResourceNotLanguage.SystemParameterSymbolTMCT)
                                    {
                                        // ヘッダー取得. 値のみ更新する.
                                        parameterTotalCountMovementHeaderData = splitData[0] + Settings.SplitterComma
                                                + splitData[1] + Settings.SplitterComma
                                                + splitData[2] + Settings.SplitterComma;
                                        // 表示形式のため、Intで保持.
                                        parameterTotalCountMovement = Convert.ToInt32(splitData[3], Settings.NumberConvertBaseHex).ToString();
                                    }
                                    // モータ駆動総回数
                                    else if (splitData[2].ToUpper() == ResourceNotLanguage.SystemParameterSymbolTVCT)
                                    {
                                        // ヘッダー取得. 値のみ更新する.
                                        parameterTotalCountMovementHeaderData = splitData[0] + Settings.SplitterComma
                                                + splitData[1] + Settings.SplitterComma
                                                + splitData[2] + Settings.SplitterComma;
                                        // 表示形式のため、Intで保持.
                                        parameterTotalCountMovement = Convert.ToInt32(splitData[3], Settings.NumberConvertBaseHex).ToString();
                                    }
                                    // モータ駆動総移動距離
                                    else if (splitData[2].ToUpper() == ResourceNotLanguage.SystemParameterSymbolODOT)
                                    {
                                        // ヘッダー取得. 値のみ更新する.
                                        parameterTotalMovingDistanceHeaderData = splitData[0] + Settings.SplitterComma
                                            + splitData[1] + Settings.SplitterComma
                                            + splitData[2] + Settings.SplitterComma;
                                        // 表示形式のため、Intで保持.
                                        parameterTotalMovingDistance = Convert.ToInt32(splitData[3], Settings.NumberConvertBaseHex).ToString();
                                    }
                                    // モータ駆動総移動距離
                                    else if (splitData[2].ToUpper() == ResourceNotLanguage.SystemParameterSymbolTDTT)
                                    {
                                        // ヘッダー取得. 値のみ更新する.
                                        parameterTotalMovingDistanceHeaderData = splitData[0] + Settings.SplitterComma
                                            + splitData[1] + Settings.SplitterComma
                                            + splitData[2] + Settings.SplitterComma;
                                        // HEX→INT(10進数文字列)に変換.
                                        parameterTotalMovingDistance = Convert.ToUInt32(splitData[3], Settings.NumberConvertBaseHex).ToString();
                                    }
                                }
                                //ユーザパラメータ(ロボシリンダ or アクチュエータ)
                                else
                                {
                                    //ユーザパラメータ : パラメータNo.147
                                    if (splitData[0] == 147.ToString())
                                    {
                                        // User parameter lines are read as number and value, and
                                        // the value is kept exactly as the controller sent it,
                                        // with no hex conversion. It goes back the same way when
                                        // sent.
                                        parameterTotalCountMovement = splitData[1];
                                    }
                                    //ユーザパラメータ : パラメータNo.148
                                    else if (splitData[0] == 148.ToString())
                                    {
                                        parameterTotalMovingDistance = splitData[1];
                                    }
                                    //ユーザパラメータ : パラメータNo.143
                                    else if (splitData[0] == 143.ToString())
                                    {
                                        parameterOverloadWarningLoadLevelRatio = splitData[1];
                                    }
                                }
                                //上記の格納すべき変数が取れた場合、抜ける.
                                if (parameterOverloadWarningLoadLevelRatio != string.Empty
                                    && parameterTotalCountMovement != string.Empty
                                    && parameterTotalMovingDistance != string.Empty
                                    )
                                {
                                    break;
                                }
                            }

                            // The form opens if at least one of the three values was found. Values
                            // that were not found stay empty, and the OK handler then skips them
                            // because it only sends non-empty fields.
                            if (parameterOverloadWarningLoadLevelRatio != string.Empty
                                    || parameterTotalCountMovement != string.Empty
                                    || parameterTotalMovingDistance != string.Empty)
                            {
                                //初期化
                                m_settingMaintenanceForm!.InitParmas(m_basicInformation, idTarget,
                                    parameterTotalCountMovement, parameterTotalMovingDistance,
                                    parameterOverloadWarningLoadLevelRatio,
                                    isSystemParameter, isRotaryActuator, informationSlaveMachine, m_messageDialog, m_confirmDialog, m_MainFormService);
                                //保守設定フォームを開く.
                                displaySettingMaintenanceForm = string.Empty;
                                displaySetOperatingNoiseAdjustment = "display:none";

                                // These handlers are reassigned every time the form is shown, so
                                // each OK or Cancel uses the target and headers captured for the
                                // current open, not those of an earlier one.
                                m_settingMaintenanceForm.OnCancel = () =>
                                {
                                    //閉じる.
                                    HideDialog();
                                };
                                m_settingMaintenanceForm.OnOK = () =>
                                {
                                    //OK時、パラメータを取得する.
                                    string valueTotalCountMovement = m_settingMaintenanceForm.ValueTotalCountMovement;
                                    string valueTotalMovingDistance = m_settingMaintenanceForm.ValueTotalMovingDistance;
                                    string valueOverloadWarningLoadLevelRatio = m_settingMaintenanceForm.ValueOverloadWarningLoadLevelRatio;

                                    if (parameterOverloadWarningLoadLevelRatio != string.Empty
                                        || parameterTotalCountMovement != string.Empty
                                        || parameterTotalMovingDistance != string.Empty
                                        )
                                    {
                                        //今回設定する保守設定情報
                                        List<string> listParameter = new List<string>();

                                        if (isSystemParameter)
                                        {
                                            if (!string.IsNullOrEmpty(valueTotalCountMovement))
                                            {
                                                //16進数に変換
                                                //モータ駆動総回数
                                                int valueCountUpDataTargetSelectHex = Settings.IndexZero;
                                                // Input that does not parse as an int is dropped
                                                // without a message rather than sent. Hexa8 formats
                                                // a negative number in two's complement, so -1 is
                                                // sent as FFFFFFFF.
                                                if (int.TryParse(valueTotalCountMovement, out valueCountUpDataTargetSelectHex))
                                                {
                                                    // If the controller never returned a TMCT or TVCT
                                                    // line, the header is still empty here, so only the
                                                    // bare hex value would be sent.
                                                    listParameter.Add(parameterTotalCountMovementHeaderData + valueCountUpDataTargetSelectHex.ToString(ResourceNotLanguage.Hexa8));
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(valueTotalMovingDistance))
                                            {
                                                //16進数に変換
                                                //モータ駆動総移動距離
                                                int valueCountUpDiviationHex = Settings.IndexZero;
                                                if (int.TryParse(valueTotalMovingDistance, out valueCountUpDiviationHex))
                                                {
                                                    listParameter.Add(parameterTotalMovingDistanceHeaderData + valueCountUpDiviationHex.ToString(ResourceNotLanguage.Hexa8));
                                                }
                                            }

                                            if (!string.IsNullOrEmpty(valueOverloadWarningLoadLevelRatio))
                                            {
                                                //16進数に変換
                                                //OL警告レベル_荷重率
                                                int valueOverloadWarningLoadLevelRatio2Hex = Settings.IndexZero;
                                                if (int.TryParse(valueOverloadWarningLoadLevelRatio, out valueOverloadWarningLoadLevelRatio2Hex))
                                                {
                                                    listParameter.Add(parameterOverloadWarningLoadLevelRatioHeaderData + valueOverloadWarningLoadLevelRatio2Hex.ToString(ResourceNotLanguage.Hexa8));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(valueTotalCountMovement))
                                            {
                                                //ユーザパラメータ : パラメータNo.147
                                                listParameter.Add(147.ToString() + Settings.SplitterComma + valueTotalCountMovement);
                                            }

                                            if (!string.IsNullOrEmpty(valueTotalMovingDistance))
                                            {
                                                //ユーザパラメータ : パラメータNo.148
                                                listParameter.Add(148.ToString() + Settings.SplitterComma + valueTotalMovingDistance);
                                            }

                                            if (!string.IsNullOrEmpty(valueOverloadWarningLoadLevelRatio))
                                            {
                                                //OL警告レベル_荷重率 : パラメータNo.143
                                                listParameter.Add(143.ToString() + Settings.SplitterComma + valueOverloadWarningLoadLevelRatio);
                                            }
                                        }


                                        // Nothing is sent when every field is empty or fails to
                                        // parse. In that case the dialog only closes.
                                        if (listParameter.Count > Settings.IndexZero)
                                        {
                                            SendSetParameterMessage(listParameter, idTarget, isSystemParameter);
                                        }
                                    }

                                    // 閉じる.
                                    HideDialog();
                                };
                                //表示.
                                ShowDialog();
                            }
                            else
                            {
                                m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, CodePutFormatOfDataIsIncorrect, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageCanNotsettingParameter")!);
                            }
                        }
                    }
                }
                else
                {
                    ushort codeFail = (ushort)Settings.IndexZero;
                    try
                    {
                        // When field 2 is missing or is not valid hex, the code falls back to
                        // CodeNotSupportSetting so that an alarm is still shown.
                        codeFail = Convert.ToUInt16(arrayMessage[Settings.IndexTwo], Settings.Hexadecimal);
                    }
                    catch
                    {
                        codeFail = CodeNotSupportSetting;
                    }

                    // 送信結果が異常であった場合、アラーム通知.
                    m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, codeFail, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageErrorOpenSettingFormParameterControlDisable")!);
                }
            }
        }
        private void SendSetParameterMessage(List<string> listParameter, ushort? idTarget, bool isElecylinder)
        {
            string strIdSequence = _applicationControlGui!.GetIdSequence();
            // The question handler is registered only for set requests, because only a set can ask
            // whether to transfer an out-of-range value.
            _applicationControlGui.AddAnalysisMethod(new AnalysisMethodKey(strIdSequence, idTarget), ExchangeSetParameterMessage, ExchangeParameterErrorMessage,
                ExchangeSetParameterQuestionMessage);

            string[]? arrayValueHigh8 = null;
            if (isElecylinder)
            {
                arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionOwn };
            }
            else
            {
                arrayValueHigh8 = new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionOwn };
            }

            // The parameter lines are appended after the three option words. The system or user
            // option must match the headers that were read by GetParameter.
            arrayValueHigh8 = ApplicationControlGui.ConnectMessage(arrayValueHigh8, listParameter.ToArray());

            m_waitForm!.IsShowOKButton = false;
            m_waitForm.IsProgressbar = false;
            m_waitForm.PageTitle = ResourceJapanese.ResourceManager.GetString("WaitFormDefaultTitle")!;
            m_waitForm.Message = ResourceJapanese.ResourceManager.GetString("WaitParameter")!;
            m_waitForm.UpdateUI();

            string?[]? arrayProcessingMessage = _applicationControlGui.SendRequestMessage(ParameterControl.MessageSetParameterData,
                idTarget, strIdSequence, arrayValueHigh8);

            string[]? arrayMessageChecked = ApplicationControlGui.JudgeExchangeMessage(arrayProcessingMessage!,
                ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            // If the reply is not "processing", the wait form is closed straight away and no
            // result message follows.
            if (arrayMessageChecked != null)
            {
                m_waitForm.ShowDialog();
            }
            else
            {
                m_waitForm.OnDialogOk();
            }
        }
        /// <summary>
        /// パラメータ変更の通信応答(OK)が返ってきた時に呼ばれるメソッド.
        /// 
        /// パラメータ変更を正常に受付が出来たかを通信待ちしている(待機画面表示)所を正常に受付できた場合は
        /// その値に待機画面は非表示.
        /// </summary>
        /// <param name="informationMessageNormal">通知メッセージ.</param>
        private void ExchangeSetParameterMessage(InformationMessageNormal informationMessageNormal)
        {
            string[]? arrayMessageSetting = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                ResourceApplicationControl.ResponseSetting, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
            // A "setting" progress message is ignored. Only "seted" finishes the transfer, and any
            // other normal message is dropped while the handler stays registered.
            if (arrayMessageSetting == null)
            {
                string[]? arrayMessageSeted = ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message,
                    ResourceApplicationControl.ResponseSeted, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);
                if (arrayMessageSeted != null)
                {
                    // After the handler is removed, the warning level data is refreshed and then
                    // the software reset is offered.
                    _applicationControlGui!.RemoveAnalysisMethod(informationMessageNormal.IdSequence);

                    m_waitForm?.OnDialogOk();
                    m_messageDialog?.ShowInformation(ResourceJapanese.Information, ResourceJapanese.ResourceManager.GetString("MessageCompleteParameterTransfer")!);

                    //データ更新.
                    m_ParentForm.UpdateWarningLevelData();
                    m_ParentForm.UpdateWarningLevelDisplay();

                    bool bIsResult = false;
                    bool bIsConfirm = false;
                    string msgSoftwareReset = StringManipulation.MakeConfirmSoftwareResetMessage(m_basicInformation,
                            new List<InformationSlaveMachine>() { this.m_InformationSlaveMachine! });

                    m_confirmDialog!.Message = msgSoftwareReset;
                    m_confirmDialog.ShowOKCancel();

                    // WaitResult blocks until the operator answers. The reset attribute is
                    // requested only when the operator confirms.
                    bIsConfirm = m_confirmDialog.WaitResult();

                    if (bIsConfirm)
                    {
                        //ソフトウェアリセット属性取得を要求.
                        string?[]? arrayMessageResetAttribute = _applicationControlGui!.SendRequestMessage(SoftwareReset.MessageGetSoftwareresetAttribute,
                                informationMessageNormal.IdTarget, _applicationControlGui.GetIdSequence(), null);
                        string[]? arrayMessageResetGot = ApplicationControlGui.JudgeExchangeMessage(arrayMessageResetAttribute!,
                                ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseSoftwarereset, ResourceApplicationControl.ResponseAttribute);

                        if (arrayMessageResetGot != null)
                        {
                            bIsResult = true;
                        }
                    }

                    // When the operator declines, or the attribute request fails, a message is
                    // shown saying a software reset is needed after the transfer.
                    if (bIsResult)
                    {
                        // listTarget is not used. The reset goes to m_InformationSlaveMachine, the
                        // machine stored when the form was shown.
                        List<ushort?> listTarget = new List<ushort?>();
                        listTarget.Add(informationMessageNormal.IdTarget);
                        //チェックした機種でソフトウェアリセットを要求.
                        OnExecuteSoftwareReset();
                    }
                    else
                    {
                        m_messageDialog!.ShowInformation(ResourceJapanese.Information, ResourceJapanese.ResourceManager.GetString("SoftwareResetAfterTransferMessage")!);
                    }
                }
            }
        }

        protected void OnExecuteSoftwareReset()
        {
            try
            {
                // Any exception thrown from the reset delegate is swallowed. A null IdTarget also
                // throws here and is swallowed in the same way.
                ExecuteSoftwareReset?.Invoke(m_InformationSlaveMachine!.IdTarget!.Value, false, false, true);
            }
            catch
            { }
        }

        /// <summary>
        /// パラメータ変更の通信応答(Q)を受信した時に呼ばれるメソッド.
        /// 
        /// パラメータ変更の入力値を正常に受付が出来たかを通信中に入力値が範囲外で戻る値が必要な時に呼ばれるメソッド.
        /// </summary>
        /// <param name="informationMessageQuestion"></param>
        private void ExchangeSetParameterQuestionMessage(InformationMessageQuestion informationMessageQuestion)
        {
            // 範囲外転送の問い合わせの場合、確認結果をAnswerDataに追加.
            if (informationMessageQuestion.IdQuestion == QuestionIdOutOfRangeTransfer.ToString(ResourceNotLanguage.CodeQuestionFormat))
            {
                m_confirmDialog!.Message = ResourceJapanese.ResourceManager.GetString("MessageQuestionExecutionOutOfRangeTransfer")!;
                m_confirmDialog.ShowYesNo();
                bool bAnswer = m_confirmDialog.WaitResult();

                // The answer order is fixed: the "asked" token, then the target, then the question
                // type, then OK or Cancel.
                informationMessageQuestion.AnswerDataList.Add(ResourceApplicationControl.ResponseAsked);
                informationMessageQuestion.AnswerDataList.Add(informationMessageQuestion.Target!);
                informationMessageQuestion.AnswerDataList.Add(informationMessageQuestion.CodeQuestionType!);

                if (bAnswer)
                {
                    informationMessageQuestion.AnswerDataList.Add(ResourceApplicationControl.QuestionCommandOk);
                }
                else
                {
                    informationMessageQuestion.AnswerDataList.Add(ResourceApplicationControl.QuestionCommandCancel);
                }
            }
        }
        #endregion

        #region パラメータ変更(SEL個別設定:ノイズ対策:運転時遮音調整)

        /// <summary>
        /// 運転時遮音調整フォームを表示する.
        /// </summary>
        /// <param name="informationSlaveMachine">取得対象の機種情報.</param>
        public void SetOperatingNoiseAdjustment(InformationSlaveMachine informationSlaveMachine)
        {
            m_InformationSlaveMachine = informationSlaveMachine;

            ushort idTarget = informationSlaveMachine.IdTarget!.Value;
            string?[]? arrayMessageChecked = _applicationControlGui!.SendRequestMessage(ParameterControl.MessageCheckParameterStatus,
                idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionMachine });
            string[]? arrayMessage = ApplicationControlGui.JudgeExchangeMessage(arrayMessageChecked!,
                ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseStatus);
            if (arrayMessage != null)
            {
                if (arrayMessage[Settings.IndexOne] == ResourceApplicationControl.OptionTrue)
                {
                    string[]? arrayParameterData;
                    // Noise adjustment always reads system parameters, whatever kind of actuator
                    // the target is.
                    if (GetParameter(idTarget, true, out arrayParameterData))
                    {
                        if (arrayParameterData != null)
                        {
                            // 配列で保持.
                            string[] arrayParamterSymbol = new string[]
                            {ResourceNotLanguage.SystemParameterSymbolPLG0
                            ,ResourceNotLanguage.SystemParameterSymbolVLPG
                            ,ResourceNotLanguage.SystemParameterSymbolVLPT
                            ,ResourceNotLanguage.SystemParameterSymbolGSPC
                            ,ResourceNotLanguage.SystemParameterSymbolGSIC
                            ,ResourceNotLanguage.SystemParameterSymbolBUPC
                            ,ResourceNotLanguage.SystemParameterSymbolBUIC
                            ,ResourceNotLanguage.SystemParameterSymbolTRQF
                            ,ResourceNotLanguage.SystemParameterSymbolCLPF
                            ,ResourceNotLanguage.SystemParameterSymbolPLG1
                            ,ResourceNotLanguage.SystemParameterSymbolVLG1
                            ,ResourceNotLanguage.SystemParameterSymbolVLT1
                            ,ResourceNotLanguage.SystemParameterSymbolTRF1
                            ,ResourceNotLanguage.SystemParameterSymbolCLP1
                            ,ResourceNotLanguage.SystemParameterSymbolPLG2
                            ,ResourceNotLanguage.SystemParameterSymbolVLG2
                            ,ResourceNotLanguage.SystemParameterSymbolVLT2
                            ,ResourceNotLanguage.SystemParameterSymbolTRF2
                            ,ResourceNotLanguage.SystemParameterSymbolCLP2
                            ,ResourceNotLanguage.SystemParameterSymbolSTNF
                            };

                            bool isGsUnlimitedMode = false;
                            bool isButsokuBuenMode = false;
                            // キー：パラメータシンボル、値：ヘッダー / 10進数文字列.
                            Dictionary<string, string> dictionaryParameterHeader = new Dictionary<string, string>();
                            Dictionary<string, string> dictionaryParameterValue = new Dictionary<string, string>();
                            // 運転時遮音調整設定パラメータデータ.
                            foreach (string parameterData in arrayParameterData)
                            {
                                string[] splitData = parameterData.Split(Settings.SplitterComma);
                                string strParameterName = splitData[2].ToUpper();
                                //パラメータアドレス群に該当するかチェック
                                if (arrayParamterSymbol.Contains(strParameterName))
                                {
                                    //ヘッダー格納.
                                    dictionaryParameterHeader.Add(strParameterName, splitData[0] + Settings.SplitterComma
                                    + splitData[1] + Settings.SplitterComma
                                    + splitData[2] + Settings.SplitterComma);
                                    //値格納.
                                    dictionaryParameterValue.Add(strParameterName, Convert.ToUInt32(splitData[3], Settings.NumberConvertBaseHex).ToString());
                                }

                                //G/S無限モードON(1:有効)パラメータを調査
                                if (strParameterName == ResourceNotLanguage.SystemParameterSymbolGSUL)
                                {
                                    //G/S無限モードON(1:有効).
                                    if (uint.TryParse(splitData[3], NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out uint uiDataGsUnlimitedMode))
                                    {
                                        //G/S無限モードON(1:有効)の場合.
                                        if (uiDataGsUnlimitedMode >= Settings.GsLimitThresholdValue)
                                        {
                                            isGsUnlimitedMode = true;
                                        }
                                    }
                                }
                                //軸動作設定
                                else if (strParameterName == ResourceNotLanguage.SystemParameterSymbolATYP)
                                {
                                    //軸動作設定
                                    if (uint.TryParse(splitData[3], NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out uint uiAtyp))
                                    {
                                        //AYTPBの部分を判定
                                        uint uiBits = Settings.BitMask0 << Settings.NumberBitAtypBuen;
                                        if ((uiAtyp & uiBits) != 0)
                                        {
                                            isButsokuBuenMode = true;
                                        }
                                    }
                                }
                            }

                            // Suppression mode is used only when both BUPC and BUIC were read.
                            // Without them it falls back to the default exclusions.
                            if (isButsokuBuenMode)
                            {
                                //突速抑制モードのパラメータが揃っていない場合は無効とする
                                if (!dictionaryParameterValue.ContainsKey(ResourceNotLanguage.SystemParameterSymbolBUPC) ||
                                        !dictionaryParameterValue.ContainsKey(ResourceNotLanguage.SystemParameterSymbolBUIC))
                                {
                                    isButsokuBuenMode = false;
                                }
                            }

                            // G/S無限モードでは、VLPG,VLPT,BUPC,BUICを対象外
                            // 突速抑制モードでは、VLPG,VLPT,GSPC,GSICを対象外
                            // それ以外は、GSPC,GSIC,BUPC,BUICを対象外

                            string?[] arrayParameterType = null!;
                            // Unlimited mode takes priority. When both flags are set, the
                            // unlimited mode exclusions are applied.
                            if (isGsUnlimitedMode)
                            {
                                arrayParameterType = new string?[] {
                                        ResourceNotLanguage.SystemParameterSymbolVLPG
                                        ,ResourceNotLanguage.SystemParameterSymbolVLPT
                                        ,ResourceNotLanguage.SystemParameterSymbolBUPC
                                        ,ResourceNotLanguage.SystemParameterSymbolBUIC
                                };
                            }
                            else if (isButsokuBuenMode)
                            {
                                arrayParameterType = new string[]{
                                        ResourceNotLanguage.SystemParameterSymbolVLPG
                                        ,ResourceNotLanguage.SystemParameterSymbolVLPT
                                        ,ResourceNotLanguage.SystemParameterSymbolGSPC
                                        ,ResourceNotLanguage.SystemParameterSymbolGSIC
                                };
                            }
                            else
                            {
                                arrayParameterType = new string?[] {
                                        ResourceNotLanguage.SystemParameterSymbolGSPC
                                        ,ResourceNotLanguage.SystemParameterSymbolGSIC
                                        ,ResourceNotLanguage.SystemParameterSymbolBUPC
                                        ,ResourceNotLanguage.SystemParameterSymbolBUIC
                                };
                            }
                            // The excluded symbols are removed from both dictionaries, so they are
                            // neither shown in the form nor sent back.
                            foreach (string strParameterName in arrayParameterType)
                            {
                                if (dictionaryParameterHeader.ContainsKey(strParameterName))
                                {
                                    dictionaryParameterHeader.Remove(strParameterName);
                                }
                                if (dictionaryParameterValue.ContainsKey(strParameterName))
                                {
                                    dictionaryParameterValue.Remove(strParameterName);
                                }
                            }
                            if (dictionaryParameterValue.Count > 0)
                            {
                                bool isExecuteControl = false;
                                //ゲイン自動変更機能の有無を確認する.
                                string?[]? arrayMessageChecked2 = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterAttribute,
                                        idTarget, _applicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionNoise })!;
                                string[]? arrayMessage2 = ApplicationControlGui.JudgeExchangeMessage(arrayMessageChecked2,
                                        ResourceApplicationControl.ResponseGot, ResourceApplicationControl.TargetParameter, ResourceApplicationControl.TypeDataAttribute);
                                // If the attribute reply is not "got", nothing is shown and no
                                // alarm is raised.
                                if (arrayMessage2 != null)
                                {
                                    TypeOperatingNoiseAdjustment operatingNoiseAdjustment = 0;
                                    // The first attribute field is matched to the enum ignoring
                                    // case. NotUsed continues directly, AdjustmentOnly continues
                                    // only after the operator confirms, and any other value raises
                                    // an alarm.
                                    if (Enum.TryParse<TypeOperatingNoiseAdjustment>(arrayMessage2[0], true, out operatingNoiseAdjustment))
                                    {
                                        if (operatingNoiseAdjustment == TypeOperatingNoiseAdjustment.NotUsed)
                                        {
                                            isExecuteControl = true;
                                        }
                                        else if (operatingNoiseAdjustment == TypeOperatingNoiseAdjustment.AdjustmentOnly)
                                        {
                                            //警告メッセージ
                                            m_confirmDialog!.Message = ResourceJapanese.ResourceManager.GetString("TitileGainParameterWarning")!;
                                            m_confirmDialog.ShowOKCancel();
                                            bool isConfirmDialogResult = m_confirmDialog.WaitResult();
                                            if (isConfirmDialogResult)
                                            {
                                                isExecuteControl = true;
                                            }
                                        }
                                        else
                                        {
                                            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, CodePutFormatOfDataIsIncorrect, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageCanNotsettingParameter")!);
                                        }
                                    }
                                    else
                                    {
                                        m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, CodePutFormatOfDataIsIncorrect, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageCanNotsettingParameter")!);
                                    }

                                    //チェック終了後制御を継続するか.
                                    if (isExecuteControl)
                                    {
                                        //運転時遮音調整設定フォームを開く.
                                        displaySettingMaintenanceForm = "display:none";
                                        displaySetOperatingNoiseAdjustment = string.Empty;
                                        m_settingOperatingNoiseAdjustmentForm!.OnCancelCallBack = () =>
                                        {
                                            HideDialog();
                                        };

                                        // The dialog is hidden before sending, so the wait form of
                                        // the set request is not shown underneath it.
                                        m_settingOperatingNoiseAdjustmentForm.OnOKCallBack = () =>
                                        {
                                            //閉じる.
                                            HideDialog();

                                            //入力後のパラメータ情報を取得し、送信する.
                                            Dictionary<string, string> hashMapParameter = m_settingOperatingNoiseAdjustmentForm.DictionaryParameterAfter!;

                                            if (hashMapParameter.Count > 0)
                                            {
                                                //送信時パラメータ文字
                                                List<string> listParameter = new List<string>();
                                                //値格納.
                                                foreach (KeyValuePair<string, string> parameter in hashMapParameter)
                                                {
                                                    //チェックを掛けて取り出し
                                                    if (arrayParamterSymbol.Contains(parameter.Key) && !string.IsNullOrEmpty(parameter.Value))
                                                    {
                                                        //uint型変数転記
                                                        uint valueUint = 0;
                                                        // A value that does not parse as a uint is skipped
                                                        // without a message.
                                                        if (uint.TryParse(parameter.Value, out valueUint))
                                                        {
                                                            //ヘッダー部+値(16進数8桁)を格納.
                                                            listParameter.Add(dictionaryParameterHeader[parameter.Key]
                                                                + valueUint.ToString(ResourceNotLanguage.Hexa8));
                                                        }
                                                    }
                                                }

                                                if (listParameter.Count > 0)
                                                {
                                                    //送信
                                                    SendSetParameterMessage(listParameter, idTarget, true);
                                                }
                                            }
                                        };

                                        m_settingOperatingNoiseAdjustmentForm.InitParams(m_basicInformation, m_InformationSlaveMachine, dictionaryParameterValue, m_messageDialog, m_confirmDialog, m_MainFormService);
                                        ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                //設定対象のパラメータが無い
                                m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, CodePutFormatOfDataIsIncorrect, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageCanNotsettingParameter")!);
                            }
                        }
                        else
                        {
                            //取得対象のパラメータが不明瞭
                            m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, CodePutFormatOfDataIsIncorrect, new string[] { }, ResourceJapanese.ResourceManager.GetString("MessageCanNotsettingParameter")!);
                        }
                    }
                }
                else
                {
                    // 52518 is used when the status reply has no code field or the field is not
                    // valid hex.
                    ushort codeFail = 52518;
                    if (arrayMessage.Length > 2)
                    {
                        if (!ushort.TryParse(arrayMessage[2], NumberStyles.HexNumber, NumberFormatInfo.CurrentInfo, out codeFail))
                        {
                            codeFail = 52518;
                        }
                    }
                    // 送信結果が異常であった場合、アラーム通知.
                    m_MainFormService.m_AlarmInformationForm.DisplayAlarmInformation(idTarget, codeFail, arrayMessage.Skip(4).ToArray(), ResourceJapanese.ResourceManager.GetString("MessageFailedCheckParameterStatus")!);
                }
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
