using System;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Properties;

namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    ///  運動パラ監視コントロールクラス
    /// </summary>
    internal class RegisterMonitorControl : MonitorControl
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="applicationControlGui">ApplicationControlGuiクラスのインスタンス</param>
        internal RegisterMonitorControl( ApplicationControlGui applicationControlGui )
            : base( applicationControlGui )
        {
        }

        #endregion


        #region 抽象メソッド定義の実装

        /// <summary>
        /// 状態を監視するコマンドを送信する
        /// </summary>
        /// <param name="idTarget">接続対象ID</param>
        protected override string[] SendCommandMonitorStart( ushort? idTarget )
        {
            string[] retMessage = null;

            // ロボットにエクセル用レジスタ受信の使用要求を送信する
            retMessage = ApplicationControlGui.SendRequestMessage(
                InternalMonitor.MessageStartRegistersData ,
                idTarget ,
                GetIdSequence() ,
                new[]
                {
                    DictionaryIdSequence[ idTarget ]
                } );
            return retMessage;
        }

        /// <summary>
        /// 状態を監視を停止するコマンドを送信する
        /// </summary>
        /// <param name="idTarget">接続対策ID</param>
        /// <param name="idSequence">監視を停止するシーケンスID</param>
        /// <param name="isWaitStopped">停止を待機するか</param>
        protected override string[] SendCommandMonitorStop( ushort? idTarget , string idSequence , bool isWaitStopped )
        {
            // ロボットにエクセル用レジスタ受信の停止要求を送信する
            return ApplicationControlGui.SendRequestMessage(
                InternalMonitor.MessageStopRegistersData , idTarget , idSequence , new[]
                {
                    ResourceApplicationControl.OptionMonitor , //運動パラ監視判定
                    ( isWaitStopped
                        ? ResourceApplicationControl.OptionTrue : ResourceApplicationControl.OptionFalse ) //停止判定
                } );
        }

        /// <summary>
        /// 状態を監視を開始方法を判定
        /// </summary>
        /// <param name="message">受信メッセージ</param>
        internal override bool JudgeMonitorStartMessage( string[] message )
        {
            bool processEnd = true;

            string[] exchangeMessage = ApplicationControlGui.JudgeExchangeMessage(
                message , // 引数のメッセージ
                ResourceApplicationControl.ResponseStarted , // 返答の終了判定
                ResourceApplicationControl.ResponseRegisters , // 返答の種別
                ResourceApplicationControl.ResponseData ); // 固定要素
            // 運動パラメータ受信開始,応答,

            if ( exchangeMessage == null )
            {
                processEnd = false;
            }

            return processEnd;
        }

        /// <summary>
        /// 状態を終了方法を判定
        /// </summary>
        /// <param name="message">受信メッセージ</param>
        internal override bool JudgeMonitorStopMessage( string[] message )
        {
            bool processEnd = true;

            string[] exchangeMessage = ApplicationControlGui.JudgeExchangeMessage(
                message , // 引数のメッセージ
                ResourceApplicationControl.ResponseStopped , // 返答の終了判定
                ResourceApplicationControl.ResponseRegisters , // 返答の種別
                ResourceApplicationControl.ResponseData ); // 固定要素
            // 運動パラメータ受信終了,応答,

            if ( exchangeMessage == null )
            {
                processEnd = false;
            }

            return processEnd;
        }

        /// <summary>
        /// 状態の実行可能チェックをする
        /// </summary>
        /// <param name="idTarget">装置情報</param>
        internal override MonitorStartCheckResult CheckMonitorStart( ushort? idTarget )
        {
            bool isJudgeSuccess = false;
            string[] getCheckStatus = null;
            MonitorStartCheckResult monitorStartCheckResult = MonitorStartCheckResult.Ng;

            // 1,起動判定(送信＞受信)
            string[] retMessage = ApplicationControlGui.SendRequestMessage(
                InternalMonitor.MessageCheckRegistersStatus ,
                idTarget ,
                GetIdSequence() ,
                new[]
                {
                    ResourceApplicationControl.CommandStart
                } );

            // Field 4 holds the true/false result. If it is missing, the check counts as failed.
            if ( retMessage.Length > 4 )
            {
                if ( retMessage[ 4 ] == ResourceApplicationControl.OptionTrue )
                {
                    isJudgeSuccess = true;
                }
                else
                {
                    // 起動判定が失敗した場合は、2,参照判定(送信＞受信) をする
                    getCheckStatus = ApplicationControlGui.SendRequestMessage(
                        InternalMonitor.MessageCheckRegistersStatus ,
                        idTarget ,
                        GetIdSequence() ,
                        new[]
                        {
                            ResourceApplicationControl.OptionGet
                        } );

                    if ( getCheckStatus.Length          > 4
                        && getCheckStatus[ 4 ] == ResourceApplicationControl.OptionTrue )
                    {
                        isJudgeSuccess = true;
                    }
                }
            }

            if ( !isJudgeSuccess )
            {
                ushort retCode;
                try
                {
                    // Field 5 is read as a hex code. If it is missing or invalid, the code falls
                    // to a value that is not 51224, which gives Ng unless the reference reply
                    // holds 51224.
                    retCode = Convert.ToUInt16(
                        retMessage[ 5 ] , 16 );
                }
                catch ( Exception e )
                {
                    retCode = 52519; // IGNORED
                }
                if ( retCode != 51224 && getCheckStatus != null && IsCodeProcessRunning( getCheckStatus ) )
                {
                    retCode = 51224;
                }
                // 他、処理実行中の応答コードかどうかを判定をする
                switch ( retCode ) // 起動、参照判定の戻りが処理実行中の場合はNonSupportとして返す
                {
                    // 他処理実行中のエラーで終了
                    case 51224:
                    {
                        monitorStartCheckResult = MonitorStartCheckResult.NonSupport;
                        break;
                    } // 処理実行中
                    default:
                    {
                        monitorStartCheckResult = MonitorStartCheckResult.Ng;
                        break;
                    }
                }
            }
            else
            {
                monitorStartCheckResult = MonitorStartCheckResult.Ok;
            }

            return monitorStartCheckResult;
        }

        /// <summary>
        /// 状態の監視停止可能チェックをする
        /// </summary>
        /// <param name="idTarget">装置情報</param>
        internal override MonitorStartCheckResult CheckMonitorStop( ushort? idTarget )
        {
            MonitorStartCheckResult monitorStartCheckResult = MonitorStartCheckResult.Ng;

            // 1,起動判定の送信＞受信
            string[] retMessage = ApplicationControlGui.SendRequestMessage(
                InternalMonitor.MessageCheckRegistersStatus ,
                idTarget ,
                GetIdSequence() ,
                new[]
                {
                    ResourceApplicationControl.CommandStart
                } );

            // マネージャの気にすべき停止応答(51225:一時停止中)（51224:プログラム実行中）
            // 注：他系統の停止応答は気にしない
            if ( retMessage.Length > 5 && retMessage[ 4 ] == ResourceApplicationControl.OptionFalse )
            {
                // Compared as hex text. 51225 gives Ok and 51224 gives NonSupport.
                if ( retMessage[ 5 ] == (51225).ToString(
    ResourceNotLanguage
        .StringFormatHexadecimal ) )
                {
                    monitorStartCheckResult = MonitorStartCheckResult.Ok;
                }
                else if ( retMessage[ 5 ] == (51224).ToString(
                    ResourceNotLanguage
                        .StringFormatHexadecimal ) )
                {
                    monitorStartCheckResult = MonitorStartCheckResult.NonSupport;
                }
                else
                {
                    ushort retCode;
                    try
                    {
                        // The parsed value is not used, so every other code gives Ng.
                        retCode = Convert.ToUInt16(
                            retMessage[ 5 ] , 16 );
                    }
                    catch ( Exception e )
                    {
                        retCode = 52519; // IGNORED
                    }

                    monitorStartCheckResult = MonitorStartCheckResult.Ng;
                }
            }

            return monitorStartCheckResult;
        }

        #endregion
    } //　end of class
} //　end of namespace
