using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using OffBrdTuneDll;
using System.Security.Cryptography;
using Object = System.Object;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// オフボードチューニング機能を、表現したクラスです。
    /// </summary>
    /// 
    /// <remarks>
    /// 制御チャート図において、オフボードチューニング機能を表現したクラスです。
    /// </remarks>
    /// 
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// アクチュエータ監視機能への、状態変更の実行依頼メッセージの処理前の事前準備を行います。
        /// </summary>
        /// <param name="idSequence">
        /// 処理契機シーケンスの識別キー文字列。
        /// </param>
        /// <param name="informationSequence">
        /// [処理契機シーケンス情報] を格納している変数を指定 
        /// </param>
        /// <param name="modeBufferingMonitor">
        /// モニタリング情報の転送保管モード [未転送]・[転送済み停止]・[逐次転送] を指定。
        /// </param>
        /// 
        /// <remarks>
        /// [状態変更実行完了通知] の応答を受信した際の処理を [処理契機シーケンス情報] に登録し、
        /// アクチュエータ監視機能へ、モニタリング情報の転送保管モードの状態変更を依頼します。
        /// </remarks>
        private void ExecuteSetFunctionStatusMode(string idSequence, InformationSequenceTuning informationSequence, ModeBufferingMonitor modeBufferingMonitor)
        {
            //[状態変更実行] のメッセージを定義。
            var informationMessageCommunicationSetedFunctionStatus = new InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), new List<InformationMessageTriggerProcessing> { });

            //[状態変更実行完了通知正常] メソッドコマンドの メッセージ通信情報 は、[メッセージ通信後処理メソッド] 項目へ メソッドアドレスをセット
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunicationSetedFunctionStatus, Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseFunction, Resource_fll.MessageResponseStatus, null, ExecuteSetedFunctionStatus);

            //メッセージ通信情報をセット
            informationSequence.AddInformationMessageCommunication(informationMessageCommunicationSetedFunctionStatus);

            //メッセージイベントの引数を初期化
            var MessageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence
                , new string[] { Resource_fll.MessageRequestSet, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, Resource_fll.MessageRequestMode, LowercaseFirstLetter(modeBufferingMonitor.ToString()) });

            //状態変更実行依頼
            ExchangeMessageHasResponseCheck(this, MessageExchangeEventArgs, Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// アクチュエータ監視機能への、状態変更の実行依頼の実行メッセージ発出後に、応答メッセージ受信時に処理を行います。
        /// </summary>
        /// <param name="idTargetSource">
        /// 受領したメッセージに含まれていた、送信元コンポーネントの識別コードを指定。
        /// </param>
        /// <param name="idFunctionSource">
        /// 受領したメッセージに含まれていた、送信元機能の識別キー文字列を指定。
        /// </param>
        /// <param name="idSequence">
        /// 処理契機シーケンスの識別キー文字列を指定。
        /// </param>
        /// <param name="messageRequest">
        /// イベント要求メッセージの引数一式を指定。
        /// </param>
        /// <returns>
        /// 応答メッセージに格納する引数の配列を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// システムパラメータを取得して各フィールド値を更新し、処理元の状態に応じて、
        /// 要求元への完了メッセージの通知、またはテスト用のモニタリング情報転送保管の準備を行います。
        /// </remarks>
        private string[] ExecuteSetedFunctionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            //処理契機シーケンス情報を取得する
            var informationSequence = GetInformationSequence<InformationSequenceTuning>(idSequence);

            //下記、機能スレッドの処理移譲時には、delegate したメソッド内ではNULLのため
            if (informationSequence != default(InformationSequenceTuning))
            {
                // Only MessageTriggerProcessingException is caught and sent on to the GUI. Other
                // exceptions leave this method.
                try
                {
                    //パラメータ指定を行ない情報を更新する。
                    //エラー、例外を送出した場合は、GUI にメッセージを転送するための例外を送出する。
                    var informationAttributeActuator = GetSystemParameterAll(idSequence);
                    // Every field of every assignment id returned by the system parameters is
                    // written into the parameter fields. Later assignments overwrite earlier ones
                    // when field names repeat.
                    foreach (uint idAssignment in informationAttributeActuator.Keys)
                    {
                        foreach (string nameField in informationAttributeActuator[idAssignment].Keys)
                        {
                            // 各フィールド値の更新
                            UpdateInformationParameterField(nameField, informationAttributeActuator[idAssignment][nameField]);
                        }
                    }

                    //パラメータ設定のみの場合は、処理契機シーケンス情報を削除して
                    //終了メッセージを要求元に通知。
                    if (informationSequence.StatusProcessingSource == StatusProcessingSource.SettingParameterOffboardtuning)
                    {
                        // The sequence is removed before the completion message is sent. After
                        // this, a later response for the same idSequence finds no sequence and
                        // does nothing.
                        RemoveInformationSequence(idSequence);
                        ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget
                            , informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence
                            , new string[] { Resource_fll.MessageRequestSeted, informationSequence.TargetProcessing, Resource_fll.MessageRequestData}));
                    }
                    //テストのためのパラメータ設定であったケース
                    else if (informationSequence.StatusProcessingSource == StatusProcessingSource.SettingParameterTest)
                    {
                        //テスト用のモニタリング情報転送保管の準備を行う。
                        PrepareMonitorBufferingTest(idSequence);
                    }
                }
                catch(MessageTriggerProcessingException messageTriggerProcessingException)
                {
                    //GUI へ、エラーメッセージを送信する。
                    ExchangeMessage(this, CreateErrorMessage(default(ushort?), Resource_fll.IdFunctionGui, idSequence, messageTriggerProcessingException));
                }
            }
            // Always returns an empty argument array, whether or not the sequence was found or an
            // error was sent.
            return new string[0];
        }

        /// <summary>
        /// アクチュエータ属性情報の状態確認(初期化)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// FunctionProfile.ProcessCheckActuatorStatus メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        /// 
        /// <remarks>
        /// FunctionProfile.ProcessCheckActuatorStatus メソッドの結果を、そのまま返却します。
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorStatusInitialize(string idSequence)
        {
            // Unlike Get/Check/Set/Update, initialization does not require
            // isCompleteInitialization.
            return ProcessCheckActuatorStatus(idSequence);
        }

        /// <summary>
        /// アクチュエータ属性情報の状態確認を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納したオブジェクトを返却。
        /// </returns>
        /// 
        /// <remarks>
        /// 上位メソッドの結果 と本機能の初期化エリアの格納状態の双方を鑑み、処理を実行してよいかを判定し、結果を返却する。
        /// 
        /// 確認 メソッドを実行可能か否なかを示す値（true or false）は 格納した変数（isCompleteInitialization）を確認
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorStatusGet(string idSequence)
        {
            //FunctionProfile の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestActuator;
            List<string> contentFileInterface = new List<string>();
                    var details = new List<string>();

                    contentFileInterface.Clear();
                    details.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                // The upstream error code and details are passed through unchanged, while the
                // history target is replaced with the actuator request.
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
            }
            else
            {
                //初期化が完了しているか
                if (isCompleteInitialization)
                {
                    // Reached only when the upstream check is True. Initialization then decides
                    // the result.
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    // The two empty entries fill the file and line detail slots that the other
                    // error paths fill.
                    codeErrorApplication = ErrorApplication.NotInitializationAreaActuatorFunctionTuning;
                    details.Add(string.Empty);  //file
                    details.Add(string.Empty);  //line
                }
            }
            // contentFileInterface is always empty here, even when the upstream result had
            // contents.
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, details.ToArray(), contentFileInterface.ToArray());
        }

        /// <summary>
        /// アクチュエータ属性情報の状態確認(チェック)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckActuatorStatusGet メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        /// 
        /// <remarks>
        /// ProcessCheckActuatorStatusGet メソッドと同様の結果を返却。
        /// 
        /// 確認 メソッドを実行可能か否なかを示す値（true or false）は 格納した変数（isCompleteInitialization）を確認
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorStatusCheck(string idSequence)
        {
            // Same rules as Get, including the initialization requirement.
            return ProcessCheckActuatorStatusGet(idSequence);
        }

        /// <summary>
        /// アクチュエータ属性情報の状態確認(セット)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckActuatorStatusGet メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        /// 
        /// <remarks>
        /// ProcessCheckActuatorStatusGet メソッドと同様の結果を返却。
        /// 
        /// 確認 メソッドを実行可能か否なかを示す値（true or false）は 格納した変数（isCompleteInitialization）を確認
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorStatusSet(string idSequence)
        {
            // Same rules as Get, including the initialization requirement.
            return ProcessCheckActuatorStatusGet(idSequence);
        }

        /// <summary>
        /// アクチュエータ属性情報の状態確認(更新)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckActuatorStatusGet メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        /// 
        /// <remarks>
        /// ProcessCheckActuatorStatusGet メソッドと同様の結果を返却。
        /// 
        /// 確認 メソッドを実行可能か否なかを示す値（true or false）は、格納した変数（isCompleteInitialization）を確認。
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorStatusUpdate(string idSequence)
        {
            // Same rules as Get, including the initialization requirement.
            return ProcessCheckActuatorStatusGet(idSequence);
        }

        /// <summary>
        /// アクチュエータ属性情報の入力値をチェックします。
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列を指定。
        /// </param>
        /// <param name="informationAttributeActuator">
        /// 確認対象を格納した配列。
        /// </param>
        /// 
        /// <returns>
        /// これからの処理を行うべきか    
        /// </returns>
        /// 
        /// <remarks>
        /// アクチュエータ識別情報である文字列の入力値をチェックします。
        /// 可搬質量の入力可能な文字 及び 入力可能な範囲 は、FunctionTuning.UpdateAttributePatternMoving() にて取得した軸移動パターンを使用。
        /// 
        /// フォーマット チェック
        /// </remarks>
        private ResultCheckCommand ProcessCheckActuatorData(string idSequence, string[] informationAttributeActuator)
        {
            // Starts as Ok, and every later step runs only while it stays Ok. The first failure
            // found is the one reported.
            var codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.Ok;
            // Stays FormatDataImpropriety unless the load range check replaces it. The final block
            // uses this to choose which details to add.
            ErrorApplication codeCheckError = ErrorApplication.FormatDataImpropriety;
            var typeFormatImpropriety = TypeFormatImpropriety.UnmatchTypeOrdered;
            string valueActuator = string.Empty;
            List<string> detailsValueActuator = new List<string>();
            detailsValueActuator.Clear();

            //オーダータイプの入力値確認
            var currentTypeOrdered = CapitalizeFirstLetter(informationAttributeActuator[0]);
            TypeOrdered typeOrderedValue = 0;

            //オーダータイプのチェックで入力式値が存在しているかを判定
            if (Enum.TryParse(currentTypeOrdered, out typeOrderedValue))
            {
                //オフラインチューニング制御DLLが未初期化、又はオーダータイプが一致しない
                if (offBrdTuneDll == default(OffBrdTuneDll.OffBrdTuneDll) 
                    || StatusReadDataAttributeActuator.Complete != statusReadDataAttributeActuator 
                    || typeOrderedValue != offBrdTuneDll.TypeOrdered)
                {
                    // This keeps typeFormatImpropriety at UnmatchTypeOrdered, so it is told apart
                    // from a text that cannot be parsed.
                    codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorTypeOrdered;
                    valueActuator = informationAttributeActuator[0];
                }
            }
            else
            {
                codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorTypeOrdered;
                valueActuator = informationAttributeActuator[0];
                typeFormatImpropriety = TypeFormatImpropriety.InvalidTypeOrdered;
            }

            // Each later field is checked only while every earlier field is Ok and the array is
            // long enough to hold it. A short array stops validation early without an error.
            if (CodeResultCheckAttributeActuator.Ok == codeResultCheckAttributeActuator
                && 1 < informationAttributeActuator.GetLength(0))
            {
                //アクチュエータ属性情報を取得し、存在しないアクチュエータ識別情報か否か確認する
                var tuningDll = InitializeOffBrdTuneDll(idSequence, Resource_fll.MessageRequestActuator);

                try
                {
                    // The DLL property setter decides whether the actuator string is valid. Any
                    // exception it throws is treated as an invalid actuator type.
                    tuningDll.StringTypeActuator = informationAttributeActuator[1];
                }
                catch
                {
                    codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorStringTypeActuator;
                    valueActuator = informationAttributeActuator[1];
                    typeFormatImpropriety = TypeFormatImpropriety.InvalidTypeActuator;
                }

                if (CodeResultCheckAttributeActuator.Ok == codeResultCheckAttributeActuator
                    && 2 < informationAttributeActuator.GetLength(0))
                {
                    try
                    {
                        //アクチュエータのリード長情報を 基準単位 に置き換える
                        tuningDll.LengthLead = AdjustUnitDataSmartTuning(informationAttributeActuator[2], 3);
                    }
                    catch
                    {
                        codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorLead;
                        valueActuator = informationAttributeActuator[2];
                        typeFormatImpropriety = TypeFormatImpropriety.InvalidLengthLead;
                    }
                }

                if (CodeResultCheckAttributeActuator.Ok == codeResultCheckAttributeActuator
                    && 3 < informationAttributeActuator.GetLength(0))
                {
                    try
                    {
                        // The stroke must parse as a short. Non-numeric or out-of-range text
                        // throws and is reported as a stroke error.
                        tuningDll.LengthStroke = short.Parse(informationAttributeActuator[3]);
                    }
                    catch
                    {
                        codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorStroke;
                        valueActuator = informationAttributeActuator[3];
                        typeFormatImpropriety = TypeFormatImpropriety.InvalidLengthStroke;
                    }
                }

                if (CodeResultCheckAttributeActuator.Ok == codeResultCheckAttributeActuator
                    && 4 < informationAttributeActuator.GetLength(0))
                {
                    var currentTypeDirInstall = CapitalizeFirstLetter(informationAttributeActuator[4]);
                    try
                    {
                        //アクチュエータの設置方向データを 受け入れる事ができるかを確認
                        // ENUM で宣言されている文字列以外がきたら例外を送出
                        tuningDll.TypeDirInstall = (TypeDirInstall)Enum.Parse(typeof(TypeDirInstall), currentTypeDirInstall);
                    }
                    catch
                    {
                        codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorTypeDirInstall;
                        valueActuator = informationAttributeActuator[4];
                        typeFormatImpropriety = TypeFormatImpropriety.InvalidTypeDirInstall;
                    }
                }

                if (CodeResultCheckAttributeActuator.Ok == codeResultCheckAttributeActuator
                    && 5 < informationAttributeActuator.GetLength(0))
                {
                    // Several load values can arrive in one field, separated by the first
                    // character of StringComma. Each value is checked on its own.
                    string[] detailsLoadCarriers = informationAttributeActuator[5].Split(Resource_fll.StringComma[0]);

                    //アクチュエータの最大可搬質量を取得。
                    var maxLoadCarrier = tuningDll.GetLoadFromAttributeData().MaxLoadCarrier;

                    //アクチュエータ属性情報の パターン操作 への、情報 セット
                    UpdateAttributePatternMoving(idSequence, Resource_fll.MessageRequestActuator, default(TypeAxisUnit?), true);

                    // The lower bound comes from the moving-pattern attribute. The upper bound is
                    // the actuator's maximum load from the tuning DLL. A value is accepted only
                    // inside both.
                    long indexMinimum = attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ValueMinimum);
                    foreach (string valueLoadCarrier in detailsLoadCarriers)
                    {
                        if (!attributePatternMoving[TypeItemPatternMoving.LoadCarrier].CheckValueValid(valueLoadCarrier))
                        {
                            codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorLoadCarrier;
                            valueActuator = valueLoadCarrier;
                            typeFormatImpropriety = TypeFormatImpropriety.InvalidLoadCarrier;

                            // Stops at the first value that fails the format check. Only that
                            // value is reported, and later values in the list are not examined.
                            break;
                        }

                        //数値データのListからも範囲確認
                        long indexLoadCarrier = attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(valueLoadCarrier);

                        // Range check on the converted value. For example, with a minimum of 1 and
                        // a maximum load of 10, the value 12 gives OverValueMaximum and the range
                        // text is "1", the join string, then "10".
                        if (indexLoadCarrier < indexMinimum || maxLoadCarrier < indexLoadCarrier)
                        {
                            if (indexLoadCarrier < indexMinimum)
                            {
                                codeCheckError = ErrorApplication.UnderValueMinimum;
                            }
                            else
                            {
                                codeCheckError = ErrorApplication.OverValueMaximum;
                            }

                            // Range errors add their own four detail entries here. Because
                            // codeCheckError is no longer FormatDataImpropriety, the generic
                            // format details below are not added a second time.
                            detailsValueActuator.Add(string.Empty); //actuatorName
                            detailsValueActuator.Add(string.Empty); //nameField
                            detailsValueActuator.Add(valueLoadCarrier);
                            detailsValueActuator.Add(indexMinimum.ToString()
                                + Resource_fll.StringInputRangeJoin
                                + maxLoadCarrier.ToString());

                            // Set after the details so that the final block reports False. The
                            // error code is a range code, not a format code.
                            codeResultCheckAttributeActuator = CodeResultCheckAttributeActuator.ErrorLoadCarrier;
                            break;
                        }
                    }
                }
            }

            var statusCheckCommand = StatusResultCheck.True;
            if(CodeResultCheckAttributeActuator.Ok != codeResultCheckAttributeActuator)
            {
                statusCheckCommand = StatusResultCheck.False;
                // Only format errors (type, actuator string, lead, stroke, direction, load format)
                // add value/type details here. The field-name slots stay empty.
                if (codeCheckError == ErrorApplication.FormatDataImpropriety)
                {
                    detailsValueActuator.Add(string.Empty);     //actuatorName
                    detailsValueActuator.Add(string.Empty);     //nameField
                    detailsValueActuator.Add(valueActuator);
                    detailsValueActuator.Add(typeFormatImpropriety.ToString());
                }
            }

            // The last array carries the numeric check code formatted with
            // HexadecimalFormatString003. It is filled even when the result is Ok.
            return new ResultCheckCommand(statusCheckCommand, codeCheckError, Resource_fll.MessageRequestActuator
                , detailsValueActuator.ToArray(), new string[] { ((ushort)codeResultCheckAttributeActuator).ToString(Resource_fll.HexadecimalFormatString003) });
        }

        /// <summary>
        /// サイクルタイム算出で使用するセット情報の状態確認(セット)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckCycletimeStatus メソッドで取得したオブジェクトをそのまま返却する。
        /// </returns>
        /// 
        /// <remarks>
        /// サイクルタイム算出で使用するセット情報の状態確認(セット)を実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckCycletimeStatusSet(string idSequence)
        {
            // Passes the cycle-time check through without the initialization requirement that the
            // fastest calculation adds.
            return ProcessCheckCycletimeStatus(idSequence);
        }

        /// <summary>
        ///  サイクルタイム算出で使用するセット情報の状態確認(チェック)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckCycletimeStatus メソッドで取得したオブジェクトをそのまま返却する。
        /// </returns>
        /// 
        /// <remarks>
        /// サイクルタイム算出で使用するセット情報の状態確認(チェック)を実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckCycletimeStatusCheck(string idSequence)
        {
            return ProcessCheckCycletimeStatus(idSequence);
        }

        /// <summary>
        /// サイクルタイム算出で使用するセット情報の状態確認(更新)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckCycletimeStatus メソッドで取得したオブジェクトをそのまま返却する。
        /// </returns>
        /// 
        /// <remarks>
        /// サイクルタイム算出で使用するセット情報の状態確認(更新)を実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckCycletimeStatusCalculateCycletime(string idSequence)
        {
            return ProcessCheckCycletimeStatus(idSequence);
        }

        /// <summary>
        /// サイクルタイム算出で使用するセット情報の状態確認(最速)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckCycletimeStatus メソッドで取得したオブジェクト、<see cref="ResultCheckCommand"/>を返却する。
        /// <see cref="ResultCheckCommand.Status"/> プロパティの状態は、格納した変数（isCompleteInitialization）が True 時は true。
        /// </returns>
        /// 
        /// <remarks>
        /// サイクルタイム算出で使用するセット情報の状態確認(最速)を実施する。
        /// 
        /// 確認 メソッドを実行可能か否なかを示す値（true or false）は 格納した変数（isCompleteInitialization）を確認
        /// </remarks>
        private ResultCheckCommand ProcessCheckCycletimeStatusCalculateFastest(string idSequence)
        {
            //FunctionProfile の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckCycletimeStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestCycletime;
            var detailsHistoryTargetProcess = new List<string>();
                       
            detailsHistoryTargetProcess.Clear();

            //状態 が OK の場合
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                //初期化が完了しているか
                if (isCompleteInitialization)
                {
                    // Only the fastest calculation also needs isCompleteInitialization. The other
                    // cycle-time checks return the base result.
                    status = StatusResultCheck.True;
                } 
                else 
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NotInitializationAreaActuatorFunctionTuning;
                    detailsHistoryTargetProcess.Add(string.Empty);  //file
                    detailsHistoryTargetProcess.Add(string.Empty);  //line
                }
            }
            else 
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        ///  サイクルタイム算出で使用するセット情報の状態確認(終了位置算出)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckCycletimeStatus メソッドで取得したオブジェクトをそのまま返却する。
        /// </returns>
        /// 
        /// <remarks>
        /// サイクルタイム算出で使用するセット情報の状態確認(終了位置算出)を実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckCycletimeStatusCalculatePositionEnd(string idSequence)
        {
            return ProcessCheckCycletimeStatus(idSequence);
        }

        /// <summary>
        /// スマートチューニング情報の状態確認を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// <para> スマートチューニング可能。  the ResultCheckCommand.Status プロパティ は、 StatusResultCheck.True。 </para> 
        /// <para> スマートチューニングを実行出来ない。 the ResultCheckCommand.Status プロパティ は、 StatusResultCheck.False。 </para> 
        /// <para> 読み込みプロセスでエラーが発生した場合。 the ResultCheckCommand.Status プロパティ は、 StatusResultCheck.Failure。 プロパティ値は、 <see cref="ResultCheckCommand"/> を参照ください。</para> 
        /// </returns>
        /// 
        /// <remarks>
        /// スマートチューニング情報の状態確認を実施する。
        /// VirtualSlaveMachine が Null ではなく、サポートコード 0xC0000001 に該当しない場合は、スマートチューニング処理を実施できない。
        /// </remarks>
        private ResultCheckCommand ProcessCheckSmarttuningStatus(string idSequence)
        {
            //FunctionProfile の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckActuatorStatus(idSequence);

            // Smart tuning uses the actuator status check as its base, not a smart-tuning-specific
            // one.
            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestSmarttuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            else if (VirtualSlaveMachine != null)
            {
                //スマートチューニング処理対応コードが、サポート状況に該当しているか
                if(CheckSupportCode(CodeSupportC0000001))
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    detailsHistoryTargetProcess.Add(string.Empty);  //file
                    detailsHistoryTargetProcess.Add(string.Empty);  //line
                    // The third detail names the rejected processing, with empty sub-type and
                    // data.
                    detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestSmarttuning, string.Empty, string.Empty));
                }
            }
            else
            {
                //物理装置と未接続のケース
                status = StatusResultCheck.True;
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// スマートチューニング情報の状態確認(チェック処理)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 戻り値は <see cref="ResultCheckCommand"/> クラスを代入した変数をそのまま返却。
        /// </returns>
        /// 
        /// <remarks>
        /// スマートチューニング情報の状態確認を実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckSmarttuningStatusCheck(string idSequence)
        {
            //FunctionProfile の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckSmarttuningStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestSmarttuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            else
            {
                //初期化が完了しているか
                if (isCompleteInitialization)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NotInitializationAreaActuatorFunctionTuning;
                    // The two empty entries fill the first two detail slots, as the other error
                    // paths do.
                    detailsHistoryTargetProcess.Add(string.Empty);  // filePath
                    detailsHistoryTargetProcess.Add(string.Empty);  // fileSupport
                }
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// スマートチューニング情報の状態確認(算出)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 戻り値は <see cref="ResultCheckCommand"/> クラスを代入した変数。
        /// </returns>
        /// 
        /// <remarks>
        /// 上位メソッドの結果 と本機能の初期化エリアの格納状態 の双方を鑑み、正常終了か このメソッドのある機能の、状態確認に固有のエラーが有れば、エラーに応じた値が返却されます。
        /// </remarks>
        private ResultCheckCommand ProcessCheckSmarttuningStatusCalculate(string idSequence)
        {
            //FunctionProfile の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckSmarttuningStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestSmarttuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            else
            {
                //初期化が完了しているか
                if (isCompleteInitialization)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.NotInitializationAreaActuatorFunctionTuning;
                    detailsHistoryTargetProcess.Add(string.Empty);  // filePath
                    detailsHistoryTargetProcess.Add(string.Empty);  // fileSupport
                }
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// プラン推奨の状態確認を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// スマートチューニング情報の状態確認の結果を基にした、<see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        private ResultCheckCommand ProcessCheckPlanRecommendStatus(string idSequence)
        {
            //スマートチューニング情報の確認 メソッドで返却されたオブジェクトを使用
            ResultCheckCommand resultCheckCommand = ProcessCheckSmarttuningStatus(idSequence);

            // A non-True status from smart tuning is kept, including Failure. Only the history
            // target changes to plan recommendation.
            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestPlanRecommend;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// プラン推奨の状態確認(算出)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// プラン推奨の状態確認が OK の場合は、スマートチューニング情報の状態確認(算出)も実施する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckPlanRecommendStatusCalculate(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckPlanRecommendStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestPlanRecommend;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK の場合
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                // The second check reruns ProcessCheckSmarttuningStatus inside the calculate
                // check, so the base checks run twice.
                resultCheckCommand = ProcessCheckSmarttuningStatusCalculate(idSequence);
                if (StatusResultCheck.True != resultCheckCommand.Status)
                {
                    // The calculate result is copied only when it is not True. Otherwise status
                    // stays True from the first check.
                    status = resultCheckCommand.Status;
                    codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                    detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
                }
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(取得)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckOffboardtuningStatus メソッドの結果を基にした、<see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusGet(string idSequence)
        {
            // A result that is True passes through with empty details and Non as the error code.
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestOffboardtuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(チェック)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckOffboardtuningStatus メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusCheck(string idSequence)
        {
            // Returns the base result unchanged, including its history target. The Get path
            // replaces that target.
            return ProcessCheckOffboardtuningStatus(idSequence);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(セット)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// ProcessCheckOffboardtuningStatusGet メソッドで返却されたオブジェクトのまま返却されます。
        /// </returns>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusSet(string idSequence)
        {
            return ProcessCheckOffboardtuningStatusGet(idSequence);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(算出)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// 物理装置の区分が算出に対応していない場合は、処理を実施できない。
        /// </remarks>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusCalculate(string idSequence)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusGet(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestOffboardtuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK の場合
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                //物理装置の区分が算出に対応しているか
                if (categoryMotor != CategoryMotor.PulseMotor && categoryMotor != CategoryMotor.ServoMotor)
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    detailsHistoryTargetProcess.Add(string.Empty);  //file
                    detailsHistoryTargetProcess.Add(string.Empty);  //line
                    detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestCalculate, string.Empty));
                }
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(操作)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// <param name="typeData">
        /// 操作するデータの種別文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// 物理装置と未接続(オフライン)の場合は、処理を実施できない。
        /// </remarks>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusOperate(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatus(idSequence);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK の場合
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                //物理装置と接続しているか
                if (VirtualSlaveMachine != null)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                    detailsHistoryTargetProcess.Add(string.Empty);  //file
                    detailsHistoryTargetProcess.Add(string.Empty);  //line
                    detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestOperate, typeData));
                }
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            // Keeps the upstream history target, unlike the other wrappers, which set their own.
            return new ResultCheckCommand(status, codeErrorApplication, resultCheckCommand.HistoryTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// アクチュエータ監視機能が、モニタリング情報の転送保管を実施できるかを確認します。
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// 
        /// <returns>
        /// 転送保管を実施できる場合は true、それ以外は false。
        /// </returns>
        private bool CanBufferingMonitor(string idSequence)
        {
            bool canBufferingMonitor = false;

            //[転送保管状態確認] のメッセージイベントの引数を初期化
            var messageExchangeEventArgs = new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ActuatorMonitor.ToString(), idSequence
                , new string[] { Resource_fll.MessageRequestCheck, Resource_fll.MessageRequestBuffering, Resource_fll.MessageRequestStatus });

            // Sends the request and waits for the response, so MessageResponse is filled in before
            // it is read below.
            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Resource_fll.MessageResponseChecked);

            //共通項目の次の引数が、確認結果
            if (messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == true.ToString().ToLower())
            {
                canBufferingMonitor = true;
            }
            return canBufferingMonitor;
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(システム同定の操作)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// <param name="typeData">
        /// 操作するデータの種別文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// モニタリング情報の転送保管の可否、データベースのシステム同定チャネル数、電流フィードバックのモニタリング可否を確認する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusOperateIdentification(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusOperate(idSequence, typeData);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestOffboardtuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            else if (CanBufferingMonitor(idSequence))
            {
                // The lookup key is built from the connected device's system code, unit code and
                // version.
                var informationTuning = new InformationTuning(VirtualSlaveMachine.CodeSystem, VirtualSlaveMachine.CodeUnit, VirtualSlaveMachine.Version);
                try
                {
                    //データベースからチューニング情報を取得
                    var listInformationTuning = GetListInformationDatabase<InformationTuning>(informationTuning);
                    // An empty result is reported with the database path, the SQL command and the
                    // count 0, so the missing row can be traced.
                    if (listInformationTuning.Count == 0)
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.LackDataGettingDatabase;
                        detailsHistoryTargetProcess.Add(string.Empty);  //file
                        detailsHistoryTargetProcess.Add(string.Empty);  //line
                        detailsHistoryTargetProcess.Add(VirtualDb.Path);
                        detailsHistoryTargetProcess.Add(informationTuning.SqlCommand);
                        detailsHistoryTargetProcess.Add(listInformationTuning.Count.ToString());
                    }
                    else if (listInformationTuning[0].NumberChannelSystemIdentification > 0)
                    {
                        //電流フィードバックのモニタリングが有効か
                        if (CheckValidMonitorCurrentFeedback(idSequence))
                        {
                            status = StatusResultCheck.True;
                        }
                        else
                        {
                            status = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                            detailsHistoryTargetProcess.Add(string.Empty);  //file
                            detailsHistoryTargetProcess.Add(string.Empty);  //line
                            detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestOperate, typeData));
                        }
                    }
                    else
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                        detailsHistoryTargetProcess.Add(string.Empty);  //file
                        detailsHistoryTargetProcess.Add(string.Empty);  //line
                        detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestOperate, string.Empty));
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from the database query or the feedback check ends as Failure,
                    // with the file and line lists joined by the exception delimiter.
                    status = StatusResultCheck.Failure;
                    codeErrorApplication = ErrorApplication.FailureAskingSql;
                    var filesException = new List<string>();
                    filesException.Clear();
                    var linesException = new List<string>();
                    linesException.Clear();
                    ExtractInformationException(exception, filesException, linesException);
                    detailsHistoryTargetProcess.Add(string.Join(Resource_fll.StringDelimiterInformationException, filesException));
                    detailsHistoryTargetProcess.Add(string.Join(Resource_fll.StringDelimiterInformationException, linesException));
                    detailsHistoryTargetProcess.Add(VirtualDb.Path);
                    detailsHistoryTargetProcess.Add(informationTuning.SqlCommand);
                }
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                detailsHistoryTargetProcess.Add(string.Empty);  //file
                detailsHistoryTargetProcess.Add(string.Empty);  //line
                detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestOperate, string.Empty));
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(テストの操作)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// <param name="typeData">
        /// 操作するデータの種別文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        /// 
        /// <remarks>
        /// モニタリング情報の転送保管の可否と、テストに必要なモニタリングデータ種別の有効性を確認する。
        /// </remarks>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusOperateTest(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusOperate(idSequence, typeData);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestOffboardtuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            else if (!CanBufferingMonitor(idSequence) || !CheckValidTypeMonitoringDataRequiredTest(idSequence))
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                detailsHistoryTargetProcess.Add(string.Empty);  //file
                detailsHistoryTargetProcess.Add(string.Empty);  //line
                detailsHistoryTargetProcess.Add(GetTypeProcessing(Resource_fll.MessageRequestOffboardtuning, Resource_fll.MessageRequestOperate, string.Empty));
            }
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// オフボードチューニング情報の状態確認(停止の操作)を実施する
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// <param name="typeData">
        /// 操作するデータの種別文字列。
        /// </param>
        /// 
        /// <returns>
        /// 確認結果を格納した <see cref="ResultCheckCommand"/> を返却。
        /// </returns>
        private ResultCheckCommand ProcessCheckOffboardtuningStatusOperateStop(string idSequence, string typeData)
        {
            ResultCheckCommand resultCheckCommand = ProcessCheckOffboardtuningStatusOperate(idSequence, typeData);

            var status = resultCheckCommand.Status;
            var codeErrorApplication = ErrorApplication.Non;
            var historyTargetProcess = Resource_fll.MessageRequestOffboardtuning;
            var detailsHistoryTargetProcess = new List<string>();

            detailsHistoryTargetProcess.Clear();

            //状態 が OK でない場合
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsHistoryTargetProcess.AddRange(resultCheckCommand.Details);
            }
            // Stop needs only the operate check, with no buffering or monitoring requirement.
            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, detailsHistoryTargetProcess.ToArray(), new string[0]);
        }

        /// <summary>
        /// アクチュエータ属性情報を更新します。
        /// </summary>
        /// 
        /// <param name="idSequence">
        /// 処理契機シーケンス識別キー文字列。
        /// </param>
        /// <param name="targetProcessing">
        /// 処理対象の文字列。
        /// </param>
        /// <param name="typeOrdered">
        /// オーダータイプ。
        /// </param>
        /// <param name="offBrdTuneDll">
        /// アクチュエータ属性情報を操作する OffBrdTuneDll。
        /// </param>
        /// 
        /// <remarks>
        /// 指定パラメータと有効ビットを取得し、アクチュエータ属性情報のファイルデータを読み込みます。
        /// </remarks>
        private void ProcessUpdateActuatorAttribute(string idSequence, string targetProcessing, TypeOrdered? typeOrdered, OffBrdTuneDll.OffBrdTuneDll offBrdTuneDll)
        {
            //パラメータ指定で値を取得
            var parameterDesignation = GetParameterDesignation(idSequence, targetProcessing
                , new string[] { Resource_fll.SymbolBudo, Resource_fll.SymbolGsul, Resource_fll.SymbolAtyp }, false);

            //有効ビットを取得
            bool isValidBitBuen = GetValidBitParameter(idSequence, Resource_fll.SymbolAtyp, Resource_fll.BitSymbolBuen);

            // The designation values are read with the Budo, Gsul and Atyp symbols, and the Buen
            // bit of Atyp is read, before the attribute file, because both are passed into the
            // read.
            ReadFileDataActuatorAttribute(idSequence, targetProcessing, offBrdTuneDll, typeOrdered, parameterDesignation, isValidBitBuen);
        }
    }
}
