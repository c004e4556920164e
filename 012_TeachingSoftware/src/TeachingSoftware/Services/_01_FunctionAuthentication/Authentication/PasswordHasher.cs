using System.Security.Cryptography;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Services._01_FunctionAuthentication.Authentication
{
    /// <summary>
    /// パスワードとリカバリーコードのハッシュ化 (PBKDF2-SHA256, ユーザーごとのソルト) と強度チェック
    /// </summary>
    public class PasswordHasher
    {
        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int Iterations = 100000;
        private const int MinimumLength = 8;
        private const int MaximumLength = 64;

        public string HashPassword(string password, out string salt)
        {
            byte[] saltBytes = RandomNumberGenerator.GetBytes(SaltSize);
            salt = Convert.ToBase64String(saltBytes);
            return Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(password, saltBytes, Iterations, HashAlgorithmName.SHA256, HashSize));
        }

        public bool VerifyPassword(string password, string? storedHash, string? storedSalt)
        {
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(storedHash) || string.IsNullOrEmpty(storedSalt))
            {
                return false;
            }
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(password, Convert.FromBase64String(storedSalt), Iterations, HashAlgorithmName.SHA256, HashSize);
            return CryptographicOperations.FixedTimeEquals(hash, Convert.FromBase64String(storedHash));
        }

        public List<string> ValidatePasswordStrength(string password)
        {
            var errors = new List<string>();
            if (string.IsNullOrEmpty(password))
            {
                errors.Add(ResourceJapanese.MessagePasswordIsRequired);
                return errors;
            }
            if (password.Length < MinimumLength)
                errors.Add(string.Format(ResourceJapanese.MessagePasswordMinLength, MinimumLength));
            if (password.Length > MaximumLength)
                errors.Add(string.Format(ResourceJapanese.MessagePasswordMaxLength, MaximumLength));
            if (!password.Any(char.IsDigit))
                errors.Add(ResourceJapanese.MessagePasswordMustContainDigit);
            if (!password.Any(char.IsLower))
                errors.Add(ResourceJapanese.MessagePasswordMustContainLowercaseLetter);
            if (!password.Any(char.IsUpper))
                errors.Add(ResourceJapanese.MessagePasswordMustContainUppercaseLetter);
            if (password.All(char.IsLetterOrDigit))
                errors.Add(ResourceJapanese.MessagePasswordMustContainSpecialCharacter);
            return errors;
        }
    }
}
