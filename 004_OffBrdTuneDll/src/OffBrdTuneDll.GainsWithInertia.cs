using System;
using System.Linq;
using System.Reflection;

namespace OffBrdTuneDll
{
    public partial class OffBrdTuneDll
    {
        #region 公開メソッド
        /// <summary>
        /// 台形運転時の加減速時間と等速時間とタクト時間を計算します。
        /// </summary>
        /// <param name="LoadCrrier">搬送部質量[kg]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="TrqFrctnDynamic">動摩擦トルク[mN・m]</param>
        /// <param name="Distance">移動距離[mm]</param>
        /// <param name="RateSMotion">S字率[%]</param>
        /// <param name="GainPosFeedfrwrd">位置フィードフォワードゲイン[％]</param>
        /// <param name="Vel">速度[mm/s]</param>
        /// <param name="Acc">加速度[mm/s2]</param>
        /// <param name="Dcl">減速度[mm/s2]</param>
        /// <param name="TypeDrv">ドライブタイプ</param>
        /// <param name="refMaxVel">等速時間が負値の場合の最大可能速度</param>
		/// <param name="refTimeAcc">加速時間[s]</param>
		/// <param name="refTimeUniform">等速時間[s]</param>
		/// <param name="refTimeDcl">減速時間[s]</param>
        public void CalculateTimeRunAccelerationUniformDecelerationTaktTimeCalculate(long LoadCrrier, long CffcntFrctnViscs, long TrqFrctnDynamic, long Distance, Int16 RateSMotion, Int16 GainPosFeedfrwrd, long Vel, Int16 Acc, Int16 Dcl, TypeDrive TypeDrv, ref long refMaxVel, ref long refTimeAcc, ref long refTimeUniform, ref long refTimeDcl ) 
		{
			// The ref outputs are only partly written if a later step throws. refMaxVel,
			// refTimeAcc and refTimeDcl can already hold new values when the total-time or acc/dcl
			// calls fail.
			try 
			{
				// The settings checks go first, so a missing motor, actuator, lead, stroke or
				// mounting direction is reported as InvalidOperationException before any argument
				// is examined.
				if( EntityCategoryMotor == CategoryMotor.Undefined ){
					throw new System.InvalidOperationException( "property name= CategoryMotor" );
				}
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( EntityLengthLead == -1 ){
					throw new System.InvalidOperationException( "property name= LengthLead, NoAttrDataLead" );
				}
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				if( EntityTypeDirInstall == TypeDirInstall.Undefined ){
					throw new System.InvalidOperationException( "property name= TypeDirInstall" );
				}
				if( LoadCrrier < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= LoadCrrier" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				if( TrqFrctnDynamic < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= TrqFrctnDynamic" );
				}
				if( RateSMotion < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= RateSMotion" );
				}
				// The feedforward gain is a percentage and only 0..100 is accepted. RateSMotion
				// has only a lower bound here.
				if( ( GainPosFeedfrwrd < 0 ) || ( GainPosFeedfrwrd > 100 ) ){
					throw new System.ArgumentOutOfRangeException( "param name= GainPosFeedfrwrd" );
				}
				// Vel, Distance, Acc and Dcl must be strictly positive. Zero is rejected because
				// the triangle speed and the acc/dcl times are derived from them.
				if( Vel <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= Vel" );
				}
				if( Distance <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= Distance" );
				}
				if( Acc <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= Acc" );
				}
				if( Dcl <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= Dcl" );
				}
				this.OffBrdTuneDll_Internl.CheckEnumTypeDrive( TypeDrv ) ;
		
				Boolean BoolSMotion;																			//S字動作ティーチングフラグ
				// Only TypeDrive.S_Motion sets the flag. Every other drive type that passes
				// CheckEnumTypeDrive is treated as non-S motion.
				if( TypeDrv == TypeDrive.S_Motion){
					BoolSMotion = Convert.ToBoolean( 1 );
				}else {
					BoolSMotion = Convert.ToBoolean( 0 );
				}
		
				//一定時間最大使用加速度対応速度引数S字フィルタあり取得
				Int16 MaxAcc = 0;
				if( this.OffBrdTuneDll_Internl.GetMaxAccCrrspndVelTingeSMotion_OffBrdTune( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic, (short)this.EntityTypeDirInstall, (ushort)this.EntityCategoryMotor, RateSMotion, GainPosFeedfrwrd, Vel, BoolSMotion, ref MaxAcc ) != 0 )
				{
					// A nonzero return from an internal routine means failure. It is raised as a
					// plain Exception whose message is the routine name, and the return code
					// itself is not kept.
					throw new System.Exception( "GetMaxAccCrrspndVelTingeSMotion_OffBrdTune" );
				}
				
				// Acc and Dcl are capped at MaxAcc, the largest acceleration the internal routine
				// allows for this actuator, load and Vel. For example, a request of Acc 3000 with
				// MaxAcc 2000 is computed as 2000, so the reported times reflect the clamped value
				// and not the caller's request.
				Acc = Math.Min( Acc, MaxAcc );
				Dcl = Math.Min( Dcl, MaxAcc );
				
				// This must come after the clamp, because the peak reachable speed of a triangular
				// move depends on the Acc and Dcl actually used. Running it before the clamp would
				// allow a Vel the move cannot reach.
				long MaxVel = this.CalculateMaxVelocityRunningTriangleTaktTimeCalculate( Distance, Acc, Dcl );
				
				//MaxVelがVelより小さい場合にはVelにMaxVelを代入
				if( MaxVel < Vel) {
					// When the distance is too short to reach the requested speed, Vel drops to
					// the triangle peak. The total time below and the acc/dcl times are then
					// computed at that lower speed, and the uniform segment comes out near zero.
					Vel = MaxVel;
				}
				
				//総所動作時間
				long TimeTotalPlan = 0;
				// The total time is computed with the clamped Acc/Dcl and the possibly reduced
				// Vel. The uniform time is derived from it by subtraction, so it must use the same
				// values as the acc/dcl time calls.
				if( this.OffBrdTuneDll_Internl.CalcTimeTotalPlanRunningTaktTimeCalc( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic, Distance, (short)this.EntityTypeDirInstall, (ushort)this.EntityCategoryMotor, RateSMotion, GainPosFeedfrwrd, Vel, Acc, Dcl, BoolSMotion, ref TimeTotalPlan ) != 0 )
				{
					throw new System.Exception( "CalcTimeTotalPlanRunningTaktTimeCalc" );
				}
				
				// refMaxVel is written after the total-time call succeeds. It carries the speed
				// actually used, which may be lower than the requested Vel.
				refMaxVel = Vel;
				
				//加速時間算出
				if( this.OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc( Vel, Acc, ref refTimeAcc ) != 0 )
				{
					throw new System.Exception( "CalcTimeRunAccOrDclTaktTimeCalc" );
				}
				
				//減速時間算出
				if( this.OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc( Vel, Dcl, ref refTimeDcl ) != 0 )
				{
					throw new System.Exception( "CalcTimeRunAccOrDclTaktTimeCalc" );
				}
				
				//等速時間算出
				refTimeUniform = TimeTotalPlan - refTimeAcc - refTimeDcl;

			}catch( AccessViolationException ex ){
				// Each catch rethrows the same exception type with the method name prepended,
				// which builds a "caller <- callee" chain in the message. The original stack trace
				// and inner exception are not kept. ArgumentOutOfRangeException is caught before
				// ArithmeticException and InvalidOperationException, and Exception comes last so
				// that these types keep their specific kind.
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				// The message passed in becomes the paramName of the new
				// ArgumentOutOfRangeException. Each level of wrapping adds the framework's own
				// message text as well.
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}


        /// <summary>
        /// 慣性モーメント引数による帯域内制御ゲインI-P-PIDの制御電流を計算します。
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="NoTypeAdjst">応答波形調整タイプ</param>
        /// <returns>制御電流[mA]</returns>
		public long CalculateBandControlCurrentWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, NoTypeAdjust NoTypeAdjst ) 
		{
			try 
			{
				// The actuator, lead and stroke must all be set, because the band-current routine
				// takes all three attribute entries.
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( EntityLengthLead == -1 ){
					throw new System.InvalidOperationException( "property name= LengthLead, NoAttrDataLead" );
				}
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				this.OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust( NoTypeAdjst );
		
		
				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;

				//帯域内制御電流[mA]
				double BandCntrlCrrnt = 0;

				//帯域内制御電流
				if( this.OffBrdTuneDll_Internl.CalcBandCntrlCrrntWithArgInrtiaDouble( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, InrtiaEquivalntDouble, CffcntFrctnViscs, (short)NoTypeAdjst, ref BandCntrlCrrnt ) != 0 )
				{
					throw new System.Exception( "CalcBandCntrlCrrntWithArgInrtiaDouble" );
				}

				//小数点四捨五入して出力
				return (long)Math.Round( BandCntrlCrrnt, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}
		
	
		/// <summary>
        /// 慣性モーメント引数による帯域内制御ゲインI-P-PIDの制御速度を計算する。
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="NoTypeAdjst">応答波形調整タイプ</param>
        /// <returns>制御速度[mm/s]</returns>
		public Int16 CalculateBandControlSpeedWithArgumentInertia(long InrtiaEquivalnt, long CffcntFrctnViscs,NoTypeAdjust NoTypeAdjst) 
		{
			try 
			{
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( EntityLengthLead == -1 ){
					throw new System.InvalidOperationException( "property name= LengthLead, NoAttrDataLead" );
				}
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				this.OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust( NoTypeAdjst );		
		
		
				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;

				//帯域内制御速度[mm/s]
				double BandCntrlVel = 0;

				//帯域内制御速度
				if( this.OffBrdTuneDll_Internl.CalcBandCntrlVelWithArgInrtiaDouble( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, InrtiaEquivalntDouble,CffcntFrctnViscs, (short)NoTypeAdjst, ref BandCntrlVel ) != 0 )
				{
					throw new System.Exception( "CalcBandCntrlVelWithArgInrtiaDouble" );
				}

				//小数点四捨五入して出力
				return (short)Math.Round( BandCntrlVel, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}



		/// <summary>
        /// 慣性モーメント引数による帯域内制御ゲインI-P-PIDのトルクフィルタを計算します。
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="NoTypeAdjst">応答波形調整タイプ</param>
        /// <returns>トルクフィルタ[1/100%]</returns>
		public long CalculateBandFilterTorqueWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, NoTypeAdjust NoTypeAdjst ) 
		{
			try 
			{
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( EntityLengthLead == -1 ){
					throw new System.InvalidOperationException( "property name= LengthLead, NoAttrDataLead" );
				}
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				this.OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust( NoTypeAdjst );		
		
		
				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;

				//帯域内フィルタトルク[1/100%]
				double BandFiltrTrq = 0;

				//帯域内フィルタトルク
				if( this.OffBrdTuneDll_Internl.CalcBandFilterTrqWithArgInrtiaDouble( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, InrtiaEquivalntDouble,CffcntFrctnViscs, (short)NoTypeAdjst, ref BandFiltrTrq ) != 0 )
				{
					throw new System.Exception( "CalcBandFilterTrqWithArgInrtiaDouble" );
				}

				//小数点四捨五入して出力
				return (long)Math.Round( BandFiltrTrq, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}



		/// <summary>
        /// 慣性モーメント引数に対する帯域内制御ゲインI-P-PIDのトルクフィルタ関連の定数時間を計算します。
        /// </summary>
        /// <param name="BandFiltrTrq">帯域内フィルタトルク[1/100%]</param>
        /// <returns>トルクフィルタ関連の定数時間[ms]</returns>
		public Int16 CalculateConstantTimeFilterTorque( long BandFiltrTrq ) 
		{
			try 
			{
				if( BandFiltrTrq < 0 ){
					// Negative input is rejected, and zero returns 0 early to avoid dividing by
					// zero.
					throw new System.ArgumentOutOfRangeException( "param name= BandFiltrTrq" );
				}else if( BandFiltrTrq == 0 ){
					//0のときは0を返却する
					return 0;
				}


				//定数時間算出
				double CnstntTime = 100000d / BandFiltrTrq;

				//小数点四捨五入して出力
				return (short)Math.Round( CnstntTime, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}
		

		/// <summary>
        /// 慣性モーメント引数に対して制御速度依存帯域内制御ゲインI-P-PIDの速度積分の定数時間を計算します。
        /// </summary>
		/// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
        /// <param name="BandCntrlVel">帯域内制御速度[mm/s]</param>
        /// <param name="RateAttnuatn">所定の振幅比[dB]</param>
        /// <returns>速度積分の定数時間[1/1000s]</returns>
		public Int16 CalculateConstantTimeIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, Int16 BandCntrlVel, Int16 RateAttnuatn )
		{
			try
			{
				// Only the actuator is required here, because the internal routine takes the
				// actuator entry but no lead or stroke.
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				// BandCntrlVel must be strictly positive for the integral time, while the
				// break-frequency and attenuation methods accept zero.
				if( BandCntrlVel <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlVel" );
				}
				if( RateAttnuatn < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= RateAttnuatn" );
				}


				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;
				
				//速度積分の定数時間[s]
				double CnstntTimeIntgrl = 0;
				
				//定数時間算出
				if( this.OffBrdTuneDll_Internl.CalcCnstntTimeIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia( this.EntityNoAttrDataActuator, InrtiaEquivalntDouble, CffcntFrctnViscs, BandCntrlVel, RateAttnuatn, ref CnstntTimeIntgrl ) != 0 )
				{
					throw new System.Exception( "CalcCnstntTimeIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia" );
				}

				//小数点四捨五入して出力
				return (short)Math.Round( CnstntTimeIntgrl * 1000d, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}
		}



		/// <summary>
        /// 帯域内制御速度から遅れ遅れフィルタ周波数を計算する。
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="BandCntrlVel">帯域内制御速度[mm/s]</param>
		/// <param name="RateAttnuatn">所定の振幅比[dB]</param>
		/// <param name="RateAttnuatnHgh">遅れフィルタ周波数小数繰上げの境界値[dB]</param>
		/// <param name="RateAttnuatnLow">遅れフィルタ周波数小数繰下げの境界値[dB]</param>
        /// <returns>遅れ遅れフィルタ周波数[Hz]</returns>
		public long CalculateFrequencyBreakPiFromBandControlSpeedWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs,Int16 BandCntrlVel, double RateAttnuatn, double RateAttnuatnHgh, double RateAttnuatnLow ) 
		{
			try 
			{
				// No actuator, lead or stroke settings are checked, because this calculation uses
				// only the arguments.
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				if( BandCntrlVel < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlVel" );
				}
				if( RateAttnuatn < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= RateAttnuatn" );
				}
		
		
				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;

				//粘性摩擦係数[Nm・s]
				double CffcntFrctnViscsDouble = CffcntFrctnViscs / 1e9;
		
				//遅れ遅れフィルタ周波数[Hz]
				double FreqBreakPI = 0;
				
				//遅れ遅れフィルタ周波数算出
				if( this.OffBrdTuneDll_Internl.CalcFreqBreakPIFromBandCntrlVelWithArgInrtia( InrtiaEquivalntDouble, CffcntFrctnViscsDouble, BandCntrlVel, RateAttnuatn, ref FreqBreakPI ) != 0 )
				{
					throw new System.Exception( "CalcFreqBreakPIFromBandCntrlVelWithArgInrtia" );
				}
				
				//微少な誤差は丸める
				FreqBreakPI = this.OffBrdTuneDll_Internl.FixErrFloatDat( FreqBreakPI );
				
				//小数点以下を切り捨て、繰り上げして返却する
				if( RateAttnuatn <= RateAttnuatnHgh )
				{
					//小数点以下を切り捨てて出力
					return (long)Math.Floor( FreqBreakPI ) ;
				}else{
					//小数点以下を繰上げて出力
					return (long)Math.Ceiling( FreqBreakPI );
				}

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}



		/// <summary>
        /// 慣性モーメント引数に対して制御速度依存帯域内制御ゲインI-P-PIDの積分ゲインを計算します。
        /// </summary>
		/// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
        /// <param name="BandCntrlVel">帯域内制御速度[mm/s]</param>
        /// <param name="RateAttnuatn">所定の振幅比[dB]</param>
        /// <returns>積分ゲイン[1/1000s]</returns>
		public long CalculateGainIntegralLoopSpeedDependBandControlSpeedWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, Int16 BandCntrlVel, Int16 RateAttnuatn ) 
		{
			try 
			{
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				if( BandCntrlVel <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlVel" );
				}
				if( RateAttnuatn < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= RateAttnuatn" );
				}


				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;
				
				//速度積分の積分ゲイン
				double GainIntgrl = 0;
				
				//速度積分ゲイン算出
				if( this.OffBrdTuneDll_Internl.CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia( this.EntityNoAttrDataActuator, InrtiaEquivalntDouble, BandCntrlVel, RateAttnuatn, ref GainIntgrl ) != 0 )
				{
					throw new System.Exception( "CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia" );
				}

				//小数点四捨五入して出力
				return (long)Math.Round( GainIntgrl * 1000d, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}
		
		
		
        /// <summary>
        /// 慣性モーメント引数に対する帯域内制御ゲインI-P-PIDの位置ゲインを計算します。
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
		/// <param name="NoTypeAdjst">応答波形調整タイプ</param>
        /// <returns>位置ゲイン[rad/s]</returns>
		public Int16 CalculateGainPositionWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, NoTypeAdjust NoTypeAdjst ) 
		{
			try 
			{
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( EntityLengthLead == -1 ){
					throw new System.InvalidOperationException( "property name= LengthLead, NoAttrDataLead" );
				}
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				this.OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust( NoTypeAdjst ) ;		
		
		
				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;
				
				//位置ゲイン
				double GainPos = 0;

				//位置ゲイン算出
				if( this.OffBrdTuneDll_Internl.CalcGainPosWithArgInrtiaDouble( this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, InrtiaEquivalntDouble, CffcntFrctnViscs, (short)NoTypeAdjst, ref GainPos ) != 0 )
				{
					throw new System.Exception( "CalcGainPosWithArgInrtiaDouble" );
				}

				//小数点四捨五入して出力
				return (short)Math.Round( GainPos, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}


		/// <summary>
        /// 慣性モーメント引数に対して制御速度依存帯域内制御ゲインI-P-PIDの速度ゲインを計算します。
        /// </summary>
		/// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
        /// <param name="BandCntrlVel">帯域内制御速度[mm/s]</param>
        /// <returns>速度ゲイン[0.0001s]</returns>
		public Int16 CalculateGainProportionalLoopSpeedDependBandControlSpeedWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, Int16 BandCntrlVel ) 
		{
			try 
			{
				if( EntityStringTypeActuator.Length == 0 ){
					throw new System.InvalidOperationException( "property name= StringTypeActuator, NoAttrDataActuator" );
				}
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				if( BandCntrlVel <= 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlVel" );
				}
				

				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;
				
				
				//速度ゲイン
				double GainPrpr = 0;
				
				//速度ゲイン算出
				if( this.OffBrdTuneDll_Internl.CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia( this.EntityNoAttrDataActuator, InrtiaEquivalntDouble, CffcntFrctnViscs, BandCntrlVel, ref GainPrpr ) != 0 )
				{
					throw new System.Exception( "CalcGainPrprtnlCntrlVelDpndBandCntrlVelWithArgInrtia" );
				}

				//小数点四捨五入して出力
				return (short)Math.Round( GainPrpr * 10000d, MidpointRounding.AwayFromZero );

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}


		/// <summary>
        /// 帯域内制御電流から帯域内制御ゲインI-P-PIDの水準を計算する
        /// </summary>
        /// <param name="BandCntrlCrrnt">制御電流[mA]</param>
        /// <returns>帯域内制御ゲインI-P-PIDの水準</returns>
		public Int16 CalculateNoBandControlCurrent( long BandCntrlCrrnt )
		{
			try 
			{
				if( BandCntrlCrrnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlCrrnt" );
				}
				
				//0:最低
				if( BandCntrlCrrnt <= 500  ){
					return 0;
				}
				
				//1
				if( BandCntrlCrrnt <= 875  ){
					return 1;
				}
				
				//2
				if( BandCntrlCrrnt <= 1250  ){
					return 2;
				}
				
				//3
				if( BandCntrlCrrnt <= 1625  ){
					return 3;
				}
				
				//4:最高
				return 4;
				

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}
		}



		/// <summary>
        /// 遅れ遅れフィルタ周波数から抑制比を計算する
        /// </summary>
        /// <param name="InrtiaEquivalnt">等価慣性モーメント[×10<sup>9</sup>kg・m<sup>2</sup>]</param>
		/// <param name="CffcntFrctnViscs">粘性摩擦係数[×10<sup>9</sup>N・m ・s]</param>
        /// <param name="BandCntrlVel">帯域内制御速度[mm/s]</param>
        /// <param name="FreqBreakPI">遅れ遅れフィルタ周波数[Hz]</param>
		/// <returns>抑制比[db]</returns>
		public double CalculateRateAttenuationFromBandControlSpeedWithArgumentInertia( long InrtiaEquivalnt, long CffcntFrctnViscs, Int16 BandCntrlVel, long FreqBreakPI ) 
		{
			try 
			{
				if( InrtiaEquivalnt < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= InrtiaEquivalnt" );
				}
				if( CffcntFrctnViscs < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= CffcntFrctnViscs" );
				}
				if( BandCntrlVel < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= BandCntrlVel" );
				}
				if( FreqBreakPI < 0 ){
					throw new System.ArgumentOutOfRangeException( "param name= FreqBreakPI" );
				}

				//[×10<sup>9</sup>kg・m<sup>2</sup>]→[kg・m<sup>2</sup>]
				double InrtiaEquivalntDouble = InrtiaEquivalnt / 1e9;
				
				//抑制比[dB]
				double RateAttnuatn = 0;
				
				//抑制比算出
				if( this.OffBrdTuneDll_Internl.CalcRateAttnuatnFromBandCntrlVelWithArgInrtiaDouble( InrtiaEquivalntDouble,CffcntFrctnViscs, BandCntrlVel, FreqBreakPI, ref RateAttnuatn ) != 0 )
				{
					throw new System.Exception( "CalcRateAttnuatnFromBandCntrlVelWithArgInrtiaDouble" );
				}

				// The attenuation is returned unrounded as a double in dB, unlike the other
				// results.
				return RateAttnuatn;

			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}
		}



		/// <summary>
        /// 属性データストローク長から帯域内制御速度を取得する
        /// </summary>
        /// <returns>帯域内制御速度[mm/sec]</returns>
		public Int16 GetBandControlSpeedFromAttributeDataStroke()
		{
			try 
			{
				//ストローク長
				if( EntityLengthStroke == -1 ){
					throw new System.InvalidOperationException( "property name= LengthStroke" );
				}
				
				// The stroke attribute is looked up by EntityNoAttrDataStroke, while only
				// EntityLengthStroke is checked above.
				CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
				
				//属性データストローク取得
				if( this.OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune( this.EntityNoAttrDataStroke, ref AtrDatStrokeOffBrdTune ) != 0 )
				{
					throw new System.Exception( "GetAtrDatStrokeOffBrdTune" );
				}
				
				//属性データストローク長から帯域内制御速度を取得する
				return AtrDatStrokeOffBrdTune.BandCntrlVel;
				
			}catch( AccessViolationException ex ){
				throw new AccessViolationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArgumentOutOfRangeException ex ){
				throw new ArgumentOutOfRangeException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( ArithmeticException ex ){
				throw new ArithmeticException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( InvalidOperationException ex ){
				throw new InvalidOperationException( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +ex.Message );
			}catch( Exception ex ){
				throw new Exception( System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message );
			}
		}
		#endregion
	}
}
