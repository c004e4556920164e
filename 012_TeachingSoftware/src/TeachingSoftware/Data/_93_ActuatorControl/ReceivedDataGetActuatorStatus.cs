using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._93_ActuatorControl
{
    /// <summary>
    /// Actuator move status. The detail value is nullable, so a null stands for a status that has
    /// no detail information.
    /// </summary>
    public class ReceivedDataGetActuatorStatus
    {
        public StatusActuatorMove StatusActuatorMove { get; }
        public uint? StatusActuatorMoveDetailInformation { get; }
        public bool IsAxisRotate { get; }

        public ReceivedDataGetActuatorStatus(StatusActuatorMove statusActuatorMove, uint? statusActuatorMoveDetailInformation, bool isAxisRotate)
        {
            StatusActuatorMove = statusActuatorMove;
            StatusActuatorMoveDetailInformation = statusActuatorMoveDetailInformation;
            IsAxisRotate = isAxisRotate;
        }
    }
}
