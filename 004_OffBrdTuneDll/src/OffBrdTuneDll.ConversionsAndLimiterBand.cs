using System;
using System.IO;
using System.Data;
using System.Reflection;

namespace OffBrdTuneDll
{
    public partial class OffBrdTuneDll
    {
        /// <summary>
        /// Returns the treatment type of the given actuator attribute record. A non-zero status
        /// from the lookup becomes an Exception.
        /// </summary>
        public short GetTypeTreatment(short NoAtrDatActuator)
        {
            try {
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                // Every internal call signals failure with a non-zero return. The callee name is
                // used as the message so it appears in the chain built by the catch blocks.
                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0) { throw new Exception("GetAtrDatActuatorOffBrdTune"); }
                return AtrDatActuatorOffBrdTune.TypeTrtmnt;
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public short CalculateGainProportionalLoopSpeed24VPM(long LoadCrrier)
        {
            try {
                if(EntityTypeGainAndPower == TypeGainAndPower.Undefined) { throw new InvalidOperationException("property name= TypeGainAndPower"); }
                if(EntityStringTypeActuator.Length == 0) { throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if(EntityLengthLead == -1) { throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if(EntityLengthStroke == -1) { throw new InvalidOperationException("property name= LengthStroke"); }
                if(LoadCrrier < 0) { throw new ArgumentOutOfRangeException("param name= LoadCrrier"); }
                // Power type, actuator, lead and stroke must all be set beforehand. The value −1
                // marks an unset lead or stroke length.
                double GainPrprtnlCntrlVel24V_PM = 0;
                if( OffBrdTuneDll_Internl.CalcGainPrprtnlCntrlVel24V_PM(EntityNoAttrDataActuator, EntityLengthLead, LoadCrrier, EntityLengthStroke, (ushort)EntityTypeGainAndPower, ref GainPrprtnlCntrlVel24V_PM) != 0 ){ throw new Exception("CalcGainPrprtnlCntrlVel24V_PM"); }
                // The gain is returned scaled by 10000 and narrowed to short, e.g. 0.0123456 →
                // 123.456 → 123.
                return (short)Math.Round(GainPrprtnlCntrlVel24V_PM * 10000, MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        /// <summary>
        /// The band current is indexed 0–4 in equal steps of 375, from 500 up to 2000.
        /// </summary>
        public long CalculateBandControlCurrentFromNoBandControlCurrent(short NoBandCntrlCrrnt)
        {
            try {
                if(NoBandCntrlCrrnt < 0 || NoBandCntrlCrrnt > 4) { throw new ArgumentOutOfRangeException("param name= NoBandCntrlCrrnt"); }

                switch (NoBandCntrlCrrnt)
                {
                    case 0: { return 500; }
                    case 1: { return 875; }
                    case 2: { return 1250; }
                    case 3: { return 1625; }
                    case 4: { return 2000; }
                    // This cannot be reached, because the range check above already limits the
                    // index to 0–4.
                    default: { throw new Exception("NoBandCntrlCrrnt Error"); }
                }
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public short CalculateBandControlSpeedFromGainIntegralLoopSpeedWithArgumentInertia(long InrtiaEquivalnt, long GainIntgrlLoopVel, short RateAttnuatn)
        {
            try {
                if(EntityStringTypeActuator.Length == 0) { throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if(EntityLengthLead == -1) { throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if(EntityLengthStroke == -1) { throw new InvalidOperationException("property name= LengthStroke"); }
                if(InrtiaEquivalnt < 0) { throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt"); }
                // Unlike the other inputs, the integral gain must be strictly positive. Zero is
                // rejected.
                if(GainIntgrlLoopVel <= 0) { throw new ArgumentOutOfRangeException("param name= GainIntgrlLoopVel"); }
                if(RateAttnuatn < 0) { throw new ArgumentOutOfRangeException("param name= RateAttnuatn"); }

                // Inertia arrives as an integer in units of 1e-9, e.g. 2500000 → 0.0025, before
                // being passed on as a double.
                double DatInrtiaEquivalnt = InrtiaEquivalnt / 1000000000.0;
                double BandCntrlVel = 0;
                if(OffBrdTuneDll_Internl.CalcBandCntrlVelFromGainIntgrlLoopVelWithArgInrtia(EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke, DatInrtiaEquivalnt, GainIntgrlLoopVel, RateAttnuatn, ref BandCntrlVel) != 0){ throw new Exception("CalcBandCntrlVelFromGainIntgrlLoopVelWithArgInrtia"); }
                // The band is rounded half away from zero and narrowed to short.
                return (short)Math.Round(BandCntrlVel, MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public long CalculateBandFilterTorqueFromConstantTimeFilterTorque(short CnstntTimeFiltrTrq)
        {
            try {
                if(CnstntTimeFiltrTrq < 0) { throw new ArgumentOutOfRangeException("param name= CnstntTimeFiltrTrq"); }

                CDatLimtrAdjstBandOffBrdTune DatLimtrAdjstBandOffBrdTune = new CDatLimtrAdjstBandOffBrdTune();
                // The limiter adjustment data is fetched before the zero check, so a failed fetch
                // throws even for inputs that would not need it.
                if( OffBrdTuneDll_Internl.GetDatLimtrAdjstBandOffBrdTune(ref DatLimtrAdjstBandOffBrdTune) != 0 ){ throw new Exception("GetDatLimtrAdjstBandOffBrdTune"); }

                // A time constant of zero cannot be used as a divisor, so the band falls back to
                // MaxBand of regulator range entry 4 from the loaded limiter adjustment data. That
                // array must have at least five entries.
                if (CnstntTimeFiltrTrq == 0) { return DatLimtrAdjstBandOffBrdTune.DatRngRegulator[4].MaxBand; }
                // The band is 100000 / time constant, rounded half away from zero. For example, 8
                // → 12500 and 3 → 33333.33 → 33333.
                return (long)Math.Round(100000.0 / CnstntTimeFiltrTrq, MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public long CalculateGainIntegralLoopSpeedWithArgumentInertia(long InrtiaEquivalnt, long CffcntFrctnViscs, NoTypeAdjust NoTypeAdjst, short RateAttnuatn)
        {
            try {
                if(EntityStringTypeActuator.Length == 0) { throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if(EntityLengthLead == -1) { throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if(EntityLengthStroke == -1) { throw new InvalidOperationException("property name= LengthStroke"); }
                if(InrtiaEquivalnt < 0) { throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt"); }
                if(CffcntFrctnViscs < 0) { throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs"); }
                if(RateAttnuatn < 0) { throw new ArgumentOutOfRangeException("param name= RateAttnuatn"); }
                // The adjustment type is validated before it is cast to short for the internal
                // call.
                OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust(NoTypeAdjst);

                // Same 1e-9 scaling as the other inertia inputs, e.g. 1000000000 → 1.0.
                double DatInrtiaEquivalnt = InrtiaEquivalnt / 1000000000.0;
                double GainIntgrlCntrlVel = 0;
                if(OffBrdTuneDll_Internl.CalcGainIntgrlCntrlVelWithArgInrtia(EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke, DatInrtiaEquivalnt, CffcntFrctnViscs, (short)NoTypeAdjst, RateAttnuatn, ref GainIntgrlCntrlVel) != 0){ throw new Exception("CalcGainIntgrlCntrlVelWithArgInrtia"); }
                // The gain is returned scaled by 1000 and rounded, e.g. 1.2346 → 1235.
                return (long)Math.Round(GainIntgrlCntrlVel * 1000, MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public long CalculateLoadCarrierFromInertiaEquivalnt(long InrtiaEquivalnt)
        {
            try {
                if(EntityStringTypeActuator.Length == 0) { throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if(EntityLengthLead == -1) { throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if(EntityLengthStroke == -1) { throw new InvalidOperationException("property name= LengthStroke"); }
                if(InrtiaEquivalnt < 0) { throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt"); }

                // Same 1e-9 inertia scaling, e.g. 500000 → 0.0005.
                double DatInrtiaEquivalnt = InrtiaEquivalnt / 1000000000.0;
                double LoadCrrier = 0;
                if(OffBrdTuneDll_Internl.CalcLoadCrrierFromInrtiaEquivalntDouble(EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke, DatInrtiaEquivalnt, ref LoadCrrier) != 0){ throw new Exception("CalcLoadCrrierFromInrtiaEquivalntDouble"); }
                // The carried load is rounded half away from zero to a whole number.
                return (long)Math.Round(LoadCrrier, MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public ushort GetVerFileAttributeDataActuator()
        {
            try {
                // This reads the data version from the first row of the actuator attribute file
                // header. It throws if that header has not been loaded.
                return (ushort)Convert.ChangeType(OffBrdTuneDll_Internl.DatPartHeadFileActuator.Rows[0]["NoVerDat"], typeof(System.UInt16));
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        /// <summary>
        /// This identifies equivalent inertia, viscous friction coefficient and dynamic friction
        /// torque from QntRcrd velocity and current samples. Actuator, lead and stroke must be set
        /// first. The motor and lead attribute lookups also use the stored motor and lead numbers.
        /// </summary>
        public void CalculateSystemIdentifyCon(ref long[] refDatRcrdsVel, ref long[] refDatRcrdsCur, long QntRcrd, long BandFiltrState, long TimeSmplIntv, long LoadCrrier, TypeSysIdentify TypeSysIdentifyOffBrdTune, ref long refInrtiaEquivalnt, ref long refCffcntFrctnViscs, ref long refTrqFrctnDynamic)
        {
            try {
                if(EntityStringTypeActuator.Length == 0) { throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if(EntityLengthLead == -1) { throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if(EntityLengthStroke == -1) { throw new InvalidOperationException("property name= LengthStroke"); }
                if(QntRcrd <= 0) { throw new ArgumentOutOfRangeException("param name= QntRcrd"); }
                if(BandFiltrState < 0) { throw new ArgumentOutOfRangeException("param name= BandFiltrState"); }
                if(TimeSmplIntv <= 0) { throw new ArgumentOutOfRangeException("param name= TimeSmplIntv"); }
                if(LoadCrrier < 0) { throw new ArgumentOutOfRangeException("param name= LoadCrrier"); }

                CAtrDatMotorOffBrdTune AtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                if( OffBrdTuneDll_Internl.GetAtrDatMotorOffBrdTune (EntityNoAttrDataMotor, ref AtrDatMotorOffBrdTune) != 0 ){ throw new Exception("GetAtrDatMotorOffBrdTune"); }
                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if( OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(EntityNoAttrDataLead, ref AtrDatLeadOffBrdTune) != 0 ){ throw new Exception("GetAtrDatLeadOffBrdTune"); }

                // The rated velocity is stored scaled by 1000, e.g. 3000 → 3.0. The converted
                // velocities become fractions of this value.
                double DatMtrRatedVel = AtrDatMotorOffBrdTune.RatedVel / 1000.0;
                double[] DatRcrdsVel = new double[QntRcrd];
                double[] DatRcrdsCur = new double[QntRcrd];
                for (long DatCtr = 0; DatCtr < QntRcrd; DatCtr++)
                {
                    // Each raw velocity is converted through the actuator, lead and gear ratio
                    // into the working array. It is then divided by the motor rated velocity. Both
                    // ref arrays must hold at least QntRcrd elements, or the indexing throws.
                    if (OffBrdTuneDll_Internl.CalcVelAnglrDoubleTaktTimeCalc(EntityNoAttrDataActuator, EntityLengthLead, refDatRcrdsVel[DatCtr], AtrDatLeadOffBrdTune.NumrtrRatioGear, AtrDatLeadOffBrdTune.DnmintrRatioGear, ref DatRcrdsVel[DatCtr]) != 0) { throw new Exception("CalcVelAnglrDoubleTaktTimeCalc"); }
                    DatRcrdsVel[DatCtr] /= DatMtrRatedVel;
                    // Current samples are stored in hundredths, e.g. 250 → 2.5.
                    DatRcrdsCur[DatCtr] = refDatRcrdsCur[DatCtr] / 100.0;
                }

                // Only the non-OSIM branch uses lead, stroke and LoadCrrier. The OSIM branch takes
                // the actuator number and the samples only. Both branches write the three results
                // back through the ref parameters.
                if (TypeSysIdentifyOffBrdTune == TypeSysIdentify.OSIM)
                {
                    if (OffBrdTuneDll_Internl.CalculateSystemIdentifyOffBoardTuneUsingOSIM(EntityNoAttrDataActuator, ref DatRcrdsVel, ref DatRcrdsCur, QntRcrd, BandFiltrState, TimeSmplIntv, ref refInrtiaEquivalnt, ref refCffcntFrctnViscs, ref refTrqFrctnDynamic) != 0) { throw new Exception("CalculateSystemIdentifyOffBoardTuneUsingOSIM"); }
                }
                else
                {
                    if (OffBrdTuneDll_Internl.CalcSysIdentifyOffBrdTune(EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke, ref DatRcrdsVel, ref DatRcrdsCur, QntRcrd, BandFiltrState, TimeSmplIntv, LoadCrrier, ref refInrtiaEquivalnt, ref refCffcntFrctnViscs, ref refTrqFrctnDynamic) != 0) { throw new Exception("CalcSysIdentifyOffBrdTune"); }
                }
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public string GetDefaultNameFileDataLimiterAdjstBand()
        {
            try {
                // This is a fixed file name only. Nothing is opened or checked here.
                return "DatLimtrAdjst.olmt";
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        public ushort GetVerFileDataLimiterAdjstBand()
        {
            try {
                // This needs a header row, which ReadFileDataLimiterAdjstBand adds. With no row,
                // Rows[0] throws. A stored value outside 0–65535 fails the conversion.
                return (ushort)Convert.ChangeType(OffBrdTuneDll_Internl.DatPartHeadFileDatLimtrAdjst.Rows[0]["NoVerDat"], typeof(System.UInt16));
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }

        /// <summary>
        /// Reads a limiter adjustment file. It checks that the file exists, then checks its size
        /// and checksum, records the header versions and then parses the body by format version.
        /// </summary>
        public void ReadFileDataLimiterAdjstBand(string NameFileRead)
        {
            FileStream fs = null;
            try {
                // The header table is prepared before anything else, so the version getter below
                // reads rows built by this method.
                OffBrdTuneDll_Internl.SetColumnsDataTable_DatPartHeadFileDatLimtrAdjst();
                if( !File.Exists(NameFileRead) ){ throw new Exception("Exists"); }
                
                //--- バッファ容量 チェック ---
                fs = new FileStream(NameFileRead, FileMode.Open, FileAccess.Read); 
                const int SizFileInitDatFileDatLimtrAdjst = 36;
                int FileLength = (int)fs.Length;
                // The length is checked against the minimum header size before the buffer is
                // allocated. This keeps the fixed-offset copies below inside the array.
                if(OffBrdTuneDll_Internl.ChkSizFileInit(FileLength, SizFileInitDatFileDatLimtrAdjst) != 0){ throw new Exception("ChkSizFileInit"); }
                byte[] DatFileAr = new byte[FileLength];
                fs.Read(DatFileAr, 0, FileLength);
                //--- チェックサム チェック ---
                if( OffBrdTuneDll_Internl.ChkSumFile(ref DatFileAr, FileLength) != 0 ){ throw new Exception("ChkSumFile"); }

                //--- 全般 読込み ---
                DataRow DatPartHdrFileDatLimtrAdjstRow = OffBrdTuneDll_Internl.DatPartHeadFileDatLimtrAdjst.NewRow();
                int[] DatNoVerFrmt = new int[1];
                ushort[] DatNoVerDat = new ushort[1];
                int SrcCtrr = 0, NumOfByte = 0;
                NumOfByte = 4; // (int)
                // Header layout: bytes 0–3 hold the format version as an int, bytes 4–5 hold the
                // data version as a ushort. Both are copied in host byte order.
                Buffer.BlockCopy(DatFileAr, SrcCtrr, DatNoVerFrmt, 0, NumOfByte); DatPartHdrFileDatLimtrAdjstRow["NoVerFrmtFile"] = DatNoVerFrmt[0]; SrcCtrr += NumOfByte;
                NumOfByte = 2; // (ushort)
                Buffer.BlockCopy(DatFileAr, SrcCtrr, DatNoVerDat, 0, NumOfByte); DatPartHdrFileDatLimtrAdjstRow["NoVerDat"] = DatNoVerDat[0]; SrcCtrr += NumOfByte;
                // Nothing is read at offset 26 here. The format-specific reader is given the whole
                // buffer and its length.
                SrcCtrr = 26;
                // The header row is added before the format check, so a file rejected for its
                // format still leaves its row in the table.
                OffBrdTuneDll_Internl.DatPartHeadFileDatLimtrAdjst.Rows.Add(DatPartHdrFileDatLimtrAdjstRow);
                
                //--- バージョン チェック ---
                if( System.Convert.ToInt32(DatPartHdrFileDatLimtrAdjstRow["NoVerFrmtFile"]) > 0) { throw new Exception("DatPartHeadFileDatLimtrAdjstRow[\"NoVerFrmtFile\"]"); }

                switch (System.Convert.ToInt32(DatPartHdrFileDatLimtrAdjstRow["NoVerFrmtFile"]))
                {
                    case 0:
                        {
                            OffBrdTuneDll_Internl.ReadDatFileDatLimtrAdjstBandFrmt0(ref DatFileAr, FileLength);
                            break;
                        }
                }
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
            finally
            {
                // The stream is closed on every path, including after the rethrown exceptions.
                if (fs != null) { fs.Close(); }
            }
        }

        public int CalculateFactorResponseTmprWithFeedforward(long GainPos, long GainFeedfrwrd)
        {
            try {
                if(GainPos <= 0) { throw new ArgumentOutOfRangeException("param name= GainPos"); }
                if(GainFeedfrwrd < 0 || GainFeedfrwrd > 100) { throw new ArgumentOutOfRangeException("param name= GainFeedfrwrd"); }
                // A feed-forward of 100 would make the divisor on the next line zero, so it is
                // swapped for 0.5. That gives 200 × GainPos, e.g. GainPos 3 → 600. By contrast, 99
                // gives ceil(300 / 1) = 300.
                if(GainFeedfrwrd == 100) { return (int)Math.Ceiling(100.0 * GainPos / (50.0 / 100)); }
                // The result is ceil(100 × GainPos / (100 − GainFeedfrwrd)). For example, GainPos
                // 3 with feed-forward 50 → ceil(300 / 50) = 6, and with 40 → ceil(300 / 60) = 5.
                // Ceiling means any fraction rounds up, never down.
                return (int)Math.Ceiling(100.0 * GainPos / (100 - GainFeedfrwrd));
            }
            catch (AccessViolationException Excptn) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArgumentOutOfRangeException Excptn) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (ArithmeticException Excptn) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (InvalidOperationException Excptn) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Excptn.Message); }
            catch (Exception Execptn) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Execptn.Message); }
        }
    }
}
