namespace TeachingSoftware.Data._82_FunctionModeAction.TypeCon
{
    /// <summary>
    /// MANU状態、モード、安全速度状態の取得するクラス
    /// </summary>
    public class ReceivedDataGetActionData
    {
        /// <summary>
        /// 現在のMANU状態を取得
        /// </summary>
        public bool IsStateManu { get; }

        /// <summary>
        /// tpのモード、PCソフトのどちらか
        /// </summary>
        public bool IsModeModbusAction { get; }

        /// <summary>
        /// 現在の安全速度の状態を取得
        /// </summary>
        public bool IsEnabledSafetySpeed { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isStateManu">現在のMANU状態を取得</param>
        /// <param name="isModeModbusAction">tpのモード、PCソフトのどちらか</param>
        /// <param name="isEnabledSafetySpeed">現在の安全速度の状態を取得</param>
        public ReceivedDataGetActionData(bool isStateManu, bool isModeModbusAction, bool isEnabledSafetySpeed)
        {
            // All three flags are fixed at construction and reflect the state only at the time it
            // was read.
            IsStateManu = isStateManu;
            IsModeModbusAction = isModeModbusAction;
            IsEnabledSafetySpeed = isEnabledSafetySpeed;
        }
    }
}
