namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Enum representing the type of line comment.
    /// </summary>
    public enum TypeLineComment
    {
        /// <summary>
        /// No comment.
        /// </summary>
        Non,
        /// <summary>
        /// ASCII comment.
        /// </summary>
        Ascii,
        /// <summary>
        /// Instruction comment.
        /// </summary>
        Inst
    }    
}
