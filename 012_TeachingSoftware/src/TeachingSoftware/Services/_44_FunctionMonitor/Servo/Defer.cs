using System;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// Runs the given action when disposed, at the end of a <c>using</c> block.
/// </summary>
public sealed class Defer : IDisposable
{
    private readonly Action action;

    public Defer(Action action)
    {
        this.action = action;
    }

    /// <inheritdoc/>
    public void Dispose() => action();
}
