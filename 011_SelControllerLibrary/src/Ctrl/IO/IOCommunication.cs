using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using SelControllerLibrary.Common;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace SelControllerLibrary.Ctrl.IO
{
    public class IOCommunication
    {
        #region 定数

        private const int SEND_INTERVAL_DEFAULT = 20;//送信間隔
        private const int WAIT_RES_TIME_DEFAULT = 1000;//応答待ち時間

        private const int MAX_NUMBER_RETRY_SEND = 3;//応答無しで再送信する回数

        private const int COMMAND_MINIMUM_LENGTH = 10; //コマンドの最小サイズ(st+ed+sum=10)
        private const int COMMAND_CHECK_SUM_UPPER_OFFSET = 4; //サムの上位バイトのオフセット
        private const int COMMAND_CHECK_SUM_LOWER_OFFSET = 3; //サムの下位バイトのオフセット

        private const string MSG_TIMEOUT_CONNECTION = "コントローラーとの接続でタイムアウトが発生しました。";

        //例外メッセージ定数
        private const string MSG_OCCURRED_EXCEPTION = "コントローラーとの接続中に例外が発生しました。";

        #endregion 定数

        /// <summary>
        /// ソケットTCPクライアント
        /// </summary>
        private EthernetTcpClientCommunication m_socketTcpClient;

        /// <summary>
        /// 送信間隔
        /// </summary>
        private int m_sendInterval = SEND_INTERVAL_DEFAULT;

        /// <summary>
        /// 応答待ち時間
        /// </summary>
        private int m_waitResTime = WAIT_RES_TIME_DEFAULT;

        /// <summary>
        /// 受信データ（1周期の間でコマンドが分割されたとき保存する）
        /// </summary>
        private List<byte> m_bufRecvData = new List<byte>();

        /// <summary>
        /// 接続待ちタイマー
        /// </summary>
        private Timer m_timerConnection;

        /// <summary>
        /// コマンド送信用スレッド用オブジェクト
        /// </summary>
        public IOComSendCmd m_dataSend;
        private IOComAnalyzeCmd m_dataAnalyze;


        private object m_objectLockCommand = new object();

        /// <summary>
        /// 接続中か。
        /// </summary>
        public bool IsConnection
        {
            get
            {
                if (m_socketTcpClient.StatusConnection == StatusConnection.Connection)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 最後に登録したコマンドがSetFncCtl1か。
        /// </summary>
        public bool IsSendSetCtlFnc1 { get; set; } = false;

        /// <summary>
        /// 接続結果のイベント
        /// </summary>
        public event EventHandler<NoticeConnectResultEventArgs> Noticed_ConnectResult;

        /// <summary>
        /// コマンド応答無しのイベント
        /// </summary>
        public event EventHandler<NoticedTimeoutWaitResEventArgs> Noticed_TimeoutWaitRes;

        /// <summary>
        /// 例外が発生した際のイベント
        /// </summary>
        public event EventHandler<ExceptionOccurredEventArgs> Occurred_Exception;

        /// <summary>
        /// コマンド送受信イベント
        /// </summary>
        public event EventHandler<ReceivedCommandEventArgs> Received_Command;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IOCommunication()
        {
            m_socketTcpClient = new EthernetTcpClientCommunication();
            m_dataSend = new IOComSendCmd(m_socketTcpClient, MAX_NUMBER_RETRY_SEND);
            m_dataAnalyze = new IOComAnalyzeCmd();

            //接続待ちタイマーの初期化
            m_timerConnection = new Timer(this.TimeoutConnection, null, Timeout.Infinite, Timeout.Infinite);

            //TCPクライアントの接続完了イベント
            m_socketTcpClient.Connected += this.ConnectedController;

            //TCPクライアントの受信完了イベント
            m_socketTcpClient.DataReceived += this.Received_Data;

            //TCPクライアントの例外発生イベント
            m_socketTcpClient.ExceptionOccurred += this.OccurredException;

            //コマンド送信の応答待ちタイムアウトイベント
            m_dataSend.Noticed_TimeoutWaitRes += this.NoticedTimeoutWaitRes;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~IOCommunication()
        {
            //TCPクライアントの接続完了イベント
            m_socketTcpClient.Connected -= this.ConnectedController;

            //TCPクライアントの受信完了イベント
            m_socketTcpClient.DataReceived -= this.Received_Data;

            //TCPクライアントの例外発生イベント
            m_socketTcpClient.ExceptionOccurred -= this.OccurredException;

            //コマンド送信の応答待ちタイムアウトイベント
            m_dataSend.Noticed_TimeoutWaitRes -= this.NoticedTimeoutWaitRes;

            this.Disconnect();
        }

        /// <summary>
        /// 接続
        /// </summary>
        public bool Connect(string ipAddress, ushort port, uint timeout, int sendInterval, int waitResTime)
        {
            bool isConnect = false;
            IPAddress localIP = IPAddress.Parse("127.0.0.1");

            // Only a parseable address that is not the IPv4 loopback address is tried; otherwise
            // the method returns false without touching the current link.
            if (IPAddress.TryParse(ipAddress, out IPAddress ip))
            {
                if (!(localIP.Equals(ip)))
                {
                    // Any earlier link and its send thread are stopped first, so each attempt
                    // starts from a closed socket and a stopped timer.
                    this.Disconnect();

                    try
                    {
                        //接続待ちタイマーに時間をセットする
                        m_timerConnection.Change(timeout, Timeout.Infinite);

                        m_socketTcpClient.SettingCommunication = ip?.ToString() + "," + port.ToString();

                        //コネクト試みる
                        m_socketTcpClient.Connect();

                        // True here only means the attempt started. The real result arrives later
                        // through Noticed_ConnectResult, either from ConnectedController or from
                        // TimeoutConnection.
                        isConnect = true;

                        m_sendInterval = sendInterval;
                        m_waitResTime = waitResTime;
                    }
                    catch
                    {
                        // If starting the attempt throws, the timer and send thread are stopped
                        // again so no late timeout event fires.
                        isConnect = false;
                        this.Disconnect();
                    }
                }
            }

            return isConnect;
        }

        /// <summary>
        /// 切断
        /// </summary>
        public void Disconnect()
        {
            // The order is timer, then send thread, then socket, so no timeout or queued send acts
            // on a socket that is being closed.
            m_timerConnection.Change(-1, -1);
            m_dataSend.StopThreadSendCmd();
            m_socketTcpClient.Disconnect();
        }

        /// <summary>
        /// コマンド送信
        /// </summary>
        public bool SendCmd(object sendCmdParam1, object sendCmdParam2, TypeController typeController, bool isWaitRes, IDFunction functionID, NameCmd nameCmd)
        {
            lock (m_objectLockCommand)
            {
                // The flag reflects only the most recently registered command, not the one
                // currently awaiting a response.
                IsSendSetCtlFnc1 = nameCmd == NameCmd.SetFncCtl1 ? true : false;
                return m_dataSend.RegistSendCmd(sendCmdParam1, sendCmdParam2, typeController, isWaitRes, functionID, nameCmd);
            }
        }

        /// <summary>
        /// 接続待ちタイムアウトのイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        private void TimeoutConnection(object? sender)
        {
            //接続待ちタイマーを停止する
            this.m_timerConnection.Change(Timeout.Infinite, Timeout.Infinite);

            this.Disconnect();
            this.Noticed_ConnectResult?.Invoke(this, new NoticeConnectResultEventArgs(false, MSG_TIMEOUT_CONNECTION));
        }

        /// <summary>
        /// コントローラと接続
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void ConnectedController(object sender, EventArgs e)
        {
            //接続待ちタイマーを停止する
            this.m_timerConnection.Change(-1, -1);
            // The send thread starts only once the socket reports a connection, using the interval
            // and wait time stored by Connect.
            m_dataSend.StartThreadSendCmd(m_sendInterval, m_waitResTime);
            this.Noticed_ConnectResult?.Invoke(this, new NoticeConnectResultEventArgs(true, string.Empty));
        }

        /// <summary>
        /// コマンド応答無しイベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void NoticedTimeoutWaitRes(object sender, NoticedTimeoutWaitResEventArgs e)
        {
            //ソフトリセットコマンドの場合は、コマンド送受信イベントで応答無しを送信する
            if (e.InfoSendCmd.CmdName == NameCmd.SoftwareReset)
            {
                // A timeout on SoftwareReset is reported as a received command with null data, not
                // through Noticed_TimeoutWaitRes.
                InfoRecvCmd infoRecvCmd = new InfoRecvCmd(IDFunction.System, NameCmd.SoftwareReset, null);
                this.Received_Command?.Invoke(this, new ReceivedCommandEventArgs(string.Empty, infoRecvCmd));
                return;
            }

            this.Noticed_TimeoutWaitRes?.Invoke(this, new NoticedTimeoutWaitResEventArgs(e.InfoSendCmd));
        }

        /// <summary>
        /// データ受信
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        public void Received_Data(object sender, BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.DataReceivedEventArgs e)
        {
            // This shares its lock with SendCmd, so registering a command and matching its
            // response never interleave. Received_Command handlers run while the lock is held.
            lock (m_objectLockCommand)
            {
                List<char> recvCmd = new List<char>();

                InfoRecvCmd infoRecvCmd = null;
                bool isStx = false;
                bool iseEd = false;
                bool isSum = false;
                string responseString = string.Empty;

                //受信したバイト列の切り出し、切り出したバイト列を保存しておくためのバッファに保存する
                for (int recvData = 0; recvData < e.DataReceived.Length; recvData++)
                {
                    //受信したバイト列の切り出し、切り出したバイト列を保存しておくためのバッファに保存する
                    m_bufRecvData.Add(e.DataReceived[recvData]);
                }

                //バッファにたまったバイト列を解析する
                for (int byteIdx = 0; byteIdx < m_bufRecvData.Count; byteIdx++)
                {
                    //STXを読み取ったとき
                    if (System.Enum.IsDefined(typeof(COMMAND_STX_DATA), (int)m_bufRecvData[byteIdx]) == true && isStx == false)
                    {
                        // The first byte that is a COMMAND_STX_DATA value opens a frame. Later
                        // STX-valued bytes inside the frame are kept as ordinary data.
                        recvCmd.Add((char)m_bufRecvData[byteIdx]);

                        isStx = true;
                    }
                    else if (m_bufRecvData[byteIdx] == 0x0D && iseEd == false)
                    {
                        // A CR only marks a possible end. If any byte other than the terminator
                        // follows, the CR flag is cleared and scanning continues.
                        recvCmd.Add((char)m_bufRecvData[byteIdx]);

                        //CRを読み取った
                        iseEd = true;
                    }
                    else
                    {
                        //CRの後にLFを読み取ったとき（コマンドの読み取り終了）
                        if (m_bufRecvData[byteIdx] == COMMAND_MINIMUM_LENGTH && iseEd == true)
                        {
                            // The terminator completes the frame, so isSum means "frame complete",
                            // not "checksum verified".
                            recvCmd.Add((char)m_bufRecvData[byteIdx]);

                            isSum = true;

                            // バッファデータを削除
                            for (int indexRemove = byteIdx; indexRemove >= 0; indexRemove--)
                            {
                                // Everything up to and including the terminator is removed,
                                // including any bytes before the STX. Bytes after it stay
                                // buffered, and at most one frame is handled per receive event.
                                m_bufRecvData.RemoveAt(indexRemove);
                            }

                            break;
                        }
                        else
                        {
                            if (isStx == true)
                            {
                                recvCmd.Add((char)m_bufRecvData[byteIdx]);
                                iseEd = false;
                            }
                            else
                            {
                                // Bytes outside a frame are skipped. Because they stay in the
                                // buffer until a later frame is consumed, they are scanned again
                                // on the next event.
                                isStx = false;
                                iseEd = false;
                                isSum = false;
                                recvCmd.Clear();
                            }
                        }
                    }
                }

                //コマンドが読み取れていれば、チェックサムチェックを行う
                if (isSum == true && recvCmd.Count >= COMMAND_MINIMUM_LENGTH)
                {
                    //コマンド応答を受信したことを記録する
                    SelCommonManager.Instance.UpdateTimeLastRecieve();

                    // The sum covers every character except the last four (two checksum digits,
                    // CR, LF). For example, characters that add up to 0x2A5 keep only 0xA5, which
                    // must match the text "A5".
                    ulong calcSum = 0;

                    //チェックサム算出
                    for (int iExVal = 0; iExVal < recvCmd.Count - COMMAND_CHECK_SUM_UPPER_OFFSET; iExVal++)
                    {
                        calcSum += recvCmd[iExVal];
                    }

                    //下位8ビットを取得
                    calcSum &= 0xff;

                    //チェックサム取得
                    bool isHexSum = ulong.TryParse(Encoding.ASCII.GetString(new byte[2] {
                        (byte)recvCmd[recvCmd.Count - COMMAND_CHECK_SUM_UPPER_OFFSET],
                        (byte)recvCmd[recvCmd.Count - COMMAND_CHECK_SUM_LOWER_OFFSET] }), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ulong checkSum);

                    //チェックサムが同じであれば処理を行う //及び データ内容が正常であれば読み込みを行う
                    if (isHexSum && calcSum == checkSum && IsValidCmndData(recvCmd.ToArray()) == true)
                    {
                        // The pending command is taken off only after the checksum and content
                        // both match, so an unrelated or corrupt frame leaves it waiting for its
                        // timeout.
                        InfoSendCmd infoWaitResCmd = m_dataSend.PullInfoWaitResCmd();

                        // With no pending command, nothing is decoded and no event is raised.
                        if (infoWaitResCmd != null)
                        {
                            responseString = m_dataAnalyze.AnalyzeCommand(recvCmd.ToArray(), infoWaitResCmd.FunctionID, infoWaitResCmd.CmdName, infoWaitResCmd.Type, out infoRecvCmd);
                        }
                    }
                }

                // An event is raised when the decoder gives either text or a result object. A
                // frame that failed any check raises nothing.
                if (!(string.IsNullOrEmpty(responseString)) || infoRecvCmd != null)
                {
                    //コマンド受信イベント
                    this.Received_Command?.Invoke(this, new ReceivedCommandEventArgs(responseString, infoRecvCmd));
                }
            }
        }
        
        /// <summary>
        /// 受信したコマンドデータ内容の妥当確認
        /// </summary>
        /// <returns></returns>
        private bool IsValidCmndData(char[] receivedCmdData)
        {
            // Content is compared with the command still waiting for a response, without removing
            // it.
            InfoSendCmd infoWaitResCmd = m_dataSend.GetInfoWaitResCmd();

            try
            {
                if (infoWaitResCmd != null)
                {
                    // A frame starting with '&' is accepted for any pending command, and no fields
                    // are compared.
                    if (receivedCmdData[0] == '&')     // &を含むものは通信エラーのため、スキップする
                    {
                        return true;
                    }

                    byte[] wRecvCmdData = new byte[(int)receivedCmdData.Length];
                    byte[] wSendCmdData;
                    string wAsciiSendCmdData;
                    UInt32 shubetsu;

                    // char配列のデータをbyte配列へ変換
                    for (int index = 0; index < receivedCmdData.Length; index++)
                    {
                        wRecvCmdData[index] = (byte)receivedCmdData[index];
                    }

                    wSendCmdData = infoWaitResCmd.CmdData.ToArray();

                    // ASCIIに変換
                    wAsciiSendCmdData = Encoding.GetEncoding("ASCII").GetString(wRecvCmdData);

                    // 軸No〜条件番号を比較
                    for (int index = 3; index <= 5; index++)
                    {
                        // Bytes 3 to 5 of the sent and received frames must be the same.
                        if (wSendCmdData[index] != wRecvCmdData[index])
                        {
                            return false;
                        }
                    }

                    // 種別を取得
                    shubetsu = UInt32.Parse(wAsciiSendCmdData.Substring(3, 3), System.Globalization.NumberStyles.HexNumber);

                    // 種別が736,737（ロード関係）について＋ステップ番号もチェック
                    if (shubetsu >= 736 && shubetsu <= 737 && receivedCmdData[6] != '8') // ステップ番号エラーは除く
                    {
                        for (int index = 8; index <= 19; index++)
                        {
                            if (wSendCmdData[index] != wRecvCmdData[index])
                            {
                                return false;
                            }
                        }
                    }

                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // A frame too short for these indexes, or with non-hex type characters, throws and
                // is treated as not matching.
                return false;
            }

            return true;
        }

        /// <summary>
        /// エラー発生イベント
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">イベント引数</param>
        private void OccurredException(object sender, ExceptionOccurredEventArgs e)
        {
            //接続中の場合は、接続待ちタイマーを停止する
            if (m_socketTcpClient.StatusConnection == StatusConnection.Connecting)
            {
                // The timer is stopped only while a connection is in progress, so a failed attempt
                // does not also report a timeout. Exceptions raised at any other time are only
                // forwarded.
                this.m_timerConnection.Change(-1, -1);
            }

            this.Occurred_Exception?.Invoke(this, new ExceptionOccurredEventArgs(e.Exception));
        }
    }
}
