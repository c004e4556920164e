using System;
using System.Data;
using System.Reflection;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        internal int GetDatLinkLoadCrrierToAccVel_OffBrdTune(
               long NoDatLinkLoadCrrierToAccVel,
            ref CDatLinkLoadCrrierToAccVelOffBrdTune refDatLinkLoadCrrierToAccVel)
        {
            try
            {
                // The record number must lie within the table row count. The row itself is then
                // looked up by its NoData column, not by position. This assumes NoData values run
                // from 0 to Count-1.
                if ((NoDatLinkLoadCrrierToAccVel < 0) || (NoDatLinkLoadCrrierToAccVel >= ListDatLinkLoadCrrierToAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                // Select returns rows matching the filter. [0] throws IndexOutOfRangeException
                // when no row has this NoData, and the catch-all below rewraps it as a plain
                // Exception.
                DataRow dataRowDatLinkLoadCrrierToAccVel = this.ListDatLinkLoadCrrierToAccVel.Select("NoData =" + NoDatLinkLoadCrrierToAccVel.ToString())[0];

                // The casts are unboxing conversions, so the column types must be exactly int and
                // short or an InvalidCastException results.
                refDatLinkLoadCrrierToAccVel.LoadCrrier = (int)dataRowDatLinkLoadCrrierToAccVel["LoadCrrier"];
                refDatLinkLoadCrrierToAccVel.TypeDirInstll = (short)dataRowDatLinkLoadCrrierToAccVel["TypeDirInstll"];
                refDatLinkLoadCrrierToAccVel.NoDatInterrlationAccVelFrst = (int)dataRowDatLinkLoadCrrierToAccVel["NoDatInterrlationAccVelFrst"];
                // The _Prev and _Next fields link records into a chain. A negative value ends the
                // walk in the callers below.
                refDatLinkLoadCrrierToAccVel.NoDatLinkLoadCrrierToAccVel_Prev = (int)dataRowDatLinkLoadCrrierToAccVel["NoDatLinkLoadCrrierToAccVel_Prev"];
                refDatLinkLoadCrrierToAccVel.NoDatLinkLoadCrrierToAccVel_Next = (int)dataRowDatLinkLoadCrrierToAccVel["NoDatLinkLoadCrrierToAccVel_Next"];

                return (0);
            }
            catch (AccessViolationException e)
            {
                // Each handler rethrows the same category with the method name prefixed. This
                // builds a call-path trail in the message but drops the original stack trace and
                // inner exception.
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
               long NoDatLinkLoadCrrierToAccVel,
            ref long refLoadCrrier)
        {
            try
            {
                if ((NoDatLinkLoadCrrierToAccVel < 0) || (NoDatLinkLoadCrrierToAccVel >= ListDatLinkLoadCrrierToAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                CDatLinkLoadCrrierToAccVelOffBrdTune refDatLinkLoadCrrierToAccVel = new CDatLinkLoadCrrierToAccVelOffBrdTune();
                if (this.GetDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVel, ref refDatLinkLoadCrrierToAccVel) != 0)
                {
                    throw new Exception("GetDatLinkLoadCrrierToAccVel_OffBrdTune");
                }

                refLoadCrrier = refDatLinkLoadCrrierToAccVel.LoadCrrier;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }


        internal int GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
               long NoDatLinkLoadCrrierToAccVel,
            ref long refNoDat)
        {
            try
            {
                if ((NoDatLinkLoadCrrierToAccVel < 0) || (NoDatLinkLoadCrrierToAccVel >= ListDatLinkLoadCrrierToAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                CDatLinkLoadCrrierToAccVelOffBrdTune refDatLinkLoadCrrierToAccVel = new CDatLinkLoadCrrierToAccVelOffBrdTune();
                if (this.GetDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVel, ref refDatLinkLoadCrrierToAccVel) != 0)
                {
                    throw new Exception("GetDatLinkLoadCrrierToAccVel_OffBrdTune");
                }

                refNoDat = refDatLinkLoadCrrierToAccVel.NoDatLinkLoadCrrierToAccVel_Next;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int GetNoAtrDatLeadOffBrdTune(
               short NoAtrDatActuator,
               long LenLead,
            ref short refNoAtrDatLead)
        {
            try
            {
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                // The second clause is always true when the first is, so this rejects exactly the
                // negative leads.
                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }

                CAtrDatActuatorOffBrdTune refAtrDatActuator = new CAtrDatActuatorOffBrdTune();
                if (this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref refAtrDatActuator) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                int i_Cnt;
                short noAtrDatLead = 0;
                CAtrDatLeadOffBrdTune afrAtrDatLead = new CAtrDatLeadOffBrdTune();
                // Only the first eight lead slots of the actuator are scanned. The first slot
                // whose lead record loads and whose LenLead matches wins.
                for (i_Cnt = 0; i_Cnt < 8; i_Cnt++)
                {
                    noAtrDatLead = refAtrDatActuator.AryNoAtrDat[i_Cnt].NoAtrDatLead;
                    // A slot whose lead record does not return 0 is skipped rather than treated as
                    // an error.
                    if (this.GetAtrDatLeadOffBrdTune(noAtrDatLead, ref afrAtrDatLead) == 0)
                    {
                        if (LenLead == afrAtrDatLead.LenLead)
                        {
                            break;
                        }
                    }
                }
                // When no slot matched, -1 is returned with status 0, so callers must check the
                // index rather than the return code.
                if (i_Cnt >= 8)
                {
                    noAtrDatLead = -1;
                }

                refNoAtrDatLead = noAtrDatLead;
                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcRcrdsVelRspncDoubleTaktTimeCalc(
               long Distance,
               long Vel,
               short Acc,
               short Dcl,
               long WidthPositng,
               long TimeDiscrete,
               short RateSMotion,
               short GainPos,
               short GainPosFeedfrwrd,
               bool FlgSMotion,
            ref double[] refRcrdVelRspnce,
            ref long refQntRcrdCmpltPositng,
               long QntRcrd)
        {
            try
            {
                // TimeDiscrete is in milliseconds, so 1 gives T = 0.001 s.
                double T = (double)(TimeDiscrete) / 1000.0;

                // The position response is computed into a local buffer of QntRcrd samples.
                // refRcrdVelRspnce must hold at least QntRcrd elements too.
                double[] arrDoubleRcrdPosRspnce = new double[QntRcrd];

                if (this.CalcRcrdsPosRspncDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                Acc,
                                Dcl,
                                WidthPositng,
                                TimeDiscrete,
                                RateSMotion,
                                GainPos,
                                GainPosFeedfrwrd,
                                FlgSMotion,
                            ref arrDoubleRcrdPosRspnce,
                            ref refQntRcrdCmpltPositng,
                                QntRcrd) != 0)
                {
                    throw new Exception("CalcRcrdsPosRspncDoubleTaktTimeCalc");
                }

                double dNowData = 0.0;
                // Velocity at sample k is the backward difference (pos[k] - pos[k-1]) / T. Sample
                // 0 is fixed at zero because the response starts at rest at position 0.
                refRcrdVelRspnce[0] = 0.0;
                for (long i_Cnt = 1; i_Cnt < QntRcrd; i_Cnt++)
                {
                    refRcrdVelRspnce[i_Cnt] = (arrDoubleRcrdPosRspnce[i_Cnt] - dNowData) / T;
                    dNowData = arrDoubleRcrdPosRspnce[i_Cnt];
                }

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcRcrdsPosRspncDoubleTaktTimeCalc(
               long Distance,
               long Vel,
               short Acc,
               short Dcl,
               long WidthPositng,
               long TimeDiscrete,
               short RateSMotion,
               short GainPos,
               short GainPosFeedfrwrd,
               bool FlgSMotion,
            ref double[] refRcrdPosRspnce,
            ref long refQntRcrdCmpltPositng,
               long QntRcrd)
        {
            try
            {
                double dAcc;            //加速度[m/sec2]
                double dDcl;            //減速度[m/sec2]

                double dTimeAcc;        //加速時間[sec]
                double dDistnceAcc;     //加速距離[m]

                double dTimeUniform;    //等速時間[sec]
                double dDistnceUniform; //等速距離[m]

                double dTimeDiscrete;   //制御周期[sec]

                double dPosRspnceData;  //位置応答データ[m]

                // Acc and Dcl are given in hundredths of G. For example, 50 becomes 0.5 * 9.80665
                // = 4.903 m/s².
                dAcc = ((double)Acc / 100.0 * 9.80665);
                dDcl = ((double)Dcl / 100.0 * 9.80665);

                //加速時間の算出
                dTimeAcc = 0.0;
                if (this.CalcTimeRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             dAcc,
                        ref dTimeAcc) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                //加速距離の算出
                dDistnceAcc = 0.0;
                if (this.CalcDistncRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             dAcc,
                        ref dDistnceAcc) != 0)
                {
                    throw new Exception("CalcDistncRunAccOrDclDoubleTaktTimeCalc");
                }

                //等速時間の算出
                dTimeUniform = 0.0;
                if (this.CalcTimeRunUniformDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                dAcc,
                                dDcl,
                            ref dTimeUniform) != 0)
                {
                    throw new Exception("CalcTimeRunUniformDoubleTaktTimeCalc");
                }

                //等速距離の算出
                dDistnceUniform = 0.0;
                if (this.CalcDistncRunUniformDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                dAcc,
                                dDcl,
                            ref dDistnceUniform) != 0)
                {
                    throw new Exception("CalcDistncRunUniformDoubleTaktTimeCalc");
                }

                dTimeDiscrete = 0.0;
                dTimeDiscrete = (double)(TimeDiscrete) / 1000.0;

                // GainPos must be positive. With T*GainPos + 2 as the divisor, a value of -2/T or
                // below could otherwise zero or flip the denominator.
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }

                double dGainPosFeedfrwrd = 0.0;
                dGainPosFeedfrwrd = (double)(GainPosFeedfrwrd) / 100.0;

                double dIn_Posng = 0.0;
                // When the positioning width is larger than the distance, the threshold is clamped
                // to 0 so it never goes negative. The threshold is in metres, converted from
                // micro-units by /1e6.
                if (Distance - WidthPositng < 0)
                {
                    dIn_Posng = 0.0;
                }
                else
                {
                    dIn_Posng = ((double)Distance - (double)WidthPositng) / 1000000.0;
                }

                double[] arrDoubleRcrdPosPlan = new double[QntRcrd];

                if (this.CalcRcrdsPosPlanDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                Acc,
                                Dcl,
                                WidthPositng,
                                TimeDiscrete,
                                RateSMotion,
                                FlgSMotion,
                            ref arrDoubleRcrdPosPlan,
                            ref refQntRcrdCmpltPositng,
                                QntRcrd) != 0)
                {
                    throw new Exception("CalcRcrdsPosPlanDoubleTaktTimeCalc");
                }

                refRcrdPosRspnce[0] = 0.0;
                // The plan call above also writes refQntRcrdCmpltPositng. That value is discarded
                // here and recomputed from the response, which lags the plan.
                refQntRcrdCmpltPositng = -1;

                double dNowData = 0.0;
                for (long i_Cnt = 1; i_Cnt < QntRcrd; i_Cnt++)
                {
                    // Discrete servo-loop step: each response sample blends the current and
                    // previous planned positions with the previous response, weighted by T*GainPos
                    // and twice the feedforward ratio, over (T*GainPos + 2). Example: T = 0.001 s
                    // and GainPos = 100 give T*GainPos = 0.1, so the previous response is weighted
                    // by 1.9/2.1.
                    refRcrdPosRspnce[i_Cnt] = ((dTimeDiscrete * GainPos + 2.0 * dGainPosFeedfrwrd) * arrDoubleRcrdPosPlan[i_Cnt] +
                                               (dTimeDiscrete * GainPos - 2.0 * dGainPosFeedfrwrd) * arrDoubleRcrdPosPlan[i_Cnt - 1] +
                                               (2.0 - dTimeDiscrete * GainPos) * dNowData) / (dTimeDiscrete * GainPos + 2.0);

                    //次回の演算式で使用する時は値を更新しておく。
                    dNowData = refRcrdPosRspnce[i_Cnt];

                    dPosRspnceData = refRcrdPosRspnce[i_Cnt];
                    if (dPosRspnceData < dIn_Posng)
                    {
                        refQntRcrdCmpltPositng = i_Cnt;
                    }
                }
                // One past the last response sample below the threshold. When none were below, the
                // result is 0.
                refQntRcrdCmpltPositng = refQntRcrdCmpltPositng + 1;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcTimeRunAccOrDclDoubleTaktTimeCalc(
               long Vel,
               double AccOrDcl,
            ref double refTimeAccOrDcl)
        {
            try
            {
                // A zero or negative rate is rejected so the time division below cannot blow up or
                // turn negative.
                if (AccOrDcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= AccOrDcl");
                }

                // Vel is in micro-units per second. For example, 500000 becomes 0.5 m/s, and at
                // 4.903 m/s² that takes about 0.102 s.
                double dVel = (double)(Vel) / 1000000.0;

                refTimeAccOrDcl = dVel / AccOrDcl;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcDistncRunAccOrDclDoubleTaktTimeCalc(
               long Vel,
               double AccOrDcl,
            ref double refDistanceAccOrDcl)
        {
            try
            {
                //加速時間/減速時間の算出
                double dTimeAccOrDcl;
                dTimeAccOrDcl = 0.0;
                if (this.CalcTimeRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             AccOrDcl,
                        ref dTimeAccOrDcl) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                // The distance covered under constant acceleration from rest is a*t²/2. With a =
                // 4.903 and t = 0.102 that is about 0.0255 m.
                refDistanceAccOrDcl = (AccOrDcl * (Math.Pow(dTimeAccOrDcl, 2.0))) / 2;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcTimeRunUniformDoubleTaktTimeCalc(
               long Distance,
               long Vel,
               double Acc,
               double Dcl,
            ref double refTimeUniform)
        {
            try
            {
                //加速距離の算出
                double dDistnceAcc;
                dDistnceAcc = 0.0;
                if (this.CalcDistncRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             Acc,
                        ref dDistnceAcc) != 0)
                {
                    throw new Exception("CalcDistncRunAccOrDclDoubleTaktTimeCalc");
                }

                //減速距離の算出
                double dDistnceDcl;
                dDistnceDcl = 0.0;
                if (this.CalcDistncRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             Dcl,
                        ref dDistnceDcl) != 0)
                {
                    throw new Exception("CalcDistncRunAccOrDclDoubleTaktTimeCalc");
                }

                double dVel = (double)(Vel) / 1000000.0;
                //点動作時などのマイナス値コードを"0"にする
                double dTimeUniform = ((double)(Distance) / 1000000.0 - dDistnceAcc - dDistnceDcl) / dVel;
                // A short move that never reaches Vel gives a negative time here, which is clamped
                // to zero. The profile then has no cruise phase.
                if (dTimeUniform < 0.0)
                {
                    dTimeUniform = 0.0;
                }
                refTimeUniform = dTimeUniform;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcDistncRunUniformDoubleTaktTimeCalc(
               long Distance,
               long Vel,
               double Acc,
               double Dcl,
            ref double refDistanceUniform)
        {
            try
            {
                //等速時間の算出
                double dTimeUniform;
                dTimeUniform = 0.0;
                if (this.CalcTimeRunUniformDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                Acc,
                                Dcl,
                            ref dTimeUniform) != 0)
                {
                    throw new Exception("CalcTimeRunUniformDoubleTaktTimeCalc");
                }

                // Cruise distance is Vel times the clamped cruise time, so it is 0 for moves too
                // short to reach Vel.
                double dDistanceUniform = ((double)(Vel) / 1000000.0) * dTimeUniform;
                refDistanceUniform = dDistanceUniform;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int CalcRcrdsPosPlanDoubleTaktTimeCalc(
               long Distance,
               long Vel,
               short Acc,
               short Dcl,
               long WidthPositng,
               long TimeDiscrete,
               short RateSMotion,
               bool FlgSMotion,
            ref double[] refRcrdPosPlan,
            ref long refQntRcrdCmpltPositng,
               long QntRcrd)
        {
            try
            {
                double dDistance;   //移動距離[m]

                double dAcc;        //加速度[m/sec2]
                double dDcl;        //減速度[m/sec2]

                double dVel;        //速度[m/sec]

                double dTimeDiscrete;   //制御周期[sec]

                double dIn_Posng;   //指示到位[m]

                double dTimeAcc;    //加速時間[sec]
                double dDistnceAcc; //加速距離[m]

                double dTimeDcl;    //減速時間[sec]

                double dTimeUniform;    //等速時間[sec]
                double dDistnceUniform; //等速距離[m]

                double dSMoveAmpMax;    //S字加加速度比率が正の時の最大振幅[m]
                double dSMoveAmpMin;    //S字加加速度比率が負の時の最大振幅[m]

                double dSMoveTotalTimCosF;  //S字総移動時間、Cosカーブ区間[s]

                double dSMoveTotalDisncCosA;    //S字総移動距離、Cosカーブ区間

                double dSMovePosPlanCosFT;  //S字位置計画データ

                dDistance = (double)(Distance) / 1000000.0;

                dAcc = (double)Acc / 100.0 * 9.80665;
                dDcl = (double)Dcl / 100.0 * 9.80665;

                dVel = (double)(Vel) / 1000000.0;

                dTimeDiscrete = 0.0;
                dTimeDiscrete = (double)(TimeDiscrete) / 1000.0;

                if (Distance - WidthPositng < 0)
                {
                    dIn_Posng = 0.0;
                }
                else
                {
                    dIn_Posng = ((double)Distance - (double)WidthPositng) / 1000000.0;
                }

                //加速時間の算出
                dTimeAcc = 0.0;
                if (this.CalcTimeRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             dAcc,
                        ref dTimeAcc) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                //加速距離の算出
                dDistnceAcc = 0.0;
                if (this.CalcDistncRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             dAcc,
                        ref dDistnceAcc) != 0)
                {
                    throw new Exception("CalcDistncRunAccOrDclDoubleTaktTimeCalc");
                }

                //等速時間の算出
                dTimeUniform = 0.0;
                if (this.CalcTimeRunUniformDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                dAcc,
                                dDcl,
                            ref dTimeUniform) != 0)
                {
                    throw new Exception("CalcTimeRunUniformDoubleTaktTimeCalc");
                }

                //等速距離の算出
                dDistnceUniform = 0.0;
                if (this.CalcDistncRunUniformDoubleTaktTimeCalc(
                                Distance,
                                Vel,
                                dAcc,
                                dDcl,
                            ref dDistnceUniform) != 0)
                {
                    throw new Exception("CalcDistncRunUniformDoubleTaktTimeCalc");
                }

                //減速時間の算出
                dTimeDcl = 0.0;
                if (this.CalcTimeRunAccOrDclDoubleTaktTimeCalc(
                             Vel,
                             dDcl,
                        ref dTimeDcl) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                if (FlgSMotion == true)
                {
                    //[m]
                    double dDistanceX = Math.Pow(dVel, 2.0) / (4.0 * Math.Pow(Math.PI, 2.0) * dAcc);

                    //[m]
                    double dDistanceY = Math.Pow(dVel, 2.0) / (4.0 * Math.Pow(Math.PI, 2.0) * dDcl);

                    dSMoveAmpMax = dDistanceX * ((double)RateSMotion / 100.0);
                    dSMoveAmpMin = dDistanceY * ((double)RateSMotion / 100.0);
                }
                else
                {
                    dSMoveAmpMax = 0.0;
                    dSMoveAmpMin = 0.0;
                }

                // The deceleration phase begins at accel time plus cruise time, and at accel
                // distance plus cruise distance.
                dSMoveTotalTimCosF = dTimeAcc + dTimeUniform;
                dSMoveTotalDisncCosA = dDistnceAcc + dDistnceUniform;

                refRcrdPosPlan[0] = 0.0;
                refQntRcrdCmpltPositng = -1;
                double dNowData = 0.0;
                double dSMoveAmp = 0.0;
                double dDisnceDclSomethingProcs = 0.0;
                for (long i_Cnt = 1; i_Cnt < QntRcrd; i_Cnt++)
                {
                    // The branch is chosen by where the ideal trapezoid would be at this sample
                    // time: below the acceleration distance means accelerating, below acceleration
                    // plus cruise distance means cruising, otherwise decelerating.
                    if ((dAcc * Math.Pow(dTimeDiscrete * i_Cnt, 2.0) / 2.0) <= dDistnceAcc)
                    {
                        dSMovePosPlanCosFT = dAcc * Math.Pow(dTimeDiscrete * i_Cnt, 2.0) / 2.0;
                        // The S-curve term 1 - cos(2πt/tAcc) starts at zero and returns to zero
                        // when t reaches the acceleration time, so the S-shaping adds no net
                        // offset once acceleration ends. It peaks at twice dSMoveAmpMax at half
                        // the acceleration time.
                        dSMoveAmp = dSMoveAmpMax * (1.0 - Math.Cos(2.0 * Math.PI * i_Cnt * dTimeDiscrete / dTimeAcc));
                    }
                    else if ((dDistnceAcc + dVel * (dTimeDiscrete * i_Cnt - dTimeAcc)) <= dSMoveTotalDisncCosA)
                    {
                        dSMovePosPlanCosFT = dDistnceAcc + (dVel *(i_Cnt * dTimeDiscrete- dTimeAcc));
                        dSMoveAmp = 0.0;
                    }
                    else if (dDisnceDclSomethingProcs < dDistance)
                    {
                        // Deceleration starts at the end of cruise: position = cruise end + (v -
                        // Dcl*τ/2)*τ, where τ is the time since cruise ended. This is v*τ -
                        // Dcl*τ²/2.
                        dSMovePosPlanCosFT = dSMoveTotalDisncCosA + (dVel -  (dDcl * (i_Cnt * dTimeDiscrete - dSMoveTotalTimCosF)/2)) * (i_Cnt * dTimeDiscrete - dSMoveTotalTimCosF);
                        dSMoveAmp = -1.0 * dSMoveAmpMin * (1.0 - Math.Cos(2.0 * Math.PI * (i_Cnt * dTimeDiscrete - dSMoveTotalTimCosF) / dTimeDcl));
                        // When the shaped deceleration position falls below the previous sample,
                        // the plan snaps to the full distance. This keeps the planned position
                        // from moving backward past the stopping point.
                        if(dDisnceDclSomethingProcs > dSMovePosPlanCosFT - dSMoveAmp)
                        {
                            dSMovePosPlanCosFT = dDistance;
                            dSMoveAmp = 0.0;
                        }
                    }
                    else
                    {
                        dSMovePosPlanCosFT = dDistance;
                        dSMoveAmp = 0.0;
                    }

                    // Positive dSMoveAmp during acceleration lowers the plan below the trapezoid.
                    // During deceleration the amplitude is negated, so subtracting it raises the
                    // plan above the trapezoid.
                    refRcrdPosPlan[i_Cnt] = dSMovePosPlanCosFT - dSMoveAmp;

                    //次回の演算式で使用する時は値を更新しておく。
                    dNowData = refRcrdPosPlan[i_Cnt];
                    // The previous sample's value is kept so that the deceleration branch and the
                    // overshoot check can see where the plan last was.
                    dDisnceDclSomethingProcs = refRcrdPosPlan[i_Cnt];

                    // The index of the last sample still short of the in-position threshold is
                    // recorded. Samples after it have reached (Distance - WidthPositng).
                    if (dNowData < dIn_Posng)
                    {
                        refQntRcrdCmpltPositng = i_Cnt;
                    }
                }
                // The count is one past the last sample below the threshold. It is 0 when no
                // sample from index 1 on was below it, since the counter started at -1.
                refQntRcrdCmpltPositng = refQntRcrdCmpltPositng + 1;

                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
               short NoAtrDatActuator,
               long LenLead,
               short TypeDirInstall,
            ref long refLoadCrrier)
        {
            try
            {
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }

                // Only mounting directions 0 and 1 are accepted.
                if ((TypeDirInstall != 0) &&
                    (TypeDirInstall != 1))
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }

                long noDatCrntWave = 0;
                if (this.GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(
                             NoAtrDatActuator,
                             LenLead,
                        ref noDatCrntWave) != 0)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }

                long loadCrrier = 0;
                // This walks the linked chain from the head found for this actuator and lead until
                // a negative Next. A chain that loops back on itself would never end.
                while (noDatCrntWave >= 0)
                {
                    short typeDirInstl = 0;
                    if (this.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                 noDatCrntWave,
                            ref typeDirInstl) != 0)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }

                    // Records for the other mounting direction are skipped but still followed for
                    // their Next link.
                    if (TypeDirInstall == typeDirInstl)
                    {
                        long wkLoadCrrier = 0;
                        if (this.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                     noDatCrntWave,
                                ref wkLoadCrrier) != 0)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }

                        // The maximum starts at 0, so an empty chain or one with no record for
                        // this direction returns 0.
                        loadCrrier = Math.Max(loadCrrier, wkLoadCrrier);
                    }

                    if (this.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                                 noDatCrntWave,
                            ref noDatCrntWave) != 0)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                }

                refLoadCrrier = loadCrrier;
                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        internal int GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune(
               short NoAtrDatActuator,
               long LenLead,
               long LoadCrrier,
               short TypeDirInstall,
            ref long refNoDatLinkLoadCrrierToAccVel)
        {
            try
            {
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }

                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }

                if ((TypeDirInstall != 0) &&
                    (TypeDirInstall != 1))
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }

                long enibleMaxLoadCrrier = 0;
                if (this.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
                             NoAtrDatActuator,
                             LenLead,
                             TypeDirInstall,
                        ref enibleMaxLoadCrrier) != 0)
                {
                    throw new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune");
                }

                // Loads above the carriable maximum are clamped to that maximum. Because of this,
                // the search below finds a record whenever any record exists for this direction.
                if (LoadCrrier > enibleMaxLoadCrrier)
                {
                    LoadCrrier = enibleMaxLoadCrrier;
                }

                long noDatCrntWave;
                noDatCrntWave = 0;
                if (this.GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(
                             NoAtrDatActuator,
                             LenLead,
                        ref noDatCrntWave) != 0)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }

                long noDatLinkLoadCrrierToAccVel = -1;
                while (noDatCrntWave >= 0)
                {
                    short typeDirInstall = 0;
                    if (this.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                 noDatCrntWave,
                            ref typeDirInstall) != 0)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }

                    if (TypeDirInstall == typeDirInstall)
                    {
                        long wkLoadCrrier = 0;
                        if (this.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                     noDatCrntWave,
                                ref wkLoadCrrier) != 0)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }

                        // The first record in chain order whose rated load is at least the
                        // requested load is taken. This is the tightest fit only when the chain is
                        // ordered by ascending load.
                        if (LoadCrrier <= wkLoadCrrier)
                        {
                            noDatLinkLoadCrrierToAccVel = noDatCrntWave;
                            break;
                        }
                    }

                    if (this.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                                 noDatCrntWave,
                            ref noDatCrntWave) != 0)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                }

                // The result is -1 when no record for this direction was found, for example when
                // the chain holds none.
                refNoDatLinkLoadCrrierToAccVel = noDatLinkLoadCrrierToAccVel;
                return (0);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }
    }
}
