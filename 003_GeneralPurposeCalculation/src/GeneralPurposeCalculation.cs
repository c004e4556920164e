using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace GeneralPurposeCalculation
{
    /// <summary>
    /// Unit-conversion and tuning calculations for servo drives. Every method catches exceptions
    /// and rethrows one of the same general kind, with the method name prepended as "Name \r\n
    /// &lt;- \r\n inner message". A fault deep in the matrix helpers therefore arrives as a chain
    /// of method names. The original stack trace and any exception subtype more specific than the
    /// five caught kinds are not kept.
    /// </summary>
    public class GeneralPurposeCalculation
    {
        /// <summary>
        /// Step and offset between a gain-servo number and a position gain in rad/s. Number n maps
        /// to 5·n + 5, so number 0 is 5 rad/s and number 5 is 30 rad/s.
        /// </summary>
        private const Int16 ElementTheFirstChangeToNoGainServo = 5; // [rad/s]
        /// <summary>
        /// Speed-loop proportional parameters are integers in units of 1/10000. A parameter of
        /// 20000 is a gain of 2.0.
        /// </summary>
        private const Int16 ElementTheFirstChangeToGainKvp = 10000;
        /// <summary>
        /// Speed-loop integral parameters are integers in units of 1/1000. A parameter of 1000 is a
        /// gain of 1.0.
        /// </summary>
        private const Int16 ElementTheFirstChangeToGainKvi = 1000;
        /// <summary>
        /// Integral time constants are integers in units of 1/1000 s. A parameter of 2000 is 2.0 s.
        /// </summary>
        private const Int16 ElementTheFirstChangeToConstantTimeTvi = 1000;
        /// <summary>
        /// Step between current-loop band numbers. Number n maps to n·375 + 500.
        /// </summary>
        private const Int16 ElementTheFirstChangeToNoBandControlCurrent = 375; //[A0%]
        private const Int16 ElementTheSecondChangeToNoBandControlCurrent = 500; // [A0%]
        /// <summary>
        /// Expected position error is scaled by this factor before rounding to a count.
        /// </summary>
        private const double ElementTheFirstChangeToCountError = 1.5;
        private const Int16 MarginDigitCheckArgumentDoubleType = 100;

        public const Int64 ElementConvert0000000001KGM2toKGM2 = 1000000000;
        public const Int16 ElementConvert00001NMpAtoNMpA = 10000;
        public const Int16 ElementConvert0001NMtoNM = 1000;
        public const Int16 ElementConvertMAtoA = 1000; // [mA]->[A]
        public const Int16 ElementConvert001to1 = 100;
        public const Int16 ElementConvert01to1 = 10;
        public const Int16 ElementConvert0001MMtoMM = 1000;
        public const Int16 ElementConvert001MMtoMM = 100;
        public const Int16 ElementConvertMMtoM = 1000; // [mm]->[m]
        public const Int16 ElementConvert001MMpStoMMpS = 100;
        public const Int16 ElementConvertMMpStoMpS = 1000; // [mm/s]->[m/s]
        public const Int16 ElementConvert0001RADpStoRADpS = 1000;
        public const Int16 ElementConvertMMpS2toMpS2 = 1000; // [mm/s²]->[m/s²]
        public const Int16 ElementConvert001GtoG = 100;
        public const Int16 ElementConvert0001MStoMS = 1000;
        public const Int16 ElementConvertMStoS = 1000; // [ms]->[s]
        public const double BandFilterState_RADpS = 20.0; // [rad/s]
        public const double SigmaZeroRectilinear = 0.6; // [mm/s]
        public const double SigmaZeroRotational = 20.0; //[rad/s]
        #region ResultStateFuncotion
        /// <summary>
        /// Status codes returned by the private matrix helpers. The helpers throw on failure, so in
        /// the shown code RET_ERR is never returned.
        /// </summary>
        internal const Int16 RET_OK = 0;
        internal const Int16 RET_ERR = -1;
        #endregion

        /// <summary>
        /// Used both as the zero start of loop counters and as the "subtract" state of the sign
        /// flag in the matrix exponential.
        /// </summary>
        internal const Int32 DMY_0 = 0;
        /// <summary>
        /// Bounds on the speed gain relative to rated current divided by rated speed, used only
        /// when limiting is requested.
        /// </summary>
        private const Int16 MaxValueNormalizationGainKvp = 100;
        private const double MinValueNormalizationGainKvp = 0.2;
        private const double UnitGravitationalAcceleration = 9.80665;
        private const Int16 SignPlus = 1;
        private const Int16 SignMinus = -1;

        #region OFF_BORD_TUNE
        //----ＳＩＭ用-----//
        internal const Int16 QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE = 3;
        internal const Int16 QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_ROW_MATRIX_STATE_B_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_COL_MATRIX_STATE_B_OFF_BRD_TUNE = 1;
        internal const Int16 QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_COL_MATRIX_STATE_C_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_ROW_MATRIX_STATE_D_OFF_BRD_TUNE = 2;
        internal const Int16 QNT_COL_MATRIX_STATE_D_OFF_BRD_TUNE = 1;

        /// <summary>
        /// Every matrix helper works on a fixed 5×5 backing array. QntRow and QntCol only mark the
        /// part in use, so no matrix here may exceed 5 in either dimension.
        /// </summary>
        internal const Int16 MAX_QNT_ROW_MATRIX_CMMN_FNC = 5;
        internal const Int16 MAX_QNT_COL_MATRIX_CMMN_FNC = 5;
        /// <summary>
        /// First Padé coefficient c1 = 1/2 and the Padé order q = 6 for the 2×2 matrix exponential.
        /// </summary>
        internal const double INIT_CFFCNT_CALC_MATRIX_EXP_CMMN_FNC = 0.5;
        internal const Int16 INIT_ORDER_CALC_MATRIX_EXP_CMMN_FNC = 6;

        /// <summary>
        /// Start value of the alternating sign flag. A value of 1 means the next odd/even term is
        /// added to the denominator; 0 means it is subtracted.
        /// </summary>
        internal const Int16 INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC = 1;

        /// <summary>
        /// Absolute determinant threshold. A 2×2 matrix whose |det| is at or below this is treated
        /// as singular and the inversion throws.
        /// </summary>
        internal const double THLSHLD_ERR_DETRMNT_RSLT_CMMN_FNC = 1.0e-15;

        internal const double CNSTNT_TIME_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.1E+0; // [sec]

        internal const Int64 INIT_INRTIA_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 1; // [Scale]

        internal const Int64 INIT_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE = 1; // [Scale]
        /// <summary>
        /// The forgetting factor of the recursive least-squares estimate is clamped to [0.97, 1.0]
        /// after each update.
        /// </summary>
        internal const double MIN_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = (0.97E+0); // [Scale]
        /// <summary>
        /// When the trace of the accumulated φ·φᵀ monitor exceeds this, the forgetting factor
        /// becomes 10000 / trace. Below the bottom border it is reset to 1.
        /// </summary>
        internal const Double TOP_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 10000.0e+0; // [Scale]
        internal const Double BTM_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM = 0.001e+0; // [Scale]
        internal const Int16 MAX_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE = 1; // [0.001%]

        //----ＳＩＭ用-----//
        #endregion
        internal const Int16 JDGE_SIGN_VALUE_RSLT_MINUS_CMMN_FNC = -1; // [－１]：引数がマイナスと判定
        internal const Int16 JDGE_SIGN_VALUE_RSLT_PLUS_CMMN_FNC = 1; // [＋１]：引数がプラスと判定
        internal const Int16 JDGE_SIGN_VALUE_RSLT_ZERO_CMMN_FNC = 0; // [ ０ ]：引数が０と判定
        /// <summary>
        /// Time constant of the first-order smoothing applied to current, velocity and sign records
        /// before identification. With a 1 ms sample this weights each new sample by about 0.0099.
        /// </summary>
        private const Double ConstantTimeFilteringLowPassUsingOSIM = (0.1E+0); // [sec]

        #region MAIN
        public GeneralPurposeCalculation()
        {
            ;
        }
        /// <summary>
        /// Returns the version of the assembly this class is compiled into.
        /// </summary>
        public Version GetVerDllGeneralPurposeCalculation()
        {
            try
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Converts a position gain in rad/s to a gain-servo number: truncate((gain − 5) / 5). 30
        /// gives 5, and 32 also gives 5 because the fraction is dropped. Gains from 1 to 9 give 0.
        /// A result beyond Int16 throws an overflow, rethrown as ArithmeticException.
        /// </summary>
        public Int16 CalculateNoGainServoFromGainPosition(Int64 GainPosition_radps)
        {
            try
            {
                if (GainPosition_radps <= 0)
                    throw new ArgumentOutOfRangeException("param name= GainPosition_radps");

                // The subtraction is integer and the division is floating, so Math.Truncate rounds
                // toward zero. Gains between 1 and 4 make a negative quotient above −1, which
                // truncates to 0.
                return checked((Int16)Math.Truncate((GainPosition_radps - ElementTheFirstChangeToNoGainServo) / 5.0e+0));

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Inverse of the gain-servo number conversion: 5·n + 5. Number 5 gives 30 rad/s. A round
        /// trip from a gain that is not on the 5 rad/s grid comes back on the grid below it.
        /// </summary>
        public Int64 CalculateGainPositionFromNoGainServo(Int16 NoGainServo)
        {
            try
            {
                if (NoGainServo < 0)
                    throw new ArgumentOutOfRangeException("param name= NoGainServo");

                return checked(ElementTheFirstChangeToNoGainServo * NoGainServo + ElementTheFirstChangeToNoGainServo);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Integral time constant from the integer speed-loop parameters: Tvi = Kvp / Kvi in
        /// seconds, returned in ms and rounded up. 20000 and 1000 give 2.0 / 1.0 = 2.0 s, which
        /// returns 2000. A result above 32767 ms throws an overflow.
        /// </summary>
        public Int16 CalculateConstantTimeTauIFromGainSpdPAndGainSpdI(Int64 GainSpeedLoopProportional, Int64 GainSpeedLoopIntegration)
        {
            try
            {
                if (GainSpeedLoopProportional < 0)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedLoopProportional");

                if (GainSpeedLoopIntegration <= 0)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedLoopIntegration");

                Double PositionGainKvp = GainSpeedLoopProportional / (Double)ElementTheFirstChangeToGainKvp;
                Double PositionGainKvi = GainSpeedLoopIntegration / (Double)ElementTheFirstChangeToGainKvi;
                // Math.Ceiling rounds any fractional millisecond up, so 1.0001 ms becomes 2.
                return checked((Int16)(Math.Ceiling(CalculateConstantTimeTviFromGainKvpAndGainKvi(PositionGainKvp, PositionGainKvi) * ElementTheFirstChangeToConstantTimeTvi)));

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Kvp / Kvi. A zero proportional gain is allowed and gives 0. A zero integral gain is
        /// rejected before the division, so the infinity check only catches very large finite
        /// ratios.
        /// </summary>
        private Double CalculateConstantTimeTviFromGainKvpAndGainKvi(Double GainSpeedControlProportional, Double GainSpeedControlIntegration)
        {
            try
            {
                if (GainSpeedControlProportional < 0
                    || Double.PositiveInfinity == GainSpeedControlProportional)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedControlProportional");

                if (GainSpeedControlIntegration <= 0
                    || Double.PositiveInfinity == GainSpeedControlIntegration)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedControlIntegration");

                Double Result = GainSpeedControlProportional / GainSpeedControlIntegration;
                if (Result == Double.NegativeInfinity || Double.PositiveInfinity == Result)
                    throw new ArithmeticException();
                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Integral parameter from the proportional parameter and the time constant in ms: Kvi =
        /// Kvp / Tvi, scaled by 1000 and truncated. 20000 and 2000 give 2.0 / 2.0 = 1.0, which
        /// returns 1000. Because of the truncation, a round trip through
        /// CalculateConstantTimeTauIFromGainSpdPAndGainSpdI, which rounds up, can come back one
        /// count lower.
        /// </summary>
        public Int64 CalculateGainSpdIFromGainSpdPAndConstantTimeTauI(Int64 GainSpeedLoopProportional, Int16 ConstantTimeSpeedLoopTauIntegration)
        {
            try
            {
                if (GainSpeedLoopProportional < 0)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedLoopProportional");

                if (ConstantTimeSpeedLoopTauIntegration <= 0)
                    throw new ArgumentOutOfRangeException("param name= ConstantTimeSpeedLoopTauIntegration");

                Double PositionGainKvp = GainSpeedLoopProportional / (Double)ElementTheFirstChangeToGainKvp;
                Double PositionConstantTimeSpeedLoopTauIntegration = ConstantTimeSpeedLoopTauIntegration / (Double)ElementTheFirstChangeToConstantTimeTvi;
                return checked((Int64)(Math.Truncate(CalculateGainKviFromGainKvpAndConstantTimeTvi(PositionGainKvp, PositionConstantTimeSpeedLoopTauIntegration) * (Double)ElementTheFirstChangeToGainKvi)));

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Kvp / Tvi, with the same argument rules as the Tvi calculation.
        /// </summary>
        private Double CalculateGainKviFromGainKvpAndConstantTimeTvi(Double GainSpeedControlProportional, Double ConstantTimeSpeedControlTauIntegration)
        {
            try
            {
                if (GainSpeedControlProportional < 0
                    || Double.PositiveInfinity == GainSpeedControlProportional)
                    throw new ArgumentOutOfRangeException("param name= GainSpeedControlProportional");

                if (ConstantTimeSpeedControlTauIntegration <= 0
                    || Double.PositiveInfinity == ConstantTimeSpeedControlTauIntegration)
                    throw new ArgumentOutOfRangeException("param name= ConstantTimeSpeedControlTauIntegration");

                Double Result = GainSpeedControlProportional / ConstantTimeSpeedControlTauIntegration;
                if (Result == Double.NegativeInfinity || Double.PositiveInfinity == Result)
                    throw new ArithmeticException();
                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Speed-loop proportional parameter from plant data: Kvp = (ωc·J − D) / Kt, scaled by
        /// 10000 and rounded half away from zero. J = 0.001, D = 0.05, ωc = 200, Kt = 0.5 give (0.2
        /// − 0.05) / 0.5 = 0.3, which returns 3000. When D exceeds ωc·J the result is negative
        /// unless IsLimit raises it to the lower bound.
        /// </summary>
        public Int64 CalculateGainSpdP(Double InertiaEquivalent_KGM2,
            Double CoefficientFrictionViscosity_NMS,
            Double BandControlSpeed_RADpS,
            Double ConstantTorque_NMpA,
            Double RatedCurrent_ARMS,
            Double RatedSpeed_RADpS,
            Boolean IsLimit)
        {
            try
            {
                if (InertiaEquivalent_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaEquivalent_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaEquivalent_KGM2");

                if (CoefficientFrictionViscosity_NMS < 0
                    || Double.PositiveInfinity == CoefficientFrictionViscosity_NMS)
                    throw new ArgumentOutOfRangeException("param name= ConstantTimeSpeedControlTauIntegration");

                if (BandControlSpeed_RADpS < 1.0e-2
                    || Double.PositiveInfinity == BandControlSpeed_RADpS)
                    throw new ArgumentOutOfRangeException("param name= BandControlSpeed_RADpS");

                if (ConstantTorque_NMpA < 1.0e-6
                    || Double.PositiveInfinity == ConstantTorque_NMpA)
                    throw new ArgumentOutOfRangeException("param name= ConstantTorque_NMpA");

                Double PositionGainKvp = CalculateGainKvp(InertiaEquivalent_KGM2,
                    CoefficientFrictionViscosity_NMS,
                    BandControlSpeed_RADpS,
                    ConstantTorque_NMpA);

                // Rated current and speed are validated only here, so they may hold anything when
                // IsLimit is false.
                if (IsLimit)
                {
                    if (RatedCurrent_ARMS < 1.0e-5
                        || Double.PositiveInfinity == RatedCurrent_ARMS)
                        throw new ArgumentOutOfRangeException("param name= RatedCurrent_ARMS");

                    if (RatedSpeed_RADpS < 1.0e-5
                        || Double.PositiveInfinity == RatedSpeed_RADpS)
                        throw new ArgumentOutOfRangeException("param name= RatedSpeed_RADpS");

                    PositionGainKvp = LimitGainKvp(PositionGainKvp,
                        RatedCurrent_ARMS,
                        RatedSpeed_RADpS);
                }
                // The cast to Int64 is unchecked here, unlike the other integer conversions.
                return (Int64)Math.Round(PositionGainKvp * (Double)ElementTheFirstChangeToGainKvp, MidpointRounding.AwayFromZero);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Clamps Kvp into [0.2·I/ω, 100·I/ω]. For I = 2 A and ω = 314.16 rad/s the range is about
        /// [0.00127, 0.637].
        /// </summary>
        private Double LimitGainKvp(Double GainKvp, Double RatedCurrent_ARMS, Double RatedSpeed_RADpS)
        {
            try
            {
                Double UpLimitGainKvp = MaxValueNormalizationGainKvp * RatedCurrent_ARMS
                    / RatedSpeed_RADpS;

                Double LoLimitGainKvp = MinValueNormalizationGainKvp * RatedCurrent_ARMS
                    / RatedSpeed_RADpS;

                Double Result;

                if (GainKvp > UpLimitGainKvp)
                {
                    Result = UpLimitGainKvp;
                }
                else if (GainKvp < LoLimitGainKvp)
                {
                    Result = LoLimitGainKvp;
                }
                else
                {
                    Result = GainKvp;
                }
                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Kvp = (ωc·J − D) / Kt. Arguments are validated by the public caller only.
        /// </summary>
        private Double CalculateGainKvp(Double InertiaEquivalent_KGM2,
            Double CoefficientFrictionViscosity_NMS,
            Double BandControlSpeed_RADpS,
            Double ConstantTorque_NMpA)
        {
            try
            {
                return (BandControlSpeed_RADpS * InertiaEquivalent_KGM2 - CoefficientFrictionViscosity_NMS) / ConstantTorque_NMpA;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Speed-loop integral parameter: Kvi = (ωc / (2ζ))² · J / Kt, scaled by 1000 and rounded
        /// half away from zero. ωc = 200, ζ = 1, J = 0.001 and Kt = 0.5 give 100² · 0.002 = 20,
        /// which returns 20000.
        /// </summary>
        public Int64 CalculateGainSpdI(Double InertiaEquivalent_KGM2,
            Double BandControlSpeed_RADpS,
            Double ConstantTorque_NMpA,
            Double RateAttenuation)
        {
            try
            {
                if (InertiaEquivalent_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaEquivalent_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaEquivalent_KGM2");

                if (BandControlSpeed_RADpS < 1.0e-2
                    || Double.PositiveInfinity == BandControlSpeed_RADpS)
                    throw new ArgumentOutOfRangeException("param name= BandControlSpeed_RADpS");

                if (ConstantTorque_NMpA < 1.0e-6
                    || Double.PositiveInfinity == ConstantTorque_NMpA)
                    throw new ArgumentOutOfRangeException("param name= ConstantTorque_NMpA");

                if (RateAttenuation < 1.0e-4
                    || Double.PositiveInfinity == RateAttenuation)
                    throw new ArgumentOutOfRangeException("param name= RateAttenuation");

                return (Int64)Math.Round(CalculateGainKvi(InertiaEquivalent_KGM2,
                    BandControlSpeed_RADpS,
                    ConstantTorque_NMpA,
                    RateAttenuation) * (Double)ElementTheFirstChangeToGainKvi, MidpointRounding.AwayFromZero);


            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Squares ωc / (2ζ). Halving the damping rate quadruples the result.
        /// </summary>
        private Double CalculateGainKvi(Double InertiaEquivalent_KGM2,
            Double BandControlSpeed_RADpS,
            Double ConstantTorque_NMpA,
            Double RateAttenuation)
        {
            try
            {
                return Math.Pow(
                    BandControlSpeed_RADpS / (2 * RateAttenuation),
                    2) * (InertiaEquivalent_KGM2 / ConstantTorque_NMpA);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Current-loop band number: round((band − 500) / 375), floored at 0. 1250 gives 2. Any
        /// band below about 688 gives 0. Math.Round uses the default round-half-to-even, so a band
        /// of 687.5 (quotient 0.5) gives 0.
        /// </summary>
        public Int16 CalculateNoBandControlCurrentFromBandControlCurrent(Int64 BandControlCurrent_radps)
        {
            try
            {
                if( BandControlCurrent_radps < 0 )
                    throw new ArgumentOutOfRangeException("param name= BandControlCurrent_radps");

                Int16 NoBandControlCurrent = checked((Int16)Math.Round((BandControlCurrent_radps -
                        (Int64)ElementTheSecondChangeToNoBandControlCurrent)
                    / (Double)ElementTheFirstChangeToNoBandControlCurrent));

                // Negative results arise for bands under 500 and are pinned to number 0 rather
                // than rejected.
                if (NoBandControlCurrent < 0)
                    NoBandControlCurrent = 0;
                return NoBandControlCurrent;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Inverse of the band number conversion: n·375 + 500. Number 2 gives 1250.
        /// </summary>
        public Int64 CalculateBandControlCurrentFromNoBandControlCurrent(Int16 NoBandControlCurrent)
        {
            try
            {
                if(NoBandControlCurrent < 0)
                    throw new ArgumentOutOfRangeException("param name= NoBandControlCurrent");

                return checked(NoBandControlCurrent * (Int64)ElementTheFirstChangeToNoBandControlCurrent + (Int64)
                    ElementTheSecondChangeToNoBandControlCurrent );

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Expected position error count: (pulse velocity / position gain) · 1.5, rounded. 100000
        /// pls/s at 30 rad/s gives 3333.3 · 1.5 = 5000.
        /// </summary>
        public UInt64 CalculateCountErrorFromVelocityPulseAndGainPosition(Double Velocity_plsps, Int64 GainPosition_radps)
        {
            try
            {
                if(Velocity_plsps <= 0
                    || Double.PositiveInfinity == Velocity_plsps)
                    throw new ArgumentOutOfRangeException("param name= Velocity_plsps");

                if (GainPosition_radps <= 0)
                    throw new ArgumentOutOfRangeException("param name= GainPosition_radps");

                // The arguments are validated again inside the helper. Both checks must agree,
                // because the helper is also reached only through this method.
                Double StationaryError = CalculateStationaryErrorFromVelocityPulseAndGainPosition(Velocity_plsps, GainPosition_radps);

                return CalculateCountErrorFromStationaryError(StationaryError);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        private Double CalculateStationaryErrorFromVelocityPulseAndGainPosition(Double Velocity_plsps, Int64 GainPosition_radps)
        {
            try
            {
                if (Velocity_plsps <= 0
                    || Double.PositiveInfinity == Velocity_plsps)
                    throw new ArgumentOutOfRangeException("param name= Velocity_plsps");

                if (GainPosition_radps <= 0)
                    throw new ArgumentOutOfRangeException("param name= GainPosition_radps");

                Double Result = Velocity_plsps / GainPosition_radps;
                if (Result == Double.NegativeInfinity || Double.PositiveInfinity == Result)
                    throw new ArithmeticException();
                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Rounds with the default half-to-even rule. The checked cast rejects values beyond
        /// UInt64.
        /// </summary>
        private UInt64 CalculateCountErrorFromStationaryError(Double StationaryError_pls)
        {
            try
            {
                if (StationaryError_pls <= 0
                    || Double.PositiveInfinity == StationaryError_pls)
                    throw new ArgumentOutOfRangeException("param name= StationaryError_pls");

                return checked((UInt64)Math.Round(
                    StationaryError_pls * ElementTheFirstChangeToCountError));

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Command velocity in pulses per second from a mechanical speed. Rectilinear takes mm/s
        /// and needs a positive lead. Rotational takes deg/s and ignores Lead_mm. Enum values that
        /// are not defined are rejected by searching the defined values.
        /// </summary>
        public Double CalculateVelocityPulseFromVelocityMilli
            (UInt64 PulseEncoder_pls,
            Double Lead_mm,
            Int16 RatioGearNumerator,
            Int16 RatioGearDenominator,
            Double Velocity_mmps_degps,
            TypeMotion TypeMotion)
        {
            try
            {
                if (PulseEncoder_pls <= 0)
                    throw new ArgumentOutOfRangeException("param name= PulseEncoder_pls");

                if (RatioGearNumerator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearNumerator");

                if (RatioGearDenominator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearDenominator");

                if (Velocity_mmps_degps <= 0
                    || Double.PositiveInfinity == Velocity_mmps_degps)
                    throw new ArgumentOutOfRangeException("param name= Velocity_mmps_degps");

                if(Array.IndexOf(Enum.GetValues(typeof(TypeMotion)), TypeMotion) == -1)
                    throw new ArgumentOutOfRangeException("param name= TypeMotion");

                if (TypeMotion == TypeMotion.Rectilinear)
                {
                    if (Lead_mm <= 0
                        || Double.PositiveInfinity == Lead_mm)
                        throw new ArgumentOutOfRangeException("param name= Lead_mm");

                    return CalculateVelocityPulseFromVelocityMilliForRectilinear(PulseEncoder_pls,
                        Lead_mm, 
                        RatioGearNumerator,
                        RatioGearDenominator, 
                        Velocity_mmps_degps);
                }
                else
                {
                    return CalculateVelocityPulseFromVelocityMilliForRotational(PulseEncoder_pls,
                        RatioGearNumerator,
                        RatioGearDenominator,
                        Velocity_mmps_degps);
                }

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// pulses/s = v · P / lead · den / num. At 100 mm/s with P = 131072, lead = 10 mm and 1:1
        /// gearing this gives 1,310,720.
        /// </summary>
        private Double CalculateVelocityPulseFromVelocityMilliForRectilinear(UInt64 PulseEncoder_pls,
            Double Lead_mm,
            Int16 RatioGearNumerator,
            Int16 RatioGearDenominator,
            Double Velocity_mmps)
        {
            try
            {
                if (PulseEncoder_pls <= 0)
                    throw new ArgumentOutOfRangeException("param name= PulseEncoder_pls");

                if (Lead_mm <= 0
                    || Double.PositiveInfinity == Lead_mm)
                    throw new ArgumentOutOfRangeException("param name= Lead_mm");

                if (RatioGearNumerator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearNumerator");

                if (RatioGearDenominator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearDenominator");

                if (Velocity_mmps <= 0
                    || Double.PositiveInfinity == Velocity_mmps)
                    throw new ArgumentOutOfRangeException("param name= Velocity_mmps");

                // Large P and v can overflow to +∞. The check below turns that into
                // ArithmeticException.
                Double Result = Velocity_mmps
                    * PulseEncoder_pls
                    / Lead_mm
                    * RatioGearDenominator
                    / RatioGearNumerator;

                if(Result == Double.NegativeInfinity || Double.PositiveInfinity == Result)
                    throw new ArithmeticException();

                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// pulses/s = v / 360 · den / num · P. At 90 deg/s with P = 131072 and 1:1 gearing this
        /// gives 32768.
        /// </summary>
        private Double CalculateVelocityPulseFromVelocityMilliForRotational(UInt64 PulseEncoder_pls,
            Int16 RatioGearNumerator,
            Int16 RatioGearDenominator,
            Double Velocity_degps)
        {
            try
            {
                if (PulseEncoder_pls <= 0)
                    throw new ArgumentOutOfRangeException("param name= PulseEncoder_pls");

                if (RatioGearNumerator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearNumerator");

                if (RatioGearDenominator <= 0)
                    throw new ArgumentOutOfRangeException("param name= RatioGearDenominator");

                if (Velocity_degps <= 0
                    || Double.PositiveInfinity == Velocity_degps)
                    throw new ArgumentOutOfRangeException("param name= Velocity_degps");

                Double Result = Velocity_degps
                    / 360.0e+0
                    * RatioGearDenominator
                    / RatioGearNumerator
                    * PulseEncoder_pls;

                if (Result == Double.NegativeInfinity || Double.PositiveInfinity == Result)
                    throw new ArithmeticException();

                return Result;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Motor angular velocity for a lead screw: ω = (v / 1000) · 2π / (lead / 1000) · den /
        /// num. 100 mm/s on a 10 mm lead with 1:1 gearing gives 0.1 · 628.3 = 62.83 rad/s. Negative
        /// velocities are accepted and give negative ω.
        /// </summary>
        public Double CalculateAngularVelocityFromVelocityMilli(Double Velocity_MMpS,
            Double LengthLead_MM,
            Double NumeratorRatioGear,
            Double DenominatorRatioGear)
        {
            try
            {
                if (Velocity_MMpS == Double.NegativeInfinity
                    || Double.PositiveInfinity == Velocity_MMpS)
                    throw new ArgumentOutOfRangeException("param name= Velocity_MMpS");

                if (LengthLead_MM < 1.0e-5
                    || Double.PositiveInfinity == LengthLead_MM)
                    throw new ArgumentOutOfRangeException("param name= LengthLead_MM");

                if (NumeratorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == NumeratorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= NumeratorRatioGear");

                if (DenominatorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == DenominatorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= DenominatorRatioGear");

                Double VelocityUnitMilliToUnitNoPrefix = Velocity_MMpS / ElementConvertMMpStoMpS;

                Double LengthLeadUnitMilliToUnitNoPrefix = LengthLead_MM / ElementConvertMMtoM;


                // The ratio is den / num. Callers that hold the gear terms the other way round
                // must swap them when passing.
                Double GearRatio = DenominatorRatioGear / NumeratorRatioGear;


                return VelocityUnitMilliToUnitNoPrefix 
                    * ( 2 * Math.PI / LengthLeadUnitMilliToUnitNoPrefix) 
                    * GearRatio;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Reachable acceleration in G at a given speed. Gravity compensation, viscous friction at
        /// that speed and dynamic friction are subtracted from the maximum torque. The rest is
        /// divided by the equivalent inertia and converted back to linear units. The result is
        /// negative when the losses exceed MaxTorque_NM.
        /// </summary>
        public Double CalculateMaxAccelerationInInertiaEquivalent(Double LengthLead_MM,
            Double NumeratorRatioGear,
            Double DenominatorRatioGear,
            Double MaxTorque_NM,
            Double InertiaRoter_KGM2,
            Double Velocity_MMpS,
            Double InertiaEquivalent_KGM2,
            Double CoefficientFrictionViscosity_NMS,
            Double TorqueFrictionDynamic_NM,
            EffectOfGravity EffectOfGravity)
        {
            try
            {
                if (LengthLead_MM < 1.0e-5
                    || Double.PositiveInfinity == LengthLead_MM)
                    throw new ArgumentOutOfRangeException("param name= LengthLead_MM");

                if (NumeratorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == NumeratorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= NumeratorRatioGear");

                if (DenominatorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == DenominatorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= DenominatorRatioGear");

                if (MaxTorque_NM < 1.0e-5
                    || Double.PositiveInfinity == MaxTorque_NM)
                    throw new ArgumentOutOfRangeException("param name= MaxTorque_NM");

                if (InertiaRoter_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaRoter_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaRoter_KGM2");

                if (Velocity_MMpS == Double.NegativeInfinity
                    || Double.PositiveInfinity == Velocity_MMpS)
                    throw new ArgumentOutOfRangeException("param name= Velocity_MMpS");

                if (InertiaEquivalent_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaEquivalent_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaEquivalent_KGM2");

                if (CoefficientFrictionViscosity_NMS < 0
                    || Double.PositiveInfinity == CoefficientFrictionViscosity_NMS)
                    throw new ArgumentOutOfRangeException("param name= ConstantTimeSpeedControlTauIntegration");

                if (TorqueFrictionDynamic_NM < 0
                    || Double.PositiveInfinity == TorqueFrictionDynamic_NM)
                    throw new ArgumentOutOfRangeException("param name= TorqueFrictionDynamic_NM");


                // 重力影響補償トルクの確保
                Double TorqueGravityCompensation_NM = Math.Abs(CalculateTorqueGravityCompensation(
                   InertiaEquivalent_KGM2,
                   InertiaRoter_KGM2,
                   EffectOfGravity));

                // ロータの角速度の確保
                Double AngularVelocity_RADpS = CalculateAngularVelocityFromVelocityMilli(
                    Velocity_MMpS,
                    LengthLead_MM,
                    NumeratorRatioGear,
                    DenominatorRatioGear);

                // 加速に使えるトルクの確保
                Double TorqueAcceleration_NM = CalculateTorqueAcceleration(
                    MaxTorque_NM,
                    TorqueGravityCompensation_NM,
                    AngularVelocity_RADpS,
                    CoefficientFrictionViscosity_NMS,
                    TorqueFrictionDynamic_NM);

                // ロータの角加速度の確保
                Double AngularAcceleration_RADpS2 = CalculateAngularAccelerationFromTorqueAcceleration(
                    TorqueAcceleration_NM,
                    InertiaEquivalent_KGM2);

                // 加速度の確保
                Double Acceleration_MMpS2 = CalculateAccelerationMilliFromAngularAcceleration(
                    AngularAcceleration_RADpS2,
                    LengthLead_MM,
                    NumeratorRatioGear,
                    DenominatorRatioGear);

                return CalculateAccelerationGFromAccelerationMilli(Acceleration_MMpS2);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// α = T / J. Negative torque gives negative α.
        /// </summary>
        public Double CalculateAngularAccelerationFromTorqueAcceleration(Double TorqueAcceleration_NM, Double InertiaEquivalent_KGM2)
        {
            try
            {
                if (TorqueAcceleration_NM == Double.NegativeInfinity
                    || Double.PositiveInfinity == TorqueAcceleration_NM)
                    throw new ArgumentOutOfRangeException("param name= TorqueAcceleration_NM");

                if (InertiaEquivalent_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaEquivalent_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaEquivalent_KGM2");

                return TorqueAcceleration_NM / InertiaEquivalent_KGM2;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Inverse of the lead conversion: a[mm/s²] = α · (lead[m] / 2π) · (num / den) · 1000.
        /// 628.3 rad/s² on a 10 mm lead at 1:1 gives 1000 mm/s².
        /// </summary>
        public Double CalculateAccelerationMilliFromAngularAcceleration(Double AngularAcceleration_RADpS2,
            Double LengthLead_MM,
            Double NumeratorRatioGear,
            Double DenominatorRatioGear)
        {
            try
            {

                if (AngularAcceleration_RADpS2 == Double.NegativeInfinity
                    || Double.PositiveInfinity == AngularAcceleration_RADpS2)
                    throw new ArgumentOutOfRangeException("param name= AngularAcceleration_RADpS2");

                if (LengthLead_MM < 1.0e-5
                    || Double.PositiveInfinity == LengthLead_MM)
                    throw new ArgumentOutOfRangeException("param name= LengthLead_MM");

                if (NumeratorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == NumeratorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= NumeratorRatioGear");

                if (DenominatorRatioGear < 1.0e-2
                    || Double.PositiveInfinity == DenominatorRatioGear)
                    throw new ArgumentOutOfRangeException("param name= DenominatorRatioGear");

                Double LengthLeadUnitMilliToUnitNoPrefix = LengthLead_MM / ElementConvertMMtoM;

                return AngularAcceleration_RADpS2
                    * (LengthLeadUnitMilliToUnitNoPrefix
                    / (2 * Math.PI))
                    * (NumeratorRatioGear
                    / DenominatorRatioGear)
                    * ElementConvertMMpS2toMpS2;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// mm/s² to G: a / 1000 / 9.80665. 9806.65 mm/s² gives 1.0.
        /// </summary>
        public Double CalculateAccelerationGFromAccelerationMilli(Double Acceleration_MMpS2)
        {
            try
            {
                if (Acceleration_MMpS2 == Double.NegativeInfinity
                    || Double.PositiveInfinity == Acceleration_MMpS2)
                    throw new ArgumentOutOfRangeException("param name= Acceleration_MMpS2");

                return Acceleration_MMpS2 / ElementConvertMMpS2toMpS2 / UnitGravitationalAcceleration;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Online estimate of equivalent inertia, viscous friction and dynamic friction from
        /// recorded velocity (mm/s) and current. All three signals pass through the same
        /// second-order state-variable filter. Recursive least squares with a variable forgetting
        /// factor is then run once per sample. One estimate per sample is appended to each output
        /// list, so every output has as many entries as the input records. Empty records make the
        /// first smoothing step throw.
        /// </summary>
        public void CalculateSystemIdentifyOffBoardTuneUsingOSIM(Double Lead_mm,
            Int16 RatioGearNumerator,
            Int16 RatioGearDenominator,
            Double RatedVelocity_RADpS,
            Double RatedTorque_NM,
            List<Double> RecordsVelocity_MMpS,
            List<Double> RecordsCurrent,
            Double BandFilterState_RADpS,
            Double TimeSamplingInterval_MS,
            Double SigmaZero,
            out List<Double> RecordInertiaEquivalent_KGM2,
            out List<Double> RecordCoefficientFrictionViscosity_NMS,
            out List<Double> RecordTorqueFrictionDynamic_NM)
        {
            try
            {
                if (BandFilterState_RADpS < 1.0e-2
                    || Double.PositiveInfinity == BandFilterState_RADpS)
                    throw new ArgumentOutOfRangeException("param name= BandFilterState_RADpS");

                if (TimeSamplingInterval_MS < 1.0e-5
                    || Double.PositiveInfinity == TimeSamplingInterval_MS)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval_MS");

                // SigmaZero divides the squared prediction error in the forgetting-factor update.
                // Very small values drive the factor to its 0.97 floor.
                if (SigmaZero < 1.0e-4
                    || Double.PositiveInfinity == SigmaZero)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval_MS");

                // Velocity and current are paired by index, so the counts must match exactly.
                if (RecordsVelocity_MMpS.Count != RecordsCurrent.Count)
                    throw new ArgumentOutOfRangeException("param name= RecordsVelocity_MMpS, RecordsCurrent");

                // 記録範囲の確定
                Int32 QuantityRecordsOsim = RecordsVelocity_MMpS.Count;

                RecordInertiaEquivalent_KGM2 = new List<Double>();
                RecordCoefficientFrictionViscosity_NMS = new List<Double>();
                RecordTorqueFrictionDynamic_NM = new List<Double>();

                // ロータの角速度の確保（出力軸を 「線形」、出力軸を 「回転」）
                // 速度[mm/s]を角速度に変換し定格速度で正規化
                List<Double> DataTemporarilyAngularVelocity_RADpS = new List<Double>();
                for (Int32 cntRecord = 0; cntRecord < QuantityRecordsOsim; cntRecord++)
                {
                    // The gear terms are passed in their own positions, so the ratio applied is
                    // RatioGearDenominator / RatioGearNumerator. Each
                    // value is divided by the rated velocity, so the regression runs on normalized
                    // speed.
                    DataTemporarilyAngularVelocity_RADpS.Add(
                        CalculateAngularVelocityFromVelocityMilli
                        (RecordsVelocity_MMpS[cntRecord],
                        Lead_mm,
                        RatioGearNumerator,
                        RatioGearDenominator) / RatedVelocity_RADpS);
                }
                // ロータの角速度の符号（正、0、負の3値）の配列を作る
                Double[] DataTemporarilySignTgtValue = new Double[QuantityRecordsOsim];
                // The sign series (+1, 0, −1) carries the Coulomb-friction term. It is filtered
                // like the other signals so that all regressors share one phase lag.
                for (Int32 cntRecord = 0; cntRecord < QuantityRecordsOsim; cntRecord++)
                {
                    DataTemporarilySignTgtValue[cntRecord] = JdgeSignTgtValue(DataTemporarilyAngularVelocity_RADpS[cntRecord]);
                }


                // 電流値[mA]の平滑化
                Double[] DataArrayFilteringNow = RecordsCurrent.ToArray();

                // ロータの角速度の平滑化
                Double[] DataArrayFiltered = DataTemporarilyAngularVelocity_RADpS.ToArray();

                // ロータの角速度の符号の平滑化
                FilteringLowPass(ref DataArrayFilteringNow,
                    TimeSamplingInterval_MS / 1000,
                    ConstantTimeFilteringLowPassUsingOSIM,
                    QuantityRecordsOsim,
                    ref DataArrayFilteringNow);

                FilteringLowPass(ref DataArrayFiltered,
                    TimeSamplingInterval_MS / 1000,
                    ConstantTimeFilteringLowPassUsingOSIM,
                    QuantityRecordsOsim,
                    ref DataArrayFiltered);

                FilteringLowPass(ref DataTemporarilySignTgtValue,
                    TimeSamplingInterval_MS / 1000,
                    ConstantTimeFilteringLowPassUsingOSIM,
                    QuantityRecordsOsim,
                    ref DataTemporarilySignTgtValue);


                // サンプリング周期（マスト変換）
                Double TimeSamplingInterval_S = TimeSamplingInterval_MS / (double)ElementConvertMStoS;

                // システム入力ベクトルの数確定
                const Int16 QntCalcParaSysIdentifyOffBrdTune = 3;

                // 行列Ａの作成（システム行列）
                CInfoMatrixCmmnFnc MtrxSttA_SttSpc = new CInfoMatrixCmmnFnc();

                // A = [[0, 1], [−ωf², −√2·ωf]] is a second-order low-pass with damping √2/2. State
                // x = [y, y′] is the filtered signal and its derivative.
                MtrxSttA_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxSttA_SttSpc.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                // 行列Ｂの作成（入力行列）
                CInfoMatrixCmmnFnc MtrxSttB_SttSpc = new CInfoMatrixCmmnFnc();

                MtrxSttB_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_B_OFF_BRD_TUNE;
                MtrxSttB_SttSpc.QntCol = QNT_COL_MATRIX_STATE_B_OFF_BRD_TUNE;

                // 行列Ｃの作成（出力行列）
                CInfoMatrixCmmnFnc MtrxSttC_SttSpc = new CInfoMatrixCmmnFnc();

                MtrxSttC_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE;
                MtrxSttC_SttSpc.QntCol = QNT_COL_MATRIX_STATE_C_OFF_BRD_TUNE;

                // 行列Ｄの作成
                CInfoMatrixCmmnFnc MtrxSttD_SttSpc = new CInfoMatrixCmmnFnc();

                MtrxSttD_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_D_OFF_BRD_TUNE;
                MtrxSttD_SttSpc.QntCol = QNT_COL_MATRIX_STATE_D_OFF_BRD_TUNE;


                // 行列Ａの初期化
                MtrxSttA_SttSpc.Matrix[0, 0] = 0.0e+0;
                MtrxSttA_SttSpc.Matrix[0, 1] = 1.0e+0;
                MtrxSttA_SttSpc.Matrix[1, 0] = -1.0e+0 * Math.Pow(BandFilterState_RADpS, 2);
                MtrxSttA_SttSpc.Matrix[1, 1] = -1.0e+0 * Math.Sqrt(2) * BandFilterState_RADpS;

                // 行列Ｂの初期化
                MtrxSttB_SttSpc.Matrix[0, 0] = 0.0e+0;
                // B = [0, ωf²]ᵀ gives unit DC gain, so a constant input u settles at y = u.
                MtrxSttB_SttSpc.Matrix[1, 0] = Math.Pow(BandFilterState_RADpS, 2);

                // 行列Ｃの初期化
                MtrxSttC_SttSpc.Matrix[0, 0] = 0.0e+0;
                // Row 0 of C gives y′ / ωf. Row 1 of C together with D = [0, 1]ᵀ gives u − y −
                // √2·y′/ωf, which equals y″ / ωf². The outputs are thus the filtered first and
                // second derivatives, each normalized by powers of ωf.
                MtrxSttC_SttSpc.Matrix[0, 1] = 1.0e+0 / BandFilterState_RADpS;
                MtrxSttC_SttSpc.Matrix[1, 0] = -1.0e+0;
                MtrxSttC_SttSpc.Matrix[1, 1] = -1.0e+0 * Math.Sqrt(2) / BandFilterState_RADpS;

                // 行列Ｄの初期化
                MtrxSttD_SttSpc.Matrix[0, 0] = 0.0e+0;
                MtrxSttD_SttSpc.Matrix[1, 0] = 1.0e+0;


                // システム状態方程式ベクトルの数確定
                const Int16 QntStrtEqnVectSysIdentifyOffBrdTune = 2;

                // 電流値の状態ベクトルの作成
                CInfoMatrixCmmnFnc MtrxStrtEqnVectXkp1_SttSpc = new CInfoMatrixCmmnFnc();
                // Current state vector. It starts at zero, as do the velocity and sign states, so
                // the first outputs show the filter start-up transient.
                MtrxStrtEqnVectXkp1_SttSpc.QntRow = QntStrtEqnVectSysIdentifyOffBrdTune;
                MtrxStrtEqnVectXkp1_SttSpc.QntCol = 1;

                // 離散化した状態遷移行列 exp(A・T)
                CInfoMatrixCmmnFnc MtrxSttMtrxTminusTmultAmat_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxSttMtrxTminusTmultAmat_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxSttMtrxTminusTmultAmat_SttSpc.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                // Ad = exp(A·T). The product A·T is written into the result matrix first, and the
                // exponential then overwrites it in place.
                if (CalcMatrixMulScalarAndMatrix(TimeSamplingInterval_S,
                    ref MtrxSttA_SttSpc,
                    ref MtrxSttMtrxTminusTmultAmat_SttSpc) != RET_OK)
                    throw new Exception("CalcMatrixMulScalarAndMatrix");

                if (CalcMatrixExponential2x2(ref MtrxSttMtrxTminusTmultAmat_SttSpc,
                    ref MtrxSttMtrxTminusTmultAmat_SttSpc) != RET_OK)
                    throw new Exception("CalcMatrixExponential2x2");

                // 状態値推定に導かれる定数行列の数確定
                const Int16 QntMtrxConstSttSmtnSysIdentifyOffBrdTune = 2;

                // 離散化した入力行列 (exp(A・T) - I)・A^-1・B
                CInfoMatrixCmmnFnc MtrxSttTraspoInvrse1Mtrx2_0_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxSttTraspoInvrse1Mtrx2_0_SttSpc.QntRow = QntStrtEqnVectSysIdentifyOffBrdTune;
                MtrxSttTraspoInvrse1Mtrx2_0_SttSpc.QntCol = 1;

                CInfoMatrixCmmnFnc Mtrx4TrspsInvrsNotIsraSttSpc = new CInfoMatrixCmmnFnc();
                Mtrx4TrspsInvrsNotIsraSttSpc.QntRow = QntMtrxConstSttSmtnSysIdentifyOffBrdTune;
                Mtrx4TrspsInvrsNotIsraSttSpc.QntCol = QntMtrxConstSttSmtnSysIdentifyOffBrdTune;

                // Bd = (Ad − I)·A⁻¹·B is built in steps: −I, then Ad − I, then times A⁻¹, then
                // times B. A is always invertible here because det A = ωf² > 0.
                if (CalcMatrixIdentity(ref Mtrx4TrspsInvrsNotIsraSttSpc) != RET_OK)
                    throw new Exception("CalcMatrixIdentity");

                if (CalcMatrixMulScalarAndMatrix((-1.0e+0),
                    ref Mtrx4TrspsInvrsNotIsraSttSpc,
                    ref Mtrx4TrspsInvrsNotIsraSttSpc) != RET_OK)
                    throw new Exception("CalcMatrixMulScalarAndMatrix");

                if (CalcMatrixSum(ref MtrxSttMtrxTminusTmultAmat_SttSpc,
                    ref Mtrx4TrspsInvrsNotIsraSttSpc,
                    ref Mtrx4TrspsInvrsNotIsraSttSpc) != RET_OK)
                    throw new Exception("CalcMatrixSum");

                CInfoMatrixCmmnFnc MtrxInvseMmodelA_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxInvseMmodelA_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxInvseMmodelA_SttSpc.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                if (CalcMatrixInvers2x2(ref MtrxSttA_SttSpc,
                    ref MtrxInvseMmodelA_SttSpc) != RET_OK)
                    throw new Exception("CalcMatrixInvers2x2");

                if (CalcMatrixMulMatrixAndMatrix(ref Mtrx4TrspsInvrsNotIsraSttSpc,
                    ref MtrxInvseMmodelA_SttSpc,
                    ref Mtrx4TrspsInvrsNotIsraSttSpc) != RET_OK)
                    throw new Exception("CalcMatrixMulMatrixAndMatrix");

                if (CalcMatrixMulMatrixAndMatrix(ref Mtrx4TrspsInvrsNotIsraSttSpc,
                    ref MtrxSttB_SttSpc,
                    ref MtrxSttTraspoInvrse1Mtrx2_0_SttSpc) != RET_OK)
                    throw new Exception("CalcMatrixMulMatrixAndMatrix");

                // 符号の出力ベクトル
                CInfoMatrixCmmnFnc MtrxSttMCTT_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxSttMCTT_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE;
                MtrxSttMCTT_SttSpc.QntCol = 1;

                // 電流値の出力ベクトル
                CInfoMatrixCmmnFnc MtrxSttMCKm1_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxSttMCKm1_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE;
                MtrxSttMCKm1_SttSpc.QntCol = 1;

                // 角速度の出力ベクトル
                CInfoMatrixCmmnFnc MtrxSttMCK_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxSttMCK_SttSpc.QntRow = QNT_ROW_MATRIX_STATE_C_OFF_BRD_TUNE;
                MtrxSttMCK_SttSpc.QntCol = 1;

                // 角速度の状態ベクトル
                CInfoMatrixCmmnFnc MtrxStrtEqnVectXkp1Vlcty_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxStrtEqnVectXkp1Vlcty_SttSpc.QntRow = QntStrtEqnVectSysIdentifyOffBrdTune;
                MtrxStrtEqnVectXkp1Vlcty_SttSpc.QntCol = 1;

                // 符号の状態ベクトル
                CInfoMatrixCmmnFnc MtrxStrtEqnVectXkp1Sign_SttSpc = new CInfoMatrixCmmnFnc();
                MtrxStrtEqnVectXkp1Sign_SttSpc.QntRow = QntStrtEqnVectSysIdentifyOffBrdTune;
                MtrxStrtEqnVectXkp1Sign_SttSpc.QntCol = 1;

                // トレース監視用の行列を「単位行列」で初期化処理
                CInfoMatrixCmmnFnc MtrxBrdrThetaSBOR = new CInfoMatrixCmmnFnc();
                MtrxBrdrThetaSBOR.QntRow = QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE;
                MtrxBrdrThetaSBOR.QntCol = QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE;
                if (CalcMatrixIdentity(ref MtrxBrdrThetaSBOR) != RET_OK)
                    throw new Exception("CalcMatrixIdentity");

                // Ｐ行列を「単位行列」で初期化処理
                CInfoMatrixCmmnFnc MtrxTypicalMatrixEquationSysIdentifyOffBrdTune = new CInfoMatrixCmmnFnc();
                // Covariance P starts at the 3×3 identity, so the first updates move θ strongly.
                MtrxTypicalMatrixEquationSysIdentifyOffBrdTune.QntRow = QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE;
                MtrxTypicalMatrixEquationSysIdentifyOffBrdTune.QntCol = QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE;
                if (CalcMatrixIdentity(ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune) != RET_OK)
                    throw new Exception("CalcMatrixIdentity");

                // 作業用ベクトル（Ｐ・φ）
                CInfoMatrixCmmnFnc Mtrx8ThamnCGCalcMethodBstcl1SttSpc = new CInfoMatrixCmmnFnc();

                Mtrx8ThamnCGCalcMethodBstcl1SttSpc.QntRow = QNT_CALC_PARA_SYS_IDENTIFY_OFF_BRD_TUNE;
                Mtrx8ThamnCGCalcMethodBstcl1SttSpc.QntCol = 1;

                // 作業用ベクトル（状態量の更新分）
                CInfoMatrixCmmnFnc Mtrx2DpndnSmplSmplSttSpc = new CInfoMatrixCmmnFnc();

                Mtrx2DpndnSmplSmplSttSpc.QntRow = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;
                Mtrx2DpndnSmplSmplSttSpc.QntCol = 1;

                // 作業用行列（Ｐ行列の更新分）
                CInfoMatrixCmmnFnc Mtrx88PnMpetsSttSpc = new CInfoMatrixCmmnFnc();

                Mtrx88PnMpetsSttSpc.QntRow = QntCalcParaSysIdentifyOffBrdTune;
                Mtrx88PnMpetsSttSpc.QntCol = QntCalcParaSysIdentifyOffBrdTune;

                // 「ｙｋ」の値
                Double ScalrY = 1;

                // 推定パラメータベクトルの初期化
                CInfoMatrixCmmnFnc Mtrx11SttSpc = new CInfoMatrixCmmnFnc();

                Mtrx11SttSpc.QntRow = QntCalcParaSysIdentifyOffBrdTune;
                Mtrx11SttSpc.QntCol = 1;

                // θ starts as [1, 0, 0]ᵀ: a unit first parameter and zero friction terms.
                Mtrx11SttSpc.Matrix[0, 0] = ScalrY;

                // 回帰ベクトルの初期化
                CInfoMatrixCmmnFnc Mtrx12SttSpc = new CInfoMatrixCmmnFnc();

                Mtrx12SttSpc.QntRow = QntCalcParaSysIdentifyOffBrdTune;
                Mtrx12SttSpc.QntCol = 1;

                // ゲインベクトルの初期化
                CInfoMatrixCmmnFnc Mtrx85SHD12SttSpc = new CInfoMatrixCmmnFnc();

                Mtrx85SHD12SttSpc.QntRow = QntCalcParaSysIdentifyOffBrdTune;
                Mtrx85SHD12SttSpc.QntCol = 1;

                // 忘却係数
                Double ForSmtnIntrlLamda = 1.0e+0;

                /* サンプリング回数分だけ処理 */
                for (Int64 SmplCnt = DMY_0; SmplCnt < QuantityRecordsOsim; SmplCnt++)
                {
                    /* 電流値の状態方程式と出力方程式 */
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttMtrxTminusTmultAmat_SttSpc,
                        ref MtrxStrtEqnVectXkp1_SttSpc,
                        ref MtrxStrtEqnVectXkp1_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataArrayFilteringNow[SmplCnt]),
                        ref MtrxSttTraspoInvrse1Mtrx2_0_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxStrtEqnVectXkp1_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxStrtEqnVectXkp1_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttC_SttSpc,
                        ref MtrxStrtEqnVectXkp1_SttSpc,
                        ref MtrxSttMCKm1_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataArrayFilteringNow[SmplCnt]),
                        ref MtrxSttD_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxSttMCKm1_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxSttMCKm1_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    /* 角速度の状態方程式と出力方程式 */
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttMtrxTminusTmultAmat_SttSpc,
                        ref MtrxStrtEqnVectXkp1Vlcty_SttSpc,
                        ref MtrxStrtEqnVectXkp1Vlcty_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataArrayFiltered[SmplCnt]),
                        ref MtrxSttTraspoInvrse1Mtrx2_0_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxStrtEqnVectXkp1Vlcty_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxStrtEqnVectXkp1Vlcty_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttC_SttSpc,
                        ref MtrxStrtEqnVectXkp1Vlcty_SttSpc,
                        ref MtrxSttMCK_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataArrayFiltered[SmplCnt]),
                        ref MtrxSttD_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxSttMCK_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxSttMCK_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    /* 符号の状態方程式と出力方程式 */
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttMtrxTminusTmultAmat_SttSpc,
                        ref MtrxStrtEqnVectXkp1Sign_SttSpc,
                        ref MtrxStrtEqnVectXkp1Sign_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataTemporarilySignTgtValue[SmplCnt]),
                        ref MtrxSttTraspoInvrse1Mtrx2_0_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxStrtEqnVectXkp1Sign_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxStrtEqnVectXkp1Sign_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxSttC_SttSpc,
                        ref MtrxStrtEqnVectXkp1Sign_SttSpc,
                        ref MtrxSttMCTT_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((DataTemporarilySignTgtValue[SmplCnt]),
                        ref MtrxSttD_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxSttMCTT_SttSpc,
                        ref Mtrx2DpndnSmplSmplSttSpc,
                        ref MtrxSttMCTT_SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");



                    /* 逐次最小二乗法 */
                    // 回帰ベクトル「φ（ｋ）」の値
                    Mtrx12SttSpc.Matrix[0, 0] = MtrxSttMCK_SttSpc.Matrix[1, 0];
                    Mtrx12SttSpc.Matrix[1, 0] = MtrxSttMCK_SttSpc.Matrix[0, 0];
                    Mtrx12SttSpc.Matrix[2, 0] = MtrxSttMCTT_SttSpc.Matrix[0, 0];

                    // 推定誤差：出力値と「φ^Ｔ・θ」の差分
                    Double SmtntCalcVlueTmp_0D = MtrxSttMCKm1_SttSpc.Matrix[0, 0]
                        - (Mtrx12SttSpc.Matrix[0, 0] * Mtrx11SttSpc.Matrix[0, 0]
                        + Mtrx12SttSpc.Matrix[1, 0] * Mtrx11SttSpc.Matrix[1, 0]
                        + Mtrx12SttSpc.Matrix[2, 0] * Mtrx11SttSpc.Matrix[2, 0]);


                    // Ｐ・φ
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune,
                        ref Mtrx12SttSpc,
                        ref Mtrx8ThamnCGCalcMethodBstcl1SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    // 内積「φ^Ｔ・Ｐ・φ」
                    Double InrPrdct_0DSttSpc = Mtrx12SttSpc.Matrix[0, 0] * Mtrx8ThamnCGCalcMethodBstcl1SttSpc.Matrix[0, 0]
                        + Mtrx12SttSpc.Matrix[1, 0] * Mtrx8ThamnCGCalcMethodBstcl1SttSpc.Matrix[1, 0]
                        + Mtrx12SttSpc.Matrix[2, 0] * Mtrx8ThamnCGCalcMethodBstcl1SttSpc.Matrix[2, 0];

                    // 次に逆数を求める
                    Double InvrseMmberRefreshMtrx = 1.0e+0 / (ForSmtnIntrlLamda
                        + InrPrdct_0DSttSpc);

                    // ゲインベクトル
                    if (CalcMatrixMulScalarAndMatrix(InvrseMmberRefreshMtrx,
                        ref Mtrx8ThamnCGCalcMethodBstcl1SttSpc,
                        ref Mtrx85SHD12SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    // パラメータの更新分
                    if (CalcMatrixMulScalarAndMatrix(SmtntCalcVlueTmp_0D,
                        ref Mtrx85SHD12SttSpc,
                        ref Mtrx8ThamnCGCalcMethodBstcl1SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref Mtrx11SttSpc,
                        ref Mtrx8ThamnCGCalcMethodBstcl1SttSpc,
                        ref Mtrx11SttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    // 慣性モーメント ＝ パラメータ/固定のモータ角加速度 を一行で行っているのみ
                    RecordInertiaEquivalent_KGM2.Add(Mtrx11SttSpc.Matrix[0, 0]
                        * RatedTorque_NM
                        / RatedVelocity_RADpS
                        / BandFilterState_RADpS);

                    // 粘性摩擦 ＝ パラメータ/固定のモータ角速度 を一行で行っているのみ
                    RecordCoefficientFrictionViscosity_NMS.Add(Mtrx11SttSpc.Matrix[1, 0]
                        * RatedTorque_NM
                        / RatedVelocity_RADpS);

                    // 動摩擦 ＝ パラメータ を一行で行っているのみ
                    RecordTorqueFrictionDynamic_NM.Add(Mtrx11SttSpc.Matrix[2, 0]
                        * RatedTorque_NM);


                    // 「φ・φ^Ｔ」を忘却係数で割る
                    if (CalcMatrixMulMatrixAndMatrixTransposed(
                        ref Mtrx12SttSpc,
                        ref Mtrx12SttSpc,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrixTransposed");

                    if (CalcMatrixMulScalarAndMatrix(1.0e+0 / ForSmtnIntrlLamda,
                        ref Mtrx88PnMpetsSttSpc,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    // 監視用行列に加算する
                    if (CalcMatrixSum(ref MtrxBrdrThetaSBOR,
                        ref Mtrx88PnMpetsSttSpc,
                        ref MtrxBrdrThetaSBOR) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    // Ｔｒａｃｅ（トレースの略）は、行列の左上から右下にかけての対角線上に並ぶ要素の和をもとめる
                    Double CalcResult = 0.0e+0;
                    if (CalcMatrixTrace(ref MtrxBrdrThetaSBOR,
                        ref CalcResult) != RET_OK)
                        throw new Exception("CalcMatrixTrace");

                    Double Trace_ForSmtnIntrlLamda = CalcResult;

                    // トレースの値に応じて忘却係数を決定する
                    if (Trace_ForSmtnIntrlLamda > TOP_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM)
                    {
                        ForSmtnIntrlLamda = TOP_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM / Trace_ForSmtnIntrlLamda;
                    }
                    else if (Trace_ForSmtnIntrlLamda < BTM_BRDR_MATRIX_EQN_TRACE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM)
                    {
                        ForSmtnIntrlLamda = 1.0e+0;
                    }
                    else
                    {
                        ForSmtnIntrlLamda = (1.0e+0
                            - (ForSmtnIntrlLamda / (ForSmtnIntrlLamda + InrPrdct_0DSttSpc)
                            * Math.Pow(SmtntCalcVlueTmp_0D, 2) / SigmaZero));
                    }

                    // 忘却係数の上下限処理
                    if (ForSmtnIntrlLamda > 1.0e+0)
                    {
                        ForSmtnIntrlLamda = 1.0e+0;
                    }
                    else if (ForSmtnIntrlLamda < MIN_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM)
                    {
                        ForSmtnIntrlLamda = MIN_FORGET_VALUE_SYS_IDENTIFY_OFF_BRD_TUNE_USING_OSIM;
                    }

                    // Ｐ行列の更新
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune,
                        ref Mtrx88PnMpetsSttSpc,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulMatrixAndMatrix(ref Mtrx88PnMpetsSttSpc,
                        ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");

                    if (CalcMatrixMulScalarAndMatrix((-1.0e+0) * InvrseMmberRefreshMtrx,
                        ref Mtrx88PnMpetsSttSpc,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");

                    if (CalcMatrixSum(ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune,
                        ref Mtrx88PnMpetsSttSpc,
                        ref Mtrx88PnMpetsSttSpc) != RET_OK)
                        throw new Exception("CalcMatrixSum");

                    if (CalcMatrixMulScalarAndMatrix(1.0e+0 / ForSmtnIntrlLamda,
                        ref Mtrx88PnMpetsSttSpc,
                        ref MtrxTypicalMatrixEquationSysIdentifyOffBrdTune) != RET_OK)
                        throw new Exception("CalcMatrixMulScalarAndMatrix");
                }
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Torque left for acceleration: Tmax − (Tg + ω·D + Fd). The result is negative when the
        /// losses exceed Tmax, and callers pass it on unchanged.
        /// </summary>
        public Double CalculateTorqueAcceleration(Double MaxTorque_NM,
            Double TorqueGravityCompensation_NM,
            Double AngularVelocity_RADpS,
            Double CoefficientFrictionViscosity_NMS,
            Double TorqueFrictionDynamic_NM)
        {
            try
            {
                if (MaxTorque_NM < 1.0e-5
                    || Double.PositiveInfinity == MaxTorque_NM)
                    throw new ArgumentOutOfRangeException("param name= MaxTorque_NM");

                if (TorqueGravityCompensation_NM == Double.NegativeInfinity
                    || Double.PositiveInfinity == TorqueGravityCompensation_NM)
                    throw new ArgumentOutOfRangeException("param name= TorqueGravityCompensation_NM");

                if (AngularVelocity_RADpS == Double.NegativeInfinity
                    || Double.PositiveInfinity == AngularVelocity_RADpS)
                    throw new ArgumentOutOfRangeException("param name= AngularVelocity_RADpS");

                if (CoefficientFrictionViscosity_NMS < 0
                    || Double.PositiveInfinity == CoefficientFrictionViscosity_NMS)
                    throw new ArgumentOutOfRangeException("param name= ConstantTimeSpeedControlTauIntegration");

                if (TorqueFrictionDynamic_NM < 0
                    || Double.PositiveInfinity == TorqueFrictionDynamic_NM)
                    throw new ArgumentOutOfRangeException("param name= TorqueFrictionDynamic_NM");


                return MaxTorque_NM
                    - (TorqueGravityCompensation_NM
                    + AngularVelocity_RADpS * CoefficientFrictionViscosity_NMS
                    + TorqueFrictionDynamic_NM);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Gravity term: sign · 9.80665 · (J_eq − J_rotor). The difference is floored at 0, so a
        /// rotor inertia above the equivalent inertia gives no gravity term. EffectOfGravity
        /// supplies the sign: −1, 0 or +1.
        /// </summary>
        public Double CalculateTorqueGravityCompensation(Double InertiaEquivalent_KGM2,
            Double InertiaRoter_KGM2,
            EffectOfGravity EffectOfGravity)
        {
            try
            {
                if (InertiaRoter_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaRoter_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaRoter_KGM2");

                if (InertiaEquivalent_KGM2 < 1.0e-11
                    || Double.PositiveInfinity == InertiaEquivalent_KGM2)
                    throw new ArgumentOutOfRangeException("param name= InertiaEquivalent_KGM2");

                Double AttenuationInertiaEquivalent = InertiaEquivalent_KGM2 - InertiaRoter_KGM2;
                if (AttenuationInertiaEquivalent < 0)
                    AttenuationInertiaEquivalent = 0;

                return (Int32)EffectOfGravity
                    * UnitGravitationalAcceleration
                    * AttenuationInertiaEquivalent;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// 高域遮断フィルタ（無限インパルス応答のデジタルフィルタ）
        /// </summary>
        private void FilteringLowPass(ref Double[] refDataRecordsFilteringNow,
            Double TimeSamplingInterval__S,
            Double ConstantTime__S,
            Int64 QuantityRecords,
            ref Double[] refDataRecordsFiltered)
        {
            try
            {
                // Each time is scaled to units of 10 µs and truncated. A time constant or sample
                // interval below 10 µs is rejected.
                if (((Int64)(ConstantTime__S * 1.0e+3 * 1.0e+2)) <= 0)
                    throw new ArgumentOutOfRangeException("param name= ConstantTime__S");

                if (((Int64)(TimeSamplingInterval__S * 1.0e+3 * 1.0e+2)) <= 0)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval__S");

                Double[] DataRecordsFiltered = new Double[QuantityRecords];

                Double CoefficientPrevious = 1 / (1 + TimeSamplingInterval__S / ConstantTime__S);
                Double CoefficientNow = 1 - CoefficientPrevious;

                DataRecordsFiltered[0] = CoefficientNow * refDataRecordsFilteringNow[0];

                for (Int64 j = 1; j < QuantityRecords; j++)
                {
                    DataRecordsFiltered[j] =
                        CoefficientPrevious * DataRecordsFiltered[j - 1] + CoefficientNow * refDataRecordsFilteringNow[j];
                }

                // Results go to a separate buffer and are copied at the end, so the input and
                // output arrays may be the same array.
                Array.Copy(DataRecordsFiltered, refDataRecordsFiltered, QuantityRecords);

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// 振動検出用のフィルタリング処理（低域遮断→二乗→高域遮断）
        /// </summary>
        public List<Double> FilteringForDetectionOscillation(List<Double> RecordsFilteringNow,
            Double TimeSamplingInterval_MS,
            Double FrequencyCutOffHighPass_RADpS,
            Double FrequencyCutOffLowPass_RADpS)
        {
            try
            {
                if (TimeSamplingInterval_MS < 1.0e-5
                    || Double.PositiveInfinity == TimeSamplingInterval_MS)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval_MS");

                if (FrequencyCutOffHighPass_RADpS < 0
                    || Double.PositiveInfinity == FrequencyCutOffHighPass_RADpS)
                    throw new ArgumentOutOfRangeException("param name= FrequencyCutOffHighPass_RADpS");

                if (FrequencyCutOffLowPass_RADpS < 0
                    || Double.PositiveInfinity == FrequencyCutOffLowPass_RADpS)
                    throw new ArgumentOutOfRangeException("param name= FrequencyCutOffLowPass_RADpS");

                // Empty input is rejected here. The filters would otherwise return a single zero.
                if (RecordsFilteringNow.Count == 0)
                    throw new ArgumentOutOfRangeException("param name= RecordsFilteringNow");

                List<Double> DataRecordsFiltered = new List<double>();

                // 低域遮断フィルタ
                DataRecordsFiltered
                    = FilteringHighPassWasDiscretizationByBilinear(
                        RecordsFilteringNow,
                        TimeSamplingInterval_MS,
                        FrequencyCutOffHighPass_RADpS);

                // 値の二乗
                for (Int64 cntRecord = 0; cntRecord < DataRecordsFiltered.Count; cntRecord++)
                {
                    DataRecordsFiltered[(int)cntRecord]
                        = Math.Pow(DataRecordsFiltered[(int)cntRecord], 2);
                }

                // 高域遮断フィルタ
                DataRecordsFiltered
                   = FilteringLowPassWasDiscretizationByBilinear(
                       DataRecordsFiltered,
                       TimeSamplingInterval_MS,
                       FrequencyCutOffLowPass_RADpS);

                return DataRecordsFiltered;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// 双線形変換による離散化 双線形変換による低域遮断フィルタリング処理
        /// </summary>
        public List<Double> FilteringHighPassWasDiscretizationByBilinear(List<Double> RecordsFilteringNow,
            Double TimeSamplingInterval_MS,
            Double FrequencyCutOff_RADpS)
        {
            try
            {
                if (TimeSamplingInterval_MS < 1.0e-5
                    || Double.PositiveInfinity == TimeSamplingInterval_MS)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval_MS");

                if (FrequencyCutOff_RADpS < 0
                    || Double.PositiveInfinity == FrequencyCutOff_RADpS)
                    throw new ArgumentOutOfRangeException("param name= FrequencyCutOff_RADpS");

                if (RecordsFilteringNow.Count == 0)
                    throw new ArgumentOutOfRangeException("param name= RecordsFilteringNow");

                // 初期化
                Double SamplingTime = TimeSamplingInterval_MS / 1000;

                // 結果の格納スペースこれは自分で作成
                List<Double> DataRecordsFiltered = new List<double>();

                // まずは穴埋め
                DataRecordsFiltered.Add(0);

                for (Int64 cntRecord = 1; cntRecord < RecordsFilteringNow.Count; cntRecord++)
                {
                    Double Aho
                        = ((2 / SamplingTime - FrequencyCutOff_RADpS) / (2 / SamplingTime + FrequencyCutOff_RADpS)) * DataRecordsFiltered[(int)(cntRecord - 1)]
                        + ((2 / SamplingTime) / (2 / SamplingTime + FrequencyCutOff_RADpS)) * RecordsFilteringNow[(int)cntRecord]
                        + (-2 / SamplingTime) / (2 / SamplingTime + FrequencyCutOff_RADpS) * RecordsFilteringNow[(int)(cntRecord - 1)];

                    DataRecordsFiltered.Add(Aho);
                }

                return DataRecordsFiltered;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// 双線形変換による離散化 双線形変換による高域遮断フィルタリング処理
        /// </summary>
        public List<Double> FilteringLowPassWasDiscretizationByBilinear(List<Double> RecordsFilteringNow,
            Double TimeSamplingInterval_MS,
            Double FrequencyCutOff_RADpS)
        {
            try
            {
                if (TimeSamplingInterval_MS < 1.0e-5
                    || Double.PositiveInfinity == TimeSamplingInterval_MS)
                    throw new ArgumentOutOfRangeException("param name= TimeSamplingInterval_MS");

                if (FrequencyCutOff_RADpS < 0
                    || Double.PositiveInfinity == FrequencyCutOff_RADpS)
                    throw new ArgumentOutOfRangeException("param name= FrequencyCutOff_RADpS");

                if (RecordsFilteringNow.Count == 0)
                    throw new ArgumentOutOfRangeException("param name= RecordsFilteringNow");

                // 初期化
                Double SamplingTime = TimeSamplingInterval_MS / 1000;

                // 結果の格納スペースこれは自分で作成
                List<Double> DataRecordsFiltered = new List<double>();

                // まずは穴埋め
                DataRecordsFiltered.Add(0);

                for (Int64 cntRecord = 1; cntRecord < RecordsFilteringNow.Count; cntRecord++)
                {
                    Double Aho
                        = ((2 / SamplingTime - FrequencyCutOff_RADpS) / (2 / SamplingTime + FrequencyCutOff_RADpS)) * DataRecordsFiltered[(int)(cntRecord - 1)]
                        + (FrequencyCutOff_RADpS / (2 / SamplingTime + FrequencyCutOff_RADpS)) * RecordsFilteringNow[(int)cntRecord]
                        + (FrequencyCutOff_RADpS / (2 / SamplingTime + FrequencyCutOff_RADpS)) * RecordsFilteringNow[(int)(cntRecord - 1)];

                    DataRecordsFiltered.Add(Aho);
                }

                return DataRecordsFiltered;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        #endregion

        #region SUB

        /// <summary>
        /// 行列と転置行列の積
        /// </summary>
        private int CalcMatrixMulMatrixAndMatrixTransposed(ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixLeft, refMatrixRight, refMatrixRslt");


                if (refMatrixLeft.QntCol != refMatrixRight.QntCol)
                    throw new Exception("param name= refMatrixLeft, refMatrixRight");

                for (Int32 cntColRslt = DMY_0; cntColRslt < refMatrixLeft.QntRow; cntColRslt++)
                {
                    for (Int32 cntRowRslt = DMY_0; cntRowRslt < refMatrixRight.QntRow; cntRowRslt++)
                    {
                        refMatrixRslt.Matrix[cntColRslt, cntRowRslt] = 0.0e+0;
                        for (Int32 cntRow = DMY_0; cntRow < refMatrixLeft.QntCol; cntRow++)
                        {
                            refMatrixRslt.Matrix[cntColRslt, cntRowRslt]
                                += refMatrixLeft.Matrix[cntColRslt, cntRow] * refMatrixRight.Matrix[cntRowRslt, cntRow];
                        }
                    }
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Matrix whose size is given by QntRow and QntCol inside a fixed 5×5 array. Unused cells
        /// start at zero. Helpers that copy with Array.Copy copy all 25 cells, including the unused
        /// ones.
        /// </summary>
        private class CInfoMatrixCmmnFnc
        {
            internal int QntRow;
            internal int QntCol;
            internal double[,] Matrix = new double[(int)MAX_QNT_COL_MATRIX_CMMN_FNC,
            (int)MAX_QNT_ROW_MATRIX_CMMN_FNC];
        }

        /// <summary>
        /// Checks only the upper bounds of the declared size. Shape compatibility between operands
        /// is the caller's responsibility.
        /// </summary>
        private int ChkSInfoMatrixCmmnFnc(ref CInfoMatrixCmmnFnc refMatrix)
        {
            try
            {
                if ((Int32)(refMatrix.QntRow) > MAX_QNT_ROW_MATRIX_CMMN_FNC
                    || (Int32)(refMatrix.QntCol) > MAX_QNT_COL_MATRIX_CMMN_FNC)
                    throw new Exception("param name= refMatrix");

                return RET_OK;

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Loops over the result's size, so the source must be at least as large. The element-wise
        /// form lets source and result be the same matrix.
        /// </summary>
        private int CalcMatrixMulScalarAndMatrix(Double Multr,
            ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {

                if (ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixSrc, refMatrixRslt");

                for (Int32 cntRow = DMY_0; cntRow < refMatrixRslt.QntRow; cntRow++)
                {
                    for (Int32 cntCol = DMY_0; cntCol < refMatrixRslt.QntCol; cntCol++)
                    {
                        refMatrixRslt.Matrix[cntRow, cntCol]
                            = Multr * refMatrixSrc.Matrix[cntRow, cntCol];
                    }
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// exp(A) by scaling and squaring with a (6,6) Padé approximant. A is divided by 2^s so
        /// that its row-sum norm is at most 1/2, exp is computed as D⁻¹·N, and the result is
        /// squared s times. The method handles 2×2 matrices only, because it uses 2×2 inversion.
        /// </summary>
        private int CalcMatrixExponential2x2(ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixSrc, refMatrixRslt");

                CInfoMatrixCmmnFnc MtrxMtrxAorgl = new CInfoMatrixCmmnFnc();
                MtrxMtrxAorgl.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMtrxAorgl.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                CInfoMatrixCmmnFnc MtrxMemAww = new CInfoMatrixCmmnFnc();
                MtrxMemAww.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMemAww.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                CInfoMatrixCmmnFnc MtrxMemAn = new CInfoMatrixCmmnFnc();
                MtrxMemAn.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMemAn.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                CInfoMatrixCmmnFnc MtrxMemFww = new CInfoMatrixCmmnFnc();
                MtrxMemFww.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMemFww.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                CInfoMatrixCmmnFnc MtrxMemFn = new CInfoMatrixCmmnFnc();
                MtrxMemFn.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMemFn.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                CInfoMatrixCmmnFnc MtrxMemSmtn = new CInfoMatrixCmmnFnc();
                MtrxMemSmtn.QntRow = QNT_ROW_MATRIX_STATE_A_OFF_BRD_TUNE;
                MtrxMemSmtn.QntCol = QNT_COL_MATRIX_STATE_A_OFF_BRD_TUNE;

                // Infinity-norm of the 2×2 matrix: the larger absolute row sum.
                Double Nrm_0D = refMatrixSrc.Matrix[0, 0];
                if (Nrm_0D < 0)
                    Nrm_0D *= (-1);

                Double Nrm_1D = refMatrixSrc.Matrix[0, 1];
                if (Nrm_1D < 0)
                    Nrm_1D *= (-1);

                Double Nrm_2D = refMatrixSrc.Matrix[1, 0];
                if (Nrm_2D < 0)
                    Nrm_2D *= (-1);

                Double Nrm_3D = refMatrixSrc.Matrix[1, 1];
                if (Nrm_3D < 0)
                    Nrm_3D *= (-1);

                Double MaxBuf_4D;
                if ((Nrm_0D + Nrm_1D) >= (Nrm_2D + Nrm_3D))
                    MaxBuf_4D = Nrm_0D + Nrm_1D;
                else
                    MaxBuf_4D = Nrm_2D + Nrm_3D;

                // ノルムを計算する
                Int32 Nrm = DMY_0;
                // frexp here returns ceil(log2|x|) as the exponent. One more is added to that, so
                // for a norm of 3, s = 2 + 1 = 3 and the scaled norm is 0.375. Norms below 1 give
                // a negative exponent, which is floored to 0, so no scaling is applied.
                frexp(MaxBuf_4D,
                    ref Nrm);

                if ((++Nrm) < 0)
                    Nrm = DMY_0;

                // 入力行列を正規化（２のＮｒｍ乗で割る）
                Array.Copy(refMatrixSrc.Matrix, MtrxMtrxAorgl.Matrix, refMatrixSrc.Matrix.Length);

                if (CalcMatrixMulScalarAndMatrix(1.0e+0 / Math.Pow(2, Nrm),
                    ref MtrxMtrxAorgl,
                    ref MtrxMtrxAorgl) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulScalarAndMatrix");
                }

                // 正規化した行列を作業用にコピー
                Array.Copy(MtrxMtrxAorgl.Matrix, MtrxMemAww.Matrix, MtrxMtrxAorgl.Matrix.Length);

                // 係数の初期値
                Double FctrlCoef_CmmnFnc = INIT_CFFCNT_CALC_MATRIX_EXP_CMMN_FNC;//ｃのリカーシブときの初期値

                Int32 Ordr_CmmnFnc = INIT_ORDER_CALC_MATRIX_EXP_CMMN_FNC;//initial order = 6 q = 6

                Int32 FlgSign_CmmnFnc = INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC;

                // 単位行列を作成する
                if (CalcMatrixIdentity(ref MtrxMemFww) != RET_OK)
                    throw new Exception("CalcMatrixIdentity");

                // N = I + c・A
                if (CalcMatrixMulScalarAndMatrix(
                    FctrlCoef_CmmnFnc,
                    ref MtrxMtrxAorgl,
                    ref MtrxMemFn) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulScalarAndMatrix");
                }

                if (CalcMatrixSum(ref MtrxMemFww,
                    ref MtrxMemFn,
                    ref MtrxMemFww) != RET_OK)
                {
                    throw new Exception("CalcMatrixSum");
                }


                // 単位行列を作成する
                if (CalcMatrixIdentity(ref MtrxMemSmtn) != RET_OK)
                    throw new Exception("CalcMatrixIdentity");

                // D = I - c・A
                if (CalcMatrixMulScalarAndMatrix(
                    -1.0E+0 * FctrlCoef_CmmnFnc,
                    ref MtrxMtrxAorgl,
                    ref MtrxMemFn) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulScalarAndMatrix");
                }

                if (CalcMatrixSum(ref MtrxMemSmtn,
                    ref MtrxMemFn,
                    ref MtrxMemSmtn) != RET_OK)
                {
                    throw new Exception("CalcMatrixSum");
                }



                for (Int16 cntRcrsv = 2; cntRcrsv <= Ordr_CmmnFnc; cntRcrsv++)
                {
                    // c_k = c_{k−1}·(q − k + 1) / (k·(2q − k + 1)). With q = 6, c2 = 0.5·5/(2·11)
                    // = 0.1136. The integer parts are promoted through the double coefficient, so
                    // no integer division occurs.
                    FctrlCoef_CmmnFnc = FctrlCoef_CmmnFnc * (Ordr_CmmnFnc - cntRcrsv + 1) / (cntRcrsv
                        * (2 * Ordr_CmmnFnc - cntRcrsv + 1));

                    // A^k is built up in place from the previous power, which relies on
                    // multiplication going through a temporary.
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxMtrxAorgl,
                        ref MtrxMemAww,
                        ref MtrxMemAww) != RET_OK)
                    {
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");
                    }

                    if (CalcMatrixMulScalarAndMatrix(FctrlCoef_CmmnFnc,
                        ref MtrxMemAww,
                        ref MtrxMemAn) != RET_OK)
                    {
                        throw new Exception("CalcMatrixMulScalarAndMatrix");
                    }

                    if (CalcMatrixSum(ref MtrxMemFww,
                        ref MtrxMemAn,
                        ref MtrxMemFww) != RET_OK)
                    {
                        throw new Exception("CalcMatrixSum");
                    }

                    // The flag starts at 1, so c2·A² is added to D, c3·A³ is subtracted, and so
                    // on, matching (−1)^k.
                    if (FlgSign_CmmnFnc == DMY_0)
                    {
                        if (CalcMatrixMulScalarAndMatrix(-1.0E+0,
                            ref MtrxMemAn,
                            ref MtrxMemFn) != RET_OK)
                        {
                            throw new Exception("CalcMatrixMulScalarAndMatrix");
                        }

                        if (CalcMatrixSum(ref MtrxMemSmtn,
                            ref MtrxMemFn,
                            ref MtrxMemSmtn) != RET_OK)
                        {
                            throw new Exception("CalcMatrixSum");
                        }
                    }
                    else
                    {
                        if (CalcMatrixSum(ref MtrxMemSmtn,
                            ref MtrxMemAn,
                            ref MtrxMemSmtn) != RET_OK)
                        {
                            throw new Exception("CalcMatrixSum");
                        }
                    }

                    if (FlgSign_CmmnFnc == INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC)
                        FlgSign_CmmnFnc = DMY_0;
                    else
                        FlgSign_CmmnFnc = INIT_FLG_SIGN_CALC_MATRIX_EXP_CMMN_FNC;
                }



                // 逆行列を作成する
                if (CalcMatrixInvers2x2(ref MtrxMemSmtn,
                    ref MtrxMemFn) != RET_OK)
                {
                    throw new Exception("CalcMatrixInvers2x2");

                }

                // exp(A/2^s) ≈ D⁻¹·N. D is invertible because the scaled norm is small.
                if (CalcMatrixMulMatrixAndMatrix(ref MtrxMemFn,
                    ref MtrxMemFww,
                    ref MtrxMemFww) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulMatrixAndMatrix");
                }

                // 正規化を戻す（Ｎｒｍ回二乗する）
                for (Int32 cntRcrsvNrm = DMY_0; cntRcrsvNrm < Nrm; cntRcrsvNrm++)
                {
                    if (CalcMatrixMulMatrixAndMatrix(ref MtrxMemFww,
                        ref MtrxMemFww,
                        ref MtrxMemFww) != RET_OK)
                    {
                        throw new Exception("CalcMatrixMulMatrixAndMatrix");
                    }
                }

                // 結果の代入
                Array.Copy(MtrxMemFww.Matrix, refMatrixRslt.Matrix, MtrxMemFww.Matrix.Length);

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Clears the whole 5×5 backing and sets ones on the diagonal up to the smaller dimension.
        /// </summary>
        private int CalcMatrixIdentity(ref CInfoMatrixCmmnFnc refMatrixIdentity)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixIdentity) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixIdentity");

                Int32 Smake = DMY_0;
                if ((Int32)refMatrixIdentity.QntRow >= (Int32)refMatrixIdentity.QntCol)
                    Smake = (Int32)refMatrixIdentity.QntCol;
                else
                    Smake = (Int32)refMatrixIdentity.QntRow;

                Array.Clear(refMatrixIdentity.Matrix,
                    DMY_0,
                    refMatrixIdentity.Matrix.Length);

                for (Int32 cntDmy = DMY_0; cntDmy < Smake; cntDmy++)
                {
                    refMatrixIdentity.Matrix[cntDmy, cntDmy] = 1.0e+0;
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Element-wise sum over the result's size. Inputs and result may be the same matrix.
        /// </summary>
        private int CalcMatrixSum(ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixLeft, refMatrixRight, refMatrixRslt");

                for (Int32 cntRslt = DMY_0; cntRslt < refMatrixRslt.QntRow; cntRslt++)
                {
                    for (Int32 cntDmy2 = DMY_0; cntDmy2 < refMatrixRslt.QntCol; cntDmy2++)
                    {
                        refMatrixRslt.Matrix[cntRslt, cntDmy2]
                            = refMatrixLeft.Matrix[cntRslt, cntDmy2]
                            + refMatrixRight.Matrix[cntRslt, cntDmy2];
                    }
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// Matrix product accumulated into a temporary and then copied over the result. Either
        /// input may also be the result. The inner dimension is taken from the left matrix's column
        /// count, and it is not checked against the right matrix's row count.
        /// </summary>
        private int CalcMatrixMulMatrixAndMatrix(ref CInfoMatrixCmmnFnc refMatrixLeft,
            ref CInfoMatrixCmmnFnc refMatrixRight,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixLeft) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRight) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixLeft, refMatrixRight, refMatrixRslt");

                CInfoMatrixCmmnFnc MtrxMclrEemMmryMtrx = new CInfoMatrixCmmnFnc();
                MtrxMclrEemMmryMtrx.QntRow = refMatrixRslt.QntRow;
                MtrxMclrEemMmryMtrx.QntCol = refMatrixRslt.QntCol;

                for (Int32 cntRslt = DMY_0; cntRslt < refMatrixLeft.QntRow; cntRslt++)
                {
                    for (Int32 cntCol = DMY_0; cntCol < refMatrixRight.QntCol; cntCol++)
                    {
                        MtrxMclrEemMmryMtrx.Matrix[cntRslt,
                            cntCol] = 0.0e+0;
                        for (Int32 cntRow = DMY_0; cntRow < refMatrixLeft.QntCol; cntRow++)
                        {
                            MtrxMclrEemMmryMtrx.Matrix[cntRslt,
                                cntCol] += refMatrixLeft.Matrix[cntRslt,
                                    cntRow] * refMatrixRight.Matrix[cntRow,
                                        cntCol];
                        }
                    }
                }

                Array.Copy(MtrxMclrEemMmryMtrx.Matrix,
                    refMatrixRslt.Matrix,
                    MtrxMclrEemMmryMtrx.Matrix.Length);

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        /// <summary>
        /// 2×2 inverse via the adjugate divided by the determinant. The result must not be the
        /// source, because the adjugate writes overwrite entries that are read later.
        /// </summary>
        private int CalcMatrixInvers2x2(ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref CInfoMatrixCmmnFnc refMatrixRslt)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK
                    || ChkSInfoMatrixCmmnFnc(ref refMatrixRslt) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixSrc, refMatrixRslt");

                // 行列式を算出する
                Double DetrmntMmoriSrc = (refMatrixSrc.Matrix[0, 0] * refMatrixSrc.Matrix[1, 1])
                    - (refMatrixSrc.Matrix[0, 1] * refMatrixSrc.Matrix[1, 0]);

                // ゼロに近いかどうか ゼロに近かった場合はエラー格納 
                Double DetAbs;
                if (DetrmntMmoriSrc < 0)
                    DetAbs = -1.0e+0 * DetrmntMmoriSrc;
                else
                    DetAbs = DetrmntMmoriSrc;

                if (DetAbs <= THLSHLD_ERR_DETRMNT_RSLT_CMMN_FNC)
                    throw new Exception("DetAbs Error");

                // 逆行列を求める
                refMatrixRslt.Matrix[0, 0] = refMatrixSrc.Matrix[1, 1];
                refMatrixRslt.Matrix[0, 1] = -1.0e+0 * refMatrixSrc.Matrix[0, 1];
                refMatrixRslt.Matrix[1, 0] = -1.0e+0 * refMatrixSrc.Matrix[1, 0];
                refMatrixRslt.Matrix[1, 1] = refMatrixSrc.Matrix[0, 0];

                // 行列式で割る
                if (CalcMatrixMulScalarAndMatrix(1.0D / DetrmntMmoriSrc,
                    ref refMatrixRslt,
                    ref refMatrixRslt) != RET_OK)
                {
                    throw new Exception("CalcMatrixMulScalarAndMatrix");
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Three-way sign of a double. NaN falls through both comparisons and gives 0.
        /// </summary>
        private Int32 JdgeSignTgtValue(Double Value)
        {
            if (Value < 0)
                return JDGE_SIGN_VALUE_RSLT_MINUS_CMMN_FNC;

            if (Value > 0)
                return JDGE_SIGN_VALUE_RSLT_PLUS_CMMN_FNC;

            return JDGE_SIGN_VALUE_RSLT_ZERO_CMMN_FNC;
        }
        /// <summary>
        /// Sum of the diagonal up to the smaller dimension.
        /// </summary>
        private int CalcMatrixTrace(ref CInfoMatrixCmmnFnc refMatrixSrc,
            ref Double refTrace)
        {
            try
            {
                if (ChkSInfoMatrixCmmnFnc(ref refMatrixSrc) != RET_OK)
                    throw new ArgumentOutOfRangeException("param name= refMatrixSrc");

                Int32 Size = DMY_0;
                if ((Int32)refMatrixSrc.QntRow >= (Int32)refMatrixSrc.QntCol)
                    Size = (Int32)refMatrixSrc.QntCol;
                else
                    Size = (Int32)refMatrixSrc.QntRow;

                refTrace = (double)DMY_0;
                for (Int32 cntTrace = DMY_0; cntTrace < Size; cntTrace++)
                {
                    refTrace = refTrace + refMatrixSrc.Matrix[cntTrace, cntTrace];
                }

                return RET_OK;
            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }
        /// <summary>
        /// Returns the exponent e = ceil(log2|value|) and value / 2^e. For exact powers of two this
        /// gives a mantissa of 1 rather than the [0.5, 1) of the C library frexp: 4 gives e = 2,
        /// not 3. Zero gives e = 0.
        /// </summary>
        private Double frexp(Double value, ref Int32 exp)
        {
            try
            {
                if (value == 0.0e+0)
                {
                    exp = 0;
                    return 0.0e+0;
                }
                else
                {
                    exp = (Int32)Math.Ceiling(Math.Log(Math.Abs(value), 2.0e+0));

                    if (exp < 0)
                    {
                        for (Int32 cntMlt = DMY_0; cntMlt < Math.Abs(exp); cntMlt++)
                            value *= 2.0e+0;
                    }
                    else
                    {
                        for (Int32 cntMlt = DMY_0; cntMlt < Math.Abs(exp); cntMlt++)
                            value /= 2.0e+0;
                    }

                    return value;
                }

            }
            catch (AccessViolationException Except)
            {
                throw new AccessViolationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArgumentOutOfRangeException Except)
            {
                throw new ArgumentOutOfRangeException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (ArithmeticException Except)
            {
                throw new ArithmeticException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (InvalidOperationException Except)
            {
                throw new InvalidOperationException($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
            catch (Exception Except)
            {
                throw new Exception($"{MethodBase.GetCurrentMethod().Name}" + "\r\n <- \r\n" +
                    $"{Except.Message}");
            }
        }

        #endregion
        /// <summary>
        /// Values are used directly as the sign multiplier of the gravity torque.
        /// </summary>
        public enum EffectOfGravity
        {
            Follow = -1,
            None = 0,
            Against = 1,
        }
        /// <summary>
        /// Rectilinear = 0 and Rotational = 1. Only these values pass the defined-value check in
        /// CalculateVelocityPulseFromVelocityMilli.
        /// </summary>
        public enum TypeMotion
        {
            Rectilinear = DMY_0,
            Rotational = (Int32)RET_OK + 1,
        }
    }
}
