using TeachingSoftware.CALLANO_Expand._82_FunctionModeAction;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._82_FunctionModeAction
{
    /// <summary>
    /// 動作モード情報サービスクラス
    /// 　動作モード制御（ModeActionManagement）から機器の動作モードを取得する
    /// </summary>
    public class InfoModeActionService
    {
        /// <summary>動作モード制御</summary>
        private readonly ModeActionManagement _modeActionManagement;

        public InfoModeActionService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _modeActionManagement = callanoSupervisionManager.ModeActionManagement;
        }

        /// <summary>
        /// 動作モード（MODBUS動作モード）を取得する（同期呼出し）
        /// </summary>
        /// <param name="idTarget">機器のID番号</param>
        /// <returns>true:MODBUS動作モード（応答が無い時はfalse）</returns>
        public bool GetModeAction(ushort idTarget)
        {
            return _modeActionManagement.GetActionDataFalse(idTarget).IsModeModbusAction;
        }
    }
}
