using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OffBrdTuneDll;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 軸機能チューニングクラス
    /// </summary>
    /// <seealso cref="BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfileSlaveMachine" />
    public partial class FunctionTuning : FunctionProfileSlaveMachine
    {
        #region メソッド

        #region 内部

        /// <summary>
        /// チューニングコマンドメッセージ-条件確認[必要移動時間算出]データのチェック処理
        /// </summary>
        /// <param name="idSequence">属性-シーケンス{⇒プロトコル層}</param>
        /// <param name="targetProcessing">属性-処理対象{⇒機能層}</param> 
        /// <param name="strokeValid">属性-有効ストローク{⇒機能層}</param> 
        /// <param name="offBrdTuneDllCheck">条件確認オフ-ボードdll</param>
        /// <param name="dataCheck">ディクショナリ[軸機能データ型-データ(16進数形式)]</param>
        /// <returns>ディクショナリ[軸機能データ型-(ディクショナリ[条件確認-必要移動時間算出]情報(チェック結果)]</returns>
        private Dictionary<TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> CheckCycletimeData(string idSequence, string targetProcessing, long strokeValid, OffBrdTuneDll.OffBrdTuneDll offBrdTuneDllCheck, Dictionary<TypeCheckCalculateCycletime, string> dataCheck)
        {
            // The result holds one entry for each input key that the shared check returned a
            // result for. Keys missing from dataCheck never appear here.
            Dictionary<TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime> result = new Dictionary<TypeCheckCalculateCycletime, InformationResultCheckCalculateCycletime>();
            result.Clear();

            bool errorFormatTypeDrive = false;
            TypeDrive typeDrive = 0;
            if (dataCheck.ContainsKey(TypeCheckCalculateCycletime.TypeDrive))
            {
                // The drive name is matched against the TypeDrive enum names after only its first
                // letter is capitalized. Any name that does not match exactly after that step is
                // reported as a format error.
                if (Enum.GetNames(typeof(TypeDrive)).Contains(CapitalizeFirstLetter(dataCheck[TypeCheckCalculateCycletime.TypeDrive])))
                {
                    typeDrive = (TypeDrive)Enum.Parse(typeof(TypeDrive), CapitalizeFirstLetter(dataCheck[TypeCheckCalculateCycletime.TypeDrive]));
                }
                else
                {
                    // typeDrive stays at 0 here, and that value still goes into both pattern
                    // dictionaries below. The flag is applied after the shared check, so this
                    // error replaces whatever result that check gives for the drive type.
                    errorFormatTypeDrive = true;
                }
            }

            Dictionary<TypeItemPatternMoving, string> dataStartPosition = new Dictionary<TypeItemPatternMoving, string>();
            dataStartPosition.Clear();
            Dictionary<TypeItemPatternMoving, string> dataEndPosition = new Dictionary<TypeItemPatternMoving, string>();
            dataEndPosition.Clear();
            // The flat input is split into two moving patterns so the shared check can validate
            // start and end as separate points. Only the position differs between them. Every
            // other value is copied into both patterns, and later results are read from the end
            // pattern.
            foreach (TypeCheckCalculateCycletime typeItem in Enum.GetValues(typeof(TypeCheckCalculateCycletime)))
            {
                if (!dataCheck.ContainsKey(typeItem))
                {
                    continue;
                }

                if (typeItem == TypeCheckCalculateCycletime.StartPosition)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.Position, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.EndPosition)
                {
                    dataEndPosition.Add(TypeItemPatternMoving.Position, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.Speed)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.Speed, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.Speed, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.LoadCarrier)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.LoadCarrier, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.LoadCarrier, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.Acceleration)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.Acceleration, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.Acceleration, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.Deceleration)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.Deceleration, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.Deceleration, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.WidthPositioning)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.WidthPositioning, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.WidthPositioning, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.TypeDrive)
                {
                    // The parsed drive type is passed as its numeric value, not the raw text. A
                    // name that failed to parse is therefore checked as 0.
                    dataStartPosition.Add(TypeItemPatternMoving.TypeDrive, ((int)typeDrive).ToString());
                    dataEndPosition.Add(TypeItemPatternMoving.TypeDrive, ((int)typeDrive).ToString());
                }
                else if (typeItem == TypeCheckCalculateCycletime.CoordinateSystem)
                {
                    // The start point is always checked as absolute. Only the end point uses the
                    // requested coordinate system, because a relative end is measured from the
                    // start.
                    dataStartPosition.Add(TypeItemPatternMoving.CoordinateSystem, ((int)CoordinateSystem.Absolute).ToString());
                    dataEndPosition.Add(TypeItemPatternMoving.CoordinateSystem, dataCheck[typeItem]);
                }
                else if (typeItem == TypeCheckCalculateCycletime.NumberSetGain)
                {
                    dataStartPosition.Add(TypeItemPatternMoving.SetGain, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.SetGain, dataCheck[typeItem]);
                }
                else
                {
                    // Every key not handled above is treated as the stop time.
                    dataStartPosition.Add(TypeItemPatternMoving.TimeStop, dataCheck[typeItem]);
                    dataEndPosition.Add(TypeItemPatternMoving.TimeStop, dataCheck[typeItem]);
                }
            }

            // Without a virtual slave machine, the format stays Rc16Word and no attribute record
            // is fetched. The Ec16Word format also skips the attribute record.
            FormatPositionData positionDataFormat = FormatPositionData.Rc16Word;
            string[] positionDataAttributeRecord = null;
            if (VirtualSlaveMachine != null)
            {
                positionDataFormat = GetPositionDataFormat(idSequence);
                if (positionDataFormat != FormatPositionData.Ec16Word)
                {
                    positionDataAttributeRecord = GetPositionDataAttributeRecord(idSequence, new string[] { string.Empty });
                }
            }

            Dictionary<IndexCheckCycletimeData, Dictionary<TypeItemPatternMoving, string>> dataCheckComplex = new Dictionary<IndexCheckCycletimeData, Dictionary<TypeItemPatternMoving, string>>();
            dataCheckComplex.Add(IndexCheckCycletimeData.StartPosition, dataStartPosition);
            dataCheckComplex.Add(IndexCheckCycletimeData.EndPosition, dataEndPosition);
            Dictionary<IndexCheckCycletimeData, Dictionary<TypeItemPatternMoving, InformationResultCheckCalculateCycletime>> resultCheck = CheckCycletimeData(idSequence, dataCheckComplex, positionDataFormat, positionDataAttributeRecord);
            Dictionary<TypeItemPatternMoving, InformationResultCheckCalculateCycletime> resultStartPosition = resultCheck[IndexCheckCycletimeData.StartPosition];
            Dictionary<TypeItemPatternMoving, InformationResultCheckCalculateCycletime> resultEndPosition = resultCheck[IndexCheckCycletimeData.EndPosition];

            // This runs after the shared check so that an unparsable drive name overrides any
            // result already produced for the drive type.
            if (errorFormatTypeDrive)
            {
                resultEndPosition[TypeItemPatternMoving.TypeDrive] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.ErrorFormat, attributePatternMoving[TypeItemPatternMoving.TypeDrive]);
            }

            // The gain set number stays 0 unless the gain check succeeded and a value was actually
            // supplied.
            byte numberSetGain = 0;
            if (resultEndPosition.ContainsKey(TypeItemPatternMoving.SetGain) && resultEndPosition[TypeItemPatternMoving.SetGain].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && dataCheck[TypeCheckCalculateCycletime.NumberSetGain] != string.Empty)
            {
                numberSetGain = (byte)attributePatternMoving[TypeItemPatternMoving.SetGain].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.NumberSetGain]);
            }

            // The second symbol returned for the gain set names the speed feedforward parameter
            // read below.
            string[] symbols = GetSymbolCorrespondSetGain(idSequence, numberSetGain);

            short gainPositionFeedforward = 0;
            short gainSpeedFeedforward = 0;
            // With a virtual slave machine, both feedforward gains come from the drive parameters.
            // Otherwise fixed values are used: position feedforward is 100 only for the Direction
            // drive type and 0 otherwise, and speed feedforward comes from the tuning library.
            if (VirtualSlaveMachine != null)
            {
                Dictionary<string, uint> dictionaryAttributeFamDataLead = GetParameterDesignation(idSequence, targetProcessing, new string[] { Properties.Resource_fll.SymbolScrv, symbols[1] }, true);
                gainPositionFeedforward = (short)dictionaryAttributeFamDataLead[Properties.Resource_fll.SymbolScrv];
                gainSpeedFeedforward = (short)dictionaryAttributeFamDataLead[symbols[1]];
            }
            else
            {
                if (typeDrive == OffBrdTuneDll.TypeDrive.Direction)
                {
                    gainPositionFeedforward = 100;
                }

                gainSpeedFeedforward = offBrdTuneDllCheck.GetGainPositionFeedforward();
            }

            // The friction values come from the lead attribute data already loaded in the check
            // library. They feed both the acceleration limit and the time calculation below.
            long coefficientFrictionViscosity = offBrdTuneDllCheck.GetCoefficientFrictionViscosityFromAttributeDataLead();
            long torqueFrictionCoulombDynamic = offBrdTuneDllCheck.GetTorqueFrictionDynamicFromAttributeDataLead();
            // The speed limit depends on the load, so it is recomputed only when both speed and
            // load passed their basic checks and are not empty.
            if (resultEndPosition.ContainsKey(TypeItemPatternMoving.Speed) && resultEndPosition.ContainsKey(TypeItemPatternMoving.LoadCarrier) && resultEndPosition[TypeItemPatternMoving.Speed].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.LoadCarrier].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && dataCheck[TypeCheckCalculateCycletime.Speed] != string.Empty && dataCheck[TypeCheckCalculateCycletime.LoadCarrier] != string.Empty)
            {
                // The library maximum is scaled by 10 so it matches the unit of the load-dependent
                // limit, and it is divided back by 10 for the range. For example, a maximum of 500
                // becomes 5000; a load limit of 3000 then wins, and speed is allowed from 0 to
                // 300.
                long valueMaximumMaxVelocity = attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(offBrdTuneDll.GetMaxVelocity().ToString());
                valueMaximumMaxVelocity = Math.Min(valueMaximumMaxVelocity * 10, offBrdTuneDll.GetMaxVelocityCorrespondLoadCarrier(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.LoadCarrier])));
                AttributeParameterTuning attributeSpeed = new AttributeParameterTuning(0, valueMaximumMaxVelocity / 10, attributePatternMoving[TypeItemPatternMoving.Speed].DigitsDecimalPlaces);
                TypeCheckResult rangeCheckSpeed = attributeSpeed.CheckValueRange(dataCheck[TypeCheckCalculateCycletime.Speed]);
                // Only check codes below 0xC000 replace the earlier result. Any other non-success
                // code leaves the basic check result in place.
                if (rangeCheckSpeed != TypeCheckResult.Success && (int)rangeCheckSpeed < 0xC000)
                {
                    CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime = GetCodeResultCheckCalculateCycletime(rangeCheckSpeed);
                    resultEndPosition[TypeItemPatternMoving.Speed] = new InformationResultCheckCalculateCycletime(codeResultCheckCalculateCycletime, attributeSpeed);
                }
            }

            // The acceleration limit depends on load, speed and the feedforward gains. It is
            // applied only when all four values passed their basic checks.
            if (resultEndPosition.ContainsKey(TypeItemPatternMoving.Speed) && resultEndPosition.ContainsKey(TypeItemPatternMoving.LoadCarrier) && resultEndPosition.ContainsKey(TypeItemPatternMoving.Acceleration) && resultEndPosition.ContainsKey(TypeItemPatternMoving.Deceleration) && resultEndPosition[TypeItemPatternMoving.Speed].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.LoadCarrier].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Acceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Deceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && dataCheck[TypeCheckCalculateCycletime.Speed] != string.Empty && dataCheck[TypeCheckCalculateCycletime.LoadCarrier] != string.Empty && dataCheck[TypeCheckCalculateCycletime.Acceleration] != string.Empty && dataCheck[TypeCheckCalculateCycletime.Deceleration] != string.Empty)
            {
                long valueMaximumMaxAcceel = offBrdTuneDll.GetMaxAcceleration();
                // Speed is passed multiplied by 10, in the same unit as the velocity limit above.
                valueMaximumMaxAcceel = Math.Min(valueMaximumMaxAcceel, offBrdTuneDll.GetMaxAccelerationCorrespondVelocityTingeSMotion(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.LoadCarrier]), coefficientFrictionViscosity, torqueFrictionCoulombDynamic, gainPositionFeedforward, gainSpeedFeedforward, attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.Speed]) * 10, typeDrive));
                // Acceleration and deceleration share one upper limit and have a lower bound of 1,
                // so 0 is out of range.
                AttributeParameterTuning attributeAcceleration = new AttributeParameterTuning(1, valueMaximumMaxAcceel, attributePatternMoving[TypeItemPatternMoving.Acceleration].DigitsDecimalPlaces);
                AttributeParameterTuning attributeDeceleration = new AttributeParameterTuning(1, valueMaximumMaxAcceel, attributePatternMoving[TypeItemPatternMoving.Deceleration].DigitsDecimalPlaces);
                TypeCheckResult rangeCheckAcceleration = attributeAcceleration.CheckValueRange(dataCheck[TypeCheckCalculateCycletime.Acceleration]);
                if (rangeCheckAcceleration != TypeCheckResult.Success && (int)rangeCheckAcceleration < 0xC000)
                {
                    CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime = GetCodeResultCheckCalculateCycletime(rangeCheckAcceleration);
                    resultEndPosition[TypeItemPatternMoving.Acceleration] = new InformationResultCheckCalculateCycletime(codeResultCheckCalculateCycletime, attributeAcceleration);
                }

                TypeCheckResult rangeCheckDeceleration = attributeDeceleration.CheckValueRange(dataCheck[TypeCheckCalculateCycletime.Deceleration]);
                if (rangeCheckDeceleration != TypeCheckResult.Success && (int)rangeCheckDeceleration < 0xC000)
                {
                    CodeResultCheckCalculateCycletime codeResultCheckCalculateCycletime = GetCodeResultCheckCalculateCycletime(rangeCheckDeceleration);
                    resultEndPosition[TypeItemPatternMoving.Deceleration] = new InformationResultCheckCalculateCycletime(codeResultCheckCalculateCycletime, attributeDeceleration);
                }
            }

            // The distance check needs both positions valid and supplied. A missing coordinate
            // system, or one that failed its check, falls back to absolute.
            if (resultStartPosition.ContainsKey(TypeItemPatternMoving.Position) && resultEndPosition.ContainsKey(TypeItemPatternMoving.Position) && resultStartPosition[TypeItemPatternMoving.Position].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Position].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && dataCheck.ContainsKey(TypeCheckCalculateCycletime.StartPosition) && dataCheck.ContainsKey(TypeCheckCalculateCycletime.EndPosition) && dataCheck[TypeCheckCalculateCycletime.StartPosition] != string.Empty && dataCheck[TypeCheckCalculateCycletime.EndPosition] != string.Empty)
            {
                CoordinateSystem coordinateSystem = CoordinateSystem.Absolute;
                if (dataCheck.ContainsKey(TypeCheckCalculateCycletime.CoordinateSystem) && dataCheck[TypeCheckCalculateCycletime.CoordinateSystem] != string.Empty && resultEndPosition.ContainsKey(TypeItemPatternMoving.CoordinateSystem) && resultEndPosition[TypeItemPatternMoving.CoordinateSystem].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success)
                {
                    coordinateSystem = (CoordinateSystem)attributePatternMoving[TypeItemPatternMoving.CoordinateSystem].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.CoordinateSystem]);
                }

                // The end position is narrowed to int before the distance is calculated, while the
                // start position is passed as long.
                long[] calculatedDistanceMoving = CalculateDistanceMoving(attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.StartPosition]), (int)attributePatternMoving[TypeItemPatternMoving.Position].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.EndPosition]), strokeValid, coordinateSystem);
                // Travel shorter than 10 units is rejected on both positions. The time calculation
                // below still runs, but it sees these positions as failed and is skipped.
                if (calculatedDistanceMoving[0] < 10)
                {
                    resultStartPosition[TypeItemPatternMoving.Position] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackDistance, attributePatternMoving[TypeItemPatternMoving.Position]);
                    resultEndPosition[TypeItemPatternMoving.Position] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackDistance, attributePatternMoving[TypeItemPatternMoving.Position]);
                }

                // The cycle-time calculation runs only when every input it consumes passed all
                // earlier checks and was supplied.
                if (resultEndPosition.ContainsKey(TypeItemPatternMoving.Acceleration) && resultEndPosition.ContainsKey(TypeItemPatternMoving.Deceleration) && resultEndPosition.ContainsKey(TypeItemPatternMoving.Speed) && resultEndPosition.ContainsKey(TypeItemPatternMoving.LoadCarrier) && resultEndPosition.ContainsKey(TypeItemPatternMoving.SetGain) && resultEndPosition[TypeItemPatternMoving.Acceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Deceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultStartPosition[TypeItemPatternMoving.Position].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Position].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.Speed].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.LoadCarrier].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && resultEndPosition[TypeItemPatternMoving.SetGain].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.Success && dataCheck.ContainsKey(TypeCheckCalculateCycletime.Acceleration) && dataCheck.ContainsKey(TypeCheckCalculateCycletime.Deceleration) && dataCheck.ContainsKey(TypeCheckCalculateCycletime.Speed) && dataCheck.ContainsKey(TypeCheckCalculateCycletime.LoadCarrier) && dataCheck.ContainsKey(TypeCheckCalculateCycletime.NumberSetGain) && dataCheck[TypeCheckCalculateCycletime.Acceleration] != string.Empty && dataCheck[TypeCheckCalculateCycletime.Deceleration] != string.Empty && dataCheck[TypeCheckCalculateCycletime.Speed] != string.Empty && dataCheck[TypeCheckCalculateCycletime.LoadCarrier] != string.Empty && dataCheck[TypeCheckCalculateCycletime.NumberSetGain] != string.Empty)
                {
                    long calculatedMinimumTimeDrive = 0;
                    long calculatedMinimumTimeAccelerationDeceleration = 0;
                    long calculatedMinimumTimePostionSettlingRunchart = 0;
                    long calculatedMinimumTimeSpeedSettlingRunchart = 0;
                    offBrdTuneDllCheck.CalculateTimeRunAccelerationUniformDecelerationTaktTimeCalculate(attributePatternMoving[TypeItemPatternMoving.LoadCarrier].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.LoadCarrier]), coefficientFrictionViscosity, torqueFrictionCoulombDynamic, calculatedDistanceMoving[0], gainPositionFeedforward, gainSpeedFeedforward, attributePatternMoving[TypeItemPatternMoving.Speed].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.Speed]) * 10, (short)attributePatternMoving[TypeItemPatternMoving.Acceleration].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.Acceleration]), (short)attributePatternMoving[TypeItemPatternMoving.Deceleration].ConvertNumericValue(dataCheck[TypeCheckCalculateCycletime.Deceleration]), typeDrive, ref calculatedMinimumTimeDrive, ref calculatedMinimumTimeAccelerationDeceleration, ref calculatedMinimumTimePostionSettlingRunchart, ref calculatedMinimumTimeSpeedSettlingRunchart);
                    // A zero acceleration/deceleration time means the move cannot be planned with
                    // these values.
                    if (calculatedMinimumTimeAccelerationDeceleration < 1)
                    {
                        resultEndPosition[TypeItemPatternMoving.Acceleration] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration, attributePatternMoving[TypeItemPatternMoving.Acceleration]);
                    }

                    // The deceleration entry is marked from the speed settling time, not from the
                    // acceleration/deceleration time.
                    if (calculatedMinimumTimeSpeedSettlingRunchart < 1)
                    {
                        resultEndPosition[TypeItemPatternMoving.Deceleration] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration, attributePatternMoving[TypeItemPatternMoving.Deceleration]);
                    }

                    // When either ramp is marked short, the same code is copied to both positions
                    // and to speed, because the move as a whole cannot be performed.
                    if (resultEndPosition[TypeItemPatternMoving.Acceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration || resultEndPosition[TypeItemPatternMoving.Deceleration].CodeResultCheckCalculateCycletime == CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration)
                    {
                        resultStartPosition[TypeItemPatternMoving.Position] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration, attributePatternMoving[TypeItemPatternMoving.Position]);
                        resultEndPosition[TypeItemPatternMoving.Position] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration, attributePatternMoving[TypeItemPatternMoving.Position]);
                        resultEndPosition[TypeItemPatternMoving.Speed] = new InformationResultCheckCalculateCycletime(CodeResultCheckCalculateCycletime.LackTimeAccelerationDeceleration, attributePatternMoving[TypeItemPatternMoving.Speed]);
                    }
                }
            }

            // The results are mapped back to the caller's keys. The start position reads from the
            // start pattern; every other key, including the end position, reads from the end
            // pattern.
            foreach (TypeCheckCalculateCycletime typeItem in Enum.GetValues(typeof(TypeCheckCalculateCycletime)))
            {
                TypeItemPatternMoving typeDataResult;
                if (typeItem == TypeCheckCalculateCycletime.StartPosition || typeItem == TypeCheckCalculateCycletime.EndPosition)
                {
                    typeDataResult = TypeItemPatternMoving.Position;
                }
                else if (typeItem == TypeCheckCalculateCycletime.LoadCarrier)
                {
                    typeDataResult = TypeItemPatternMoving.LoadCarrier;
                }
                else if (typeItem == TypeCheckCalculateCycletime.Speed)
                {
                    typeDataResult = TypeItemPatternMoving.Speed;
                }
                else if (typeItem == TypeCheckCalculateCycletime.Acceleration)
                {
                    typeDataResult = TypeItemPatternMoving.Acceleration;
                }
                else if (typeItem == TypeCheckCalculateCycletime.Deceleration)
                {
                    typeDataResult = TypeItemPatternMoving.Deceleration;
                }
                else if (typeItem == TypeCheckCalculateCycletime.WidthPositioning)
                {
                    typeDataResult = TypeItemPatternMoving.WidthPositioning;
                }
                else if (typeItem == TypeCheckCalculateCycletime.TypeDrive)
                {
                    typeDataResult = TypeItemPatternMoving.TypeDrive;
                }
                else if (typeItem == TypeCheckCalculateCycletime.CoordinateSystem)
                {
                    typeDataResult = TypeItemPatternMoving.CoordinateSystem;
                }
                else if (typeItem == TypeCheckCalculateCycletime.NumberSetGain)
                {
                    typeDataResult = TypeItemPatternMoving.SetGain;
                }
                else
                {
                    typeDataResult = TypeItemPatternMoving.TimeStop;
                }

                if (typeItem == TypeCheckCalculateCycletime.StartPosition && resultStartPosition.ContainsKey(typeDataResult))
                {
                    result.Add(typeItem, resultStartPosition[typeDataResult]);
                }
                else if (typeItem != TypeCheckCalculateCycletime.StartPosition && resultEndPosition.ContainsKey(typeDataResult))
                {
                    result.Add(typeItem, resultEndPosition[typeDataResult]);
                }
            }

            return result;
        }

        /// <summary>
        /// チューニングコマンドメッセージ要求[条件確認-状態]に対する応答処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">属性-送信元{⇒プロトコル層}。</param>
        /// <param name="idFunctionSource">属性-送信元{⇒機能層}。</param>
        /// <param name="idSequence">属性-シーケンス{⇒プロトコル層}。</param>
        /// <param name="messageRequest">引数：外部機器からのメッセージ要求データ。</param>
        /// <returns>軸機能チューニングに対するメッセージ{⇒機能層}。</returns>
        private string[] ExecuteCheckSmarttuningStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // メッセージ充足長確認
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // 不正なメッセージ形式エラー処理
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // Without an option, the option stays empty and is echoed that way in the response.
            string option = string.Empty;
            FunctionProfile.ResultCheckCommand checkCommand = null;
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 選択なしの場合
                checkCommand = ProcessCheckSmarttuningStatus(idSequence);
            }
            else
            {
                // 選択の場合
                option = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // メッセージ選択確認
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestCheck))
                {
                    // プロダクト・アウトの[CHECK]の場合
                    checkCommand = ProcessCheckSmarttuningStatusCheck(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestCalculate))
                {
                    // プロダクト・アウトの[CALCULATE]の場合
                    checkCommand = ProcessCheckSmarttuningStatusCalculate(idSequence);
                }
                else
                {
                    // 不正なメッセージ形式エラー処理
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // The sequence is removed before the response is built, so the response cannot depend
            // on sequence state.
            RemoveInformationSequence(idSequence);
            return CreateMessageResponseCommandCheckStatusTuning(checkCommand, messageRequest[1], option, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// チューニングコマンドメッセージ要求[条件確認-データ]に対する応答処理を実行します。
        /// </summary>
        /// <param name="idTargetSource">属性-送信元{⇒プロトコル層}。</param>
        /// <param name="idFunctionSource">属性-送信元{⇒機能層}。</param>
        /// <param name="idSequence">属性-シーケンス{⇒プロトコル層}。</param>
        /// <param name="messageRequest">引数：外部機器からのメッセージ要求データ。</param>
        /// <returns>軸機能チューニングに対するメッセージ{⇒機能層}。</returns>
        private string[] ExecuteCheckSmarttuningData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // The response is "checked, smarttuning, data" followed by a "true"/"false" validity
            // flag. When the data is valid, the new combined attribute number follows in hex.
            List<string> messageSource = new List<string>();
            messageSource.Clear();

            // メッセージ充足長確認
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
            {
                // 不正なメッセージ形式エラー処理
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // メッセージ選択確認
            if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestBuen))
            {
                // 不正なメッセージ形式エラー処理
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // プロダクト・アウトの[CHECK]処理
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckSmarttuningStatusCheck(idSequence);
            // The data request is answered only after the same readiness check used for the CHECK
            // option.
            CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

            bool typeMotor = false;
            try
            {
                // The motor type flag is the second field after the common header and must parse
                // as a bool.
                typeMotor = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
            }
            catch (Exception ex)
            {
                IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            Dictionary<string, uint> dataAttributeFamStn = new Dictionary<string, uint>();
            dataAttributeFamStn.Clear();
            // The attribute list has the form "name;hex,name;hex". Each value is parsed as
            // hexadecimal, and a duplicate name or a malformed pair is reported as a format error.
            string[] dataAttributeFamString = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2].Split(Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
            foreach (string dataAttributeFamStrings in dataAttributeFamString)
            {
                string[] dataAttributeFam = dataAttributeFamStrings.Split(Properties.Resource_fll.StringSemicolon[0], StringSplitOptions.None);
                try
                {
                    dataAttributeFamStn.Add(dataAttributeFam[0], uint.Parse(dataAttributeFam[1], NumberStyles.HexNumber));
                }
                catch (Exception ex)
                {
                    IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            bool validData = true;
            uint dataAttributeFamStnNew = 0x00000000;
            OffBrdTuneDll.OffBrdTuneDll offBrdTuneDllWork = new OffBrdTuneDll.OffBrdTuneDll(OffBrdTuneDll.TypeLanguage.English);
            // The work library is loaded with attribute data for the given motor type before the
            // attribute numbers are set.
            ReadFileDataActuatorAttribute(idSequence, messageRequest[1], offBrdTuneDllWork, offBrdTuneDll.TypeOrdered, dataAttributeFamStn, typeMotor);

            // アクチュエータ属性データの取得
            try
            {
                // The low 16 bits of the Stn1 value select the actuator attribute data. For
                // example, 0x00120034 gives actuator 0x0034. A missing Stn1 entry marks the data
                // invalid.
                offBrdTuneDllWork.NoAttrDataActuator = (short)(dataAttributeFamStn[Properties.Resource_fll.SymbolStn1] & 0x0000FFFF);
            }
            catch
            {
                validData = false;
            }

            // リード属性データの取得
            if (validData)
            {
                // The actuator type string is saved so it can be restored after the second load
                // below overwrites it.
                string actuatorBeforeUpdate = offBrdTuneDllWork.StringTypeActuator;
                try
                {
                    // The high 16 bits of the Stn1 value select the lead attribute data; for
                    // 0x00120034 that is 0x0012.
                    offBrdTuneDllWork.NoAttrDataLead = (short)(dataAttributeFamStn[Properties.Resource_fll.SymbolStn1] >> 0x10);
                }
                catch
                {
                    validData = false;
                }

                // アクチュエータ属性データの切り替え確認
                if (validData)
                {
                    long deadTimeReset = offBrdTuneDllWork.LengthLead;
                    // The data is loaded again for the opposite motor type so the attribute
                    // numbers are translated to that side. The actuator string and the lead length
                    // from the first load are put back afterwards.
                    ReadFileDataActuatorAttribute(idSequence, messageRequest[1], offBrdTuneDllWork, offBrdTuneDll.TypeOrdered, dataAttributeFamStn, !typeMotor);

                    try
                    {
                        offBrdTuneDllWork.StringTypeActuator = actuatorBeforeUpdate;
                        offBrdTuneDllWork.LengthLead = deadTimeReset;

                        // The lead number goes back into the high 16 bits and the actuator number
                        // into the low 16 bits. For example, lead 0x0012 and actuator 0x0056 give
                        // 0x00120056.
                        dataAttributeFamStnNew = (uint)((ushort)offBrdTuneDllWork.NoAttrDataLead << 0x10 | ((ushort)offBrdTuneDllWork.NoAttrDataActuator));
                    }
                    catch
                    {
                        validData = false;
                    }
                }
            }

            messageSource.Add(Properties.Resource_fll.MessageResponseChecked);
            messageSource.Add(Properties.Resource_fll.MessageRequestSmarttuning);
            messageSource.Add(Properties.Resource_fll.MessageResponseData);
            // The flag is lowercase, "true" or "false", to match the bool text read from requests.
            messageSource.Add(validData.ToString().ToLower());

            if (validData)
            {
                messageSource.Add(dataAttributeFamStnNew.ToString(Properties.Resource_fll.HexadecimalFormatString004));
            }

            RemoveInformationSequence(idSequence);
            return messageSource.ToArray();
        }

        #endregion 内部

        #endregion メソッド
    }
}
