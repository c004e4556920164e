namespace BranoFen.Windows.ElephantGui
{
    /// <summary>OSのバージョン情報の略記を表わす種別
    /// <para>(メジャー、マイナー、ビルド)</para>
    /// </summary>
    internal enum VersionOs
    {
        /// <summary> メジャー</summary>
        Major,
        /// <summary> マイナー</summary>
        Minor,
        /// <summary> ビルド</summary>
        Build
    };
}
