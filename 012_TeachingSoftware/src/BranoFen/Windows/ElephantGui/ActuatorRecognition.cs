namespace BranoFen.Windows.ElephantGui
{
    internal enum ActuatorRecognition
    {
        /// <summary>
        /// Actuator recognition operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageCheckActuatorStatus = 0,
        MessageGetActuatorData = 1
    }
}
