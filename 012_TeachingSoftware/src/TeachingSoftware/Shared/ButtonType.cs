namespace TeachingSoftware.Shared
{   /// <summary>
    ///  An enumeration of the types of buttons.
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// Cancel displayed.
        /// </summary>
        Cancel,
        /// <summary>
        /// Ok displayed.
        /// </summary>
        Ok,
        /// <summary>
        /// Ok and Cancel displayed.
        /// </summary>
        OkCancel,
        /// <summary>
        /// Yes and No displayed.
        /// </summary>
        YesNo,
        /// <summary>
        /// Yes, No and Cancel displayed.
        /// </summary>
        YesNoCancel

    }
}
