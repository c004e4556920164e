using System.Threading.Tasks;

namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// <see cref="FileAccessService"/> Interface to save, read and delete files from the controller's microSD.
    /// </summary>
    public interface IFileAccessService
    {
        /// <summary>
        /// Determine if there is a folder path.
        /// </summary>
        /// <param name="path">folder path.</param>
        /// <returns><see cref="Task"/> of IsExistDirectory</returns>
        Task<bool> IsExistDirectory(string path);

        /// <summary>
        /// Create the directory.
        /// </summary>
        /// <param name="path">folder path.</param>
        /// <returns><see cref="Task"/> of CreateDirectory</returns>
        /// <exception cref="System.Exception"></exception>
        Task CreateDirectory(string path);

        /// <summary>
        /// Determine if there is a file path.
        /// </summary>
        /// <param name="path">file path.(Include file name.)</param>
        /// <returns><see cref="Task"/> of IsExistfile</returns>
        Task<bool> IsExistFile(string path);

        /// <summary>
        /// Get a list of file names in the specified directory.
        /// </summary>
        /// <param name="path">full path of the directory to save.</param>
        /// <returns><see cref="Task{Task{string[]}}"/> of GetFileNames</returns>
        Task<string[]> GetFileNames(string path);
        /// <summary>
        /// Same listing as the overload above, limited to names with the given extension.
        /// </summary>
        Task<string[]> GetFileNames(string path, string extension);

        /// <summary>
        /// Read the file as text.
        /// </summary>
        /// <param name="path">Path of the file to be read.(Include file name.)</param>
        /// <returns><see cref="Task{Task{string[]}}"/> of ReadText</returns>
        Task<string[]> ReadText(string path);

        /// <summary>
        /// Write the byte string to the text file.
        /// </summary>
        /// <param name="path">Path of the file to be write.(Include file name.)</param>
        /// <param name="text">Byte string to save.</param>
        /// <param name="isAppend">if always add text.</param>
        /// <returns><see cref="Task"/> of WriteText</returns>
        Task WriteText(string path, string[] text, bool isAppend);

        /// <summary>
        /// Read the file as bytes.
        /// </summary>
        /// <param name="path">Path of the file to be read.(Include file name.)</param>
        /// <returns><see cref="Task{Task{byte[]}}"/> of ReadBinary</returns>
        Task<byte[]> ReadBinary(string path);

        /// <summary>
        /// Write the byte string to the binary file.
        /// </summary>
        /// <param name="path">Path of the file to be write. (Include file name.)</param>
        /// <param name="binaryData">Byte string to save.</param>
        /// <returns><see cref="Task"/> of WriteBinary</returns>
        Task WriteBinary(string path, byte[] binaryData);

        /// <summary>
        /// Read the file as a Generic.
        /// </summary>
        /// <typeparam name="T">Arbitrary data objects to read.</typeparam>
        /// <param name="path">Path of the file to be read.(Include file name.)</param>
        /// <returns><see cref="Task{T}"/> of Read</returns>
        Task<T> ReadJson<T>(string path) where T : class;

        /// <summary>
        /// Write the object to the file as a generic.
        /// </summary>
        /// <typeparam name="T">Arbitrary data objects to read.</typeparam>
        /// <param name="path">Path of the file to be write. (Include file name.)</param>
        /// <param name="jsonTargetObject">object to save.</param>
        /// <returns><see cref="Task"/> of Write</returns>
        Task WriteJson<T>(string path, T jsonTargetObject);

        /// <summary>
        /// Create a Zip file from a directory.
        /// </summary>
        /// <param name="pathSource">The path of the directory to be compressed.</param>
        /// <param name="pathDestination">Path of the created Zip file</param>
        /// <returns><see cref="Task"/> of CreateZip</returns>
        Task CreateZip(string pathSource, string pathDestination);

        /// <summary>
        /// Delete the specified file or directory.
        /// </summary>
        /// <param name="path">Specified file or directory.</param>
        /// <returns><see cref="Task"/> of Delete</returns>
        Task Delete(string path);
    }
}
