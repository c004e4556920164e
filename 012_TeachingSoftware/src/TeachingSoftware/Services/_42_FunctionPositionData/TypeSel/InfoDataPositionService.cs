using SelControllerLibrary.Ctrl;
using SelControllerLibrary.Ctrl.SubFunction;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using SelControllerLibrary.EventArges;
using TeachingSoftware.Data._42_FunctionPositionData.TypeSel;
using TeachingSoftware.Data._76_FunctionCommon;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Pages._76_FunctionCommon;

namespace TeachingSoftware.Services._42_FunctionPositionData.TypeSel
{
    /// <summary>
    /// ポジションデータ情報サービス（TypeSEL）
    /// 　対象のSELコントローラー（SetControlSel）のポジションデータを読み込み・編集（元に戻す／やり直し、コピー／貼り付け、クリア）し、
    /// 　コントローラーへ転送・ファイルへ保存する。非同期処理の結果は画面へ渡す
    /// </summary>
    public class InfoDataPositionService
    {
        /// <summary>対象のSELコントローラー</summary>
        private ControlSelManager _controlSelManager;

        /// <summary>読み込み・転送した時点のポジションデータ（変更の有無の比較元）</summary>
        private Dictionary<int, PositionData> _dataPositionOriginal = [];

        private Dictionary<int, PositionData> _dataPosition = [];

        /// <summary>編集履歴と、次に元に戻す履歴の位置（履歴の数 = やり直せる履歴なし）</summary>
        private readonly List<DataHistoryEditingPosition> _historyEditing = [];
        private int _indexHistory;

        /// <summary>コピーしたポジションデータ</summary>
        private List<PositionData> _listCopyData = [];

        /// <summary>このサービスが開始した読み込み・転送の実行中か</summary>
        private bool _isUpdating;
        private bool _isTransferring;

        /// <summary>転送したポジションデータ（転送完了で比較元にする）</summary>
        private List<PositionData> _listTransferData = [];

        /// <summary>編集中のポジションデータ（ポジションNo.毎）。設定すると比較元と履歴も新しくする</summary>
        public Dictionary<int, PositionData> DataPosition
        {
            get => _dataPosition;
            set
            {
                _dataPosition = value ?? [];
                ResetEditing();
            }
        }

        /// <summary>元に戻せるか</summary>
        public bool IsCanUndo => 0 < _indexHistory;

        /// <summary>やり直せるか</summary>
        public bool IsCanRedo => _indexHistory < _historyEditing.Count;

        /// <summary>非同期処理（読み込み・転送）の結果受信イベント</summary>
        public event EventHandler<ReceivedResultAsyncProcessEventArgs> ReceivedResultAsyncProcess;

        /// <summary>
        /// 対象のSELコントローラーを設定する
        /// </summary>
        public void SetControlSel(ControlSelManager controlSelManager)
        {
            if (_controlSelManager == controlSelManager)
            {
                return;
            }
            if (_controlSelManager != null)
            {
                _controlSelManager.FuncPosData.RejectEventFinishPositionDataLoading(OnFinishPositionDataLoading);
                _controlSelManager.FuncPosData.RejectEventNoticeDataTransferringResult(OnNoticeDataTransferringResult);
                _controlSelManager.FuncPosData.RejectEventOccurredTaskError(OnOccurredTaskError);
            }
            _controlSelManager = controlSelManager;
            if (_controlSelManager != null)
            {
                _controlSelManager.FuncPosData.RegistEventFinishPositionDataLoading(OnFinishPositionDataLoading);
                _controlSelManager.FuncPosData.RegistEventNoticeDataTransferringResult(OnNoticeDataTransferringResult);
                _controlSelManager.FuncPosData.RegistEventOccurredTaskError(OnOccurredTaskError);
            }
        }

        #region 読み込み・転送
        /// <summary>
        /// コントローラーからポジションデータを読み込む（結果はReceivedResultAsyncProcessのUpdatePositionで通知）
        /// </summary>
        public bool UpdateDataPosition(byte axisGrpNo, int startPositionNo, int endPositionNo)
        {
            _isUpdating = _controlSelManager?.FuncPosData.StartLoadingPositionData(axisGrpNo, startPositionNo, endPositionNo) ?? false;
            return _isUpdating;
        }

        /// <summary>
        /// 選択範囲のポジションデータの値をチェックする（転送範囲外のポジションNo.もエラー）
        /// </summary>
        /// <returns>エラーのあるポジションNo.毎の項目とエラーメッセージ</returns>
        public Dictionary<int, Dictionary<TypeItemPositionData, string>> CheckDataPosition(bool isTransfer,
            int selectStartPositionNo, int selectEndPositionNo, int transferStartPositionNo, int transferEndPositionNo, byte axisGrpNo)
        {
            if (_controlSelManager == null)
            {
                return null;
            }
            List<PositionData> listPositionData = _dataPosition.Values
                .Where(line => selectStartPositionNo <= line.Number && line.Number <= selectEndPositionNo && !IsEmpty(line))
                .ToList();
            return _controlSelManager.FuncPosData.CheckPositionData(isTransfer, transferStartPositionNo, transferEndPositionNo, listPositionData)
                .Where(kvp => 0 < kvp.Value.Count)
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// 転送範囲のポジションデータをコントローラーへ転送する（データのないポジションNo.はクリアする）
        /// 　結果はReceivedResultAsyncProcessのTransferPositionで進捗と共に通知
        /// </summary>
        public bool TransferDataPosition(byte axisGrpNo, int axisCnt, int startPositionNo, int endPositionNo)
        {
            if (_controlSelManager == null)
            {
                return false;
            }
            List<PositionData> listPositionData = [];
            for (int number = startPositionNo; number <= endPositionNo; number++)
            {
                PositionData line = GetDataPositionLine(axisGrpNo, number, axisCnt);
                // The axis values are sent for the target group's axis count.
                decimal?[] axis = new decimal?[axisCnt];
                Array.Copy(line.Axis, axis, Math.Min(axisCnt, line.Axis.Length));
                line.Axis = axis;
                listPositionData.Add(line);
            }
            _isTransferring = _controlSelManager.FuncPosData.TransferPositionData(axisGrpNo, listPositionData);
            _listTransferData = _isTransferring ? listPositionData : [];
            return _isTransferring;
        }

        private void OnFinishPositionDataLoading(object sender, FinishDataLoadingEventArgs<Dictionary<int, PositionData>> e)
        {
            if (!_isUpdating)
            {
                return;
            }
            _isUpdating = false;
            if (e.Result)
            {
                DataPosition = e.Data.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Copy());
            }
            OnReceivedResult(e.Result, NameAsyncProcess.UpdatePosition);
        }

        private void OnNoticeDataTransferringResult(object sender, NoticeDataTransferringResultEventArgs e)
        {
            if (!_isTransferring)
            {
                return;
            }
            if (!e.Result || 100 <= e.ProgressRate)
            {
                _isTransferring = false;
                if (e.Result)
                {
                    // The controller now holds the transferred lines: they are no longer changes.
                    foreach (PositionData line in _listTransferData)
                    {
                        _dataPositionOriginal[line.Number] = line.Copy();
                    }
                }
                _listTransferData = [];
            }
            OnReceivedResult(e.Result, NameAsyncProcess.TransferPosition, e.ProgressRate);
        }

        private void OnOccurredTaskError(object sender, OccurredTaskErrorEventArgs<TaskPositionData> e)
        {
            if (_isUpdating || _isTransferring)
            {
                NameAsyncProcess name = _isUpdating ? NameAsyncProcess.UpdatePosition : NameAsyncProcess.TransferPosition;
                _isUpdating = false;
                _isTransferring = false;
                OnReceivedResult(false, name);
            }
        }

        private void OnReceivedResult(bool result, NameAsyncProcess nameProcess, int rateProgress = 100)
        {
            ReceivedResultAsyncProcess?.Invoke(this, new ReceivedResultAsyncProcessEventArgs(0, result, nameProcess, rateProgress));
        }
        #endregion

        #region ファイル
        /// <summary>ポジションデータファイルの拡張子（ドット無し）</summary>
        public List<string> GetFileExtension() => [.. _controlSelManager?.FuncPosData.ListExtensionPosition ?? []];

        /// <summary>コントローラー種別のポジションデータファイルの拡張子（ドット無し）</summary>
        public string GetFileExtension(TypeController typeController)
        {
            return GetFileExtension().FirstOrDefault(extension => SubFuctionCommon.GetTypeControllerFromPositionFileExtension(extension) == typeController) ?? string.Empty;
        }

        /// <summary>
        /// ポジションデータファイルを読み込む
        /// </summary>
        /// <param name="isOnline">callers read files offline (false)</param>
        /// <param name="axisGrpNo">ファイルの軸グループNo.</param>
        /// <returns>エラーメッセージ（成功：空）</returns>
        public string ReadFileDataPosition(string filePath, bool isOnline, ref byte axisGrpNo)
        {
            if (_controlSelManager == null)
            {
                return nameof(ControlSelManager);
            }
            string result = _controlSelManager.FuncPosData.ReadFilePositionData(filePath, out InfoController info);
            if (string.IsNullOrEmpty(result) && info != null && 0 < info.InfoAxisGrp.Count)
            {
                axisGrpNo = info.InfoAxisGrp.Keys.First();
            }
            return result;
        }

        /// <summary>コントローラー（オンライン）またはファイルのポジションデータ</summary>
        public Dictionary<int, PositionData> GetPositionData(bool isOnline, byte axisGrpNo, string nameFile)
        {
            return _controlSelManager?.FuncPosData.GetPositionData(isOnline, axisGrpNo, nameFile);
        }

        /// <summary>
        /// 保存するファイルの情報（編集中のポジションデータを含む）
        /// </summary>
        public InfoFilePositionData GetInfoFilePositionData(bool isOnline, byte axisGrpNo, string nameFile)
        {
            InfoFilePositionData info = _controlSelManager?.FuncPosData.GetInfoFile(isOnline, axisGrpNo, nameFile);
            if (info != null)
            {
                // A copy, so the stored controller or file data stays as read.
                info.InfoAxisGrp = info.InfoAxisGrp.DeepCopy();
                info.InfoAxisGrp.PositionData = _dataPosition.Values.Where(line => !IsEmpty(line))
                    .ToDictionary(line => line.Number, line => line.Copy());
            }
            return info;
        }

        /// <summary>
        /// ポジションデータファイルを保存する
        /// </summary>
        /// <returns>エラーメッセージ（成功：空）</returns>
        public string SaveFileDataPosition(string filePath, bool isOnline, InfoFilePositionData infoFile)
        {
            if (_controlSelManager == null)
            {
                return nameof(ControlSelManager);
            }
            OptionSaveFile option = new() { IsOverWrite = true, TargetAxisGrpNo = infoFile.AxisGrpNo };
            return _controlSelManager.FuncPosData.SaveFilePositionData(filePath, option, infoFile);
        }

        /// <summary>ポジションデータの項目の属性（範囲・桁数）</summary>
        public InfoAttribute GetAttirbutePosition(byte axisGrpNo, TypeItemPositionData typeItem)
        {
            return _controlSelManager?.FuncPosData.GetInfoAttribute(axisGrpNo, typeItem);
        }
        #endregion

        #region 編集
        /// <summary>
        /// 1ポジションのデータ（コピー。データがなければ空のデータ）
        /// </summary>
        public PositionData GetDataPositionLine(byte axisGrpNo, int numberPosition, int cntAxis)
        {
            if (_dataPosition.TryGetValue(numberPosition, out PositionData line))
            {
                return line.Copy();
            }
            return new PositionData(numberPosition, new decimal?[cntAxis]);
        }

        /// <summary>1ポジションのデータを編集する</summary>
        public void EditPositionLine(PositionData line)
        {
            Apply(TypeEditing.ItemEdit, [line]);
        }

        /// <summary>ポジションデータをクリアする</summary>
        public void ClearDataPosition(List<int> listPositionNo, int cntAxis)
        {
            Apply(TypeEditing.Clear, listPositionNo.Select(number => new PositionData(number, new decimal?[cntAxis])).ToList());
        }

        /// <summary>
        /// ポジションデータをコピーする（切り取りはコピーしてクリア）
        /// </summary>
        public void CopyPositionData(bool isCut, List<int> listPositionNo, int cntAxis)
        {
            _listCopyData = listPositionNo.Select(number => GetDataPositionLine(0, number, cntAxis)).ToList();
            if (isCut)
            {
                ClearDataPosition(listPositionNo, cntAxis);
            }
        }

        /// <summary>コピーしたポジションの数</summary>
        public int GetCountCopyData() => _listCopyData.Count;

        /// <summary>
        /// 指定したポジションNo.から順にポジションデータを貼り付ける（データの指定がなければコピーしたデータ）
        /// </summary>
        public void PastePositionData(int startPositionNo, int cntAxis, List<PositionData> listSrcData = null)
        {
            List<PositionData> listPaste = [];
            List<PositionData> listSource = listSrcData ?? _listCopyData;
            for (int i = 0; i < listSource.Count; i++)
            {
                PositionData source = listSource[i];
                decimal?[] axis = new decimal?[cntAxis];
                Array.Copy(source.Axis, axis, Math.Min(cntAxis, source.Axis.Length));
                listPaste.Add(new PositionData(startPositionNo + i, axis, source.Vel, source.Acc, source.Dcl, source.OutFn,
                    source.OutNo, source.OutPara1, source.OutPara2, source.Comment, source.TypePosition, source.Arm, source.Wrist));
            }
            Apply(TypeEditing.Paste, listPaste);
        }

        /// <summary>
        /// 1ポジションの編集を破棄し、コントローラー（オンライン）またはファイルのデータに戻す
        /// </summary>
        public void DestructEditData(int numberPosition, bool isOnline, byte axisGrpNo, string nameFile)
        {
            Dictionary<int, PositionData> source = GetPositionData(isOnline, axisGrpNo, nameFile);
            int cntAxis = _dataPosition.TryGetValue(numberPosition, out PositionData current) ? current.Axis.Length : 0;
            if (source != null && source.TryGetValue(numberPosition, out PositionData line))
            {
                Apply(TypeEditing.ItemEdit, [line]);
            }
            else
            {
                Apply(TypeEditing.Clear, [new PositionData(numberPosition, new decimal?[cntAxis])]);
            }
        }

        /// <summary>元に戻す</summary>
        public void Undo()
        {
            if (IsCanUndo)
            {
                _indexHistory--;
                SetLines(_historyEditing[_indexHistory].DataPositionBefore);
            }
        }

        /// <summary>やり直す</summary>
        public void Redo()
        {
            if (IsCanRedo)
            {
                SetLines(_historyEditing[_indexHistory].DataPositionAfter);
                _indexHistory++;
            }
        }

        /// <summary>いずれかのポジションデータに変更があるか</summary>
        public bool CheckIsChangeAllData()
        {
            return _dataPosition.Keys.Union(_dataPositionOriginal.Keys).Any(number => IsChanged(number, null));
        }

        /// <summary>1ポジションの項目に変更があるか</summary>
        public bool CheckIsChangeData(int numberPosition, TypeItemPositionData typeItem) => IsChanged(numberPosition, typeItem);

        /// <summary>
        /// 編集を適用して履歴に残す（やり直せる履歴は捨てる）
        /// </summary>
        private void Apply(TypeEditing typeEditing, List<PositionData> listAfter)
        {
            if (listAfter.Count == 0)
            {
                return;
            }
            int cntAxis = listAfter[0].Axis.Length;
            DataHistoryEditingPosition history = new()
            {
                NumberPosition = listAfter[0].Number,
                TypeEditing = typeEditing,
                DataPositionBefore = listAfter.Select(line => GetDataPositionLine(0, line.Number, cntAxis)).ToList(),
                DataPositionAfter = listAfter.Select(line => line.Copy()).ToList(),
            };
            _historyEditing.RemoveRange(_indexHistory, _historyEditing.Count - _indexHistory);
            _historyEditing.Add(history);
            _indexHistory = _historyEditing.Count;
            SetLines(history.DataPositionAfter);
        }

        private void SetLines(List<PositionData> lines)
        {
            foreach (PositionData line in lines)
            {
                _dataPosition[line.Number] = line.Copy();
            }
        }

        private void ResetEditing()
        {
            _dataPositionOriginal = _dataPosition.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.Copy());
            _historyEditing.Clear();
            _indexHistory = 0;
        }

        /// <summary>
        /// 比較元から変更があるか（項目の指定がなければ全項目。データのないポジションと空のポジションは同じ）
        /// </summary>
        private bool IsChanged(int numberPosition, TypeItemPositionData? typeItem)
        {
            _dataPosition.TryGetValue(numberPosition, out PositionData current);
            _dataPositionOriginal.TryGetValue(numberPosition, out PositionData original);
            if ((current == null || IsEmpty(current)) && (original == null || IsEmpty(original)))
            {
                return false;
            }
            current ??= new PositionData(numberPosition, []);
            original ??= new PositionData(numberPosition, []);
            IEnumerable<TypeItemPositionData> items = typeItem.HasValue ? [typeItem.Value] : Enum.GetValues<TypeItemPositionData>();
            foreach (TypeItemPositionData item in items)
            {
                bool isSame = item switch
                {
                    TypeItemPositionData.Axis => Enumerable.Range(0, Math.Max(current.Axis.Length, original.Axis.Length))
                        .All(i => current.Axis.ElementAtOrDefault(i) == original.Axis.ElementAtOrDefault(i)),
                    TypeItemPositionData.Vel => current.Vel == original.Vel,
                    TypeItemPositionData.Acc => current.Acc == original.Acc,
                    TypeItemPositionData.Dcl => current.Dcl == original.Dcl,
                    TypeItemPositionData.OutFn => current.OutFn == original.OutFn,
                    TypeItemPositionData.OutNo => current.OutNo == original.OutNo,
                    TypeItemPositionData.OutPara1 => current.OutPara1 == original.OutPara1,
                    TypeItemPositionData.OutPara2 => current.OutPara2 == original.OutPara2,
                    TypeItemPositionData.Comment => (current.Comment ?? string.Empty) == (original.Comment ?? string.Empty),
                    _ => true,
                };
                if (!isSame)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// データのないポジションか（コントローラーへの転送と同じく、出力ファンクション以外の項目で判断）
        /// </summary>
        private static bool IsEmpty(PositionData line)
        {
            return line.Axis.All(value => value == null) && line.Vel == null && line.Acc == null && line.Dcl == null
                && line.OutNo == null && line.OutPara1 == null && line.OutPara2 == null && string.IsNullOrWhiteSpace(line.Comment);
        }
        #endregion
    }
}
