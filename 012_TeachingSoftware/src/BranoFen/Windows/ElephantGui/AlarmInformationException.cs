using System;
using TypeCon = TeachingSoftware.Data._90_AlarmInfoControl.TypeCon;

namespace BranoFen.Windows.ElephantGui {
    /// <summary>
    /// An exception that carries the alarm information for the handler that catches it.
    /// </summary>
    class AlarmInformationException : Exception {
        internal TypeCon.AlarmInformationCallano AlarmInformation {
            get;
        }
        /// <summary>
        /// Chains to the full constructor with no inner exception.
        /// </summary>
        internal AlarmInformationException(string message, TypeCon.AlarmInformationCallano alarmInforamation) : this(message, alarmInforamation, null) {

        }
        internal AlarmInformationException(string message, TypeCon.AlarmInformationCallano alarmInforamation, Exception innerExcaption) : base(message, innerExcaption) {
            AlarmInformation = alarmInforamation;
        }
    }
}
