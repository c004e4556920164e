using System.Collections.Generic;

namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// Interface that represents specific machine information.
    /// </summary>
    public interface IMachineDataBackup
    {
        /// <summary>
        /// Gets the machine ID.
        /// </summary>
        string Id {  get; }
        /// <summary>
        /// Gets the target value of the machine ID.
        /// </summary>
        ushort? IdTarget { get; }
        /// <summary>
        /// Gets the machine's IP address.
        /// </summary>
        string IPAddress { get; }
        /// <summary>
        /// Gets the machine name.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the machine's file extensions used during backup and restore.
        /// </summary>
        List<string> Extensions { get; }
    }
}
