namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Interface for a service providing methods for encrypting and
    /// decrypting passwords.
    /// </summary>
    public interface IPasswordEncryptor
    {
        #region Methods

        /// <summary>
        /// Encyrpts the specified plain text.
        /// </summary>
        /// <param name="plainText">The text.</param>
        /// <returns>The encrypted text.</returns>
        string Encrypt(string plainText);

        /// <summary>
        /// Decrypts the specified encrypted text.
        /// </summary>
        /// <param name="encryptedText">The encrypted text.</param>
        /// <returns>The plain text.</returns>
        string Decrypt(string encryptedText);

        /// <summary>
        /// Indicates whether encrypted text can be decrypted.
        /// </summary>
        /// <param name="encryptedText">The encrypted text.</param>
        /// <returns><c>true</c> if the text can be decrypted, otherwise
        /// <c>false</c>.</returns>
        bool CanDecrypt(string encryptedText);

        #endregion Methods
    }
}
