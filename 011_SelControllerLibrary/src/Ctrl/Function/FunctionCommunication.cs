using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Enum;
using SelControllerLibrary.Import;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// 通信機能を提供するクラス
    /// </summary>
    internal class FunctionCommunication : FunctionBase<TaskCommunication>, IFunctionCommunication
    {
        #region 定数

        /// <summary>
        /// タイムアウト時のエラーメッセージ
        /// </summary>
        private const string MSG_ERROR_WAIT_TIME_RES = "コントローラーからの応答がありませんでした。";

        /// <summary>
        /// コマンド送信に失敗した際のエラーメッセージ
        /// </summary>
        private const string MSG_ERROR_FAILURE_SEND_COMMAND = "接続確立中にコマンド送信に失敗しました。";

        /// <summary>
        /// 例外発生時のエラーメッセージ
        /// </summary>
        private const string MSG_ERROR_OCCURRED_EXCEPTION = "通信中にエラーが発生しました。";

        #endregion

        #region メンバ変数

        /// <summary>
        /// VARフラグ、ポイント定義情報取得処理でモード切替要求のグループ軸番号
        /// </summary>
        private byte m_setInqRangeQntEfctPntAxisGrpNo;

        /// <summary>
        /// アドレス番号指定一覧テーブルの問合せ対象先頭アドレス番号
        /// </summary>
        private ushort m_addressInqModbusTop;

        /// <summary>
        /// アドレス番号指定一覧テーブルの問合せ対象最終アドレス番号
        /// </summary>
        private ushort m_addressInqModbusLast;

        /// <summary>
        /// Modbus登録問合せ時のカテゴリ番号　（SEL言語の種類に相当）
        /// </summary>
        private ushort m_categoryModbusInq;

        /// <summary>
        /// 問合せ対象項目IDカテゴリのアドレス番号
        /// </summary>
        private ushort m_addressModbusIdCategoryInq;

        #endregion

        #region プロパティ

        /// <summary>
        /// 接続情報
        /// </summary>
        public bool IsConnection
        {
            get
            {
                // True as soon as Connect has been accepted, even while the inquiry chain still
                // runs. Disconnect makes it false again.
                bool result = false;
                if (m_infoSelCtrl.InfoControllerCom != null)
                {
                    result = true;
                }

                return result;
            }
        }

        /// <summary>
        /// 接続情報
        /// </summary>
        public string InfoConnection
        {
            get
            {
                string result = string.Empty;
                if (m_infoSelCtrl.InfoControllerCom != null)
                {
                    // The format is "address,port". The result is empty when not connected.
                    result = string.Format("{0},{1}", m_infoSelCtrl.IPAddressController.ToString(), m_infoSelCtrl.PortNo);
                }

                return result;
            }
        }

        /// <summary>
        /// 接続中情報
        /// </summary>
        public string InfoConnecting
        {
            // Unlike InfoConnection there is no connection check, so this gives the last address
            // and port set by Connect.
            get { return string.Format("{0},{1}", m_infoSelCtrl.IPAddressController.ToString(), m_infoSelCtrl.PortNo); }
        }

        #endregion

        #region イベント

        /// <summary>
        /// 接続完了通知イベント
        /// </summary>
        public event EventHandler<NoticeConnectResultEventArgs> Finished_Connection;

        /// <summary>
        /// 切断前通知イベント
        /// </summary>
        internal event EventHandler<EventArgs> Notice_BeforeDisconnect;

        /// <summary>
        /// 通信中に発生した例外に関する通知イベント
        /// </summary>
        public event EventHandler<ExceptionOccurredEventArgs> Occurred_CommunicationException;

        #endregion

        /// <summary>
        /// Passed in the SendCmd parameter slots where this class gives no value. A single instance
        /// is shared by all calls.
        /// </summary>
        private readonly object DUMMY_PARAM_DATA = new object();


        public FunctionCommunication(IOCommunication ioCommunication, InfoCtrl infoSelCtrl) : base(ioCommunication, infoSelCtrl)
        {
            // These three handlers drive the connect chain through timeouts and errors; replies
            // arrive through Received_Command.
            ioCommunication.Noticed_ConnectResult += new EventHandler<NoticeConnectResultEventArgs>(Noticed_ConnectResult);
            ioCommunication.Noticed_TimeoutWaitRes += new EventHandler<NoticedTimeoutWaitResEventArgs>(Noticed_TimeoutWaitRes);
            ioCommunication.Occurred_Exception += new EventHandler<ExceptionOccurredEventArgs>(Occurred_Exception);
        }

        #region パブリックメソッド

        /// <summary>
        /// 接続完了通知イベントの登録
        /// </summary>
        /// <param name="eventMethod">登録するメソッド</param>
        public void RegistEventFinishedConnection(EventHandler<NoticeConnectResultEventArgs> eventMethod)
        {
            Finished_Connection += eventMethod;
        }

        /// <summary>
        /// 接続完了通知イベントの削除
        /// </summary>
        /// <param name="eventMethod">削除するメソッド</param>
        public void RejectEventFinishedConnection(EventHandler<NoticeConnectResultEventArgs> eventMethod)
        {
            Finished_Connection -= eventMethod;
        }

        /// <summary>
        /// 通信時の例外発生通知イベントの登録
        /// </summary>
        /// <param name="eventMethod">登録するメソッド</param>
        public void RegistEventOccurredCommunicationException(EventHandler<ExceptionOccurredEventArgs> eventMethod)
        {
            Occurred_CommunicationException += eventMethod;
        }

        /// <summary>
        /// 通信時の例外発生通知イベントの削除
        /// </summary>
        /// <param name="eventMethod">削除するメソッド</param>
        public void RejectEventOccurredCommunicationException(EventHandler<ExceptionOccurredEventArgs> eventMethod)
        {
            Occurred_CommunicationException -= eventMethod;
        }

        #endregion

        #region パブリックメソッド (通信機能)

        /// <summary>
        /// 接続要求によるコントーロラ接続
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="port">ポート番号</param>
        /// <param name="timeout">タイムアウト時間</param>
        /// <param name="sendInterval">送信間隔</param>
        /// <param name="waitResTime">応答待ちタイムアウト時間</param>
        public bool Connect(string ipAddress, ushort port, uint timeout, int sendInterval, int waitResTime)
        {
            // ExecutingTask allows only one task at a time, so a call made while busy returns
            // false and changes nothing. A true result only means the IO layer accepted the
            // request. The final outcome comes through Finished_Connection.
            bool result = false;

            // 実行中処理なし→通信接続タスク(LOW) 更新
            if (this.ExecutingTask != TaskCommunication.Idle)
            {
                return false;
            }
            this.ExecutingTask = TaskCommunication.Connect;

            // 指定IPアドレスがIPアドレスとして正しいかチェック
            IPAddress checkLocalHostIp = IPAddress.Parse("127.0.0.1");
            IPAddress specifyIp;
            if (IPAddress.TryParse(ipAddress, out specifyIp)
                && !checkLocalHostIp.Equals(specifyIp))
            {
                try
                {
                    // IOCommunicationに接続要求する
                    result = this.m_ioCommunication.Connect(ipAddress, port, timeout, sendInterval, waitResTime);
                    // The connection info is created only after the IO layer accepts. From then
                    // on, IsConnection is true, even while the inquiry chain is still running.
                    if (result)
                    {
                        // 通信に必要な接続情報を生成
                        this.m_infoSelCtrl.IPAddressController = specifyIp;
                        this.m_infoSelCtrl.PortNo = port;
                        this.m_infoSelCtrl.InfoControllerCom = new InfoController();
                    }
                    else
                    {
                        this.Disconnect();
                    }
                }
                catch
                {
                    result = false;
                    // An exception from the IO layer is reported as false after a disconnect.
                    this.Disconnect();
                }
            }

            // 失敗時「通信接続タスク(LOW)解除」
            if (!result)
            {
                // This also covers the refused-address path, which never reaches Disconnect.
                this.ExecutingTask = TaskCommunication.Idle;
            }

            return result;
        }

        /// <summary>
        /// 切断要求によるコントローラ切断
        /// </summary>
        public void Disconnect()
        {
            // IOCommunicationに切断要求する
            this.m_ioCommunication.Disconnect();

            // 通信に必要な情報を破棄
            this.m_infoSelCtrl.InfoControllerCom = null;

            // 通信接続タスク(LOW)解除
            this.ExecutingTask = TaskCommunication.Idle;
        }

        /// <summary>
        /// グループ軸情報取得要求
        /// </summary>
        /// <param name="tgtAxisGrpNo">対象のグループ軸番号</param>
        /// <returns>軸グループ情報</returns>
        public InfoAxisGrp GetInfoAxisGrp(byte tgtAxisGrpNo)
        {
            InfoAxisGrp result = null;

            // コントローラと接続中の場合、指定軸グループが存在すれば、情報を返す
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(tgtAxisGrpNo))
            {
                // DeepCopy keeps callers from changing the cached group info.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[tgtAxisGrpNo].DeepCopy();
            }

            return result;
        }

        /// <summary>
        /// コントローラー種別取得要求
        /// </summary>
        /// <returns>種別</returns>
        public TypeController? GetTypeController()
        {
            TypeController? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.TypeController;
            }

            return result;
        }

        /// <summary>
        /// コントローラー接続先情報取得要求
        /// </summary>
        /// <param name="noUnit">ユニット番号</param>
        /// <returns>情報</returns>
        public InfoSlave GetInfoSlave(byte noUnit)
        {
            InfoSlave result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoSlave.ContainsKey(noUnit))
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoSlave[noUnit].DeepCopy();
            }

            return result;
        }

        /// <summary>
        /// 保守情報サポートビット取得要求
        /// </summary>
        /// <returns>サポートビット</returns>
        public uint? GetSurportBitInfoMaintenance()
        {
            uint? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.SurportBitInfoMaintenance;
            }

            return result;
        }

        /// <summary>
        /// プログラムデータのエラー要因メモリ情報取得要求
        /// </summary>
        /// <returns>情報</returns>
        public uint? GetPatternDataErrorMemory()
        {
            uint? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.PatternDataErrorMemory;
            }

            return result;
        }

        /// <summary>
        /// FAN接続情報取得要求
        /// </summary>
        /// <returns>FAN接続情報</returns>
        public bool? ConnectsFanRsel()
        {
            bool? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.ConnectedFanRsel;
            }

            return result;
        }

        /// <summary>
        /// スレーブ駆動情報取得要求
        /// </summary>
        /// <returns>スレーブ駆動情報</returns>
        public uint? GetInfoControllerFunction1()
        {
            uint? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoControllerFunction1;
            }

            return result;
        }

        /// <summary>
        /// テーブル管理定数設定サポートビット取得要求
        /// </summary>
        /// <returns>サポートビット</returns>
        public uint? GetSurportBitTableControlConstant()
        {
            uint? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.SurportBitTableControlConstant;
            }
            return result;
        }

        /// <summary>
        /// AREG対応有無取得要求
        /// </summary>
        /// <returns>AREG対応有無</returns>
        public uint? GetInfoControllerSurportAREG()
        {
            uint? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoControllerSurportAREG;
            }
            return result;
        }

        /// <summary>
        /// 物理軸情報取得要求
        /// </summary>
        /// <param name="noUnit">ユニット番号</param>
        /// <param name="noAxisUnit">ユニット内軸番号</param>
        /// <returns>物理軸情報</returns>
        public InfoAxisPhysical GetInfoAxisPhysical(byte noUnit, byte noAxisUnit)
        {
            InfoAxisPhysical result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                foreach (InfoAxisPhysical info in this.m_infoSelCtrl.InfoControllerCom.InfoAxesPhysical)
                {
                    if (info.NoUnit == noUnit
                        && info.NoAxisUnit == noAxisUnit)
                    {
                        result = info.DeepCopy();
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 物理軸情報取得要求
        /// </summary>
        /// <param name="noAxisPhysical">物理軸通番</param>
        /// <returns>物理軸情報</returns>
        public InfoAxisPhysical GetInfoAxisPhysical(byte noAxisPhysical)
        {
            InfoAxisPhysical result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                // noAxisPhysical counts from 1. A value of 0 gives index -1, and the resulting
                // exception is not caught here.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoAxesPhysical[noAxisPhysical - 1].DeepCopy();
            }

            return result;
        }

        /// <summary>
        /// テーブル管理定数制御テーブル情報取得要求
        /// </summary>
        /// <param name="id">項目ID</param>
        /// <returns>テーブル管理定数制御テーブル情報</returns>
        public InfoMngTblCnstCtlTbl GetInfoMngTblCnstCtlTbl(byte id)
        {
            InfoMngTblCnstCtlTbl result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoMngTblCnstCtlTbl.ContainsKey(id))
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoMngTblCnstCtlTbl[id].DeepCopy();
            }
            return result;
        }

        /// <summary>
        /// EC通信情報取得要求
        /// </summary>
        /// <returns>EC通信情報</returns>
        public InfoEc GetInfoEc()
        {
            InfoEc result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoEc.DeepCopy();
            }

            return result;
        }

        /// <summary>
        /// ソフトウェアリセット再接続タイムアウト時間
        /// </summary>
        /// <returns>ソフトウェアリセット再接続タイムアウト時間[msec]</returns>
        public uint GetTimeWaitSoftwareResetReconnect()
        {
            // 5500 is kept when the controller reported 0. It is also returned as is when there is
            // no connection, with nothing added.
            uint result = 5500;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                if (this.m_infoSelCtrl.InfoControllerCom.TimeWaitSoftwareReset > 0)
                {
                    result = this.m_infoSelCtrl.InfoControllerCom.TimeWaitSoftwareReset;
                }
                // Bits 24 to 31 of NetworkAttributes8 are multiplied by 1000 and added to the
                // wait. Example: with TimeWaitSoftwareReset 0 and NetworkAttributes8 0x05000000,
                // the result is 5500 + 5 * 1000 = 10500.
                UInt32 timeNetWorkTimeout = (((this.m_infoSelCtrl.InfoControllerCom.NetworkAttributes8 >> 24) & 0xFF) * 1000);
                result += timeNetWorkTimeout;
            }
            return result;
        }

        /// <summary>
        /// グループ軸情報;種類取得要求
        /// </summary>
        /// <param name="noGrpAxis"> 追加されたグループ軸番号</param>
        /// <returns>TypeAxisSel</returns>
        public TypeAxisSel? GetTypeAxisSel(byte noGrpAxis)
        {
            TypeAxisSel? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].TypeAxis;
            }

            return result;
        }
        
        
        /// <summary>
        /// QntPwrUnit取得要求
        /// </summary>
        /// <returns>QntPwrUnit</returns>
        public int GetQntPwrUnit()
        {
            int result = 0;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.QntPwrUnit;
            }

            return result;
        }
        /// <summary>
        /// スカラー軸軸指定ID
        /// </summary>
        /// <returns>スカラー軸軸指定ID</returns>
        public int GetPtnAxisScara()
        {
            int result = 0;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(1))
            {
                // Only group 1 holds the SCARA pattern.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[1].PtnAxisScara;
            }

            return result;
        }
        
        /// <summary>
        /// VARフラグ、ポイント定義情報取得要求
        /// </summary>
        /// <param name="typeVarFlg">VARフラグ、ポイント定義要求タイプ </param>
        /// <returns>VARフラグ、ポイント定義情報</returns>
        public InfoVarFlg GetInfoVarFlg(TypeVarFlg typeVarFlg)
        {
            InfoVarFlg result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoVarFlg.ContainsKey(typeVarFlg))
            {
                // Unlike most getters here, this returns the stored object itself, so a caller's
                // changes reach the cache.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoVarFlg[typeVarFlg];
            }
            return result;
        }

        /// <summary>
        /// マルチチャネルIAIプロトコル通信情報　多重通信対応フラグ取得要求
        /// </summary>
        /// <returns>多重通信対応フラグ</returns>
        public bool IsEnableMultiChFENROREXPrtComm()
        {
            bool result = false;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoMultiChFENROREXPrtComm.IsEnableMultiCh;
            }

            return result;
        }

        /// <summary>
        ///マルチチャネルIAIプロトコル通信情報　自動用優先チャネル取得要求
        /// </summary>
        /// <returns>自動用優先チャネル</returns>
        public ChannelPriorityAuto? GetChannelPriorityAutoFENROREXPrtComm()
        {
            ChannelPriorityAuto? result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.InfoMultiChFENROREXPrtComm.ChannelPriorityAuto;
            }

            return result;
        }

        /// <summary>
        /// ポイント-サーボ対応軸番号取得要求
        /// </summary>
        /// <param name="noGrpAxis">グループ軸番号</param>
        /// <param name="noAxis">対象論理軸番号</param>
        /// <returns>ポイント-サーボ対応軸番号</returns>
        public uint GetPtnSrvAddDat(byte noGrpAxis, byte noAxis)
        {
            uint result = 0;
            if (this.m_infoSelCtrl.InfoControllerCom != null
                && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
            {
                // noAxis counts from 1.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[noAxis - 1].PtnSrvAddDat;
            }

            return result;
        }

        /// <summary>
        /// 速度チェック用データ取得要求(最大速度)
        /// </summary>
        /// <param name="noGrpAxis">グループ軸番号</param>
        /// <returns>最大速度</returns>
        public int GetMaxVelocityCheckPositionData(byte noGrpAxis)
        {
            // 9999 is returned unless the controller is XSEL2, speed timing is not 1 and the group
            // exists. Only then is the group maximum returned.
            int result = 9999;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                TypeController typeController = this.m_infoSelCtrl.InfoControllerCom.TypeController;
                if ((typeController == TypeController.XSEL2_TSX_TLX 
                        || typeController == TypeController.XSEL2_TS_TL)
                    && !this.m_infoSelCtrl.InfoControllerCom.IsTimingCheckPositionVelocityOperation
                    && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxSpeed;
                }
            }
            return result;
        }

        /// <summary>
        /// 加速度チェック用データ取得要求(最大加速度)
        /// </summary>
        /// <param name="noGrpAxis">グループ軸番号</param>
        /// <returns>最大加速度</returns>
        public decimal GetMaxAccelerationCheckPositionData(byte noGrpAxis)
        {
            // Acceleration and deceleration share the AccDcl timing flag. 9.99 is returned unless
            // that flag is false on XSEL2.
            decimal result = 9.99M;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                TypeController typeController = this.m_infoSelCtrl.InfoControllerCom.TypeController;
                if ((typeController == TypeController.XSEL2_TSX_TLX
                        || typeController == TypeController.XSEL2_TS_TL)
                    && !this.m_infoSelCtrl.InfoControllerCom.IsTimingCheckPositionAccDclOperation
                    && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxAccelaretion;
                }

            }
            return result;
        }

        /// <summary>
        /// 減速度チェック用データ取得要求(最大減速度)
        /// </summary>
        /// <param name="noGrpAxis">グループ軸番号</param>
        /// <returns>最大減速度</returns>
        public decimal GetMaxDecelerationCheckPositionData(byte noGrpAxis)
        {
            decimal result = 9.99M;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                TypeController typeController = this.m_infoSelCtrl.InfoControllerCom.TypeController;
                if ((typeController == TypeController.XSEL2_TSX_TLX
                        || typeController == TypeController.XSEL2_TS_TL)
                    && !this.m_infoSelCtrl.InfoControllerCom.IsTimingCheckPositionAccDclOperation
                    && this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    result = this.m_infoSelCtrl.InfoControllerCom.InfoAxisGrp[noGrpAxis].MaxDeceleration;
                }
            }
            return result;
        }
        /// <summary>
        /// 座標制御情報;座標問合せ情報取得要求
        /// </summary>
        /// <returns>座標問合せ情報</returns>
        public InfoInqCrd GetInfoInqCrd()
        {
            InfoInqCrd result = null;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                // This returns the stored object, not a copy.
                result = this.m_infoSelCtrl.InfoControllerCom.InfoCoordinate.InfoInqCrd;
            }

            return result;
        }

        /// <summary>
        /// QntOptionUnit取得要求
        /// </summary>
        /// <returns>QntOptionUnit</returns>
        public int GetQntOptionPwrUnit()
        {
            int result = 0;
            if (this.m_infoSelCtrl.InfoControllerCom != null)
            {
                result = this.m_infoSelCtrl.InfoControllerCom.QntOptionUnit;
            }

            return result;
        }
        #endregion

        #region イベント応答メソッド (通信機能)

        /// <summary>
        /// 接続要求に対する結果通知
        /// </summary>
        /// <param name="sender">通信IO機能</param>
        /// <param name="e">接続成否</param>
        private void Noticed_ConnectResult(object sender, NoticeConnectResultEventArgs e)
        {
            // A successful socket connect starts the chain, and Finished_Connection is raised only
            // when the chain succeeds or fails. The controller type is not known until the InqVer
            // reply, so RSEL is passed for this first request. The SendCmd result of this first
            // send is not checked.
            if (e.Result)
            {
                // SELコントローラから情報取得する場合
                this.m_ioCommunication.SendCmd(
                    TypeVersion.MainApplication,
                    DUMMY_PARAM_DATA,
                    TypeController.RSEL,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqVer);
                return;
            }

            // 切断
            this.Disconnect();

            // 接続タスク失敗イベント通知
            if (this.Finished_Connection != null)
            {
                // The failure passes on the IO layer's own arguments, including its message.
                Finished_Connection(this, e);
            }
        }

        /// <summary>
        /// 通信中の例外有無に関する通知
        /// </summary>
        /// <param name="sender">通信機能</param>
        /// <param name="e">通信中例外情報</param>        
        private void Occurred_Exception(object sender, ExceptionOccurredEventArgs e)
        {
            // Exceptions during the Connect task become a connect failure with a fixed message. At
            // any other time they are passed on to the communication owner unchanged.
            if (this.ExecutingTask == TaskCommunication.Connect)
            {
                this.Disconnect();

                // 接続タスク失敗イベント通知
                if (Finished_Connection != null)
                {
                    Finished_Connection(this, new NoticeConnectResultEventArgs(false, MSG_ERROR_OCCURRED_EXCEPTION));
                }
            }
            else
            {
                // 接続タスク以外で発生した通信エラーは通信オーナーに直接通知する
                if (this.Occurred_CommunicationException != null)
                {
                    this.Occurred_CommunicationException(this, e);
                }
            }
        }

        /// <summary>
        /// 応答待ちタイムアウトに関する通知
        /// </summary>
        /// <param name="sender">通信機能</param>
        /// <param name="e">応答待ちタイムアウトイベント情報</param>
        private void Noticed_TimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            // 切断を実行させないために、接続タスクが動作中であることをチェックする
            if (this.ExecutingTask == TaskCommunication.Connect)
            {
                // A timeout while waiting for the SetFncCtl1 reply counts as success, not failure.
                // The task becomes Idle first, so a reply that arrives late is dropped by the
                // ExecutingTask check in Received_Command.
                if (e.InfoSendCmd.CmdName == NameCmd.SetFncCtl1)
                {
                    // スレーブ駆動情報設定コマンド送信（ソフトウェアリセット事前抑止none設定）送信後は応答がないので接続成功とする。
                    this.ExecutingTask = TaskCommunication.Idle;
                    if (this.Finished_Connection != null)
                    {
                        Finished_Connection(this, new NoticeConnectResultEventArgs(true, string.Empty));
                    }
                }
                else
                {
                    // 切断
                    this.Disconnect();

                    // 接続タスク失敗イベント通知
                    if (Finished_Connection != null)
                    {
                        // A timeout on any other step fails the connect. Timeouts outside the
                        // Connect task are not handled here.
                        Finished_Connection(this, new NoticeConnectResultEventArgs(false, MSG_ERROR_WAIT_TIME_RES));
                    }
                }
            }
        }

        #endregion

        #region イベント応答メソッド (モニタガイド機能)
        /// <summary>
        /// モニタガイド機能対象のコマンド受信時の発火イベントに応答するメソッド
        /// </summary>
        /// <param name="sender">通信機能</param>
        /// <param name="e">受信電文情報</param>
        protected override void Received_Command(object sender, ReceivedCommandEventArgs e)
        {
            // SEL言語データ要求取得のタスクを相手にしているか？
            if (e.InfoReceivedCmd != null
                && e.InfoReceivedCmd.FunctionID == IDFunction.Communication
                && this.ExecutingTask == TaskCommunication.Connect)
            {
                // エラーが発生していないか確認する
                if (e.ErrorMsg != string.Empty)
                {
                    // 切断
                    this.Disconnect();

                    // 接続タスク失敗イベント通知
                    if (Finished_Connection != null)
                    {
                        // An error reported with the reply ends the attempt and carries that
                        // message.
                        Finished_Connection(this, new NoticeConnectResultEventArgs(false, e.ErrorMsg));
                    }

                    return;
                }

                // Each handler stores its reply into InfoControllerCom and returns the SendCmd
                // result for the next step. A wrong reply shape, an exception or a failed send
                // gives false, which disconnects and reports failure. InfoControllerCom is created
                // here when missing, so a handler always has an object to write into.
                bool isSuccessNextSend = false;
                if (this.m_infoSelCtrl.InfoControllerCom == null)
                {
                    m_infoSelCtrl.InfoControllerCom = new InfoController();
                }

                // The connect chain runs one step at a time, and each handler below sends the next
                // inquiry. The order is: InqVer (a second InqVer for the power unit on XSEL2),
                // InqSerialCodeCtl, InqInfoSlvCtl, the InqInfoSlvAxis passes,
                // InqTimeWaitSoftwareReset, InqNetworkAttributes8, InqProtectOtherParameter, and
                // InqProtectGroupAxisParameter for groups 1 and 2. After that, RSEL reads
                // InqQntPwrUnit and InqQntOptionUnit, XSEL2_TSX_TLX reads InqInfoCrd, and all
                // types then read InqMinMaxNoVarFlgSpt twice. The chain continues with
                // InqInfoMultiChFENROREXPrtComm, InqSptBitInfoMnt, InqPtnDatErrMem, InqInfoFanCnct
                // (RSEL only), InqInfoFncCtl1, InqSptBitTblCtlCnst, InqInfoSptAREGFncCtl (XSEL2
                // only) and InqPtnGrpAxisEfct. The per-group steps follow, and the chain always
                // ends with SetFncCtl1.
                switch (e.InfoReceivedCmd.CmdName)
                {
                    #region 情報取得

                    case NameCmd.InqVer:        // コントローラバージョン情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqVer(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqSerialCodeCtl:        // シリアルコード（コントローラ） 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqSerialCodeCtl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSlvCtl:           // スレーブ情報（コントローラ） 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoSlvCtl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSlvAxis:  // スレーブ軸情報        問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoSlvAxis(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqSptBitInfoMnt:  // 保守情報サポートビット 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqSptBitInfoMnt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnDatErrMem:   // プログラムデータのエラー要因メモリ情報
                        isSuccessNextSend = this.RecvNameCmdInqPtnDatErrMem(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoFanCnct:    // コントローラ機能設定 FAN未接続-ALMHM自動認識有無設定 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoFanCnct(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoFncCtl1:    // コントローラファンクション; スレーブ駆動情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoFncCtl1(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqSptBitTblCtlCnst:   // テーブル管理定数設定サポートビット 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqSptBitTblCtlCnst(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSptAREGFncCtl:  // AREG対応有無 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoSptAREGFncCtl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnGrpAxisEfct: // グループ軸の有効・仮想指定パターン 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqPtnGrpAxisEfct(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnAxisLgc:     // グループ内要素毎の論理軸を使用するかの有無 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqPtnAxisLgc(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoCnfgRobot:  // グループ軸 要素のロボット形態 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoCnfgRobot(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSlvOpt:     // スレーブ情報（オプション）問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoSlvOpt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoIOSlot:     // I/Oスロット情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoIOSlot(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqModbusHeader:   // Modbus管理情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqModbusHeader(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqModbusIndexTbl: // アドレス番号指定一覧テーブル 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqModbusIndexTbl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqModbusIdData:   //  ID情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqModbusIdData(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoEachAxis:   // 各軸情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoEachAxis(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqVerEachAxisDriver:  // 各軸のバージョン情報（ドライバ） 問合せ
                    case NameCmd.InqVerEachAxisEncorder:    // 各軸のバージョン情報（エンコーダ） 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqVerEachAxis(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSptFncAxis: // 各軸 サポート機能情報 問合せ
                        isSuccessNextSend = RecvNameCmdInqInfoSptFncAxis(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSptAREGFncAxis: // 軸 サポート機能情報（AREG対応有の場合のみ） 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoSptAREGFncAxis(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoSptInfoMng: // 各軸 情報管理機能対応情報 問合せ
                        isSuccessNextSend = RecvNameCmdInqInfoSptInfoMng(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqStatInqMemEncStartup:  // 各軸ステータス 問合せ”メモリエンコーダ起動”
                        isSuccessNextSend = RecvNameCmdInqStatInqMemEncStartup(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqCbTblCnstCtl:   // コンバートテーブル（テーブル管理定数）
                        isSuccessNextSend = RecvNameCmdInqCbTblCnstCtl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnGrpAxisDefPnt:   // 軸有効ポイントの有無 問合せ
                        isSuccessNextSend = this.RecvNameCmInqPtnGrpAxisDefPnt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoPntCmntSpt: // ポイントコメント対応情報問合せ
                        isSuccessNextSend = RecvNameCmdInqInfoPntCmntSpt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqInfoDefPnt: // ポイント形態情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqInfoDefPnt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqRegDefPnt:  // ポイントレジスタ定義情報 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqRegDefPnt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqDefMaxVelAccDcl: // ポイント定義情報；デフォルト・最大速度・加速度・減速度 問合せ
                        isSuccessNextSend = RecvNameCmdInqDefMaxVelAccDcl(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.SetInqRangeQntEfctPnt: // モード切替
                        isSuccessNextSend = this.RecvNameCmdSetInqRangeQntEfctPnt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                    case NameCmd.InqQntPntEfctSpcfRange:// 指定範囲の有効ポイント数 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqQntPntEfctSpcfRange(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqParaCORE:         // PLCパラメータ情報 問合せ
                        isSuccessNextSend = RecvNameCmdInqParaCORE(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                   

                    case NameCmd.InqInfoCrd:        // センターリング制御座標数 問合せ
                        isSuccessNextSend = RecvNameCmdInqInfoCrd(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    #endregion

                    case NameCmd.SetFncCtl1:
                        // ソフトウェアリセット後の再接続用の設定も含めて成功
                        isSuccessNextSend = true;
                        break;

                    // No next inquiry is sent from here.
                    case NameCmd.SoftwareReset:
                        // ソフトウェアリセット指令は成功
                        isSuccessNextSend = true;
                        break;

                    case NameCmd.InqTimeWaitSoftwareReset:
                        // ソフトウェアリセット再接続タイムアウト時間を取得
                        isSuccessNextSend = RecvNameCmdInqTimeWaitSoftwareReset(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqNetworkAttributes8:
                        // ネットワーク属性情報を取得
                        isSuccessNextSend = RecvNameCmdInqNetworkAttributes8(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                    case NameCmd.InqProtectOtherParameter:
                        isSuccessNextSend = RecvNameCmdInqProtectOtherParameter(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqProtectGroupAxisParameter:
                        isSuccessNextSend = RecvNameCmdInqProtectGroupAxisParameter(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;






                    case NameCmd.InqQntPwrUnit:     // コントローラファンクション 二次仮数部以外のQnt 問合せ
                        isSuccessNextSend = this.RecvNameCmdInqQntPwrUnit(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;


                    case NameCmd.InqQntOptionUnit:  // コントローラファンクション 二次仮数部以外のOption有無数 問合せ 
                        isSuccessNextSend = this.RecvNameCmdInqQntOptionUnit(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnAxisScara://スカラー軸軸指定ID
                        isSuccessNextSend = this.RecvNameCmdInqPtnAxisScara(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqMinMaxNoVarFlgSpt://VARフラグ最小・最大数取得
                        isSuccessNextSend = this.RecvNameCmdInqMinMaxNoVarFlgSpt(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                    case NameCmd.InqInfoMultiChFENROREXPrtComm:
                        isSuccessNextSend = this.RecvNameCmdInqInfoMultiChFENROREXPrtComm(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqPtnSrvAddDat: //ポイントサーボ対応軸番号問い合わせ
                        isSuccessNextSend = this.RecvNameCmdInqPtnSrvAddDat(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;

                    case NameCmd.InqMotorRatedCurrentRsel:
                        //RSEL の時だけ来る　各軸の軸定格電流
                        isSuccessNextSend = this.RecvNameCmdInqMotorRatedCurrentRsel(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                    case NameCmd.InqMotorRatedCurrentXsel2: //各軸の軸定格電流
                        isSuccessNextSend = this.RecvNameCmdInqMotorRatedCurrentXsel2(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                    case NameCmd.InqAxisCommonParameter: //軸共通パラメータ問い合わせ
                        isSuccessNextSend = this.RecvNameCmdInqAxisCommonParameter(m_infoSelCtrl.InfoControllerCom, e.InfoReceivedCmd.RecvData);
                        break;
                }



                // A failed step calls Disconnect, which sets the task back to Idle. Any later
                // reply for this attempt then fails the ExecutingTask check above and is ignored.
                if (!isSuccessNextSend)
                {
                    // 送信に失敗した場合、失敗の接続イベントを通知する
                    this.Disconnect();
                    if (Finished_Connection != null)
                    {
                        Finished_Connection(this, new NoticeConnectResultEventArgs(false, MSG_ERROR_FAILURE_SEND_COMMAND));
                    }
                }

                // タスク完了チェック
                // スレーブ駆動情報設定コマンドの応答を受信したら接続完了通知となる。
                if (e.InfoReceivedCmd.CmdName == NameCmd.SetFncCtl1)
                {
                    // The SetFncCtl1 reply is the last step of the chain. Its case always sets
                    // true, so reaching this point means success. Noticed_TimeoutWaitRes ends the
                    // chain the same way when that reply never comes.
                    this.ExecutingTask = TaskCommunication.Idle;

                    if (Finished_Connection != null)
                    {
                        // 接続成功通知を通知する
                        Finished_Connection(this, new NoticeConnectResultEventArgs(true, string.Empty));
                    }
                }
            }
            else if (e.InfoReceivedCmd == null
                && this.ExecutingTask == TaskCommunication.Connect)
            {
                // 切断
                this.Disconnect();

                // 接続タスク失敗イベント通知
                if (Finished_Connection != null)
                {
                    // A null command while connecting means the reply could not be parsed.
                    Finished_Connection(this, new NoticeConnectResultEventArgs(false, "受信データの解析に失敗しました。"));
                }
            }
        }

        /// <summary>
        /// コントローラバージョン情報問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqVer(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Both InqVer replies go through here and are told apart by which string is
                // non-empty: Version is checked first, then VersionPower. A reply with both empty
                // returns false.
                InfoController infoVersion = (InfoController)recvData;

                if (infoVersion.Version.Length > 0)
                {
                    // メインアプリケーションのバージョン
                    infoControllerCom.TypeController = infoVersion.TypeController;
                    infoControllerCom.Version = infoVersion.Version;
                    infoControllerCom.VerUpDate = infoVersion.VerUpDate;

                    if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                        || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                    {
                        // 電源ユニットのバージョン問合せ
                        result = this.m_ioCommunication.SendCmd(
                            TypeVersion.PowerUnit,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqVer);
                    }
                    else
                    {
                        // シリアルコード問合せ
                        result = this.m_ioCommunication.SendCmd(
                            DUMMY_PARAM_DATA,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqSerialCodeCtl);
                    }
                }
                else if (infoVersion.VersionPower.Length > 0)
                {
                    // 電源ユニットのバージョン
                    infoControllerCom.VersionPower = infoVersion.VersionPower;
                    infoControllerCom.VerUpDatePower = infoVersion.VerUpDatePower;

                    // シリアルコード問合せ
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqSerialCodeCtl);
                }
                else
                {
                    return result;
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// シリアルコード（コントローラ）問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">シリアルコード</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqSerialCodeCtl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                infoControllerCom.SerialCode = (string)recvData;

                // スレーブ情報（コントローラ）問合せ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqInfoSlvCtl);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// スレーブ情報（コントローラ）問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">スレーブ情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSlvCtl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // The slave axis passes start at unit 1, in-unit axis 0.
                infoControllerCom.InfoSlave = (Dictionary<byte, InfoSlave>)recvData;

                // スレーブ軸情報問合せ（ユニット1、ユニット内軸0から）
                result = this.m_ioCommunication.SendCmd(
                    (byte)1,
                    (byte)0,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqInfoSlvAxis);
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// スレーブ軸情報問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">ユニット毎のスレーブ軸情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSlvAxis(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Slave axis info is gathered in two passes over units 1 to 8, first for in-unit
                // axis 0 and then for axis 1. The highest unit found in the reply decides the next
                // request. A reply for unit 3, axis 0 leads to unit 4, axis 0. Unit 8, axis 0
                // restarts at unit 1, axis 1. Unit 8, axis 1 ends the passes.
                sbyte lastNoAxisUnit = -1;
                Dictionary<byte, KeyValuePair<byte, InfoSlaveAxis>> dicSlaveAxis = (Dictionary<byte, KeyValuePair<byte, InfoSlaveAxis>>)recvData;
                byte lastNoUnit = 0;

                for (byte noUnit = 1; noUnit <= 8; noUnit++)
                {
                    if (infoControllerCom.InfoSlave.ContainsKey(noUnit)
                        && dicSlaveAxis.ContainsKey(noUnit))
                    {
                        infoControllerCom.InfoSlave[noUnit].InfoSlaveAxis.Add(dicSlaveAxis[noUnit].Key, dicSlaveAxis[noUnit].Value);
                        lastNoAxisUnit = (sbyte)dicSlaveAxis[noUnit].Key;
                        lastNoUnit = noUnit;
                    }
                }

                // A reply that matches no unit known from InfoSlave returns false, and the connect
                // fails.
                if (lastNoUnit < 1)
                {
                    return result;
                }

                if (lastNoUnit < 8)
                {
                    // 次ユニットのスレーブ軸情報
                    result = this.m_ioCommunication.SendCmd(
                        (byte)(lastNoUnit + 1),
                        (byte)lastNoAxisUnit,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoSlvAxis);
                }
                else if (lastNoAxisUnit == 0)
                {
                    // ユニット内軸1のスレーブ軸情報
                    result = this.m_ioCommunication.SendCmd(
                        (byte)1,
                        (byte)1,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoSlvAxis);
                }
                else
                {
                    // 物理軸情報生成
                    this.CalcNoAxisPhysical(infoControllerCom);

                    // ソフトウェアリセット再接続タイムアウト時間を取得
                    InfoInqParameter info = new InfoInqParameter();
                    // Physical axis numbering is built just above, once both in-unit axes of every
                    // unit are in. Later steps index InfoAxesPhysical by these numbers. The reply
                    // handler for this request accepts exactly one value, matching QntParaInq = 1.
                    info.TypCtgryInq = 8;
                    info.NoGrpAxisInq = 0;
                    info.NoDevInq = 0;
                    info.NoParaInqTop = 29;
                    info.QntParaInq = 1;

                    result = this.m_ioCommunication.SendCmd(
                        info,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqTimeWaitSoftwareReset);
                }
            }
            catch
            {
            }

            return result;
        }

        #region InqTimeWaitSoftwareResetコマンドの場合
        /// <summary>
        /// ソフトウェアリセット再接続タイムアウト時間問合せに対する応答
        /// </summary>
        /// <param name="infoControllerCom">情報群</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqTimeWaitSoftwareReset(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;

                // Exactly one value is accepted, matching QntParaInq = 1. The value feeds
                // GetTimeWaitSoftwareResetReconnect.
                if (list.Count != 1)
                {
                    return result;
                }

                // ソフトウェアリセット再接続タイムアウト時間
                infoControllerCom.TimeWaitSoftwareReset = (UInt32)list[0].Value;

                // ネットワーク属性情報を取得
                InfoInqParameter info = new InfoInqParameter();
                info.TypCtgryInq = 0;
                info.NoGrpAxisInq = 0;
                info.NoDevInq = 0;
                info.NoParaInqTop = 127;
                info.QntParaInq = 1;

                result = this.m_ioCommunication.SendCmd(
                    info,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqNetworkAttributes8);
            }
            catch
            {
            }

            return result;
        }
        #endregion

        #region　InqNetworkAttributes8コマンドの場合

        /// <summary>
        /// ネットワーク属性問い合わせ応答
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqNetworkAttributes8(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Exactly one value is accepted. GetTimeWaitSoftwareResetReconnect later uses its
                // bits 24 to 31, multiplied by 1000.
                List<DataParameter> list = (List<DataParameter>)recvData;
                // NetworkAttributes8
                if (list.Count != 1)
                {
                    return result;
                }

                // ネットワーク属性情報
                infoControllerCom.NetworkAttributes8 = (UInt32)list[0].Value;

                // 次は、他の保護設定取得を取得する
                InfoInqParameter info = new InfoInqParameter();
                // Two values are requested, and RecvNameCmdInqProtectOtherParameter accepts
                // exactly two.
                info.TypCtgryInq = 7;
                info.NoGrpAxisInq = 0;
                info.NoDevInq = 0;
                info.NoParaInqTop = 55;
                info.QntParaInq = 2;

                result = this.m_ioCommunication.SendCmd(
                    info,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqProtectOtherParameter);
            }
            catch
            {
            }

            return result;
        }


        /// <summary>
        /// 他の保護設定問い合わせ応答
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqProtectOtherParameter(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;
                // Protection of others
                if (list.Count != 2)
                {
                    return result;
                }

                // The protect types share list[0], one nibble each. Program uses bits 0 to 3,
                // symbol uses bits 16 to 19, and parameter uses bits 24 to 27.
                infoControllerCom.InfoProtectProgram.TypeProtect = (TypeProtect)((list[0].Value & 0x0F) >> 0);
                // list[1] holds decimal digits, one per 4-bit nibble, with the lowest nibble as
                // the ones digit. MaxNo comes from nibbles 0 to 2. Example: 0x456123 gives MaxNo 3
                // + 2*10 + 1*100 = 123.
                infoControllerCom.InfoProtectProgram.MaxNo = ((list[1].Value & 0x0F) >> 0)
                    + (((list[1].Value & 0xF0) >> 4) * 10)
                    + (((list[1].Value & 0xF00) >> 8) * 100);
                // MinNo comes from nibbles 3 to 5 of the same value. Example: 0x456123 gives 6 +
                // 5*10 + 4*100 = 456.
                infoControllerCom.InfoProtectProgram.MinNo = ((list[1].Value & 0xF000) >> 12)
                    + (((list[1].Value & 0xF0000) >> 16) * 10)
                    + (((list[1].Value & 0xF00000) >> 20) * 100);
                infoControllerCom.InfoProtectSymbol.TypeProtect = (TypeProtect)((list[0].Value & 0xF0000) >> 16);

                infoControllerCom.InfoProtectParameter.TypeProtect = (TypeProtect)((list[0].Value & 0xF000000) >> 24);
                // 問い合わせ
                InfoInqParameter info = new InfoInqParameter();
                // Group 1 is asked for first. RecvNameCmdInqProtectGroupAxisParameter asks for
                // group 2 itself and accepts exactly five values.
                info.TypCtgryInq = 2;
                info.NoGrpAxisInq = 1;
                info.NoDevInq = 0;
                info.NoParaInqTop = 11;
                info.QntParaInq = 5;

                result = this.m_ioCommunication.SendCmd(
                    info,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqProtectGroupAxisParameter);
            }
            catch
            {
            }

            return result;
        }


        /// <summary>
        /// グループ軸パラメータの保護設定問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqProtectGroupAxisParameter(InfoController infoControllerCom, object recvData)
        {

            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;
                if (list.Count != 5)
                {
                    return result;
                }

                // The group number is taken from the first returned value and indexes
                // InfoProtectPosition from 0. Group 1 uses entry 0 and group 2 uses entry 1. A
                // group number of 0 gives index -1, and the catch turns that into a failed
                // connect.
                byte farst = list[0].NoGrpAxis;

                infoControllerCom.InfoProtectPosition[farst - 1].TypeProtect = (TypeProtect)((list[0].Value & 0x0F) >> 0);
                // Position limits also use one decimal digit per nibble, but start at the tens
                // place. The low four nibbles give MaxNo and the high four give MinNo. Example:
                // 0x00011234 gives MaxNo 4*10 + 3*100 + 2*1000 + 1*10000 = 12340 and MinNo 1*10 =
                // 10.
                infoControllerCom.InfoProtectPosition[farst - 1].MaxNo = (((list[1].Value & 0x0F) >> 0) * 10)
                    + (((list[1].Value & 0xF0) >> 4) * 100)
                    + (((list[1].Value & 0xF00) >> 8) * 1000)
                    + (((list[1].Value & 0xF000) >> 12) * 10000);
                infoControllerCom.InfoProtectPosition[farst - 1].MinNo = (int)((((list[1].Value & 0xF0000) >> 16) * 10)
                    + (((list[1].Value & 0xF00000) >> 20) * 100)
                    + (((list[1].Value & 0xF000000) >> 24) * 1000)
                    + (((list[1].Value & 0xF0000000) >> 28) * 10000));

                //座標定義の保護上限値と下限値の取得（1軸目）
                if (farst == 1)
                {
                    // Only the group 1 reply carries the three coordinate definition protect
                    // types. They are in list[2] to list[4], each in its lowest nibble.
                    for (int i = 0; i < 3; i++)
                    {
                        infoControllerCom.InfoProtectCoordDefine[i].TypeProtect = (TypeProtect)((list[2+i].Value & 0x0F) >> 0);
                    }
                }
                // 2軸目を取得する
                byte nextAxis = (byte)(farst + 1);
                // Groups 1 and 2 are read in turn. After group 2 the next step depends on the
                // controller type: RSEL reads power unit counts, XSEL2_TSX_TLX reads coordinate
                // info, and any other type goes straight to the VAR flag range inquiry.
                if (nextAxis <= 2)
                {
                    InfoInqParameter info = new InfoInqParameter();
                    info.TypCtgryInq = 2;
                    info.NoGrpAxisInq = nextAxis;
                    info.NoDevInq = 0;
                    info.NoParaInqTop = 11;
                    info.QntParaInq = 5;

                    result = this.m_ioCommunication.SendCmd(
                        info,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqProtectGroupAxisParameter);
                }
                else if (infoControllerCom.TypeController == TypeController.RSEL)
                {
                    //RSELのみ定格電力ユニット数を取得
                    InfoInqParameter info = new InfoInqParameter();
                    // RSEL only. The reply handler accepts exactly one value, which becomes
                    // QntPwrUnit.
                    info.TypCtgryInq = 7;
                    info.NoGrpAxisInq = 0;
                    info.NoDevInq = 0;
                    info.NoParaInqTop = 61;
                    info.QntParaInq = 1;

                    result = this.m_ioCommunication.SendCmd(
                        info,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqQntPwrUnit);
                }
                else if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX)
                {
                    //次は「座標制御情報 センタリング制御座標 対象軸番号ビット分割情報問合せ」を送付する
                    result = this.m_ioCommunication.SendCmd(
                        (byte)1,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoCrd);
                }
                else
                {

                    // 次は「VARフラグ最小・最大数問合せ」を送付する
                    result = this.m_ioCommunication.SendCmd(
                        (int)TypeVarFlg.GlobalRealExt3,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqMinMaxNoVarFlgSpt);
                }
            }
            catch
            {
            }

            return result;

        }

        /// <summary>
        /// 定格出力ユニット数以外ユニット数問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqQntPwrUnit(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;
                // 定格出力ユニット数以外ユニット数
                if (list.Count != 1)
                {
                    return result;
                }

                infoControllerCom.QntPwrUnit = list[0].Value;

                // 「定格出力ユニット数以外Option有無数」をコントローラからもらう
                InfoInqParameter info = new InfoInqParameter();
                // RecvNameCmdInqQntOptionUnit accepts exactly one value.
                info.TypCtgryInq = 0;
                info.NoGrpAxisInq = 0;
                info.NoDevInq = 0;
                info.NoParaInqTop = 186;
                info.QntParaInq = 1;
                result = this.m_ioCommunication.SendCmd(
                    info,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqQntOptionUnit);

            }
            catch
            {

            }


            return result;

        }
        /// <summary>
        /// 定格出力ユニット数以外Option有無数問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqQntOptionUnit(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;
                // 定格出力ユニット数以外Option有無数
                if (list.Count != 1)
                {
                    return result;
                }

                infoControllerCom.QntOptionUnit = list[0].Value;
                //次は「VARフラグ最小・最大数問合せ」を送付する
                result = this.m_ioCommunication.SendCmd(
                    (int)TypeVarFlg.GlobalRealExt3,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqMinMaxNoVarFlgSpt);
            }
            catch
            {

            }


            return result;
        }


        /// <summary>
        /// スカラー軸問い合わせ要求
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqPtnAxisScara(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<DataParameter> list = (List<DataParameter>)recvData;

                // スカラー軸問い合わせ
                if (list.Count != 1)
                {
                    return result;
                }

                if (infoControllerCom.InfoAxisGrp.ContainsKey(1))
                {
                    // The SCARA pattern is kept only for group 1, where GetPtnAxisScara reads it.
                    // If group 1 is missing, the value is not stored but the chain continues.
                    infoControllerCom.InfoAxisGrp[1].PtnAxisScara = (byte)list[0].Value;
                }

                // 次は「ポイント-サーボ対応軸番号問合せ」を送付する
                byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                // Keys.Min throws when there are no groups, and the catch turns that into false.
                result = this.m_ioCommunication.SendCmd(
                    minNoAxisGrp,
                    (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqPtnSrvAddDat);
            }
            catch
            {

            }


            return result;
        }


        /// <summary>
        /// VARフラグ最小・最大数問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">戻り値情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqMinMaxNoVarFlgSpt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Runs twice in a row, first for GlobalRealExt3 and then for GlobalStringExt3. Any
                // key other than GlobalRealExt3 moves on to the multichannel inquiry. This step is
                // reached after group protection, after option unit counts, or after coordinate
                // info, depending on the controller type.
                KeyValuePair<TypeVarFlg, InfoVarFlg> list = (KeyValuePair<TypeVarFlg, InfoVarFlg>)recvData;

                infoControllerCom.InfoVarFlg.Add(list.Key, list.Value);
                if (list.Key ==TypeVarFlg.GlobalRealExt3)
                {
                    // VARフラグ最小・最大数取得
                    result = this.m_ioCommunication.SendCmd(
                        (int)TypeVarFlg.GlobalStringExt3,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqMinMaxNoVarFlgSpt);
                }
                else
                {
                    // マルチチャネルIAIプロトコル通信情報　問合せ　
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoMultiChFENROREXPrtComm);
                }

            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// マルチチャネルIAIプロトコル通信情報　問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">マルチチャネルIAIプロトコル通信情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoMultiChFENROREXPrtComm(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                InfoMultiChFENROREXPrtComm list = (InfoMultiChFENROREXPrtComm)recvData;

                infoControllerCom.InfoMultiChFENROREXPrtComm = list;

                // 保守情報問い合わせ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqSptBitInfoMnt);
            }
            catch
            {

            }


            return result;
        }


        /// <summary>
        /// 保守情報サポートビット問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">保守情報サポートビット</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqSptBitInfoMnt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                infoControllerCom.SurportBitInfoMaintenance = (uint)recvData;

                // プログラムデータのエラー要因メモリ情報問い合わせ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqPtnDatErrMem);
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// プログラムデータのエラー要因メモリ情報問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">UInt32</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqPtnDatErrMem(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                infoControllerCom.PatternDataErrorMemory = (uint)recvData;

                // The FAN inquiry is sent only for RSEL, and both routes continue with
                // InqInfoFncCtl1.
                if (infoControllerCom.TypeController == TypeController.RSEL)
                {
                    // FAN未接続等情報問い合わせ(RSELのみ)
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoFanCnct);
                }
                else
                {
                    // スレーブ駆動情報問い合わせ
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoFncCtl1);
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// FAN未接続等情報問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">FAN未接続等情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoFanCnct(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Only bit 0 is read; when it is set, ConnectedFanRsel is true.
                uint setting = (uint)recvData;

                //RSEL専用;　FAN未接続情報　(TH-2/57 ,未接続以外はチェック外)
                infoControllerCom.ConnectedFanRsel = ((setting & 0x0001) != 0);

                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqInfoFncCtl1);
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// スレーブ駆動情報問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">スレーブ駆動情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoFncCtl1(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                //スレーブ駆動情報
                infoControllerCom.InfoControllerFunction1 = (uint)recvData;

                // テーブル管理定数設定サポートビット問い合わせ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqSptBitTblCtlCnst);
            }
            catch
            {

            }


            return result;
        }


        /// <summary>
        /// テーブル管理定数設定サポートビット問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">テーブル管理定数設定サポートビット</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqSptBitTblCtlCnst(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                infoControllerCom.SurportBitTableControlConstant = (uint)recvData;
                // AREG support is asked only of XSEL2, and both routes continue with the group
                // axis pattern.
                if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                    || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                {
                    // AREG対応有無問合せ
                    result = this.m_ioCommunication.SendCmd(
                       DUMMY_PARAM_DATA,
                       DUMMY_PARAM_DATA,
                       infoControllerCom.TypeController,
                       true,
                       IDFunction.Communication,
                       NameCmd.InqInfoSptAREGFncCtl);
                }
                else
                {
                    // グループ軸の有効・仮想指定パターン 問合せ
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqPtnGrpAxisEfct);
                }
            }
            catch
            {

            }


            return result;
        }


        /// <summary>
        /// AREG対応有無問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">AREG対応有無</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSptAREGFncCtl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                infoControllerCom.InfoControllerSurportAREG = (uint)recvData;

                // グループ軸の有効・仮想指定パターン 問合せ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqPtnGrpAxisEfct);
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// グループ軸の有効・仮想指定パターン問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">グループ軸の有効・仮想指定パターン</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqPtnGrpAxisEfct(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Sorting puts the lowest group first, so listGrpAxis[0] is the first group asked
                // for and groups are added in ascending order. Sort also reorders the received
                // list itself.
                List<byte> listGrpAxis = (List<byte>)recvData;
                listGrpAxis.Sort();
                // グループ軸情報の登録
                foreach (byte no in listGrpAxis)
                {
                    infoControllerCom.InfoAxisGrp.Add(no, new InfoAxisGrp());
                }

                // With no groups, all per-group steps are skipped. XSEL2 goes to I/O slots, and
                // other types go to option slave info.
                if (infoControllerCom.InfoAxisGrp.Count > 0)
                {
                    // グループ軸の有効・仮想指定パターンを取得した場合
                    // グループ軸の要素の指定問い合わせ
                    byte minNoAxisGrp = listGrpAxis[0];

                    result = this.m_ioCommunication.SendCmd(
                        minNoAxisGrp,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqPtnAxisLgc);
                }
                else
                {

                    if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                        || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                    {
                        // IOスロット情報
                        result = this.m_ioCommunication.SendCmd(
                            (byte)1,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoIOSlot);
                    }
                    else
                    {
                        // スレーブ情報（オプション）
                        result = this.m_ioCommunication.SendCmd(
                            (byte)1,
                            (byte)8,     // 8= オプション情報（８台）
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoSlvOpt);
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// グループ軸の要素の指定問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">指定ID軸</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqPtnAxisLgc(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Groups are walked in ascending order, one inquiry per reply. A reply for an
                // unknown group returns false.
                KeyValuePair<byte, ushort> param = (KeyValuePair<byte, ushort>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    infoControllerCom.InfoAxisGrp[noGrpAxis].PtnValidLogicAxis = param.Value;

                    // The last group's reply decides the next step. RSEL goes to coordinate info
                    // when group 1 exists, and otherwise to the point-servo axis inquiry. XSEL2
                    // goes to the PLC parameter storage addresses. Any other type sends nothing
                    // here, and the connect fails.
                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    if (maxNoAxisGrp == noGrpAxis)
                    {
                        if (infoControllerCom.TypeController == TypeController.RSEL)
                        {
                            // グループ軸情報;グループ軸有効ポイント数最小番号
                            byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                            if (minNoAxisGrp == 1)
                            {
                                // 次は「座標制御情報 問合せ」を送付する
                                result = this.m_ioCommunication.SendCmd(
                                    minNoAxisGrp,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqInfoCrd);
                            }
                            else
                            {
                                // 次は「ポイント-サーボ対応軸番号問合せ」を送付する
                                result = this.m_ioCommunication.SendCmd(
                                    minNoAxisGrp,
                                    (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqPtnSrvAddDat);
                            }
                        }
                        else if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                                 || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                        {
                            // 次は「PLCパラメータ情報 問合せ（格納アドレス）[CORE]」を送付する
                            InfoInqPara recvParam = new InfoInqPara();

                            // 格納アドレス情報はコントローラ情報が格納される
                            recvParam.TypCtgryInq = InfoInqPara.TypCtgry.CtgryPLC;
                            recvParam.NoParaInqTop = 1;
                            recvParam.QntParaInq = 1;
                            recvParam.NoParaNextTopInq[0] = recvParam.NoParaInqTop;

                            result = this.m_ioCommunication.SendCmd(
                                recvParam,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqParaCORE);
                        }
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // 次グループ軸
                        List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                        // The sorted key list yields the smallest group above the current one. The
                        // same pattern is used by the other per-group handlers.
                        listGrpAxis.Sort();
                        foreach (byte no in listGrpAxis)
                        {
                            if (no > noGrpAxis)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqPtnAxisLgc);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// グループ軸のロボット構成情報問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">ロボット構成情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoCnfgRobot(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, TypeAxisSel> param = (KeyValuePair<byte, TypeAxisSel>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    infoControllerCom.InfoAxisGrp[noGrpAxis].TypeAxis = param.Value;

                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    if (maxNoAxisGrp == noGrpAxis)
                    {
                        // 次は「各軸情報問合せ」を送付する
                        byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                        // The cast to byte sends only the low 8 bits of PtnValidLogicAxis, which
                        // are logical axes 1 to 8.
                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoEachAxis);
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // 次グループ軸
                        List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                        listGrpAxis.Sort();
                        foreach (byte no in listGrpAxis)
                        {
                            if (no > noGrpAxis)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqInfoCnfgRobot);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// スレーブ情報(オプション)問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">スレーブ情報(オプション)</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSlvOpt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // CalcPtnAxisEcRsel and InitModbusRegisterDictionary must run before any Modbus
                // inquiry. The Modbus handlers add into ModbusRegister[axis] and scan
                // GetPtnAxisModbusAll.
                infoControllerCom.InfoEc.InfoOptionUnit = (Dictionary<byte, InfoOptionUnit>)recvData;

                //EC ctrl..コントローラファンクション ポイント-サーボ対応軸番号　問合せ
                infoControllerCom.CalcPtnAxisEcRsel();

                // Modbus独自
                infoControllerCom.InitModbusRegisterDictionary();
                if (infoControllerCom.GetPtnAxisModbusAll() != 0)
                {
                    //ビットの位置から該当ECを検索し、Modbus管理情報を取得
                    byte noAxis = 1;
                    // The loop finds the lowest set bit, and it stops because the mask was checked
                    // to be non-zero above. Bit n - 1 stands for slave address n. `1 << noAxis -
                    // 1` parses as 1 << (noAxis - 1), and `&` binds looser than `<<`.
                    while (true)
                    {
                        if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis - 1) != 0)
                        {
                            InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                            param.SlaveAddress = noAxis;
                            param.AddressRegisterInqTop = 0;
                            // The first 8 registers from address 0 form the header. They are
                            // stored at keys 0 to 7, and registers 1 and 2 size the index table.
                            param.QntRegisterInq = 8;

                            result = this.m_ioCommunication.SendCmd(
                                param,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqModbusHeader);

                            break;
                        }

                        noAxis++;
                    }
                }
                else
                {
                    // 軸有効ポイントの有無問合せを送付する
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqPtnGrpAxisDefPnt);
                }
            }
            catch
            {
            }


            return result;
        }

        /// <summary>
        /// I/Oスロット情報問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">I/Oスロット情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoIOSlot(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // I/O slot entries are added by slot number.
                KeyValuePair<byte, InfoIoSlot> param = (KeyValuePair<byte, InfoIoSlot>)recvData;

                // I/Oスロット情報登録
                infoControllerCom.InfoEc.InfoIoSlot.Add(param.Key, param.Value);

                // I/O slots 1 and 2 are read one at a time, and a reply for slot 2 or higher ends
                // the slot reads. Next come the Modbus reads if EC axes exist, otherwise driver
                // versions if groups exist, otherwise the axis valid point inquiry.
                if (param.Key >= 2)
                {
                    //EC ctrl..コントローラファンクション ポイント-サーボ対応軸番号　問合せ
                    infoControllerCom.CalcPtnAxisEcXsel2();

                    //modbus(独自)
                    infoControllerCom.InitModbusRegisterDictionary();
                    if (infoControllerCom.InfoEc.PtnAxisEcAll != 0)
                    {
                        byte noAxis = 1;
                        while (true)
                        {
                            if ((infoControllerCom.InfoEc.PtnAxisEcAll & 1 << noAxis - 1) != 0)
                            {
                                InfoInqRegisterModbus modInfo = new InfoInqRegisterModbus();
                                modInfo.SlaveAddress = noAxis;
                                modInfo.AddressRegisterInqTop = 0;
                                modInfo.QntRegisterInq = 8;

                                result = this.m_ioCommunication.SendCmd(
                                    modInfo,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqModbusHeader);

                                break;
                            }

                            noAxis++;
                        }
                    }
                    else if (infoControllerCom.InfoAxisGrp.Count > 0)
                    {
                        byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqVerEachAxisDriver);
                    }
                    else
                    {
                        result = this.m_ioCommunication.SendCmd(
                            DUMMY_PARAM_DATA,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqPtnGrpAxisDefPnt);
                    }
                }
                else
                {
                    result = this.m_ioCommunication.SendCmd(
                        (byte)(param.Key + 1),
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoIOSlot);
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// Modbus管理情報問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">Modbus管理情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqModbusHeader(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Reply layout: [0] is the slave address, [1] is the count, and the register
                // values follow. The header values are stored from key 0 upward.
                List<UInt16> listData = (List<UInt16>)recvData;

                byte noAxis = (byte)listData[0];
                UInt16 qnt = listData[1];
                for (UInt16 indx = 0; indx < qnt; indx++)
                {
                    infoControllerCom.ModbusRegister[noAxis].Add(indx, listData[2 + indx]);
                }

                // 次の軸のModbus管理情報
                byte noAxis2 = (byte)(noAxis + 1);
                // Finds the next slave address up to 16 with its bit set. If none is left, noAxis2
                // ends at 17 and the index table reads begin.
                for (; noAxis2 <= 16; noAxis2++)
                {
                    if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                    {
                        InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                        param.SlaveAddress = noAxis2;
                        param.AddressRegisterInqTop = 0;
                        param.QntRegisterInq = 8;

                        result = this.m_ioCommunication.SendCmd(
                            param,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqModbusHeader);

                        break;
                    }
                }

                // 全軸のModbus管理情報を取得済みのため、先頭の軸からアドレス番号指定一覧テーブルを取得
                if (noAxis2 > 16)
                {
                    // Finds the lowest set bit again; the header reads above show that one exists.
                    noAxis2 = 1;
                    while (true)
                    {
                        if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                        {
                            break;
                        }

                        noAxis2++;
                    }

                    // The index table size in registers is header register 1 times header register
                    // 2. The table starts at address 8 and is read in blocks of at most 123
                    // registers. Example: 8 and 20 give 160 registers, read as 8 to 130 (123
                    // registers) and then 131 to 167 (37 registers).
                    UInt16 size = (ushort)(infoControllerCom.ModbusRegister[noAxis2][1]
                        * infoControllerCom.ModbusRegister[noAxis2][2]);

                    // m_addressInqModbusTop and m_addressInqModbusLast carry the current block
                    // over to the next reply. That reply stores its values at Top + index and
                    // continues from Last + 1. The ExecutingTask guard allows only one connect
                    // chain at a time, so a single pair of fields is enough.
                    this.m_addressInqModbusTop = 8;
                    UInt16 qntForInq = 123;
                    this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + qntForInq - 1);

                    // 問い合わせ終端を超えていた時
                    if (this.m_addressInqModbusLast > 8 + size - 1)
                    {
                        // This trims the block so that it ends exactly at 8 + size - 1.
                        qntForInq = (UInt16)(8 + size - this.m_addressInqModbusTop);
                        this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + qntForInq - 1);
                    }

                    InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                    param.SlaveAddress = noAxis2;
                    param.AddressRegisterInqTop = this.m_addressInqModbusTop;
                    param.QntRegisterInq = qntForInq;

                    result = this.m_ioCommunication.SendCmd(
                        param,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqModbusIndexTbl);
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// アドレス番号指定一覧テーブル問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">アドレス番号指定一覧テーブル</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqModbusIndexTbl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<UInt16> listData = (List<UInt16>)recvData;

                // Values are stored at m_addressInqModbusTop + index, the address the request
                // started at.
                byte noAxis = (byte)listData[0];
                UInt16 qnt = listData[1];
                for (UInt16 indx = 0; indx < qnt; indx++)
                {
                    infoControllerCom.ModbusRegister[noAxis].Add(
                        (ushort)(this.m_addressInqModbusTop + indx), listData[2 + indx]);
                }

                //　問い合わせを続けるか判定
                UInt16 size = (ushort)(infoControllerCom.ModbusRegister[noAxis][1]
                                    * infoControllerCom.ModbusRegister[noAxis][2]);
                if (this.m_addressInqModbusLast < 8 + size - 1)
                {
                    // ポイントテーブルの取得が完了していないため、取得を完了するまで繰り返し問い合わせ
                    InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                    param.SlaveAddress = noAxis;
                    param.AddressRegisterInqTop = (UInt16)(this.m_addressInqModbusLast + 1);
                    param.QntRegisterInq = 123;

                    this.m_addressInqModbusTop = param.AddressRegisterInqTop;
                    this.m_addressInqModbusLast = (UInt16)(param.AddressRegisterInqTop + param.QntRegisterInq - 1);
                    if (this.m_addressInqModbusLast > 8 + size - 1)
                    {
                        param.QntRegisterInq = (UInt16)(8 + size - param.AddressRegisterInqTop);
                        this.m_addressInqModbusLast = (UInt16)(param.AddressRegisterInqTop + param.QntRegisterInq - 1);
                    }

                    result = this.m_ioCommunication.SendCmd(
                        param,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqModbusIndexTbl);
                }
                else
                {
                    // 次の軸のアドレス番号指定一覧テーブルを取得
                    // 全軸のアドレス番号指定一覧テーブルを取得するまでは繰り返される
                    byte noAxis2 = (byte)(noAxis + 1);
                    for (; noAxis2 <= 16; noAxis2++)
                    {
                        if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                        {
                            break;
                        }
                    }

                    if (noAxis2 <= 16)
                    {
                        size = (ushort)(infoControllerCom.ModbusRegister[noAxis2][1]
                                    * infoControllerCom.ModbusRegister[noAxis2][2]);
                        InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                        param.SlaveAddress = noAxis2;
                        param.AddressRegisterInqTop = 8;
                        param.QntRegisterInq = 123;

                        this.m_addressInqModbusTop = param.AddressRegisterInqTop;
                        this.m_addressInqModbusLast = (UInt16)(param.AddressRegisterInqTop + param.QntRegisterInq - 1);
                        if (this.m_addressInqModbusLast > 8 + size - 1)
                        {
                            param.QntRegisterInq = (UInt16)(8 + size - param.AddressRegisterInqTop);
                            this.m_addressInqModbusLast = (UInt16)(param.AddressRegisterInqTop + param.QntRegisterInq - 1);
                        }

                        result = this.m_ioCommunication.SendCmd(
                            param,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqModbusIndexTbl);
                    }

                    // 以降、アドレス番号指定一覧テーブル情報を利用して「ID情報」を問い合わせる
                    else
                    {
                        // すでに登録しているアドレス番号指定一覧テーブルの情報を見ていく
                        noAxis2 = 1;
                        while (true)
                        {
                            if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                            {
                                break;
                            }

                            noAxis2++;
                        }

                        // モドバス管理情報を参照してコントローラから収集されているアドレス番号指定一覧テーブルの情報を見る
                        for (int cntInq = 0; cntInq < infoControllerCom.ModbusRegister[noAxis2][2]; cntInq++)
                        {
                            // Each index table entry is 8 registers, starting at address 8, and
                            // header register 2 gives the number of entries. Inside an entry,
                            // offset 0 holds the ID category, offset 2 the item count and offset 5
                            // the data address. Example: entry 3 starts at 8 + 8*3 = 32, and its
                            // data address is at register 37.
                            UInt16 addrAdrIndxTblNow = (UInt16)(8 + (8 * cntInq));
                            UInt16 addrPntData = infoControllerCom.ModbusRegister[noAxis2][(ushort)(addrAdrIndxTblNow + 5)];

                            // The first entry with a non-zero data address starts the ID data
                            // reads. If no entry has one, nothing is sent, the result stays false
                            // and the connect fails.
                            if (addrPntData != 0)
                            {
                                this.m_addressModbusIdCategoryInq = addrAdrIndxTblNow;
                                this.m_categoryModbusInq = infoControllerCom.ModbusRegister[noAxis2][addrAdrIndxTblNow];

                                InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                                param.SlaveAddress = noAxis2;
                                param.AddressRegisterInqTop = addrPntData;
                                // Each item takes two registers. Example: a count of 100 gives 200
                                // registers, read as 123 and then 77.
                                param.QntRegisterInq = (UInt16)(infoControllerCom.ModbusRegister[noAxis2][(ushort)(addrAdrIndxTblNow + 2)] * 2);

                                this.m_addressInqModbusTop = param.AddressRegisterInqTop;
                                this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                                if (param.QntRegisterInq > 123)
                                {
                                    param.QntRegisterInq = 123;
                                    this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                                }

                                result = this.m_ioCommunication.SendCmd(
                                    param,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqModbusIdData);

                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        ///  ID情報問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">ID情報</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqModbusIdData(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<UInt16> listData = (List<UInt16>)recvData;

                byte noAxis = (byte)listData[0];
                UInt16 qnt = listData[1];
                for (UInt16 indx = 0; indx < qnt; indx++)
                {
                    infoControllerCom.ModbusRegister[noAxis].Add(
                        (UInt16)(this.m_addressInqModbusTop + indx), listData[2 + indx]);
                }


                // 「ID項目」の取得完了チェック
                UInt16 qntIdCategory = (UInt16)(infoControllerCom.ModbusRegister[noAxis][(ushort)(this.m_addressModbusIdCategoryInq + 2)] * 2);
                // A category's span is count * 2 registers starting at its data address, and reads
                // repeat until m_addressInqModbusLast reaches its end. Example: data address 400
                // and count 100 give an end of 599. After reading 400 to 522, the next read covers
                // 523 to 599 (77 registers).
                UInt16 topDataNext = infoControllerCom.ModbusRegister[noAxis][(ushort)(this.m_addressModbusIdCategoryInq + 5)];
                if (this.m_addressInqModbusLast < topDataNext + qntIdCategory - 1)
                {
                    // IDデータ取得が完了していないため、取得が完了するまで繰り返し IDデータ取得を行う
                    InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                    param.SlaveAddress = noAxis;
                    param.AddressRegisterInqTop = (UInt16)(this.m_addressInqModbusLast + 1);
                    param.QntRegisterInq = (UInt16)(topDataNext + qntIdCategory - param.AddressRegisterInqTop);

                    this.m_addressInqModbusTop = param.AddressRegisterInqTop;
                    this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                    if (param.QntRegisterInq > 123)
                    {
                        param.QntRegisterInq = 123;
                        this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                    }

                    result = this.m_ioCommunication.SendCmd(
                        param,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqModbusIdData);
                }
                else
                {
                    // 1カテゴリ分のIDデータ取得は完了したため、次のIDデータを取得する
                    byte noAxis2 = noAxis;

                    // 問い合わせを行っている次のデータを取得するチェック
                    while (true)
                    {
                        // Categories are visited in the order given by GetIdCategoryModbusInqNext.
                        // A result of 0 moves to the next axis up to 16 that has its bit set,
                        // starting again from the first category. A category with no table entry,
                        // or with data address 0, is skipped by another pass of this loop. The
                        // first category came from the table rather than from this order, so the
                        // walk continues after that category's position in the enum.
                        this.m_categoryModbusInq = GetIdCategoryModbusInqNext(this.m_categoryModbusInq);
                        if (this.m_categoryModbusInq == 0)
                        {
                            // IDカテゴリの情報の取得が終わっているため、次の軸を確認する
                            noAxis2 = (byte)(noAxis2 + 1);
                            for (; noAxis2 <= 16; noAxis2++)
                            {
                                if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                                {
                                    this.m_categoryModbusInq = GetIdCategoryModbusInqNext(0);
                                    break;
                                }
                            }

                            // noAxis2 past 16 means every axis is done, and it ends both this loop
                            // and the axis scan.
                            if (noAxis2 > 16)
                            {
                                // 全軸のID情報を取得済み
                                break;
                            }
                        }

                        bool isSendInquiry = false;
                        // アドレス番号指定一覧テーブル済みの情報から、IDカテゴリ毎の情報を取得していく
                        for (int cntInq = 0; cntInq < infoControllerCom.ModbusRegister[noAxis2][2]; cntInq++)
                        {
                            UInt16 addrAdrIndxTblNow = (UInt16)(8 + (8 * cntInq));
                            UInt16 addrPntData = infoControllerCom.ModbusRegister[noAxis2][(ushort)(addrAdrIndxTblNow + 5)];

                            if (infoControllerCom.ModbusRegister[noAxis2][addrAdrIndxTblNow] == this.m_categoryModbusInq)
                            {
                                if (addrPntData == 0)
                                {
                                    // データアドレスが0の場合は、項目IDは存在しないため、次のカテゴリへ
                                    break;
                                }

                                this.m_addressModbusIdCategoryInq = addrAdrIndxTblNow;

                                InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                                param.SlaveAddress = noAxis2;
                                param.AddressRegisterInqTop = addrPntData;
                                param.QntRegisterInq = (UInt16)(infoControllerCom.ModbusRegister[noAxis2][(ushort)(addrAdrIndxTblNow + 2)] * 2);

                                this.m_addressInqModbusTop = param.AddressRegisterInqTop;
                                this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                                if (param.QntRegisterInq > 123)
                                {
                                    param.QntRegisterInq = 123;
                                    this.m_addressInqModbusLast = (UInt16)(this.m_addressInqModbusTop + param.QntRegisterInq - 1);
                                }

                                isSendInquiry = true;
                                result = this.m_ioCommunication.SendCmd(
                                    param,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqModbusIdData);

                                break;
                            }
                        }

                        if (isSendInquiry)
                        {
                            break;
                        }
                    }

                    // 全軸のID情報取得完了
                    if (noAxis2 > 16)
                    {
                        if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                            || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                        {
                            if (infoControllerCom.InfoAxisGrp.Count > 0)
                            {
                                // 次は「各軸のバージョン情報（ドライバ）問合せ」を送付する
                                byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                                result = this.m_ioCommunication.SendCmd(
                                    minNoAxisGrp,
                                    (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqVerEachAxisDriver);
                            }
                            else
                            {
                                // 軸有効ポイントの有無問合せ
                                result = this.m_ioCommunication.SendCmd(
                                    DUMMY_PARAM_DATA,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqPtnGrpAxisDefPnt);
                            }
                        }
                        else
                        {
                            // 軸有効ポイントの有無問合せ
                            result = this.m_ioCommunication.SendCmd(
                                DUMMY_PARAM_DATA,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqPtnGrpAxisDefPnt);
                        }
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 次のID項目カテゴリを取得
        /// </summary>
        /// <param name="idCategoryNow">現在指定中のID項目</param>
        /// <returns>次のID項目</returns>
        private UInt16 GetIdCategoryModbusInqNext(ushort idCategoryNow)
        {
            // Enum.GetValues returns the members sorted by their unsigned value, and that sort is
            // the category order. 0 marks the end, so no member may have the value 0. A current
            // category that is not a member gives the first member, the same as 0 does.
            CategoryIdModbusReg[] arryCategory = ((CategoryIdModbusReg[])System.Enum.GetValues(typeof(CategoryIdModbusReg)));

            int idxRet = 0;

            if (idCategoryNow != 0)
            {
                for (int idx = 0; idx < arryCategory.Length; idx++)
                {
                    if ((UInt16)arryCategory[idx] == idCategoryNow)
                    {
                        idxRet = idx + 1;
                        break;
                    }
                }
            }

            // Past the last member, and for an enum with no members, the result is 0.
            if (idxRet >= arryCategory.Length)
            {
                //　終端を超えていれば、0を復帰する
                return 0;
            }

            return (UInt16)arryCategory[idxRet];
        }

        /// <summary>
        /// ポイント-サーボ対応軸番号問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqPtnSrvAddDat(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Each reply carries 8 values, one per logical axis. After the last group, robot
                // configuration is read starting from the lowest group.
                KeyValuePair<byte, UInt32[]> param = (KeyValuePair<byte, UInt32[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (int j = 0; j < 8; j++)
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[j].PtnSrvAddDat = param.Value[j];
                    }

                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    if (maxNoAxisGrp == noGrpAxis)
                    {
                        // 次は「グループ軸情報;ロボット構成情報　問合せ」を送付する
                        byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                        result = this.m_ioCommunication.SendCmd(minNoAxisGrp,
                                                                DUMMY_PARAM_DATA,
                                                                infoControllerCom.TypeController,
                                                                true,
                                                                IDFunction.Communication,
                                                                NameCmd.InqInfoCnfgRobot);
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // 次グループ軸
                        List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                        listGrpAxis.Sort();
                        foreach (byte no in listGrpAxis)
                        {
                            if (no > noGrpAxis)
                            {
                                // 次は「ポイント-サーボ対応軸番号問合せ」を送付する
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqPtnSrvAddDat);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }
        /// <summary>
        /// RSELの定格値を得る
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqMotorRatedCurrentRsel(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                List<UInt16> listData = (List<UInt16>)recvData;

                byte noAxis = (byte)listData[0];
                UInt32 currentMotor;
                // One register is used as is. With two registers the first is the high word:
                // 0x0001 and 0x86A0 give 0x186A0 = 100000. Any other count stores 0.
                if (listData[1] == 1) { currentMotor = (UInt32)listData[2]; }
                else if (listData[1] == 2) { currentMotor = ((UInt32)listData[2] << 16) | listData[3]; }
                else { currentMotor = 0; }

                // The reply is keyed by physical axis from 1 upward and mapped back to group and
                // logical axis through the links set by SetNoAxisPhysical, so that method must
                // have run first.
                byte noAxisGrp = infoControllerCom.InfoAxesPhysical[noAxis - 1].NoGroupAxis;
                byte noAxisLgc = infoControllerCom.InfoAxesPhysical[noAxis - 1].NoAxisLogic;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                {
                    infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noAxisLgc - 1].MotorRatedCurrent = currentMotor;
                }

                byte noAxis2 = (byte)(noAxis + 1);
                // Only slave addresses 1 to 8 are scanned for the next rated current read.
                for (; noAxis2 <= 8; noAxis2++)
                {
                    if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxis2 - 1) != 0)
                    {
                        break;
                    }
                }

                if (noAxis2 <= 8)
                {
                    InfoInqRegisterModbus param = new InfoInqRegisterModbus();
                    param.SlaveAddress = noAxis2;
                    // Reads 2 registers from the MCUR address found in this axis's index table.
                    param.AddressRegisterInqTop = infoControllerCom.GetAddressModbusRegister(noAxis2, TypeModbusRegister.MCUR).Value;
                    param.QntRegisterInq = 2;

                    result = this.m_ioCommunication.SendCmd(
                        param,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqMotorRatedCurrentRsel);
                }
                else
                {
                    // 全軸チェック済み
                    result = this.m_ioCommunication.SendCmd(
                        infoControllerCom.PatternFunctionController_1,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.SetFncCtl1);
                }

            }
            catch
            {
            }


            return result;
        }

        private bool RecvNameCmdInqMotorRatedCurrentXsel2(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Each reply carries 8 values per group. After the last group, the chain ends with
                // SetFncCtl1.
                KeyValuePair<byte, UInt32[]> param = (KeyValuePair<byte, UInt32[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (int j = 0; j < 8; j++)
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[j].MotorRatedCurrent = param.Value[j];
                    }


                    // 全軸チェック済み
                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    if (maxNoAxisGrp == noGrpAxis)
                    {

                        // 次はスレーブ駆動情報設定用電文を送付する
                        result = this.m_ioCommunication.SendCmd(
                            infoControllerCom.PatternFunctionController_1,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.SetFncCtl1);
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // 次グループ軸
                        List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                        listGrpAxis.Sort();
                        foreach (byte no in listGrpAxis)
                        {
                            if (no > noGrpAxis)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    (byte)infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqMotorRatedCurrentXsel2);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }

            }
            catch
            {
            }


            return result;
        }
        /// <summary>
        /// 物理軸情報生成
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        private void CalcNoAxisPhysical(InfoController infoControllerCom)
        {
            // Physical numbers are assigned over units 1 to 8, two in-unit axes each. Bit n of
            // PatternAxisMount means in-unit axis n is mounted. XSEL2 also counts empty slots, so
            // the physical number is always (unit - 1) * 2 + axis + 1. Other types number only
            // mounted axes. Example: with unit 1 fully mounted and unit 2 mounting only axis 1,
            // that axis is physical 3 on RSEL and physical 4 on XSEL2.
            byte indxAxisPhysical = 1;

            // ユニット構成情報
            for (byte noUnit = 1; noUnit <= 8; noUnit++)
            {
                // A unit missing from InfoSlave counts as having nothing mounted.
                UInt16 ptnMount = 0;
                if (infoControllerCom.InfoSlave.ContainsKey(noUnit))
                {
                    // スレーブ情報の取り付け情報軸数パターンは、下位2bit 有効
                    ptnMount = infoControllerCom.InfoSlave[noUnit].PatternAxisMount;
                }

                for (byte noAxisUnit = 0; noAxisUnit < 2; noAxisUnit++)
                {
                    if ((ptnMount & 1 << noAxisUnit) != 0)
                    {
                        infoControllerCom.InfoAxesPhysical[indxAxisPhysical - 1].NoUnit = noUnit;
                        infoControllerCom.InfoAxesPhysical[indxAxisPhysical - 1].NoAxisUnit = noAxisUnit;
                        indxAxisPhysical++;
                    }
                    else if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                             || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                    {
                        indxAxisPhysical++;
                    }
                }
            }
        }

        /// <summary>
        /// 各軸情報問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoEachAxis(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, InfoAxisLogic[]> param = (KeyValuePair<byte, InfoAxisLogic[]>)recvData;

                // Stores the unit and in-unit axis for each logical axis. At the last group,
                // SetNoAxisPhysical must run before later steps, because they look axes up through
                // NoAxisModbus.
                byte noAxisGrp = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                {
                    for (byte indx = 0; indx < param.Value.Length; indx++)
                    {
                        infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[indx].NoUnit = param.Value[indx].NoUnit;
                        infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[indx].NoAxisUnit = param.Value[indx].NoAxisUnit;
                    }
                }

                // Keys.Max runs even when the replied group is unknown, and an empty group set
                // throws, which the catch turns into false.
                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noAxisGrp)
                {
                    if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                        || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                    {
                        // 物理軸情報生成
                        this.SetNoAxisPhysical(infoControllerCom);

                        // IOスロット情報
                        result = this.m_ioCommunication.SendCmd(
                            (byte)1,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoIOSlot);
                    }
                    else
                    {
                        // 物理軸情報生成
                        this.SetNoAxisPhysical(infoControllerCom);

                        // スレーブ情報（オプション）
                        result = this.m_ioCommunication.SendCmd(
                            (byte)1,
                            (byte)8,     // 8= オプション情報（８台）
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoSlvOpt);
                    }
                }
                else if (maxNoAxisGrp > noAxisGrp)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noAxisGrp)
                        {
                            result = this.m_ioCommunication.SendCmd(
                                no,
                                (byte)infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqInfoEachAxis);
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 物理軸番号を設定する
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        private void SetNoAxisPhysical(InfoController infoControllerCom)
        {
            // Links groups 1 and 2 to the physical table in both directions. The logical axis gets
            // NoAxisModbus, and the physical entry gets NoGroupAxis and NoAxisLogic. Only the
            // first 8 physical entries are searched, and NoUnit 0 counts as unassigned. The method
            // runs again after several later steps, and each run rewrites the links from the
            // current data.
            for (byte noAxisGrp = 1; noAxisGrp <= 2; noAxisGrp++)
            {
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                {
                    UInt16 ptnAxisLogic = infoControllerCom.InfoAxisGrp[noAxisGrp].PtnValidLogicAxis;
                    for (byte noAxisLogic = 1; noAxisLogic <= 8; noAxisLogic++)
                    {
                        if ((ptnAxisLogic & 1 << noAxisLogic - 1) != 0)
                        {
                            byte noUnit = infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noAxisLogic - 1].NoUnit;
                            byte noAxisUnit = infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noAxisLogic - 1].NoAxisUnit;

                            if (noUnit > 0)
                            {
                                for (byte indx = 1; indx <= 8; indx++)
                                {
                                    if (infoControllerCom.InfoAxesPhysical[indx - 1].NoUnit == noUnit
                                        && infoControllerCom.InfoAxesPhysical[indx - 1].NoAxisUnit == noAxisUnit)
                                    {
                                        infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noAxisLogic - 1].NoAxisModbus = indx;

                                        infoControllerCom.InfoAxesPhysical[indx - 1].NoGroupAxis = noAxisGrp;
                                        infoControllerCom.InfoAxesPhysical[indx - 1].NoAxisLogic = noAxisLogic;
                                    }
                                }
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// ドライバ、エンコーダバージョン情報問い合わせ　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqVerEachAxis(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // Driver and encoder versions come back in the same reply type, and the last entry
                // decides which kind it was: a non-empty VersionDriver means driver. All groups
                // are read for drivers, then for encoders from the lowest group, and then support
                // functions follow. An empty list leaves group 0 with the Encorder default, so the
                // encoder inquiry is sent for the lowest group.
                List<InfoAxisPhysical> listInfo = (List<InfoAxisPhysical>)recvData;

                byte noAxisGrp = 0;
                byte noAxisLogic = 0;
                TypeVersionEachAxis typeVerEachAxis = TypeVersionEachAxis.Encorder;

                foreach (InfoAxisPhysical info in listInfo)
                {
                    noAxisGrp = info.NoGroupAxis;
                    noAxisLogic = info.NoAxisLogic;
                    if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                    {
                        // 受け取った情報は、論理軸情報として扱われるため、物理軸での情報に置き換えて管理する
                        byte noAxisPhysical = infoControllerCom.InfoAxisGrp[noAxisGrp].infoAxes[noAxisLogic - 1].NoAxisModbus;

                        // The value is stored at the physical axis given by NoAxisModbus, so
                        // SetNoAxisPhysical must have linked this logical axis.
                        if (info.VersionDriver.Length > 0)
                        {
                            // ドライバのバージョンを保持
                            typeVerEachAxis = TypeVersionEachAxis.Driver;
                            infoControllerCom.InfoAxesPhysical[(int)(noAxisPhysical - 1)].VersionDriver = info.VersionDriver;
                            infoControllerCom.InfoAxesPhysical[(int)(noAxisPhysical - 1)].VerUpDateDriver = info.VerUpDateDriver;
                        }
                        else
                        {
                            // エンコーダのバージョンを保持
                            typeVerEachAxis = TypeVersionEachAxis.Encorder;
                            infoControllerCom.InfoAxesPhysical[(int)(noAxisPhysical - 1)].VersionEncoder = info.VersionEncoder;
                            infoControllerCom.InfoAxesPhysical[(int)(noAxisPhysical - 1)].VerUpDateEncoder = info.VerUpDateEncoder;
                        }
                    }

                }

                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noAxisGrp)
                {
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                    if (typeVerEachAxis == TypeVersionEachAxis.Driver)
                    {
                        // 次は「各軸のバージョン情報（エンコーダ）問合せ」を送付する
                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqVerEachAxisEncorder);
                    }
                    else
                    {
                        // 次は「各軸 サポート機能情報問合せ」を送付する
                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqInfoSptFncAxis);
                    }
                }
                else if (maxNoAxisGrp > noAxisGrp)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noAxisGrp)
                        {
                            if (typeVerEachAxis == TypeVersionEachAxis.Driver)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqVerEachAxisDriver);
                            }
                            else
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqVerEachAxisEncorder);
                            }
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 各軸 サポート機能情報問合せ　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSptFncAxis(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, uint[]> param = (KeyValuePair<byte, uint[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (byte indx = 0; indx < param.Value.Length; indx++)
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[indx].InfoSupportAxisFunction = param.Value[indx];
                    }
                }

                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noGrpAxis)
                {
                    // 物理軸情報生成
                    this.SetNoAxisPhysical(infoControllerCom);

                    // 次は「各軸 サポート機能情報(AREG)問合せ」を送付する
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    result = this.m_ioCommunication.SendCmd(
                        minNoAxisGrp,
                        (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoSptAREGFncAxis);
                }
                else if (maxNoAxisGrp > noGrpAxis)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noGrpAxis)
                        {
                            result = this.m_ioCommunication.SendCmd(
                                no,
                                (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqInfoSptFncAxis);
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 各軸 サポート機能情報問合せ(AREG対応有りの場合のみ)　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSptAREGFncAxis(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, uint[]> param = (KeyValuePair<byte, uint[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (byte indx = 0; indx < param.Value.Length; indx++)
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[indx].InfoSupportAregFunction = param.Value[indx];
                    }
                }

                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noGrpAxis)
                {
                    // 物理軸情報生成
                    this.SetNoAxisPhysical(infoControllerCom);

                    // 次は「各軸 情報管理機能対応情報」を送付する
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                    result = this.m_ioCommunication.SendCmd(
                        minNoAxisGrp,
                        (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoSptInfoMng);
                }
                else if (maxNoAxisGrp > noGrpAxis)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noGrpAxis)
                        {
                            result = this.m_ioCommunication.SendCmd(
                                no,
                                (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqInfoSptAREGFncAxis);
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        ///  各軸 情報管理機能対応情報　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoSptInfoMng(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, uint[]> param = (KeyValuePair<byte, uint[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (byte indx = 0; indx < param.Value.Length; indx++)
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[indx].InfoSupportInfoManagementFunction = param.Value[indx];
                    }
                }

                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noGrpAxis)
                {
                    // 次は「ユニット情報;メモリエンコーダ起動情報 問合せ」を送付する
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    result = this.m_ioCommunication.SendCmd(
                        minNoAxisGrp,
                        (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqStatInqMemEncStartup);
                }
                else if (maxNoAxisGrp > noGrpAxis)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noGrpAxis)
                        {
                            result = this.m_ioCommunication.SendCmd(
                                no,
                                (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqInfoSptInfoMng);
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// ユニット情報;メモリエンコーダ起動情報 問合せ　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqStatInqMemEncStartup(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, InfoAxisLogic[]> param = (KeyValuePair<byte, InfoAxisLogic[]>)recvData;

                byte noGrpAxis = param.Key;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    for (byte indx = 0; indx < param.Value.Length; indx++)
                    {
                        Array.Copy(param.Value[indx].StatusInqMemoryEncoderStartup, infoControllerCom.InfoAxisGrp[noGrpAxis].infoAxes[indx].StatusInqMemoryEncoderStartup, param.Value[indx].StatusInqMemoryEncoderStartup.Length);
                    }
                }

                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                if (maxNoAxisGrp == noGrpAxis)
                {
                    // テーブル管理定数情報 起動時の"コントローラ情報書込み"を実施
                    int noInqInfoCtl = -1;

                    // The lowest set bit of SurportBitTableControlConstant picks the first table.
                    // RecvNameCmdInqCbTblCnstCtl then walks the higher bits. Example: 0b1010 asks
                    // for table 1, then table 3, then sends the axis valid point inquiry. With no
                    // bit set, the chain goes straight to that inquiry.
                    for (int ngByte = 0; ngByte < 32; ngByte++)
                    {
                        if ((infoControllerCom.SurportBitTableControlConstant & 1 << ngByte) != 0)
                        {
                            noInqInfoCtl = ngByte;
                            break;
                        }
                    }

                    if (noInqInfoCtl >= 0)
                    {
                        result = this.m_ioCommunication.SendCmd(
                            (uint)noInqInfoCtl,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqCbTblCnstCtl);
                    }
                    else
                    {
                        result = this.m_ioCommunication.SendCmd(
                            DUMMY_PARAM_DATA,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqPtnGrpAxisDefPnt);
                    }
                }
                else if (maxNoAxisGrp > noGrpAxis)
                {
                    // 次グループ軸
                    List<byte> listGrpAxis = infoControllerCom.InfoAxisGrp.Keys.ToList();
                    listGrpAxis.Sort();
                    foreach (byte no in listGrpAxis)
                    {
                        if (no > noGrpAxis)
                        {
                            result = this.m_ioCommunication.SendCmd(
                                no,
                                (byte)(infoControllerCom.InfoAxisGrp[no].PtnValidLogicAxis),
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqStatInqMemEncStartup);
                            break;
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// コンバートテーブル（テーブル管理定数）　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqCbTblCnstCtl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, InfoMngTblCnstCtlTbl> info = (KeyValuePair<byte, InfoMngTblCnstCtlTbl>)recvData;
                infoControllerCom.InfoMngTblCnstCtlTbl.Add(info.Key, info.Value);


                // 次にサポートされているテーブル管理定数を検索
                int noInqInfoCtl = -1;
                // The search starts above the table just received, so each table is asked for
                // once.
                for (int ngByte = info.Key + 1; ngByte < 32; ngByte++)
                {
                    if ((infoControllerCom.SurportBitTableControlConstant & 1 << ngByte) != 0)
                    {
                        noInqInfoCtl = ngByte;
                        break;
                    }
                }

                if (noInqInfoCtl >= 0)
                {
                    result = this.m_ioCommunication.SendCmd(
                        (uint)noInqInfoCtl,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqCbTblCnstCtl);
                }
                else
                {
                    result = this.m_ioCommunication.SendCmd(
                        DUMMY_PARAM_DATA,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqPtnGrpAxisDefPnt);
                }
            }
            catch
            {

            }


            return result;
        }




        /// <summary>
        /// 軸有効ポイント情報の有無問い合わせ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">ポイント定義番号</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmInqPtnGrpAxisDefPnt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // The reply maps each group to whether it has valid points, and groups not in
                // InfoAxisGrp are ignored.
                foreach (KeyValuePair<byte, bool> param in (Dictionary<byte, bool>)recvData)
                {
                    byte noGrpAxis = param.Key;
                    bool isExistValidPosition = param.Value;
                    if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                    {
                        infoControllerCom.InfoAxisGrp[noGrpAxis].IsExistValidPosition = isExistValidPosition;
                    }
                }

                // ポイントコメントサポート情報問合せ
                result = this.m_ioCommunication.SendCmd(
                    DUMMY_PARAM_DATA,
                    DUMMY_PARAM_DATA,
                    infoControllerCom.TypeController,
                    true,
                    IDFunction.Communication,
                    NameCmd.InqInfoPntCmntSpt);
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// ポイントコメントサポート情報問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">ポイント定義番号</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoPntCmntSpt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                InfoPositionDefine infoPointDefine = (InfoPositionDefine)recvData;

                infoControllerCom.InfoPosDef = infoPointDefine;


                // With no groups there are no point definitions, so the chain goes straight to
                // SetFncCtl1.
                if(infoControllerCom.InfoAxisGrp.Count > 0)
                { 
                    // 次は「ポイント形態情報 問合せ」を送付する
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    result = this.m_ioCommunication.SendCmd(
                       minNoAxisGrp,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqInfoDefPnt);
                }
                else
                {
                    result = this.m_ioCommunication.SendCmd(
                        infoControllerCom.PatternFunctionController_1,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.SetFncCtl1);
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// ポイント形態情報 問合せ
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoDefPnt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, InfoAxisGrp> param = (KeyValuePair<byte, InfoAxisGrp>)recvData;

                byte noGrpAxis = param.Key;
                InfoAxisGrp info = param.Value;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    infoControllerCom.InfoAxisGrp[noGrpAxis].CntAxis = info.CntAxis;

                    int tmpCntAxis = 0;
                    // CntAxis becomes the highest valid logical axis, counted from 1, within the
                    // reported count, and it replaces the reported value set just above. Example:
                    // a reported 4 with pattern 0b0101 gives 3, and pattern 0 gives 0.
                    for (int indx = 0; indx < info.CntAxis; indx++)
                    {
                        if (((infoControllerCom.InfoAxisGrp[noGrpAxis].PtnValidLogicAxis >> indx) & 0x0001) == 1)
                        {
                            tmpCntAxis = indx + 1;
                        }
                    }

                    infoControllerCom.InfoAxisGrp[noGrpAxis].CntAxis = tmpCntAxis;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].LengthRegister = info.LengthRegister;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxPositionNo = info.MaxPositionNo;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MinRamPositionNo = info.MinRamPositionNo;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxRamPositionNo = info.MaxRamPositionNo;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MinRomPositionNo = info.MinRomPositionNo;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxRomPositionNo = info.MaxRomPositionNo;
                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();

                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    if (maxNoAxisGrp == noGrpAxis)
                    {

                        // 次は「ポイント定義情報問合せ（INFOPNTIF_IFREG）」を送付する
                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqRegDefPnt);
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // Keys are walked unsorted, and the first key above the current group is
                        // sent next. RecvNameCmdInqPtnGrpAxisEfct adds the groups in ascending
                        // order.
                        foreach (byte no in infoControllerCom.InfoAxisGrp.Keys)
                        {
                            if (no > noGrpAxis)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqInfoDefPnt);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                result = false;
            }


            return result;
        }


        /// <summary>
        /// ポイント定義情報問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqRegDefPnt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, UInt64[]> param = (KeyValuePair<byte, UInt64[]>)recvData;

                byte noAxisGrp = param.Key;
                UInt64[] definePositionRegister = param.Value;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                {
                    infoControllerCom.InfoAxisGrp[noAxisGrp].DefineRegister = definePositionRegister;

                    // The structure for the native call takes at most as many entries as both
                    // arrays hold, and each UInt64 value is narrowed to int.
                    SInfoPntIFReg sinfoPntIFReg = new SInfoPntIFReg();
                    sinfoPntIFReg.MaxNoPnt = infoControllerCom.InfoAxisGrp[noAxisGrp].MaxPositionNo;
                    sinfoPntIFReg.QntRegPnt = infoControllerCom.InfoAxisGrp[noAxisGrp].LengthRegister;
                    for (int j = 0; j < infoControllerCom.InfoAxisGrp[noAxisGrp].LengthRegister; j++)
                    {
                        if (j < sinfoPntIFReg.DefRegPnt.Length
                            && j < infoControllerCom.InfoAxisGrp[noAxisGrp].DefineRegister.Length)
                        {
                            // アロケーションサイズが異なるが　かきこむには、問題なしのためそのまま、格納
                            // ポイント定義情報問合せ　を参照
                            sinfoPntIFReg.DefRegPnt[j] = (int)infoControllerCom.InfoAxisGrp[noAxisGrp].DefineRegister[j];
                        }
                    }

                    // The unmanaged copy exists only for the duration of the native call. The
                    // finally block frees it even if the call throws. fDeleteOld is false because
                    // the block was just allocated.
                    IntPtr pSEv = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(SInfoPntIFReg)));
                    System.Runtime.InteropServices.Marshal.StructureToPtr(sinfoPntIFReg, pSEv, false);

                    int retcode;
                    try
                    {
                        retcode = ImportRegAccessLib.SetInfoPnt_IFReg(noAxisGrp, pSEv);
                    }
                    finally
                    {
                        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pSEv);
                    }

                    // ポイントレジスタ定義情報をライブラリが正常に解析できず、失敗した際の処理を継続しないようにする
                    if (retcode != 0)
                    {
                        result = false;

                        return result;
                    }

                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    if (maxNoAxisGrp == noAxisGrp)
                    {
                        // RSEL reads defaults and maxima group by group. Other types read one
                        // common block of 13 values that serves groups 1 and 2.
                        if (infoControllerCom.TypeController == TypeController.RSEL)
                        {
                            // 次は「ポイント定義情報（デフォルト・最大速度・加速度・減速度）」を送付する
                            result = this.m_ioCommunication.SendCmd(
                                minNoAxisGrp,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqDefMaxVelAccDcl);
                        }
                        else
                        {
                            //最大・最小番号は、軸毎の問いわせやない　　RSEL以外（ASLIVE)は、共通
                            InfoInqParameter infoInq = new InfoInqParameter();
                            infoInq.TypCtgryInq = 10;
                            infoInq.NoGrpAxisInq = 0;
                            infoInq.NoDevInq = 0;
                            infoInq.NoParaInqTop = 11;
                            infoInq.QntParaInq = 13;

                            result = this.m_ioCommunication.SendCmd(
                                infoInq,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqAxisCommonParameter);
                        }
                    }
                    else if (maxNoAxisGrp > noAxisGrp)
                    {
                        // 次グループ軸
                        foreach (byte no in infoControllerCom.InfoAxisGrp.Keys)
                        {
                            if (no > noAxisGrp)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqRegDefPnt);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// ポイント定義情報（デフォルト・最大速度・加速度・減速度）問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqDefMaxVelAccDcl(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, InfoAxisGrp> param = (KeyValuePair<byte, InfoAxisGrp>)recvData;

                byte noGrpAxis = param.Key;
                InfoAxisGrp info = param.Value;
                if (infoControllerCom.InfoAxisGrp.ContainsKey(noGrpAxis))
                {
                    infoControllerCom.InfoAxisGrp[noGrpAxis].DefSpeed = info.DefSpeed;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].DefAccelaretion = info.DefAccelaretion;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].DefDeceleration = info.DefDeceleration;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxSpeed = info.MaxSpeed;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxAccelaretion = info.MaxAccelaretion;
                    infoControllerCom.InfoAxisGrp[noGrpAxis].MaxDeceleration = info.MaxDeceleration;

                    // Both flags are set to true, so GetMaxVelocityCheckPositionData and the
                    // acceleration and deceleration getters keep returning their fixed defaults.
                    infoControllerCom.IsTimingCheckPositionVelocityOperation = true;
                    infoControllerCom.IsTimingCheckPositionAccDclOperation = true;

                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                    // A group with MaxPositionNo 0 ends the chain at once with SetFncCtl1, and
                    // later groups and rated currents are not read.
                    if (infoControllerCom.InfoAxisGrp[noGrpAxis].MaxPositionNo == 0)
                    {
                        // 有効ポイント数0の場合、制御可能な最大値にスレーブ応答-制御可能な最大値になるように設定するために
                        // スレーブ駆動情報設定用電文
                        result = this.m_ioCommunication.SendCmd(
                            infoControllerCom.PatternFunctionController_1,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.SetFncCtl1);
                    }
                    else if (maxNoAxisGrp == noGrpAxis)
                    {
                        // 最後のグループ軸を取得した場合、最初の制御可能な軸について
                        // ID管理のモドバス情報　定格(4)設定値取得
                        byte noAxisLgc = 1;
                        // The rated current reads start at the first slave address from 1 to 8
                        // with its bit set. If none has one, SetFncCtl1 is sent.
                        for (; noAxisLgc <= 8; noAxisLgc++)
                        {
                            if ((infoControllerCom.GetPtnAxisModbusAll() & 1 << noAxisLgc - 1) != 0)
                            {
                                break;
                            }
                        }

                        if (noAxisLgc <= 8)
                        {
                            InfoInqRegisterModbus param2 = new InfoInqRegisterModbus();
                            param2.SlaveAddress = noAxisLgc;
                            param2.AddressRegisterInqTop = infoControllerCom.GetAddressModbusRegister(noAxisLgc, TypeModbusRegister.MCUR).Value;
                            param2.QntRegisterInq = 2;

                            result = this.m_ioCommunication.SendCmd(
                                param2,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqMotorRatedCurrentRsel);
                        }
                        else
                        {
                            // 全軸チェック済み
                            // 次はスレーブ駆動情報設定用電文を送付する
                            result = this.m_ioCommunication.SendCmd(
                                infoControllerCom.PatternFunctionController_1,
                                DUMMY_PARAM_DATA,
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.SetFncCtl1);
                        }
                    }
                    else if (maxNoAxisGrp > noGrpAxis)
                    {
                        // 次グループ軸
                        foreach (byte no in infoControllerCom.InfoAxisGrp.Keys)
                        {
                            if (no > noGrpAxis)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqDefMaxVelAccDcl);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 軸共通パラメータ問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqAxisCommonParameter(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                /*
                 *  [各軸共通パラメータ]
                        1 加速度デフォルト値
                        2 減速度デフォルト値
                        3 速度デフォルト値
                        8 ポイント速度チェックタイミング
                        10 ポイント加減速度チェックタイミング
                        11 速度上限値
                        12 加速度上限値
                        13 減速度上限値
                     */

                List<DataParameter> list = (List<DataParameter>)recvData;
                // Exactly 13 values are accepted, matching the request. list[k] is item k + 1 in
                // the list above.
                if (list.Count != 13)
                {
                    return result;
                }

                for (byte noAxisGrp = 1; noAxisGrp <= 2; noAxisGrp++)
                {
                    if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                    {
                        // The same values go to groups 1 and 2. Acceleration and deceleration are
                        // in hundredths: 150 becomes 1.50.
                        infoControllerCom.InfoAxisGrp[noAxisGrp].DefSpeed = list[2].Value;
                        infoControllerCom.InfoAxisGrp[noAxisGrp].DefAccelaretion = (decimal)((double)list[0].Value / 100);
                        infoControllerCom.InfoAxisGrp[noAxisGrp].DefDeceleration = (decimal)((double)list[1].Value / 100);
                        infoControllerCom.InfoAxisGrp[noAxisGrp].MaxSpeed = list[10].Value;
                        infoControllerCom.InfoAxisGrp[noAxisGrp].MaxAccelaretion = (decimal)((double)list[11].Value / 100);
                        infoControllerCom.InfoAxisGrp[noAxisGrp].MaxDeceleration = (decimal)((double)list[12].Value / 100);
                    }
                }

                TypeController tgtController = infoControllerCom.TypeController;
                if (tgtController == TypeController.XSEL2_TSX_TLX
                    || tgtController == TypeController.XSEL2_TS_TL)
                {
                    // XSEL2 reads its timing items 8 and 10 from list[7] and list[9]. A value of 1
                    // sets the flag to true, and the GetMax*CheckPositionData methods then return
                    // their defaults. Any other value makes them return the group maxima stored
                    // above.
                    infoControllerCom.IsTimingCheckPositionVelocityOperation = (list[7].Value == 1);
                    infoControllerCom.IsTimingCheckPositionAccDclOperation = (list[9].Value == 1);
                }
                else
                {
                    // 他のコントローラではタイミング設定は不要
                    infoControllerCom.IsTimingCheckPositionVelocityOperation = true;
                    infoControllerCom.IsTimingCheckPositionAccDclOperation = true;
                }

                byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                // If the lowest group has no points, the chain goes straight to SetFncCtl1 and the
                // rated currents are skipped.
                if (infoControllerCom.InfoAxisGrp[minNoAxisGrp].MaxPositionNo == 0)
                {
                    // 有効ポイント数0の場合、制御可能な最大値にスレーブ応答-制御可能な最大値になるように設定するために
                    // スレーブ駆動情報設定用電文
                    result = this.m_ioCommunication.SendCmd(
                        infoControllerCom.PatternFunctionController_1,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.SetFncCtl1);
                }
                else
                {
                    // 最初のグループ軸から各軸の定格電流を取得
                    byte noGroupCombination = minNoAxisGrp;

                    result = this.m_ioCommunication.SendCmd(
                        noGroupCombination,
                        (byte)(infoControllerCom.InfoAxisGrp[noGroupCombination].PtnValidLogicAxis),
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqMotorRatedCurrentXsel2);
                }
            }
            catch
            {

            }


            return result;
        }
        /// <summary>
        /// VARフラグ、ポイント定義情報　モード切替　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdSetInqRangeQntEfctPnt(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                // The group is taken from m_setInqRangeQntEfctPntAxisGrpNo, not from the reply.
                // The field is updated before each next send so that it matches the reply that
                // follows.
                bool isExecModeChange = (bool)recvData;

                byte noAxisGrpNow = this.m_setInqRangeQntEfctPntAxisGrpNo;
                byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();

                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrpNow))
                {
                    if (infoControllerCom.InfoAxisGrp[noAxisGrpNow].MaxPositionNo == 0)
                    {
                        // 有効ポイント数0の場合、制御可能な最大値にスレーブ応答-制御可能な最大値になるように設定するために
                        // スレーブ駆動情報設定用電文
                        result = this.m_ioCommunication.SendCmd(
                            infoControllerCom.PatternFunctionController_1,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.SetFncCtl1);
                    }
                    else if (maxNoAxisGrp == noAxisGrpNow)
                    {
                        // 次は「指定範囲の有効ポイント数問合せ」を送付する
                        result = this.m_ioCommunication.SendCmd(
                            minNoAxisGrp,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqQntPntEfctSpcfRange);
                    }
                    else if (maxNoAxisGrp > noAxisGrpNow)
                    {
                        // 次グループ軸
                        foreach (byte no in infoControllerCom.InfoAxisGrp.Keys)
                        {
                            if (no > noAxisGrpNow)
                            {
                                this.m_setInqRangeQntEfctPntAxisGrpNo = no;
                                // The next group is asked about points 1 to its MaxPositionNo.
                                KeyValuePair<int, int> param = new KeyValuePair<int, int>(1, infoControllerCom.InfoAxisGrp[no].MaxPositionNo);
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    param,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.SetInqRangeQntEfctPnt);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 指定範囲の有効ポイント数問合せ　応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqQntPntEfctSpcfRange(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                KeyValuePair<byte, UInt64[]> param = (KeyValuePair<byte, UInt64[]>)recvData;

                byte noAxisGrp = param.Key;
                // spcfRange[0] is the number of valid points and spcfRange[1] the number of valid
                // points with a comment.
                UInt64[] spcfRange = param.Value;

                if (infoControllerCom.InfoAxisGrp.ContainsKey(noAxisGrp))
                {
                    // 指定範囲の有効ポイント数及び コメントありの有効ポイントの数
                    infoControllerCom.InfoAxisGrp[noAxisGrp].CountValidPosition = spcfRange[0];
                    infoControllerCom.InfoAxisGrp[noAxisGrp].CountValidCmntPosition = spcfRange[1];

                    byte maxNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Max();
                    if (maxNoAxisGrp == noAxisGrp)
                    {
                        if (infoControllerCom.TypeController == TypeController.RSEL)
                        {
                            // ID管理のモドバス情報　定格(4)設定値取得
                            byte noAxisLgc = 1;
                            for (; noAxisLgc <= 8; noAxisLgc++)
                            {
                                if ((infoControllerCom.GetPtnAxisModbusAll() & (1 << (noAxisLgc - 1))) != 0)
                                {
                                    break;
                                }
                            }

                            if (noAxisLgc <= 8)
                            {
                                InfoInqRegisterModbus param2 = new InfoInqRegisterModbus();
                                param2.SlaveAddress = noAxisLgc;
                                param2.AddressRegisterInqTop = infoControllerCom.GetAddressModbusRegister(noAxisLgc, TypeModbusRegister.MCUR).Value;
                                param2.QntRegisterInq = 2;

                                result = this.m_ioCommunication.SendCmd(
                                    param2,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqMotorRatedCurrentRsel);
                            }
                            else
                            {
                                // 全軸チェック済み
                                // 次はスレーブ駆動情報設定用電文を送付する
                                result = this.m_ioCommunication.SendCmd(
                                    infoControllerCom.PatternFunctionController_1,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.SetFncCtl1);
                            }
                        }
                        else
                        {
                            // 各軸の定格電流取得
                            byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                            result = this.m_ioCommunication.SendCmd(
                                minNoAxisGrp,
                                (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                                infoControllerCom.TypeController,
                                true,
                                IDFunction.Communication,
                                NameCmd.InqMotorRatedCurrentXsel2);
                        }

                    }
                    else if (maxNoAxisGrp > noAxisGrp)
                    {
                        // 次グループ軸
                        foreach (byte no in infoControllerCom.InfoAxisGrp.Keys)
                        {
                            if (no > noAxisGrp)
                            {
                                result = this.m_ioCommunication.SendCmd(
                                    no,
                                    DUMMY_PARAM_DATA,
                                    infoControllerCom.TypeController,
                                    true,
                                    IDFunction.Communication,
                                    NameCmd.InqQntPntEfctSpcfRange);
                                break;
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// PLCパラメータ情報（格納アドレス）問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqParaCORE(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX
                    || infoControllerCom.TypeController == TypeController.XSEL2_TS_TL)
                {
                    // Only XSEL2 is handled, and only the PLC category moves the chain on. Any
                    // other category is stored but returns false, and the connect fails.
                    InfoInqPara info = (InfoInqPara)recvData;
                    infoControllerCom.infoInqPara.Add(info.TypCtgryInq, info);

                    if (info.TypCtgryInq == InfoInqPara.TypCtgry.CtgryPLC)
                    {
                        // 次は「スカラー軸問合せ」を送付する
                        InfoInqParameter param = new InfoInqParameter();
                        param.TypCtgryInq = 11;
                        param.NoGrpAxisInq = 0;
                        param.NoDevInq = 0;
                        param.NoParaInqTop = 3;
                        param.QntParaInq = 1;

                        result = this.m_ioCommunication.SendCmd(
                            param,
                            DUMMY_PARAM_DATA,
                            infoControllerCom.TypeController,
                            true,
                            IDFunction.Communication,
                            NameCmd.InqPtnAxisScara);
                    }
                }
            }
            catch
            {

            }


            return result;
        }

        /// <summary>
        /// 座標制御情報;センターリング制御座標対象軸問合せ 応答処理
        /// </summary>
        /// <param name="infoControllerCom">通信に必要な情報</param>
        /// <param name="recvData">受信データ</param>
        /// <returns>成功/失敗</returns>
        private bool RecvNameCmdInqInfoCrd(InfoController infoControllerCom, object recvData)
        {
            bool result = false;

            try
            {
                switch (infoControllerCom.TypeController)
                {
                    case TypeController.RSEL:
                    case TypeController.XSEL2_TSX_TLX:
                        InfoInqCrd info = (InfoInqCrd)recvData;

                        if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX)
                        {
                            // For XSEL2_TSX_TLX, if any of the three counts is 0, all three are
                            // replaced: work with 32 (0x0020), tool with 128 and conflict zone
                            // with 32.
                            if (info.CrdWorkSupportInq == 0 ||
                                info.CrdToolSupportInq == 0 ||
                                info.CrdConflictChkZoneInq == 0)
                            {
                                info.CrdWorkSupportInq = 0x0020;//TH-2/41, 最大値を32とする
                                info.CrdToolSupportInq = 128;//TH-2/41, 最大値を128とする
                                info.CrdConflictChkZoneInq = 32;//TH-2/37, 最大値を32とする
                            }
                        }

                        // The native ranges set next are fixed numbers and do not follow the
                        // values in info.
                        infoControllerCom.InfoCoordinate.InfoInqCrd = info;

                        //ポイント定義情報を更新
                        ImportRegAccessLib.SetMinMaxNoCrdSptSw_IFReg(0, 31, 0);
                        ImportRegAccessLib.SetMinMaxNoCrdSptSw_IFReg(1, 127, 0);
                        ImportRegAccessLib.SetMinMaxNoCrdSptSw_IFReg(2, 32, 1);
                        break;
                    default:
                        break;
                }

                // RSEL continues with the point-servo axis inquiry, and XSEL2_TSX_TLX continues
                // with the VAR flag range inquiry.
                if (infoControllerCom.TypeController == TypeController.RSEL)
                {
                    // 次は「ポイント-サーボ対応軸番号問合せ」を送付する
                    byte minNoAxisGrp = infoControllerCom.InfoAxisGrp.Keys.Min();
                    result = this.m_ioCommunication.SendCmd(
                        minNoAxisGrp,
                        (byte)(infoControllerCom.InfoAxisGrp[minNoAxisGrp].PtnValidLogicAxis),
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqPtnSrvAddDat);
                }
                else if (infoControllerCom.TypeController == TypeController.XSEL2_TSX_TLX)
                {
                    // VARフラグ名称取得用の「VARフラグ最小・最大数問合せ」を送付する
                    result = this.m_ioCommunication.SendCmd(
                        (int)TypeVarFlg.GlobalRealExt3,
                        DUMMY_PARAM_DATA,
                        infoControllerCom.TypeController,
                        true,
                        IDFunction.Communication,
                        NameCmd.InqMinMaxNoVarFlgSpt);

                }
            }
            catch
            {

            }


            return result;
        }
        #endregion

        #endregion
    }
}
