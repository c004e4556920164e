using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;

using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs;
using TeachingSoftware.Data._44_FunctionMonitor;
using static BranoFen.Windows.ElephantGui.ApplicationControlGui;
using System.Linq;
using TeachingSoftware.Data._76_FunctionCommon.TypeCon;
using TeachingSoftware.CALLANO_Expand.Common;

namespace TeachingSoftware.CALLANO_Expand.ParameterManagement
{
    /// <summary>
    /// Each target has separate Set and Get locks and keys, so at most one transfer and one load
    /// can be pending per target.
    /// </summary>
    public class ParameterManagement : CallanoCommonManagement
    {
        public event EventHandler<ReceivedResultLoadUserParameterEventArgs>? ReceivedResultLoadUserParameter;

        public event EventHandler<ReceivedResultTransferUserParameterEventArgs>? ReceivedResultTransferUserParameter;

        public event EventHandler<ReceivedQuestionTransferParameterEventArgs>? ReceivedQuestionTransferParameter;


        public ParameterManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager) : base(applicationControlService, controllerMonitorDataManager)
        {
        }

        #region コントローラにリクエストを送信するメソッド


        /// <summary>
        /// Returns the status fields of a Checked reply. The rest of this class treats a null
        /// response as a failed exchange, so callers should handle null.
        /// </summary>
        public string[] CheckEnableTransferParameter(ushort idTarget)
        {
            // This runs first so that the IdTargetControlDatas entry used on the next line exists
            // for this target.
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckEnableTransferParameter;

            // メッセージパラメータをセットする
            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageCheckParameterStatus, idTarget, ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionMachine);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseStatus);

            return response;
        }

        public string[] CheckDataUserParameter(ushort idTarget, List<DataUserParameterItemDynamic> listUserParameter)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckParameter;

            // I/Fライブラリへ送信するデータの作成
            List<string> listData = new();

            listData.Add(ResourceApplicationControl.OptionUser);
            listData.Add(ResourceApplicationControl.OptionOwn);
            // This is sent as the text "True".
            listData.Add(true.ToString());

            foreach (DataUserParameterItemDynamic item in listUserParameter)
            {
                // Each item is sent as "number,value", for example item 12 with value 100 becomes
                // "12,100".
                listData.Add(string.Join(ResourceNotLanguage.Comma, item.NumberItem.ToString(), item.Value));
            }

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageCheckParameterData, idTarget, ApplicationControlGui.GetIdSequence(), listData.ToArray());

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

            return response;
        }

        public List<UserParameterInformation> GetUserParameter(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameter;

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterData, idTarget, ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionFalse);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

            List<UserParameterInformation> listUserParameterInformation = new();

            if (response != null)
            {
                foreach (string dataLine in response)
                {
                    string[] column = dataLine.Split(ResourceNotLanguage.Comma);

                    // ユーザパラメータのNo
                    if (uint.TryParse(column[0], out uint num))
                    {
                        listUserParameterInformation.Add(new UserParameterInformation(num, column[1]));
                    }
                }
            }

            return listUserParameterInformation;
        }

        /// <summary>
        /// Starts an asynchronous transfer. A non-null return only means the controller
        /// acknowledged the start. Progress, the result and questions arrive through the events.
        /// </summary>
        public string[] TransferUserParameter(ushort idTarget, string src, List<DataUserParameterItemDynamic> listUserParameter)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedSetParameterData;

            string[] response = null;

            // The callbacks take the same ObjectLockSet. A reply arriving during start-up
            // therefore waits until the key is fully stored or cleared here.
            lock (IdTargetControlDatas[idTarget].ObjectLockSet)
            {
                // A non-null key means a transfer is already running on this target. In that case
                // nothing is sent and null is returned.
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeySet == null)
                {
                    List<string> listData = new();

                    listData.Add(ResourceApplicationControl.OptionMachine);
                    listData.Add(ResourceApplicationControl.OptionUser);
                    listData.Add(src.ToString());

                    foreach (DataUserParameterItemDynamic item in listUserParameter)
                    {
                        listData.Add(string.Join(ResourceNotLanguage.Comma, item.NumberItem, item.Value));
                    }

                    // The handler is registered before the request goes out, so the first reply
                    // carrying this sequence id already has somewhere to go.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeySet = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);

                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeySet,
                        ExchangeMessageTransferUserParameter, ExchangeMessageErrorTransfer, ExchangeMessageTransferQuestion);

                    string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                        ParameterControl.MessageSetParameterData, idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeySet.IdSequence, listData.ToArray());

                    response = ApplicationControlGui.JudgeExchangeMessage(
                        listDataMessage, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                    // The immediate reply was not the Processing acknowledgement, so no progress
                    // will follow. The handler is dropped now, or the target would stay blocked
                    // for later transfers.
                    if (response == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeySet);

                        IdTargetControlDatas[idTarget].AnalysisMethodKeySet = null;
                    }
                }
            }

            return response;
        }


        /// <summary>
        /// The request travels over the idTargetOnline connection, and the lock and key belong to
        /// that connection too. An offline transfer and an online transfer through the same
        /// connection therefore exclude each other. Returns true only when the Processing
        /// acknowledgement arrived.
        /// </summary>
        public bool TransferUserParameterOffline(ushort idTarget, ushort idTargetOnline, string listIdCategory, List<DataUserParameterItemDynamic> listUserParameter)
        {
            SetIdTargetControlData(idTargetOnline);

            IdTargetControlDatas[idTargetOnline].ErrorMessageCallProcess = ResourceJapanese.MessageFailedSetParameterData;

            bool isProperStart = false;

            lock (IdTargetControlDatas[idTargetOnline].ObjectLockSet)
            {
                if (IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet == null)
                {
                    List<string> listData = new();

                    listData.Add(ResourceApplicationControl.OptionMachine);
                    listData.Add(ResourceApplicationControl.OptionUser);
                    listData.Add(ResourceApplicationControl.OptionOther);
                    // The offline target id is sent as four upper-case hex digits, for example 26
                    // becomes "001A".
                    listData.Add(idTarget.ToString("X4"));
                    listData.Add(listIdCategory);

                    foreach (DataUserParameterItemDynamic item in listUserParameter)
                    {
                        listData.Add(string.Join(ResourceNotLanguage.Comma, item.NumberItem, item.Value));
                    }

                    IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTargetOnline);

                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet,
                        ExchangeMessageTransferUserParameter, ExchangeMessageErrorTransfer, ExchangeMessageTransferQuestion);

                    string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                        ParameterControl.MessageSetParameterData, idTargetOnline, IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet.IdSequence, listData.ToArray());

                    string[] response = ApplicationControlGui.JudgeExchangeMessage(
                        listDataMessage, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                    if (response == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet);

                        IdTargetControlDatas[idTargetOnline].AnalysisMethodKeySet = null;
                    }
                    else
                    {
                        isProperStart = true;
                    }
                }
            }

            return isProperStart;
        }


        public string[] LoadUserParameter(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameter;

            string[] response = null;

            // Loads use the Get lock and key, separate from the Set pair. A load can run while a
            // transfer is in progress. Only one load per target runs at a time, and a second call
            // returns null.
            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                if (IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null)
                {
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = new AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);

                    // Loads get no question handler.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet, ExchangeMessageLoadUserParameter, ExchangeMessageErrorLoad, null);

                    string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                        ParameterControl.MessageGetParameterData, idTarget, IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence,
                        ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionUser, ResourceApplicationControl.OptionTrue);

                    response = ApplicationControlGui.JudgeExchangeMessage(
                        listDataMessage, ResourceApplicationControl.ResponseProcessing, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                    if (response == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);

                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                    }
                }
            }

            return response;
        }

        public bool ReadFileParameter(ushort idTarget, string pathFile)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedReadParameterFile;

            // メッセージパラメータをセットする
            string[] listData = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterData, idTarget, ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionFile, pathFile);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listData, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

            // Only success is reported, and the returned data is discarded.
            return response != null;
        }


        public ReceivedDataCheck CheckEnableSaveParameter(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedCheckEnableSaveParameter;

            // メッセージパラメータをセットする
            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageCheckParameterStatus, idTarget, ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionFile);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseChecked, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseStatus);

            return GetReceivedDataCheck(response, true);
        }

        public bool SaveUserParameter(ushort idTarget, string filePath, List<DataUserParameterItemDynamic> listUserParameter)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedSaveParameter;

            // I/Fライブラリへ送信するデータの作成
            List<string> listData = new();

            listData.Add(ResourceApplicationControl.OptionFile);
            listData.Add(ResourceApplicationControl.OptionUser);
            listData.Add(filePath);

            foreach (DataUserParameterItemDynamic item in listUserParameter)
            {
                listData.Add(string.Join(ResourceNotLanguage.Comma, item.NumberItem.ToString(), item.Value));
            }

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageSetParameterData, idTarget, ApplicationControlGui.GetIdSequence(), listData.ToArray());

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseSeted, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

            return response != null;
        }

        public List<string> GetFileExtension(ushort idTarget, string codeSystem, string codeUnit)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetExtension;

            List<string> data = new();

            // The unit code is sent only together with a system code. If both are empty, no
            // arguments are sent.
            if (codeSystem != string.Empty)
            {
                data.Add(codeSystem);

                if (codeUnit != string.Empty)
                {
                    data.Add(codeUnit);
                }
            }

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                    ParameterControl.MessageGetParameterExtension, idTarget, ApplicationControlGui.GetIdSequence(), data.ToArray());

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseExtension);

            List<string> extensions = new();

            // An unmatched reply yields an empty list rather than null.
            if (response != null)
            {
                extensions.AddRange(response);
            }

            return extensions;
        }



        public string[] GetInfoAttributeParameter(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameterAttribute;

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterAttribute, idTarget, ApplicationControlGui.GetIdSequence());

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseAttribute);

            return response;
        }

        public List<AttributeItemUserParameter> GetInfoAttributeParameterUser(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameterAttribute;

            // メッセージパラメータをセットする
            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                 ParameterControl.MessageGetParameterAttribute, idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionUser);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseAttribute);

            return GetUserParameterAttributes(response);
        }

        public string[] GetInfoAttributeParameterSystem(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameterAttribute;

            // メッセージパラメータをセットする
            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterAttribute, idTarget, ApplicationControlGui.GetIdSequence(), ResourceApplicationControl.OptionSystem);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseAttribute);

            return response;
        }

        public List<AttributeItemUserParameter> GetAttributeUserParameter(ushort idTarget, int numberItem, bool dependingFlg, List<string> listUserParameterData)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameterAttribute;

            List<string> data = new();

            data.Add(ResourceApplicationControl.OptionUser);
            data.Add(numberItem.ToString());
            // The flag is sent as "True" or "False", followed by the caller's data strings
            // unchanged.
            data.Add(dependingFlg.ToString());
            data.AddRange(listUserParameterData);

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterAttribute, idTarget, ApplicationControlGui.GetIdSequence(), data.ToArray());

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseAttribute);

            return GetUserParameterAttributes(response);
        }

        private List<AttributeItemUserParameter> GetUserParameterAttributes(string[] attributeUserParameter)
        {
            List<AttributeItemUserParameter> attributeItems = new();

            if (attributeUserParameter != null)
            {
                foreach (string dataLine in attributeUserParameter)
                {
                    string[] column = dataLine.Split(ResourceNotLanguage.Comma);

                    // Rows with fewer than five columns are skipped. A row that passes but holds a
                    // malformed number, bool or type name throws.
                    if (4 < column.Length)
                    {
                        AttributeItemUserParameter attributeItem = new AttributeItemUserParameter();

                        attributeItem.Number = int.Parse(column[0]);
                        attributeItem.IsWritable = bool.Parse(column[1]);
                        attributeItem.IsUnnecessarySetValue = bool.Parse(column[2]);

                        string typeDataText = ApplicationControlGui.ConvertTextTopUpper(column[3]);

                        // Enum.Parse without ignoreCase is case-sensitive, so the converted text
                        // must match a TypeFormatData name exactly.
                        attributeItem.TypeFormat = (TypeFormatData)Enum.Parse(typeof(TypeFormatData), typeDataText);

                        if (attributeItem.TypeFormat == TypeFormatData.Decimal
                            || attributeItem.TypeFormat == TypeFormatData.Hexadecimal
                            || attributeItem.TypeFormat == TypeFormatData.Binary)
                        {
                            string minValue = string.Empty;
                            string maxValue = string.Empty;

                            attributeItem.LimitValues = AttributeInfoConverter.GetValidRangeInAttribute(attributeItem.TypeFormat, column[4], out minValue, out maxValue);

                            // Digits and sign are set only when the range text produced at least
                            // one limit value.
                            if (0 < attributeItem.LimitValues.Count)
                            {
                                SetDigitsAndSignInAttribute(attributeItem, minValue, maxValue);
                            }
                        }

                        attributeItems.Add(attributeItem);
                    }
                }
            }

            return attributeItems;
        }

        /// <summary>
        /// Decimal places come from the minimum only, and integer digits from the maximum only. For
        /// example min "-12.345" and max "999.9" give IsSign true, DigitDecimalPlaces 3 and
        /// DigitInteger 3. IsSign is only ever set to true here, never reset.
        /// </summary>
        private void SetDigitsAndSignInAttribute(AttributeItemUserParameter attribute, string strMinVal, string strMaxVal)
        {
            switch (attribute.TypeFormat)
            {
                case TypeFormatData.Decimal:

                    // 符号
                    if (0 < strMinVal.Length && strMinVal[0] == '-')
                    {
                        attribute.IsSign = true;
                    }

                    //桁数(小数点以下/以外)
                    string[] minValCols = strMinVal.Split('.');
                    // A minimum with no decimal point, or an empty one, leaves DigitDecimalPlaces
                    // untouched.
                    if (1 < minValCols.Length)
                    {
                        attribute.DigitDecimalPlaces = minValCols[1].Length;
                    }

                    // The sign is stripped before counting, so a maximum of "-5.0" gives
                    // DigitInteger 1.
                    attribute.DigitInteger = strMaxVal.Split('.')[0].Replace("-", string.Empty).Length;

                    break;

                case TypeFormatData.Hexadecimal:
                case TypeFormatData.Binary:

                    // The whole maximum text is counted, so "FFFF" gives 4.
                    attribute.DigitInteger = strMaxVal.Length;
                    break;
            }
        }

        #endregion コントローラにリクエストを送信するメソッド

        public List<SystemParameterInformation> GetParameterSystem(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetParameter;

            string[] listDataMessage = ApplicationControlGui.SendRequestMessage(
                ParameterControl.MessageGetParameterData, idTarget, ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionFalse);

            string[] response = ApplicationControlGui.JudgeExchangeMessage(
                listDataMessage, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

            List<SystemParameterInformation> listSystemParameterInformation = new();

            if (response != null)
            {
                foreach (string dataLine in response)
                {
                    string[] column = dataLine.Split(ResourceNotLanguage.Comma);

                    // The category and fourth column are hex read with the invariant culture, for
                    // example "1A" gives 26. The item number is decimal. A malformed row throws,
                    // with no row being skipped.
                    listSystemParameterInformation.Add(new SystemParameterInformation(
                        (IdSystemParameterCategory)int.Parse(column[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture),
                        uint.Parse(column[1]),
                        column[2],
                        int.Parse(column[3], NumberStyles.HexNumber, CultureInfo.InvariantCulture)));
                }
            }

            return listSystemParameterInformation;
        }

        #region エラーメッセージ

        /// <summary>
        /// Completes a load started by LoadUserParameter, under the same Get lock.
        /// </summary>
        private void ExchangeMessageLoadUserParameter(InformationMessageNormal informationMessageLoadUserParameter)
        {
            lock (IdTargetControlDatas[informationMessageLoadUserParameter.IdTarget.Value].ObjectLockGet)
            {
                string[] response = ApplicationControlGui.JudgeExchangeMessage(
                    informationMessageLoadUserParameter.Message, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                // Messages other than Got are ignored, and the handler stays registered for the
                // next one.
                if (response != null)
                {
                    ReceivedResultLoadUserParameterEventArgs receivedResultLoadUserParameterEventArgs =
                        new ReceivedResultLoadUserParameterEventArgs(informationMessageLoadUserParameter.IdTarget!.Value, true);

                    receivedResultLoadUserParameterEventArgs.ListUserParameter = response;

                    // The key is cleared before the event is raised. Monitor locks are re-entrant,
                    // so a subscriber may start a new load from inside the event.
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageLoadUserParameter.IdTarget!.Value].AnalysisMethodKeyGet!);

                    IdTargetControlDatas[informationMessageLoadUserParameter.IdTarget!.Value].AnalysisMethodKeyGet = null;

                    ReceivedResultLoadUserParameter!.Invoke(this, receivedResultLoadUserParameterEventArgs);
                }
            }
        }

        /// <summary>
        /// Called for each message on the transfer's sequence id until percent reaches 100.
        /// </summary>
        private void ExchangeMessageTransferUserParameter(InformationMessageNormal informationMessageTransferUserParameter)
        {
            lock (IdTargetControlDatas[informationMessageTransferUserParameter.IdTarget.Value].ObjectLockSet)
            {
                string[] response = ApplicationControlGui.JudgeExchangeMessage(
                    informationMessageTransferUserParameter.Message, ResourceApplicationControl.ResponseSetting, ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData);

                // 進捗と異常、完了状態の確認
                int percent = 0;
                bool isProperEnd = false;

                if (response == null)
                {
                    // A message that is not a Setting progress report ends the transfer. Its
                    // fourth field is read as a bool, and true there means failure, so isProperEnd
                    // is its negation. Percent is forced to 100 so that the handler is removed
                    // below.
                    isProperEnd = !bool.Parse(informationMessageTransferUserParameter.Message[3]);
                    percent = 100;
                }
                else
                {
                    isProperEnd = true;
                    // For a progress report the fourth field is the percentage, and the transfer
                    // counts as proper while reports keep arriving. A report of exactly 100 also
                    // ends the transfer.
                    percent = int.Parse(informationMessageTransferUserParameter.Message[3]);
                }

                // 完了時は通信を切断する
                if (percent == 100)
                {
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageTransferUserParameter.IdTarget.Value].AnalysisMethodKeySet!);

                    IdTargetControlDatas[informationMessageTransferUserParameter.IdTarget.Value].AnalysisMethodKeySet = null;
                }

                // This is raised for every progress report, not only at the end. A subscriber must
                // be attached before a transfer starts. The ! only silences the compiler, and
                // invoking with no subscriber throws NullReferenceException.
                ReceivedResultTransferUserParameter!.Invoke(this, new ReceivedResultTransferUserParameterEventArgs(informationMessageTransferUserParameter.IdTarget.Value, isProperEnd, percent));
            }
        }

        /// <summary>
        /// ユーザパラメータ読み込み時の通信エラーを処理する関数
        /// </summary>
        /// <param name="informationMessageError">エラーメッセージの情報</param>
        private void ExchangeMessageErrorLoad(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockGet)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet!);

                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeyGet = null;

                // The failed result is raised before the alarm message.
                ReceivedResultLoadUserParameter!.Invoke(this, new ReceivedResultLoadUserParameterEventArgs(informationMessageError.IdTarget.Value, false));

                AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedGetParameter);
            }
        }

        private void ExchangeMessageErrorTransfer(InformationMessageError informationMessageError)
        {
            lock (IdTargetControlDatas[informationMessageError.IdTarget.Value].ObjectLockSet)
            {
                ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet!);

                IdTargetControlDatas[informationMessageError.IdTarget.Value].AnalysisMethodKeySet = null;

                // A failure is reported with percent 100, so subscribers handle it the same way as
                // a finished transfer.
                ReceivedResultTransferUserParameter!.Invoke(this, new ReceivedResultTransferUserParameterEventArgs(informationMessageError.IdTarget.Value, false, 100));

                AlarmMessageEvent(informationMessageError, ResourceJapanese.MessageFailedSetParameterData);
            }
        }

        #endregion エラーメッセージ

        #region 質問通信

        /// <summary>
        /// ユーザパラメータ書込み時の質問への回答処理
        /// </summary>
        private void ExchangeMessageTransferQuestion(InformationMessageQuestion informationMessageTransferQuestion)
        {
            lock (IdTargetControlDatas[informationMessageTransferQuestion.IdTarget.Value].ObjectLockSet)
            {
                // 質問IDを取得する
                IdMessageQuestionParameterControl codeQuestion = (IdMessageQuestionParameterControl)System.Convert.ToInt32(informationMessageTransferQuestion.IdQuestion, 16);

                // 回答を取得する
                ReceivedQuestionTransferParameterEventArgs receivedQuestionTransferParameterEventArgs = new()
                {
                    CodeQuestion = codeQuestion,
                };

                ReceivedQuestionTransferParameter!.Invoke(this, receivedQuestionTransferParameterEventArgs);                

                // The answer is read as soon as Invoke returns. Subscribers must therefore set it
                // synchronously inside their handler.
                string answer = receivedQuestionTransferParameterEventArgs.GetAnswer();

                // 通知メッセージに対する回答を設定する
                informationMessageTransferQuestion.AnswerDataList.Add(ResourceApplicationControl.ResponseAsked);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.Target);
                informationMessageTransferQuestion.AnswerDataList.Add(informationMessageTransferQuestion.CodeQuestionType);
                informationMessageTransferQuestion.AnswerDataList.Add(answer);
            }
        }

        #endregion
    }
}
