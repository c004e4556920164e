using System;
using System.Reflection;
using System.Data;

namespace OffBrdTuneDll
{
  internal partial class OffBrdTuneDll_Internl
  {
    #region 関数

    /// <summary>
    /// Simulates the instantaneous motor torque over one positioning move and writes QntRcrd
    /// samples into refRcrdTrqInstnt as torque times 1000. Returns 0 on success. Any failure is
    /// thrown with this method's name prefixed, never returned as a code.
    /// </summary>
    internal int CalcRcrdsTrqInstntTaktTimeCalc(
                 short NoAtrDatActuator, 
                 long    LenLead, 
                 short   LenStroke, 
                 long    Distance, 
                 long    Vel, 
                 short   Acc, 
                 short   Dcl, 
                 long    MassCrrier, 
                 long    WidthPositng, 
                 long    TimeDiscrete, 
                 short   RateSMotion, 
                 short   GainPos, 
                 short   GainPosFeedfrwrd, 
                 long    CffcntFrctnViscs, 
                 long    TrqFrctnDynamic, 
                 long    InrtiaEquivalnt, 
                 short   NumrtrRatioGear, 
                 short   DnmintrRatioGear, 
                 short   TypeDirInstll, 
                 bool    FlgSMotion, 
                 short   DirTrvl, 
                 ref long[] refRcrdTrqInstnt,
                 ref long refQntRcrdCmpltPositng,
                 long QntRcrd)
    {
      // Each catch rethrows the same exception type with this method's name and "\r\n <- \r\n"
      // prepended to the message, so nested calls build a readable call chain. The original stack
      // trace and inner exception are not kept. Exception types other than the four listed surface
      // as a plain Exception.
      try
      {
        //------------------------------
        // 例外チェック
        //------------------------------
        if (Vel <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= Vel");
        }
        if (Distance <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= Distance");
        }
        if (MassCrrier < 0)
        {
          throw new ArgumentOutOfRangeException("param name= MassCrrier");
        }
        // This condition reduces to LenLead < 0, so a zero lead passes the check.
        if (LenLead < 0 && LenLead != 0)
        {
          throw new ArgumentOutOfRangeException("param name= LenLead");
        }
        if (InrtiaEquivalnt < 0)
        {
          throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt");
        }
        if (CffcntFrctnViscs < 0)
        {
          throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
        }
        if (TrqFrctnDynamic < 0)
        {
          throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
        }
        if (TimeDiscrete <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= TimeDiscrete");
        }
        if (QntRcrd <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= QntRcrd");
        }
        if (Acc <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= Acc");
        }
        if (Dcl <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= Dcl");
        }
        // The feed-forward gain is a percentage and must lie in [0, 100]. Both ends are accepted.
        if (GainPosFeedfrwrd < 0 || 100 < GainPosFeedfrwrd)
        {
          throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
        }
        if (GainPos <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= GainPos");
        }
        if (NumrtrRatioGear <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= NumrtrRatioGear");
        }
        if (DnmintrRatioGear <= 0)
        {
          throw new ArgumentOutOfRangeException("param name= DnmintrRatioGear");
        }
        // DirTrvl must be 0, 1 or 2.
        if (DirTrvl < 0 || 3 <= DirTrvl)
        {
          throw new ArgumentOutOfRangeException("param name= DirTrvl");
        }

        // 移動距離から、最大速度を算出
        // ⇒本処理だと、５角台形になり、大量トルクを取得してしまうので、三角台形を使用
        long MaxVelAtDistance = 0;
        // The triangular profile is used for the speed cap because the other profile yields a
        // five-segment trapezoid, which produces excessive torque. A nonzero return is turned into
        // an exception, so the cap is never silently skipped.
        if (this.CalcMaxVelRunningTriangleTaktTimeCalc(
                     Distance,
                     Acc,
                     Dcl, 
                     ref MaxVelAtDistance) != 0)
        {
          throw new Exception("CalcMaxVelRunningTriangleTaktTimeCalc");
        }

        // The commanded speed is capped at the peak speed a triangular profile can reach over
        // Distance with Acc and Dcl, so the move always fits the distance. A Vel below that peak
        // is passed through unchanged.
        if (MaxVelAtDistance < Vel)
        {
          Vel = MaxVelAtDistance;
        }

        //------------------------------
        // 変数設定
        //------------------------------
        double[] aryRcrdTrqInstnt = new double[QntRcrd];

        //------------------------------
        // トルクデータ作成
        //------------------------------
        if (this.CalcRcrdsTrqInstntDoubleTaktTimeCalc(
                     NoAtrDatActuator, 
                     LenLead, 
                     LenStroke, 
                     Distance, 
                     Vel, 
                     Acc,
                     Dcl,
                     MassCrrier, 
                     WidthPositng, 
                     TimeDiscrete, 
                     RateSMotion, 
                     GainPos, 
                     GainPosFeedfrwrd,
                     CffcntFrctnViscs,
                     TrqFrctnDynamic, 
                     InrtiaEquivalnt, 
                     NumrtrRatioGear, 
                     DnmintrRatioGear, 
                     TypeDirInstll, 
                     FlgSMotion, 
                     DirTrvl, 
                     ref aryRcrdTrqInstnt,
                     ref refQntRcrdCmpltPositng,
                     QntRcrd) != 0)
        {
          throw new Exception("CalcRcrdsTrqInstntDoubleTaktTimeCalc");
        }

        // 出力引数設定
        for (long i = 0; i < QntRcrd; i++)
        {
          // Each simulated torque value is scaled by 1000 and rounded half away from zero, so
          // 1.2345 becomes 1235 and -0.0005 becomes -1. The output array must hold at least
          // QntRcrd elements, or the write raises IndexOutOfRangeException, which no catch below
          // narrows and so surfaces as a plain Exception.
          refRcrdTrqInstnt[i] = (long)Math.Round(aryRcrdTrqInstnt[i] * 1000.0, MidpointRounding.AwayFromZero);
        }

        return 0;
      }
      catch (AccessViolationException autoEx)
      {
        throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArgumentOutOfRangeException autoEx)
      {
        throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArithmeticException autoEx)
      {
        throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (InvalidOperationException autoEx)
      {
        throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (Exception autoEx)
      {
        throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
    }

    /// <summary>
    /// Finds the row index of the actuator whose type string in the given language equals
    /// StrTypeActuator. The index is written to refNoAtrDatActuator, and the method still returns 0
    /// when nothing matches.
    /// </summary>
    internal int GetNoAtrDatActuatorOffBrdTune(
                 TypeLanguage TypeLanguage, 
                 string StrTypeActuator,
                 ref short refNoAtrDatActuator)
    {
      try
      {
        //------------------------------
        // 変数設定
        //------------------------------
        int QntRcrd        = this.ListAtrDatActuator.Rows.Count;
        // -1 is the result when no row matches or the table is empty.
        refNoAtrDatActuator = -1;

        //------------------------------
        // 製品型式番号を取得
        //------------------------------
        string strTypeActuator = string.Empty;
        // The first matching row wins, so with duplicate type strings later rows are never
        // returned. Row indexes are cast to short, so only the first 32768 rows map to valid
        // indexes.
        for (long i = 0; i < QntRcrd; i++)
        {
          if (this.GetStrTypeActuatorOffBrdTune(
                       TypeLanguage, 
                       (short)i,
                       ref strTypeActuator) != 0)
          {
            throw new Exception("GetStrTypeActuatorOffBrdTune");
          }

          // The comparison is ordinal and case-sensitive, so differences in case or width do not
          // match.
          if (strTypeActuator.Equals(StrTypeActuator))
          {
            refNoAtrDatActuator = (short)i;
            break;
          }
        }

        return 0;
      }
      catch (AccessViolationException autoEx)
      {
        throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArgumentOutOfRangeException autoEx)
      {
        throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArithmeticException autoEx)
      {
        throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (InvalidOperationException autoEx)
      {
        throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (Exception autoEx)
      {
        throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
    }

    /// <summary>
    /// Replaces refEntityListLeadCrntAct with a new array of the actual lead (or gear ratio) values
    /// that this actuator lists. The actuator has at most eight lead slots, and the list ends at
    /// the first slot marked -1.
    /// </summary>
    internal void SetPropertyAutoDecisionActuator(
                 short noAtrDatActuator,
                 ref long[] refEntityListLeadCrntAct)
    {
      try
      {
        CAtrDatActuatorOffBrdTune AtrDatActuator = new CAtrDatActuatorOffBrdTune();
        this.GetAtrDatActuatorOffBrdTune(noAtrDatActuator, ref AtrDatActuator);

        // The old array is cleared in place before the reference is replaced. Any other holder of
        // that array therefore sees zeros afterwards.
        if (refEntityListLeadCrntAct != null)
        {
          Array.Clear(refEntityListLeadCrntAct, 0, refEntityListLeadCrntAct.Length);
        }

        // The new array starts with the eight-slot maximum and is shrunk below when an empty slot
        // is found. If all eight slots are filled, it stays at length 8.
        refEntityListLeadCrntAct = new long[8];

        CAtrDatLeadOffBrdTune AtrDatLead = new CAtrDatLeadOffBrdTune();
        short noAtrDatLead;
        for (int i = 0; i < 8; i++)
        {
          noAtrDatLead = AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead;   // リード長データ番号 [0, QntLead)
          // データなし
          if (noAtrDatLead == -1)
          {
            // Truncating to i keeps only the slots before the first -1. Later slots are ignored
            // even if they hold data, and a -1 in slot 0 produces an empty array.
            Array.Resize<long>(ref refEntityListLeadCrntAct, i);
            break;
          }
          else
          {
            // リード長データをエンティティ用の配列に格納
            refEntityListLeadCrntAct[i] = GetLeadOrRatioGearActually(noAtrDatActuator, noAtrDatLead);
          }
        }
      }
      catch (AccessViolationException autoEx)
      {
        throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArgumentOutOfRangeException autoEx)
      {
        throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArithmeticException autoEx)
      {
        throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (InvalidOperationException autoEx)
      {
        throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (Exception autoEx)
      {
        throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
    }

    /// <summary>
    /// Replaces refEntityListTypeDirInstallCurrentLead with the mounting directions this lead
    /// allows. A direction is allowed when its rated acceleration is not -1, and Horizontal is
    /// always listed before Vertical.
    /// </summary>
    internal void SetPropertyAutoDecisionLead(
                 short noAtrDatLead,
                 ref string[] refEntityListTypeDirInstallCurrentLead)
    {
      try
      {
        // 引数を取得
        CAtrDatLeadOffBrdTune AtrDatLead = new CAtrDatLeadOffBrdTune();
        this.GetAtrDatLeadOffBrdTune(noAtrDatLead, ref AtrDatLead);

        // The previous array is cleared in place before the reference is replaced, so other
        // holders of it see nulls.
        if (refEntityListTypeDirInstallCurrentLead != null)
        {
          Array.Clear(refEntityListTypeDirInstallCurrentLead, 0, refEntityListTypeDirInstallCurrentLead.Length);
        }

        refEntityListTypeDirInstallCurrentLead = new string[2];
        int AryCnt = 0;

        // 横型
        if (AtrDatLead.RatedAccHorzntal != -1)
        {
          refEntityListTypeDirInstallCurrentLead[AryCnt] = TypeDirInstall.Horizontal.ToString();    
          AryCnt++;
        }
        // 縦型
        if (AtrDatLead.RatedAccVertcal != -1)
        {
          refEntityListTypeDirInstallCurrentLead[AryCnt] = TypeDirInstall.Vertical.ToString();      
          AryCnt++;
        }

        // When neither direction is allowed, the resize is skipped and the array stays at length 2
        // with both entries null, rather than becoming empty.
        if (AryCnt > 0)
        {
          Array.Resize<string>(ref refEntityListTypeDirInstallCurrentLead, AryCnt);
        }
      }
      catch (AccessViolationException autoEx)
      {
        throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArgumentOutOfRangeException autoEx)
      {
        throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (ArithmeticException autoEx)
      {
        throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (InvalidOperationException autoEx)
      {
        throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
      catch (Exception autoEx)
      {
        throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + autoEx.Message);
      }
    }

    #endregion




    #region (テーブル定義)

    /// <summary>
    /// Creates the header table for the all-product data file: one Int32 column each for the format
    /// version, the product order number, the data version and the record counts of every list
    /// table.
    /// </summary>
    internal void  SetColumnsDataTable_DatPartHeadFileActuator ()
    {
      try{
        // テーブルを作成
        this.DatPartHeadFileActuator = new DataTable("DatPartHeadFileActuator");

        // 全製品オフラインチューニングDB用データファイルフォーマットバージョン番号 <Int32>
        DatPartHeadFileActuator.Columns.Add("NoVerFrmtFile",           typeof(Int32));     
        // オフラインチューニング対象製品 番号(型式順) <Int32>
        DatPartHeadFileActuator.Columns.Add("NoTypeOrderd",            typeof(Int32)); 
        // オフラインチューニング対象製品全データのデータバージョン番号 <Int32>
        DatPartHeadFileActuator.Columns.Add("NoVerDat",                typeof(Int32)); 
        // オフラインチューニング対象製品データ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntAtrDatActuator",       typeof(Int32));     
        // オフラインチューニング対象主/副リード長データ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntAtrDatLead",           typeof(Int32));     
        // オフラインチューニング対象主/副ストロークデータ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntAtrDatStroke",         typeof(Int32));    
        // オフラインチューニング対象モータデータ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntAtrDatMotor",          typeof(Int32));    
        // オフラインチューニング対象設置姿勢別負荷 - 加速度間紐付データ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntDatLinkLoadCrrierToAccVel",typeof(Int32));  
        // オフラインチューニング対象加速度-最高速度間折点データ数 <Int32>
        DatPartHeadFileActuator.Columns.Add("QntDatInterrlationAccVel",    typeof(Int32));  

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the actuator attribute table. For each of the eight slots it adds a lead number
    /// column, a first stroke number column and a first load-acceleration link number column, in
    /// that order. The column names come from the GetNameCol helpers, so readers must use the same
    /// helpers to find them.
    /// </summary>
    internal void  SetColumnsDataTable_ListAtrDatActuator()
    {
      try{
        // テーブルを作成
        ListAtrDatActuator = new DataTable("ListAtrDatActuator");

        // 本製品固有のデータ番号 ( [0, QntActuator) ) <Int32>
        this.ListAtrDatActuator.Columns.Add("NoData",              typeof(Int32));  
        // 製品固有モータデータ番号 <UInt16>
        this.ListAtrDatActuator.Columns.Add("NoAtrDatMotor",       typeof(short));  
        // 本製品固有のスライダ部質量[kg] <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("MassSlider",          typeof(short));  
        // 本製品固有のボールネジ軸径[mm] <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("DiamtrScrew",         typeof(short));  
        // 本製品固有のボールネジ進み[mm/rev] <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("MrgnScrew",           typeof(short));  
        // 本製品固有の最小ストローク <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("MinStroke",           typeof(short));  
        // 本製品固有の最大ストローク <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("MaxStroke",           typeof(short));  
        // 本製品固有のモータ動作形態  0：CSP /「位置」指令パルス列形式(差動出力)、F：SCN/スキャニング <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("NoTypeMotion",        typeof(short));  
        // 本製品固有の定格負荷レベル <UInt16, 要素数=8>
        this.ListAtrDatActuator.Columns.Add("RatedLvLoad",         typeof(short));
        // 本製品固有のリード長データ番号(詳細は別紙参照) [0, QntLead) <UInt16, 要素数=8>
        for (int i = 0; i < 8; i++)
        {
          // The per-slot columns are interleaved by slot index, not grouped by kind, so the column
          // order depends on this loop's order.
          this.ListAtrDatActuator.Columns.Add(this.GetNameColDataTableNoAtrDatLead(i),typeof(short)); 
          // 本製品固有のストロークデータ番号[0]    <UInt16, 要素数=8>
          this.ListAtrDatActuator.Columns.Add(this.GetNameColDataTableNoAtrDatStrokeFrst(i),typeof(short));
          // 本製品固有の負荷-加速度間紐付データ番号[0] <UInt16, 要素数=8>
          this.ListAtrDatActuator.Columns.Add(this.GetNameColDataTableNoDatLinkLoadCrrierToAccVelFrst(i),typeof(int)); 
        }
        // 本製品固有の処理形態 <Int16>
        this.ListAtrDatActuator.Columns.Add("TypeTrtmnt",          typeof(short));  
      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the table of product type strings with one Japanese and one English column per row.
    /// The DataTable name differs from the field name ListAtrDatStrType.
    /// </summary>
    internal void  SetColumnsDataTable_ListAtrDatStrType ()
    {
      try{
        // テーブルを作成
        this.ListAtrDatStrType = new DataTable("ListAtrDatStrTyper");
        // 本製品固有データ番号 ( [0, QntStrType) ) <Int32>
        this.ListAtrDatStrType.Columns.Add("NoData",    typeof(Int32));     
        // 本製品固有の製品型式番号(日本語) <大文字半角64byteの文字列> 
        this.ListAtrDatStrType.Columns.Add("StrType_JPN",  typeof(string));       
        // 本製品固有の製品型式番号(英語) <大文字半角64byteの文字列> 
        this.ListAtrDatStrType.Columns.Add("StrType_ENG",  typeof(string));         
      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the lead attribute table. RatedAccHorzntal and RatedAccVertcal are Int32 columns, so
    /// -1 can mark a mounting direction as unsupported, and SetPropertyAutoDecisionLead depends on
    /// that -1.
    /// </summary>
    internal void  SetColumnsDataTable_ListAtrDatLead ()
    {
      try{
        // テーブルを作成
        this.ListAtrDatLead = new DataTable("ListAtrDatLead");
        // 本製品固有のデータ番号 ( [0, QntLead) ) <Int32>
        this.ListAtrDatLead.Columns.Add("NoData",              typeof(Int32));  
        // 本製品固有のリード長[mm] <UInt16>
        this.ListAtrDatLead.Columns.Add("LenLead",             typeof(Int32));  
        // 本製品固有の固定部慣性モーメント[kg・cm2] <UInt16>
        this.ListAtrDatLead.Columns.Add("InrtiaFixed",         typeof(Int32));  
        // 本製品固有の定格加速度(横) <UInt16>
        this.ListAtrDatLead.Columns.Add("RatedAccHorzntal",    typeof(Int32));  
        // 本製品固有の定格加速度(縦) <UInt16>
        this.ListAtrDatLead.Columns.Add("RatedAccVertcal",     typeof(Int32)); 
        // 本製品固有の最大加速度(横) <UInt16>
        this.ListAtrDatLead.Columns.Add("MaxAccHorzntal",      typeof(Int32));  
        // 本製品固有の最大加速度(縦) <UInt16>
        this.ListAtrDatLead.Columns.Add("MaxAccVertcal",       typeof(Int32));  
        // 本製品固有の動摩擦トルク <UInt16>
        this.ListAtrDatLead.Columns.Add("TrqFrctnDynamic",     typeof(Int32));  
        // 本製品固有の粘性トルク係数 <UInt16>
        this.ListAtrDatLead.Columns.Add("CffcntFrctnViscs",    typeof(Int32)); 
        // 本製品固有の定格加速度指定時の発生トルク <UInt16>
        this.ListAtrDatLead.Columns.Add("TrqAccRegulated",     typeof(Int32));  
        // 本製品固有の分子比 <UInt16>
        this.ListAtrDatLead.Columns.Add("NumrtrRatioGear",     typeof(Int16));  
        // 本製品固有の分母比 <UInt16>
        this.ListAtrDatLead.Columns.Add("DnmintrRatioGear",    typeof(Int16));  
        // 本製品固有のチューニング参照ルールデータ[1](定格負荷以下) <Int16> 
        this.ListAtrDatLead.Columns.Add("NoRuleTuning",               typeof(Int16));  
        // 本製品固有のチューニング参照ルールデータ[2](定格負荷以上) <Int16> 
        this.ListAtrDatLead.Columns.Add("NoRuleTuning_OverRatedLoad", typeof(Int16));  
        // 本製品固有の解析用ストローク刻み幅 <Int16> 
        this.ListAtrDatLead.Columns.Add("StepSizStrokeCalcGain",      typeof(Int16));  

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the stroke attribute table. NoAtrDatStrokePrev and NoAtrDatStrokeNext hold the
    /// numbers of the neighbouring stroke records.
    /// </summary>
    internal void  SetColumnsDataTable_ListAtrDatStroke ()
    {
      try{
        // テーブルを作成
        this.ListAtrDatStroke = new DataTable("ListAtrDatStroke");
        // 本製品固有ストロークデータ番号 ( [0, QntStroke) ) <Int32>
        this.ListAtrDatStroke.Columns.Add("NoData",                   typeof(Int32));  
        // 本製品固有ストローク検高できるワーク高さ上限値[mm] <UInt16>
        this.ListAtrDatStroke.Columns.Add("MaxStrokeCovered",         typeof(Int16));  
        // 本製品固有ストローク効果長[mm]<UInt16>
        this.ListAtrDatStroke.Columns.Add("OfstStrokeEfct",           typeof(Int16));  
        // 本製品固有の質量依存係数 <UInt16>
        this.ListAtrDatStroke.Columns.Add("CffcntMassDpndStroke",     typeof(Int32));  
        // 本製品固有の負荷参照ゲイン(ベース) <UInt16>
        this.ListAtrDatStroke.Columns.Add("LoadCrrierRefrnceGain",    typeof(Int32));  
        // 本製品固有の容量制限負荷質量(横) <UInt16>
        this.ListAtrDatStroke.Columns.Add("MassCapactyHorzntal",      typeof(Int32));  
        // 本製品固有の容量制限負荷質量(縦) <UInt16>
        this.ListAtrDatStroke.Columns.Add("MassCapactyVertcal",       typeof(Int32));   
        // MaxVel is Int16 here but Int32 in the motor table, so values copied between the two must
        // fit in 16 bits.
        this.ListAtrDatStroke.Columns.Add("MaxVel",                   typeof(Int16));  
        // 本製品固有のゲイン位置 <UInt16>
        this.ListAtrDatStroke.Columns.Add("GainPos",                  typeof(Int16));  
        // 本製品固有のゲイン位置フィードフォワード <UInt16>
        this.ListAtrDatStroke.Columns.Add("GainFeedfrwrd",            typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("BandCntrlVel",             typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("RateAttnuatn",             typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("CnstntTimeFiltrTrq",               typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("CnstntTimeFiltrTrq_OverRatedLoad", typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("NoBandCntrlCrrnt",         typeof(Int16));  
        // 本製品固有の変更割合 <UInt16>
        this.ListAtrDatStroke.Columns.Add("MinRatioBandCntrlCrrnt",   typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("CnstntSpring",             typeof(Int32));  
        this.ListAtrDatStroke.Columns.Add("NoAtrDatStrokePrev",       typeof(Int16));  
        this.ListAtrDatStroke.Columns.Add("NoAtrDatStrokeNext",       typeof(Int16));  

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the motor attribute table, with one Int32 column for each rating and limit after the
    /// number and type string.
    /// </summary>
    internal void  SetColumnsDataTable_ListAtrDatMotor ()
    {
      try{
        // テーブルを作成
        this.ListAtrDatMotor = new DataTable("ListAtrDatMotor");
        // 本製品固有データ番号 ( [0, QntTruex) ) <Int32>
        this.ListAtrDatMotor.Columns.Add("NoData",        typeof(Int32));   
        // 本製品固有モータ形式を表す文字列
        this.ListAtrDatMotor.Columns.Add("StrType",  typeof(string));         
        this.ListAtrDatMotor.Columns.Add("CnstntTrq",               typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("RatedCrrnt",              typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("InrtiaRotor",             typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("RatedTrq",                typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("MaxTrq",                  typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("RatedVel",                typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("MaxVel",                  typeof(Int32));    
        this.ListAtrDatMotor.Columns.Add("MaxVelPowr",              typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("CffcntDprssionPowr",      typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("RatedTempRised",          typeof(Int32));   
        this.ListAtrDatMotor.Columns.Add("MaxTempRised",            typeof(Int32));  
        this.ListAtrDatMotor.Columns.Add("ConstTimeTmp",            typeof(Int32));  
      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the load-to-acceleration link table. The Prev and Next columns hold the numbers of
    /// the neighbouring link records, and NoDatInterrlationAccVelFrst points to the first
    /// acceleration-to-speed record.
    /// </summary>
    internal void  SetColumnsDataTable_ListDatLinkLoadCrrierToAccVel ()
    {
      try{
        // テーブルを作成
        this.ListDatLinkLoadCrrierToAccVel = new DataTable("ListDatLinkLoadCrrierToAccVel");
        // 本製品固有の負荷参照-加速度間紐付情報データ番号 ( [0, QntTruex) ) <Int32>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("NoData",            typeof(Int32));  
        // 本製品固有の負荷質量レベル[mm] <Int32>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("LoadCrrier",        typeof(Int32));   
        // 本製品固有の設置姿勢 <UInt16>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("TypeDirInstll",                     typeof(Int16)); 
        // 本製品固有の点データ番号(設置姿勢別-負荷レベル-加速度間の紐付け情報) <UInt16>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("NoDatInterrlationAccVelFrst",       typeof(Int32)); 
        // 本製品固有の前過渡負荷、加速度データ番号 <UInt16>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("NoDatLinkLoadCrrierToAccVel_Prev",  typeof(Int32)); 
        // 本製品固有の後過渡負荷、加速度データ番号 <UInt16>
        this.ListDatLinkLoadCrrierToAccVel.Columns.Add("NoDatLinkLoadCrrierToAccVel_Next",  typeof(Int32));    

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the acceleration-to-maximum-speed table. Acc is Int32 but MaxVel is Int16, and Prev
    /// and Next hold the numbers of neighbouring records.
    /// </summary>
    internal void  SetColumnsDataTable_ListDatInterrlationAccVel ()
    {
      try{
        // テーブルを作成
        this.ListDatInterrlationAccVel = new DataTable("ListDatInterrlationAccVel");
        // 本製品固有の加速度最高速度間紐付化情報データ番号(モデル=負荷参照-最高速度間の指数補間式) ( [0, QntTruex) ) <Int32>
        this.ListDatInterrlationAccVel.Columns.Add("NoData",          typeof(Int32));  
        // 本製品固有の定格加速度 <UInt16>
        this.ListDatInterrlationAccVel.Columns.Add("Acc",             typeof(Int32));   
        // 本製品固有の最高速度 <UInt16>
        this.ListDatInterrlationAccVel.Columns.Add("MaxVel",           typeof(Int16)); 
        // 本製品固有の前過渡加速度、最高速度データ番号(モデル=負荷参照-最高速度間の指数補間式) <UInt16>
        this.ListDatInterrlationAccVel.Columns.Add("NoDatInterrlationAccVel_Prev", typeof(Int32)); 
        // 本製品固有の後過渡加速度、最高速度データ番号(モデル=負荷参照-最高速度間の指数補間式) <UInt16>
        this.ListDatInterrlationAccVel.Columns.Add("NoDatInterrlationAccVel_Next", typeof(Int32));   

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }

    /// <summary>
    /// Creates the header table for the adjusted-record file. NoVerDat is Int16 here, while the
    /// product header stores it as Int32.
    /// </summary>
    internal void  SetColumnsDataTable_DatPartHeadFileDatRcrdAdjsted ()
    {
      try{
        // テーブルを作成
        this.DatPartHeadFileDatRcrdAdjsted = new DataTable("DatPartHeadFileDatRcrdAdjsted");
        // 本製品オフラインチューニング対象(トルクダウン対象)製品データファイルフォーマットバージョン番号 <Int32>
        this.DatPartHeadFileDatRcrdAdjsted.Columns.Add("NoVerFrmtFile",     typeof(Int32));     
        // 本製品オフラインチューニング対象(トルクダウン対象)製品全データのデータバージョン番号 <UInt16>
        this.DatPartHeadFileDatRcrdAdjsted.Columns.Add("NoVerDat",          typeof(Int16));     
        // 本製品オフラインチューニング対象(トルクダウン対象)製品データデータ数 <Int32>
        this.DatPartHeadFileDatRcrdAdjsted.Columns.Add("QntDatRcrdAdjsted", typeof(Int32));    

      }
      catch (AccessViolationException autoEx)          { throw new AccessViolationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArgumentOutOfRangeException autoEx)        { throw new ArgumentOutOfRangeException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (ArithmeticException autoEx)               { throw new ArithmeticException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (InvalidOperationException autoEx)          { throw new InvalidOperationException (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
      catch (Exception autoEx)                         { throw new Exception (MethodBase.GetCurrentMethod ().Name + "\r\n <- \r\n" + autoEx.Message); }
    }
    #endregion


  }
}
