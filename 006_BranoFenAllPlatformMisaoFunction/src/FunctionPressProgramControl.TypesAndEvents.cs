using System;
using System.Collections.Generic;
using System.Linq;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// プレスプログラム制御クラス。<see cref="FunctionProfileSlaveMachine"/>の派生クラスです。
    /// </summary>
    public partial class FunctionPressProgramControl : FunctionProfileSlaveMachine {
        /// <summary>
        /// <see cref="FunctionProfile.InformationSequence"/>の派生クラスです。
        /// </summary>
        private class InformationSequencePressProgramControl : FunctionProfile.InformationSequence {
            /// <summary>
            /// 読出し（通常）・読出し（登録で使用）です。
            /// </summary>
            private StatusProcessingSource statusProcessingSource;
            /// <summary>
            /// 対象プレスプログラム番号リストです。
            /// </summary>
            private List<byte> listTargetPressProgramNumber;
            /// <summary>
            /// 対象プレスプログラム番号の順番。
            /// </summary>
            private int countCompletionPressProgram;
            /// <summary>
            /// 対象プレスプログラム番号の順番。
            /// </summary>
            private int countProcessingPressProgram;

            /// <summary>
            /// 対象プレスプログラム番号リストを返します。
            /// </summary>
            public List<byte> ListTargetPressProgramNumber {
                // The live list is returned, not a copy, so callers that add numbers change the
                // targets of this sequence.
                get {
                    return listTargetPressProgramNumber;
                }
            }
            /// <summary>
            /// 対象プレスプログラム番号の順番に戻します。
            /// </summary>
            public int CountCompletionPressProgram {
                // Counts press programs already handled; the handlers compare it with the target
                // list count to tell when the whole request is finished.
                get {
                    return countCompletionPressProgram;
                }set {
                    countCompletionPressProgram = value;
                }
            }
            /// <summary>
            /// 対象プレスプログラム番号の順番に戻します。
            /// </summary>
            public int CountProcessingPressProgram {
                // Used in the read progress formula and added to the completion count once a read
                // finishes, so it should hold how many programs the current read covers.
                get {
                    return countProcessingPressProgram;
                }
                set {
                    countProcessingPressProgram = value;
                }
            }
            /// <summary>
            /// 現状態を返します。
            /// </summary>
            public StatusProcessingSource StatusProcessingSource {
                get {
                    return statusProcessingSource;
                } set {
                    statusProcessingSource = value;
                    // Each processing state fixes the function-check state; transfer and clear map
                    // to Move, both inquiry kinds to Inquiry, and anything else, including None,
                    // to Active.
                    switch(statusProcessingSource) {
                        case StatusProcessingSource.TransferingPressProgram:
                        case StatusProcessingSource.SendingClearCommand:
                            StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
                            break;
                        case StatusProcessingSource.InquiryPressProgramNormal:
                        case StatusProcessingSource.InquiryPressProgramRegister:
                            StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Inquiry;
                            break;
                        default:
                            StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
                            break;
                    }
                }
            }
            /// <summary>
            /// コンストラクタです。
            /// </summary>
            /// <param name="idSequence">IDを作成する元の要素</param>
            /// <param name="idTargetSource">True:要求元の機器ID, False:このソフトウェアのID</param>
            /// <param name="idFunctionSource">引き出した物理的なデバイスを集中制御する機能のID</param>
            /// <param name="informationMessageTriggerProcessing">メッセージ設定変更に必要な情報リストです。</param>
            public InformationSequencePressProgramControl(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessing) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing) {
                // The list starts empty; the count checks in the handlers compare completion
                // counts against it, so a sequence must fill it before any device request is sent.
                listTargetPressProgramNumber = new List<byte>();
                listTargetPressProgramNumber.Clear();
            }
        }
        #region コメントコードのインデックス
        /// <summary>
        /// 命令データのインデックス。
        /// </summary>
        private enum IndexDataCodeComment : int {
            Cm00, Cm01, Cm02, Cm03, Cm04, Cm05, Cm06, Cm07, Cm08, Cm09, Cm0a, Cm0b, Cm0c, Cm0d,  Cm0e, Cm0f
        }
        #endregion
        #region スレーブ機器情報のインデックス
        /// <summary>
        /// スレーブ機器情報のインデックス。
        /// </summary>
        private enum IndexInformationSlaveMachine : int {
            CodeSystem, CodeUnit, Version, AddressSlave
        }
        #endregion
        #region 取込み進捗率値
        /// <summary>
        /// 取込み進捗率。
        /// </summary>
        private enum RateProgressGetting : int {
            GettingInformationParameter = 10,
            GettingDataPressProgram = 20,
            UpdateDataPressProgram = 70
        }
        #endregion
        #region 処理状態
        /// <summary>
        /// 要求元からの処理状態です。
        /// </summary>
        private enum StatusProcessingSource : int {
            None,
            InquiryPressProgramNormal,
            InquiryPressProgramRegister,
            TransferingPressProgram,
            SendingClearCommand
        }
        #endregion
        #region 変数初期値
        /// <summary>
        /// 設定デフォルト値の最大・最小です。
        /// </summary>
        /// <remarks>
        /// ファイルモードの場合も記述します。
        /// </remarks>
        private enum ValuePressProgramSettingDefault : int {
            /// <summary>
            /// プレスプログラム番号
            /// </summary>
            MaximumNumber = 255,
            /// <summary>
            /// アクションモード
            /// </summary>
            MinimumProgramModeAction = -1, MaximumProgramModeAction = 9,
            /// <summary>
            /// ホーム位置
            /// </summary>
            MinimumProgramPositionHome = -9999999, MaximumProgramPositionHome = 9999999,
            /// <summary>
            /// アクション復帰時アラーム
            /// </summary>
            MaximumProgramActionReturnAlarm = 1,
            /// <summary>
            /// プログラム連結プログラム番号
            /// </summary>
            MinimumProgramNumberProgramLink = -1, MaximumProgramNumberProgramLink = 255,
            /// <summary>
            /// 設定ゲインセットNo.
            /// </summary>
            MaximumProgramNumberGainSet = 3,
            /// <summary>
            /// アクション待ち時間
            /// </summary>
            MaximumProgramTimeWait = 9999,
            /// <summary>
            /// 許容時間
            /// </summary>
            MaximumProgramTimeAllowanceAction = 9999,
            /// <summary>
            /// 判定種別
            /// </summary>
            MaximumJudgmentTypePosition = 1,
            /// <summary>
            /// 位置下限
            /// </summary>
            MinimumJudgmentPositionLimitLower = -9999999, MaximumJudgmentPositionLimitLower = 9999999,
            /// <summary>
            /// 位置上限
            /// </summary>
            MinimumJudgmentPositionLimitUpper = -9999999, MaximumJudgmentPositionLimitUpper = 9999999,
            /// <summary>
            /// 移動距離下限
            /// </summary>
            MinimumJudgmentDistanceLimitLower = -9999999, MaximumJudgmentDistanceLimitLower = 9999999,
            /// <summary>
            /// 移動距離上限
            /// </summary>
            MinimumJudgmentDistanceLimitUpper = -9999999, MaximumJudgmentDistanceLimitUpper = 9999999,
            /// <summary>
            /// 加圧荷重下限
            /// </summary>
            MinimumJudgmentLoadLimitLower = 0, MaximumJudgmentLoadLimitLower = 99999999,
            /// <summary>
            /// 加圧荷重上限
            /// </summary>
            MinimumJudgmentLoadLimitUpper = 0, MaximumJudgmentLoadLimitUpper = 109999999,
            /// <summary>
            /// 接近・移動速度
            /// </summary>
            MinimumApproachVelocity = 1, MaximumApproachVelocity = 999999,
            /// <summary>
            /// 加速度
            /// </summary>
            MinimumApproachAcceleration = 1, MaximumApproachAcceleration = 999,
            /// <summary>
            /// 減速度
            /// </summary>
            MinimumApproachDeceleration = 1, MaximumApproachDeceleration = 999,
            /// <summary>
            /// 移動量
            /// </summary>
            MinimumApproachPositionEnd = -9999999, MaximumApproachPositionEnd = 9999999,
            /// <summary>
            /// 加圧荷重
            /// </summary>
            MinimumApproachLoadMaximum = 1, MaximumApproachLoadMaximum = 99999999,
            /// <summary>
            /// 探索速度
            /// </summary>
            MinimumExplorationVelocity = 1, MaximumExplorationVelocity = 999999,
            /// <summary>
            /// 加速度
            /// </summary>
            MinimumExplorationAcceleration = 1, MaximumExplorationAcceleration = 999,
            /// <summary>
            /// 減速度
            /// </summary>
            MinimumExplorationDeceleration = 1, MaximumExplorationDeceleration = 999,
            /// <summary>
            /// 探索完了荷重
            /// </summary>
            MinimumExplorationLoadEnd = 1, MaximumExplorationLoadEnd = 99999999,
            /// <summary>
            /// 制限位置
            /// </summary>
            MinimumExplorationPositionRestriction = -9999999, MaximumExplorationPositionRestriction = 9999999,
            /// <summary>
            /// 加圧速度
            /// </summary>
            MinimumPressurizationVelocity = 1, MaximumPressurizationVelocity = 999999,
            /// <summary>
            /// 加速度
            /// </summary>
            MinimumPressurizationAcceleration = 1, MaximumPressurizationAcceleration = 999,
            /// <summary>
            /// 減速度
            /// </summary>
            MinimumPressurizationDeceleration = 1, MaximumPressurizationDeceleration = 999,
            /// <summary>
            /// 加圧荷重
            /// </summary>
            MinimumPressurizationLoadMaximum = 1, MaximumPressurizationLoadMaximum = 99999999,
            /// <summary>
            /// 加圧完了荷重
            /// </summary>
            MinimumPressurizationLoadEnd = 1, MaximumPressurizationLoadEnd = 99999999,
            /// <summary>
            /// 加圧増加完了荷重
            /// </summary>
            MinimumPressurizationIncrementalLoadEnd = 1, MaximumPressurizationIncrementalLoadEnd = 99999999,
            /// <summary>
            /// 加圧目標荷重
            /// </summary>
            MinimumPressurizationLoadTarget = 1, MaximumPressurizationLoadTarget = 99999999,
            /// <summary>
            /// 加圧目標増加荷重
            /// </summary>
            MinimumPressurizationIncrementalLoadTarget = 1, MaximumPressurizationIncrementalLoadTarget = 99999999,
            /// <summary>
            /// 加圧完了位置
            /// </summary>
            MinimumPressurizationPositionEnd = -9999999, MaximumPressurizationPositionEnd = 9999999,
            /// <summary>
            /// 加圧移動量
            /// </summary>
            MinimumPressurizationDistanceEnd = -9999999, MaximumPressurizationDistanceEnd = 9999999,
            //ファイルモードの場合はMinimumPressurizationDistanceEnd = 1。
            /// <summary>
            /// 制限位置
            /// </summary>
            MinimumPressurizationPositionRestriction = -9999999, MaximumPressurizationPositionRestriction = 9999999,
            /// <summary>
            /// 停止時間
            /// </summary>
            MaximumPressurizationTimeStop = 9999,
            /// <summary>
            /// 許容時間
            /// </summary>
            MaximumPressurizationTimeAllowanceAction = 9999,
            /// <summary>
            /// 速度切り換え荷重
            /// </summary>
            MinimumPressurizationLoadSwitchVelocity = 1, MaximumPressurizationLoadSwitchVelocity = 99999999,
            /// <summary>
            /// 速度切り換え増加荷重
            /// </summary>
            MinimumPressurizationIncrementalLoadSwitchVelocity = 1, MaximumPressurizationIncrementalLoadSwitchVelocity = 99999999,
            /// <summary>
            /// 速度切り換え位置
            /// </summary>
            MinimumPressurizationPositionSwitchVelocity = -9999999, MaximumPressurizationPositionSwitchVelocity = 9999999,
            /// <summary>
            /// 速度切り換え移動量
            /// </summary>
            MinimumPressurizationDistanceSwitchVelocity = -9999999, MaximumPressurizationDistanceSwitchVelocity = 9999999,
            //ファイルモードの場合はMinimumPressurizationDistanceSwitchVelocity = 1。
            /// <summary>
            /// 切替速度
            /// </summary>
            MinimumPressurizationVelocitySwitch = 1, MaximumPressurizationVelocitySwitch = 999999,
            /// <summary>
            /// 調圧速度
            /// </summary>
            MinimumReducedPressureVelocity = 1, MaximumReducedPressureVelocity = 999999,
            /// <summary>
            /// 加速度
            /// </summary>
            MinimumReducedPressureAcceleration = 1, MaximumReducedPressureAcceleration = 999,
            /// <summary>
            /// 減速度
            /// </summary>
            MinimumReducedPressureDeceleration = 1, MaximumReducedPressureDeceleration = 999,
            /// <summary>
            /// 調圧終了荷重
            /// </summary>
            MinimumReducedPressureLoadEnd = 1, MaximumReducedPressureLoadEnd = 99999999,
            /// <summary>
            /// 戻り速度
            /// </summary>
            MinimumReturnVelocity = 1, MaximumReturnVelocity = 999999,
            /// <summary>
            /// 加速度
            /// </summary>
            MinimumReturnAcceleration = 1, MaximumReturnAcceleration = 999,
            /// <summary>
            /// 減速度
            /// </summary>
            MinimumReturnDeceleration = 1, MaximumReturnDeceleration = 999,
            /// <summary>
            /// コメント文字数
            /// </summary>
            LengthMaximumComment = 64
        }
        #region ファイルモードの場合に記載する部分
        /// <summary>
        /// Only these two minimums differ in file mode, both raised to 1; every other limit is
        /// shared with the normal table.
        /// </summary>
        private enum ValuePressProgramSettingDefaultFileMode : int {
            /// <summary>
            /// 加圧移動量
            /// </summary>
            MinimumPressurizationDistanceEnd = 1,
            /// <summary>
            /// 速度切り換え移動量
            /// </summary>
            MinimumPressurizationDistanceSwitchVelocity = 1
        }
        #endregion
        #endregion
        #region 受信したコマンドメッセージから工程を解除し、送信者へメッセージを送信する
        /// <summary>
        /// コマンド要求メッセージを受信した際の処理を定義する委譲メソッド
        /// </summary>
        /// <param name="sender"><see cref="PhysicalTargetVirtualizationLayer.SlaveMachine"/></param>
        /// <param name="e"><see cref="ControlCommandReceivedEventArgs"/></param>
        private void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e) {
            // The sequence ID is recovered from the reply route, so a reply whose route matches no
            // live sequence is dropped by the lookup in CommandResultNotice.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
            CommandResultNotice(e.Route, idSequence);
        }
        /// <summary>
        /// コマンド要求メッセージを受信した際の処理を定義する委譲メソッド
        /// </summary>
        /// <param name="sender"><see cref="PhysicalTargetVirtualizationLayer.SlaveMachine"/></param>
        /// <param name="e"><see cref="ControlCommand2ReceivedEventArgs"/></param>
        private void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e) {
            // Same handling as the first command reply; both reply kinds drive one delete chain.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
            CommandResultNotice(e.Route, idSequence);
        }
        /// <summary>
        /// コマンド系メッセージを受信した際の処理を定義する委譲メソッド
        /// 工程を解除し、送信者へメッセージを送信する
        /// </summary>
        /// <param name="route">物理装置通信の受信データ経路</param>
        /// <param name="idSequence">制御を管理する情報のID。このIDはシーケンスを管理します。</param>
        private void CommandResultNotice(List<object> route, string idSequence) {
            // Each command reply marks one delete as done and either finishes the request or
            // deletes the next target, so deletes run strictly one after another.
            InformationSequencePressProgramControl? informationSequence;
            //要求元へメッセージ送信開始
            informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            if (informationSequence is not null) {
                InformationSequencePressProgramControl p_Is = informationSequence;
                //対象プレスプログラムを完了
                p_Is.CountCompletionPressProgram++;
                // Equality, not greater-or-equal, ends the chain; a stray extra reply after
                // removal finds no sequence and does nothing.
                if(p_Is.CountCompletionPressProgram == p_Is.ListTargetPressProgramNumber.Count()) {
                    //処理を終了
                    RemoveInformationSequence(idSequence);
                    //要求元へメッセージ通知
                    ExchangeMessage(this, new MessageExchangeEventArgs(
                        p_Is.InformationMessageCommunicationStart.IdTarget, 
                        p_Is.InformationMessageCommunicationStart.IdFunction, idSequence,
                        [Properties.Resource_fll.MessageResponseCleared, Properties.Resource_fll.MessageResponsePress, 
                            Properties.Resource_fll.MessageResponseData]
                    ));
                }
                else {
                    //直下の物理装置へ命令を送信
                    //まだ続きがあれば次のプログラムで解除を実施
                    try {
                        // The completion count doubles as the index of the next target: after the
                        // first delete finishes, count 1 selects list item 1.
                        VirtualSlaveMachine.CommandDeletePressProgram(route, (byte)0, p_Is.ListTargetPressProgramNumber[p_Is.CountCompletionPressProgram], false);
                    } catch(Exception ex) {
                        // A failed send is reported but the sequence stays registered, so no
                        // further reply arrives to advance or end it.
                        ExchangeMessage(this, CreateErrorMessage(ex, p_Is.InformationMessageCommunicationStart.IdTarget, p_Is.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)IndexOfErrorResult.FailedToDeletePressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty));
                    }
                    //要求元へ進捗通知
                    try {
                        // Progress is the share already deleted; with 4 targets and 1 done it is
                        // 1*100/4 = 25.
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            p_Is.InformationMessageCommunicationStart.IdTarget,
                            p_Is.InformationMessageCommunicationStart.IdFunction, 
                            idSequence,
                            [Properties.Resource_fll.MessageRequestClearing, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(p_Is.CountCompletionPressProgram * 100 / p_Is.ListTargetPressProgramNumber.Count())]
                        ));

                    } catch { }
                }
            }
        }
        #endregion
        #region 情報の読み込みと要求元へのメッセージを送信
        /// <summary>
        /// レジスター読込進捗通知メッセージを受信した際の処理を定義する委譲メソッド
        /// 通知メッセージから要求元または次の工程を起動し、要求元へメッセージを送信する
        /// </summary>
        /// <param name="sender"><see cref="PhysicalTargetVirtualizationLayer.SlaveMachine"/></param>
        /// <param name="e"><see cref="ReadingRegistersProgressEventArgs"/></param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e) {
            // Only reads whose route maps to a live sequence of this class are handled; others are
            // ignored.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication);
            int regulationValueProgress = 0;
            InformationSequencePressProgramControl? informationSequence;
            //データ経路が登録された情報に一致するかを確かめる
            informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            if(informationSequence is not null) {
                InformationSequencePressProgramControl p_IS = informationSequence;
                #region 進捗率に合わせて工程を変更し、要求元へ進捗通知
                //プレスプログラム状態読出し・プレスプログラム状態読出し（登録で使用）かつ読込んだレジスタの値が目標に達していない
                if(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal || p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramRegister) {
                    //要求元へメッセージ送信
                    //工程情報より進捗値を確認
                    try {
                        // Normal read: base 10 plus the share of finished programs plus the share
                        // of the running read. With 4 targets, 1 done, scale 60, it starts at 10 +
                        // 60/4 = 25.
                        if(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal) {
                            regulationValueProgress = (int)RateProgressGetting.GettingInformationParameter + (p_IS.CountCompletionPressProgram * DivisorValueAdjustmentMinimumReducedPressureLoadEnd / p_IS.ListTargetPressProgramNumber.Count()) + (p_IS.CountProcessingPressProgram * e.RegistersReceived.GetLength(0) * DivisorValueAdjustmentMinimumReducedPressureLoadEnd / (p_IS.ListTargetPressProgramNumber.Count() * e.CountRegisterPlanned));
                        }
                        else {
                            // Register read covers one block, so progress is base 10 plus the
                            // received share of that block.
                            regulationValueProgress = (int)RateProgressGetting.GettingInformationParameter + (e.RegistersReceived.GetLength(0) * DivisorValueAdjustmentMinimumReducedPressureLoadEnd / e.CountRegisterPlanned);
                        }
                    } catch { }
                    //1つ分取込完了
                    if(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal && e.RegistersReceived.GetLength(0) == e.CountRegisterPlanned) {
                        // A finished normal read adds the programs it covered, so the next check
                        // can see whether all targets are read.
                        p_IS.CountCompletionPressProgram += p_IS.CountProcessingPressProgram;
                    }
                    //一括取込完了
                    if(
                        (p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal && p_IS.ListTargetPressProgramNumber.Count() == p_IS.CountCompletionPressProgram) || 
                        (p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramRegister && e.RegistersReceived.GetLength(0) == e.CountRegisterPlanned)) {
                        //デフォルト情報を取込み、全情報へ反映させます。
                        //要求元へメッセージ送信
                        try {
                            List<string> messageToSend = new List<string>();
                            messageToSend.Clear();
                            messageToSend.Add(Properties.Resource_fll.MessageResponseGot);
                            messageToSend.Add(Properties.Resource_fll.MessageResponsePress);
                            messageToSend.Add(Properties.Resource_fll.MessageResponseData);
                            //工程からパラメーター情報を取込まずに、デフォルトで固定する部分の情報を取込みます。
                            SetAttributeItemPressProgram(idSequence);
                            //プレスプログラムデータを更新する
                            UpdatePressProgramData(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal ? p_IS.ListTargetPressProgramNumber : null, idSequence);
                            if(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal) {
                                foreach(byte targetPressProgramNumber in p_IS.ListTargetPressProgramNumber) {
                                    messageToSend.Add(CreatePressProgramDataNormal(dictionaryDataPressProgram[targetPressProgramNumber]));
                                }
                            }
                            else {
                                List<string> ltDestinationProgram = new List<string>();
                                ltDestinationProgram.Clear();
                                ltDestinationProgram.AddRange(CreatePressProgramRegisterData(idSequence, dictionaryDataPressProgram));
                                // Index-table lines are added only when the device has a table,
                                // and the list is sorted so both sources come out in one order.
                                if(VirtualSlaveMachine.IndexTable is not null) {
                                    ltDestinationProgram.AddRange(GenerateIndexTableInformation(VirtualSlaveMachine));
                                    ltDestinationProgram.Sort();
                                }
                                messageToSend.AddRange(ltDestinationProgram);
                            }
                            //処理を終了
                            RemoveInformationSequence(idSequence);
                            //要求元へメッセージ通知
                            ExchangeMessage(this, new MessageExchangeEventArgs(
                                p_IS.InformationMessageCommunicationStart.IdTarget,
                                p_IS.InformationMessageCommunicationStart.IdFunction, idSequence,
                                messageToSend.ToArray()
                            ));
                        } catch(MessageTriggerProcessingException ex) {
                            // Message-trigger errors carry their own content; every other error is
                            // reported as a press program read failure with the slave address.
                            ExchangeMessage(this, CreateErrorMessage(
                                p_IS.InformationMessageCommunicationStart.IdTarget, 
                                p_IS.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
                        } catch(Exception ex) {
                            ExchangeMessage(this, CreateErrorMessage(ex, p_IS.InformationMessageCommunicationStart.IdTarget, p_IS.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)IndexOfErrorResult.FailedToReadInformationPressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                        }
                    }
                    else {
                        //要求元へ進捗状況送信
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            p_IS.InformationMessageCommunicationStart.IdTarget, 
                            p_IS.InformationMessageCommunicationStart.IdFunction, idSequence,
                            [Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(regulationValueProgress)]
                        ));

                        //工程情報よりレジスターの値を読込む
                        if(p_IS.StatusProcessingSource == StatusProcessingSource.InquiryPressProgramNormal && e.RegistersReceived.GetLength(0) == e.CountRegisterPlanned) {
                            //読み込んだレジスター値からプレス情報を読み込み追加する。
                            try {
                                ReadPressProgramNormal(p_IS);
                            } catch(Exception ex) {
                                ExchangeMessage(this, CreateErrorMessage(ex, p_IS.InformationMessageCommunicationStart.IdTarget, p_IS.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)IndexOfErrorResult.FailedToReadInformationPressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), p_IS.TargetProcessing, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                            }
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
        #region 送信が完了したら要求元へメッセージを送信
        /// <summary>
        /// レジスター転送進捗通知メッセージを受信した際の処理を定義する委譲メソッド
        /// 通知メッセージから要求元または次の工程を起動し、要求元へメッセージを送信する
        /// </summary>
        /// <param name="sender"><see cref="PhysicalTargetVirtualizationLayer.SlaveMachine"/></param>
        /// <param name="e"><see cref="TransmissionRegistersProgressEventArgs"/></param>
        private void TransmissionRegistersProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e) {
            // Write progress is matched to its sequence by route, the same as reads.
            string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication);
            int regulationValueProgress = 0;
            InformationSequencePressProgramControl? informationSequence;
            //データ経路が登録された情報に一致するかを確かめる
            informationSequence = GetInformationSequence<InformationSequencePressProgramControl>(idSequence);
            if(informationSequence is not null) {
                InformationSequencePressProgramControl p_IS = informationSequence;
                #region 進捗率に合わせて工程を変更し、要求元へ進捗通知
                //書き込んだレジスタがチェック対象も含めて設定済みレジスタ数と一致する
                if(e.CountRegisterTransferred == e.CountRegisterPlanned) {
                    try {
                        //プレスプログラムデータを更新する
                        UpdatePressProgramData(p_IS.ListTargetPressProgramNumber, null);
                        //処理を終了
                        RemoveInformationSequence(idSequence);
                        //要求元へメッセージ通知
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            p_IS.InformationMessageCommunicationStart.IdTarget, 
                            p_IS.InformationMessageCommunicationStart.IdFunction, idSequence, 
                            [Properties.Resource_fll.MessageResponseSeted, Properties.Resource_fll.MessageResponsePress, Properties.Resource_fll.MessageResponseData, false.ToString().ToLower()]
                        ));

                    } catch(Exception ex) {
                        ExchangeMessage(this, CreateErrorMessage(ex, p_IS.InformationMessageCommunicationStart.IdTarget, p_IS.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)IndexOfErrorResult.FailedToWriteInformationPressProgram).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, [VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001)]));
                    }
                }
                else {
                    //要求元へ進捗状況送信
                    try {
                        // A zero planned count throws here, leaving progress at 0 instead of
                        // failing the notice.
                        regulationValueProgress = e.CountRegisterTransferred * 100 / e.CountRegisterPlanned;
                    } catch { }
                    ExchangeMessage(this, new MessageExchangeEventArgs(
                        p_IS.InformationMessageCommunicationStart.IdTarget, 
                        p_IS.InformationMessageCommunicationStart.IdFunction, idSequence,
                        [Properties.Resource_fll.MessageRequestSetting, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestData, RoundMaximumRateProgress(regulationValueProgress)]
                    ));
                }
                #endregion
            }
        }
        #endregion
    }
}
