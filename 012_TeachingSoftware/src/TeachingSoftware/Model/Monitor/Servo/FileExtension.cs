using System.Collections.Immutable;

namespace TeachingSoftware.Model.Monitor.Servo
{
    /// <summary>
    /// 保存できるファイル拡張子
    /// </summary>
    /// <param name="Reloadable">再読み込みできる拡張子</param>
    /// <param name="NonReloadable">再読み込みできない拡張子</param>
    public record FileExtension(ImmutableArray<string> Reloadable, ImmutableArray<string> NonReloadable)
    {
        /// <summary>
        /// 拡張子なし
        /// </summary>
        public FileExtension() : this(ImmutableArray<string>.Empty, ImmutableArray<string>.Empty)
        {
        }
    }
}
