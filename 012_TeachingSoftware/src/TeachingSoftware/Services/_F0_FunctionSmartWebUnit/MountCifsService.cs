using System.Diagnostics;
using TeachingSoftware.Data._F0_FunctionSmartWebUnit;

namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// Mounts the CIFS share chosen for backup or monitor data on a folder of the app.
    /// </summary>
    public class MountCifsService
    {
        private const int TimeoutMilliseconds = 30000;
        private readonly LinuxProcessService _linuxProcessService;

        public MountCifsService(LinuxProcessService linuxProcessService)
        {
            _linuxProcessService = linuxProcessService;
        }

        public Task<MountCifsResult> ExecuteMountCifsAsync(string sharePath, string mountPoint, string userId, string password)
        {
            return Task.Run(() =>
            {
                Directory.CreateDirectory(mountPoint);
                var startInfo = new ProcessStartInfo("mount") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
                foreach (string argument in new[] { "-t", "cifs", sharePath, mountPoint, "-o", "uid=" + Environment.UserName })
                {
                    startInfo.ArgumentList.Add(argument);
                }
                // mount.cifs reads the credentials from its environment, so they stay off the command line.
                startInfo.Environment["USER"] = userId;
                startInfo.Environment["PASSWD"] = password;
                CommandExecutionResult result = _linuxProcessService.Execute(startInfo, TimeoutMilliseconds);
                return new MountCifsResult { IsSuccess = result.IsSuccess, ErrorMessage = result.ErrorMessage };
            });
        }

        public void Unmount(string mountPoint)
        {
            var startInfo = new ProcessStartInfo("umount") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            startInfo.ArgumentList.Add(mountPoint);
            _linuxProcessService.Execute(startInfo, TimeoutMilliseconds);
        }
    }
}
