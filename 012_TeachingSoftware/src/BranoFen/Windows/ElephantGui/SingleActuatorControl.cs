namespace BranoFen.Windows.ElephantGui
{
    internal enum SingleActuatorControl
    {
        /// <summary>
        /// Single actuator control operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckActuatorStatus = 0,
        MessageGetActuatorAttribute = 1,
        MessageGetActuatorStatus = 2,
        MessageOperateActuatorHome = 3,
        MessageOperateActuatorInching = 4,
        MessageOperateActuatorJog = 5,
        MessageOperateActuatorJogSwitch = 6,
        MessageOperateActuatorPosition = 7,
        MessageOperateActuatorServo = 8,
        MessageOperateActuatorStop = 9,
        MessageSetActuatorParameter = 10,
        MessageStartActuatorData = 11,
        MessageStopActuatorData = 12
    }
}
