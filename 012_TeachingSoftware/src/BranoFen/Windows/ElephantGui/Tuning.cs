namespace BranoFen.Windows.ElephantGui
{
    internal enum Tuning
    {
        /// <summary>
        /// Tuning operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCalculateCycletimeData = 0,
        MessageCheckActuatorStatus = 1,
        MessageCheckCycletimeData = 2,
        MessageGetActuatorAttribute = 3,
        MessageGetActuatorData = 4,
        MessageInitializeActuatorData = 5,
        MessageSetActuatorData = 6,
        MessageUpdateActuatorData = 7
    }
}
