using System.IO;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// 保存したファイルの内容
    /// </summary>
    /// <param name="Stream">ファイルの内容</param>
    public record FileData(MemoryStream Stream);
}
