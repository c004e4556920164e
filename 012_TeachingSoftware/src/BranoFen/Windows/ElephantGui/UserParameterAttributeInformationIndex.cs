namespace BranoFen.Windows.ElephantGui
{
    /// <summary>ユーザパラメータ属性情報のインデックス</summary>
    internal enum UserParameterAttributeInformationIndex
    {
        /// <summary>番号</summary>
        Number,

        /// <summary>書き込み可否</summary>
        CanWrite,

        /// <summary>設定の可否</summary>
        IsNotValueSetting,

        /// <summary>データ種別</summary>
        Type,

        /// <summary>範囲</summary>
        Range
    };
}
