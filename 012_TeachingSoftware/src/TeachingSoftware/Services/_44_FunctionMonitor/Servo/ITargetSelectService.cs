using System.IO;
using System.Threading.Tasks;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo
{
    /// <summary>
    /// Interface for target connection and save files
    /// </summary>
    public interface ITargetSelectService
    {
        /// <summary>
        /// Get connection information from user session id
        /// </summary>
        /// <param name="sessionId"></param>
        TargetItem GetInfoConnectionAsync(string sessionId);

        /// <summary>
        /// Save a file from a stream.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="ext">File extension</param>
        /// <param name="prefix">Prefix of file name</param>
        Task<TemporaryFile> SaveFile(Stream stream, string ext, string prefix = "");
    }
}
