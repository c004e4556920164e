using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.CALLANO_Expand.PositionDataControl;
using TeachingSoftware.Data._42_FunctionPositionData;
using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;
using TeachingSoftware.Data._92_PositionDataControl.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._42_FunctionPositionData.TypeCon
{
    /// <summary>
    /// 位置データ情報サービス（TypeCON）
    /// 　位置データ管理（PositionDataManagement）で対象の機器の位置データを読み込み・転送・消去し、
    /// 　機器毎の位置データ（ControllerPositionDataManager）の内部保持用データを編集（元に戻す／やり直し、コピー／貼り付け、
    /// 　挿入／削除、クリア、等分割）する。機器から取得した位置データ（DataPositionController）が変更の比較元
    /// </summary>
    public class InfoDataPositionService : IDisposable
    {
        private readonly ushort _idTarget;
        private readonly PositionDataManagement _positionDataManagement;
        private readonly ControllerPositionDataManager _controllerPositionDataManager;

        /// <summary>編集履歴と、次に元に戻す履歴の位置</summary>
        private readonly List<DataHistoryEditingPosition> _historyEditing = [];
        private int _indexHistory;

        /// <summary>コピーした位置データ</summary>
        private List<DataPositionLine> _listCopyData = [];

        /// <summary>位置データ情報更新結果受信イベント</summary>
        public event EventHandler<ReceivedResultUpdateDataPositionEventArgs> ReceivedResultUpdateDataPosition;
        /// <summary>位置データ情報転送結果受信イベント</summary>
        public event EventHandler<ReceivedResultTransferDataPositionEventArgs> ReceivedResultTransferDataPosition;
        /// <summary>位置データ情報消去結果受信イベント</summary>
        public event EventHandler<ReceivedResultClearDataPositionEventArgs> ReceivedResultClearDataPosition;
        /// <summary>位置データ情報転送消去質問受信イベント</summary>
        public event EventHandler<ReceivedQuestionTransferDataPositionEventArgs> ReceivedQuestionDataPosition;

        /// <summary>ファイル保存用の機器情報（システムコード,ユニットコード,アプリケーションバージョン,スレーブアドレス）、機器毎の位置データに保持</summary>
        public string InfoSlaveMachineFile
        {
            get => ControllerPositionData?.InfoSlaveMachineFile ?? string.Empty;
            set { if (ControllerPositionData != null) ControllerPositionData.InfoSlaveMachineFile = value; }
        }

        /// <summary>対象の機器の機能ID</summary>
        public ushort IdTarget => _idTarget;

        /// <summary>機器毎の位置データ</summary>
        private ControllerPositionData ControllerPositionData => _controllerPositionDataManager.GetControllerPositionData(_idTarget);

        /// <summary>編集中の位置データ（機器毎の位置データの内部保持用）</summary>
        public DataPositionSet DataPosition => ControllerPositionData?.DataPositionInternal ?? new DataPositionSet();

        public InfoDataPositionService(ushort idTarget, CallanoSupervisionManager callanoSupervisionManager, ControllerPositionDataManager controllerPositionDataManager)
        {
            _idTarget = idTarget;
            _positionDataManagement = callanoSupervisionManager.PositionDataManagement;
            _controllerPositionDataManager = controllerPositionDataManager;
            _positionDataManagement.ReceivedResultUpdateDataPosition += OnReceivedResultUpdateDataPosition;
            _positionDataManagement.ReceivedResultTransferDataPosition += OnReceivedResultTransferDataPosition;
            _positionDataManagement.ReceivedResultClearDataPosition += OnReceivedResultClearDataPosition;
            _positionDataManagement.ReceivedQuestionTransferDataPosition += OnReceivedQuestionTransferDataPosition;
        }

        #region 機器の情報
        /// <summary>EC（実値と％の2組の位置データ）の機器か</summary>
        public bool IsEcController() => ControllerPositionData is ControllerPositionDataEc;

        /// <summary>ロータリアクチュエータか</summary>
        public bool IsRotate() => ControllerPositionData?.IsAxisRotate ?? false;

        /// <summary>ECの機能拡張の種別（EC でない機器は null）</summary>
        public TypeFunctionalExtensionEc? GetTypeFunctionalExtensionEcFromControllerPositionData()
        {
            return (ControllerPositionData as ControllerPositionDataEc)?.TypeFunctionalExtensionEc;
        }

        /// <summary>保持できる位置データ数</summary>
        public int GetCountDataPositionMaximum() => ControllerPositionData?.CountDataPositionMaximum ?? 0;

        /// <summary>位置データの状態（保持の有無、ロータリ、力の単位、ECの機能拡張）</summary>
        public ReceivedDataGetPositionStatus GetPositionStatus() => _positionDataManagement.GetPositionStatus(_idTarget);

        /// <summary>位置の単位</summary>
        public string GetStringOfUnitOfPosition() => GetUnit(TypeItemPositionData.Position);

        /// <summary>速度の単位</summary>
        public string GetStringOfUnitOfSpeed() => GetUnit(TypeItemPositionData.Speed);

        private string GetUnit(TypeItemPositionData typeItem)
        {
            return DataPosition.ListData.SelectMany(line => line.ListItemData)
                .FirstOrDefault(item => item.Attribute.TypeItem == typeItem)?.Attribute.Unit ?? string.Empty;
        }
        #endregion

        #region 読み込み・転送・消去・ファイル
        /// <summary>機器から位置データを読み込む（結果はReceivedResultUpdateDataPositionで通知）</summary>
        public bool UpdateDataPosition()
        {
            RegisterControllerPositionData();
            return IsEcController() ? _positionDataManagement.UpdateDataPositionEc(_idTarget) : _positionDataManagement.UpdateDataPositionRc(_idTarget);
        }

        /// <summary>
        /// 機器毎の位置データが未登録なら、機器から位置データの属性（形式、保持できる数）と状態（ロータリ、ECの機能拡張）を取得して登録する。
        /// 属性を取得できなければ登録しない
        /// </summary>
        private void RegisterControllerPositionData()
        {
            if (ControllerPositionData != null)
            {
                return;
            }
            ReceivedDataGetPositionAttribute attribute = _positionDataManagement.GetInfoAttributePosition(_idTarget);
            if (attribute.ListFormatPositionDataBaseConvert.Count == 0)
            {
                return;
            }
            ReceivedDataGetPositionStatus status = _positionDataManagement.GetPositionStatus(_idTarget);
            if (attribute.FormatPositionData == FormatPositionData.Ec16Word)
            {
                _controllerPositionDataManager.RegisterControllerPositionData(_idTarget, attribute.FormatPositionData, status.IsAxisRotate,
                    status.TypeFunctionalExtensionEc ?? TypeFunctionalExtensionEc.Default);
            }
            else
            {
                _controllerPositionDataManager.RegisterControllerPositionData(_idTarget, attribute.FormatPositionData, status.IsAxisRotate);
            }
            ControllerPositionData.CountDataPositionMaximum = attribute.CountMaximumDataPosition;
        }

        /// <summary>
        /// 転送先の一覧：接続中の機器の機能ID → (選べるか, スレーブアドレス, 表示名)。位置データが機器に合うかは転送時に機能層が確かめる
        /// </summary>
        public Dictionary<ushort, (bool enabled, ushort addressSlave, string name)> GetTransferTargetList()
        {
            Dictionary<ushort, (bool enabled, ushort addressSlave, string name)> list = [];
            foreach (ushort idTarget in ConnectionManager.Instance.GetListIdTargetFunc())
            {
                InformationSlaveMachine info = ConnectionManager.Instance.GetInfoController(idTarget);
                if (info != null)
                {
                    ushort.TryParse(info.AddressSlave, out ushort addressSlave);
                    list[idTarget] = (true, addressSlave, $"{ConnectionManager.Instance.GetIpAddressController(idTarget)} {info.AddressSlave} {info.NameDevice}");
                }
            }
            return list;
        }

        /// <summary>編集中の位置データを機器へ転送する（結果はReceivedResultTransferDataPositionで通知）</summary>
        public bool TransferDataPosition(ushort idTarget, SourcePositionData src)
        {
            if (ControllerPositionData is ControllerPositionDataEc controllerEc)
            {
                // The edited lines are the real-unit ones; the percent-unit set is sent as held.
                return _positionDataManagement.TransferDataPositionEc(idTarget, src, IsChangedPositionData(),
                    DataPosition.ListData, controllerEc.DataPositionPercentInternal.ListData);
            }
            return _positionDataManagement.TransferDataPositionRc(idTarget, src, DataPosition.ListData);
        }

        /// <summary>機器の位置データを全て消去する（結果はReceivedResultClearDataPositionで通知）</summary>
        public bool ClearDataPositionAll() => _positionDataManagement.ClearDataPosition(_idTarget);

        /// <summary>
        /// 機器で範囲外の値（転送前チェック）
        /// </summary>
        internal List<ReceivedDataItemCheckPositionData> CheckRangeInputValue()
        {
            ReceivedDataCheckPositionData result = ControllerPositionData is ControllerPositionDataEc controllerEc
                ? _positionDataManagement.CheckDataPositionEc(_idTarget, DataPosition.ListData, controllerEc.DataPositionPercentInternal.ListData)
                : _positionDataManagement.CheckDataPositionRc(_idTarget, DataPosition.ListData);
            return result.ResultCheckPositionDatas;
        }

        /// <summary>位置データファイルの拡張子</summary>
        public List<string> GetFileExtension(string codeSystem, string codeUnit) => _positionDataManagement.GetFileExtension(_idTarget, codeSystem, codeUnit);

        /// <summary>位置データファイルを読み込む（機器が返すファイルの情報。読めなかったときは null）。オフラインの機器では 006 がファイルの位置データをその機器のデータとする</summary>
        public string[] ReadFileDataPosition(string pathFile, bool isOffline, SelControllerLibrary.Enum.TypeFile typeFile) => _positionDataManagement.GetPositionDataFile(_idTarget, pathFile);

        /// <summary>位置データファイルを保存する</summary>
        public bool SaveFileDataPosition(string pathFile, string areaSelectionParamater, string listStepEasyProgram,
            string listTimeStopEasyProgram, int countLoopEasyProgram, string infoSlaveMachine, List<DataPositionLine> listDataPosition)
        {
            return _positionDataManagement.SaveFileDataPosition(_idTarget, pathFile, areaSelectionParamater, listStepEasyProgram,
                listTimeStopEasyProgram, countLoopEasyProgram, infoSlaveMachine, listDataPosition);
        }

        private void OnReceivedResultUpdateDataPosition(object sender, ReceivedResultUpdateDataPositionEventArgs e)
        {
            if (e.IdTarget != _idTarget)
            {
                return;
            }
            ControllerPositionData controller = ControllerPositionData;
            if (e.Result && controller != null)
            {
                DataPositionSet dataPosition = new() { ListData = e.ListDataPosition.OrderBy(kvp => kvp.Key).Select(kvp => kvp.Value).ToList() };
                controller.DataPositionController = dataPosition;
                controller.DataPositionInternal = dataPosition;
                _historyEditing.Clear();
                _indexHistory = 0;
            }
            ReceivedResultUpdateDataPosition?.Invoke(this, e);
        }

        private void OnReceivedResultTransferDataPosition(object sender, ReceivedResultTransferDataPositionEventArgs e)
        {
            if (e.IdTarget != _idTarget)
            {
                return;
            }
            ControllerPositionData controller = ControllerPositionData;
            if (e.Result && 100 <= e.RateProgress && controller != null)
            {
                // What is on the unit now is what was sent.
                controller.DataPositionController = new DataPositionSet { ListData = DataPosition.ListData.Select(line => line.Copy()).ToList() };
            }
            ReceivedResultTransferDataPosition?.Invoke(this, e);
        }

        private void OnReceivedResultClearDataPosition(object sender, ReceivedResultClearDataPositionEventArgs e)
        {
            if (e.IdTarget == _idTarget)
            {
                ReceivedResultClearDataPosition?.Invoke(this, e);
            }
        }

        private void OnReceivedQuestionTransferDataPosition(object sender, ReceivedQuestionTransferDataPositionEventArgs e)
        {
            if (e.IdTarget == _idTarget)
            {
                ReceivedQuestionDataPosition?.Invoke(this, e);
            }
        }
        #endregion

        #region 変更の有無
        /// <summary>機器から取得した位置データから変更があるか</summary>
        public bool IsChangedPositionData()
        {
            List<DataPositionLine> lines = DataPosition.ListData;
            List<DataPositionLine> linesController = ControllerPositionData?.DataPositionController.ListData ?? [];
            return lines.Count != linesController.Count
                || Enumerable.Range(0, lines.Count).Any(index => IsChangedLine(lines[index], linesController[index], null));
        }

        /// <summary>全ての位置データで変更があるか</summary>
        public bool CheckIsChangeAllData() => IsChangedPositionData();

        /// <summary>1行の項目に変更があるか</summary>
        public bool CheckIsChangeData(int index, TypeItemPositionData typeItem)
        {
            List<DataPositionLine> linesController = ControllerPositionData?.DataPositionController.ListData ?? [];
            if (index < 0 || DataPosition.ListData.Count <= index)
            {
                return false;
            }
            return linesController.Count <= index || IsChangedLine(DataPosition.ListData[index], linesController[index], typeItem);
        }

        /// <summary>転送で走行時トルク制限の設定が変わる行がある（転送前に確認する）か</summary>
        public bool IsNeededConfirmationLimitTorqueDrive()
        {
            return Enumerable.Range(0, DataPosition.ListData.Count).Any(index => CheckIsChangeData(index, TypeItemPositionData.LimitTorqueDrive));
        }

        /// <summary>ECの行の押付けが書き込める項目か</summary>
        public bool EditablePushingEc(int index)
        {
            return IsIndex(index)
                && (DataPosition.ListData[index].ListItemData.FirstOrDefault(item => item.Attribute.TypeItem == TypeItemPositionData.Pushing)?.Attribute.CanWrite ?? false);
        }

        private static bool IsChangedLine(DataPositionLine line, DataPositionLine lineController, TypeItemPositionData? typeItem)
        {
            return line.ListItemData
                .Where(item => typeItem == null || item.Attribute.TypeItem == typeItem)
                .Any(item => lineController.ListItemData.FirstOrDefault(before => before.Attribute.TypeItem == item.Attribute.TypeItem)?.Value != item.Value);
        }
        #endregion

        #region 編集
        /// <summary>1行の位置データ（コピー）</summary>
        public DataPositionLine GetDataPositionLine(int index) => DataPosition.ListData[index].Copy();

        /// <summary>1行の項目の値を編集する</summary>
        public void EditPositionItem(int index, TypeItemPositionData typeItem, string value)
        {
            DataPositionLine line = GetDataPositionLine(index);
            DataPositionItem item = line.ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == typeItem);
            if (item != null)
            {
                item.Value = value;
                Apply(TypeEditing.ItemEdit, index, [line]);
            }
        }

        /// <summary>行の位置データをクリアする（位置No.は残す）</summary>
        public void ClearDataPosition(List<int> listIndex)
        {
            foreach (int index in listIndex.Where(IsIndex).OrderBy(index => index))
            {
                Apply(TypeEditing.Clear, index, [CreateEmptyLine(DataPosition.ListData[index])]);
            }
        }

        /// <summary>行をコピーする（切り取りはコピーしてクリア）</summary>
        public void CopyPositionData(bool isCut, List<int> listIndex)
        {
            _listCopyData = listIndex.Where(IsIndex).OrderBy(index => index).Select(GetDataPositionLine).ToList();
            if (isCut)
            {
                ClearDataPosition(listIndex);
            }
        }

        /// <summary>コピーした行の数</summary>
        public int GetCountCopyData() => _listCopyData.Count;

        /// <summary>指定した行から順に貼り付ける（行の指定がなければコピーした行。位置No.は貼り付け先のまま）</summary>
        public void PastePositionData(int indexStart, List<DataPositionLine> listSrcData)
        {
            List<DataPositionLine> listSource = listSrcData ?? _listCopyData;
            int count = Math.Min(listSource.Count, DataPosition.ListData.Count - indexStart);
            if (count <= 0)
            {
                return;
            }
            List<DataPositionLine> listPaste = [];
            for (int i = 0; i < count; i++)
            {
                listPaste.Add(CopyValues(listSource[i], DataPosition.ListData[indexStart + i]));
            }
            Apply(TypeEditing.Paste, indexStart, listPaste);
        }

        /// <summary>選択した行の位置に空の行を挿入する（後ろの行は1行ずつ下がり、最後の行は押し出される）</summary>
        public void InsertDataPosition(List<int> listIndex)
        {
            foreach (int index in listIndex.Where(IsIndex).OrderBy(index => index))
            {
                List<DataPositionLine> lines = DataPosition.ListData;
                List<DataPositionLine> listAfter = [CreateEmptyLine(lines[index])];
                for (int i = index + 1; i < lines.Count; i++)
                {
                    listAfter.Add(CopyValues(lines[i - 1], lines[i]));
                }
                Apply(TypeEditing.Insert, index, listAfter);
            }
        }

        /// <summary>選択した行を削除する（後ろの行は1行ずつ上がり、最後の行は空になる）</summary>
        public void DeleteDataPosition(List<int> listIndex)
        {
            foreach (int index in listIndex.Where(IsIndex).OrderByDescending(index => index))
            {
                List<DataPositionLine> lines = DataPosition.ListData;
                List<DataPositionLine> listAfter = [];
                for (int i = index; i < lines.Count - 1; i++)
                {
                    listAfter.Add(CopyValues(lines[i + 1], lines[i]));
                }
                listAfter.Add(CreateEmptyLine(lines[^1]));
                Apply(TypeEditing.Delete, index, listAfter);
            }
        }

        /// <summary>1行の編集を破棄し、機器から取得した値に戻す</summary>
        public void DestructEditData(int index)
        {
            List<DataPositionLine> linesController = ControllerPositionData?.DataPositionController.ListData ?? [];
            if (IsIndex(index) && index < linesController.Count)
            {
                Apply(TypeEditing.ItemEdit, index, [linesController[index].Copy()]);
            }
        }

        /// <summary>
        /// 2行の間の行の位置（と速度）を等分割する
        /// </summary>
        public void DivideEqualTwoBetween(int indexFrom, int indexTo, TypeRounding typeRounding, bool isDivideSpeed)
        {
            if (!IsIndex(indexFrom) || !IsIndex(indexTo) || indexTo - indexFrom < 2)
            {
                return;
            }
            List<TypeItemPositionData> listTypeItem = isDivideSpeed ? [TypeItemPositionData.Position, TypeItemPositionData.Speed] : [TypeItemPositionData.Position];
            List<DataPositionLine> listAfter = [];
            for (int index = indexFrom + 1; index < indexTo; index++)
            {
                DataPositionLine line = GetDataPositionLine(index);
                foreach (TypeItemPositionData typeItem in listTypeItem)
                {
                    DataPositionItem item = line.ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == typeItem);
                    if (item != null
                        && decimal.TryParse(GetValue(indexFrom, typeItem), out decimal valueFrom)
                        && decimal.TryParse(GetValue(indexTo, typeItem), out decimal valueTo))
                    {
                        decimal value = valueFrom + (valueTo - valueFrom) * (index - indexFrom) / (indexTo - indexFrom);
                        item.Value = Round(value, item.Attribute.DigitDecimalPlaces, typeRounding).ToString($"F{item.Attribute.DigitDecimalPlaces}");
                    }
                }
                listAfter.Add(line);
            }
            Apply(TypeEditing.EqualDivision, indexFrom + 1, listAfter);
        }

        #region 新しい行の既定値
        /// <summary>
        /// 空の行に値が入ったときの他の項目の値：項目の入力範囲が 0 を含めば 0、含まなければ範囲の最小値
        /// </summary>
        private decimal GetDefault(TypeItemPositionData typeItem)
        {
            var limits = DataPosition.ListData.FirstOrDefault()?.ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == typeItem)?.Attribute.LimitValues;
            if (limits is null || limits.Count == 0 || limits.Any(r => r.Minimum <= 0 && 0 <= r.Maximum))
            {
                return 0;
            }
            return limits.Min(r => r.Minimum);
        }
        public decimal GetSpeedDefault() => GetDefault(TypeItemPositionData.Speed);
        public decimal GetAccelerationDefault() => GetDefault(TypeItemPositionData.Acceleration);
        public decimal GetDecelerationDefault() => GetDefault(TypeItemPositionData.Deceleration);
        public decimal GetWidthPositioningDefault() => GetDefault(TypeItemPositionData.WidthPositioning);
        public decimal GetPushingDefault() => GetDefault(TypeItemPositionData.Pushing);
        public int GetThresholdDefault() => (int)GetDefault(TypeItemPositionData.Threshold);
        public decimal GetZonePlusDefault() => GetDefault(TypeItemPositionData.ZonePlus);
        public decimal GetZoneMinusDefault() => GetDefault(TypeItemPositionData.ZoneMinus);
        public int GetModeAccelerationDefault() => (int)GetDefault(TypeItemPositionData.ModeAccelerationDeceleration);
        public int GetStopPosDefault() => (int)GetDefault(TypeItemPositionData.TypeCoordinate);
        public int GetLoadTransportedDefault() => (int)GetDefault(TypeItemPositionData.LoadTransported);
        public int GetNumberGainSetDefault() => (int)GetDefault(TypeItemPositionData.NumberGainSet);
        public int GetModeStopDefault() => (int)GetDefault(TypeItemPositionData.ModeStop);
        public int GetNumberVibrationDefault() => (int)GetDefault(TypeItemPositionData.NumberVibrationControlSet);
        public int GetNumberCollisionDetectionDefault() => (int)GetDefault(TypeItemPositionData.NumberCollisionDetectionParameterSet);
        public int GetLimitTorqueDriveDefault() => (int)GetDefault(TypeItemPositionData.LimitTorqueDrive);
        public decimal GetSpeedPushingDefault() => GetDefault(TypeItemPositionData.SpeedPushing);
        public decimal GetTimeWaitDefault() => GetDefault(TypeItemPositionData.TimeWait);
        /// <summary>連結No.は未設定（-1）</summary>
        public int GetNumberDestinationDefault() => -1;
        public string GetCommentDefault() => string.Empty;
        #endregion

        /// <summary>元に戻せる履歴があるか</summary>
        public bool IsCanUndo => 0 < _indexHistory;

        /// <summary>やり直せる履歴があるか</summary>
        public bool IsCanRedo => _indexHistory < _historyEditing.Count;

        /// <summary>元に戻す</summary>
        public void Undo()
        {
            if (0 < _indexHistory)
            {
                _indexHistory--;
                SetLines(_historyEditing[_indexHistory].NumberPosition, _historyEditing[_indexHistory].DataPositionBefore);
            }
        }

        /// <summary>やり直す</summary>
        public void Redo()
        {
            if (_indexHistory < _historyEditing.Count)
            {
                SetLines(_historyEditing[_indexHistory].NumberPosition, _historyEditing[_indexHistory].DataPositionAfter);
                _indexHistory++;
            }
        }

        /// <summary>
        /// 編集を適用して履歴に残す（やり直せる履歴は捨てる）。履歴の番号は最初の行の位置
        /// </summary>
        private void Apply(TypeEditing typeEditing, int indexStart, List<DataPositionLine> listAfter)
        {
            DataHistoryEditingPosition history = new()
            {
                NumberPosition = indexStart,
                TypeEditing = typeEditing,
                DataPositionBefore = listAfter.Select((_, i) => GetDataPositionLine(indexStart + i)).ToList(),
                DataPositionAfter = listAfter.Select(line => line.Copy()).ToList(),
            };
            _historyEditing.RemoveRange(_indexHistory, _historyEditing.Count - _indexHistory);
            _historyEditing.Add(history);
            _indexHistory = _historyEditing.Count;
            SetLines(indexStart, history.DataPositionAfter);
        }

        private void SetLines(int indexStart, List<DataPositionLine> lines)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                DataPosition.ListData[indexStart + i] = lines[i].Copy();
            }
        }

        private bool IsIndex(int index) => 0 <= index && index < DataPosition.ListData.Count;

        private string GetValue(int index, TypeItemPositionData typeItem)
        {
            return DataPosition.ListData[index].ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == typeItem)?.Value;
        }

        /// <summary>貼り付け先の行の属性と位置No.のまま、値を写した行</summary>
        private static DataPositionLine CopyValues(DataPositionLine source, DataPositionLine target)
        {
            DataPositionLine line = target.Copy();
            foreach (DataPositionItem item in line.ListItemData.Where(x => x.Attribute.TypeItem != TypeItemPositionData.Number))
            {
                item.Value = source.ListItemData.FirstOrDefault(x => x.Attribute.TypeItem == item.Attribute.TypeItem)?.Value ?? string.Empty;
            }
            return line;
        }

        /// <summary>位置No.だけを残した空の行</summary>
        private static DataPositionLine CreateEmptyLine(DataPositionLine target)
        {
            return CopyValues(new DataPositionLine(), target);
        }

        private static decimal Round(decimal value, int decimals, TypeRounding typeRounding)
        {
            decimal scale = (decimal)Math.Pow(10, decimals);
            return typeRounding switch
            {
                TypeRounding.RoundUp => Math.Ceiling(value * scale) / scale,
                TypeRounding.RoundDown => Math.Floor(value * scale) / scale,
                _ => Math.Round(value, decimals, MidpointRounding.AwayFromZero),
            };
        }
        #endregion

        public void Dispose()
        {
            _positionDataManagement.ReceivedResultUpdateDataPosition -= OnReceivedResultUpdateDataPosition;
            _positionDataManagement.ReceivedResultTransferDataPosition -= OnReceivedResultTransferDataPosition;
            _positionDataManagement.ReceivedResultClearDataPosition -= OnReceivedResultClearDataPosition;
            _positionDataManagement.ReceivedQuestionTransferDataPosition -= OnReceivedQuestionTransferDataPosition;
        }
    }
}
