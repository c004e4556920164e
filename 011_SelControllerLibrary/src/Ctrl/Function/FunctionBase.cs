using SelControllerLibrary.Ctrl.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.EventArges;
using SelControllerLibrary.IO.File;

namespace SelControllerLibrary.Ctrl.Function
{
    /// <summary>
    /// SEL-Controller 命令関連API
    /// </summary>
    public class FunctionBase<TTypeTask>
    {
        /// <summary>
        /// SEL-Controller間のUDP通信のクラスインスタンス
        /// </summary>
        protected IOCommunication m_ioCommunication;

        /// <summary>
        /// テキストファイル取扱いのクラスインスタンス
        /// </summary>
        protected IOFileText m_ioTextFile;

        /// <summary>
        /// SEL-Controller 全体情報
        /// </summary>
        protected InfoCtrl m_infoSelCtrl;

        /// <summary>
        /// The handler subscribed to the communication object's replies, holding this instance weakly
        /// </summary>
        private readonly EventHandler<ReceivedCommandEventArgs> m_receivedCommandWeak;

        /// <summary>
        /// 現在、実行しているタスク情報（列挙子）
        /// </summary>
        public TTypeTask? ExecutingTask { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FunctionBase(IOCommunication ioCommunication, InfoCtrl infoSelCtrl)
        {
            // Both arguments are required, because the constructor subscribes to the communication
            // object and the finalizer disconnects it.
            if (ioCommunication == null || infoSelCtrl == null)
            {
                throw new NullReferenceException();
            }

            m_ioCommunication = ioCommunication;
            m_infoSelCtrl = infoSelCtrl;
            // Each instance creates its own text-file helper rather than receiving one from the
            // caller.
            m_ioTextFile = new IOFileText();

            // コマンド受信の受け取りを登録する
            // The subscription holds this instance weakly so it can still be collected and finalized.
            var weakSelf = new WeakReference<FunctionBase<TTypeTask>>(this);
            m_receivedCommandWeak = (s, e) =>
            {
                if (weakSelf.TryGetTarget(out var self)) self.Received_Command(s, e);
            };
            m_ioCommunication.Received_Command += m_receivedCommandWeak;
        }

        /// <summary>
        /// 終了時に破棄する
        /// </summary>
        ~FunctionBase()
        {
            // The weak subscription is removed, so it no longer stays on the communication object.
            m_ioCommunication.Received_Command -= m_receivedCommandWeak;

            // Releasing this feature also closes the shared controller connection for any other
            // user of the same communication object.
            m_ioCommunication.Disconnect();
        }

        /// <summary>
        /// 受信したコマンドの分解
        /// </summary>
        /// <param name="sender">UDP通信クラスインスタンス</param>
        /// <param name="e">受信したコマンド情報の構造体</param>
        protected virtual void Received_Command(object? sender, ReceivedCommandEventArgs? e)
        {
            // 継承先で記述する
        }
    }
}
