using TeachingSoftware.CALLANO_Expand.FunctionSoftwareReset;
using TeachingSoftware.Data._81_FunctionSoftwareReset.TypeCon.EventArgs;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._81_FunctionSoftwareReset.TypeCon
{
    /// <summary>
    /// ソフトウェアリセット情報サービスクラス
    /// 　ソフトウェアリセット制御（SoftwareResetManagement）の結果を画面へ渡す
    /// </summary>
    public class InfoSoftwareResetService : IDisposable
    {
        /// <summary>ソフトウェアリセット制御</summary>
        private readonly SoftwareResetManagement _softwareResetManagement;

        /// <summary>ソフトウェアリセット完了受信イベント</summary>
        public event EventHandler<ReceivedResultExecuteSoftwareResetEventArgs> ReceivedResultExecuteSoftwareReset;

        /// <summary>ソフトウェアリセットのユーザー問合わせ受信イベント</summary>
        public event EventHandler<ReceivedQuestionExecuteSoftwareResetEventArgs> ReceivedQuestionExecuteSoftwareReset;

        /// <summary>アラーム失敗情報受信イベント</summary>
        public event EventHandler<ReceivedInfoAlarmFailedEventArgs> ReceivedAlarmFailedEventAsyncProcess;

        public InfoSoftwareResetService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _softwareResetManagement = callanoSupervisionManager.SoftwareResetManagement;
            _softwareResetManagement.ReceivedResultExecuteSoftwareReset += OnReceivedResultExecuteSoftwareReset;
            _softwareResetManagement.ReceivedQuestionExecuteSoftwareReset += OnReceivedQuestionExecuteSoftwareReset;
            _softwareResetManagement.ReceivedInfoAlarmFailed += OnReceivedInfoAlarmFailed;
        }

        /// <summary>
        /// ソフトウェアリセットの属性を取得する
        /// </summary>
        public List<ushort>? GetSoftwareResetAttribute(ushort idTarget)
        {
            // The reply body is the wait time for the reset, then the slave addresses the reset
            // reaches (hexadecimal, comma separated); null when the request fails.
            string[] bodyData = _softwareResetManagement.GetSoftwareResetAttribute(idTarget);
            if (bodyData == null || bodyData.Length < 2)
            {
                return null;
            }
            return bodyData[1].Split(Properties.ResourceNotLanguage.Comma, StringSplitOptions.RemoveEmptyEntries)
                .Select(address => Convert.ToUInt16(address, 16)).ToList();
        }

        /// <summary>
        /// ソフトウェアリセットが実行可能か判断する
        /// </summary>
        public SoftwareResetManagement.CheckResultSoftwareReset CheckSoftwareResetStatus(ushort idTarget)
        {
            return _softwareResetManagement.CheckSoftwareResetStatus(idTarget);
        }

        /// <summary>
        /// ソフトウェアリセットを実行する
        /// </summary>
        public bool ExecuteSoftwareReset(ushort idTarget, bool isConsignReset, bool isAskUser, bool isRestorationAfterReset)
        {
            return _softwareResetManagement.ExecuteSoftwareReset(idTarget, isConsignReset, isAskUser, isRestorationAfterReset);
        }

        private void OnReceivedResultExecuteSoftwareReset(object sender, ReceivedResultExecuteSoftwareResetEventArgs e)
        {
            ReceivedResultExecuteSoftwareReset?.Invoke(this, e);
        }

        private void OnReceivedQuestionExecuteSoftwareReset(object sender, ReceivedQuestionExecuteSoftwareResetEventArgs e)
        {
            ReceivedQuestionExecuteSoftwareReset?.Invoke(this, e);
        }

        private void OnReceivedInfoAlarmFailed(object sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            ReceivedAlarmFailedEventAsyncProcess?.Invoke(this, e);
        }

        /// <summary>
        /// 画面（回線）の終了時に制御クラスの通知を解除する
        /// </summary>
        public void Dispose()
        {
            _softwareResetManagement.ReceivedResultExecuteSoftwareReset -= OnReceivedResultExecuteSoftwareReset;
            _softwareResetManagement.ReceivedQuestionExecuteSoftwareReset -= OnReceivedQuestionExecuteSoftwareReset;
            _softwareResetManagement.ReceivedInfoAlarmFailed -= OnReceivedInfoAlarmFailed;
        }
    }
}
