using System;
using System.Collections.Generic;
using System.Linq;

namespace TeachingSoftware.CALLANO_Expand.FunctionSlaveMachine
{
    /// <summary>コントローラーの従機情報を管理するクラス</summary>
    public class SlaveMachineInfoManagement : TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon.CallanoCommonManagement
    {
        #region　定数
        private const int PatternInformation1 = 1;

        private const int PatternInformation2 = 2;
        #endregion

        #region　プロパティ
        /// <summary>従機動作のデータを受信したときの処理を行うイベント</summary>
        public EventHandler<TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.EventArgs.ReceivedDataGetSlaveMachineDataEventArgs> OnReceivedDataGetSlaveMachineData;
        #endregion

        #region　コンストラクタ
        public SlaveMachineInfoManagement(TeachingSoftware.Services._00_FunctionBasicApplication.ApplicationControlService applicationControlService,
                        TeachingSoftware.Data._44_FunctionMonitor.ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {
        }
        #endregion

        #region　メソッド
        /// <summary>従機の属性を取得する</summary>
        /// <param name="idTarget">従機の識別ID</param>
        /// <returns>受信した文字列検査配列</returns>
        public string[] GetAttributeSlaveMachine(ushort idTarget)
        {
            // Every public getter here calls this before reading IdTargetControlDatas[idTarget]
            // below.
            SetIdTargetControlData(idTarget);

            // The error message is stored on the per-target entry and shared by all operations on
            // that target. The last operation to set it decides what a failure dialog shows.
            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetSlaveMachineAttribute;

            // This is a one-shot request with a fresh sequence id. No handler is registered, so
            // the reply is checked right here.
            string[] sentMessage = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageGetSlaveMachineAttribute,
                            idTarget, ApplicationControlGui.GetIdSequence());

            string[] receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage, TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                            TeachingSoftware.Properties.ResourceApplicationControl.TargetSlaveMachine, TeachingSoftware.Properties.ResourceApplicationControl.ResponseAttribute);

            // Null when the reply was not a Got attribute answer for a follower unit. Callers must
            // check for it.
            return receivedMessage;
        }

        /// <summary>従機動作のデータを取得する</summary>
        /// <param name="idTarget">従機の識別ID</param>
        /// <returns>受信した文字列検査配列</returns>
        public string[] GetSlaveMachineData(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetSlaveMachineData;

            // OptionFalse asks for the data in the direct reply, which is why ResponseGot is
            // expected below. GetSlaveMachineDataTrue uses OptionTrue for the delayed form.
            string[] sentMessage = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageGetSlaveMachineData,
                            idTarget, ApplicationControlGui.GetIdSequence(), TeachingSoftware.Properties.ResourceApplicationControl.OptionFalse);

            string[] receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage, TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                            TeachingSoftware.Properties.ResourceApplicationControl.ResponseSlaveMachine, TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

            // Null when the reply does not match. Otherwise the array can be given to the same
            // parsing as the delayed reply.
            return receivedMessage;
        }

        /// <summary>従機動作のデータを取得する (中途応答)</summary>
        /// <param name="idTarget">従機の識別ID</param>
        /// <returns>成功すればTrue、失敗すればFalse</returns>
        public bool GetSlaveMachineDataTrue(ushort idTarget)
        {
            SetIdTargetControlData(idTarget);

            IdTargetControlDatas[idTarget].ErrorMessageCallProcess = TeachingSoftware.Properties.ResourceJapanese.MessageFailedGetActuatorData; //エラーダイアログに表示させるメッセージを設定する

            bool isSuccess = false;

            // The per-target ObjectLockGet is the same lock the reply and error callbacks take.
            // Checking the key, registering the handlers and sending therefore happen as one step.
            // A reply for this target cannot clear the key halfway through.
            lock (IdTargetControlDatas[idTarget].ObjectLockGet)
            {
                // A non-null AnalysisMethodKeyGet means a request for this target is still waiting
                // for its final reply, so a second call returns false without sending anything.
                // Because of the short-circuit, the status check is only sent when no request is
                // pending, and it runs while the lock is held.
                if ((IdTargetControlDatas[idTarget].AnalysisMethodKeyGet == null) && (CheckSlaveMachineStatusGet(idTarget).IsResult))
                {
                    // The key pairs a fresh sequence id with the target. The same IdSequence goes
                    // into the request below, so the later reply can be matched to these handlers.
                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = new BranoFen.Windows.ElephantGui.AnalysisMethodKey(ApplicationControlGui.GetIdSequence(), idTarget);

                    // The handlers are registered before the request is sent, so a reply that
                    // comes right after sending already finds them.
                    ApplicationControlGui.AddAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet, ExchangeMessageGetSlaveMachineData, ExchangeMessageErrorGetSlaveMachineData, null);

                    // OptionTrue asks for a "processing" answer now and the data later. This is
                    // why the check below expects ResponseProcessing instead of ResponseGot.
                    string[] sentMessage = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageGetSlaveMachineData, idTarget,
                                    IdTargetControlDatas[idTarget].AnalysisMethodKeyGet.IdSequence, TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue);

                    string[] receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage, TeachingSoftware.Properties.ResourceApplicationControl.ResponseProcessing,
                                    TeachingSoftware.Properties.ResourceApplicationControl.ResponseSlaveMachine, TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // A null result means the request was not accepted. The handlers are removed
                    // and the key is cleared so a later call can try again. If the key were left
                    // set, every later call for this target would return false.
                    if (receivedMessage == null)
                    {
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[idTarget].AnalysisMethodKeyGet);

                        IdTargetControlDatas[idTarget].AnalysisMethodKeyGet = null;
                    }
                    else
                    {
                        // True only means the controller accepted the request. The data itself
                        // comes later through OnReceivedDataGetSlaveMachineData, and failure comes
                        // through the same event with null data.
                        isSuccess = true;
                    }
                }
            }

            return isSuccess;
        }

        /// <summary>従機動作のデータを取得時のネットワークの受信処理を行う (中途応答)</summary>
        /// <param name="normalMessage">メッセージ通信の受信時動作を含んだ構造体</param>
        private void ExchangeMessageGetSlaveMachineData(BranoFen.Windows.ElephantGui.InformationMessageNormal normalMessage)
        {
            // Takes the same lock as GetSlaveMachineDataTrue, so this callback never runs while
            // that method is registering or clearing the key for this target.
            lock (IdTargetControlDatas[(ushort)normalMessage.IdTarget].ObjectLockGet)
            {
                if (normalMessage.IdTarget != null)
                {
                    var receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(normalMessage.Message, TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                                        TeachingSoftware.Properties.ResourceApplicationControl.ResponseSlaveMachine, TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    // Only a matching Got reply ends the exchange. Any other message leaves the
                    // handlers registered and the key set.
                    if (receivedMessage != null)
                    {
                        // The key is cleared before the event is raised, so a subscriber can start
                        // a new request for the same target from inside its handler. The lock is
                        // re-entrant on the same thread.
                        ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeyGet);

                        IdTargetControlDatas[(ushort)normalMessage.IdTarget].AnalysisMethodKeyGet = null;

                        // Subscribers run while the target's lock is held. A long handler delays
                        // any other request for this target.
                        OnReceivedDataGetSlaveMachineData?.Invoke(this, new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.EventArgs.ReceivedDataGetSlaveMachineDataEventArgs((ushort)normalMessage.IdTarget, GetReceivedDataSlaveMachineData(receivedMessage)));
                    }
                }
            }
        }

        /// <summary>従機動作のデータを取得時のネットワークのエラー処理を行う (中途応答)</summary>
        /// <param name="errorMessage">メッセージ通信のエラー時動作を含んだ構造体</param>
        private void ExchangeMessageErrorGetSlaveMachineData(BranoFen.Windows.ElephantGui.InformationMessageError errorMessage)
        {
            // Same lock as the request side, for the same reason as the reply callback.
            lock (IdTargetControlDatas[(ushort)errorMessage.IdTarget].ObjectLockGet)
            {
                if (errorMessage.IdTarget != null)
                {
                    ApplicationControlGui.RemoveAnalysisMethod(IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeyGet);

                    IdTargetControlDatas[(ushort)errorMessage.IdTarget].AnalysisMethodKeyGet = null;

                    // Failure is reported through the same event as success, with null data.
                    // Subscribers must tell the two apart by checking for null.
                    OnReceivedDataGetSlaveMachineData?.Invoke(this, new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.EventArgs.ReceivedDataGetSlaveMachineDataEventArgs((ushort)errorMessage.IdTarget, null));
                }
            }
        }

        /// <summary>従機動作のデータを取得した受信メッセージから取得したデータを構造体へ変換する</summary>
        /// <param name="messageAnalyzed">ネットワークが受信したメッセージ</param>
        /// <returns>従機動作のデータを含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.ReceivedDataGetSlaveMachineData GetReceivedDataSlaveMachineData(string[] messageAnalyzed)
        {
            // The reply array is indexed by IndexResponseGetSlaveMachineData. Each element is
            // itself a comma-separated list that one helper below parses. When its element is null
            // or empty, each helper returns a record with every value null, empty or false.
            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.ReceivedDataGetSlaveMachineData(
            // 従軸機器
            GetInfoSlaveMachine(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoSlavemachine]),
            // アクチュエーター
            GetInfoActuator(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoActuator]),
            // ドライバー設定
            GetInfoDriverConfiguration(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoDriverConfiguration]),
            // 接続ユニット設定
            GetInfoConnectionUnitConfiguration(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoConnectionUnitConfiguration]),
            // 周辺機定情報
            GetInfoPeripheralDevice(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoPeripheralDevice]),
            // 個体識別情報
            GetInfoIndividualIdentification(messageAnalyzed[(int)BranoFen.Windows.ElephantGui.IndexResponseGetSlaveMachineData.InfoIndividualIdentification]));
        }

        /// <summary>従軸機器の情報を取得する</summary>
        /// <param name="infoSlaveMachine">従軸機器</param>
        /// <returns>従軸機器を含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoSlaveMachine GetInfoSlaveMachine(string infoSlaveMachine)
        {
            // Starting values are kept for any item that is empty or cannot be parsed: null for
            // numbers and types, an empty string for text.
            ushort? idProduct = null;
            ushort? idPlatform = null;
            BranoFen.Windows.ElephantGui.TypeSlaveMachine? typeSlaveMachine = null;
            string nameProduct = string.Empty;
            ushort? ipAddkey = null;
            int? ipAddress = null;
            ushort? idWorldConfiguration = null;
            ushort? idFileReplaceConfiguration = null;
            int? selectMethodReturnOrigin = null;
            string iDSlaveMachine = string.Empty;
            BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeAxisMotion? typeAxisMotion = null;

            if (!string.IsNullOrEmpty(infoSlaveMachine))
            {
                // The list is not checked for length. It must carry at least as many items as the
                // highest IndexResponseSlaveMachines index used here, or indexing throws
                // IndexOutOfRangeException.
                string[] getInfoSlaveMachines = infoSlaveMachine.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);
                idProduct = GettingDataItemConvertMessage.GetValueHex(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IDProduct]);

                idPlatform = GettingDataItemConvertMessage.GetValueHex(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IDPlatform]);

                BranoFen.Windows.ElephantGui.TypeSlaveMachine gotPropertyID = BranoFen.Windows.ElephantGui.TypeSlaveMachine.Undefined;
                // The match ignores case. Enum.TryParse also accepts a plain number, even one that
                // no named member has. When parsing fails, typeSlaveMachine stays null rather than
                // taking the Undefined start value.
                if (Enum.TryParse(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.TypeSlaveMachine], true, out gotPropertyID))
                {
                    typeSlaveMachine = gotPropertyID;
                }

                nameProduct = getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.NameProduct];

                var id = GettingDataItemConvertMessage.GetValueHex(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IpAddressKey]);

                if (id.HasValue)
                {
                    ipAddkey = id;
                }

                // The IP address item is read as a whole value with GetValueHex8, not split into
                // parts.
                ipAddress = GettingDataItemConvertMessage.GetValueHex8(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IpAddress]);

                var idData = GettingDataItemConvertMessage.GetValueHex(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IDWorldConfiguration]);

                if (idData.HasValue)
                {
                    idWorldConfiguration = idData;
                }

                var ipAdd = GettingDataItemConvertMessage.GetValueHex(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IDFileReplaceConfiguration]);

                if (ipAdd.HasValue)
                {
                    idFileReplaceConfiguration = ipAdd;
                }

                selectMethodReturnOrigin = GettingDataItemConvertMessage.GetValueHex8(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.ReturnOriginMethod]);

                iDSlaveMachine = getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.IDSlaveMachine];

                BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeAxisMotion gotAxisMotion = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeAxisMotion.Normal;
                // When parsing fails, typeAxisMotion stays null. The Normal start value is only
                // the out-parameter default and is never returned.
                if (Enum.TryParse(getInfoSlaveMachines[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseSlaveMachines.TypeAxisMotion], true, out gotAxisMotion))
                {
                    typeAxisMotion = gotAxisMotion;
                }
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoSlaveMachine(
                // 従機の品種ID
                idProduct,
                // 従機自身のプラットフォームのID
                idPlatform,
                // 従機のタイプ
                typeSlaveMachine,
                // 従機の製品名称
                nameProduct,
                // 従機のIPアドレスの設定選択キー
                ipAddkey,
                // 従機のIPアドレスの設定が「手動」のとき、従機のIPアドレスの設定値
                ipAddress,
                // 従機の動作設定のID
                idWorldConfiguration,
                // 従機のファイル待避設定のID
                idFileReplaceConfiguration,
                // 復帰動作及び負荷推定で使用する従機の復帰動作
                selectMethodReturnOrigin,
                // 従機のID
                iDSlaveMachine,
                // 従機が手動操作動作中であることを示す種別
                typeAxisMotion);
        }

        /// <summary>アクチュエーターの情報を取得する</summary>
        /// <param name="infoActuator">アクチュエーター</param>
        /// <returns>アクチュエーターを含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoActuator GetInfoActuator(string infoActuator)
        {
            string productName = string.Empty;
            int? settingDate = null;
            string serialNumber = string.Empty;
            int? defectNumber = null;
            BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeActuator? recognizeAlgorithm = null;
            BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeReturnActuator? selectRecognizeMethod = null;

            if (!string.IsNullOrEmpty(infoActuator))
            {
                // Like the other lists, this has no length check. A short list throws at the first
                // index it lacks.
                string[] getInfoActuators = infoActuator.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);
                productName = getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.ProductName];
                settingDate = GettingDataItemConvertMessage.GetValueHex8(getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.SettingDate]);
                serialNumber = getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.SerialNumber];
                defectNumber = GettingDataItemConvertMessage.GetValueHex8(getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.Proofread]);

                BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeActuator actuator = default;
                // Case is ignored, and numeric text is also accepted. Either enum stays null when
                // its item cannot be parsed.
                if (Enum.TryParse(getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.RecognizeAlgorithm], true, out actuator))
                {
                    recognizeAlgorithm = actuator;
                }

                BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeReturnActuator method = default;
                if (Enum.TryParse(getInfoActuators[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseActuators.SelectRecognizeMethod], true, out method))
                {
                    selectRecognizeMethod = method;
                }
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoActuator(
            // 動作設定ファイルのアクチュエーター仕様の装置情報となる製品名称
            productName,
            // 動作設定ファイルのアクチュエーター仕様の設定日付
            settingDate,
            // 動作設定ファイルのアクチュエーター仕様の装置情報となるシリアル番号
            serialNumber,
            // 動作設定ファイルのアクチュエーター仕様の検定回数
            defectNumber,
            // 動作設定ファイルのアクチュエーター仕様の位置検知アルゴリズム
            recognizeAlgorithm,
            // 動作設定ファイルのアクチュエーター仕様選択した原点復帰の方法
            selectRecognizeMethod);
        }

        /// <summary>ドライバー設定の情報を取得する</summary>
        /// <param name="infoDriverConfiguration">ドライバー設定</param>
        /// <returns>ドライバー設定を含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoDriverConfiguration GetInfoDriverConfiguration(string infoDriverConfiguration)
        {
            uint? settingActuatorPosition = null;
            uint? settingSubmittedData = null;
            List<int>? settingDistributionMode = null;

            if (!string.IsNullOrEmpty(infoDriverConfiguration))
            {
                string[] getInfoDriverConfiguration = infoDriverConfiguration.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);

                var settingAP = GettingDataItemConvertMessage.GetValueDecimal(getInfoDriverConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseDriverSetting.SettingActuatorPosition]);
                // A value that GetValueDecimal cannot parse stays null instead of becoming zero.
                settingActuatorPosition = settingAP != null ? (uint)settingAP : null;

                // The comparison is false when settingActuatorPosition is null. The submitted data
                // and the distribution mode are read only for the Constant setting. For any other
                // setting both stay null, not empty.
                if (settingActuatorPosition == (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeSettingActuatorPosition.Constant)
                {
                    var settingSD = GettingDataItemConvertMessage.GetValueDecimal(getInfoDriverConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseDriverSetting.SettingSubmittedData]);
                    settingSubmittedData = settingSD != null ? (uint)settingSD : null;

                    settingDistributionMode = new List<int>();
                    // The distribution mode has a variable length: it runs from
                    // NumberDistributionMode to the end of the list. Items that do not parse are
                    // skipped, so the result can be shorter than the input. For example, items
                    // "01,zz,03" give [1, 3].
                    for (int i = (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseDriverSetting.NumberDistributionMode; i < getInfoDriverConfiguration.Length; i++)
                    {
                        var getPosition = GettingDataItemConvertMessage.GetValueHex8(getInfoDriverConfiguration[i]);
                        if (getPosition != null)
                        {
                            settingDistributionMode.Add((int)getPosition);
                        }
                    }
                }
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoDriverConfiguration(
            // ドライバー設定のアクチュエーター位置情報の設定値
            settingActuatorPosition,
            // ドライバー設定のアクチュエーター位置情報の固定位置のときの提出データとなる情報
            settingSubmittedData,
            // ドライバー設定の分配モードの設定値
            settingDistributionMode);
        }

        /// <summary>接続ユニット設定の情報を取得する</summary>
        /// <param name="infoConnectionUnitConfiguration">接続ユニット設定</param>
        /// <returns>接続ユニット設定を含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoConnectionUnitConfiguration GetInfoConnectionUnitConfiguration(string infoConnectionUnitConfiguration)
        {
            uint? settingGrandMasterlIpAddress = null;
            List<int>? grandMasterlIpAddress = null;

            uint? settingGrandSlavelIpAddress = null;
            List<int>? grandSlavelIpAddress = null;

            if (!string.IsNullOrEmpty(infoConnectionUnitConfiguration))
            {
                string[] getInfoConnectionUnitConfiguration = infoConnectionUnitConfiguration.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);

                // Split always returns at least one element, and the field is not empty here, so
                // First() does not throw.
                var settingGMIA = GettingDataItemConvertMessage.GetValueDecimal(getInfoConnectionUnitConfiguration.First());
                settingGrandMasterlIpAddress = settingGMIA != null ? (uint)settingGMIA : null;

                // The first item selects the layout. Constant means master address parts follow
                // from GMAddress1. Unit means a slave setting and slave address parts follow. Any
                // other value, or a null one, leaves all lists and the slave setting null.
                if (settingGrandMasterlIpAddress == (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeSettingGrandMasterlIpAddress.Constant)
                {
                    grandMasterlIpAddress = new List<int>();
                    // Unparsable parts are skipped, so an address given as four items can come
                    // back with fewer elements.
                    for (int i = (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseGrandMasterlIpAddress.GMAddress1; i < getInfoConnectionUnitConfiguration.Length; i++)
                    {
                        var getAddress = GettingDataItemConvertMessage.GetValueHex8(getInfoConnectionUnitConfiguration[i]);
                        if (getAddress != null)
                        {
                            grandMasterlIpAddress.Add((int)getAddress);
                        }
                    }
                }
                else if (settingGrandMasterlIpAddress == (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeSettingGrandMasterlIpAddress.Unit)
                {
                    // The slave setting is read only under the Unit master setting. Under
                    // Constant, settingGrandSlavelIpAddress stays null even if the controller sent
                    // it.
                    var settingGSIA = GettingDataItemConvertMessage.GetValueDecimal(getInfoConnectionUnitConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseGrandSlavelIpAddress.SettingGSAddress]);
                    settingGrandSlavelIpAddress = settingGSIA != null ? (uint)settingGSIA : null;

                    grandSlavelIpAddress = new List<int>();
                    for (int i = (int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseGrandSlavelIpAddress.GSAddress; i < getInfoConnectionUnitConfiguration.Length; i++)
                    {
                        var getAddress = GettingDataItemConvertMessage.GetValueHex8(getInfoConnectionUnitConfiguration[i]);
                        if (getAddress != null)
                        {
                            grandSlavelIpAddress.Add((int)getAddress);
                        }
                    }
                }
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoConnectionUnitConfiguration(
            // 接続ユニット設定のグランドマスターのIPアドレスの設定値
            settingGrandMasterlIpAddress,
            // 接続ユニット設定のグランドマスターのIPアドレスの要素ごとの設定値
            grandMasterlIpAddress,
            // 接続ユニット設定のグランドスレーブのIPアドレスの設定値
            settingGrandSlavelIpAddress,
            // 接続ユニット設定のグランドスレーブのIPアドレスの要素ごとの設定値
            grandSlavelIpAddress);
        }

        /// <summary>周辺機器の情報を取得する</summary>
        /// <param name="infoPeripheralDevice">周辺機器</param>
        /// <returns>周辺機器を含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoPeripheralDevice GetInfoPeripheralDevice(string infoPeripheralDevice)
        {
            int? configurationId = null;
            int? identificationNumber = null;
            string model = string.Empty;
            bool selectPerformActuatorMotion = false;

            if (!string.IsNullOrEmpty(infoPeripheralDevice))
            {
                string[] getInfoConnectionUnitConfiguration = infoPeripheralDevice.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);
                configurationId = GettingDataItemConvertMessage.GetValueHex8(getInfoConnectionUnitConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponsePeripheralDevice.SettingPeripheralId]);
                identificationNumber = GettingDataItemConvertMessage.GetValueHex8(getInfoConnectionUnitConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponsePeripheralDevice.SettingPeripheralNumber]);
                model = getInfoConnectionUnitConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponsePeripheralDevice.SettingConnectedModel];
                // True only for an exact, case-sensitive match with OptionTrue. Any other text,
                // including a different case, gives false.
                selectPerformActuatorMotion = getInfoConnectionUnitConfiguration[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponsePeripheralDevice.SelectDoActuatorMotion]
                    == TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue;
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoPeripheralDevice(
                // 周辺機器仕様の周辺機器IDとなる設定値
                configurationId,
                // 周辺機器仕様の識別番号となる設定値
                identificationNumber,
                // 周辺機器仕様の接続モデルとなる設定値型番
                model,
                // 周辺機器仕様のアクチュエーター動作実施を選択したときの設定値
                selectPerformActuatorMotion);
        }

        /// <summary>個体識別情報を取得する</summary>
        /// <param name="infoIndividualIdentification">個体識別情報</param>
        /// <returns>個体識別の情報を含んだ構造体</returns>
        private TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoIndividualIdentification GetInfoIndividualIdentification(string infoIndividualIdentification)
        {
            string productPlatformId = string.Empty;
            string activityCategicalNumber = string.Empty;
            uint? setProductionCount = null;
            string productDate = string.Empty;
            string assignManufacturingDate = string.Empty;

            if (!string.IsNullOrEmpty(infoIndividualIdentification))
            {
                string[] getInfoIndividualIdentification = infoIndividualIdentification.Split(TeachingSoftware.Properties.ResourceNotLanguage.Comma);
                productPlatformId = getInfoIndividualIdentification[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseIndividualIdentification.ProductPlatformId];
                activityCategicalNumber = getInfoIndividualIdentification[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseIndividualIdentification.ActivityCategicalNumber];

                var setPC = GettingDataItemConvertMessage.GetValueDecimal(getInfoIndividualIdentification[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseIndividualIdentification.SetProductionCount]);
                // A production count that does not parse stays null. The date items are kept as
                // the raw text received.
                setProductionCount = setPC != null ? (uint)setPC : null;

                productDate = getInfoIndividualIdentification[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseIndividualIdentification.ProductDate];
                assignManufacturingDate = getInfoIndividualIdentification[(int)BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.IndexResponseIndividualIdentification.AssignManufacturingDate];
            }

            return new TeachingSoftware.Data._80_FunctionSlaveMachine.TypeCon.InfoIndividualIdentification(
                // 個体識別情報の製品プラットフォームID
                productPlatformId,
                // 個体識別情報の活動分類番号
                activityCategicalNumber,
                // 個体識別情報の搬入回数
                setProductionCount,
                // 個体識別情報の製造年月
                productDate,
                // 個体識別情報の製造日
                assignManufacturingDate);
        }

        /// <summary>従機の軸のユーザー名称を取得する</summary>
        /// <param name="informationSlaveMachine">従機の情報</param>
        /// <returns>軸のユーザー名称</returns>
        public string GetUserNameInformationSlaveMachine(BranoFen.Windows.ElephantGui.InformationSlaveMachine informationSlaveMachine)
        {
            // This is a two-step exchange. First the method asks whether the axis supports a user
            // name, then it fetches the name only if it does. When either step fails, or names are
            // not supported, it returns an empty string.
            string[] sentMessage = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageCheckAxisNameStatus,
                            informationSlaveMachine.IdTarget, ApplicationControlGui.GetIdSequence(), TeachingSoftware.Properties.ResourceApplicationControl.OptionGet);

            string[] receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage, TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
                            TeachingSoftware.Properties.ResourceApplicationControl.ResponseName, TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus);

            string userName = string.Empty;
            if (receivedMessage != null)
            {
                // The support flag is stored on the passed object as a side effect. It is updated
                // before the name is requested, so it is kept even when the name fetch fails.
                informationSlaveMachine.SetSupportNameDeviceUser(sentMessage[(int)BranoFen.Windows.ElephantGui.IndexResponseCheckAxisNameStatus.SupportStatus] == TeachingSoftware.Properties.ResourceApplicationControl.OptionTrue);

                if (informationSlaveMachine.IsSupportNameDeviceUser)
                {
                    // This request takes null as its option, unlike the OptionGet status request
                    // above.
                    string[] sentMessage2 = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageGetAxisNameData,
                                    informationSlaveMachine.IdTarget, ApplicationControlGui.GetIdSequence(), null);

                    receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage2, TeachingSoftware.Properties.ResourceApplicationControl.ResponseGot,
                                    TeachingSoftware.Properties.ResourceApplicationControl.ResponseName, TeachingSoftware.Properties.ResourceApplicationControl.ResponseData);

                    if (receivedMessage != null)
                    {
                        userName = sentMessage2[(int)BranoFen.Windows.ElephantGui.IndexResponseGetAxisNameData.UserName];
                    }
                }
            }

            return userName;
        }

        /// <summary>従機の状態を確認する</summary>
        /// <param name="idTarget">従機の識別ID</param>
        /// <returns>受信チェック構造体</returns>
        public TeachingSoftware.Data._76_FunctionCommon.TypeCon.ReceivedDataCheck CheckSlaveMachineStatusGet(ushort idTarget)
        {
            // The status check uses its own fresh sequence id. GetSlaveMachineDataTrue relies on
            // IsResult of the returned check to decide whether to send its request.
            string[] sentMessage = ApplicationControlGui.SendRequestMessage(BranoFen.Windows.ElephantGui.SlaveMachineControl.MessageCheckSlaveMachineStatus,
                            idTarget, ApplicationControlGui.GetIdSequence(), TeachingSoftware.Properties.ResourceApplicationControl.OptionGet);

            string[] receivedMessage = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(sentMessage, TeachingSoftware.Properties.ResourceApplicationControl.ResponseChecked,
                            TeachingSoftware.Properties.ResourceApplicationControl.ResponseSlaveMachine, TeachingSoftware.Properties.ResourceApplicationControl.ResponseStatus);

            return GetReceivedDataCheck(receivedMessage, true);
        }
        #endregion
    }
}
