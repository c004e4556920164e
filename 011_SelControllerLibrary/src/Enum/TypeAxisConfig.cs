namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Axis Configuration
    /// </summary>
    public enum TypeAxisConfig
    {
        /// <summary>
        /// Values 0 to 5 are contiguous. They do not match TypeAxisSel, which uses 2 for RECT_6AXIS
        /// where this list uses 5.
        /// </summary>
        TYPE_AXCNFG_LINEAR = 0,				            // Orthogonal
        TYPE_AXCNFG_SNGL_SCARA = 1,				        // Cylindrical (1 shaft)
        TYPE_AXCNFG_DBL_SCARA = 2,				        // Cylindrical (2 shaft)
        TYPE_AXCNFG_SNGL_CRD_LINEAR = 3,			    // Orthogonal Style 2
        TYPE_AXCNFG_DBL_CRD_LINEAR = 4,			        // Orthogonal Style 3
        TYPE_AXCNFG_RECT_6AXIS = 5,                     // Orthogonal 6-Axis
    }
}
