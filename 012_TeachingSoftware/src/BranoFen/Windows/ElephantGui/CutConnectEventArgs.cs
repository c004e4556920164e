using System;

namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// Carries an alarm code together with the ID target of the link that was cut.
    /// </summary>
    class CutConnectEventArgs : EventArgs {
        int m_codeAlarm;
        /// <summary>
        /// Null when the ID target is unknown.
        /// </summary>
        ushort? m_idTarget = null;
        internal int CodeAlarm {
            get { return m_codeAlarm; }
        }
        internal ushort? IdTarget {
            get { return m_idTarget; }
        }

        internal CutConnectEventArgs(int codeAlarm, ushort? idTarget) {
            m_codeAlarm = codeAlarm;
            m_idTarget = idTarget;
        }
    }
}
