using System;
using System.IO;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// Holds a reserved path and runs the release action exactly once per Dispose call.
/// </summary>
public class TemporaryFile : IDisposable
{
    private readonly Action releaseAction;

    public TemporaryFile(string path, Action releaseAction)
    {
        this.releaseAction = releaseAction;
        Path = path;
    }

    public string Path { get; }

    /// <inheritdoc/>
    public void Dispose()
    {
        releaseAction();
        GC.SuppressFinalize(this);
    }
}
