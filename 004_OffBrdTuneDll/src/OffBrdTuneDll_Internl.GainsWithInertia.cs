using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    internal partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Returns the velocity-loop band in rad/s for a given equivalent inertia. The actuator,
        /// motor, lead and stroke records are fetched in dependency order: the motor number comes
        /// from the actuator, and the lead and stroke numbers come from actuator, lead length and
        /// stroke. Any non-zero lookup result is turned into an exception, so the method returns 0
        /// or throws.
        /// </summary>
        internal int CalcBandCntrlVelWithArgInrtiaDouble(Int16  NoAtrDatActuator , long LenLead , Int16 LenStroke , double InrtiaEquivalntAdjsted ,
                                                                            long CffcntFrctnViscs , Int16 NoTypeAdjst , ref double refBandCntrlVel )
        {
            try
            {
                CAtrDatActuatorOffBrdTune oCAtrDatActuator = new CAtrDatActuatorOffBrdTune();
                if (0 != this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref oCAtrDatActuator))
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }
                CAtrDatMotorOffBrdTune oAtrDatMotor = new CAtrDatMotorOffBrdTune();
                if (0 != this.GetAtrDatMotorOffBrdTune(oCAtrDatActuator.NoAtrDatMotor, ref oAtrDatMotor))
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }
                Int16 NoAtrDatLead = 0;
                if (0 != this.GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref NoAtrDatLead))
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }
                CAtrDatLeadOffBrdTune oAtrDatLead = new CAtrDatLeadOffBrdTune();
                if (0 != this.GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref oAtrDatLead))
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }
                Int16 NoAtrDatStroke = 0;
                if (0 != this.GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAtrDatStroke))
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                CAtrDatStrokeOffBrdTune oAtrDatStroke = new CAtrDatStrokeOffBrdTune();
                if (0 != this.GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref oAtrDatStroke))
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }
                Int16 BandCntrlVel = oAtrDatStroke.BandCntrlVel;      /* 帯域      */
                // The stored rotor inertia is a scaled integer. Example: 12000 becomes 1.2e-5
                // kg*m^2.
                double InrtiaRotor = (double)oAtrDatMotor.InrtiaRotor          / 1e9;  /* [kg*m^2]    */
                // The torque constant is stored times 10000. Example: 1500 becomes 0.15 Nm. A zero
                // constant is rejected because later steps divide by it.
                double CnstntTrq = (double)oAtrDatMotor.CnstntTrq / 10000;  /* [Nm]        */
                if (CnstntTrq == 0){throw new Exception("CnstntTrq Error");}
                double InrtiaEquivalnt;       /* [kg*m^2]    */
                double InrtiaSideLoad;           /* [kg*m^2]    */
                double InrtiaSideLoadAdjsted;    /* [kg*m^2]    */
                double CffcntFrctnViscsAdjsted;  /* [N/(m/s)]   */
                double dblTemp;        /* [-]         */
                double BandCntrlVelAdjsted;           /* [rad/s]     */
                // NoTypeAdjstが0の場合は定格外付加イナーシャが与えられたかで分岐
                if(NoTypeAdjst == 0){
                    double dblInrtiaEquivalntMax = 0;
                    if(0 != this.CalcInrtiaEquivalntDouble(NoAtrDatActuator , LenLead , oAtrDatStroke.LoadCrrierRefrnceGain , LenStroke , ref dblInrtiaEquivalntMax)){
                        throw new Exception("CalcInrtiaEquivalntDouble");
                    }
                    if(InrtiaEquivalntAdjsted > dblInrtiaEquivalntMax){
                        NoTypeAdjst = oAtrDatLead.NoRuleTuning_OverRatedLoad;
                    }else{
                        NoTypeAdjst = oAtrDatLead.NoRuleTuning;
                    }
                }
                InrtiaSideLoad = 0;
                if(0 != this.CalcInrtiaSideLoad(NoAtrDatActuator , LenLead , oAtrDatStroke.LoadCrrierRefrnceGain , LenStroke , ref InrtiaSideLoad)){
                    throw new Exception("CalcInrtiaSideLoad");
                }
                // 補正後の値を計算 [kg*m^2]
                InrtiaEquivalnt = InrtiaSideLoad + InrtiaRotor;
                // Zero is rejected because types -1 and 1 divide by this inertia.
                if(InrtiaEquivalntAdjsted == 0){
                    throw new Exception("InrtiaEquivalntAdjsted Error");
                }
                // The rotor inertia is subtracted here, so InrtiaEquivalntAdjsted must include the
                // rotor. A value below the rotor inertia is rejected just after.
                InrtiaSideLoadAdjsted   = InrtiaEquivalntAdjsted - InrtiaRotor;//InrtiaSideLoadAdjsted負になることが判明したため調整
                if(InrtiaSideLoadAdjsted < 0){
                    throw new Exception("InrtiaSideLoadAdjsted Error");
                }
                // Friction arrives as a long scaled by 1e9. Example: 5000 becomes 5e-6.
                CffcntFrctnViscsAdjsted = CffcntFrctnViscs / 1e9;
                
                dblTemp = 0;
                if(NoTypeAdjst == 1 || NoTypeAdjst == -1){
                    dblTemp = ((BandCntrlVel * InrtiaEquivalnt) - CffcntFrctnViscsAdjsted) / CnstntTrq;
                }
                // 回転体形状の補正方法に応じて
                switch (NoTypeAdjst) {
                    case -1:
                    case 1:
                        BandCntrlVelAdjsted = ((dblTemp * CnstntTrq) + CffcntFrctnViscsAdjsted) / InrtiaEquivalntAdjsted;
                        break;
                    case 2:
                        // Type 2 scales by the square root of the load-side inertia ratio, leaving
                        // out the rotor. Example: band 200 with adjusted load-side inertia four
                        // times InrtiaSideLoad gives 100. If InrtiaSideLoadAdjsted is zero, the
                        // double division does not throw.
                        BandCntrlVelAdjsted = BandCntrlVel * Math.Sqrt(InrtiaSideLoad         / InrtiaSideLoadAdjsted);
                        break;
                    case 3:
                        // Type 3 equals band times sqrt(rated / adjusted). Example: band 200,
                        // rated 1e-5, adjusted 4e-5 gives 100.
                        BandCntrlVelAdjsted = BandCntrlVel * Math.Sqrt(InrtiaEquivalnt * InrtiaEquivalntAdjsted) / InrtiaEquivalntAdjsted;
                        break;
                    default:
                        throw new Exception("NoTypeAdjst Error");
                }
                // 制御帯域が500を超えるときは500とする
                if(NoTypeAdjst != -1 && BandCntrlVelAdjsted > 500){
                    BandCntrlVelAdjsted = 500;
                }
                refBandCntrlVel = BandCntrlVelAdjsted;
                return 0;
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
        /// Maps a current-loop band index 0..4 to 500, 875, 1250, 1625 or 2000, which are 375
        /// apart. A negative index throws ArgumentOutOfRangeException; an index above 4 throws a
        /// plain Exception.
        /// </summary>
        internal int CalcBandCntrlCrrntFromNoBandCntrlCrrntOffBrdTune(Int16 NoBandCntrlCrrnt,ref long refBandCntrlCrrnt)
        {
            try
            {
                if(NoBandCntrlCrrnt < 0){throw new ArgumentOutOfRangeException("param name= NoBandCntrlCrrnt");}
                long dblBandCntrlCrrnt;
                switch(NoBandCntrlCrrnt){
                    case 0: dblBandCntrlCrrnt = 500; break;
                    case 1: dblBandCntrlCrrnt = 875; break;
                    case 2: dblBandCntrlCrrnt = 1250; break;
                    case 3: dblBandCntrlCrrnt = 1625; break;
                    case 4: dblBandCntrlCrrnt = 2000; break;
                    default: throw new Exception("NoBandCntrlCrrnt Error");
                }
                refBandCntrlCrrnt = dblBandCntrlCrrnt;
                return 0;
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
        /// Returns the torque filter band. The stored filter time constant is converted with 100000
        /// / constant. Example: 50 gives 2000.
        /// </summary>
        internal int CalcBandFilterTrqWithArgInrtiaDouble(Int16  NoAtrDatActuator , long LenLead , Int16 LenStroke , double InrtiaEquivalnt ,
                                                                                   long CffcntFrctnViscs , Int16 NoTypeAdjst , ref double refBandFiltrTrq )
        {
            try
            {
                if(NoAtrDatActuator < 0 || ListAtrDatActuator.Rows.Count <= NoAtrDatActuator){throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");}
                // The second condition is always true when the first is, so this only rejects
                // negative values.
                if(LenLead < 0 && LenLead != 0){throw new ArgumentOutOfRangeException("param name= LenLead");}
                if(LenStroke < 0){throw new ArgumentOutOfRangeException("param name= LenStroke");}
                if(InrtiaEquivalnt < 0){throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt");}
                if(CffcntFrctnViscs < 0){throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");}
                if(NoTypeAdjst < -1 || NoTypeAdjst > 3){throw new ArgumentOutOfRangeException("param name= NoTypeAdjst");}
                Int16 NoAtrDatStroke = 0;
                if(0 != this.GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator , LenLead , LenStroke , ref NoAtrDatStroke)){
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                CAtrDatStrokeOffBrdTune oAtrDatStroke = new CAtrDatStrokeOffBrdTune();
                if(0 != this.GetAtrDatStrokeOffBrdTune(NoAtrDatStroke , ref oAtrDatStroke)){
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }
                double dblInrtiaEquivalntMax = 0;
                if(0 != this.CalcInrtiaEquivalntDouble(NoAtrDatActuator , LenLead , oAtrDatStroke.LoadCrrierRefrnceGain , LenStroke , ref dblInrtiaEquivalntMax)){
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }

                double dblBandFiltrTrq;
                // The over-rated path is taken only with NoTypeAdjst 0, inertia above the rated
                // maximum, and a non-negative over-rated constant. A negative constant falls
                // through to the normal rule. On this path the band is not rescaled.
                if(NoTypeAdjst == 0 && InrtiaEquivalnt > dblInrtiaEquivalntMax && oAtrDatStroke.CnstntTimeFiltrTrq_OverRatedLoad >= 0)/* 追加 */
                {
                    //定格外付加イナーシャのとき
                    if(oAtrDatStroke.CnstntTimeFiltrTrq_OverRatedLoad == 0){
                        throw new ArithmeticException("CnstntTimeFiltrTrq_OverRatedLoad Error");
                    }
                    // This is integer division, so the result is truncated before it becomes a
                    // double. Example: 100000 / 30 gives 3333, not 3333.33. The same applies in
                    // the else branch below.
                    dblBandFiltrTrq = 100000L / oAtrDatStroke.CnstntTimeFiltrTrq_OverRatedLoad;     /* 追加 */
                }else{

                    Int16 CnstntTimeFiltrTrq = oAtrDatStroke.CnstntTimeFiltrTrq;
                    if(CnstntTimeFiltrTrq < 0){
                        throw new Exception("CnstntTimeFiltrTrq Error");
                    }
                    // A zero constant yields a band of 0, which stays 0 after scaling.
                    if(CnstntTimeFiltrTrq == 0){
                        dblBandFiltrTrq = 0;
                    }else{
                        dblBandFiltrTrq = 100000L / CnstntTimeFiltrTrq;        /* [Hz]       */
                    }
                    double BandCntrlVelAdjsted = 0;     /* [rad/s]     */
                    if (0 != this.CalcBandCntrlVelWithArgInrtiaDouble(NoAtrDatActuator, LenLead, LenStroke, InrtiaEquivalnt, CffcntFrctnViscs, NoTypeAdjst, ref BandCntrlVelAdjsted)) {
                        throw new Exception("CalcBandCntrlVelWithArgInrtiaDouble");
                    }
                    Int16 BandCntrlVel = oAtrDatStroke.BandCntrlVel;                      /* 帯域      */
                    if(BandCntrlVel == 0){
                        throw new Exception("BandCntrlVel Error");
                    }
                    // The filter band is scaled by the ratio of adjusted to stored velocity band.
                    // Example: 2000 at 150/300 gives 1000.
                    dblBandFiltrTrq = (dblBandFiltrTrq * BandCntrlVelAdjsted) / BandCntrlVel;
                }
                refBandFiltrTrq = dblBandFiltrTrq;
                return 0;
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
        /// The integral time is proportional gain over integral gain. Both are computed from the
        /// same band and inertia. A zero integral gain throws before the division.
        /// </summary>
        internal int CalcCnstntTimeIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia(Int16 NoAtrDatActuator, double InrtiaEquivalnt, long CffcntFrctnViscs, Int16 BandCntrlVel, Int16 RateAttnuatn, ref double refTimeIntgrlLoopVel)
        {
            try
            {
                double GainPrprtnlCntrlVel = 0;     /* [rad/s]     */
                if (0 != this.CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia(NoAtrDatActuator, InrtiaEquivalnt, CffcntFrctnViscs, BandCntrlVel, ref GainPrprtnlCntrlVel))
                {
                    throw new Exception("CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia");
                }
                double GainIntgrlCntrlVel = 0;     /* [rad/s]     */
                if (0 != this.CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia(NoAtrDatActuator, InrtiaEquivalnt, BandCntrlVel, RateAttnuatn, ref GainIntgrlCntrlVel))
                {
                    throw new Exception("CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia");
                }
                if (GainIntgrlCntrlVel == 0) { throw new Exception("GainIntgrlCntrlVel Error"); }
                refTimeIntgrlLoopVel = GainPrprtnlCntrlVel / GainIntgrlCntrlVel;
                return 0;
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
        /// The proportional gain is (band * J - D) / Kt, capped at 3. Example: band 300, J 2e-5, D
        /// 0, Kt 0.15 gives 0.04. Large friction can make the result negative, and the cap does not
        /// stop that.
        /// </summary>
        internal int CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia(Int16 NoAtrDatActuator , double InrtiaEquivalnt ,long CffcntFrctnViscs , double BandCntrlVelAdjsted , ref double refGainPrprtnlCntrlVel)
        {
            try
            {
                CAtrDatActuatorOffBrdTune oCAtrDatActuator = new CAtrDatActuatorOffBrdTune();
		        if(0 != this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator , ref oCAtrDatActuator)){
			        throw new Exception("GetAtrDatActuatorOffBrdTune");
		        }
		        CAtrDatMotorOffBrdTune oAtrDatMotor = new CAtrDatMotorOffBrdTune();
		        if(0 != this.GetAtrDatMotorOffBrdTune(oCAtrDatActuator.NoAtrDatMotor , ref oAtrDatMotor)){
			        throw new Exception("GetAtrDatMotorOffBrdTune");
		        }
                double CnstntTrq = (double)oAtrDatMotor.CnstntTrq  / 10000;                  /* [Nm]        */
                if(CnstntTrq == 0){throw new Exception("CnstntTrq Error");}
                double InrtiaEquivalntAdjsted = InrtiaEquivalnt;   /* [kg*m^2]    */
                double CffcntFrctnViscsAdjsted = (double)CffcntFrctnViscs / 1e9;          /* [N/(m/s)]   */
                refGainPrprtnlCntrlVel = Math.Min((((BandCntrlVelAdjsted * InrtiaEquivalntAdjsted) - CffcntFrctnViscsAdjsted) / CnstntTrq) , (double)3);
                return 0;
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
        /// 積分制御においてイナーシャと帯域から積分ゲインを計算
        /// </summary>
        /// <param name="NoAtrDatActuator"></param>
        /// <param name="InrtiaEquivalnt"></param>
        /// <param name="BandCntrlVelAdjsted"></param>
        /// <param name="RateAttnuatn"></param>
        /// <param name="refGainIntgrlCntrlVel"></param>
        /// <returns></returns>
        internal int CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia(Int16 NoAtrDatActuator , double InrtiaEquivalnt , double BandCntrlVelAdjsted , Int16 RateAttnuatn , ref double refGainIntgrlCntrlVel)
        {
            try
            {
                if(RateAttnuatn == 0){throw new ArgumentOutOfRangeException("param name= RateAttnuatn");}
                CAtrDatActuatorOffBrdTune oCAtrDatActuator = new CAtrDatActuatorOffBrdTune();
                if (0 != this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref oCAtrDatActuator))
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }
                CAtrDatMotorOffBrdTune oAtrDatMotor = new CAtrDatMotorOffBrdTune();
                if (0 != this.GetAtrDatMotorOffBrdTune(oCAtrDatActuator.NoAtrDatMotor, ref oAtrDatMotor))
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }
                double CnstntTrq = (double)oAtrDatMotor.CnstntTrq / 10000;  /* [Nm]        */
                if (CnstntTrq == 0) { throw new Exception("CnstntTrq Error"); }
                double InrtiaEquivalntAdjsted = InrtiaEquivalnt;   /* [kg*m^2]    */
                double RateAttnuatnAdjsted = (double)RateAttnuatn / 100;   /* [-] */
                double dblTemp = (BandCntrlVelAdjsted / (2 * (RateAttnuatnAdjsted)));
                refGainIntgrlCntrlVel = Math.Pow(dblTemp , 2) * InrtiaEquivalntAdjsted / CnstntTrq;
                return 0;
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
        /// The break frequency is w^2 * J / (4 * (w * J - D) * zeta^2). Unlike the other methods,
        /// friction and damping are taken here already unscaled. The denominator is not checked, so
        /// zero gives infinity or NaN instead of an exception.
        /// </summary>
        internal int CalcFreqBreakPIFromBandCntrlVelWithArgInrtia(double InrtiaEquivalnt, double CffcntFrctnViscs, Int16 BandCntrlVel, double RateAttnuatn, ref double refFreqBreakPI)
        {
	        double TmpConst   , TmpDnmintr;   /* [-][rad/s]  */
            try
            {
                TmpConst  = Math.Pow((double)BandCntrlVel , 2) * InrtiaEquivalnt;
		        TmpDnmintr = 4 * ((BandCntrlVel * InrtiaEquivalnt) - CffcntFrctnViscs) * Math.Pow(RateAttnuatn , 2);
		        refFreqBreakPI = TmpConst / TmpDnmintr;
                return 0;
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
        /// Rounds to about nine significant digits to strip floating-point noise. Values outside
        /// the Int32 range are returned unchanged.
        /// </summary>
        internal double FixErrFloatDat(double dDat)
        {
            try
            {
                long lTmp;              /* [-]       */
                long lIntXPt;           /* [-]       */
                if(Int32.MinValue > dDat || Int32.MaxValue < dDat)
                { 
                    return dDat;
                }
                lTmp = (long)dDat;
                // Counts integer digits, stopping at ten. An integer part of zero counts as 0, so
                // nine decimals are kept. Example: 123.4567891234 has 3 digits and rounds to 6
                // decimals, giving 123.456789.
                for (lIntXPt = 0; lIntXPt <= 9 && lTmp != 0; lIntXPt++)
                {
                    lTmp /= 10;
                }
                // With nine or more integer digits no rounding is done. This also means the scale
                // factor 10^(9 - n) never goes below 10.
                if (lIntXPt < 9)
                {
                    // AwayFromZero makes a half always round outward. Example: 0.0000000005
                    // becomes 1e-9, whereas banker's rounding would give 0.
                    lTmp = (long)Math.Round(dDat * Math.Pow(10, 9 - lIntXPt), MidpointRounding.AwayFromZero);
                    dDat = (double)lTmp / Math.Pow(10, 9 - lIntXPt);
                }
                return dDat;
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
        /// The stored position gain is scaled by the same ratio as the velocity band. Example: gain
        /// 30 at band 150 against stored 300 gives 15. The stored band is checked for zero before
        /// the velocity-band call does its own lookups.
        /// </summary>
        internal int CalcGainPosWithArgInrtiaDouble(Int16 NoAtrDatActuator, long LenLead, Int16 LenStroke, double InrtiaEquivalnt, long CffcntFrctnViscs, Int16 NoTypeAdjst, ref double refGainPos)
        {
            try
            {
                Int16 NoAtrDatStroke = 0;
                if (0 != this.GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAtrDatStroke))
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                CAtrDatStrokeOffBrdTune oAtrDatStroke = new CAtrDatStrokeOffBrdTune();
                if (0 != this.GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref oAtrDatStroke))
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }
                Int16 BandCntrlVelRef = oAtrDatStroke.BandCntrlVel;    /* 帯域        */
                if (BandCntrlVelRef == 0) { throw new Exception("BandCntrlVel Error"); }
                double BandCntrlVelAdjsted = 0;    /* [rad/s]     */
                if (0 != this.CalcBandCntrlVelWithArgInrtiaDouble(NoAtrDatActuator, LenLead, LenStroke, InrtiaEquivalnt, CffcntFrctnViscs, NoTypeAdjst, ref BandCntrlVelAdjsted))
                {
                    throw new Exception("CalcBandCntrlVelWithArgInrtiaDouble");
                }
                refGainPos = (oAtrDatStroke.GainPos * BandCntrlVelAdjsted) / BandCntrlVelRef;
                return 0;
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
        /// This inverts the break-frequency formula to get the damping ratio: sqrt(w^2 J / (f * (w
        /// J - D))) / 2. A non-positive denominator throws, which covers f &lt;= 0 and friction at
        /// or above w * J.
        /// </summary>
        internal int CalcRateAttnuatnFromBandCntrlVelWithArgInrtiaDouble(double InrtiaEquivalntAdjsted, long CffcntFrctnViscs, double BandCntrlVel, long FreqBreakPI, ref double refRateAttnuatn)
        {
	        double TmpConst   , TmpDnmintr;   /* [-][rad/s]  */

            try
            {
                double CffcntFrctnViscsAdjsted = (double)CffcntFrctnViscs / 1e9;    /* [N/(m/s)]   */
                TmpConst  = Math.Pow(BandCntrlVel, 2) * InrtiaEquivalntAdjsted;
                // FreqBreakPI is a long, but the product is computed in double, so it cannot
                // overflow as an integer.
                TmpDnmintr = FreqBreakPI * ((BandCntrlVel * InrtiaEquivalntAdjsted) - CffcntFrctnViscsAdjsted);
                if (TmpDnmintr <= 0) { throw new Exception("TmpDnmintr Error"); }
                refRateAttnuatn = Math.Sqrt(TmpConst / TmpDnmintr) / 2;
                return 0;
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
        /// 帯域とイナーシャから比例ゲインを求める
        /// </summary>
        /// <param name="NoAtrDatActuator"></param>
        /// <param name="LenLead"></param>
        /// <param name="LoadCrrier"></param>
        /// <param name="CffcntFrctnViscs"></param>
        /// <param name="LenStroke"></param>
        /// <param name="NoTypeAdjst"></param>
        /// <param name="refGainPrprtnlLoopVel"></param>
        /// <returns></returns>
        internal int CalcGainPrprtnlCntrlVel(Int16  NoAtrDatActuator , long LenLead , long LoadCrrier ,long CffcntFrctnViscs , Int16 LenStroke , Int16 NoTypeAdjst, ref double refGainPrprtnlLoopVel)
        {
            try
            {
                double dblBandCntrlVel = 0;
                if (0 != this.CalcBandCntrlVelDouble(NoAtrDatActuator, LenLead ,LoadCrrier , CffcntFrctnViscs , LenStroke , NoTypeAdjst, ref dblBandCntrlVel))
                {
                    throw new Exception("CalcBandCntrlVelDouble");
                }
                if (0 != this.CalcGainPrprtnlCntrlVelDpndBandCntrlVel(NoAtrDatActuator, LenLead, LenStroke, LoadCrrier, CffcntFrctnViscs, dblBandCntrlVel, ref refGainPrprtnlLoopVel))
                {
                    throw new Exception("CalcGainPrprtnlCntrlVelDpndBandCntrlVel");
                }
                return 0;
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
        /// The equivalent inertia is computed from the load carrier first. It then becomes the
        /// adjusted inertia for the band calculation, so the over-rated rule choice for NoTypeAdjst
        /// 0 depends on LoadCrrier.
        /// </summary>
        internal int CalcBandCntrlVelDouble(Int16 NoAtrDatActuator , long LenLead , long LoadCrrier , long CffcntFrctnViscs , Int16 LenStroke , Int16 NoTypeAdjst , ref double refBandCntrlVel)
        {
            try
            {
                double dblInrtiaEquivalnt = 0;
                if(0 != this.CalcInrtiaEquivalntDouble(NoAtrDatActuator , LenLead , LoadCrrier , LenStroke , ref dblInrtiaEquivalnt)){
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }
                if(0 != this.CalcBandCntrlVelWithArgInrtiaDouble(NoAtrDatActuator , LenLead , LenStroke , dblInrtiaEquivalnt , CffcntFrctnViscs , NoTypeAdjst , ref refBandCntrlVel)){
                    throw new Exception("CalcBandCntrlVelWithArgInrtiaDouble");
                }
                return 0;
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
        /// The inertia is recomputed from the carrier, not passed in. It must use the same
        /// arguments as the band calculation so that the gain and the band match.
        /// </summary>
        internal int CalcGainPrprtnlCntrlVelDpndBandCntrlVel(Int16 NoAtrDatActuator , long LenLead , Int16 LenStroke , long LoadCrrier ,long CffcntFrctnViscs , double BandCntrlVelAdjsted , ref double refGainPrprtnlLoopVel)
        {
            try
            {
                double dblInrtiaEquivalnt = 0;      /* [kg*m^2]    */
                if(0 != this.CalcInrtiaEquivalntDouble(NoAtrDatActuator , LenLead , LoadCrrier , LenStroke , ref dblInrtiaEquivalnt)){
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }
                if(0 != this.CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia(NoAtrDatActuator , dblInrtiaEquivalnt , CffcntFrctnViscs , BandCntrlVelAdjsted , ref refGainPrprtnlLoopVel)){
                    throw new Exception("CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia");
                }
                return 0;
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
    }
}
