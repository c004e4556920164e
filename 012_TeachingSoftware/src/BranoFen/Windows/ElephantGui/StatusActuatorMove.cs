namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// アクチュエータの移動状態: the first word of the functions layer's actuator status reply (its
    /// operation words, read ignoring case); None when the word is none of them.
    /// </summary>
    public enum StatusActuatorMove
    {
        None,
        Idle,
        Servo,
        Home,
        Jog,
        Inching,
        Position,
        Program,
        Move,
        Stop,
        JogSwitch,
        Rotate,
        BrakeForceRelease
    }
}
