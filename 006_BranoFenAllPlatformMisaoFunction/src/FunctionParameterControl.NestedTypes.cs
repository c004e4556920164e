using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// ファンクション パラメータ 管理
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Runs only when the source unit belongs to the SconC series and the destination does not.
        /// In every other case the dictionary is left untouched and no question is asked.
        /// </summary>
        private void PreTransferProcessingFromSconCToAfterSconCa(byte codeSystemFrom, byte codeUnitFrom,
            byte codeSystemTo, byte codeUnitTo, ushort? idTargetSource, string idSequence,
            Dictionary<uint, Dictionary<string, uint?[]>> dictionarySystemParameter)
        {
            // This stays null only when the series condition is false, and then it is never read.
            TypeNetwork? _typeNetwork = null;
            //移動元がKSconC系ユニット かつ 移動先がKSconCa系ユニットの場合
            if ((IsConvertedAndTransferSeriesSconC(codeSystemFrom, codeUnitFrom) == true)
                && (IsConvertedAndTransferSeriesSconC(codeSystemTo, codeUnitTo) == false))
            {
                // The options are the network types' numeric values as decimal strings, so the
                // answer can be parsed straight back into TypeNetwork.
                var listOption = new List<string>();

                //選択肢を生成 EtherCAT
                listOption.Add(((byte)TypeNetwork.EtherCat).ToString());
                //選択肢を生成 EtherNET/IP
                listOption.Add(((byte)TypeNetwork.EtherNetIp).ToString());
                //選択肢を生成 DeviceNet
                listOption.Add(((byte)TypeNetwork.DeviceNet).ToString());
                //選択肢を生成 CC-Link
                listOption.Add(((byte)TypeNetwork.CcLink).ToString());

                // The answer is expected to be one of the option strings built above.
                string _answerUser = this.AskUserSelection(
                    idTargetSource,
                    idFunction,
                    idSequence,
                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter,
                    global::FunctionsLayerLibrary.Properties.Resource_fll.MessageCode910101,
                    listOption.ToArray());
                // UInt32.Parse throws FormatException on a non-numeric answer and
                // OverflowException on one out of range.
                _typeNetwork = (TypeNetwork)UInt32.Parse(_answerUser);

                // The indexer on the next step throws KeyNotFoundException if parameter number 8
                // is absent from the dictionary. The caller must supply that entry.
                UInt32 _numberParameterUser = 8;
                // The key is the enum member's name in upper case, so it must match how user
                // parameter symbols are keyed elsewhere in this dictionary.
                string _symbolRegisterParameterUserControllerDriver = SymbolRegisterParameterUserControllerDriver.Ntyp.ToString().ToUpper();

                if (dictionarySystemParameter[_numberParameterUser].ContainsKey
                    (_symbolRegisterParameterUserControllerDriver) == true)
                {
                    // This replaces the whole value array with a single element. Any earlier
                    // values stored for NTYP are discarded, not merged.
                    dictionarySystemParameter[_numberParameterUser][_symbolRegisterParameterUserControllerDriver] =
                        new uint?[] { (uint)_typeNetwork };
                }
                else
                {
                    // Add is reached only after ContainsKey returned false, so it cannot hit a
                    // duplicate key here.
                    dictionarySystemParameter[_numberParameterUser].Add
                        (_symbolRegisterParameterUserControllerDriver, new uint?[] { (uint)_typeNetwork });
                }
            }
        }

        /// <summary>
        /// 情報
        /// </summary>
        private class InformationSequenceParameterControl : FunctionProfile.InformationSequence
        {
            // 状況 処理中
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// ステータス処理対象
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get => this.statusProcessingSource;

                // Setting this property also sets StatusFunctionMovingControl. Every status in the
                // list below gives Move, any other status except None gives Inquiry, and None
                // gives Active.
                set
                {
                    // The field is assigned before the comparisons, because they read the field
                    // rather than the incoming value.
                    this.statusProcessingSource = value;

                    // 移動制御の場合
                    if ((StatusProcessingSource.WritingEeprom == this.statusProcessingSource) ||
                        (StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn == this.statusProcessingSource) ||
                        (StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff == this.statusProcessingSource) ||
                        (StatusProcessingSource.TransferingParameter == this.statusProcessingSource) ||
                        (StatusProcessingSource.ReadingEncoderAreg == this.statusProcessingSource) ||
                        (StatusProcessingSource.PreparingEncoderData1 == this.statusProcessingSource) ||
                        (StatusProcessingSource.PreparingEncoderData2 == this.statusProcessingSource) ||
                        (StatusProcessingSource.WritingEncoderAreg == this.statusProcessingSource) ||
                        (StatusProcessingSource.WaitingEncoderStatus == this.statusProcessingSource) ||
                        (StatusProcessingSource.WritingEncoderFramAreg == this.statusProcessingSource) ||
                        (StatusProcessingSource.PreparingSowfwareResetMachine == this.statusProcessingSource) ||
                        (StatusProcessingSource.WaitingSoftwareResetMachine == this.statusProcessingSource) ||
                        (StatusProcessingSource.InitializationParameter == this.statusProcessingSource))
                    {
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    // 問い合わせ制御の場合
                    else if (
                        (StatusProcessingSource.None != this.statusProcessingSource))
                    {
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Inquiry;
                    }
                    else
                    {
                        // 処理対象なし（問い合わせ制御・移動制御）
                        this.StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }

            // 変数 EEPROM転送処理
            private bool isEepromTransmission;

            /// <summary>
            /// 変数 EEPROM転送処理
            /// </summary>
            public bool IsEepromTransmission
            {
                get => this.isEepromTransmission;

                set => this.isEepromTransmission = value;
            }

            // 進捗 読出コマンド設定制御
            private ControlProcessProgress controlSetCommandReadRegisterProgress;

            /// <summary>
            /// 読出コマンド設定制御
            /// </summary>
            public ControlProcessProgress ControlSetCommandReadRegisterProgress
            {
                get => this.controlSetCommandReadRegisterProgress;

                set => this.controlSetCommandReadRegisterProgress = value;
            }

            // データ パラメータシステム転送対象
            private Dictionary<uint, Dictionary<string, uint?[]>> dataTransferSystemParameter;

            /// <summary>
            /// データ パラメータシステム転送対象
            /// </summary>
            public Dictionary<uint, Dictionary<string, uint?[]>> DataTransferSystemParameter
            {
                get => this.dataTransferSystemParameter;
            }

            // 情報　パラメータシステム取得結果（その他）
            private Dictionary<uint, Dictionary<string, uint?[]>> informationParameterSystemOther;

            /// <summary>
            /// 情報　パラメータシステム取得結果（その他）
            /// </summary>
            public Dictionary<uint, Dictionary<string, uint?[]>> InformationParameterSystemOther
            {
                get => this.informationParameterSystemOther;
            }

            // 指定　ユーザパラメータ転送外
            private List<string> listParameterUserExclusionTransferring;

            /// <summary>
            /// 指定　ユーザパラメータ転送外
            /// </summary>
            public List<string> ListParameterUserExclusionTransferring
            {
                get => this.listParameterUserExclusionTransferring;
            }

            // 指定　パラメータシステム取得対象
            private List<string> listParameterUserSpecifiedGet;

            /// <summary>
            /// 指定　パラメータシステム取得対象
            /// </summary>
            public List<string> ListParameterUserSpecifiedGet
            {
                get => this.listParameterUserSpecifiedGet;

                set => this.listParameterUserSpecifiedGet = value;
            }

            // 取得　メンテ用エンコーダ データ
            private bool isGettingMaintenanceEncoder;

            /// <summary>
            /// 変数 メンテ用エンコーダ データ取得
            /// </summary>
            public bool IsGettingMaintenanceEncoder
            {
                get => this.isGettingMaintenanceEncoder;

                set => this.isGettingMaintenanceEncoder = value;
            }

            // 割合 パラメータシステム取得 最大
            private int rateMaximumGettingParameter;

            /// <summary>
            /// 割合 パラメータシステム取得 最大
            /// </summary>
            public int RateMaximumGettingParameter
            {
                get => this.rateMaximumGettingParameter;

                set => this.rateMaximumGettingParameter = value;
            }

            // 割合 メンテ情報取得 最大
            private int rateMaximumGettingMaintenance;

            /// <summary>
            /// 割合 メンテ情報取得 最大
            /// </summary>
            public int RateMaximumGettingMaintenance
            {
                get => this.rateMaximumGettingMaintenance;

                set => this.rateMaximumGettingMaintenance = value;
            }

            // 割合 メンテ情報エンコーダ用取得 最大
            private int rateMaximumGettingMaintenanceEncoder;

            /// <summary>
            /// 割合 メンテ情報エンコーダ用取得 最大
            /// </summary>
            public int RateMaximumGettingMaintenanceEncoder
            {
                get => this.rateMaximumGettingMaintenanceEncoder;

                set => this.rateMaximumGettingMaintenanceEncoder = value;
            }

            // 辞書 IDカテゴリー別進捗割合
            private Dictionary<string, double> dictionaryRateProgressIdCategory;

            /// <summary>
            /// 辞書 IDカテゴリー別進捗割合
            /// </summary>
            public Dictionary<string, double> DictionaryRateProgressIdCategory
            {
                get => this.dictionaryRateProgressIdCategory;
            }

            // フラグ 転送処理中断
            private bool isAbortTransferring;

            /// <summary>
            /// パラメータシステム転送中断
            /// </summary>
            public bool IsAbortTransferring
            {
                get => this.isAbortTransferring;

                set => this.isAbortTransferring = value;
            }

            //フラグ　ブレーキ姿勢変更の有無
            public bool IsChangeBrake { get; set; }

            //フラグ　ブレーキの取り付けの有無
            public bool IsAttachmentBrake { get; set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">機能シーケンスID</param>
            /// <param name="idTargetSource">転送元</param>
            /// <param name="idFunctionSource">機能プロファイルID</param>
            /// <param name="informationMessageTriggerProcessingList">メッセージトリガ処理情報リスト</param>
            [SuppressMessage("Style", "IDE0090:new 演算子を簡略化", Justification = "movesource")]
            public InformationSequenceParameterControl(
                string idSequence,
                ushort? idTargetSource,
                string idFunctionSource,
                List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList)
                : base(
                    idSequence,
                    idTargetSource,
                    idFunctionSource,
                    informationMessageTriggerProcessingList)
            {
                // Clear on a newly created dictionary has no effect. The collection starts empty
                // either way.
                this.dataTransferSystemParameter = new Dictionary<uint, Dictionary<string, uint?[]>>();
                this.dataTransferSystemParameter.Clear();

                this.informationParameterSystemOther = new Dictionary<uint, Dictionary<string, uint?[]>>();
                this.informationParameterSystemOther.Clear();

                this.dictionaryRateProgressIdCategory = new Dictionary<string, double>();
                this.dictionaryRateProgressIdCategory.Clear();

                this.listParameterUserExclusionTransferring = new List<string>();
                this.listParameterUserExclusionTransferring.Clear();

                // Both brake flags start false until an input sets them.
                this.IsChangeBrake = false; //初期は未入力で作成
                this.IsAttachmentBrake = false; //初期は未入力で作成
            }

            /// <summary>
            /// パラメータシステム転送対象 置換
            /// </summary>
            /// <param name="dataTransferSystemParameterReplace">データ パラメータシステム転送対象 置換した内容</param>
            public void ReplaceDataTransferSystemParameter(
                Dictionary<uint, Dictionary<string, uint?[]>> dataTransferSystemParameterReplace)
            {
                // This stores the caller's dictionary by reference, not a copy. Later changes made
                // through either reference are visible to both.
                this.dataTransferSystemParameter = dataTransferSystemParameterReplace;
            }

            /// <summary>
            /// パラメータシステム取得結果（その他） 置換
            /// </summary>
            /// <param name="informationParameterSystemOtherReplace">パラメータシステム取得結果（その他） 置換した内容</param>
            public void ReplaceInformationParameterSystemOther(
                Dictionary<uint, Dictionary<string, uint?[]>> informationParameterSystemOtherReplace)
            {
                // This also stores the reference without copying, so the caller and this object
                // share one dictionary.
                this.informationParameterSystemOther = informationParameterSystemOtherReplace;
            }
        }

        /// <summary>
        /// パラメータ ユーザ チェック結果 情報
        /// </summary>
        private class InformationResultCheckParameteruser
        {
            // パラメータ ユーザ チェック結果
            private CodeResultCheckParameterUser codeResultCheckParameterUser;

            /// <summary>
            /// パラメータ ユーザ チェック結果
            /// </summary>
            public CodeResultCheckParameterUser CodeResultCheckParameterUser
            {
                get => this.codeResultCheckParameterUser;
            }

            // 詳細
            private string detail = string.Empty;

            /// <summary>
            /// 文字 パラメータ ユーザチェック結果
            /// </summary>
            public string StringResultCheck
            {
                // The result is the result code formatted with the hexadecimal format string from
                // the resources, then the separator, then the detail text.
                get => string.Join(
                    global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, ((UInt16)this.codeResultCheckParameterUser).ToString
                    (global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), this.detail);
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public InformationResultCheckParameteruser()
            {
            }

            /// <summary>
            /// チェック結果 更新
            /// </summary>
            /// <param name="codeNew">パラメータ ユーザ チェック結果</param>
            /// <param name="detailNew">詳細</param>
            public void UpdateResultCheck(CodeResultCheckParameterUser codeNew, string detailNew)
            {
                // Code and detail are always replaced together, so the text never mixes a new code
                // with an old detail.
                this.codeResultCheckParameterUser = codeNew;
                this.detail = detailNew;
            }
        }

        /// <summary>
        /// パラメータ ユーザ 属性 有効
        /// </summary>
        private class InformationAttributeValidPrameterUser
        {
            // 最大の長さ
            private int maximumLength;

            /// <summary>
            /// プロパティ 最大の長さ
            /// </summary>
            public int MaximumLength
            {
                get => this.maximumLength;

                set => this.maximumLength = value;
            }

            // リスト 有効な範囲内の対象値 下限 上限
            private List<long[]> listRangeValid = new List<long[]>();

            /// <summary>
            /// プロパティ リスト 有効な範囲内の対象値 下限 上限
            /// </summary>
            public List<long[]> ListRangeValid
            {
                // This returns a new list but the same long[] instances. Changing an element of a
                // returned pair changes the stored range.
                get => new List<long[]>(this.listRangeValid);
            }

            // カウント オフセット
            private long? countOffset;

            /// <summary>
            /// プロパティ カウント オフセット
            /// </summary>
            public long? CountOffset
            {
                get => this.countOffset;

                set => this.countOffset = value;
            }

            // カウント リピート
            private long? countRepeat;

            /// <summary>
            /// カウント リピート
            /// </summary>
            public long? CountRepeat
            {
                get => this.countRepeat;

                set => this.countRepeat = value;
            }

            // 書き込み ON OFF
            private bool canWrite;

            /// <summary>
            /// 書き込み ON OFF
            /// </summary>
            public bool CanWrite
            {
                get => this.canWrite;

                set => this.canWrite = value;
            }

            // フラグ 設定値なし
            private bool isNotValueSetting;

            /// <summary>
            /// フラグ 設定値なし
            /// </summary>
            public bool IsNotValueSetting
            {
                get => this.isNotValueSetting;

                set => this.isNotValueSetting = value;
            }

            // 上限推奨値
            private long? recommendUpperValue;

            /// <summary>
            /// プロパティ 上限推奨値
            /// </summary>
            public long? RecommendUpperValue
            {
                get => this.recommendUpperValue;
            }

            // 結果 チェック 超過 上限推奨値
            private CodeResultCheckParameterUser codeResultExceedingRecommendUpperValue;

            /// <summary>
            /// プロパティ 結果 チェック 超過 上限推奨値
            /// </summary>
            public CodeResultCheckParameterUser CodeResultExceedingRecommendUpperValue
            {
                get => this.codeResultExceedingRecommendUpperValue;
            }

            // 下限推奨値
            private long? recommendLowerValue;

            /// <summary>
            /// プロパティ 下限推奨値
            /// </summary>
            public long? RecommendLowerValue
            {
                get => this.recommendLowerValue;
            }

            // 結果 チェック 超過 下限推奨値
            private CodeResultCheckParameterUser codeResultBelowingRecommendLowerValue;

            /// <summary>
            /// プロパティ 結果 チェック 超過 下限推奨値
            /// </summary>
            public CodeResultCheckParameterUser CodeResultBelowingRecommendLowerValue
            {
                get => this.codeResultBelowingRecommendLowerValue;
            }

            // フラグ DHCP有
            private bool isValidDhcp;

            /// <summary>
            /// フラグ DHCP有
            /// </summary>
            public bool IsValidDhcp
            {
                get => this.isValidDhcp;

                set => this.isValidDhcp = value;
            }

            // リスト 最上位オクテット 無効
            private List<byte> listOctetNo1Invalid;

            /// <summary>
            /// プロパティ リスト 最上位オクテット 無効
            /// </summary>
            public List<byte> ListOctetNo1Invalid
            {
                get => new List<byte>(this.listOctetNo1Invalid);
            }

            // 最上位 最大
            private byte? maximumOctetNo1;

            /// <summary>
            /// プロパティ 最上位 最大
            /// </summary>
            public byte? MaximumOctetNo1
            {
                get => this.maximumOctetNo1;

                set => this.maximumOctetNo1 = value;
            }

            // 値 サブネットマスク
            private uint? valueSubnetMask;

            /// <summary>
            /// 値 サブネットマスク
            /// </summary>
            public uint? ValueSubnetMask
            {
                get => this.valueSubnetMask;

                set => this.valueSubnetMask = value;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public InformationAttributeValidPrameterUser()
            {
                this.listRangeValid = new List<long[]>();
                this.listRangeValid.Clear();

                this.listOctetNo1Invalid = new List<byte>();
                this.listOctetNo1Invalid.Clear();
            }

            /// <summary>
            /// 有効な範囲 追加
            /// </summary>
            /// <param name="valueLowerLimit">下限</param>
            /// <param name="valueUpperLimit">上限</param>
            public void AddRangeValid(long valueLowerLimit, long valueUpperLimit)
            {
                // A lower limit equal to the upper limit is accepted as a single-value range. Only
                // a reversed pair throws.
                if (valueUpperLimit < valueLowerLimit)
                {
                    // 失敗処理 関数 例外 通知
                    throw new MessageTriggerProcessingException(
                        (UInt16)0xC909,
                        global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestParameter,
                        new string[]
                        {
                            valueLowerLimit.ToString(),
                            valueUpperLimit.ToString()
                        });
                }

                // The array length is Upper + 1 = 2, laid out as [Lower, Upper] by
                // IndexRangeValid.
                this.listRangeValid.Add(new long[(int)IndexRangeValid.Upper + 1]
                {
                    valueLowerLimit, valueUpperLimit
                });
            }

            /// <summary>
            /// 有効範囲 リスト 置き換え
            /// </summary>
            /// <param name="listRangeValidNew"> 有効な 範囲内の値 下限 上限 リスト 置き換える内容</param>
            /// <exception cref="ArgumentException"></exception>
            public void ExchangeRangeValid(List<long[]> listRangeValidNew)
            {
                // Every pair is checked before anything is assigned. On the first bad pair
                // ArgumentException is thrown and the old list stays in place.
                foreach (var _rangeIndex in listRangeValidNew)
                {
                    // 範囲の次元数が調整済み、かつ上限値 >=下限値を満たすか
                    if ((_rangeIndex.GetLength(0) != Enum.GetNames(
                        typeof(IndexRangeValid)).GetLength(0)) || (_rangeIndex[(int)IndexRangeValid.Upper] <
                        _rangeIndex[(int)IndexRangeValid.Lower]))
                    {
                        throw new ArgumentException();
                    }
                }

                // The validated list is stored by reference, so later changes the caller makes to
                // it bypass these checks.
                this.listRangeValid = listRangeValidNew;
            }

            /// <summary>
            /// 推奨値 設定
            /// </summary>
            /// <param name="recommendValue">推奨値</param>
            /// <param name="codeResultOverRecommendValue">推奨値外検知 結果 パラメータ コード</param>
            /// <param name="isUpper">フラグ 上限側</param>
            public void SetRecommendValue(long recommendValue, CodeResultCheckParameterUser
                codeResultOverRecommendValue, bool isUpper)
            {
                // Each call sets one side only. The other side keeps its previous value, or null
                // if it was never set.
                if (isUpper == true)
                {
                    // The value and its result code are stored as a pair, so the code always
                    // belongs to the most recent value on that side.
                    this.recommendUpperValue = recommendValue;
                    this.codeResultExceedingRecommendUpperValue = codeResultOverRecommendValue;
                }
                else
                {
                    this.recommendLowerValue = recommendValue;
                    this.codeResultBelowingRecommendLowerValue = codeResultOverRecommendValue;
                }
            }

            /// <summary>
            /// 最上位オクテット 無効 追加
            /// </summary>
            /// <param name="valueInvalid">無効値</param>
            public void AddOctetNo1Invalid(byte valueInvalid)
            {
                // Duplicate values are not filtered out.
                this.listOctetNo1Invalid.Add(valueInvalid);
            }
        }

        /// <summary>
        /// 結果 入力サイズ 出力 フィールドバス 計算
        /// </summary>
        private class ResultCalculateSizeInputOutputFieldBus
        {
            // サイズ 入力 フィールドバス 計算
            private uint? sizeByteFieldBusInput;

            /// <summary>
            /// サイズ 入力 フィールドバス 計算
            /// </summary>
            public uint? SizeByteFieldBusInput
            {
                get => this.sizeByteFieldBusInput;
            }

            // サイズ 出力 フィールドバス 計算
            private uint? sizeByteFieldBusOutput;

            /// <summary>
            /// サイズ 出力 フィールドバス 計算
            /// </summary>
            public uint? SizeByteFieldBusOutput
            {
                get => this.sizeByteFieldBusOutput;
            }

            // パターン サイズ I/O域 フィールドバス
            private PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbusInput;

            /// <summary>
            /// パターン サイズ I/O域 フィールドバス 入力
            /// </summary>
            public PatternSizeIoAreaFieldbus PatternSizeIoAreaFieldbusInput
            {
                get => this.patternSizeIoAreaFieldbusInput;
            }

            // パターン サイズ I/O域 フィールドバス
            private PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbusOutput;

            /// <summary>
            /// パターン サイズ I/O域 フィールドバス 出力
            /// </summary>
            public PatternSizeIoAreaFieldbus PatternSizeIoAreaFieldbusOutput
            {
                get => this.patternSizeIoAreaFieldbusOutput;
            }

            // サイズ バイト数 入力 フィールドバス ヘッダ
            private uint sizeByteFieldBusInputHeader;

            /// <summary>
            /// サイズ バイト数 入力 フィールドバス ヘッダ
            /// </summary>
            public uint SizeByteFieldBusInputHeader
            {
                get => this.sizeByteFieldBusInputHeader;
            }

            // サイズ バイト数 出力 フィールドバス ヘッダ
            private uint sizeByteFieldBusOutputHeader;

            /// <summary>
            /// サイズ バイト数 出力 フィールドバス ヘッダ
            /// </summary>
            public uint SizeByteFieldBusOutputHeader
            {
                get => this.sizeByteFieldBusOutputHeader;
            }

            // 種類 ネットワーク
            private TypeNetwork typeNetwork;

            /// <summary>
            /// 種類 ネットワーク
            /// </summary>
            public TypeNetwork TypeNetwork
            {
                get => this.typeNetwork;
            }

            // 数 拡張 サイクリック
            private uint? countExtendedCyclic;

            /// <summary>
            /// 数 拡張 サイクリック
            /// </summary>
            public uint? CountExtendedCyclic
            {
                get => this.countExtendedCyclic;
            }

            // 数 使用 占有チャンネル
            private uint? countChannelsOccupied;

            /// <summary>
            /// 数 使用 占有チャンネル
            /// </summary>
            public uint? CountChannelsOccupied
            {
                get => this.countChannelsOccupied;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="sizeByteFieldBusInput">I/O域サイズ</param>
            /// <param name="sizeByteFieldBusOutput">フィールドバス通信 サイズ バイト数 Output 計算</param>
            /// <param name="patternSizeIoAreaFieldbusInput">パターン サイズ I/O域 フィールドバス</param>
            /// <param name="patternSizeIoAreaFieldbusOutput">パターン サイズ I/O域 フィールドバス</param>
            /// <param name="sizeByteFieldBusInputHeader">サイズ バイト数 入力 フィールドバス ヘッダ</param>
            /// <param name="sizeByteFieldBusOutputHeader">サイズ バイト数 出力 フィールドバス ヘッダ</param>
            /// <param name="typeNetwork">種類 ネットワーク</param>
            /// <param name="countExtendedCyclic">数 拡張 サイクリック</param>
            /// <param name="countChannelsOccupied">数 使用 占有チャンネル</param>
            public ResultCalculateSizeInputOutputFieldBus(
                uint? sizeByteFieldBusInput,
                uint? sizeByteFieldBusOutput,
                PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbusInput,
                PatternSizeIoAreaFieldbus patternSizeIoAreaFieldbusOutput,
                uint sizeByteFieldBusInputHeader,
                uint sizeByteFieldBusOutputHeader,
                TypeNetwork typeNetwork,
                uint? countExtendedCyclic,
                uint? countChannelsOccupied)
            {
                // All values are stored exactly as given. Null sizes and counts are allowed and
                // stay null.
                this.sizeByteFieldBusInput = sizeByteFieldBusInput;
                this.sizeByteFieldBusOutput = sizeByteFieldBusOutput;
                this.patternSizeIoAreaFieldbusInput = patternSizeIoAreaFieldbusInput;
                this.patternSizeIoAreaFieldbusOutput = patternSizeIoAreaFieldbusOutput;
                this.sizeByteFieldBusInputHeader = sizeByteFieldBusInputHeader;
                this.sizeByteFieldBusOutputHeader = sizeByteFieldBusOutputHeader;
                this.typeNetwork = typeNetwork;
                this.countExtendedCyclic = countExtendedCyclic;
                this.countChannelsOccupied = countChannelsOccupied;
            }
        }

        /// <summary>
        /// 結果 チェック コマンド パラメータ ユーザ
        /// </summary>
        private class ResultCheckCommandUserParameter : ResultCheckCommand
        {
            // 結果 入力サイズ 出力 フィールドバス 計算
            private ResultCalculateSizeInputOutputFieldBus
                resultCalculateSizeInputOutputFieldBus;

            /// <summary>
            /// プロパティ 結果 入力サイズ 出力 フィールドバス 計算
            /// </summary>
            public ResultCalculateSizeInputOutputFieldBus
                ResultCalculateSizeInputOutputFieldBus
            {
                get => this.resultCalculateSizeInputOutputFieldBus;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="status">ステータス</param>
            /// <param name="codeErrorApplication">コード エラーアプリケーション</param>
            /// <param name="historyTargetProcess">履歴 対象処理</param>
            /// <param name="details">詳細 パラメータ</param>
            /// <param name="options">オプションパラメータ</param>
            /// <param name="resultCalculateSizeInputOutputFieldBus">結果 入力サイズ 出力 フィールドバス 計算</param>
            internal ResultCheckCommandUserParameter
                (
                StatusResultCheck status,
                ErrorApplication codeErrorApplication,
                string historyTargetProcess,
                string[] details,
                string[] options,
                ResultCalculateSizeInputOutputFieldBus
                    resultCalculateSizeInputOutputFieldBus
                )
                : base
                (
                    status,
                    codeErrorApplication,
                    historyTargetProcess,
                    details,
                    options
                )
            {
                // The calculation result is stored as given and may be null.
                this.resultCalculateSizeInputOutputFieldBus =
                    resultCalculateSizeInputOutputFieldBus;
            }
        }

        /// <summary>
        /// 情報 レジスタ パラメータ ファイル
        /// </summary>
        private class InformationRegisterParameterFile : ValueRegister
        {
            // アドレス
            private ushort address;

            /// <summary>
            /// プロパティ アドレス
            /// </summary>
            public ushort Address
            {
                get => this.address;
            }

            // ディクショナリ 属性 BIT 単位
            private Dictionary<byte, AttributeRegisterBit> attributeBits;

            /// <summary>
            /// ディクショナリ 属性 BIT 単位
            /// </summary>
            public Dictionary<byte, AttributeRegisterBit> AttributeBits
            {
                get
                {
                    // 返却 属性 BIT 単位
                    Dictionary<byte, AttributeRegisterBit> _attributeBitsReturn = null;

                    // When no bit attributes were supplied, this returns null rather than an empty
                    // dictionary.
                    if (this.attributeBits != null)
                    {
                        // Each read returns a new dictionary, so adding or removing keys does not
                        // affect this object. The AttributeRegisterBit instances are still shared.
                        _attributeBitsReturn =
                            new Dictionary<byte, AttributeRegisterBit>(this.attributeBits);
                    }

                    return _attributeBitsReturn;
                }
            }

            // フラグ 書き込み
            private bool canWrite;

            /// <summary>
            /// プロパティ フラグ 書き込み
            /// </summary>
            public bool CanWrite
            {
                get => this.canWrite;
            }

            // ワードサイズ
            private ushort sizeDataWord;

            /// <summary>
            /// プロパティ ワードサイズ
            /// </summary>
            public ushort SizeDataWord
            {
                get => this.sizeDataWord;
            }

            // データ シンボル
            private string symbol = string.Empty;

            /// <summary>
            /// データ シンボル
            /// </summary>
            public string Symbol
            {
                get => this.symbol;
            }

            // 日時 取得
            private DateTime timeAcquisition = DateTime.MinValue;

            /// <summary>
            /// 経過時間 取得完了から
            /// </summary>
            public int TimeElapsed
            {
                // Milliseconds since construction, rounded to the nearest integer. For example,
                // 1234.6 ms gives 1235.
                get => (int)Math.Round((DateTime.Now - this.timeAcquisition).
                        TotalMilliseconds);
            }

            // 値
            private uint? value;

            /// <summary>
            /// 値
            /// </summary>
            public uint? Value
            {
                get => this.value;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="address">アドレス</param>
            /// <param name="attributeBits">属性 BIT 単位</param>
            /// <param name="canWrite">フラグ 書き込み</param>
            /// <param name="sizeDataWord">ワードサイズ</param>
            /// <param name="symbol">データ シンボル</param>
            /// <param name="value">値</param>
            internal InformationRegisterParameterFile(
                ushort address,
                Dictionary<byte, AttributeRegisterBit> attributeBits,
                bool canWrite,
                ushort sizeDataWord,
                string symbol,
                uint? value)
                : base()
            {
                this.address = address;
                // The dictionary is stored by reference. Only the getter hands out copies.
                this.attributeBits = attributeBits;
                this.canWrite = canWrite;
                this.sizeDataWord = sizeDataWord;
                this.symbol = symbol;
                this.value = value;

                // The timestamp is taken after all fields are assigned, and TimeElapsed counts
                // from this moment.
                this.timeAcquisition = DateTime.Now;
            }
        }

        /// <summary>
        /// 定義 アドレス インデックステーブル（A100）
        /// </summary>
        private enum AddressIndexTable
        {
            ///<summary>コードモデル</summary>
            CodeModel = 0,

            ///<summary>個数</summary>
            CountMember = 1,

            ///<summary>リスト</summary>
            CountList = 2,

            ///<summary>受信バッファサイズ </summary>
            SizeRecieveBuffer = 3,

            ///<summary>送信バッファサイズ</summary>
            SizeSendBuffer = 4,

            ///<summary>予約1</summary>
            Reserve1 = 5,

            ///<summary>予約2</summary>
            Reserve2 = 6,

            ///<summary>予約3</summary>
            Reserve3 = 7,

            ///<summary>情報インデックス先頭</summary>
            StartInformationCategoryIndex = 8
        }

        /// <summary>
        /// 定義 オフセット インデックステーブル カテゴリ インデックス（0）
        /// </summary>
        private enum OffsetIndexTableCategoryIndex
        {
            ///<summary>カテゴリID</summary>
            IdCategory = 0,

            ///<summary>コードモデル カテゴリ</summary>
            CodeModelCategory = 1,

            ///<summary>個数</summary>
            CountMember = 2,

            ///<summary>リスト</summary>
            CountList = 3,

            ///<summary>レジスタアドレス</summary>
            AddressStartMember = 4,

            ///<summary>IDアドレス</summary>
            AddressStartIdMember = 5,

            ///<summary>書込み権限ビット開始アドレス</summary>
            AddressStartBitAccess = 6,

            ///<summary>ワードサイズ</summary>
            SizeDataWord = 7
        }

        /// <summary>
        /// 定義 オフセット インデックス メッセージ オプション その他
        /// </summary>
        private enum OffsetIndexMessageOptionOther
        {
            ///<summary>ID 対象 パラメータシステム取得</summary>
            IdTargetGettingParameterSystem = 0,

            ///<summary>リスト カテゴリID</summary>
            ListIdCategry = 1,

            ///<summary>パラメータ ユーザ 情報 先頭</summary>
            StartInformationParameterUser = 2,
        }

        /// <summary>
        /// 定義 コード 結果 チェック パラメータ ユーザ
        /// </summary>
        private enum CodeResultCheckParameterUser
        {
            /// <summary>正常</summary>
            Ok = 0x0000,

            /// <summary>形式異常</summary>
            FormatError = 0x0001,

            /// <summary>定義なし</summary>
            Undefine = 0x0002,

            /// <summary>書き込み権限無し</summary>
            WriteProhibited = 0x0100,

            /// <summary>フィールドバス 入力サイズ出力 計算 失敗</summary>
            FailureCalculateSizeInputOutputFieldBus = 0x1000,

            /// <summary>最小値オーバー</summary>
            BelowEffectiveMinimumValue = 0x4000,

            /// <summary>最大値オーバー</summary>
            MaximumValueExceeded = 0x5000,

            // 異常

            /// <summary>有効範囲外</summary>
            OutOfEffectiveRange = 0x8000,

            // 警告

            /// <summary>最速移動速度最小値未満</summary>
            ControllerDriverParameter8LessThanMinv = 0xC000,

            /// <summary>位置決め完了範囲最小値未満</summary>
            ControllerDriverParameter26LessThanMinv = 0xC001,

            /// <summary>初期移動速度最小値未満</summary>
            ControllerDriverParameter35LessThanMinv = 0xC002,

            /// <summary>通常加速度最小値未満</summary>
            ControllerDriverParameter47LessThanMinv = 0xC003,

            /// <summary>加減速度 原点復帰加速度未満</summary>
            ControllerDriverParameter9LessThanRacc = 0xD000,
            // Members the functions layer names (added).
            FieldBusAddressOverValueLimitMaximum = 53249,
            FieldBusAddressOverValueLimitMinimum = 53250,
        }

        /// <summary>
        /// フィールド 変数 パラメータ ユーザ シンボル選択値 OFF
        /// </summary>
        private enum ParameterUserValueBitControllerDriver3Value2Bits : UInt16
        {
            /// <summary>原点センサ</summary>
            OriginSensorInputPolarity = 18,

            /// <summary>オーバーランセンサ</summary>
            OverunSaensorInputPolarit = 19,

            /// <summary>クリープセンサ</summary>
            CreepSensorInputPolarity = 20,

            /// <summary>原点確認部センサ</summary>
            OriginCheckSensorInputPolarity = 43,

            /// <summary>ベルトカットセンサ</summary>
            BeltCutSensorInputPolarity = 76,
            // Members the functions layer names (added).
            ClampLevelSettings = 77,
            HoldingCompletionDetectionThreshold = 78,
            OffsetAdjustmentValueAutomatic = 79,
            RangeAdjustmentGain = 80,
            OffsetAdjustmentValue = 81,
        }

        /// <summary>
        /// フィールド 変数 数値対象 コ―ド変換パラメータ ユーザ セット 進捗
        /// コントローラドライバパラメータ パーセント
        /// </summary>
        private enum NumberParameterUserConvertCodePercentageControllerDriver : UInt16
        {
            /// <summary>停止点位置決め限界電流値</summary>
            ValueLimitedCurrentStopPositioning = 12,

            ///<summary>原点復帰限界電流値</summary>
            ValueLimitedCurrentReturnHome = 13,

            /// <summary>オーバーライド速度選択</summary>
            OverrideSpeed = 46,

            ///<summary>トルク制限値</summary>
            ValueLimitedTorque = 57,

            ///<summary>衝突判定１電流値 率</summary>
            ValueCurrentCollisionDetermination1 = 213,

            ///<summary>衝突判定２電流値 率</summary>
            ValueCurrentCollisionDetermination2 = 217,

            ///<summary>衝突判定３電流値 率</summary>
            ValueCurrentCollisionDetermination3 = 221,
        }

        /// <summary>
        /// 定義 インデックス パラメータ システム属性
        /// </summary>
        protected enum IndexAttributeParameterSystem
        {
            /// <summary>カテゴリID</summary>
            IdCategory = 0,

            ///<summary>アドレス レジスタ</summary>
            AddressRegister = 1,

            ///<summary>番号 リスト</summary>
            NumberList = 2,

            ///<summary>シンボル レジスタ</summary>
            SymbolRegister = 3,

            ///<summary>ワードサイズ</summary>
            SizeWord = 4,

            ///<summary>フラグ 書込可</summary>
            FlagCanWrite = 5,

            ///<summary>シンボル ビット</summary>
            SymbolBit = 6,
        }

        /// <summary>
        /// 拡張子用のインデックス （バックアップ用）
        /// </summary>
        protected enum IndexBackupExtension
        {
            /// <summary>プロジェクトファイル拡張子</summary>
            Extension = 0, //拡張子

            /// <summary>システムコード</summary>
            SystemCode = 1, //systemcode

            /// <summary>ユニットコード</summary>
            UnitCode = 2, //UnitCode

            /// <summary>機種名</summary>
            MachineName = 3, //機種名

            /// <summary>バックアップの種類（拡張）</summary>
            TypeRestrictionExtension = 4,

            /// <summary>拡張子 </summary>
            ExtentionConvertable = 5, //ExtentionConvertable

            /// <summary>パラメータ ユーザ格納有無</summary>
            HasParameter = 6, //パラメータ ユーザ格納有無

            /// <summary>位置決めデータの有無</summary>
            HasPositionData = 7, //位置決めデータ格納有無

            /// <summary>プレスプログラム設定データの有無</summary>
            HasPressProgram = 8,
        }

        /// <summary>
        /// 定義 インデックス ヘッダ インデックス テーブル
        /// </summary>
        private enum IndexHeaderIndexTable
        {
            ///<summary>コードモデル</summary>
            CodeModel = 0,

            ///<summary>個数</summary>
            CountMember = 1,

            ///<summary>リスト</summary>
            CountList = 2,

            ///<summary>受信バッファサイズ</summary>
            SizeRecieveBuffer = 3,

            ///<summary>送信バッファサイズ</summary>
            SizeSendBuffer = 4,

            ///<summary>予約1</summary>
            Reserve1 = 5,

            ///<summary>予約2</summary>
            Reserve2 = 6,

            ///<summary>予約3</summary>
            Reserve3 = 7,
        }

        /// <summary>
        /// 定義 範囲内 有効な対象値
        /// </summary>
        private enum IndexRangeValid
        {
            /// <summary>
            /// 下限
            /// </summary>
            Lower = 0,

            /// <summary>
            /// 上限
            /// </summary>
            Upper,
        }

        /// <summary>
        /// 定義 情報 デジタル 小数点以下桁数 レジスタ 調整用
        /// </summary>
        private enum InformationRegisterDigitsDecimalPlaceAdjust
        {
            ///<summary>最高速</summary>
            Maxv = 2,

            ///<summary>最低速</summary>
            Minv = 2,

            ///<summary>リード量</summary>
            Lead = 2,

            ///<summary>最高加速</summary>
            Maxa = 2,

            ///<summary>原点復帰加速</summary>
            Racc = 2,

            ///<summary>初期速度</summary>
            Mini = 2,

            ///<summary>最大押し幅</summary>
            Mxpt = 0,

            ///<summary>最大押し力</summary>
            Mxph = 2,

            ///<summary>押し付け停止位置判定領域</summary>
            Mxpp = 0,
        }

        /// <summary>
        /// 定義 情報 速度 初期速 加速度 減加速度 モード
        /// </summary>
        private enum InformationSpeedInitialModeAccelerationAndDeceleration
        {
            /// <summary>
            /// 台形
            /// </summary>
            Trapezoid = 0,

            /// <summary>
            /// S字
            /// </summary>
            S_Shape = 1,

            /// <summary>
            /// 一次遅れ
            /// </summary>
            FirstOrderLag = 2,

            /// <summary>
            /// 予約
            /// </summary>
            Reserve = 3,
        }

        /// <summary>
        /// 定義 情報 パラメータ ユーザ チェック結果
        /// </summary>
        private enum InformationUserParameterCheckResult
        {
            /// <summary>
            /// These are positions within one user parameter check result entry, in the order 0
            /// number, 1 value, 2 result code, 3 detail.
            /// </summary>
            NumberUserParameter = 0,
            Value = 1,
            CodeResultCheckParameterUser = 2,
            Detail = 3,
        }

        /// <summary>
        /// 定義 アドレス エンコーダ パラメータ リスト バージョン
        /// </summary>
        private enum AddressEncoderParameterListVersion : Int32
        {
            /// <summary>パラメータ バージョン1</summary>
            Parameter1 = 636,

            /// <summary>パラメータ バージョン2</summary>
            Parameter2 = 764,

            /// <summary>パラメータ バージョン3</summary>
            Parameter3 = 892,

            /// <summary>パラメータ バージョン4</summary>
            Parameter4 = 1020,

            /// <summary>パラメータ バージョン5</summary>
            Parameter5 = 1148,

            /// <summary>パラメータ バージョン6</summary>
            Parameter6 = 1276,

            /// <summary>メンテ情報A面 1</summary>
            MaintenanceA1 = 1404,

            /// <summary>メンテ情報B面 1</summary>
            MaintenanceB1 = 1660,

            /// <summary>メンテ情報B面 2</summary>
            MaintenanceB2 = 1788,

            /// <summary>個体識別情報</summary>
            InformationIndividualIdentification = 1916,
        }

        /// <summary>
        /// 定義  モード 操作 フィールドバス
        /// </summary>
        private enum ModeOperationFieldBus
        {
            /// <summary>
            /// モード 0
            /// </summary>
            Mode0 = 0,

            /// <summary>
            /// モード 1
            /// </summary>
            Mode1 = 1,

            /// <summary>
            /// モード 2
            /// </summary>
            Mode2 = 2,

            /// <summary>
            /// モード 3
            /// </summary>
            Mode3 = 3,

            /// <summary>
            /// モード 4
            /// </summary>
            Mode4 = 4,

            /// <summary>
            /// モード 5
            /// </summary>
            Mode5 = 5,

            /// <summary>
            /// モード 6
            /// </summary>
            Mode6 = 6,

            /// <summary>
            /// モード 7
            /// </summary>
            Mode7 = 7,

            /// <summary>
            /// モード 8
            /// </summary>
            Mode8 = 8,

            /// <summary>
            /// モード 9
            /// </summary>
            Mode9 = 9,
        }

        /// <summary>
        /// 数 ステーション
        /// </summary>
        private enum CountStation
        {
            /// <summary>
            /// ステーション 1
            /// </summary>
            Station1 = 1,

            /// <summary>
            /// ステーション 2
            /// </summary>
            Station2 = 2,

            /// <summary>
            /// ステーション 3
            /// </summary>
            Station3 = 3,

            /// <summary>
            /// ステーション 4
            /// </summary>
            Station4 = 4,
        }

        /// <summary>
        /// カテゴリ サイズ I/O域 フィールドバス
        /// </summary>
        private enum CategorySizeIoAreaFieldbus
        {
            /// <summary>
            /// カテゴリ なし
            /// </summary>
            CategoryNon = 0,

            /// <summary>
            /// カテゴリ 1
            /// </summary>
            Category1 = 1,

            /// <summary>
            /// カテゴリ 2
            /// </summary>
            Category2 = 2,

            /// <summary>
            /// カテゴリ 3
            /// </summary>
            Category3 = 3,

            /// <summary>
            /// カテゴリ 4
            /// </summary>
            Category4 = 4,
        }

        /// <summary>
        /// 定義 インデックス 配列 パターン サイズ I/O域 フィールドバス
        /// </summary>
        private enum IndexArrayPatternSizeIoAreaFieldbus
        {
            /// <summary>
            /// 入力 IO域
            /// </summary>
            Input = 0,

            /// <summary>
            /// 出力 IO域
            /// </summary>
            Output = 1,
        }

        /// <summary>
        /// フィールド 変数 値 パラメータ ユーザ シンボル選択
        /// ドライバパラメータ 2
        /// </summary>
        private enum ParameterUserValueBitControllerDriver : UInt16
        {
            /// <summary>ダイナミックブレーキ</summary>
            DynamicBrake = 14,

            /// <summary>入力停止</summary>
            InputPause = 15,

            /// <summary>サーボONの入力選択</summary>
            ServoOnInput = 21,

            /// <summary>動作指令種別</summary>
            TypeMovementCommand = 27,

            /// <summary>励磁相信号検出動作初期移動方向</summary>
            ExcitationPhaseSignalDetectionOperationInitialMovementDirection = 28,

            /// <summary>励磁相信号検出時間</summary>
            TimeExcitationPhaseSignalDetection = 29,

            /// <summary>ポールセンス種別</summary>
            TypePaulSense = 30,

            /// <summary>位置決め完了信号出力方式</summary>
            PositioningCompletionSignalOutputMethod = 39,

            /// <summary>原点復帰入力選択</summary>
            InputHomeReturn = 40,

            /// <summary>運転モード切替入力選択</summary>
            InputOperationMode = 41,

            /// <summary>FUNCTION入力選択</summary>
            FunctionEnable = 42,

            /// <summary>トルク試験範囲指定方式</summary>
            TorqueTestRange = 51,

            /// <summary>速度初期モード（緩急加減速）</summary>
            SpeedInitialModeAccelerationAndDeceleration = 52,

            /// <summary>初期停止モード</summary>
            InitialStopMode = 53,

            /// <summary>偏差クリアサーボオフ・アラーム・停止時</summary>
            ClearDeviationServoOffAlarmStop = 58,

            /// <summary>トルク制限中の偏差error監視</summary>
            DuringTorqueLimitationDeviationErrorMonitoring = 59,

            /// <summary>偏差カンウタクリア入力選択</summary>
            InputDeviationCounterClear = 60,

            /// <summary>トルク制限指令入力選択</summary>
            InputTorqueLimitCommand = 61,

            /// <summary>パルスカウント方向</summary>
            PulseCountDirection = 62,

            /// <summary>指令パルスモード入力</summary>
            InputModeCommandPulse = 63,

            /// <summary>指令パルスモード極性入力</summary>
            InputModePolarityCommandPulse = 64,

            /// <summary>強制停止入力</summary>
            InputForcedStop = 67,

            /// <summary>フィードバックパルス出力</summary>
            FeedbackPulseOutput = 68,

            /// <summary>フィードバックパルス形成</summary>
            FeedbackPulseForm = 69,

            /// <summary>フィードバックパルス種別（極性）</summary>
            FeedbackPulseTypePolarity = 70,

            /// <summary>エンコーダ電圧のレベル</summary>
            LevelEncoderVoltage = 73,

            /// <summary>PIO電源監視</summary>
            PioPowerSupplyMonitoring = 74,

            /// <summary>電磁ブレーキ電源監視</summary>
            ElectromagneticBrakePowerSupplyMonitoring = 75,

            /// <summary>軸動作種別</summary>
            TypeAxisOperation = 78,

            /// <summary>ロータリーモード選択</summary>
            RotationAxisModeSelection = 79,

            /// <summary>ロータリー最短指定選択</summary>
            SelectRotationAxisShortcut = 80,

            /// <summary>絶対単位系での使用選択</summary>
            UseAbsoluteUnit = 83,

            /// <summary>フィールドバスのI/Oフォーマット</summary>
            FieldBusInputOutputFormat = 90,

            /// <summary>押し当て揺れ停止電流リミット</summary>
            PushingSwingStopCurrentLimit = 91,

            /// <summary>ロードセル使用選択</summary>
            SelectLoadCellUse = 92,

            /// <summary>押し付け制御選択</summary>
            SelectionPushControl = 93,

            /// <summary>初速度減衰次数</summary>
            InitialDampingNumber = 109,

            /// <summary>SV-OFF時停止方法</summary>
            StopAtServoOff = 110,

            /// <summary>カレンダー機能の使用選択</summary>
            UseCalendarFunctionSelection = 111,

            /// <summary>モニタリングモード</summary>
            ModeSelectMonitoring = 112,

            /// <summary>モニタリング周期</summary>
            MonitoringCycle = 113,

            /// <summary>送りパルスギア比使用選択</summary>
            FeedbackPulseGearRatioUseSelection = 114,

            /// <summary>起動時の自動ロードセルキャリブレーション</summary>
            AutomaticLoadCellCalibrationAtStartup = 117,

            /// <summary>ロードセルキャリブレーション未実施の押し当て動作</summary>
            LoadCellCalibrationIsIncompletePushOperation = 118,

            /// <summary>ゾーン出力種別</summary>
            SwitchingZoneOutput = 149,

            /// <summary>LIGHT FAULTアラーム信号出力選択</summary>
            SelectionLightFaultAlarmSignalOutput = 151,

            /// <summary>高出力設定</summary>
            SettingHighPower = 152,

            /// <summary>バッテリ保持時間</summary>
            AbsoluteBatteryHoldTime = 155,

            /// <summary>トルク試験異常LIGHT出力選択</summary>
            SelectionTorqueTestLightFaultOutput = 156,

            /// <summary>駆動源遮断アラームレベル</summary>
            DriveSourceCutoffAlarmLevel = 157,

            /// <summary>軸有効無効選択</summary>
            SelectionEnableDisableAxis = 158,

            /// <summary>FB半直接値モード速度</summary>
            FbHalfDirectValueModeSpeedUnit = 159,

            /// <summary>衝突検知機能</summary>
            CollisionDetectionFunction = 168,

            /// <summary>プレスプログラムアラーム時復帰動作初期値</summary>
            PressProgramAlarmReturnOperationInitialValue = 178,

            /// <summary>強制終了時プレスプログラム復帰</summary>
            PressProgramReturnAtForcedTermination = 179,

            /// <summary>負荷データアナログ出力</summary>
            OutputLoadDataAnalog = 180,

            /// <summary>押し付け方式</summary>
            PushingMethod = 181,

            /// <summary>オート電流ダウン機能の選択</summary>
            SelectionAutoCurrentDownFunction = 182,

            /// <summary>回生制御の選択</summary>
            SelectionRegenerativeControl = 184,

            /// <summary>出力信号の種別</summary>
            TypeOutputSignal = 186,

            /// <summary>非ポジショナモード時の指令出力完了判定時間</summary>
            CommandOutputCompletionJudgmentTimeInNonPositionerMode = 187,

            /// <summary>直値指令圧力負荷単位系</summary>
            DirectCommandPressureLoadUnit = 189,

            /// <summary>機能選択アクチュエータデータ位置</summary>
            SettingFunctionExpandedDataPosition = 191,

            /// <summary>アクチュエータ認識機能</summary>
            FunctionRecognitionActuator = 192,

            /// <summary>アクチュエータ認識初期化設定</summary>
            SettingActuatorRecognitionInitialization = 193,

            /// <summary>JOG動作の操作選択</summary>
            SwitchJog = 194,

            /// <summary>仮想運転による高速化機能</summary>
            VirtualOperation = 195,

            /// <summary>負荷モニタ値選択シンボル</summary>
            SymbolSelectionLoadMonitorValue = 198,

            /// <summary>安全ユニット選択</summary>
            SafetyUnitSelection = 199,

            /// <summary>安全機能 減速要求受付</summary>
            SafetyFunctionSpeedReductionRequestAcceptance = 200,

            /// <summary>安全機能 停止処理プレストップ要求受付</summary>
            SafetyFunctionStopProcessingPrestopRequestAcceptance = 201,

            /// <summary>安全機能 停止中移動要求受入</summary>
            SafetyFunctionReceiptOfMovementRequestDuringStop = 202,

            /// <summary>安全機能 減速要求率</summary>
            SafetyFunctionSpeedReductionDemandRate = 203,

            /// <summary>押力単位系選択</summary>
            SelectionUnitPress = 205,

            /// <summary>圧力単位系</summary>
            UnitPress = 206,

            /// <summary>位置単位系</summary>
            UnitPosition = 207,

            /// <summary>システムIO有効機能</summary>
            SystemIoEnableFunction = 209,

            /// <summary>ドライブレコーダー：モードの選択</summary>
            SelectionModeDriveRecorder = 210,

            /// <summary>ドライブレコーダー：保存する履歴数の選択</summary>
            SelectionCountHistorySavingDriveRecorder = 211,

            /// <summary>サイクルのバッファリング</summary>
            CycleBufferingDriveRecorder = 212,

            /// <summary>衝突判定1：電流の判定時間</summary>
            CollisionJudgmentTime1 = 215,

            /// <summary>衝突判定1：反転動作位置No.</summary>
            CollisionDetection1ReverseOperationPositionNo = 216,

            /// <summary>衝突判定2：電流の判定時間</summary>
            CollisionJudgmentTime2 = 219,

            /// <summary>衝突判定2：反転動作位置No.</summary>
            CollisionDetection2ReverseOperationPositionNo = 220,

            /// <summary>衝突判定3：電流の判定時間</summary>
            CollisionJudgmentTime3 = 223,

            /// <summary>衝突判定3：反転動作位置No.</summary>
            CollisionDetection3ReverseOperationPositionNo = 224,

            /// <summary>衝突検知機能 出力選択</summary>
            CollisionDetectionFunctionOutputSelection = 225,
            // Members the functions layer names (added).
            InputSignalType = 226,
            AreaSensorEffectiveSignal = 227,
            HomeSignalInputSetting = 228,
            StopMode = 229,
            AreaSensorEffectiveSignalSetting = 230,
            AIO1DrainLevel = 231,
            AIO1SourceLevel = 232,
            CloggingTorqueLowLevel = 233,
            EncoderAlarmDetectionDelayTime = 234,
            CurrentTalkAlarmLevel = 235,
            DropClear = 236,
            TorqueLimiter = 237,
            RegenerationMode = 238,
            ArrangementSignalInput = 239,
            FieldBusInput = 240,
            FieldBusSlaveInputType = 241,
            FieldBusSlaveInputPolarity = 242,
            AIO1TransmissionMeasurementData = 243,
            PositioningCompletionGainMultiplication = 244,
            UniaxialRotationType = 245,
            InputRmsTime = 246,
            InputRmsDirection = 247,
            Type = 248,
            ExtensionInputOutputTypeExtensionMode1 = 249,
            FIO0 = 250,
            PresetCompletedIdlingFlagReset = 251,
            LowDefaultUpload = 252,
            CollectSideSpecify = 253,
            MagneticPoleDetectionDetermineCount = 254,
            PresetResponseMonitoring = 255,
            ImpositionScopeExclusion = 256,
            MotorWindingCounts = 257,
            MotorVectorPhaseCorrectionValue = 258,
            PresetGuardSignalInput = 259,
            AxisSensorRowDefaultInstructionType = 260,
            HighCommunicationProtocolSelect = 261,
            DropZoneSetting = 262,
            AllAxisInputRmsDirection = 263,
            OldBitRead = 264,
            InputIpo1ControlLeft0 = 265,
            ServoPowerOnMethod = 266,
            UniaxialInputComprehensiveEncoder = 267,
            SerialTransmissionDataLength = 268,
            UniaxialSingleAxisEffectiveSignalSelect = 269,
            BoissonFullBusyStopInput = 270,
            BuiltInPLCGuardSignalInput = 271,
            TargetSpeedAttributeSelect = 272,
            TargetSpeedAttributeThreshold = 273,
            UpperLimitPositionRegistrationStatusAndStatusPlugging = 274,
            MagneticPoleCorrectionChangeDirection = 275,
            AutomaticDSChangeAndStopTime = 276,
            InputIpo1ControlLeft1 = 277,
            InputDataImportTiming = 278,
            TwoAxisSynchronousControl = 279,
            JointAutoCheck = 280,
            ExternalModeSignalInputSetting = 281,
            AdvancedSequenceEndCondition = 282,
            AdvancedNoOperationOutputSettingTime = 283,
            PhaseLengthAccompanyingPulseTrainMode = 284,
            BasicSynchronousControlMode = 285,
            UniaxialInputCommandValueAttribute = 286,
            PaletteTakeOutConfirmationZone = 287,
            AfterDetectionStrongMagneticFieldProcessingSetting = 288,
            PositioningCompletionDetectionConditions = 289,
            PositioningCompletionConditionInStationaryState = 290,
            OperationLimitationCheckConditionSetting = 291,
            AccelerationOperationLimitationCheckRange = 292,
            SlimeHighDetectionRepetitionCount = 293,
            TimingMode = 294,
            EachAxisSensorImbalanceDetectionImpossibleTime = 295,
            SettingOperatingModeCaseDoubleNotification = 296,
            FIO2EffectiveSetting = 297,
            StopModeUpdateTime = 298,
            DrHistoryLowDefaultIndication = 299,
            DrVectorPhaseCorrectionValueLowDefaultIndication = 300,
            ConflictInterferenceDetectionReferencePositionSetting1 = 301,
            CollisionDetectionReactionMode1 = 302,
            ConflictInterferenceDetectionReferencePositionSetting2 = 303,
            CollisionDetectionReactionMode2 = 304,
            ConflictInterferenceDetectionReferencePositionSetting3 = 305,
            CollisionDetectionReactionMode3 = 306,
            PositioningCompletionCondition = 307,
        }

        /// <summary>
        /// フィールド 変数 値 ビット パラメータ ユーザ シンボル選択
        /// コンベヤ制御モータ
        /// </summary>
        private enum ParameterUserValueBitConveyorControlMotor : UInt16
        {
            /// <summary>
            /// メカ非常停止時移送停止方法選択
            /// </summary>
            SelectionStopMethod = 4,

            /// <summary>
            /// 無線機能設定
            /// </summary>
            SettingWirelessFunction,
            // Members the functions layer names (added).
            OutputModeOfSpeedForceDependsDeviceData = 5,
            OutputModeOfStopStatusSignal = 6,
        }

        /// <summary>
        /// フィールド 変数 数値対象 コ―ド変換パラメータ ユーザ セット
        /// コントローラドライバ ボーレート
        /// </summary>
        private enum NumberParameterUserConvertCodeBaudrateControllerDriver : UInt16
        {
            /// <summary>シリアル通信速度選択</summary>
            SelectSpeedCommunicationSio = 16,

            /// <summary>シリアル通信速度選択2</summary>
            SelectSpeedCommunicationSio2 = 169,
        }

        /// <summary>
        /// フィールド 変数 数値対象 コ―ド変換パラメータ ユーザ セット
        /// ロボポンプ ボーレート
        /// </summary>
        private enum NumberParameterUserConvertCodeBaudrateRoboPump : UInt16
        {
            /// <summary>シリアル通信速度選択</summary>
            SelectSpeedCommunicationSio = 8,
        }

        /// <summary>
        /// フィールド 変数 数値対象 コ―ド変換パラメータ ユーザ セット
        /// ゲートウェイ ボーレート
        /// </summary>
        private enum NumberParameterUserConvertCodeBaudrateGateway : UInt16
        {
            /// <summary>
            /// シリアル通信速度
            /// </summary>
            BaudrateSio = 1,
        }

        /// <summary>
        /// 定義 ボーレート 通信速度 設定可能対象
        /// </summary>
        private enum BaudrateNotUseGatewaySioCommunicationSpeed
        {
            /// <summary>
            /// 14400ボーレート
            /// </summary>
            Baudrate14400 = 14400,

            /// <summary>
            /// 28800ボーレート
            /// </summary>
            Baudrate28800 = 28800,

            /// <summary>
            /// 76800ボーレート
            /// </summary>
            Baudrate76800 = 76800,
        }

        /// <summary>
        /// ヘッダファイル 非対象 ゲートウェイ
        /// </summary>
        private enum HeaderFileUnsupportGateway
        {
            /// <summary>
            /// MSCON GW
            /// </summary>
            MSconGw = 0,

            /// <summary>
            /// MCON GW
            /// </summary>
            MconGw = 1,

            /// <summary>
            /// MCON LC
            /// </summary>
            MconLc = 2,

            /// <summary>
            /// rcp6 gw
            /// </summary>
            Rcp6Gw = 3,

            /// <summary>
            /// format
            /// </summary>
            Fmt = 4,
        }

        /// <summary>
        /// ヘッダファイル 非対象 コントローラドライバ
        /// </summary>
        private enum HeaderFileUnsupportControllerDriver
        {
            /// <summary>
            /// 文字列
            /// </summary>
            String = 0,

            /// <summary>
            /// バージョン番号
            /// </summary>
            VerCtl = 1,

            /// <summary>
            /// チェックサム
            /// </summary>
            Chk = 2,
        }
    }
}
