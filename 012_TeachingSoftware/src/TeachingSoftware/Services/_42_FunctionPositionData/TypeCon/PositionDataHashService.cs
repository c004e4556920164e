using System.Security.Cryptography;
using System.Text.Json;

namespace TeachingSoftware.Services._42_FunctionPositionData.TypeCon
{
    /// <summary>
    /// 表示内容のハッシュ（表示内容の変化の有無を比べるための値）
    /// </summary>
    public static class PositionDataHashService
    {
        /// <summary>
        /// オブジェクトの公開プロパティをJSONにした内容のSHA-256（16進数）。取得できない場合は空文字
        /// </summary>
        public static string GetObjectHash(object value)
        {
            try
            {
                return Convert.ToHexString(SHA256.HashData(JsonSerializer.SerializeToUtf8Bytes(value)));
            }
            catch (Exception ex) when (ex is NotSupportedException or JsonException)
            {
                return string.Empty;
            }
        }
    }
}
