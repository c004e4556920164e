namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Status of Control Compliance
    /// </summary>
    public enum StatusCtrlCompliance
    {
        /// <summary>
        /// Off (0) is the default state.
        /// </summary>
        Off = 0,                      // TYPE_CTRL_CPLNC_OFF
        ToolCoordinate = 1,           // TYPE_CTRL_CPLNC_TOOL
        BaseCoordinate = 2,           // TYPE_CTRL_CPLNC_BASE
        JointCoordinate = 3,          // TYPE_CTRL_CPLNC_JOINT
    }
}
