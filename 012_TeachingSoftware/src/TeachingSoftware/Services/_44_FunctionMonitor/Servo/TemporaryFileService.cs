using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TeachingSoftware.Utility;
using IO = System.IO;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo;

/// <summary>
/// 一時ファイルサービスの実装です。
/// </summary>
public class TemporaryFileService : ITemporaryFileService
{
    /// <summary>
    /// Paths handed out and not yet released; every access holds lockObject.
    /// </summary>
    private readonly HashSet<string> reservedPaths = new();
    private readonly object lockObject = new();

    /// <summary>
    /// 一時ファイルのパスを取得します。
    /// </summary>
    /// <param name="prefix">ファイル名のプレフィックス</param>
    /// <param name="ext">拡張子</param>
    /// <returns>一時ファイルのパス</returns>
    private string GetTempFilePath(string prefix, string ext)
    {
        var directory = IO.Path.GetFullPath(Constants.TemporaryFileDirectory);
        if (!IO.Directory.Exists(directory))
        {
            IO.Directory.CreateDirectory(directory);
        }

        // Retries until the name is not reserved, so two callers never receive the same path while
        // both hold it.
        string path;
        do
        {
            var id = Guid.NewGuid().ToString("N");
            var fileName = Extention.IsNotEmpty(prefix) ? $"{prefix}_{id}" : $"{id}";
            path = IO.Path.Combine(directory, $"{fileName}.{ext}");
        } while (reservedPaths.Contains(path));
        return path;
    }

    /// <inheritdoc/>
    public string Reserve(string prefix, string ext)
    {
        // Choosing and recording the path under one lock keeps another caller from reserving the
        // same path in between.
        lock (lockObject)
        {
            var path = GetTempFilePath(prefix, ext);
            reservedPaths.Add(path);
            return path;
        }
    }

    /// <inheritdoc/>
    public TemporaryFile ReserveAutoRelease(string prefix, string ext)
    {
        var fullPath = Reserve(prefix, ext);
        // The closure captures this service, so the release runs against the same set that made
        // the reservation.
        return new TemporaryFile(fullPath, () => Release(fullPath));
    }

    /// <inheritdoc/>
    public void Release(string path)
    {
        lock (lockObject)
        {
            // Removing an unknown or already released path does nothing, so double release is
            // harmless.
            reservedPaths.Remove(path);
        }
    }
}
