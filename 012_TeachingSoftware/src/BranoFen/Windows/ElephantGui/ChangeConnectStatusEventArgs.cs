using System;

namespace BranoFen.Windows.ElephantGui {

    /// <summary>
    /// 子機の接続状態変化を通知するイベントの引数です。
    /// </summary>
    public class ChangeConnectStatusEventArgs : EventArgs {
        /// <summary>
        /// IDターゲット
        /// </summary>
        readonly ushort? m_idTarget;
        /// <summary>
        /// IDターゲット
        /// </summary>
        public ushort? IdTarget {
            // This is null when the device has no route number.
            get { return m_idTarget; }
        }

        /// <summary>
        /// 子機の接続状態変化を通知するイベントの引数のコンストラクタです。
        /// </summary>
        internal ChangeConnectStatusEventArgs(ushort? idTarget) {
            m_idTarget = idTarget;
        }
    }
}
