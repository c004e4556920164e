using System;

namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// Carries the new unit position text, which may be null.
    /// </summary>
    class ChangedUnitPositionDataEventArgs : EventArgs {
        string m_unitPositionData = null;
        public string UnitPositionData {
            get { return m_unitPositionData; }
        }

        internal ChangedUnitPositionDataEventArgs(string unitPositionData) {
            this.m_unitPositionData = unitPositionData;
        }

    }
}
