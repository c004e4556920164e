using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Data._91_ParameterManagement.TypeCon;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon;
using TeachingSoftware.Pages._41_FunctionParameter.TypeCon.ParameterEdit;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter
{
    /// <summary>
    /// ユーザーパラメータ画面の制御（一覧画面、編集画面とメニューが使う）
    /// 　編集中のユーザーパラメータ（InfoUserParameterService.UserParameter）から表示項目を作り、
    /// 　編集・コピー・保存・転送を行う
    /// </summary>
    public class UserParameterPageController
    {
        private readonly CategorySelectComponent? _categorySelectComponent;
        private readonly SoftwareResetComponent _softwareReset;
        private readonly InfoUserParameterService _infoUserParameter;
        private readonly UserParameterDataStore _userParameterDataStore;
        private readonly ushort _idTargetFunc;
        private readonly bool _isOffline;
        private Action<List<DisplayItem>>? _onDisplayItemUpdated;

        /// <summary>表示中のカテゴリ</summary>
        private CodeCategoryUserParameter _category = CodeCategoryUserParameter.AllCategory;

        /// <summary>編集前の値（番号毎）</summary>
        private Dictionary<int, string> _valuesBeforeEdit = [];

        /// <summary>コピーした値</summary>
        private string? _valueCopied;

        /// <summary>元に戻す・やり直す編集履歴</summary>
        private readonly Stack<DataHistoryEditingUserParameter> _historyUndo = new();
        private readonly Stack<DataHistoryEditingUserParameter> _historyRedo = new();

        /// <summary>貼り付ける値があるか</summary>
        public bool IsCopied => _valueCopied != null;

        /// <summary>元に戻せるか</summary>
        public bool CanUndo => 0 < _historyUndo.Count;

        /// <summary>やり直せるか</summary>
        public bool CanRedo => 0 < _historyRedo.Count;

        /// <summary>非同期処理（読込・転送）の結果受信イベント</summary>
        public event EventHandler<ReceivedResultAsyncProcessEventArgs>? ReceivedResultAsyncProcess;

        /// <summary>ソフトウェアリセット完了イベント</summary>
        public event EventHandler<ReceivedResultAsyncProcessEventArgs>? ReceivedResultCompleteSoftwareReset;

        /// <summary>対象のコントローラーシリーズ</summary>
        public ControllerSeries ControllerSeries { get; } = ControllerSeries.Nothing;

        /// <summary>ユーザーパラメータの静的な項目一覧（番号毎）</summary>
        public Dictionary<int, DataUserParameterItemStatic> ListItems { get; }

        /// <summary>表示項目（番号毎）</summary>
        public Dictionary<int, DisplayItem> DisplayItems { get; } = [];

        public UserParameterPageController(CategorySelectComponent? categorySelectComponent, SoftwareResetComponent softwareReset,
            InfoUserParameterService infoUserParameter, UserParameterDataStore userParameterDataStore, ushort idTargetFunc, bool isOffline,
            Action<List<DisplayItem>>? onDisplayItemUpdated = null)
        {
            _categorySelectComponent = categorySelectComponent;
            _softwareReset = softwareReset;
            _infoUserParameter = infoUserParameter;
            _userParameterDataStore = userParameterDataStore;
            _idTargetFunc = idTargetFunc;
            _isOffline = isOffline;

            InformationSlaveMachine? info = ConnectionManager.Instance.GetInfoController(idTargetFunc);
            if (info != null && CodeSlaveMachineManagement.GetSeriesController(info.CodeSystem, info.CodeUnit, out ControllerSeries series))
            {
                ControllerSeries = series;
            }
            ListItems = UserParameterUtility.GetUserParameterStaticDataList(ControllerSeries);

            // 接続中の機器でまだ読み込んでいない時は機器から読み込む
            if (!isOffline && idTargetFunc != 0 && _infoUserParameter.UserParameter.Count == 0)
            {
                _infoUserParameter.UserParameter = _infoUserParameter.GetUserParameter(idTargetFunc);
            }
            UpdateBeforeEditList();

            _infoUserParameter.ReceivedResultAsyncProcess += (sender, e) => ReceivedResultAsyncProcess?.Invoke(this, e);
            if (_softwareReset != null)
            {
                _softwareReset.ReceivedResultCompleteSoftwareReset += (sender, e) => ReceivedResultCompleteSoftwareReset?.Invoke(this, e);
            }
            if (_categorySelectComponent != null)
            {
                _categorySelectComponent.OnCategorySelectionChanged += codeCategory =>
                {
                    _category = (CodeCategoryUserParameter)codeCategory;
                    UpdateDisplay();
                };
            }
            UpdateDisplay();
            // The page is told of later changes only: it takes the first display items itself once it holds this controller.
            _onDisplayItemUpdated = onDisplayItemUpdated;
        }

        /// <summary>
        /// 表示項目を編集中のユーザーパラメータと選択中のカテゴリから作り直す
        /// </summary>
        public void UpdateDisplay()
        {
            DisplayItems.Clear();
            foreach (var (number, item) in _infoUserParameter.UserParameter.OrderBy(p => p.Key))
            {
                if (_category != CodeCategoryUserParameter.AllCategory
                    && (!ListItems.TryGetValue(number, out DataUserParameterItemStatic? itemStatic) || !itemStatic.ListNumberCategory.Contains(_category)))
                {
                    continue;
                }
                var displayItem = new DisplayItem(number, item.Value, item.Attribute.IsWritable,
                    UserParameterUtility.GetInputType(ControllerSeries, number), item.Attribute);
                displayItem.GenerateListSelection(ControllerSeries);
                DisplayItems[number] = displayItem;
            }
            _onDisplayItemUpdated?.Invoke(DisplayItems.Values.ToList());
        }

        /// <summary>編集前の値を今の値にする</summary>
        public void UpdateBeforeEditList()
        {
            _valuesBeforeEdit = _infoUserParameter.UserParameter.ToDictionary(p => p.Key, p => p.Value.Value);
        }

        /// <summary>編集前から値が変わったユーザーパラメータの番号</summary>
        public int[] GetChangedParameters()
        {
            return _infoUserParameter.UserParameter
                .Where(p => !_valuesBeforeEdit.TryGetValue(p.Key, out string? value) || value != p.Value.Value)
                .Select(p => p.Key).ToArray();
        }

        /// <summary>簡単設定を使えるカテゴリか</summary>
        internal bool CheckEnableEasySetting(CodeCategoryUserParameter codeCategory)
        {
            return UserParameterUtility.ListCategoryEasySetting.Contains(codeCategory);
        }

        /// <summary>機器のユーザーパラメータを取得する</summary>
        public Dictionary<int, DataUserParameterItemDynamic> GetUserParameter(ushort idTarget)
        {
            return _infoUserParameter.GetUserParameter(idTarget);
        }

        /// <summary>
        /// 転送先の一覧（接続中でこの画面の機器と同じシリーズの機器）
        /// </summary>
        public Dictionary<ushort, (bool NeedFlashWrite, ushort CodeAlarm3, string NameAlarm)> GetTransferTargetList()
        {
            Dictionary<ushort, (bool NeedFlashWrite, ushort CodeAlarm3, string NameAlarm)> list = [];
            foreach (ushort idTarget in ConnectionManager.Instance.GetListIdTargetFunc())
            {
                InformationSlaveMachine? info = ConnectionManager.Instance.GetInfoController(idTarget);
                if (info != null && CodeSlaveMachineManagement.GetSeriesController(info.CodeSystem, info.CodeUnit, out ControllerSeries series)
                    && (ControllerSeries == ControllerSeries.Nothing || series == ControllerSeries))
                {
                    list[idTarget] = (false, 0, string.Empty);
                }
            }
            return list;
        }

        /// <summary>
        /// 編集中のユーザーパラメータを機器へ転送する（結果はReceivedResultAsyncProcessで通知）
        /// </summary>
        /// <param name="idTarget">転送先</param>
        /// <param name="isOwn">この画面の機器から読んだデータか（"own"）、他の機器・ファイルのデータか（"other"）</param>
        /// <param name="message">開始できなかった時のメッセージ</param>
        public bool Transfer(ushort idTarget, bool isOwn, out string message)
        {
            bool isStarted = _infoUserParameter.TransferUserParameter(idTarget, isOwn ? "own" : "other", _infoUserParameter.UserParameter.Values.ToList());
            message = isStarted ? string.Empty : ResourceJapanese.MessageFailedSetParameterData;
            return isStarted;
        }

        /// <summary>
        /// 編集中のユーザーパラメータを一時フォルダのファイルに保存する
        /// </summary>
        /// <param name="addressSlave">スレーブアドレス</param>
        /// <param name="message">保存できなかった時のメッセージ</param>
        /// <returns>保存したファイルのパス</returns>
        public string Save(byte addressSlave, out string message)
        {
            message = string.Empty;
            string[] separate = _infoUserParameter.InfoSlaveMachineFile.Split(ResourceNotLanguage.Comma);
            InformationSlaveMachine? info = ConnectionManager.Instance.GetInfoController(_idTargetFunc);
            string codeSystem = 2 <= separate.Length ? separate[0] : info?.CodeSystem ?? string.Empty;
            string codeUnit = 2 <= separate.Length ? separate[1] : info?.CodeUnit ?? string.Empty;
            List<string> extensions = _infoUserParameter.GetFileExtension(_idTargetFunc, codeSystem, codeUnit);
            if (extensions.Count == 0)
            {
                message = ResourceJapanese.MessageSaveNoExtensions;
                return string.Empty;
            }
            Directory.CreateDirectory(ResourceNotLanguage.Temp);
            string filePath = Path.Combine(ResourceNotLanguage.Temp,
                Guid.NewGuid().ToString("N") + "." + extensions[0].Split(ResourceNotLanguage.Comma)[0]);
            if (!_infoUserParameter.SaveUserParameter(_idTargetFunc, filePath, _infoUserParameter.UserParameter.Values.ToList()))
            {
                message = ResourceJapanese.MessageUserParameterSaveFailed;
            }
            return filePath;
        }

        /// <summary>番号の値を編集前に戻す</summary>
        public void DestructSetValue(int number)
        {
            if (_valuesBeforeEdit.TryGetValue(number, out string? value) && _infoUserParameter.UserParameter.TryGetValue(number, out var item))
            {
                item.SetValue(value);
                UpdateDisplay();
            }
        }

        /// <summary>番号の値をコピーする</summary>
        public void Copy(int number)
        {
            if (_infoUserParameter.UserParameter.TryGetValue(number, out var item))
            {
                _valueCopied = item.Value;
            }
        }

        /// <summary>コピーした値を番号に貼り付ける（属性の範囲外なら貼り付けない）</summary>
        public void Paste(int number)
        {
            if (_valueCopied != null)
            {
                SetValue(number, _valueCopied);
            }
        }

        /// <summary>
        /// 番号に値を設定し、編集履歴に残す（書き込めない番号と属性の範囲外の値は設定しない）
        /// </summary>
        public bool SetValue(int number, string value)
        {
            if (!_infoUserParameter.UserParameter.TryGetValue(number, out var item) || !item.Attribute.IsWritable)
            {
                return false;
            }
            string valueBefore = item.Value;
            if (!item.SetValue(value))
            {
                return false;
            }
            if (valueBefore != item.Value)
            {
                _historyUndo.Push(new DataHistoryEditingUserParameter { NumberItem = number, ValueBefore = valueBefore, ValueAfter = item.Value });
                _historyRedo.Clear();
            }
            UpdateDisplay();
            return true;
        }

        /// <summary>最後の編集を元に戻す</summary>
        public void Undo()
        {
            if (_historyUndo.TryPop(out DataHistoryEditingUserParameter? history))
            {
                RestoreHistory(history.NumberItem, history.ValueBefore);
                _historyRedo.Push(history);
            }
        }

        /// <summary>元に戻した編集をやり直す</summary>
        public void Redo()
        {
            if (_historyRedo.TryPop(out DataHistoryEditingUserParameter? history))
            {
                RestoreHistory(history.NumberItem, history.ValueAfter);
                _historyUndo.Push(history);
            }
        }

        private void RestoreHistory(int number, string value)
        {
            if (_infoUserParameter.UserParameter.TryGetValue(number, out var item))
            {
                item.SetValue(value);
                UpdateDisplay();
            }
        }

        /// <summary>編集画面に渡す番号の属性を表示項目に反映する</summary>
        public void UpdateAttributeInfo(int number)
        {
            if (DisplayItems.TryGetValue(number, out DisplayItem? displayItem) && _infoUserParameter.UserParameter.TryGetValue(number, out var item))
            {
                displayItem.UpdateData(item.Value, item.Attribute.IsWritable, item.Attribute);
            }
        }

        /// <summary>ソフトウェアリセットの確認</summary>
        public Task<bool> ConfirmSoftwareReset(string ipAddressController, ushort idTarget)
        {
            return _softwareReset.ConfirmSoftwareReset(ipAddressController, [idTarget]);
        }

        /// <summary>ソフトウェアリセットの準備</summary>
        public Task PrepareSoftwareReset(string ipAddressController, ushort idTarget)
        {
            return _softwareReset.PrepareSoftwareReset(ipAddressController, [idTarget], false, true);
        }
    }
}
