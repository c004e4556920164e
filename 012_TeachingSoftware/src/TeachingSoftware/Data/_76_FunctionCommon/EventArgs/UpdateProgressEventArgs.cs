using System;

namespace TeachingSoftware.Data._76_FunctionCommon.EventArgs;

/// <summary>
/// Progress is passed as given, with no range check.
/// </summary>
public class UpdateProgressEventArgs : System.EventArgs
{
    public int Progress { get; }
    public UpdateProgressEventArgs(int progress)
    {
        Progress = progress;
    }
}
