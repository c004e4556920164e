using System;
using System.Data; // DataTable
using System.Reflection; //MethodBase

namespace OffBrdTuneDll
{
    //========================================================================
    //　機能概要：オフラインチューニングDLL(内部処理)
    //========================================================================
    internal partial class OffBrdTuneDll_Internl
    {
        //================================
        // オフラインチューニング 機能処理
        //================================
        //******’09 10/05 見本市向け量産アクチュエータ編 ver1.00 ここから
        //キャリア負荷に対応する最小加速度を取得する
        internal int GetMinAccCrrspndTgtLoadCrrier(short NoAtrDatActuator, long LenLead, short TypeDirInstall, long LoadCrrier, ref short refAcc)
        {
            try
            {
                // Walks a linked list of load-to-acceleration rows for this actuator and lead; the
                // loop ends when the next index returned is negative.
                long noDatLinkLoadCrrierToAccVelTop = 0;
                CDatInterrlationAccVelOffBrdTune DatInterrlationAccVel = new CDatInterrlationAccVelOffBrdTune();

                //加退速度変換から加速度リストNoを取得する
                if (GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(NoAtrDatActuator, LenLead, ref noDatLinkLoadCrrierToAccVelTop) != 0)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }

                //戻り値用IntPTP加速度
                long retAcc = Int32.MaxValue;
                //戻り値用IntPTP加速度(MAX用)
                long retAcc1 = Int32.MaxValue;
                //負荷質量
                long dtLoadCrrier = 0;
                //配線方向
                short dtTypeDirInstall = 0;
                //加退速度変換から挿入加速度変換のNoを取得
                long noDatInterrlationAccVelTop = 0;

                //加退速度変換リストから指定したラジアル荷重条件を探索する
                while (noDatLinkLoadCrrierToAccVelTop >= 0)
                {
                    // Rows are filtered by mounting direction first; rows of other directions are
                    // skipped but still advance the walk.
                    if (GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref dtTypeDirInstall) != 0)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }
                    //配線方向を絞込む
                    if (TypeDirInstall == dtTypeDirInstall)
                    {
                        //負荷質量を取得する
                        if (GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref dtLoadCrrier) != 0)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }

                        //加退速度変換から挿入加速度変換のNoを取得する
                        if (GetNoDatInterrlationAccVelTop_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref noDatInterrlationAccVelTop) != 0)
                        {
                            throw new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune");
                        }

                        //挿入加速度変換リストから加速度リクエストを取得する
                        if (GetDatInterrlationAccVel_OffBrdTune(noDatInterrlationAccVelTop, ref DatInterrlationAccVel) != 0)
                        {
                            throw new Exception("GetDatInterrlationAccVel_OffBrdTune");
                        }

                        // Tracks the minimum over every row of the requested direction regardless
                        // of load, kept only as a fallback for the case where no row qualifies by
                        // load.
                        if (retAcc1 > DatInterrlationAccVel.Acc)
                        {
                            retAcc1 = DatInterrlationAccVel.Acc;
                        }

                        //条件を満たす負荷質量の中から最小の加速度に切りかえる
                        if (LoadCrrier <= dtLoadCrrier && retAcc > DatInterrlationAccVel.Acc)
                        {
                            retAcc = DatInterrlationAccVel.Acc;
                        }
                    }
                    //次の加退速度変換リストNoを取得する
                    if (GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref noDatLinkLoadCrrierToAccVelTop) != 0)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                }

                //該当する条件がなければ条件一致しないものの最小値を設定する
                if (retAcc == Int32.MaxValue)
                {
                    // When no row of this direction has a load at or above LoadCrrier, the
                    // smallest acceleration among all rows of the direction is used instead. If no
                    // row matches the direction at all, retAcc1 is still Int32.MaxValue and the
                    // converted value is far outside short range.
                    retAcc = retAcc1;
                }

                //rad/s/s==>%へ変換
                double wk = retAcc / 1000.0 / 1000.0;
                // The table value is divided by 1e6 to get m/s^2, then expressed as a percent of
                // 9.80665 m/s^2; e.g. 4903325 gives 4.903325 m/s^2, which rounds to 50. The cast
                // to short assumes the result stays within short range.
                refAcc = (short)(Math.Round(((wk * 100) / 9.80665), MidpointRounding.AwayFromZero));

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //キャリア負荷に対応する最小速度を取得する
        internal int GetMinVelCrrspndTgtLoadCrrier(short NoAtrDatActuator, long  LenLead, short TypeDirInstall, long LoadCrrier, ref long refVel)
        {
            try
            {
                long noDatLinkLoadCrrierToAccVelTop = 0;
                
                //加退速度変換から加速度リストNoを取得する
                if (GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(NoAtrDatActuator, LenLead, ref noDatLinkLoadCrrierToAccVelTop) != 0)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }

                //戻り値用最高速度
                short retVel = Int16.MaxValue;
                //戻り値用最高速度(MAX用)
                short retVel1 = Int16.MaxValue;
                //負荷質量
                long dtLoadCrrier = 0;
                //配線方向
                short dtTypeDirInstall = 0;
                //挿入加速度変換リストNo
                long noDatInterrlationAccVelTop = 0;
                //挿入加速度変換
                CDatInterrlationAccVelOffBrdTune DatInterrlationAccVel = new CDatInterrlationAccVelOffBrdTune();
                //加退速度変換リストから指定したラジアル荷重条件を探索する
                while (noDatLinkLoadCrrierToAccVelTop >= 0)
                {
                    //加退速度変換リストNoから配線方向を取得する
                    if (GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref dtTypeDirInstall) != 0)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }

                    //配線方向を絞込む
                    if (TypeDirInstall == dtTypeDirInstall)
                    {
                        //加退速度変換リストNoから負荷質量を取得する
                        if (GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref dtLoadCrrier) != 0)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }

                        //加退速度変換から挿入加速度変換リストNoを取得する
                        if (GetNoDatInterrlationAccVelTop_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref noDatInterrlationAccVelTop) != 0)
                        {
                            throw new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune");
                        }

                        //挿入加速度変換リストから加速度リクエストを取得する
                        if (GetDatInterrlationAccVel_OffBrdTune(noDatInterrlationAccVelTop, ref DatInterrlationAccVel) != 0)
                        {
                            throw new Exception("GetDatInterrlationAccVel_OffBrdTune");
                        }
                        //全リストの最小
                        if (retVel1 > DatInterrlationAccVel.MaxVel)
                        {
                            retVel1 = DatInterrlationAccVel.MaxVel;
                        }
                        //条件を満たす負荷質量の中から最小の速度に切りかえる
                        if (LoadCrrier <= dtLoadCrrier && retVel > DatInterrlationAccVel.MaxVel)
                        {
                            // Inclusive load test: a row with load equal to LoadCrrier qualifies.
                            retVel = DatInterrlationAccVel.MaxVel;
                        }
                    }

                    //次の加退速度変換リストNoを取得する
                    if (GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(noDatLinkLoadCrrierToAccVelTop, ref noDatLinkLoadCrrierToAccVelTop) != 0)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                }

                //負荷質量条件外は、全リストの最小を設定する
                if (retVel == Int16.MaxValue)
                {
                    // Same fallback as for acceleration: with no load-qualified row, the smallest
                    // MaxVel of the direction is used. If no row matches the direction,
                    // Int16.MaxValue survives and is returned scaled.
                    retVel = retVel1;
                }

                //得られた最低値を入力する
                refVel = retVel * 1000;

                return 0;
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //加退速度変換から挿入加速度変換リストNoを取得する
        internal int GetNoDatInterrlationAccVelTop_OffBrdTune(Int64 NoDatLinkLoadCrrierToAccVel, ref Int64 refNoDatTop)
        {
            try
            {
                //================================
                //　引　数のチェック
                //================================
                //加退速度変換リストNo
                if ((NoDatLinkLoadCrrierToAccVel < 0) || (NoDatLinkLoadCrrierToAccVel >= ListDatLinkLoadCrrierToAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                //加退速度変換クラス
                CDatLinkLoadCrrierToAccVelOffBrdTune DatLinkLoadCrrierToAccVel = new CDatLinkLoadCrrierToAccVelOffBrdTune();
                //加退速度変換リスト取得
                if (GetDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVel, ref DatLinkLoadCrrierToAccVel) != 0)
                {
                    throw new Exception("GetDatLinkLoadCrrierToAccVel_OffBrdTune");
                }

                //結果設定
                refNoDatTop = DatLinkLoadCrrierToAccVel.NoDatInterrlationAccVelFrst;

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //挿入加速度変換リスト取得関数
        internal int GetDatInterrlationAccVel_OffBrdTune(Int64 NoDatInterrlationAccVel, ref CDatInterrlationAccVelOffBrdTune refDatInterrlationAccVel)
        {
            try
            {
                //================================
                //　引　数のチェック
                //================================
                //挿入加速度変換リストﾃｰﾌﾞﾙNo
                if ((NoDatInterrlationAccVel < 0) || (NoDatInterrlationAccVel >= ListDatInterrlationAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatInterrlationAccVel");
                }

                //================================
                //　挿入加速度変換リスト取得
                //================================
                DataRow dr = ListDatInterrlationAccVel.Select("NoData =" + NoDatInterrlationAccVel.ToString())[0];
                refDatInterrlationAccVel.Acc = (Int32)dr["Acc"];        //加速度
                refDatInterrlationAccVel.MaxVel = (Int16)dr["MaxVel"];  //最高速度
                refDatInterrlationAccVel.NoDatInterrlationAccVel_Prev = (Int32)dr["NoDatInterrlationAccVel_Prev"];  //前データ挿入加速度変
                refDatInterrlationAccVel.NoDatInterrlationAccVel_Next = (Int32)dr["NoDatInterrlationAccVel_Next"];  //後データ挿入加速度変

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //最大加減速度（駆動部設計向け）の計算
        internal int CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune(short NoAtrDatActuator, long LenLead, short LenStroke, long Vel, long LoadCrrier,
            long CffcntFrctnViscs, long TrqFrctnDynamic, short TypeDirInstall, UInt16 CtgryMotor, ref Int16 refMaxAcc)
        {
            try
            {
                // Delegates with a fixed extra argument of 100 and passes refMaxAcc through
                // unchanged.
                if (CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune(NoAtrDatActuator, LenLead, LenStroke, Vel, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic,
                    TypeDirInstall, CtgryMotor, 100, ref refMaxAcc) != 0)
                {
                    throw new Exception("CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune");
                }

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //加速トルク限界MAX値算出（スパコン専用）
        internal int CalcMaxTrqAccRefFileAtrDatActuatorTaktTimeCalc(Int16 NoAtrDatActuator, Int64 LenLead, Int64 Vel, 
            Int64 CffcntFrctnViscs, Int64 TrqFrctnDynamic, ref Int64 refMaxTrqAcc)
        {
            try
            {
                //パラメータチェック(arg==>CffcntFrctnViscs,TrqFrctnDynamicは0スタート,NoAtrDatActuatorはgetメソッドで妥当性チェックおこないます)
                if (NoAtrDatActuator < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                // Because of the second clause this test is equivalent to LenLead < 0, so zero
                // passes here.
                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                // Vel must be strictly positive; zero and negative velocities are rejected.
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }

                //================================
                //NoAtrDatLeadOffBrdTune取得
                //================================
                Int16 noAtrDatLeadOffBrdTune = 0;
                // Lead and actuator rows are fetched first because the motor row number comes from
                // the actuator row, and the gear ratio and regulated torque come from the lead
                // row.
                if (GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref noAtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }

                //================================
                //AtrDatLeadOffBrdTune取得
                //================================
                CAtrDatLeadOffBrdTune atrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (GetAtrDatLeadOffBrdTune(noAtrDatLeadOffBrdTune, ref atrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                //================================
                //AtrDatActuatorOffBrdTune取得
                //================================
                CAtrDatActuatorOffBrdTune atrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref atrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //================================
                //AtrDatMotorOffBrdTune取得
                //================================
                CAtrDatMotorOffBrdTune atrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(atrDatActuatorOffBrdTune.NoAtrDatMotor, ref atrDatMotorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                // Motor limits, lead gear ratio and regulated torque are combined with the
                // caller's friction values; the result is written straight into refMaxTrqAcc.
                if(CalcMaxTrqAccTaktTimeCalc(NoAtrDatActuator, LenLead, Vel, atrDatMotorOffBrdTune.MaxVelPowr, atrDatMotorOffBrdTune.CffcntDprssionPowr,
                    CffcntFrctnViscs, atrDatMotorOffBrdTune.MaxTrq, atrDatLeadOffBrdTune.TrqAccRegulated, TrqFrctnDynamic, atrDatLeadOffBrdTune.NumrtrRatioGear,
                    atrDatLeadOffBrdTune.DnmintrRatioGear, ref refMaxTrqAcc) != 0)
                {
                    throw new Exception("CalcMaxTrqAccTaktTimeCalc");
                }

                return 0;
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //定搬送時間（スパコン専用）
        internal int CalcAccForPtnRunFastestFromLoadCrrierTaktTimeCalc(short NoAtrDatActuator, Int64 LenLead, short LenStroke,
            Int64 MassCrrier, Int64 TrqAccRegulated, ref Int64 refAcc)
        {
            try
            {
                //パラメータチェック(NoAtrDatActuatorはgetメソッドで妥当性チェックおこないます)
                if (NoAtrDatActuator < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                // Stroke must be at least 1; the stroke is later divided by a step size and
                // rounded up.
                if (LenStroke <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }
                if (MassCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MassCrrier");
                }
                if (TrqAccRegulated < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqAccRegulated");
                }

                //パラメータ
                double acc = 0;
                //最大加減速度（設計向け）計算
                if (CalcAccForPtnRunFastestFromLoadCrrierDoubleTaktTimeCalc(NoAtrDatActuator, LenLead, LenStroke, MassCrrier, TrqAccRegulated / 1000.0, ref acc) != 0)
                {
                    throw new Exception("CalcAccForPtnRunFastestFromLoadCrrierDoubleTaktTimeCalc");
                }

                //↓単位変換
                refAcc =(long)( Math.Round((acc / 9.80665 * 100), MidpointRounding.AwayFromZero));     //m/(s^2) ==> [%]

                return 0;
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //設置方向毎の最大加速度取得関数
        internal int GetMaxAccOffBrdTune(Int16 NoAtrDatActuator, Int64 LenLead, Int16 TypeDirInstll, ref Int64 refMaxAcc)
        {
            try
            {
                //================================
                //　引　数のチェック
                //================================
                //アクチュエータ属性リストテーブルNo
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                //リード
                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }

                //配線方向(0:水平, 1:垂直)
                if (TypeDirInstll != 0 &&
                    TypeDirInstll != 1)
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstll");
                }

                //================================
                //　NoAtrDatLeadOffBrdTune取得
                //================================
                Int16 noAtrDatLeadOffBrdTune = 0;
                if (GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref noAtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }

                //================================
                //　AtrDatLeadOffBrdTune取得
                //================================
                CAtrDatLeadOffBrdTune atrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (GetAtrDatLeadOffBrdTune(noAtrDatLeadOffBrdTune, ref atrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                //1e6は[m/s^2]==>[um/s^2]
                switch (TypeDirInstll)
                {
                    case 0:       //水平
                        // Table values are in um/s^2, hence the 1e6 factor in the divisor; e.g.
                        // 4903325 gives 4903325 * 100 / 9806650 = 50.
                        refMaxAcc = (Int64)Math.Round(atrDatLeadOffBrdTune.MaxAccHorzntal * 100.0 / 9.80665e6, MidpointRounding.AwayFromZero);
                        break;
                    case 1:       //垂直
                        refMaxAcc = (Int64)Math.Round(atrDatLeadOffBrdTune.MaxAccVertcal * 100.0 / 9.80665e6, MidpointRounding.AwayFromZero);
                        break;
                    default:
                        throw new Exception("TypeDirInstll Error");
                }

                return 0;
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //================================
        // オフラインチューニングモジュール 内部処理
        //================================
        //モータ属性リスト取得
        internal int GetAtrDatMotorOffBrdTune(Int16 NoAtrDatMotor, ref CAtrDatMotorOffBrdTune refAtrDatMotor)
        {
            try
            {
                //================================
                //　引　数のチェック
                //================================
                //モータ属性リストNo
                if ((NoAtrDatMotor < 0) || (NoAtrDatMotor >= ListAtrDatMotor.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatMotor");
                }

                //モータ属性リスト
                DataRow dr = ListAtrDatMotor.Select("NoData =" + NoAtrDatMotor.ToString())[0];
                refAtrDatMotor.StrType = (String)dr["StrType"];
                refAtrDatMotor.CnstntTrq = (Int32)dr["CnstntTrq"];
                refAtrDatMotor.RatedCrrnt = (Int32)dr["RatedCrrnt"];
                refAtrDatMotor.InrtiaRotor = (Int32)dr["InrtiaRotor"];
                refAtrDatMotor.RatedTrq = (Int32)dr["RatedTrq"];
                refAtrDatMotor.MaxVel = (Int32)dr["MaxVel"];
                refAtrDatMotor.MaxTrq = (Int32)dr["MaxTrq"];
                refAtrDatMotor.RatedVel = (Int32)dr["RatedVel"];
                // MaxVel is read a second time from the same column; the value does not change.
                refAtrDatMotor.MaxVel = (Int32)dr["MaxVel"];
                refAtrDatMotor.MaxVelPowr = (Int32)dr["MaxVelPowr"];
                refAtrDatMotor.CffcntDprssionPowr = (Int32)dr["CffcntDprssionPowr"];
                refAtrDatMotor.RatedTempRised = (Int32)dr["RatedTempRised"];    //定格温度上昇
                refAtrDatMotor.MaxTempRised = (Int32)dr["MaxTempRised"];    //最大温度上昇
                refAtrDatMotor.ConstTimeTmp = (Int32)dr["ConstTimeTmp"];    //温度時定数

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //最大加速トルク推定処理
        internal int CalcMaxTrqAccTaktTimeCalc(Int16 NoAtrDatActuator, Int64 LenLead, Int64 Vel, Int64 MaxVelPowr, Int64 CffcntDprssionPowr,
                                                  Int64 CffcntFrctnViscs, Int64 MaxTrqMotor, Int64 TrqAccRegulated, Int64 TrqFrctnDynamic,
                                                  Int16 NumrtrRatioGear, Int16 DnmintrRatioGear, ref Int64 refMaxTrqAcc)
        {
            try
            {
                //パラメータチェック
                if ((LenLead < 0) && (LenLead != 0))
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (TrqAccRegulated < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqAccRegulated");
                }
                // MaxVelPowr and MaxTrqMotor must be strictly positive, and both gear terms must
                // be at least 1, because the double calculation relies on them being nonzero.
                if (MaxVelPowr <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MaxVelPowr");
                }
                if (CffcntDprssionPowr < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntDprssionPowr");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (MaxTrqMotor <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MaxTrqMotor");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }
                if (NumrtrRatioGear <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= NumrtrRatioGear");
                }
                if (DnmintrRatioGear <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= DnmintrRatioGear");
                }

                //最大加速トルク推定処理（Double型）
                double rfMaxTrqAcc = 0.0;
                if (CalcMaxTrqAccDoubleTaktTimeCalc(NoAtrDatActuator, LenLead, Vel, MaxVelPowr, CffcntDprssionPowr,
                                                    CffcntFrctnViscs, MaxTrqMotor, TrqAccRegulated, TrqFrctnDynamic,
                                                     NumrtrRatioGear, DnmintrRatioGear, ref rfMaxTrqAcc) != 0)
                {
                    throw new Exception("CalcMaxTrqAccDoubleTaktTimeCalc");
                }

                // The double torque result is scaled by 1000 and rounded half away from zero into
                // an integer; e.g. 1.2345 becomes 1235.
                refMaxTrqAcc = (Int64)Math.Round(rfMaxTrqAcc * 1000, MidpointRounding.AwayFromZero);

                return (0);
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }

        //最大加速度（スパコンパラメータ決定ツール専用）推定関数
        internal int CalcAccForPtnRunFastestFromLoadCrrierDoubleTaktTimeCalc(short NoAtrDatActuator, Int64 LenLead, short LenStroke,
            Int64 MassCrrier, double TrqAccRegulated, ref double refAcc)
        {
            try
            {
                //引数チェック
                if (NoAtrDatActuator < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                // Unlike the callers, this method also rejects a zero lead; a call with LenLead 0
                // passes the outer check and fails here.
                if (LenLead <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LenStroke <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }
                // Regulated torque must be strictly positive, so a zero value that passed the
                // outer non-negative check is rejected here.
                if (TrqAccRegulated <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqAccRegulated");
                }
                if (MassCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MassCrrier");
                }

                //================================
                //　AtrDatActuatorOffBrdTune取得
                //================================
                //アクチュエータ取得データ
                CAtrDatActuatorOffBrdTune atrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref atrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //================================
                //　NoAtrDatLeadOffBrdTune取得
                //================================
                Int16 noAtrDatLeadOffBrdTune = 0;
                if (GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref noAtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }

                //================================
                //　AtrDatLeadOffBrdTune取得
                //================================
                CAtrDatLeadOffBrdTune atrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (GetAtrDatLeadOffBrdTune(noAtrDatLeadOffBrdTune, ref atrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                //================================
                //　NoAtrDatStrokeOffBrdTune取得
                //================================
                Int16 noAtrDatStrokeOffBrdTune = 0;
                if (GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref noAtrDatStrokeOffBrdTune) != 0)
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }

                //================================
                //　AtrDatStrokeOffBrdTune取得
                //================================
                //リードストローク対応アクチュエータ取得データSTROKEの値読み込み
                CAtrDatStrokeOffBrdTune atrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                if (GetAtrDatStrokeOffBrdTune(noAtrDatStrokeOffBrdTune, ref atrDatStrokeOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }

                //負荷イナーシャ
                double rfInrtiaEquivalnt = 0.0;
                if (CalcInrtiaEquivalntDouble(NoAtrDatActuator, LenLead, MassCrrier, LenStroke, ref rfInrtiaEquivalnt) != 0)
                {
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }

                //減速比の２乗計算式
                Int16 dnmintrRatioGear = atrDatLeadOffBrdTune.DnmintrRatioGear;
                // Guards the division in the gear ratio below.
                if (dnmintrRatioGear == 0)
                {
                    throw new Exception("DnmintrRatioGear Error");
                }

                // The gear ratio is squared for the inertia terms; e.g. 2/1 gives 4.
                double ratioGear2 = Math.Pow(((double)atrDatLeadOffBrdTune.NumrtrRatioGear / (double)dnmintrRatioGear), 2);

                //回転力⇔直線力換算ファクター取得
                double ptFactorCnvrtRectlnr = 0.0;
                if (CalcFactorCnvrtRectlnr(NoAtrDatActuator, LenLead, ref ptFactorCnvrtRectlnr) != 0)
                {
                    throw new Exception("CalcFactorCnvrtRectlnr");
                }

                //ストローク刻み値
                Int16 stepSizStroke = atrDatLeadOffBrdTune.StepSizStrokeCalcGain;

                //刻み値で切り上げたストローク[m]
                if (stepSizStroke == 0)
                {
                    throw new Exception("StepSizStroke Error");
                }
                // The stroke is rounded up to a multiple of the step size and converted from mm to
                // m; e.g. 105 with step 50 gives 150 mm, so 0.15 m.
                double lenStroke = ((Math.Ceiling((double)LenStroke / (double)stepSizStroke)) * stepSizStroke / 1000.0);

                //ねじ主軸直径[m]
                Int16 wkDiamtrScrew;
                // A stored -1 means the value is absent and is treated as zero, which removes the
                // screw mass term.
                if (atrDatActuatorOffBrdTune.DiamtrScrew == -1)
                {
                    wkDiamtrScrew = 0;
                }
                else
                {
                    wkDiamtrScrew = atrDatActuatorOffBrdTune.DiamtrScrew;
                }
                // Square of the screw radius in m, from a diameter stored in units of 0.1 mm; e.g.
                // 120 gives 0.006 m, squared to 3.6e-5.
                double d = Math.Pow((wkDiamtrScrew / 2.0 / 10000.0), 2);


                //ねじ先端マージン[m]
                //******’09 10/05 見本市向け量産アクチュエータ編 ver1.00 ここから
                Int16 wkMrgnScrew;
                // A stored -1 is treated as zero margin.
                if (atrDatActuatorOffBrdTune.MrgnScrew == -1)
                {
                    wkMrgnScrew = 0;
                }
                else
                {
                    wkMrgnScrew = atrDatActuatorOffBrdTune.MrgnScrew;
                }

                //stroke+主軸回転ｲﾅｰｼｬ影響+margin
                double TotalLstroke = lenStroke + (atrDatStrokeOffBrdTune.OfstStrokeEfct / 1000.0) + (wkMrgnScrew / 1000.0);
                //******’09 10/05 見本市向け量産アクチュエータ編 ver1.00 ここまで

                //ねじ重量[kg]
                double massScrew = d * TotalLstroke * 7800 * Math.PI;

                //定数項は単位統一必要
                double trqFrctnStaticStroke = atrDatStrokeOffBrdTune.CffcntMassDpndStroke / 1000.0;

                //定数項
                double wkValueDnminatr1 = (massScrew * d/2);  //[kg*m^2=旧N/mm^2]
                double wkValueDnminatr2 = (lenStroke * trqFrctnStaticStroke * ptFactorCnvrtRectlnr * ratioGear2);  //[旧N/mm^2]

                //放物線近似加速度計算式
                double gainMaxAcc = TrqAccRegulated / (rfInrtiaEquivalnt - (wkValueDnminatr1 + wkValueDnminatr2));
                // Converts the rotary gain to linear acceleration through the gear ratio (the
                // square root of ratioGear2) and the rotary-to-linear factor.
                refAcc = gainMaxAcc * Math.Sqrt(ratioGear2) * ptFactorCnvrtRectlnr;

                return 0;
            }
            catch (AccessViolationException ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArgumentOutOfRangeException ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (ArithmeticException ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (InvalidOperationException ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
            catch (Exception ex) { throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message); }
        }
    }
}
