namespace TeachingSoftware.Shared.Input.Password
{  /// <summary>
   /// Password strength levels
   /// </summary>
    public enum PasswordStrength
    {   /// <summary>
        /// Very weak case
        /// </summary>
        VeryWeak,
        /// <summary>
        /// Weak case
        /// </summary>
        Weak,
        /// <summary>
        /// Medium case
        /// </summary>
        Medium,
        /// <summary>
        /// Strong case
        /// </summary>
        Strong,
        /// <summary>
        /// VeryStrong case
        /// </summary>
        VeryStrong
    }
}
