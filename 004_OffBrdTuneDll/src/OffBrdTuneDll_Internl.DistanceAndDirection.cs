using System;
using System.Reflection;//MethodBase


namespace OffBrdTuneDll
{
    internal partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// アクチュエータからのリード又は減速比取得実装
        /// </summary>
        /// <param name="noAtrDatActuator">アクチュエータ属性データ番号</param>
        /// <param name="noAttrDatLead">リード属性データ番号</param>
        /// <returns>指令単位に対するリード又は減速比(指令単位>=リード又は減速比)</returns>
        /// 
        public Int64 GetLeadOrRatioGearActually(Int16 noAtrDatActuator, Int16 noAttrDatLead)
        {
            // Every method here wraps its body the same way: any exception is rethrown as the same
            // type with this method's name prepended, so the message reads as a chain like "Outer
            // <- Inner <- cause" and callers can still catch by type.
            try
            {
                //入力データ検査(ハートビートのみ)
                if (-1 == noAtrDatActuator) throw new ArgumentOutOfRangeException("param name= noAtrDatActuator");

                //検索キー値存在検査
                CAtrDatActuatorOffBrdTune cAtrDatActuator = new CAtrDatActuatorOffBrdTune();
                Int32 result;
                result = this.GetAtrDatActuatorOffBrdTune(noAtrDatActuator, ref cAtrDatActuator);
                if (0 != result) throw new Exception("GetAtrDatActuatorOffBrdTune");
                // Scans up to 8 lead slots of the actuator record. A slot holding -1 ends the
                // list, so a lead number not met before the first -1 is rejected. A match before
                // that stops the scan.
                for (int i = 0; i < 8; i++)
                {
                    if (-1 == cAtrDatActuator.AryNoAtrDat[i].NoAtrDatLead) throw new ArgumentOutOfRangeException("param name= noAttrDatLead");
                    if (noAttrDatLead == cAtrDatActuator.AryNoAtrDat[i].NoAtrDatLead) break;
                }

                // The lead record is read by the lead number the caller gave, and any nonzero
                // result from the lookup aborts.
                CAtrDatLeadOffBrdTune cAtrDatLead = new CAtrDatLeadOffBrdTune();
                result = this.GetAtrDatLeadOffBrdTune(noAttrDatLead, ref cAtrDatLead);
                if (0 != result) throw new Exception("GetAtrDatLeadOffBrdTune");

                // Linear actuators return the lead length as is. Rotary ones return the gear
                // ratio, denominator over numerator, scaled by 1000. A zero numerator is rejected
                // before the division. Any other motion type throws.
                switch (cAtrDatActuator.NoTypeMotion)
                {
                    case (Int16)TypeMotion.Rectilinear:
                        return cAtrDatLead.LenLead;
                    case (Int16)TypeMotion.Rotational:                        
                        //分子=0は、リードデータが誤っているのでありえないが念のため
                        if (0 == cAtrDatLead.NumrtrRatioGear) throw new ArithmeticException("NumrtrRatioGear Error");
                        //分数で計算し、それから求めることが正解。×1000はパルスからｍｍへの誤差防止が目的
                        return (Int64)(cAtrDatLead.DnmintrRatioGear) * 1000 / (cAtrDatLead.NumrtrRatioGear);
                    default:
                        // Reached only when the actuator record holds a motion type that is
                        // neither linear nor rotary.
                        throw new Exception("NoTypeMotion Error");
                }
            }
            catch (AccessViolationException ex)
            {
                // A new exception of the caught type is built so the type survives while the
                // method name is added to the message.
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        } // public Int64 GetLeadOrRatioGearActually(Int16 noAtrDatActuator, Int16 noAttrDatLead)

        /// <summary>
        /// ローパスフィルタ
        /// </summary>
        /// <param name="refDataRecordsFilteringNow">原データ配列</param>
        /// <param name="TimeSamplingInterval__S">サンプリング間隔</param>
        /// <param name="ConstantTime__S">時定数</param>
        /// <param name="QuantityRecords">配列数</param>
        /// <param name="refDataRecordsFiltered">フィルタデータ配列</param>
        internal void FilteringLowPass(ref Double[] refDataRecordsFilteringNow, Double TimeSamplingInterval__S, Double ConstantTime__S, Int64 QuantityRecords, ref Double[] refDataRecordsFiltered)
        {
            // The time constant is checked in units of 0.01 ms and the sampling interval in units
            // of 0.1 ms, after truncation. For example, a time constant below 0.00001 s or an
            // interval below 0.0001 s truncates to 0 and is rejected.
            try
            {
                //入力データ検査
                if (0 >= (Int64)(ConstantTime__S * 1000 * 100)) throw new ArgumentOutOfRangeException("param name= ConstantTime__S");
                if (0 >= (Int64)(TimeSamplingInterval__S * 1000 * 10)) throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval__S");

                //変数宣言
                Double[] DataRecordsFilteringNow = new Double[QuantityRecords]; //フィルタリング配列データ

                //フィルタ係数計算
                Double DataA = 1.0 / (1.0 + TimeSamplingInterval__S / ConstantTime__S);
                // A + B = 1, so a steady input settles to the same steady output. For example, an
                // interval of 0.001 s and a time constant of 0.009 s give A = 1/(1 + 0.111) = 0.9
                // and B = 0.1.
                Double DataB = 1.0 - DataA;

                //初期値設定
                DataRecordsFilteringNow[0] = DataB * refDataRecordsFilteringNow[0];
                //フィルタリング処理
                for (Int64 i = 1; i < QuantityRecords; i++)
                {
                    // This is a first-order recursion, so each output depends on the previous
                    // output. The loop must run in ascending order.
                    DataRecordsFilteringNow[i] = DataA * DataRecordsFilteringNow[i - 1] + DataB * refDataRecordsFilteringNow[i];
                }
                // Both arrays must hold at least QuantityRecords elements. A QuantityRecords of 0
                // already fails at the first element.
                Array.Copy(DataRecordsFilteringNow, refDataRecordsFiltered, QuantityRecords);
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }


        /// <summary>
        /// 移動量算出
        /// </summary>
        /// <param name="AccelerationDeceleration__MpS2">加減速度[m/s2]</param>
        /// <param name="TimeAcceleration__S">加速時間[s]</param>
        /// <param name="TimeUniform__S">等速時間[s]</param>
        /// <returns>移動量(入力の[m/s2]や[s]が異なると正しく答えは求めることができない)</returns>
        internal Double CalculateDistanceFromAccelerationdecelerationTimeaccelerationTimeuniform(Double AccelerationDeceleration__MpS2, Double TimeAcceleration__S, Double TimeUniform__S)
        {
            // All inputs must be non-negative and in SI units. Zero is allowed for each. The
            // result is a * ta * (ta + tu). For example, a = 2 m/s2, ta = 1 s and tu = 3 s give 8
            // m.
            try
            {
                //入力データ検査
                if (0 > AccelerationDeceleration__MpS2) throw new ArgumentOutOfRangeException("param name= AccelerationDeceleration__MpS2");
                if (0 > TimeAcceleration__S) throw new ArgumentOutOfRangeException("param name= TimeAcceleration__S");
                if (0 > TimeUniform__S) throw new ArgumentOutOfRangeException("param name= TimeUniform__S");

                //Return:[m/s2]*[s]*[s]=[m]
                //平均速度 = 加減速度 * 加速時間 / 2 | 変位 = 平均速度*時間 -> 結論求められる
                return AccelerationDeceleration__MpS2 * TimeAcceleration__S * (TimeAcceleration__S + TimeUniform__S);
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 加速時間算出
        /// </summary>
        /// <param name="AccelerationDeceleration__MpS2">加減速度[m/s2]</param>
        /// <param name="Distance__M">移動量[m]</param>
        /// <returns>加速時間(入力の[m/s2]や[s]が異なると正しく答えは求めることができない)</returns>
        internal Double CalculateTimeaccelerationFromAccelerationdecelerationDistance(Double AccelerationDeceleration__MpS2, Double Distance__M)
        {
            // Zero acceleration is rejected so the division below never divides by zero. The
            // result is sqrt(d / (2a)). For example, d = 8 m and a = 1 m/s2 give 2 s.
            try
            {
                //入力データ検査
                if (0 >= AccelerationDeceleration__MpS2) throw new ArgumentOutOfRangeException("param name= AccelerationDeceleration__MpS2");
                if (0 > Distance__M) throw new ArgumentOutOfRangeException("param name= TimeUniform__S");

                //Return:[m/[m/s2]]=[s*s]→[sqrt([s*s])]=[s]                
                return Math.Sqrt(Distance__M / (2.0 * AccelerationDeceleration__MpS2));
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 等速時間算出
        /// </summary>
        /// <param name="AccelerationDeceleration__MpS2">加減速度[m/s2]</param>
        /// <param name="TimeAcceleration__S">加速時間[s]</param>
        /// <param name="Distance__M">移動量</param>
        /// <returns>等速時間(入力の[m/s2]や[s]が異なると正しく答えは求めることができない)</returns>
        internal Double CalculateTimeuniformFromAccelerationdecelerationTimeaccelerationDistance(Double AccelerationDeceleration__MpS2, Double TimeAcceleration__S, Double Distance__M)
        {
            try
            {
                //入力データ検査
                if (0 >= AccelerationDeceleration__MpS2) throw new ArgumentOutOfRangeException("param name= AccelerationDeceleration__MpS2");
                if (0 >= TimeAcceleration__S) throw new ArgumentOutOfRangeException("param name= TimeAcceleration__S");
                if (0 > Distance__M) throw new ArgumentOutOfRangeException("param name= Distance__M");
                // A distance shorter than a * ta^2 is rejected, so the returned constant-speed
                // time is never negative.
                if (0 > (Distance__M - AccelerationDeceleration__MpS2 * Math.Pow(TimeAcceleration__S, 2)))
                    throw new ArgumentOutOfRangeException("param name= Distance__M, AccelerationDeceleration__MpS2, TimeAcceleration__S");

                //Return:[(m - (m/s2*s*s))/(m/s2*s)]=[((m/s2)(m/s2)(s))/((m/s2)(m/s2))]=[s]
                return (Distance__M - AccelerationDeceleration__MpS2 * Math.Pow(TimeAcceleration__S, 2)) / (AccelerationDeceleration__MpS2 * TimeAcceleration__S);
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 中間言語(プラス座標系の向き)検査実装
        /// </summary>
        /// <param name="Direction">座標系</param>
        internal void CheckEnumDirectionCoordinatesPlus(DirectionCoordinatesPlus Direction)
        {
            try
            {
                //enum再ループ案
                foreach (DirectionCoordinatesPlus dcp in Enum.GetValues(typeof(DirectionCoordinatesPlus)))
                {
                    // Accepts only values declared in the enum. Any other integer cast to the enum
                    // falls through to the throw.
                    if (Direction == dcp) return;
                }
                throw new ArgumentOutOfRangeException("param name= DirectionCoordinatesPlus");
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }

        } // internal void CheckEnumDirectionCoordinatesPlus(DirectionCoordinatesPlus Direction)


        /// <summary>
        /// オフライン運転方向が座標系の方向に比較し、適正かを解釈できるA*800に指令するNOに変換
        /// </summary>
        /// <param name="Distance">走行指令距離</param>
        /// <param name="Direction">本機能のプラス座標系定義方向</param>
        /// <returns>正転NO(0), 逆転NO(1)</returns>
        internal Int16 GetDirectionTravel(Int64 Distance, DirectionCoordinatesPlus Direction)
        {
            try
            {
                //入力データ検査
                if (0 == Distance) throw new ArgumentOutOfRangeException("param name= Distance");
                // A value of -1 is rejected explicitly, ahead of the direction mapping below.
                if ((DirectionCoordinatesPlus)(-1) == Direction) throw new ArgumentOutOfRangeException("param name= DirectionCoordinatesPlus");


                //本処理 
                if (DirectionCoordinatesPlus.Horizontal == Direction) return (Int16)DirectionCoordinatesPlus.Horizontal;

                //座標系の向きが0番ならば
                if (0 == (Int16)Direction)
                {
                    // 走行距離プラスならば
                    if (0 < Distance) return (Int16)DirectionCoordinatesPlus.Rise;
                    // その以外→走行距離プラスでなければ(マイナスならば)
                    return (Int16)DirectionCoordinatesPlus.Descent;
                }

                //それ以外の座標系の向きに対し

                //走行距離プラスならば
                if (0 < Distance) return (Int16)DirectionCoordinatesPlus.Descent;
                // そうでなければ
                return (Int16)DirectionCoordinatesPlus.Rise;

            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        } // internal Int16 GetDirectionTravel
    }
}
