using System;
using System.Collections.Generic;
using System.Linq;

using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 機能(チューニングサポートツール)
    /// </summary>
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 距離移動時の幅決め残量チェック
        /// </summary>
        /// <param name="distanceMoving">移動距離</param>
        /// <param name="strokeValid">有効ストローク</param>
        /// <param name="pattern">パターン</param>
        private void CheckWidthPositioningDistanceMoving(
                                            long distanceMoving, long strokeValid, PatternMoving pattern)
        {
            // A positioning width that is not smaller than both the move distance and the valid
            // stroke is rejected, and the reported range runs from the minimum width up to the
            // smaller of the two.
            if (distanceMoving <= pattern.WidthPositioning || strokeValid <= pattern.WidthPositioning)
            {
                // The allowed range text joins the minimum and the upper bound with the resource
                // separator for the error message.
                string value = string.Join(
                                    Properties.Resource_fll.StringInputRangeJoin,
                                    new string[]
                                        {
                                            attributePatternMoving[TypeItemPatternMoving.WidthPositioning].ValueMinimum,
                                            attributePatternMoving[TypeItemPatternMoving.WidthPositioning]
                                                .ConvertStringValue(Math.Min(distanceMoving, strokeValid))
                                        });

                throw new MessageTriggerProcessingException(
                                            (ushort)ErrorApplication.ParameterDesignationExceedatbleRange,
                                            Properties.Resource_fll.MessageRequestOffboardtuning,
                                            new string[]
                                                {
                                                    attributePatternMoving[TypeItemPatternMoving.WidthPositioning]
                                                        .ConvertStringValue(pattern.WidthPositioning),
                                                    value
                                                });
            }
            else if (strokeValid < distanceMoving)
            {
                string value = string.Join(
                                    Properties.Resource_fll.StringInputRangeJoin,
                                    new string[]
                                        {
                                            attributePatternMoving[TypeItemPatternMoving.Position].ValueMinimum,
                                            attributePatternMoving[TypeItemPatternMoving.Position]
                                                .ConvertStringValue(strokeValid)
                                        });

                throw new MessageTriggerProcessingException(
                                            (ushort)ErrorApplication.ParameterDesignationExceedatbleRange,
                                            Properties.Resource_fll.MessageRequestOffboardtuning,
                                            new string[]
                                                {
                                                    attributePatternMoving[TypeItemPatternMoving.Position]
                                                        .ConvertStringValue(pattern.Position),
                                                    value
                                                });
            }
        }

        /// <summary>
        /// スマートチューニングデータ算出処理実行
        /// </summary>
        /// <param name="idTargetSource">メッセージ送信元通信部ID</param>
        /// <param name="idFunctionSource">メッセージ送信元機能ID</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ情報</param>
        /// <returns>応答メッセージ情報</returns>
        private string[] ExecuteCalculateSmarttuningData(
            ushort? idTargetSource, string idFunctionSource,
            string idSequence, string[] messageRequest)
        {
            List<string> listMessageAnswer = new List<string>();

            /*
             * 応答メッセージの作成
             */
            listMessageAnswer.Clear();
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseCalculated);
            listMessageAnswer.Add(Properties.Resource_fll.MessageRequestSmarttuning);
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseData);

            // Requests shorter than the Option4 field are rejected before any state is checked.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false) == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            /*
             * チェック処理
             */
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckSmarttuningStatusCalculate(idSequence);

            // The check must pass before any parameters are read for this sequence.
            this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            /*
             * メッセージからデータ抽出
             */

            // 軸機構
            String axisMechanism = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

            // Parsing is case-sensitive, so the first letter is capitalised beforehand to match
            // the enum names.
            if (Enum.TryParse(axisMechanism, false, out OffBrdTuneDll.TypeDrive turn) == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // TableCycle is calculated as Linear for this operation.
            if (turn == OffBrdTuneDll.TypeDrive.TableCycle)
            {
                turn = OffBrdTuneDll.TypeDrive.Linear;
            }

            // 設定ゲイン
            byte setGain = (byte)0x00;

            if (byte.TryParse(
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2],
                    out setGain)
                    == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            Dictionary<string, uint> idParameterDesignation
                = this.GetParameterDesignation(
                            idSequence,
                            messageRequest[1],
                            new string[]
                                {
                                    Properties.Resource_fll.SymbolMaxv, 
                                    Properties.Resource_fll.SymbolMaxa, 
                                    Properties.Resource_fll.SymbolMaxd
                                },
                            true);

            // The designated maximum speed is multiplied by 10 so it is compared in the same
            // tenfold units as the calculated velocity; for example a designated 500 becomes 5000.
            long maxv = (long)idParameterDesignation[Properties.Resource_fll.SymbolMaxv] * 10L;

            short maxa = (short)idParameterDesignation[Properties.Resource_fll.SymbolMaxa];

            short maxd = (short)idParameterDesignation[Properties.Resource_fll.SymbolMaxd];

            // Index 1 of the symbols for the gain set gives the acceleration table and index 6
            // gives the mass.
            string[] setGainSymbol = this.GetSymbolCorrespondSetGain(idSequence, setGain);

            Dictionary<string, uint> dataLimiterAdjustor
                = this.GetParameterDesignation(
                            idSequence,
                            messageRequest[1],
                            new string[]
                                {
                                    setGainSymbol[1], 
                                    setGainSymbol[6], 
                                    Properties.Resource_fll.SymbolScrv,
                                },
                            true);

            try
            {
                this.UpdateAttributePatternMoving(idSequence, messageRequest[1], null, false);

                // 質量
                long mass = (long)dataLimiterAdjustor[setGainSymbol[6]];

                // 加速度リミット用テーブル
                short tableAcc = (short)dataLimiterAdjustor[setGainSymbol[1]];

                // S字カーブ
                short scrv = (short)dataLimiterAdjustor[Properties.Resource_fll.SymbolScrv];

                // 粘性摩擦係数
                long coefficientFrictionViscosity
                    = this.offBrdTuneDll.GetCoefficientFrictionViscosityFromAttributeDataLead();

                // 動摩擦トルク
                long torqueFrictionDynamic
                    = this.offBrdTuneDll.GetTorqueFrictionDynamicFromAttributeDataLead();

                // 入力メッセージの位置の取得
                int indexOption34 = 0;

                OffsetIndexMessageRequest offsetIndexMessageRequest = OffsetIndexMessageRequest.Option1;

                if (CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestVelocity)
                    || CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestDistance))
                {
                    // The load mass position depends on the request kind: velocity and distance
                    // requests carry it one field earlier than position requests, which need two
                    // position fields.
                    indexOption34 = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4;

                    offsetIndexMessageRequest = OffsetIndexMessageRequest.Option6;
                }
                else if (CheckMessageOption(
                            messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPosition))
                {
                    indexOption34 = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5;

                    offsetIndexMessageRequest = OffsetIndexMessageRequest.Option7;
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                // 負荷質量
                if (indexOption34 < messageRequest.GetLength(0))
                {
                    mass = this.AdjustUnitDataSmartTuning(messageRequest[indexOption34], this.attributePatternMoving[TypeItemPatternMoving.LoadCarrier].DigitsDecimalPlaces);
                }

                string buff = string.Empty;

                // 最適運転オプション
                if (this.CheckMessageFillLength(messageRequest, offsetIndexMessageRequest, false))
                {
                    int indexOption5
                        = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offsetIndexMessageRequest;

                    // This throws when the field is empty, and the exception is turned into a
                    // calculation failure by the outer catch.
                    buff
                        = messageRequest[indexOption5].Substring(0, 1).ToUpper()
                            + messageRequest[indexOption5].Substring(1);

                    if (Enum.TryParse(buff, false, out OffBrdTuneDll.TypeDirInstall typeDirInstall) == false)
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    this.offBrdTuneDll.TypeDirInstall = typeDirInstall;
                }

                // 移動量によるもしくは変位により、加速度・速度・減速度の算出
                long velocity = 0L;

                short acceleration = 0;

                if (CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestVelocity))
                {
                    /*
                     * 速度指定の場合
                     */

                    // 最大速度対応負荷質量の最大速度を取得
                    maxv = Math.Min(maxv, this.offBrdTuneDll.GetMaxVelocityCorrespondLoadCarrier(mass));

                    // 速度
                    velocity
                        = this.AdjustUnitDataSmartTuning(
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                                            3);

                    // The requested velocity is clamped before the acceleration is looked up, so
                    // the acceleration matches the speed that is actually returned.
                    if (maxv < velocity)
                    {
                        velocity = maxv;
                    }

                    acceleration
                        = this.offBrdTuneDll.GetMaxAccelerationCorrespondVelocityTingeSMotion(
                                                                            mass,
                                                                            coefficientFrictionViscosity,
                                                                            torqueFrictionDynamic,
                                                                            scrv,
                                                                            tableAcc,
                                                                            velocity,
                                                                            turn);
                }
                else if (
                    CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPosition)
                    || CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestDistance))
                {
                    /*
                     * 位置指定もしくは変位指定の場合
                     */

                    // 移動量
                    long distanceMoving = 0L;

                    if (CheckMessageOption(
                            messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestPosition))
                    {
                        // 変位
                        if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false) == false)
                        {
                            IssueErrorFormatMessageImpropriety(
                                idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        long positionObj
                            = this.AdjustUnitDataSmartTuning(
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                                            3);

                        long positionSource
                            = this.AdjustUnitDataSmartTuning(
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4],
                                            3);

                        // Only the size of the move matters, so the direction between the source
                        // and target positions is dropped.
                        distanceMoving = Math.Abs(positionObj - positionSource);
                    }
                    else
                    {
                        distanceMoving
                            = this.AdjustUnitDataSmartTuning(
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                                            3);
                    }

                    // XSEL machines use a separate shortest-time calculation, recognised either
                    // from the virtual slave machine or from the mode file.
                    if ((this.VirtualSlaveMachine != null
                            && this.VirtualSlaveMachine.SeriesSlaveMachine == PhysicalTargetVirtualizationLayer.SeriesSlaveMachine.XSEL)
                        || (this.attributeSlaveMachineModeFile != null
                            && this.attributeSlaveMachineModeFile.SeriesSlaveMachine == PhysicalTargetVirtualizationLayer.SeriesSlaveMachine.XSEL))
                    {
                        this.offBrdTuneDll.GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotionEleCylinder(
                                            mass,
                                            coefficientFrictionViscosity,
                                            torqueFrictionDynamic,
                                            distanceMoving,
                                            scrv,
                                            tableAcc,
                                            turn,
                                            ref acceleration,
                                            ref velocity);
                    }
                    else
                    {
                        this.offBrdTuneDll.GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotion(
                                            mass,
                                            coefficientFrictionViscosity,
                                            torqueFrictionDynamic,
                                            distanceMoving,
                                            scrv,
                                            tableAcc,
                                            turn,
                                            ref acceleration,
                                            ref velocity);
                    }
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The final clamps run for every branch, so a velocity or acceleration from the
                // distance calculation is also held within the designated limits.
                if (maxv < velocity)
                {
                    velocity = maxv;
                }

                // A single value is returned for both acceleration and deceleration, so it is
                // clamped by maxa and then by maxd; for example 120 with maxa 100 and maxd 80 ends
                // at 80.
                if (maxa < acceleration)
                {
                    acceleration = maxa;
                }

                if (maxd < acceleration)
                {
                    acceleration = maxd;
                }

                /*
                 * 応答メッセージのデータ値
                 */
                // 加減速度
                listMessageAnswer.Add(this.GetStringValueCalculatedDigitsDecimalPlaces(acceleration, 2));

                // 速度
                listMessageAnswer.Add(this.GetStringValueCalculatedDigitsDecimalPlaces(velocity, 3));
            }
            catch (MessageTriggerProcessingException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                ErrorApplication error = ErrorApplication.Non;

                if (CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestVelocity))
                {
                    error = ErrorApplication.FailureCalculateAccelerationOptimum;
                }
                else
                {
                    error = ErrorApplication.FailureCalculateSpeedAccelerationOptimum;
                }

                throw new MessageTriggerProcessingException(
                                    exc, (ushort)error, messageRequest[1], new string[] { });
            }

            /*
             * パラメータ処理シーケンス情報の削除
             */
            this.RemoveInformationSequence(idSequence);

            return listMessageAnswer.ToArray();
        }

        /// <summary>
        /// 推奨プランデータ算出処理実行
        /// </summary>
        /// <param name="idTargetSource">メッセージ送信元通信部ID</param>
        /// <param name="idFunctionSource">メッセージ送信元機能ID</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ情報</param>
        /// <returns>応答メッセージ情報</returns>
        private string[] ExecuteCalculatePlanRecommendData(
            ushort? idTargetSource, string idFunctionSource,
            string idSequence, string[] messageRequest)
        {
            List<string> listMessageAnswer = new List<string>();

            /*
             * 応答メッセージの作成
             */
            listMessageAnswer.Clear();
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseCalculated);
            listMessageAnswer.Add(Properties.Resource_fll.MessageRequestPlanRecommend);
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseData);

            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true) == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            /*
             * チェック処理
             */
            FunctionProfile.ResultCheckCommand resultCheckCommand = this.ProcessCheckPlanRecommendStatusCalculate(idSequence);

            this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            try
            {
                // The pattern attributes are refreshed first because the later value conversions
                // use their ranges and decimal places.
                this.UpdateAttributePatternMoving(idSequence, messageRequest[1], null, true);

                // 設定ゲイン
                byte setGain
                    = (byte)this.GetValueMessage(
                                    idTargetSource,
                                    idFunctionSource,
                                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)],
                                    messageRequest,
                                    this.attributePatternMoving[TypeItemPatternMoving.SetGain]);

                // 駆動時間指定
                long drivingTime
                    = this.AdjustUnitDataSmartTuning(
                                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1],
                                        3);

                // 負荷質量
                long mass
                    = this.GetValueMessage(
                                idTargetSource,
                                idFunctionSource,
                                messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2],
                                messageRequest,
                                this.attributePatternMoving[TypeItemPatternMoving.LoadCarrier]);

                // 粘性摩擦係数
                long coefficientFrictionViscosity
                    = this.offBrdTuneDll.GetCoefficientFrictionViscosityFromAttributeDataLead();

                // 動摩擦トルク
                long torqueFrictionDynamic = this.offBrdTuneDll.GetTorqueFrictionDynamicFromAttributeDataLead();

                string[] setGainSymbol = this.GetSymbolCorrespondSetGain(idSequence, setGain);

                Dictionary<string, uint> dataLimiterAdjustor
                    = this.GetParameterDesignation(
                                idSequence,
                                messageRequest[1],
                                new string[]
                                    {
                                        Properties.Resource_fll.SymbolMaxv, 
                                        Properties.Resource_fll.SymbolMaxa, 
                                        Properties.Resource_fll.SymbolMaxd, 
                                        setGainSymbol[1]
                                    },
                                true);

                long maxv = (long)dataLimiterAdjustor[Properties.Resource_fll.SymbolMaxv];

                long maxvSys = 0L;

                // A failure to read or convert the system maximum speed is reported as a malformed
                // request.
                try
                {
                    maxvSys 
                        = this.attributePatternMoving[TypeItemPatternMoving.Speed]
                            .ConvertNumericValue(this.offBrdTuneDll.GetMaxVelocity().ToString());
                }
                catch
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The designated maximum caps the system maximum before scaling, so the stricter
                // of the two limits is kept.
                if (maxv < maxvSys)
                {
                    maxvSys = maxv;
                }

                // maxvSys is scaled by 10 here to match the tenfold units returned for the
                // load-dependent maximum, and the smaller of the two is kept; for example 800 and
                // 7500 give min(8000, 7500) = 7500.
                maxvSys = Math.Min(
                            maxvSys * 10L, this.offBrdTuneDll.GetMaxVelocityCorrespondLoadCarrier(mass));

                long maxaSys = 0L;

                try
                {
                    maxaSys = this.offBrdTuneDll.GetMaxAcceleration();
                }
                catch
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // The speed-dependent acceleration is taken at the already capped maxvSys with
                // S-curve 0 and linear drive, and it can only lower the system maximum.
                maxaSys
                    = Math.Min(
                            this.offBrdTuneDll.GetMaxAccelerationCorrespondVelocityTingeSMotion(
                                                                        mass,
                                                                        coefficientFrictionViscosity,
                                                                        torqueFrictionDynamic,
                                                                        0,
                                                                        (short)dataLimiterAdjustor[setGainSymbol[1]],
                                                                        maxvSys,
                                                                        OffBrdTuneDll.TypeDrive.Linear),
                            maxaSys);

                short maxa = (short)dataLimiterAdjustor[Properties.Resource_fll.SymbolMaxa];

                short maxd = (short)dataLimiterAdjustor[Properties.Resource_fll.SymbolMaxd];

                // The acceleration sent to the plan calculation must respect both the designated
                // acceleration and deceleration limits, so the smallest of the three is used.
                maxaSys = Math.Min(Math.Min(maxa, maxd), maxaSys);

                long distance = 0L;

                long vel = 0L;

                try
                {
                    // The cast to short assumes maxaSys already fits the short range, which holds
                    // because it was just limited by maxa and maxd.
                    this.offBrdTuneDll.CalculatePatternRunBestForOSIM(
                                            drivingTime, (short)maxaSys, maxvSys, ref distance, ref vel);
                }
                catch (OffBrdTuneDll.ExceptionOffBrdTune.PatternRunBestCanNotException exc)
                {
                    throw new MessageTriggerProcessingException(
                                        exc,
                                        (ushort)ErrorApplication.FailureCalculatePlanRecommendCanPosition,
                                        messageRequest[1],
                                        new string[] { });
                }
                catch (OffBrdTuneDll.ExceptionOffBrdTune.TooShortDrivingTimeException exc)
                {
                    throw new MessageTriggerProcessingException(
                                        exc,
                                        (ushort)ErrorApplication.FailureCalculatePlanRecommendCanPattern,
                                        messageRequest[1],
                                        new string[] { });
                }
                catch (Exception exc)
                {
                    throw exc;
                }

                /*
                 * 応答メッセージのデータ値
                 */

                // 位置決め
                listMessageAnswer.Add(this.attributePatternMoving[TypeItemPatternMoving.Position].ConvertStringValue(distance));

                // 加速度
                listMessageAnswer.Add(this.attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertStringValue(maxaSys));

                // 速度(10倍値から四捨五入で換算)
                listMessageAnswer.Add(this.attributePatternMoving[TypeItemPatternMoving.Speed].ConvertStringValue((vel + 5) / 10L));
            }
            catch (MessageTriggerProcessingException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                throw new MessageTriggerProcessingException(
                                    exc,
                                    (ushort)ErrorApplication.FailureCalculatePlanRecommendProcess,
                                    messageRequest[1],
                                    new string[] { });
            }

            /*
             * パラメータ処理シーケンス情報の削除
             */
            this.RemoveInformationSequence(idSequence);

            return listMessageAnswer.ToArray();
        }

        /// <summary>
        /// オフボードチューニングデータ算出処理実行
        /// </summary>
        /// <param name="idTargetSource">メッセージ送信元通信部ID</param>
        /// <param name="idFunctionSource">メッセージ送信元機能ID</param>
        /// <param name="idSequence">処理シーケンスID</param>
        /// <param name="messageRequest">要求メッセージ情報</param>
        /// <returns>応答メッセージ情報</returns>
        private string[] ExecuteCalculateOffboardtuningData(
            ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> listMessageAnswer = new List<string>();

            /*
             * 応答メッセージの作成
             */
            listMessageAnswer.Clear();
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseCalculated);
            listMessageAnswer.Add(Properties.Resource_fll.MessageRequestOffboardtuning);
            listMessageAnswer.Add(Properties.Resource_fll.MessageResponseData);

            if (this.CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6, false) == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // Option1 must select either base control band or simple tuning, and Option2 must
            // select either load setting or identification; anything else is a format error.
            if (this.CheckMessageOption(
                    messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestBaseControlBand)
                == false
                && this.CheckMessageOption(
                    messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSimpleTuning)
                == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (this.CheckMessageOption(
                    messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestLoadSetting)
                == false
                && this.CheckMessageOption(
                    messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestIdentification)
                == false)
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            /*
             * 各種パラメータ設定
             */
            this.UpdateAttributePatternMoving(idSequence, messageRequest[1], null, true);

            /*
             * アクチュエーター情報の算出
             */

            short noAdjr = (short)0;

            FunctionProfile.ResultCheckCommand resultCheckCommand;

            // The adjustment record number comes either from actuator information given in the
            // request or from a stored record number.
            if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestActuatorInformation))
            {
                string[] messageRequestOffboard = null;

                // ベースコントロール帯
                if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestBaseControlBand))
                {
                    messageRequestOffboard = this.GetActuatorDataCalculateOffboardtuningDataBaseControlBand(messageRequest);
                }
                else
                {
                    messageRequestOffboard = this.GetActuatorDataCalculateOffboardtuningDataSimpleTuning(messageRequest);
                }

                try
                {
                    // アクチュエーター情報取得
                    FunctionTuning.InformationActuator informationActuator =
                                            this.GetInformationActuator(messageRequestOffboard, string.Empty);

                    noAdjr = this.ExecuteSetOffboardtuningDataActuator(idSequence, informationActuator);
                }
                catch (MessageTriggerProcessingException exc)
                {
                    throw exc;
                }
                catch (Exception exc)
                {
                    this.IssueErrorFormatMessageImpropriety(
                        exc, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestNumberInformation))
            {
                // The record number field is one position further on for simple tuning, because
                // that request also carries a tuning policy.
                int indexOffsetAdjustPoint = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5;

                if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSimpleTuning))
                {
                    indexOffsetAdjustPoint = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 6;
                }

                noAdjr = this.GetNumberInformationAdjusted(idSequence, messageRequest, messageRequest[indexOffsetAdjustPoint]);
            }
            else
            {
                this.IssueErrorFormatMessageImpropriety(
                    idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            /*
             * チェック処理
             */
            resultCheckCommand = this.ProcessCheckOffboardtuningStatusCalculate(idSequence);

            this.CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            /*
             * 算出処理
             */

            short gain = (short)this.GetValueMessage(
                                            idTargetSource,
                                            idFunctionSource,
                                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3],
                                            messageRequest,
                                            this.attributePatternMoving[TypeItemPatternMoving.SetGain]);

            try
            {
                // 負荷質量
                long mass = 0L;

                // 慣性量
                long inertiaEquivalnt = 0L;

                // 粘性摩擦係数
                long coefficientFrictionViscosity = 0L;

                // 動摩擦トルク
                long torqueFrictionDynamic = 0L;

                if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestLoadSetting))
                {
                    mass = this.GetValueMessage(
                                    idTargetSource,
                                    idFunctionSource,
                                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4],
                                    messageRequest,
                                    this.attributePatternMoving[TypeItemPatternMoving.LoadCarrier]);

                    inertiaEquivalnt = this.offBrdTuneDll.CalculateInertiaEquivalnt(mass);

                    coefficientFrictionViscosity 
                        = this.offBrdTuneDll.GetCoefficientFrictionViscosityFromAttributeDataLead();

                    torqueFrictionDynamic 
                        = this.offBrdTuneDll.GetTorqueFrictionDynamicFromAttributeDataLead();
                }
                else if (this.CheckMessageOption(
                            messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestIdentification))
                {
                    // Identification data is a comma-separated list of inertia, viscous friction,
                    // dynamic friction and, at index 4, the load mass; index 3 is not read here.
                    string[] arrayMessageRequest
                        = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4]
                                            .Split(Properties.Resource_fll.StringComma[0]);

                    try
                    {
                        inertiaEquivalnt = long.Parse(arrayMessageRequest[0]);

                        coefficientFrictionViscosity = long.Parse(arrayMessageRequest[1]);

                        torqueFrictionDynamic = long.Parse(arrayMessageRequest[2]);

                        mass = this.GetValueMessage(
                                    idTargetSource,
                                    idFunctionSource,
                                    arrayMessageRequest[4],
                                    messageRequest,
                                    this.attributePatternMoving[TypeItemPatternMoving.LoadCarrier]);
                    }
                    catch
                    {
                        this.IssueErrorFormatMessageImpropriety(
                            idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // オフボードチューニングの符号付帯域ファイルデータ取得
                this.offBrdTuneDll.ReadFileDataLimiterAdjstBand(
                        this.pathDirectoryOffboardtuning + VirtualFile.SeparatorPath
                            + this.offBrdTuneDll.GetDefaultNameFileDataLimiterAdjstBand());

                // 各算出用隠し情報
                long magnificationVelocityRegistAlarm = 0L;
                long magnificationCalculationOvershoot = 0L;
                double trackingErrorFinalStage = 0D;
                double positionAccuracyRepeat = 0D;

                // オフボードチューニングの符号付帯域データ取得
                this.offBrdTuneDll.GetDataLimiterAdjstBandTargetAdjstr(
                        OffBrdTuneDll.NoAdjuster.NoHiddenInformation,
                        ref magnificationVelocityRegistAlarm, ref magnificationCalculationOvershoot,
                        ref positionAccuracyRepeat, ref trackingErrorFinalStage);

                // 算出データ
                short gainPos = 0;
                short gainVFbc = 0;
                short tCons = 0;
                short curAcc = 0;
                // gainVP starts as the viscous friction coefficient for simple tuning, and is set
                // to 0 in the base control band branch.
                long gainVP = coefficientFrictionViscosity;

                if (this.CheckMessageOption(
                        messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestBaseControlBand))
                {
                    gainVP = 0L;

                    gainPos = this.offBrdTuneDll.GetGainPositionFromAttributeDataStroke();

                    gainVFbc = this.offBrdTuneDll.GetBandControlSpeedFromAttributeDataStroke();

                    tCons = this.offBrdTuneDll.GetConstantTimeFilterTorqueFromAttributeDataStroke();

                    curAcc = this.offBrdTuneDll.GetNoBandControlCurrentFromAttributeDataStroke();
                }
                else if (this.CheckMessageOption(
                            messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSimpleTuning))
                {
                    string policyTuning
                        = CapitalizeFirstLetter(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 5]);

                    // The policy name is first checked against PolicyTuning and then parsed as
                    // NoTypeAdjust, so the two enums are expected to share their names.
                    if (Enum.GetNames(typeof(PolicyTuning)).Contains(policyTuning) == false)
                    {
                        throw new MessageTriggerProcessingException(
                                        (ushort)ErrorApplication.FormatImpropriety,
                                        messageRequest[1],
                                        new string[] { policyTuning, TypeFormatImpropriety.TypeUnsupported.ToString() });
                    }

                    OffBrdTuneDll.NoTypeAdjust noTypeAdjust
                        = (OffBrdTuneDll.NoTypeAdjust)Enum.Parse(typeof(OffBrdTuneDll.NoTypeAdjust), policyTuning);

                    gainPos
                        = this.offBrdTuneDll.CalculateGainPositionWithArgumentInertia(inertiaEquivalnt, gainVP, noTypeAdjust);

                    gainVFbc
                        = this.offBrdTuneDll.CalculateBandControlSpeedWithArgumentInertia(
                                                                inertiaEquivalnt, gainVP, noTypeAdjust);

                    // The torque filter time constant is derived from the torque filter band
                    // calculated for the same inertia.
                    tCons
                        = this.offBrdTuneDll.CalculateConstantTimeFilterTorque(
                                                this.offBrdTuneDll.CalculateBandFilterTorqueWithArgumentInertia(
                                                                        inertiaEquivalnt, gainVP, noTypeAdjust));

                    curAcc
                        = this.offBrdTuneDll.CalculateNoBandControlCurrent(
                                                this.offBrdTuneDll.CalculateBandControlCurrentWithArgumentInertia(
                                                                        inertiaEquivalnt, gainVP, noTypeAdjust));
                }
                else
                {
                    this.IssueErrorFormatMessageImpropriety(
                        idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                short gainFeedf = this.offBrdTuneDll.GetGainPositionFeedforward();

                short gainAttenuationRatio = this.offBrdTuneDll.GetRateAttenuationFromAttributeDataStroke();

                long gainFreqPi
                    = this.offBrdTuneDll.CalculateFrequencyBreakPiFromBandControlSpeedWithArgumentInertia(
                                            inertiaEquivalnt, gainVP, gainVFbc,
                                            (double)gainAttenuationRatio, trackingErrorFinalStage, positionAccuracyRepeat);

                short gainVP_isys
                    = this.offBrdTuneDll.CalculateGainProportionalLoopSpeedDependBandControlSpeedWithArgumentInertia(
                                                            inertiaEquivalnt, gainVP, gainVFbc);

                long gainVI_isys
                    = this.offBrdTuneDll.CalculateGainIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia(
                                            inertiaEquivalnt, gainVP, gainVFbc, gainAttenuationRatio);

                short tConsVI_isys
                    = this.offBrdTuneDll.CalculateConstantTimeIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia(
                                            inertiaEquivalnt, gainVP, gainVFbc, gainAttenuationRatio);

                // 範囲を超えている場合は最大値を代入する
                short gainPos_max = (short)this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainPosition]
                    .ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainPosition].ValueMaximum);
                short gainFeedf_max = (short)this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainFeedforward].ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainFeedforward].ValueMaximum);
                short tCons_max = (short)this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.ConstantTimeFilterTorque].ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.ConstantTimeFilterTorque].ValueMaximum);
                short curAcc_max = (short)this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.NumberBandControlCurrent].ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.NumberBandControlCurrent].ValueMaximum);
                short gainVP_isys_max = (short)this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainProportionalLoopVelocity].ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainProportionalLoopVelocity].ValueMaximum);
                long gainVI_isys_max = this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainIntegralLoopVelocity].ConvertNumericValue(this.attributeInformationAdjustedOffboardtuning[TypeParameterOffboardtuning.GainIntegralLoopVelocity].ValueMaximum);

                gainPos = Math.Min(gainPos, gainPos_max);
                gainFeedf = Math.Min(gainFeedf, gainFeedf_max);
                tCons = Math.Min(tCons, tCons_max);
                curAcc = Math.Min(curAcc, curAcc_max);
                gainVP_isys = Math.Min(gainVP_isys, gainVP_isys_max);
                gainVI_isys = Math.Min(gainVI_isys, gainVI_isys_max);

                // The same gain number is written to both the adjusted and the shipped gain data
                // of the record.
                dictionaryDataRecordAdjusted[noAdjr].DataSystemIdentified.InertiaEquivalnt = inertiaEquivalnt;
                dictionaryDataRecordAdjusted[noAdjr].DataSystemIdentified.CoefficientFrictionViscosity = coefficientFrictionViscosity;
                dictionaryDataRecordAdjusted[noAdjr].DataSystemIdentified.TorqueFrictionDynamic = torqueFrictionDynamic;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.NoGain = gain;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.GainPosition = gainPos;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.BandControlSpeed = gainVFbc;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.ConstantTimeFilterTorque = tCons;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.NoBandControlCurrent = curAcc;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.GainFeedforward = gainFeedf;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.RateAttenuation = gainAttenuationRatio;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.FrequencyBreakPI = gainFreqPi;
                dictionaryDataRecordAdjusted[noAdjr].DataGainAdjustered.LoadCarrier = mass;
                dictionaryDataRecordAdjusted[noAdjr].DataGainShipped.NoGain = gain;
                dictionaryDataRecordAdjusted[noAdjr].DataGainShipped.GainProportionalLoopSpeed = gainVP_isys;
                dictionaryDataRecordAdjusted[noAdjr].DataGainShipped.GainIntegralLoopSpeed = gainVI_isys;
                dictionaryDataRecordAdjusted[noAdjr].DataGainShipped.ConstantTimeIntegralLoopSpeed = tConsVI_isys;

                // The reply is built from the stored record, so it reflects the values written
                // just above.
                listMessageAnswer.Add(
                    this.CreateStringDataRecordAdjusted(
                            this.offBrdTuneDll, dictionaryDataRecordAdjusted[noAdjr], noAdjr));
            }
            catch (MessageTriggerProcessingException exc)
            {
                throw exc;
            }
            catch (Exception exc)
            {
                throw new MessageTriggerProcessingException(
                                    exc,
                                    (ushort)ErrorApplication.FailureCalculateOffboardtuning,
                                    messageRequest[1],
                                    new string[] { });
            }

            /*
             * パラメータ処理シーケンス情報の削除
             */
            this.RemoveInformationSequence(idSequence);

            return listMessageAnswer.ToArray();
        }
    }
}
