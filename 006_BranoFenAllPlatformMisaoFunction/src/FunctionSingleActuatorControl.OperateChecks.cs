using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 単軸制御機能クラスの定義です。
    /// </summary>
    public partial class FunctionSingleActuatorControl : FunctionProfileSlaveMachine
    {
        #region コマンド処理の確認（単軸制御機構の動作指令系制御）

        /// <summary>
        /// Rotate関連のコマンドの確定チェック処理を行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="command">MISAO単軸制御機構コマンド定義の [Command001] （Operate）。</param>
        /// <returns>コマンド確定チェック結果のオブジェクト。</returns>
        /// <exception cref="MessageTriggerProcessingException">コマンド処理の確定チェック処理中に異常を検知した場合に発生します。</exception>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateRotate(
            string idSequence, string command)
        {
            //（OPEモード）
            ResultCheckCommand resultCheckCommand
                = ProcessCheckActuatorStatusOperate(
                    idSequence, command, TypeOperationActuator.Rotate, true, true, true);

            // The status starts from the common Operate check; every later branch can only turn it
            // to False, never back to True.
            StatusResultCheck statusResultCheckCommand = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> listOptionCommand = [];

            listOptionCommand.Clear();
            List<string> details = [];
            details.Clear();
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GripperDriverSpindle)
                {
                    #region サーボ状態 (YIO入力モニタ状態) チェック（ドライバ状態 [PIO入力モニタ状態（MIRROR3)]をリアルタイムモニタで確認）

                    //<readme>
                    //Operate（Rotate）関連の条件チェック
                    // ドライバ状態 DSS1：ビット0（SV） Off(0)：サーボOFF
                    // ドライバ状態 STAT：ビットB（ASOF）On(0)：パワーアシストストップ中 チェック
                    //note: ドライバ状態 DSS1と STATは一致し、どちらかがOnならサーボ準備完了状態となる模様

                    //リアルタイムモニタ［ドライバ状態 PIO入力モニタ状態（MIRROR3）]を取得
                    bool? drvStausDss1Bit0 = null;

                    // A failed monitor read is treated as servo off rather than thrown, so the
                    // caller gets the servo-off error code instead of an exception.
                    try
                    {
                        drvStausDss1Bit0
                            = GetValueBit(
                                IdCategoryModbus.MirrorMonitor, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv,
                                0, Resource_fll.MessageRequestActuator)!.Value;

                        // Servo counts as ready when either DSS1 SV or STAT ASOF is on; the check
                        // fails only when both bits read off.
                        if ((drvStausDss1Bit0 == false) &&
                            (GetValueBit(
                                IdCategoryModbus.MirrorMonitor, Resource_fll.SymbolStat, Resource_fll.BitSymbolAsof,
                                0, Resource_fll.MessageRequestActuator)!.Value == false))
                        {
                            statusResultCheckCommand = StatusResultCheck.False;
                        }
                    }
                    catch (MessageTriggerProcessingException)
                    {
                        statusResultCheckCommand = StatusResultCheck.False;
                    }

                    // This also fires when the first check passed but the bit read threw, so both
                    // paths report the same servo-off details.
                    if (statusResultCheckCommand != StatusResultCheck.True)
                    {
                        codeErrorApplication = ErrorApplication.OperationActuatorServoOff;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        // The details list is two empty slots followed by the operation name, e.g.
                        // "rotate"; the same three-slot layout is used by every error in this
                        // file.
                        details.Add(LowercaseFirstLetter(TypeOperationActuator.Rotate.ToString()));
                    }

                    #endregion サーボ状態 (YIO入力モニタ状態) チェック（ドライバ状態 [PIO入力モニタ状態（MIRROR3)]をリアルタイムモニタで確認）
                }
                else
                {
                    // Rotate is accepted only on the spindle gripper type; every other slave type
                    // is reported as unsupported even though the common check passed.
                    statusResultCheckCommand = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(
                        GetTypeProcessing(Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
                }
            }
            else
            {
                // On a failed common check, its code, details and options are passed through
                // unchanged so the caller sees the original cause.
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                listOptionCommand.AddRange(resultCheckCommand.Options);
            }

            return (new ResultCheckCommand(
                statusResultCheckCommand, codeErrorApplication, Resource_fll.MessageRequestActuator,
                [.. details], [.. listOptionCommand]));
        }

        /// <summary>
        /// Operate関連のコマンドの確定チェック処理を行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="command">MISAO単軸制御機構コマンド定義の [Command001] （Operate）。</param>
        /// <param name="typeOperationActuator">
        /// アクチュエータの動作種類情報（P:位置決め／Q:プログラム動作（簡易タイプ）／
        /// R:プログラム動作（押付タイプ）／S:ホーム復帰（標準タイプ）／T:ホーム押付）。
        /// </param>
        /// <returns>コマンド確定チェック結果のオブジェクト。</returns>
        /// <exception cref="MessageTriggerProcessingException">コマンド処理の確定チェック処理中に異常を検知した場合に発生します。</exception>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateCommon(
            string idSequence, string command, TypeOperationActuator typeOperationActuator)
        {
            // An empty position number is passed on, so the position-number rule in the full
            // overload is not met by this entry point for the slider gripper.
            return (ProcessCheckActuatorStatusOperateCommon(idSequence, command, typeOperationActuator, string.Empty));
        }

        /// <summary>
        /// Operate関連のコマンドの確定チェック処理を行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="command">MISAO単軸制御機構コマンド定義の [Command001] （Operate）。</param>
        /// <param name="typeOperationActuator">
        /// アクチュエータの動作種類情報（P:位置決め／Q:プログラム動作（簡易タイプ）／
        /// R:プログラム動作（押付タイプ）／S:ホーム復帰（標準タイプ）／T:ホーム押付）。
        /// </param>
        /// <param name="numberPosition">移動先位置番号（0～30）。</param>
        /// <returns>コマンド確定チェック結果のオブジェクト。</returns>
        /// <exception cref="MessageTriggerProcessingException">コマンド処理の確定チェック処理中に異常を検知した場合に発生します。</exception>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateCommon(
            string idSequence, string command, TypeOperationActuator typeOperationActuator, string numberPosition)
        {
            StatusResultCheck statusResultCheckCommand = StatusResultCheck.True;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> listOptionCommand = [];

            listOptionCommand.Clear();
            List<string> details = [];
            details.Clear();

            InformationSequenceSingleActuatorControl? informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence == null)
            {
                statusResultCheckCommand = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.FailureGettingInformationSequence;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(idSequence);
            }
            else if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GripperDriverSpindle)
            {
                statusResultCheckCommand = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                details.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(
                    GetTypeProcessing(Resource_fll.MessageRequestActuator, string.Empty, string.Empty));
            }
            else
            {
                ResultCheckCommand resultCheckCommandOpe
                    = ProcessCheckActuatorStatusOperate(
                        idSequence, command, typeOperationActuator, true, true, true);
                if (resultCheckCommandOpe.Status == StatusResultCheck.True)
                {
                    Dictionary<string, InformationSequenceSingleActuatorControl?> informationSequenceAll =
                        GetInformationSequence<InformationSequenceSingleActuatorControl>();
                    //<readme>
                    //動作ステータスが停止になっていることをコマンドの定義判定前に読んでおく必要性がありました。
                    TypeOperationActuator operationWayTypeMoving = GetActuatorMovingStatus(idSequence, informationSequenceAll);

                    if (operationWayTypeMoving == TypeOperationActuator.Stop)
                    {
                        #region PIO入力等の取得（ドライバ状態 [PIO入力モニタ状態（MIRROR3）] ）

                        //<note>
                        //MIRROR3のドライバステータスはOperate Homeの動作中でも4Fや10が更新されたタイミングで
                        //ステータス反映するので、停止か動作中かは公式に独自に作りこむこととする。

                        List<string> idListSlave = GetListAddressSlaveConnected(idSequence);

                        //混在運用でのMIRROR3取得失敗に備えて事前に値を取得しておく
                        string[]? arrayValueDriverStatus = null;
                        // The driver status array stays null when the gateway address is null; the
                        // bit reads below receive that null and the address together.
                        if (addressSlaveGatewayDriverStatus != null && addressSlaveGatewayDriverStatus != null)
                        {
                            arrayValueDriverStatus
                                = GetDataDriverStatus(
                                    informationSequence!, idSequence, (byte)addressSlaveGatewayDriverStatus,
                                    idListSlave);
                        }

                        #endregion PIO入力等の取得（ドライバ状態 [PIO入力モニタ状態（MIRROR3）] ）

                        // HomeStandard skips the servo-on test so a home return can be requested
                        // with the servo off; every other operation needs DSS1 SV on.
                        if ((typeOperationActuator == TypeOperationActuator.HomeStandard) ||
                            GetBitValueDriverStatus(
                                 informationSequence, idSequence, Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv,
                                 addressSlaveGatewayDriverStatus, arrayValueDriverStatus,
                                 idListSlave)!.Value)
                        {
                            bool? flagStatusRequestStopFunction
                                = IsStatusRequestStopFunction(
                                    idSequence, informationSequence!, addressSlaveGatewayDriverStatus,
                                    arrayValueDriverStatus, idListSlave);

                            // A null result from the stop-request query is treated as no stop
                            // request, so the check continues.
                            if ((flagStatusRequestStopFunction != null) && ((bool)flagStatusRequestStopFunction))
                            {
                                statusResultCheckCommand = StatusResultCheck.False;
                                codeErrorApplication = ErrorApplication.OperationCommandStateDisabledOperatingActuator;
                                details.Add(string.Empty);
                                details.Add(string.Empty);
                                details.Add(
                                    VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                            }
                            else
                            {
                                // The servo-press support flag decides which operations are
                                // allowed: Position needs a model without it, HomePress and
                                // ProgramPress need a model with it.
                                bool flagServoPressCurrent = GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress);

                                //<readme>
                                //Operate（Position)かつ 押付サーボ対象機種、
                                //Operate（HomePress),Operate（ProgramPress),かつ 押付サーボ未対象機種の場合は、処理非対応とする。
                                if (((typeOperationActuator == TypeOperationActuator.Position) && flagServoPressCurrent) ||
                                    (((typeOperationActuator == TypeOperationActuator.HomePress) ||
                                      (typeOperationActuator == TypeOperationActuator.ProgramPress)) && !flagServoPressCurrent))
                                {
                                    statusResultCheckCommand = StatusResultCheck.False;
                                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                                    details.Add(string.Empty);
                                    details.Add(string.Empty);
                                    details.Add(
                                        GetTypeProcessing(Resource_fll.MessageRequestActuator, string.Empty,
                                            string.Empty));
                                }
                                else
                                {
                                    if (typeOperationActuator == TypeOperationActuator.Position ||
                                        typeOperationActuator == TypeOperationActuator.ProgramEasy ||
                                        typeOperationActuator == TypeOperationActuator.ProgramPress ||
                                        typeOperationActuator == TypeOperationActuator.Move)
                                    {
                                        // The slider gripper needs no home-end bit; other types
                                        // must have DSS1 HEND on before Position, ProgramEasy,
                                        // ProgramPress or Move can run.
                                        if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GripperDriverSlider || GetBitValueDriverStatus(
                                                informationSequence, idSequence, Resource_fll.SymbolDss1,
                                                Resource_fll.BitSymbolHend, addressSlaveGatewayDriverStatus,
                                                arrayValueDriverStatus,
                                                idListSlave)!.Value)
                                        {
                                            // ProgramPress and Move stop here once homing is
                                            // confirmed, and the status stays True.
                                            if (typeOperationActuator == TypeOperationActuator.Position ||
                                                typeOperationActuator == TypeOperationActuator.ProgramEasy)
                                            {
                                                if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GripperDriverSlider)
                                                {
                                                    // If TryParse fails, checkNumber is reset to 0 and
                                                    // the check passes, so an empty or non-numeric
                                                    // position counts as position 0.
                                                    int checkNumber = -1;
                                                    int.TryParse(numberPosition, out checkNumber);
                                                    // The slider gripper accepts only position numbers 0
                                                    // and 1; for example, "2" or "-1" gives the invalid
                                                    // target position error.
                                                    if (checkNumber == 0 || checkNumber == 1)
                                                    {
                                                        statusResultCheckCommand = StatusResultCheck.True;
                                                    }
                                                    else
                                                    {
                                                        statusResultCheckCommand = StatusResultCheck.False;
                                                        codeErrorApplication =
                                                            ErrorApplication.InvalidPositionTargetMovingPosition;
                                                        details.Add(string.Empty);
                                                        details.Add(string.Empty);
                                                        details.Add(numberPosition);
                                                    }
                                                }
                                                else
                                                {
                                                    uint countMaximum = 0;
                                                    try
                                                    {
                                                        countMaximum = GetCountMaximumPosition(idSequence);
                                                    }
                                                    catch (MessageTriggerProcessingException exception)
                                                    {
                                                        // Rethrowing with throw (exception) resets the stack
                                                        // trace to this line.
                                                        throw (exception);
                                                    }

                                                    // For other types only a maximum position count of
                                                    // zero is rejected; the requested number is not
                                                    // compared with the maximum here.
                                                    if (countMaximum != 0)
                                                    {
                                                        statusResultCheckCommand = StatusResultCheck.True;
                                                    }
                                                    else
                                                    {
                                                        statusResultCheckCommand = StatusResultCheck.False;
                                                        codeErrorApplication =
                                                            ErrorApplication.CountPositionMaximumImpropriety;
                                                        details.Add(string.Empty);
                                                        details.Add(string.Empty);
                                                        details.Add(countMaximum.ToString());
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            statusResultCheckCommand = StatusResultCheck.False;
                                            codeErrorApplication = ErrorApplication.OperationActuatorNotCompletionMoveHome;
                                            details.Add(string.Empty);
                                            details.Add(string.Empty);
                                            details.Add(LowercaseFirstLetter(typeOperationActuator.ToString()));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The slider gripper uses the not-ready-to-drive code in place of
                            // servo off, but the details layout stays the same.
                            statusResultCheckCommand = StatusResultCheck.False;
                            codeErrorApplication = ErrorApplication.OperationActuatorServoOff;
                            if (VirtualSlaveMachine.TypeSlaveMachine == TypeSlaveMachine.GripperDriverSlider)
                            {
                                codeErrorApplication = ErrorApplication.OperationActuatorNotCompleteReadyToDrive;
                            }

                            details.Add(string.Empty);
                            details.Add(string.Empty);
                            details.Add(LowercaseFirstLetter(typeOperationActuator.ToString()));
                        }
                    }
                    else
                    {
                        statusResultCheckCommand = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOperatingActuator;
                        details.Add(string.Empty);
                        details.Add(string.Empty);
                        details.Add(
                            GetTypeProcessing(Resource_fll.MessageRequestActuator, command,
                                LowercaseFirstLetter(typeOperationActuator.ToString())));
                        // A fourth detail carries the current moving state so the message can name
                        // the operation that blocks this one.
                        details.Add(ConvertTypeOperationActuatorTypeData(operationWayTypeMoving));
                    }
                }
                else
                {
                    // When the Operate check fails, its status, code, details and options are
                    // returned unchanged.
                    statusResultCheckCommand = resultCheckCommandOpe.Status;
                    codeErrorApplication = resultCheckCommandOpe.CodeErrorApplication;
                    details.AddRange(resultCheckCommandOpe.Details);
                    listOptionCommand.AddRange(resultCheckCommandOpe.Options);
                }
            }

            return (new ResultCheckCommand(
                statusResultCheckCommand, codeErrorApplication, Resource_fll.MessageRequestActuator,
                [.. details], [.. listOptionCommand]));
        }

        #endregion コマンド処理の確認（単軸制御機構の動作指令系制御）

        #region 処理系

        /// <summary>
        /// 動作指定（ホーム復帰 (標準タイプ)）を実行します。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <exception cref="MessageTriggerProcessingException">処理中に異常を検知した場合に発生します。</exception>
        private void ProcessOperateActuatorHome(string idSequence)
        {
            InformationSequenceSingleActuatorControl? informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(
                    52480, Resource_fll.MessageResponseActuator, [ idSequence ]);
            }

            // The check runs with the standard home type, so a servo-off actuator still passes and
            // only the stop, mode and stop-request rules apply.
            ResultCheckCommand resultCheckCommand =
                ProcessCheckActuatorStatusOperateCommon(
                    idSequence, Resource_fll.MessageRequestOperate, TypeOperationActuator.HomeStandard);

            // This must run before the source status is set, so a rejected command leaves the
            // sequence state unchanged.
            CheckResultCheckCommand(resultCheckCommand, Resource_fll.MessageRequestActuator, true);

            Dictionary<uint, List<string>> informationAcquisitionSystemParamterRequest = [];
            informationAcquisitionSystemParamterRequest.Clear();
            informationAcquisitionSystemParamterRequest.Add(
                (uint)SystemParameterTypeFlag.Operation, []);
            informationAcquisitionSystemParamterRequest[(uint)SystemParameterTypeFlag.Operation]
                .Clear();
            informationAcquisitionSystemParamterRequest[(uint)SystemParameterTypeFlag.Operation]
                .Add(Resource_fll.SymbolOrg);
            List<string> informationAcquisitionAttributeRequest = [];
            informationAcquisitionAttributeRequest.Clear();
            informationAcquisitionAttributeRequest.Add(Resource_fll.SymbolOrg);
            // Only the ORG bits under the move mask are kept and passed as the home-return
            // parameter; the rest of the ORG value is dropped.
            ushort numberParameterOrg
                = (ushort)(GetSystemParamter(
                             idSequence, IdTarget, informationAcquisitionSystemParamterRequest,
                             informationAcquisitionAttributeRequest)[Resource_fll.SymbolOrg]
                         & ValueMaskCtlfOperateCommandMoveMove);

            // The processing source is set before the command is sent so any response handled
            // during the send is linked to the home operation; it is not reset if the send throws.
            informationSequence.StatusProcessingSource = StatusProcessingSource.OperateHome;
            try
            {
                VirtualSlaveMachine.CommandReturnHome(
                    GenerateInformationRouteCommunication(informationSequence), 0, numberParameterOrg, true);
            }
            catch (Exception exception)
            {
                // Any exception from the send is wrapped with the slave address in hex as its only
                // detail.
                throw new MessageTriggerProcessingException(
                    exception, 51384, Resource_fll.MessageRequestActuator,
                    [ VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) ]);
            }
        }

        /// <summary>
        /// 動作指定（ホーム復帰 (押付タイプ)）を実行します。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="numberPressProgram">押付プログラムでの現在位置番号NO.（0～2）。</param>
        /// <exception cref="MessageTriggerProcessingException">処理中に異常を検知した場合に発生します。</exception>
        private void ProcessOperateActuatorHomePress(string idSequence, byte numberPressProgram)
        {
            InformationSequenceSingleActuatorControl? informationSequence =
                GetInformationSequence<InformationSequenceSingleActuatorControl>(idSequence);
            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(
                    52480, Resource_fll.MessageResponseActuator, [ idSequence ]);
            }

            ResultCheckCommand resultCheckCommand =
                ProcessCheckActuatorStatusOperateCommon(
                    idSequence, Resource_fll.MessageRequestOperate, TypeOperationActuator.HomePress);

            CheckResultCheckCommand(resultCheckCommand, Resource_fll.MessageRequestActuator, true);

            // As with the standard home, the state is marked only after the check succeeds and
            // before the command is sent.
            informationSequence.StatusProcessingSource = StatusProcessingSource.OperateHomePress;

            List<object> informationRouteCommunication = GenerateInformationRouteCommunication(informationSequence);

            try
            {
                VirtualSlaveMachine.CommandReturnHomePressProgram(
                    informationRouteCommunication, 0, numberPressProgram, true);
            }
            catch (Exception exception)
            {
                throw new MessageTriggerProcessingException(
                    exception, 51384, Resource_fll.MessageRequestActuator,
                    [ VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001) ]);
            }
        }

        #endregion 処理系

        #region コマンド処理の確認（単軸制御機構のモニタ指令系制御）

        /// <summary>
        /// 動作指定(自動運転)と運転指令(Jog+,Jog-,運転Start)の確定チェック処理を行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="command">MISAO単軸制御機構コマンド定義の [Command002] （OperateJogSwitch）。</param>
        /// <returns>コマンド確定チェック結果のオブジェクト。</returns>
        /// <exception cref="MessageTriggerProcessingException">コマンド処理の確定チェック処理中に異常を検知した場合に発生します。</exception>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateJogSwitch(string idSequence, string command)
        {
            //（OPEモード）
            ResultCheckCommand resultCheckCommand
                = ProcessCheckActuatorStatusOperate(
                    idSequence, command, TypeOperationActuator.JogSwitch, false, false, true);

            StatusResultCheck statusResultCheckCommand = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> listOptionCommand = [];

            listOptionCommand.Clear();
            List<string> details = [];
            details.Clear();
            // Jog checks only the mode and status gates in the common check; the last flag is
            // true, unlike the brake check where it follows the On/Off option.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                listOptionCommand.AddRange(resultCheckCommand.Options);
            }
            else if (VirtualSlaveMachine.TypeSlaveMachine != TypeSlaveMachine.GripperDriverSlider)
            {
                // Support for either jog direction is enough to accept the command.
                if (GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.MonitorSwitchJogPlus) ||
                    GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.MonitorSwitchJogMinus))
                {
                    statusResultCheckCommand = StatusResultCheck.True;
                }
                else
                {
                    statusResultCheckCommand = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    details.Add(GetTypeProcessing(Resource_fll.MessageRequestActuator, command,
                        LowercaseFirstLetter(TypeOperationActuator.JogSwitch.ToString())));
                }
            }

            return (new ResultCheckCommand(
                statusResultCheckCommand, codeErrorApplication, Resource_fll.MessageRequestActuator,
                [.. details], [.. listOptionCommand]));
        }

        #endregion コマンド処理の確認（単軸制御機構のモニタ指令系制御）

        #region コマンド処理の確認（単軸制御機構のPIO指令系制御）

        /// <summary>
        /// ブレーキ解除操作のコマンドの確定チェック処理を行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="command">MISAO単軸制御機構コマンド定義の [Command008] （OperateBrakeForcereRelease）。</param>
        /// <param name="operateOption">ブレーキ解除操作処理の状態（On/Off）。</param>
        /// <returns>コマンド確定チェック結果のオブジェクト。</returns>
        /// <exception cref="MessageTriggerProcessingException">コマンド処理の確定チェック処理中に異常を検知した場合に発生します。</exception>
        private ResultCheckCommand ProcessCheckActuatorStatusOperateBrakeForceRelease(
            string idSequence, string command, string operateOption)
        {
            bool isStatusOn = true;
            // Any option other than the Off string, including null or empty, is handled as On.
            if (operateOption == Resource_fll.MessageRequestOff)
            {
                isStatusOn = false;
            }

            //（PIOモード）
            ResultCheckCommand resultCheckCommand
                = ProcessCheckActuatorStatusOperate(
                    idSequence, command, TypeOperationActuator.BrakeForceRelease, false, false, isStatusOn);

            StatusResultCheck statusResultCheckCommand = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            List<string> listOptionCommand = [];

            listOptionCommand.Clear();
            List<string> details = [];
            details.Clear();
            if (StatusResultCheck.True == resultCheckCommand.Status)
            {
                #region サーボ状態 (YIO入力モニタ状態) チェック（ドライバ状態 [PIO入力モニタ状態（MIRROR3)]をリアルタイムモニタで確認）

                // Brake release On is refused while the servo is on; Off is always allowed at this
                // point, whatever the servo state.
                if (GetValueBit(GetIdCategoryMirrorMonitor(), Resource_fll.SymbolDss1, Resource_fll.BitSymbolSv,
                        0, Resource_fll.MessageRequestActuator)!.Value
                    && operateOption == Resource_fll.MessageRequestOn)
                {
                    statusResultCheckCommand = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ImposibleChangeBrakeForceRelease;
                    details.Add(string.Empty);
                    details.Add(string.Empty);
                    // This error adds a fourth detail: the slave address in hex comes before the
                    // operation name.
                    details.Add(VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001));
                    details.Add(LowercaseFirstLetter(TypeOperationActuator.BrakeForceRelease.ToString()));
                }

                #endregion サーボ状態 (YIO入力モニタ状態) チェック（ドライバ状態 [PIO入力モニタ状態（MIRROR3)]をリアルタイムモニタで確認）
            }
            else
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                details.AddRange(resultCheckCommand.Details);
                listOptionCommand.AddRange(resultCheckCommand.Options);
            }

            return (new ResultCheckCommand(
                statusResultCheckCommand, codeErrorApplication, Resource_fll.MessageRequestActuator,
                [.. details], [.. listOptionCommand]));
        }

        #endregion コマンド処理の確認（単軸制御機構のPIO指令系制御）

        #region データチェック

        /// <summary>
        /// Operateで移動させる位置データ情報のデータ相関および、ラッチ情報の関連をチェックを行います。
        /// </summary>
        /// <param name="idSequence">出力対象のデータを識別するID（シーケンスに付与するID）。</param>
        /// <param name="parameterOperateMove">Operate（Move）用パラメータの配列。</param>
        /// <returns>パラメータのチェック結果。</returns>
        /// <remarks>
        /// チェック内容：未指定のパラメータには属性値の第一候補を代入し、データ相関のチェック結果のうち
        /// 一致しなかった項目を返す。
        /// </remarks>
        private string[] ProcessCheckActuatorData(string idSequence, string[] parameterOperateMove)
        {
            // The last element of each attribute record holds the candidates, separated by
            // semicolons or the range join string; the first element is the item name.
            List<string[]> positionDataAttribute = GetPositionDataAttributeRecord(idSequence);
            List<string> dataReplace = [];
            dataReplace.Clear();

            for (int index = 0; index < positionDataAttribute.Count(); index++)
            {
                //属性値[；]で分割して第一候補の値を取得
                string[] attributes
                    = positionDataAttribute[index].Last()
                        .Replace(Resource_fll.StringSemicolon, Resource_fll.StringInputRangeJoin).Split(Resource_fll.StringInputRangeJoin[0]);

                // A name that is not a TypeItemPositionData member throws here, and that exception
                // is not caught in this loop.
                TypeItemPositionData typeAttribute
                    = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), positionDataAttribute[index][0], true);

                AttributeOperateCommandMove? attributeOperateCommandMove
                    = GetAttributeOperateCommandMoveFromTypeItemPositionData(typeAttribute);

                // Items with no Move attribute have no parameter slot, so their first candidate
                // value goes straight into the record.
                if (attributeOperateCommandMove == null)
                {
                    //制御軸指定などパラメータとしては意味のない項目。
                    dataReplace.Add(attributes.First());
                }
                else
                {
                    //項目と配列の順番は同一ではないので、
                    //パラメータ格納用の配列もチェック結果もattributeOperateCommandMove.IndexActuatorOperateMove使用して
                    //チェック結果反映前に処理で使われない項目情報が格納されないようにしないといけない。
                    if (TypeItemPositionData.Position != typeAttribute)
                    {
                        //位置データと数値データ項目
                        if (TypeItemPositionData.Comment == typeAttribute)
                        {
                            //コメントなのでドーテーションを付けて擬似的な入力チェックを通らないようにする。
                            parameterOperateMove[attributeOperateCommandMove.IndexActuatorOperateMove]
                                = Resource_fll.StringDoubleQuotation + Resource_fll.StringDoubleQuotation;
                        }
                        else if (string.IsNullOrEmpty(parameterOperateMove[attributeOperateCommandMove.IndexActuatorOperateMove]))
                        {
                            //未指定時に第一候補値の代入
                            parameterOperateMove[attributeOperateCommandMove.IndexActuatorOperateMove] = attributes.First();
                        }
                    }

                    // The record is built in attribute order, while parameters are indexed by
                    // IndexActuatorOperateMove; the two orders differ, so the index must be used
                    // for every read and write.
                    dataReplace.Add(parameterOperateMove[attributeOperateCommandMove.IndexActuatorOperateMove]);
                }
            }

            //データ相関チェック
            string[] resultCheck
                = CheckPositionDataRecord(idSequence, string.Join(Resource_fll.StringComma, dataReplace.ToArray()));

            //一致しなかった項目のチェック結果を収集する。
            List<string> substitute = [];
            substitute.Clear();
            foreach (string iResult in resultCheck)
            {
                // Each result is "hex code,item name,...", for example "01,Speed" is code 1 for
                // Speed.
                string[] checkResults = iResult.Split(Resource_fll.StringComma[0]);
                try
                {
                    TypeCheckResult checkResult = (TypeCheckResult)int.Parse(checkResults[0],
                        System.Globalization.NumberStyles.HexNumber);

                    // Matches and codes at or above PropertyNotRegistered are dropped; only
                    // mismatches on items that map to a Move parameter are kept.
                    if (checkResult != TypeCheckResult.Match &&
                        checkResult < TypeCheckResult.PropertyNotRegistered)
                    {
                        TypeItemPositionData typeAttribute
                            = (TypeItemPositionData)Enum.Parse(typeof(TypeItemPositionData), checkResults[1], true);

                        AttributeOperateCommandMove? attributeOperateCommandMove
                            = GetAttributeOperateCommandMoveFromTypeItemPositionData(typeAttribute);
                        if (attributeOperateCommandMove != null)
                        {
                            substitute.Add(iResult);
                        }
                    }
                }
                catch
                {
                    // A line that cannot be parsed is kept as is; Contains stops a line being
                    // added twice within this catch.
                    if (!substitute.Contains(iResult))
                    {
                        substitute.Add(iResult);
                    }
                }
            }

            // With no mismatches the result is a single entry: the Match code in hex followed by a
            // comma, so callers always receive at least one line.
            if (substitute.Count == 0)
            {
                //不一致がない場合は一致として返す。
                substitute.Add(
                    ((int)(TypeCheckResult.Match)).ToString(Resource_fll.HexadecimalFormatString003)
                    + Resource_fll.StringComma);
            }

            return (substitute.ToArray());
        }

        #endregion データチェック
    }
}
