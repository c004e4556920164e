using TeachingSoftware.CALLANO_Expand.ParameterManagement;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._41_FunctionParameter.TypeCon
{
    /// <summary>
    /// ユーザーパラメータ情報サービスクラス（ブラウザタブ毎）
    /// 　パラメータ管理（ParameterManagement）で機器・ファイルのユーザーパラメータを読み書きし、
    /// 　編集中のユーザーパラメータを保持する
    /// </summary>
    public class InfoUserParameterService : IDisposable
    {
        private readonly ParameterManagement _parameterManagement;

        /// <summary>読み込んだ時のユーザーパラメータの値（番号毎）</summary>
        private Dictionary<int, string> _valuesLoaded = [];

        /// <summary>このタブが取得・転送を要求した機器（制御クラスの通知は全タブに届く）</summary>
        private ushort? _idTargetLoading;
        private ushort? _idTargetTransferring;

        /// <summary>非同期処理の結果受信イベント</summary>
        public event EventHandler<ReceivedResultAsyncProcessEventArgs> ReceivedResultAsyncProcess;

        /// <summary>ファイルの機器情報（"システムコード,ユニットコード"）</summary>
        public string InfoSlaveMachineFile { get; set; } = string.Empty;

        /// <summary>ユーザーパラメータファイルの拡張子</summary>
        public List<string> ListExtension { get; set; } = [];

        /// <summary>編集中のユーザーパラメータ（番号毎）</summary>
        public Dictionary<int, DataUserParameterItemDynamic> UserParameter { get; set; } = [];

        public InfoUserParameterService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _parameterManagement = callanoSupervisionManager.ParameterManagement;
            _parameterManagement.ReceivedResultLoadUserParameter += OnReceivedResultLoadUserParameter;
            _parameterManagement.ReceivedResultTransferUserParameter += OnReceivedResultTransferUserParameter;
            _parameterManagement.ReceivedQuestionTransferParameter += OnReceivedQuestionTransferParameter;
        }

        /// <summary>
        /// 機器・ファイルのユーザーパラメータを属性と合わせて取得する（同期呼出し）
        /// </summary>
        public Dictionary<int, DataUserParameterItemDynamic> GetUserParameter(ushort idTarget)
        {
            var lines = _parameterManagement.GetUserParameter(idTarget).Select(p => (Number: (int)p.Number, p.Value));
            return CreateUserParameter(idTarget, lines);
        }

        /// <summary>
        /// 機器のユーザーパラメータの取得を開始する（結果はReceivedResultAsyncProcessで通知）
        /// </summary>
        public bool LoadUserParameter(ushort idTarget)
        {
            bool isStarted = _parameterManagement.LoadUserParameter(idTarget) != null;
            _idTargetLoading = isStarted ? idTarget : _idTargetLoading;
            return isStarted;
        }

        /// <summary>
        /// ユーザーパラメータファイルを読み込む
        /// </summary>
        /// <param name="isOffline">オフラインのIDで読み込むか（機器情報は呼出し元がファイルの属性から取る）</param>
        public bool ReadFileParameter(ushort idTarget, string pathFile, bool isOffline)
        {
            return _parameterManagement.ReadFileParameter(idTarget, pathFile);
        }

        /// <summary>ユーザーパラメータの属性情報を取得する</summary>
        public string[] GetInfoAttributeParameter(ushort idTarget) => _parameterManagement.GetInfoAttributeParameter(idTarget);

        /// <summary>ユーザーパラメータファイルの拡張子を取得する</summary>
        public List<string> GetFileExtension(ushort idTarget, string codeSystem, string codeUnit) => _parameterManagement.GetFileExtension(idTarget, codeSystem, codeUnit);

        /// <summary>ユーザーパラメータをファイルに保存する</summary>
        public bool SaveUserParameter(ushort idTarget, string filePath, List<DataUserParameterItemDynamic> listUserParameter)
        {
            return _parameterManagement.SaveUserParameter(idTarget, filePath, listUserParameter);
        }

        /// <summary>ユーザーパラメータの機器への転送を開始する（結果はReceivedResultAsyncProcessで通知）</summary>
        public bool TransferUserParameter(ushort idTarget, string src, List<DataUserParameterItemDynamic> listUserParameter)
        {
            bool isStarted = _parameterManagement.TransferUserParameter(idTarget, src, listUserParameter) != null;
            _idTargetTransferring = isStarted ? idTarget : _idTargetTransferring;
            return isStarted;
        }

        /// <summary>オフラインで編集したユーザーパラメータの機器への転送を開始する（全カテゴリ）</summary>
        public bool TransferUserParameterOffline(ushort idTarget, ushort idTargetOnline, List<DataUserParameterItemDynamic> listUserParameter)
        {
            bool isStarted = _parameterManagement.TransferUserParameterOffline(idTarget, idTargetOnline, string.Empty, listUserParameter);
            _idTargetTransferring = isStarted ? idTargetOnline : _idTargetTransferring;
            return isStarted;
        }

        /// <summary>
        /// 読み込んだ時から値が変わったユーザーパラメータがあるか
        /// </summary>
        public bool CheckIsChangeAllData()
        {
            return UserParameter.Any(p => !_valuesLoaded.TryGetValue(p.Key, out string value) || value != p.Value.Value);
        }

        /// <summary>
        /// "番号,値" の並びに属性を合わせて編集用のユーザーパラメータを作り、読み込んだ値を記録する
        /// </summary>
        private Dictionary<int, DataUserParameterItemDynamic> CreateUserParameter(ushort idTarget, IEnumerable<(int Number, string Value)> lines)
        {
            List<AttributeItemUserParameter> attributes = _parameterManagement.GetInfoAttributeParameterUser(idTarget) ?? [];
            Dictionary<int, DataUserParameterItemDynamic> userParameter = [];
            foreach (var (number, value) in lines)
            {
                var item = new DataUserParameterItemDynamic
                {
                    Attribute = attributes.FirstOrDefault(a => a.Number == number) ?? new AttributeItemUserParameter(),
                    NumberItem = number,
                };
                item.SetValue(value);
                userParameter[number] = item;
            }
            _valuesLoaded = userParameter.ToDictionary(p => p.Key, p => p.Value.Value);
            return userParameter;
        }

        private void OnReceivedResultLoadUserParameter(object sender, ReceivedResultLoadUserParameterEventArgs e)
        {
            if (_idTargetLoading != e.IdTarget)
            {
                return;
            }
            _idTargetLoading = null;
            if (e.Result)
            {
                var lines = e.ListUserParameter
                    .Select(line => line.Split(ResourceNotLanguage.Comma))
                    .Where(column => 1 < column.Length && int.TryParse(column[0], out _))
                    .Select(column => (Number: int.Parse(column[0]), Value: column[1]));
                UserParameter = CreateUserParameter(e.IdTarget, lines);
            }
            ReceivedResultAsyncProcess?.Invoke(this, new ReceivedResultAsyncProcessEventArgs(e.IdTarget, e.Result, NameAsyncProcess.LoadUserParameter));
        }

        private void OnReceivedResultTransferUserParameter(object sender, ReceivedResultTransferUserParameterEventArgs e)
        {
            if (_idTargetTransferring != e.IdTarget)
            {
                return;
            }
            if (!e.Result || 100 <= e.RateProgress)
            {
                _idTargetTransferring = null;
            }
            if (e.Result && 100 <= e.RateProgress)
            {
                // What is on the unit now is what was sent.
                _valuesLoaded = UserParameter.ToDictionary(p => p.Key, p => p.Value.Value);
            }
            ReceivedResultAsyncProcess?.Invoke(this, new ReceivedResultAsyncProcessEventArgs(e.IdTarget, e.Result, NameAsyncProcess.TransferUserParameter, e.RateProgress));
        }

        /// <summary>
        /// 転送中の問合わせ：転送は利用者の確認後に始めるため、そのまま続ける
        /// </summary>
        private void OnReceivedQuestionTransferParameter(object sender, ReceivedQuestionTransferParameterEventArgs e)
        {
            e.SetAnswer(ResourceApplicationControl.QuestionCommandOk);
        }

        /// <summary>
        /// 画面（回線）の終了時に制御クラスの通知を解除する
        /// </summary>
        public void Dispose()
        {
            _parameterManagement.ReceivedResultLoadUserParameter -= OnReceivedResultLoadUserParameter;
            _parameterManagement.ReceivedResultTransferUserParameter -= OnReceivedResultTransferUserParameter;
            _parameterManagement.ReceivedQuestionTransferParameter -= OnReceivedQuestionTransferParameter;
        }
    }
}
