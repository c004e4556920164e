namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ユーザパラメータのデータテーブル指定
    /// </summary>
    internal enum TypeUserParameterDataTable
    {
        /// <summary>ロボシリンダ</summary>
        Robocylinder,

        /// <summary>エレシリンダ</summary>
        Elecylinder,

        /// <summary>ゲートウェイ</summary>
        Gateway,

        /// <summary>電源ユニット</summary>
        PowerUnit,

        /// <summary>コンベア制御モータ</summary>
        ConveyorControlMotor,

        /// <summary>ロボポンプ(ポンプ、流量調整バルブ)</summary>
        RoboPump
    };
}
