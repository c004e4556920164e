namespace TeachingSoftware.Services._44_FunctionMonitor.Servo
{
    /// <summary>
    /// Interface for temporary file reservation.
    /// </summary>
    public interface ITemporaryFileService
    {
        /// <summary>
        /// Reserve temporary file.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="ext"></param>
        /// <returns>file path</returns>
        string Reserve(string prefix, string ext);

        /// <summary>
        /// Make temporary file with automatic release.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="ext"></param>
        /// <returns></returns>
        TemporaryFile ReserveAutoRelease(string prefix, string ext);

        /// <summary>
        /// Release reserved file.
        /// </summary>
        /// <param name="path">file path </param>
        void Release(string path);
    }
}
