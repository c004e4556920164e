using Microsoft.Extensions.Options;
using System.Security.Cryptography;
using System.Text;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings;

public class PasswordEncryptor : IPasswordEncryptor
{
    private readonly byte[] _encryptionKey;

    /// <summary>
    /// Fails at construction, so a missing or wrong key stops the service being created rather than
    /// failing at first use.
    /// </summary>
    public PasswordEncryptor(IOptions<EncryptionSettings> encryptionSettings)
    {
        var keyString = encryptionSettings.Value.Key;

        if (string.IsNullOrWhiteSpace(keyString))
            throw new ArgumentException(
                "暗号鍵が設定されていません。encryptionkey.jsonファイルを確認してください。",
                nameof(encryptionSettings));

        try
        {
            // The key must be Base64 of exactly 32 bytes, giving AES-256; a FormatException is
            // rethrown as ArgumentException below.
            _encryptionKey = Convert.FromBase64String(keyString);

            if (_encryptionKey.Length != 32)
                throw new ArgumentException(
                    $"暗号鍵のサイズが不正です。32バイト必要ですが、{_encryptionKey.Length}バイトでした。" +
                    $"EncryptionKeyGenerator.GenerateKey()で新しい鍵を生成してください。",
                    nameof(encryptionSettings));
        }
        catch (FormatException)
        {
            throw new ArgumentException(
                "暗号鍵のフォーマットが不正です。Base64エンコードされた文字列である必要があります。",
                nameof(encryptionSettings));
        }
    }

    /// <summary>
    /// Empty or null input returns an empty string, so an unset password round-trips as empty.
    /// </summary>
    public string Encrypt(string plainText)
    {
        if (string.IsNullOrEmpty(plainText))
            return string.Empty;

        try
        {
            using var aes = Aes.Create();
            aes.Key = _encryptionKey;
            // A fresh random IV per call means the same password encrypts to different text each
            // time.
            aes.GenerateIV();

            using var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            var encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

            // IVと暗号文を結合してBase64エンコード
            var result = new byte[aes.IV.Length + encryptedBytes.Length];
            // Output layout is IV followed by ciphertext, Base64 encoded; Decrypt depends on this
            // order.
            Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
            Buffer.BlockCopy(encryptedBytes, 0, result, aes.IV.Length, encryptedBytes.Length);

            return Convert.ToBase64String(result);
        }
        catch (CryptographicException ex)
        {
            throw new CryptographicException("暗号化処理中にエラーが発生しました。", ex);
        }
    }

    /// <summary>
    /// Expects the layout written by Encrypt; empty input returns an empty string, not an error.
    /// </summary>
    public string Decrypt(string encryptedText)
    {
        if (string.IsNullOrEmpty(encryptedText))
            return string.Empty;

        try
        {
            var encryptedBytes = Convert.FromBase64String(encryptedText);

            using var aes = Aes.Create();
            aes.Key = _encryptionKey;

            // IVを取得（最初の16バイト）
            var ivSize = aes.IV.Length;
            // Data shorter than the IV is rejected; data of exactly IV length yields empty
            // ciphertext, which fails in padding removal.
            if (encryptedBytes.Length < ivSize)
                throw new ArgumentException("暗号化データのサイズが不正です。", nameof(encryptedText));

            var iv = new byte[ivSize];
            var cipherText = new byte[encryptedBytes.Length - ivSize];

            Buffer.BlockCopy(encryptedBytes, 0, iv, 0, ivSize);
            Buffer.BlockCopy(encryptedBytes, ivSize, cipherText, 0, cipherText.Length);

            aes.IV = iv;

            using var decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
            var plainBytes = decryptor.TransformFinalBlock(cipherText, 0, cipherText.Length);

            return Encoding.UTF8.GetString(plainBytes);
        }
        catch (FormatException ex)
        {
            throw new ArgumentException("暗号化データのフォーマットが不正です。Base64エンコードされた文字列である必要があります。", nameof(encryptedText), ex);
        }
        catch (CryptographicException ex)
        {
            // A wrong key usually surfaces here as a padding error.
            throw new CryptographicException("復号化処理中にエラーが発生しました。暗号鍵が正しいか確認してください。", ex);
        }
    }

    /// <summary>
    /// Returns false for empty input, even though Decrypt accepts it and returns empty.
    /// </summary>
    public bool CanDecrypt(string encryptedText)
    {
        if (string.IsNullOrEmpty(encryptedText))
            return false;

        try
        {
            Decrypt(encryptedText);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
