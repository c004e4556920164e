using System.Diagnostics;
using TeachingSoftware.Data._F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// Runs commands on the unit's Linux and drives its status LED.
    /// </summary>
    public class LinuxProcessService
    {
        private readonly ILogger<LinuxProcessService>? _logger;

        public LinuxProcessService(ILogger<LinuxProcessService>? logger = null)
        {
            _logger = logger;
        }

        /// <summary>
        /// Runs a shell command line and waits at most timeoutMilliseconds for it.
        /// </summary>
        public CommandExecutionResult ExecuteCommandWithResult(string command, int timeoutMilliseconds)
        {
            var startInfo = new ProcessStartInfo("/bin/sh") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            startInfo.ArgumentList.Add("-c");
            startInfo.ArgumentList.Add(command);
            return Execute(startInfo, timeoutMilliseconds);
        }

        /// <summary>
        /// Runs a program with its arguments (no shell) and waits at most timeoutMilliseconds for it.
        /// </summary>
        public CommandExecutionResult Execute(ProcessStartInfo startInfo, int timeoutMilliseconds)
        {
            var result = new CommandExecutionResult();
            try
            {
                using var process = Process.Start(startInfo);
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit(timeoutMilliseconds))
                {
                    process.Kill(true);
                    result.ErrorMessage = "timeout";
                    return result;
                }
                result.StandardOutput = output.Result;
                result.StandardError = error.Result;
                result.ExitCode = process.ExitCode;
                result.IsSuccess = process.ExitCode == 0;
                result.ErrorMessage = result.IsSuccess ? string.Empty : result.StandardError;
            }
            catch (Exception ex)
            {
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Stand-in for the unit's status LEDs (a device): it records and logs the state it is told
        /// and changes no hardware.
        /// </summary>
        public Task ChangeLightningLed(LightningLed state)
        {
            LightningLedState = state;
            _logger?.LogInformation("LED: {State}", state);
            return Task.CompletedTask;
        }

        /// <summary>The last LED state the unit was told.</summary>
        public LightningLed? LightningLedState { get; private set; }
    }
}
