using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Reflection;

//-----------------------------------------------------------------------
//[ユーザー作成クラス(定義)]クラス名(オフボードチューニング対応マスタ管理用クラス)
//-----------------------------------------------------------------------
namespace OffBrdTuneDll
{
    //-------------------------------------------------------------------
    //[ユーザー作成クラス(名称)](オフボードチューニング対応マスタ管理用クラス)

    //[ユーザー作成クラス(機能)](オフボードチューニング対応マスタ管理用クラス)
    // 
    // *1. このサンプルのCHECK機能により、引数には、許容(メーカー登録)
    //     外の値を指定できない。
    // *2. このサンプルのCHECK機能により、プロパティには、許容(メーカー
    //     登録)外の値を指定できない。
    //
    //[製品(略称)]RCON-GW,RCON-EP(PCON-MD)
    //[作成日]2008/12/24,2009/1/14,2009/1/19,2009/2/17,2009/2/25
    //       2010/5/13,2010/10/1,2012/2/1,2012/2/7,2012/3/9
    //       2012/10/2,2014/10/16,2014/10/25,2014/11/19,2014/12/10,2016/5/25

    //-------------------------------------------------------------------    
    //[ユーザー作成クラス(名称)]クラス名(オフボードチューニング対応マスタ管理用クラス)
    public partial class OffBrdTuneDll
    {
        // Method Section
        //-------------------------------

        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2008/24
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //引数属性Interval(ms)...なし
        //[引数(#)]
        //[発生例外(#)]...なし
        public void CalculateRecordVelocityResponseTaktTimeCalculate(
            long Distance//[in]距離
            , long Vel//[in]速度
            , short Acc//[in]加速度
            , short Dcl//[in]減速度
            , long WidthPositng//[in]位置決め幅
            , long TimeDiscrete//[in]離散化時間
            , short RateSMotion//[in]S字化率
            , short GainPos//[in]位置ゲイン
            , short GainPosFeedfrwrd//[in]位置FFゲイン
            , TypeDrive TypeDrv//[in]駆動方式
            , ref long[] refRcrdVelRspnce//[in,out]波形データ配列(速度応答)(×10e-3mm/sec)
            , ref long refQntRcrdCmpltPositng//[out]レコード数(波形データ配列(速度応答))(含位置決め完了)
            , long QntRcrd)//[in]レコード数(最大)
        {
            try
            {
                // All arguments are checked before any native call. Zero is rejected for every
                // value used as a divisor or as a length. RateSMotion and GainPosFeedfrwrd may be
                // zero, and the feed-forward gain is a percentage limited to 0..100.
                if (Vel <= 0) { throw (new ArgumentOutOfRangeException("param name= Vel")); }
                if (Distance <= 0) { throw (new ArgumentOutOfRangeException("param name= Distance")); }
                if (QntRcrd <= 0) { throw (new ArgumentOutOfRangeException("param name= QntRcrd")); }
                if (TimeDiscrete <= 0) { throw (new ArgumentOutOfRangeException("param name= TimeDiscrete")); }
                if (RateSMotion < 0) { throw (new ArgumentOutOfRangeException("param name= RateSMotion")); }
                if (Acc <= 0) { throw (new ArgumentOutOfRangeException("param name= Acc")); }
                if (Dcl <= 0) { throw (new ArgumentOutOfRangeException("param name= Dcl")); }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100) { throw (new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd")); }
                if (GainPos <= 0) { throw (new ArgumentOutOfRangeException("param name= GainPos")); }
                // The drive mode is checked against the enum before it is used to choose the
                // S-curve flag.
                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);
                

                long MaxVelCalc = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(
                    Distance
                    ,   Acc
                    ,   Dcl
                    );
                // The requested speed is lowered to the peak that a triangular profile can reach
                // over this distance with these rates. A speed the move could never reach
                // therefore does not distort the simulated waveform.
                if (MaxVelCalc < Vel)
                {
                    Vel = MaxVelCalc;
                }

                bool BoSMotion = false;
                // Only TypeDrive.S_Motion turns the S-curve flag on. Every other drive mode is
                // simulated without it, and RateSMotion is still passed either way.
                if (TypeDrv == TypeDrive.S_Motion) { BoSMotion = true; }


                // This is a scratch buffer of the same length as the output array. The native call
                // fills it in m/sec, and it is converted to the integer unit only after that call
                // reports success.
                double[] RcrdVelRspnceDoubleTmp = new double[QntRcrd];
                //[物理コール:CalcRcrdsVelRspncDoubleTaktTimeCalc]
                if (OffBrdTuneDll_Internl.CalcRcrdsVelRspncDoubleTaktTimeCalc(
                                            Distance//[in]距離
                                            , Vel//[in]速度
                                            , Acc//[in]加速度
                                            , Dcl//[in]減速度
                                            , WidthPositng//[in]位置決め幅
                                            , TimeDiscrete//[in]離散化時間
                                            , RateSMotion//[in]S字化率
                                            , GainPos//[in]位置ゲイン
                                            , GainPosFeedfrwrd//[in]位置FFゲイン
                                            , BoSMotion//[in]S字化指示
                                            , ref RcrdVelRspnceDoubleTmp//[in,out]波形データ配列(速度応答)(m/sec)
                                            , ref refQntRcrdCmpltPositng//[out]レコード数(波形データ配列(速度応答))(含位置決め完了)
                                            , QntRcrd
                                            ) != 0) { throw (new System.Exception("CalcRcrdsVelRspncDoubleTaktTimeCalc")); }

                const int CONST_AxisIndexZero = 0;//軸数配列添え字[X軸]
                // The caller's array is replaced with one of exactly QntRcrd elements, so its
                // incoming length does not matter and null is accepted. QntRcrd is cast to int, so
                // the method relies on it fitting in an int.
                Array.Resize(ref refRcrdVelRspnce, (int)QntRcrd);
                // The first record is always written as zero, so the waveform starts from
                // standstill whatever the native buffer holds at index 0. The loop below therefore
                // starts at index 1.
                refRcrdVelRspnce[CONST_AxisIndexZero] = 0;
                for (long CdtnRcrd = CONST_AxisIndexZero + 1; CdtnRcrd < QntRcrd; CdtnRcrd++)
                {
                    // Each sample comes back in m/sec and is scaled by 1,000,000 to the output
                    // unit of the array, rounding halves away from zero. For example, 0.2500004
                    // m/sec becomes 250000 and 0.0000015 m/sec becomes 2.
                    refRcrdVelRspnce[CdtnRcrd] = (long)Math.Round((double)(RcrdVelRspnceDoubleTmp[CdtnRcrd] * (double)(1000 * 1000)), MidpointRounding.AwayFromZero);
                }
            }
            catch (System.AccessViolationException e)
            {
                // Each catch rethrows the same exception type with the method name prepended. The
                // chain reads "Method <- inner message" up the call stack. Only the message is
                // carried on, and specific types are listed before System.Exception so they are
                // not swallowed by it.
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                // ArithmeticException also covers OverflowException and DivideByZeroException, so
                // those surface here under their base type.
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }

        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2008/24
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //20141016 Support only S-Motion return shortest time profile
        //20141020 l return NoCalc also make error
        //20141025 Support Pos FF
        //20141119 Apply 5-category for motor
        //[引数(#)]
        //[発生例外(#)]...なし
        public void GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotion(
        long LoadCrrier,//[in]荷重(搬送質量)[kg]
        long CffcntFrctnViscs,//[in]係数粘性摩擦[N・m/(rad/sec)]
        long TrqFrctnDynamic,//[in]トルク動摩擦→推力動摩擦[N]
        long Distance,//[in]移動距離[mm]

        short RateSMotion,//[in]S字化率[%]
        short GainPosFeedfrwrd,//[in]位置フィードフォワードゲイン[%]
        TypeDrive TypeDrv,//[in]駆動方式

        ref short refAcc,//[in,out]加速度[0.01G](取得値に対し入力はオーバーする可能性がある)
        ref long refVel//[in,out]速度[mm/sec](取得値に対し入力はオーバーする可能性がある)
        )
        {
            try
            {
                // Each entity property uses −1, or an empty string, to mean "not set". All of them
                // must be assigned before the search can run, and a missing one raises
                // InvalidOperationException naming the property.
                if (EntityCategoryMotor == (CategoryMotor)(-1)) { throw new System.InvalidOperationException("property name= CategoryMotor"); }
                if (EntityStringTypeActuator.Length == 0) { throw new System.InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if (EntityLengthLead == (long)(-1)) { throw new System.InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if (EntityLengthStroke == (short)(-1)) { throw new System.InvalidOperationException("property name= LengthStroke"); }
                if (EntityTypeDirInstall == (TypeDirInstall)(-1)) { throw new System.InvalidOperationException("property name= TypeDirInstall"); }

                // Zero load and zero friction are allowed, but the distance must be positive
                // because it feeds the square root and the cruise term.
                if (LoadCrrier < 0) { throw new System.ArgumentOutOfRangeException("param name= LoadCrrier"); }
                if (CffcntFrctnViscs < 0) { throw new System.ArgumentOutOfRangeException("param name= CffcntFrctnViscs"); }
                if (TrqFrctnDynamic < 0) { throw new System.ArgumentOutOfRangeException("param name= TrqFrctnDynamic"); }
                if (Distance <= 0) { throw new System.ArgumentOutOfRangeException("param name= Distance"); }
                if (RateSMotion < 0) { throw new System.ArgumentOutOfRangeException("param name= RateSMotion"); }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100) { throw new System.ArgumentOutOfRangeException("param name= GainPosFeedfrwrd"); }
                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);


                long MaxLoadCrrierEnbCrry = 0;
                if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
                    EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, ref MaxLoadCrrierEnbCrry) != 0) { throw (new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune")); }
                // The load is clamped to the largest carriable value, so an overload still
                // produces a result for the heaviest load in the table instead of failing.
                if (LoadCrrier > MaxLoadCrrierEnbCrry)
                {
                    LoadCrrier = MaxLoadCrrierEnbCrry;
                }

                long NoDatLinkLoadCrrierToAccVelRetrieve = 0;
                if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune(
                    EntityNoAttrDataActuator, EntityLengthLead, LoadCrrier, (short)EntityTypeDirInstall, ref NoDatLinkLoadCrrierToAccVelRetrieve) != 0) { throw (new Exception("GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune")); }

                CAtrDatStrokeOffBrdTune DatStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DatStroke) != 0) { throw (new Exception("GetAtrDatStrokeOffBrdTune")); }

                // A link number of −1 means no table row matches this load. The minimum
                // acceleration and speed for the load are returned instead, with the speed limited
                // by the stroke. The while loop below is then skipped because it needs a number ≥
                // 0.
                if (NoDatLinkLoadCrrierToAccVelRetrieve == -1)
                {
                    if (OffBrdTuneDll_Internl.GetMinAccCrrspndTgtLoadCrrier(EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, LoadCrrier, ref refAcc) != 0)
                    { throw (new Exception("GetMinAccCrrspndTgtLoadCrrier")); }
                    if (OffBrdTuneDll_Internl.GetMinVelCrrspndTgtLoadCrrier(EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, LoadCrrier, ref refVel) != 0)
                    { throw (new Exception("GetMinVelCrrspndTgtLoadCrrier")); }
                    // The stroke maximum speed is multiplied by 1000 to match the unit of refVel
                    // before the lower of the two is kept.
                    refVel = Math.Min(refVel, (long)(DatStroke.MaxVel * 1000));
                }

                long HeadNoDatInterrlationAccVel = 0;
                //[物理コール:GetNoDatInterrlationAccVelTop_OffBrdTune]
                if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelTop_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加・減速度)
                            , ref HeadNoDatInterrlationAccVel//[out]データ番号(補間データ(加・減速度,最大速度))
                            ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune")); }
                double DisKys = (double)Distance / (1000 * 1000);
                // If no row qualifies, TakRetrv stays at −1 and refAcc and refVel keep whatever
                // values they held on entry.
                double TakRetrv = -1;
                short RetrievTypeDirInstall = 0;
                long RetrievLoadCrrier = 0;
                short AccTgtCalc = 0;
                double AccTgtCalcRealY = 0;
                double VelTgt = 0;
                double SAcc = 0;
                double UnitTiTotal = 0;
                double TakCalc = 0;
                CDatInterrlationAccVelOffBrdTune DatAccVelTop = new CDatInterrlationAccVelOffBrdTune();
                // This walks the linked list of load-to-acceleration rows until a negative number
                // ends it. Every row is visited, including rows for other mounting directions.
                while (NoDatLinkLoadCrrierToAccVelRetrieve >= 0)
                {
                    if (OffBrdTuneDll_Internl.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加速度)
                            , ref RetrievTypeDirInstall//[out]設置方向
                            ) != 0) { throw (new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune")); }

                    // Only rows for the entity's mounting direction are evaluated.
                    if ((short)EntityTypeDirInstall == RetrievTypeDirInstall)
                    {
                        if (OffBrdTuneDll_Internl.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加速度)
                                , ref RetrievLoadCrrier//[out]荷重
                                ) != 0) { throw (new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune")); }

                        // A row is used only if it is rated for at least the clamped load, so
                        // every qualifying heavier row is also tried and the shortest time wins.
                        if (LoadCrrier <= RetrievLoadCrrier)
                        {
                            //[物理コール:GetNoDatInterrlationAccVelTop_OffBrdTune]
                            if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelTop_OffBrdTune(
                                    NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(加速度⇔補間データ(加・減速度,最大速度))
                                    , ref HeadNoDatInterrlationAccVel//[out]データ番号(補間データ(加・減速度,最大速度))
                                    ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune")); }

                            // Each qualifying load row heads its own list of acceleration and
                            // maximum-speed pairs, and every pair is timed.
                            while (HeadNoDatInterrlationAccVel >= 0)
                            {
                                //[物理コール:GetDatInterrlationAccVel_OffBrdTune]
                                if (OffBrdTuneDll_Internl.GetDatInterrlationAccVel_OffBrdTune(
                                        HeadNoDatInterrlationAccVel//[in]補間データ(加・減速度,最大速度)
                                        , ref DatAccVelTop//[out]データ(補間データ(加・減速度,最大速度))
                                        ) != 0) { throw (new Exception("GetDatInterrlationAccVel_OffBrdTune")); }


                                //---------------------------------
                                bool BoSMotion = false;
                                // The drive mode does not change inside the loop. The flag is
                                // recomputed for each pair, and only S_Motion takes the
                                // motor-based acceleration cap.
                                if (TypeDrv == TypeDrive.S_Motion) { BoSMotion = true; }
                                if (BoSMotion == true)
                                {
                                    //[物理コール:CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune]
                                    if (OffBrdTuneDll_Internl.CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune(
                                            EntityNoAttrDataActuator//[in]属性データ番号
                                            , EntityLengthLead//[in]リード長
                                            , EntityLengthStroke//[in]ストローク
                                            , DatAccVelTop.MaxVel//[in]最大速度(μm/sec)
                                            , LoadCrrier//[in]荷重(搬送質量)(kg)
                                            , CffcntFrctnViscs//[in]係数粘性摩擦(有効桁数なし)
                                            , TrqFrctnDynamic//[in]トルク動摩擦(<= 65535)
                                            , (short)EntityTypeDirInstall//[in]設置方向
                                            , (ushort)EntityCategoryMotor//[in]モータ種別
                                            , ref AccTgtCalc//[out]加速度(0.01G)
                                            ) != 0) { throw (new Exception("CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune")); }


                                    // The table acceleration is divided by 1,000,000 into the same
                                    // unit as SAcc in the trapezoid branch, converted to 0.01G,
                                    // and then halved for S-motion. For example, 4903325 gives
                                    // 4.903325, then 50 (0.01G), then 25.
                                    short SAccCalc = (short)Math.Round(DatAccVelTop.Acc / 1000.0 / 1000.0 * 100 / 9.80665 / 2.0, MidpointRounding.AwayFromZero);

                                    // The lower of the two caps wins: the value computed from the
                                    // motor and load, or the halved table value.
                                    if (SAccCalc < AccTgtCalc)
                                    {
                                        AccTgtCalc = SAccCalc;
                                    }

                                    // The chosen 0.01G value is converted back to the working
                                    // acceleration unit so that the time estimate uses the rounded
                                    // figure. For example, 25 gives 0.25 × 9.80665 = 2.4517.
                                    SAcc = (AccTgtCalc / 100.0) * 9.80665;
                                }
                                else
                                {
                                    // Without S-motion, the table acceleration is used directly.
                                    // It is also rounded to 0.01G only for reporting, so SAcc
                                    // keeps full precision while refAcc gets the rounded value.
                                    SAcc = DatAccVelTop.Acc / 1000.0 / 1000.0;
                                    AccTgtCalc = (short)Math.Round(SAcc * 100.0 / 9.80665, MidpointRounding.AwayFromZero);
                                }
                                //---------------------------------

                                AccTgtCalcRealY = Math.Min(Math.Sqrt(DisKys * SAcc), DatAccVelTop.MaxVel / 1000.0);
                                // The peak speed used for timing is the lower of sqrt(DisKys ×
                                // SAcc) and the table speed. sqrt(D·a) is the apex of a symmetric
                                // triangular move over the whole distance. VelTgt, the speed
                                // reported back, keeps the table value unless the stroke limit
                                // lowers it.
                                VelTgt = DatAccVelTop.MaxVel / 1000.0;
                                // The stroke data caps both the peak used for timing and the
                                // reported speed.
                                AccTgtCalcRealY = Math.Min(AccTgtCalcRealY, DatStroke.MaxVel / 1000.0);
                                VelTgt = Math.Min(VelTgt, DatStroke.MaxVel / 1000.0);

                                // This is the time spent accelerating to the peak. The same time
                                // is spent decelerating.
                                UnitTiTotal = AccTgtCalcRealY / SAcc;
                                // Move time is two ramps plus the cruise distance left over,
                                // divided by the peak speed. With SAcc = 2, DisKys = 0.5 and a cap
                                // above 1: peak = 1, ramp = 0.5, Tak = 1.0 + (0.5 − 2 × 0.25) / 1
                                // = 1.0. The cruise term is zero because the move is triangular.
                                TakCalc =  2.0 * UnitTiTotal + ((Distance / (1000.0 * 1000.0)) - (SAcc * UnitTiTotal * UnitTiTotal)) / AccTgtCalcRealY;

                                // TakRetrv starts at −1 as a "no candidate yet" marker, so the
                                // first table row is always taken. The strict < then keeps the
                                // earliest row among equal times.
                                if (TakRetrv == -1
                                  || TakCalc < TakRetrv)
                                {
                                    TakRetrv = TakCalc;
                                    refAcc = AccTgtCalc;
                                    // The speed is scaled by 1,000,000 into the output unit with
                                    // midpoint rounding away from zero. For example, 0.4 becomes
                                    // 400000.
                                    refVel = (long)Math.Round(VelTgt * (1000 * 1000), MidpointRounding.AwayFromZero);
                                }
                                // The next pair number overwrites the current one, and a negative
                                // value ends the inner loop. A nonzero status stops the whole
                                // search.
                                if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelNext_OffBrdTune(
                                                            HeadNoDatInterrlationAccVel//[in]補間データ(加・減速度,最大速度)
                                                            , ref HeadNoDatInterrlationAccVel//[out]補間データ(補間データ(加・減速度,最大速度))
                                                            ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelNext_OffBrdTune")); }
                            }
                        }
                    }
                    // The link list is advanced whether or not the row matched, so rows for the
                    // wrong direction or too light a load are skipped rather than ending the
                    // search.
                    if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(NoDatLinkLoadCrrierToAccVelRetrieve
                                            , ref NoDatLinkLoadCrrierToAccVelRetrieve) != 0)
                    { throw (new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune")); }
                }
            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }

        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //機能の更新を A.上書き変更(バージニング更新) B.新機能(バージョン追加) C.A,B兼用 D.バグ修正
        //作成日 2008/24
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //20141016 Support only S-Motion return shortest time profile
        //20141020 return NoCalc also make error
        //20141025 Support Pos FF
        //20141119 Apply 5-category for motor
        //[引数(#)]
        //[発生例外(#)]...なし
        public void GetAccelerationVelocityShortestTimeRunFromDistanceTingeWithSMotionEleCylinder(
        long LoadCrrier,//[in]荷重(搬送質量)[kg]
        long CffcntFrctnViscs,//[in]係数粘性摩擦[N・m/(rad/sec)]   adjust to EleCyiinder
        long TrqFrctnDynamic,//[in]トルク動摩擦→推力動摩擦[N]   adjust to EleCyiinder
        long Distance,//[in]移動距離[mm]

        short RateSMotion,//[in]S字化率[%]

        short GainPosFeedfrwrd,//[in]位置フィードフォワードゲイン[%]   adjust to EleCyiinder
        TypeDrive TypeDrv,//[in]駆動方式

        ref short refAcc,//[in,out]加速度[0.01G](取得値に対し入力はオーバーする可能性がある)
        ref long refVel//[in,out]速度[mm/sec](取得値に対し入力はオーバーする可能性がある)
        )
        {
            try
            {
                if (EntityCategoryMotor == (CategoryMotor)(-1)) { throw new System.InvalidOperationException("property name= CategoryMotor"); }
                if (EntityStringTypeActuator.Length == 0) { throw new System.InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"); }
                if (EntityLengthLead == (long)(-1)) { throw new System.InvalidOperationException("property name= LengthLead, NoAttrDataLead"); }
                if (EntityLengthStroke == (short)(-1)) { throw new System.InvalidOperationException("property name= LengthStroke"); }
                if (EntityTypeDirInstall == (TypeDirInstall)(-1)) { throw new System.InvalidOperationException("property name= TypeDirInstall"); }

                if (LoadCrrier < 0) { throw new System.ArgumentOutOfRangeException("param name= LoadCrrier"); }
                if (CffcntFrctnViscs < 0) { throw new System.ArgumentOutOfRangeException("param name= CffcntFrctnViscs"); }
                if (TrqFrctnDynamic < 0) { throw new System.ArgumentOutOfRangeException("param name= TrqFrctnDynamic"); }
                if (Distance <= 0) { throw new System.ArgumentOutOfRangeException("param name= Distance"); }
                if (RateSMotion < 0) { throw new System.ArgumentOutOfRangeException("param name= RateSMotion"); }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100) { throw new System.ArgumentOutOfRangeException("param name= GainPosFeedfrwrd"); }
                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);


                long MaxLoadCrrierEnbCrry = 0;
                if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
                    EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, ref MaxLoadCrrierEnbCrry) != 0) { throw (new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune")); }
                // The load is clamped to the largest carriable value before the table lookup,
                // exactly as in the base variant.
                if (LoadCrrier > MaxLoadCrrierEnbCrry)
                {
                    LoadCrrier = MaxLoadCrrierEnbCrry;
                }

                long NoDatLinkLoadCrrierToAccVelRetrieve = 0;
                if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune(
                    EntityNoAttrDataActuator, EntityLengthLead, LoadCrrier, (short)EntityTypeDirInstall, ref NoDatLinkLoadCrrierToAccVelRetrieve) != 0) { throw (new Exception("GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune")); }

                CAtrDatStrokeOffBrdTune DatStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DatStroke) != 0) { throw (new Exception("GetAtrDatStrokeOffBrdTune")); }

                // As above, −1 means no matching row. The minimum values for the load are
                // returned, and the search loop does not run.
                if (NoDatLinkLoadCrrierToAccVelRetrieve == -1)
                {
                    if (OffBrdTuneDll_Internl.GetMinAccCrrspndTgtLoadCrrier(EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, LoadCrrier, ref refAcc) != 0)
                    { throw (new Exception("GetMinAccCrrspndTgtLoadCrrier")); }
                    if (OffBrdTuneDll_Internl.GetMinVelCrrspndTgtLoadCrrier(EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, LoadCrrier, ref refVel) != 0)
                    { throw (new Exception("GetMinVelCrrspndTgtLoadCrrier")); }
                    refVel = Math.Min(refVel, (long)(DatStroke.MaxVel * 1000));
                }
                
                long HeadNoDatInterrlationAccVel = 0;
                //[物理コール:GetNoDatInterrlationAccVelTop_OffBrdTune]
                if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelTop_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加・減速度)
                            , ref HeadNoDatInterrlationAccVel//[out]データ番号(補間データ(加・減速度,最大速度))
                            ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune")); }
                double DisKys = (double)Distance / (1000 * 1000);
                double TakRetrv = -1;
                short RetrievTypeDirInstall = 0;
                long RetrievLoadCrrier = 0;
                short AccTgtCalc = 0;
                double AccTgtCalcRealY = 0;
                double VelTgt = 0;
                double SAcc = 0;
                double UnitTiTotal = 0;
                double TakCalc = 0;
                CDatInterrlationAccVelOffBrdTune DatAccVelTop = new CDatInterrlationAccVelOffBrdTune();
                while (NoDatLinkLoadCrrierToAccVelRetrieve >= 0)
                {
                    if (OffBrdTuneDll_Internl.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加速度)
                            , ref RetrievTypeDirInstall//[out]設置方向
                            ) != 0) { throw (new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune")); }

                    if ((short)EntityTypeDirInstall == RetrievTypeDirInstall)
                    {
                        if (OffBrdTuneDll_Internl.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(荷重⇔加速度)
                                , ref RetrievLoadCrrier//[out]荷重
                                ) != 0) { throw (new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune")); }

                        if (LoadCrrier <= RetrievLoadCrrier)
                        {
                            //[物理コール:GetNoDatInterrlationAccVelTop_OffBrdTune]
                            if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelTop_OffBrdTune(
                                    NoDatLinkLoadCrrierToAccVelRetrieve//[in]連係データ番号(加速度⇔補間データ(加・減速度,最大速度))
                                    , ref HeadNoDatInterrlationAccVel//[out]データ番号(補間データ(加・減速度,最大速度))
                                    ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune")); }

                            while (HeadNoDatInterrlationAccVel >= 0)
                            {
                                //[物理コール:GetDatInterrlationAccVel_OffBrdTune]
                                if (OffBrdTuneDll_Internl.GetDatInterrlationAccVel_OffBrdTune(
                                        HeadNoDatInterrlationAccVel//[in]補間データ(加・減速度,最大速度)
                                        , ref DatAccVelTop//[out]データ(補間データ(加・減速度,最大速度))
                                        ) != 0) { throw (new Exception("GetDatInterrlationAccVel_OffBrdTune")); }


                                //---------------------------------
                                bool BoSMotion = false;
                                if (TypeDrv == TypeDrive.S_Motion) { BoSMotion = true; }
                                if (BoSMotion == true)
                                {
                                    //[物理コール:CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune]
                                    if (OffBrdTuneDll_Internl.CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune(
                                            EntityNoAttrDataActuator//[in]属性データ番号
                                            , EntityLengthLead//[in]リード長
                                            , EntityLengthStroke//[in]ストローク
                                            , DatAccVelTop.MaxVel//[in]最大速度(μm/sec)
                                            , LoadCrrier//[in]荷重(搬送質量)(kg)
                                            , CffcntFrctnViscs//[in]係数粘性摩擦(有効桁数なし)
                                            , TrqFrctnDynamic//[in]トルク動摩擦(<= 65535)
                                            , (short)EntityTypeDirInstall//[in]設置方向
                                            , (ushort)EntityCategoryMotor//[in]モータ種別
                                            , RateSMotion//[in]S字化率[%]
                                            , ref AccTgtCalc//[out]加速度(0.01G)
                                            ) != 0) { throw (new Exception("CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune")); }




                                    // Unlike the method above, the table acceleration in 0.01G is
                                    // not halved here. The value is replaced by the output of
                                    // CalcAccDrvSMotion_OffBrdTune, which receives RateSMotion, so
                                    // this initial assignment only holds until that call writes
                                    // its result.
                                    short SAccCalc = (short)Math.Round(DatAccVelTop.Acc / 1000.0 / 1000.0 * 100 / 9.80665, MidpointRounding.AwayFromZero);
                                    //[物理コール:CalcAccDrvSMotion_OffBrdTune]
                                    if (OffBrdTuneDll_Internl.CalcAccDrvSMotion_OffBrdTune(
                                                    (short)Math.Round(DatAccVelTop.Acc / 1000.0 / 1000.0 * 100 / 9.80665, MidpointRounding.AwayFromZero), RateSMotion
                                                    , ref SAccCalc
                                                ) != 0) { throw (new Exception("CalcAccDrvSMotion_OffBrdTune")); }


                                    // As in the base variant, the lower of the motor-based and
                                    // table-based accelerations is kept before converting to the
                                    // working unit.
                                    if (SAccCalc < AccTgtCalc)
                                    {
                                        AccTgtCalc = SAccCalc;
                                    }

                                    SAcc = (AccTgtCalc / 100.0) * 9.80665;
                                }
                                else
                                {
                                    SAcc = DatAccVelTop.Acc / 1000.0 / 1000.0;
                                    AccTgtCalc = (short)Math.Round(SAcc * 100.0 / 9.80665, MidpointRounding.AwayFromZero);
                                }
                                //---------------------------------

                                AccTgtCalcRealY = Math.Min(Math.Sqrt(DisKys * SAcc), DatAccVelTop.MaxVel / 1000.0);
                                VelTgt = DatAccVelTop.MaxVel / 1000.0;
                                AccTgtCalcRealY = Math.Min(AccTgtCalcRealY, DatStroke.MaxVel / 1000.0);
                                VelTgt = Math.Min(VelTgt, DatStroke.MaxVel / 1000.0);

                                UnitTiTotal = AccTgtCalcRealY / SAcc;
                                TakCalc =  2.0 * UnitTiTotal + ((Distance / (1000.0 * 1000.0)) - (SAcc * UnitTiTotal * UnitTiTotal)) / AccTgtCalcRealY;

                                // The first candidate is always taken. After that, only a strictly
                                // shorter time replaces the result.
                                if (TakRetrv == -1
                                  || TakCalc < TakRetrv)
                                {
                                    TakRetrv = TakCalc;
                                    refAcc = AccTgtCalc;
                                    // The reported speed is scaled by 1,000,000 with midpoint
                                    // rounding away from zero.
                                    refVel = (long)Math.Round(VelTgt * (1000 * 1000), MidpointRounding.AwayFromZero);
                                }

                                if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelNext_OffBrdTune(
                                                            HeadNoDatInterrlationAccVel//[in]補間データ(加・減速度,最大速度)
                                                            , ref HeadNoDatInterrlationAccVel//[out]補間データ(補間データ(加・減速度,最大速度))
                                                            ) != 0) { throw (new Exception("GetNoDatInterrlationAccVelNext_OffBrdTune")); }
                            }
                        }
                    }

                    // Advancing happens even for rows that were skipped, so the full list is
                    // scanned.
                    if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(NoDatLinkLoadCrrierToAccVelRetrieve
                                            , ref NoDatLinkLoadCrrierToAccVelRetrieve) != 0)
                    { throw (new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune")); }
                }
            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }

        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2008/24
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //20161120 calc for MR-J4
        //引数属性Interval(ms)...なし
        //[引数(#)]
        //[発生例外(#)]...なし
        public long CalculateQuantityRecordRequiredTargetTimeDiscreteTaktTimeCalculate(
            long Distance//[in]距離
            , long  Vel//[in]速度
            , short Acc//[in]加速度
            , short Dcl//[in]減速度 [0.01G] 
            , long TimeRest//[in]移動前待機[ms](ソフトウェアディレイタイム or 制御待機時間)
            , long TimeDiscrete//[in]離散化時間
            , short GainPos//[in]位置ゲイン
            )
        {
            try
            {
                if (Vel <= 0) { throw (new ArgumentOutOfRangeException("param name= Vel")); }
                if (Distance <= 0) { throw (new ArgumentOutOfRangeException("param name= Distance")); }
                if (TimeDiscrete <= 0) { throw (new ArgumentOutOfRangeException("param name= TimeDiscrete")); }
                if (TimeRest < 0) { throw (new ArgumentOutOfRangeException("param name= TimeRest")); }
                if (Acc <= 0) { throw (new ArgumentOutOfRangeException("param name= Acc")); }
                if (Dcl <= 0) { throw (new ArgumentOutOfRangeException("param name= Dcl")); }
                if (GainPos <= 0) { throw (new ArgumentOutOfRangeException("param name= GainPos")); }

                // The position-gain time constant is the reciprocal of the gain. GainPos is
                // checked > 0 above, so this never divides by zero.
                double T5 = 1.0 / GainPos;//位置ゲイン時定数[sec](リミットレス準拠)
                // Converts 0.01G to m/sec². For example, 50 gives 0.5 × 9.80665 = 4.903 m/sec².
                double AccN = (double)Acc / 100 * 9.80665;//オリグ normal accel
                double DclN = (double)Dcl / 100 * 9.80665;//オリグ normal dccel

                long MaxVelCalc = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(
                    Distance
                    , Acc
                    , Dcl
                    );
                // The speed is limited to the triangular-profile peak before planning, matching
                // the clamp used when sampling the waveform.
                if (MaxVelCalc < Vel)
                {
                    Vel = MaxVelCalc;
                }
                
                double TimeTotalPlanRunning = 0;
                //[物理コール:CalcTimeTotalPlanRunningDoubleTaktTimeCalc]
                if (OffBrdTuneDll_Internl.CalcTimeTotalPlanRunningDoubleTaktTimeCalc(
                            Distance//[in]距離(m)
                            , Vel//[in]速度(m/sec)
                            , AccN//[in]加速度(ブロック移動形距離指令時利用)[m/sec*sec]
                            , DclN//[in]減速度(ブロック移動形距離指令時利用)[m/sec*sec]
                            , ref TimeTotalPlanRunning//[in,out]要求時間(総和)[sec]
                            ) != 0) { throw (new Exception("CalcTimeTotalPlanRunningDoubleTaktTimeCalc")); }

                // Both times arrive in ms and are converted to seconds to match the planned time.
                double TimeDiscreteSec = TimeDiscrete / 1000.0;
                double TimeRestSec = TimeRest / 1000.0;

                // The record count is the planned move time, plus the rest time, plus ten
                // position-gain time constants for settling, divided by the sample interval and
                // rounded up. For example: plan 0.3 s, rest 100 ms, GainPos 50 gives T5 = 0.02 and
                // 10·T5 = 0.2. The total is 0.6 s, so a 1 ms interval needs 600 records.
                return (long)Math.Ceiling((TimeTotalPlanRunning + TimeRestSec + (T5 * 10.0)) / TimeDiscreteSec);

            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }


        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2008/24
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //20161120 calc for MR-J4
        //引数属性Interval(ms)...なし
        //[引数(#)]
        //[発生例外(#)]...なし
        public long CalculateTimeDiscreteDependQuantityRecordTaktTimeCalculate(
            long Distance//[in]距離
            , long  Vel//[in]速度
            , short Acc//[in]加速度
            , short Dcl//[in]減速度 [0.01G] 
            , long TimeRest//[in]移動前待機[ms](ソフトウェアディレイタイム or 制御待機時間)
            , short GainPos//[in]位置ゲイン
            ,long QntRcrd//[in]レコード数(最大)
            )
        {
            try
            {
                // QntRcrd must be positive because it is the divisor of the result.
                if (QntRcrd <= 0) { throw (new ArgumentOutOfRangeException("param name= QntRcrd")); }
                if (Vel <= 0) { throw (new ArgumentOutOfRangeException("param name= Vel")); }
                if (Distance <= 0) { throw (new ArgumentOutOfRangeException("param name= Distance")); }
                if (TimeRest < 0) { throw (new ArgumentOutOfRangeException("param name= TimeRest")); }
                if (Acc <= 0) { throw (new ArgumentOutOfRangeException("param name= Acc")); }
                if (Dcl <= 0) { throw (new ArgumentOutOfRangeException("param name= Dcl")); }
                if (GainPos <= 0) { throw (new ArgumentOutOfRangeException("param name= GainPos")); }

                // The settling allowance is ten of these time constants, the same as in the
                // record-count calculation.
                double T5 = 1.0 / GainPos;//位置ゲイン時定数[sec](リミットレス準拠)
                double AccN = (double)Acc / 100 * 9.80665;//オリグ normal accel
                double DclN = (double)Dcl / 100 * 9.80665;//オリグ normal dccel

                long MaxVelCalc = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(
                    Distance
                    , Acc
                    , Dcl
                    );
                if (MaxVelCalc < Vel)
                {
                    Vel = MaxVelCalc;
                }

                double TimeTotalPlanRunning = 0;
                //[物理コール:CalcTimeTotalPlanRunningDoubleTaktTimeCalc]
                if (OffBrdTuneDll_Internl.CalcTimeTotalPlanRunningDoubleTaktTimeCalc(
                            Distance//[in]距離(m)
                            , Vel//[in]速度(m/sec)
                            , AccN//[in]加速度(ブロック移動形距離指令時利用)[m/sec*sec]
                            , DclN//[in]減速度(ブロック移動形距離指令時利用)[m/sec*sec]
                            , ref TimeTotalPlanRunning//[in,out]要求時間(総和)[sec]
                            ) != 0) { throw (new Exception("CalcTimeTotalPlanRunningDoubleTaktTimeCalc")); }

                double TimeRestSec = TimeRest / 1000.0;

                // The interval in ms is the same total time (plan + rest + 10·T5) spread over
                // QntRcrd records and rounded up, so the records always cover the whole move. For
                // example, 0.6 s over 300 records gives 2 ms. Vel is limited here to the same
                // triangular-profile peak that the record-count method applies.
                return (long)Math.Ceiling((TimeTotalPlanRunning + TimeRestSec + (T5 * 10.0)) * 1000 / QntRcrd);

            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }

        
        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2011/07/16
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //引数属性Interval(ms)...なし
        //[引数(#)]
        //[発生例外(#)]...なし
        public String GetStringTypeActuatorMaxLength()
        {
            try
            {
                // The list is ordered by Shift-JIS byte count, not character count, so a
                // double-byte character counts as two bytes. OrderByDescending is stable, so the
                // first of equally long names is returned. An empty list makes the index throw,
                // and that exception reaches the caller wrapped as System.Exception.
                return EntityListTypeActuatorCurrentCategoryMotor.OrderByDescending(sDat => System.Text.Encoding.GetEncoding("Shift-JIS").GetByteCount(sDat)).ToArray()[0];
            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }


        //-------------------------------------------------------------------
        //[ユーザー作成メソッド(名称)]
        //作成日 2011/07/16
        //20120301 available at PCONMDSW1.0.0.0
        //20140819 available to Read/Write at PCONMDSW1.6.0.0
        //引数属性Interval(ms)...なし
        //[引数(#)]
        //[発生例外(#)]...なし
        public int GetSizeBufferStringTypeActuator()
        {
            try
            {
                // This is a fixed buffer size for actuator type strings. It does not depend on the
                // longest name currently in the list.
                return 64;
            }
            catch (System.AccessViolationException e)
            {
                throw (new System.AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw (new System.ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.ArithmeticException e)
            {
                throw (new System.ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.InvalidOperationException e)
            {
                throw (new System.InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
            catch (System.Exception e)
            {
                throw (new System.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message));
            }
        }
        
    }
}
