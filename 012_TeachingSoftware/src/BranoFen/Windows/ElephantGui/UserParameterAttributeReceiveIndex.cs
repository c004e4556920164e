namespace BranoFen.Windows.ElephantGui
{
    /// <summary>ユーザパラメータ属性情報受付のインデックス</summary>
    internal enum UserParameterAttributeReceiveIndex
    {
        /// <summary>取得</summary>
        Got,

        /// <summary>パラメータ</summary>
        Parameter,

        /// <summary>属性</summary>
        Attribute,

        /// <summary>上位情報</summary>
        TopInformation
    };
}
