using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary {
    /// <summary>
    /// 機能プロフィール クラス
    /// </summary>
    public abstract class FunctionProfile : IDisposable {

        /// <summary> 0 </summary>
        protected const byte CodeRejectionCompleted = 0;

        protected object identifierCommunication = null!;

        /// <summary> 解放済みか： [ True：解放済み，False：未解放 ] </summary>
        private bool _disposed = false;
        /// <summary> 仮想ファイル </summary>
        private VirtualFile virtualFile = null!;
        /// <summary> 仮想データベース </summary>
        private VirtualDb virtualDb = null!;
        /// <summary> パラメータ [ Key：パラメータキー，Value：パラメータ初期値 ] </summary>
        protected Dictionary<string, string> parametersNormal = null!;
        /// <summary> シーケンスごとの情報 [ Key：シーケンスID ] </summary>
        private readonly ConcurrentDictionary<string, InformationSequence> informationSequence = null!;

        /// <summary> レジスタインデックスヘッダ情報 </summary>
        private DataRegistersIndexHeader[]? dataRegistersIndexHeader;
        /// <summary> レジスタインデックスカテゴリ情報 </summary>
        private DataRegistersIndexCategory[]? dataRegistersIndexCategory;
        /// <summary> レジスタ属性情報 </summary>
        private AttributeRegisterFull[]? attributeRegisterFull;

        /// <summary> 100 </summary>
        protected const int PercentageMaximum = 100;

        /// <summary> 1 </summary>
        protected const int OffsetCheckLengthMessage = 1;

        /// <summary> 1 </summary>
        protected const int IndexTopCharacterEditing = 1;

        /// <summary> 2 </summary>
        protected const int ValueCheckEven = 2;
        /// <summary> 進捗率MAX </summary>
        protected const int RateProgressMaximum = 99;
        /// <summary> 最大のタイマー実施間隔(ms) : 300 </summary>
        private const int IntervalTimerMaximum = 300;
        /// <summary> 最小のタイマー実施間隔(ms) : 30 </summary>
        private const int IntervalTimerMinimum = 30;
        /// <summary> 対象アドレス_スレーブ用マスク </summary>
        private const ushort MaskIdTargetAddressSlave = 255;
        /// <summary> 0bit目のビットを取得するためのビットマスク </summary>
        protected const uint MaskBit0 = 1;
        /// <summary> 1 </summary>
        protected const int SizeBit1Bit = 1;
        /// <summary> 8 </summary>
        protected const int SizeBit1Byte = 8;
        /// <summary> 16 </summary>
        protected const int SizeBit1Word = 16;
        /// <summary> 32 </summary>
        protected const int SizeBit2Word = 32;
        /// <summary> 2 : （Modbus RTU 下位8bitセットにおいて消費するビット数とアドレスインデックス） </summary>
        protected const int SizeByte1Word = 2;
        /// <summary> 4 : （Modbus RTU 消費するビット数とアドレスインデックス） </summary>
        protected const int SizeByte2Word = 4;

        /// <summary> カンマを含む要素をCSVから取り出す際にReplaceで減らすダブルクォーテーションの合計数 </summary>
        protected const int CountDoubleQuotationRemovingElementCsvContainedComma = 2;

        /// <summary> 長さ：（ 1 固定 ） </summary>
        protected const int LengthCharactor = 1;

        /// <summary> 文字位置：2文字目：（ 1 ） </summary>
        protected const int IndexCharactorSecond = 1;

        /// <summary> オフセット -> Next </summary>
        protected const int OffsetNext = 1;

        /// <summary> オフセット -> Before </summary>
        protected const int OffsetBefore = 1;

        /// <summary> オフセット -> Last </summary>
        protected const int OffsetLast = 1;

        /// <summary> 0とみなさず、無効な要素として扱うことで判断する値 </summary>
        protected const int ValueDecisionExistenceSplittedString = 1;

        /// <summary> 1 </summary>
        protected const int OffsetOptionDetail = 1;

        /// <summary> 情報：シーケンスごと生成：初期の要素数：1 </summary>
        protected const int CountInformationSequenceOwn = 1;

        /// <summary> 処理完了最大待ち時間調整：100倍 </summary>
        protected const int ValueAdjustTimeMaximumWaitingTotalProcessing = 100;

        /// <summary> 2 </summary>
        protected const int DigitHexiadecimal1Byte = 2;

        /// <summary> 4 </summary>
        protected const int DigitHexiadecimal1Word = 4;

        /// <summary> 1 </summary>
        protected const int DifferanceAddressSlaveNumberAxis = 1;

        /// <summary> 1 </summary>
        protected const int OffsetAddress2Word = 1;






        /// <summary> 単位換算 : 単位切り替え用値 : 1000 </summary>
        protected const int ValueConvertUnitChangingDesignation = 1000;

        /// <summary> 調整時間 : 10000 </summary>
        protected const int ValueAdjustedTimeSpan = 10000;

        /// <summary> 【単位系用デフォルト値】 単位系倍率用：1 </summary>
        protected const int ValueConvertUnitDefault = 1;











        /// <summary> 4 </summary>
        private const int CountDataSplittedStringOctet = 4;

        /// <summary> 小数点位置を合わせるための先頭の 0 </summary>
        private const int OffsetAdjustDigitDecimalPlace = 1;







        /// <summary> 全軸レバー警報の表示閾値 : 128 </summary>
        protected const int ThresholdLevelAlarmAllowingOperate = 128;

        /// <summary> 言語判定パラメータ : 全般 </summary>
        private const int IndexLanguageParameterGeneral = 11;

        /// <summary> サポート情報取得 : 対応コード : アブソサポート情報 </summary>
        protected const uint CodeSupport94000001 = 0x94000001;

        /// <summary> アコン : 0(0x00) </summary>
        protected const byte CodeUintAconMin = 0x00;

        /// <summary> アコン : 79(0x4F) </summary>
        protected const byte CodeUintAconMax = 0x4F;

        /// <summary> 型変換（エンコーディング格納用） </summary>
        private TypeEncoding typeEncoding = default;

        /// <summary> スレーブごとのID </summary>
        private ushort? idTarget = (ushort)0;

        /// <summary>
        /// 機能プロフィール オブジェクトを初期化する
        /// </summary>
        /// <param name="idTarget">
        ///     ID
        /// </param>
        /// <param name="virtualFile">
        ///     仮想ファイル
        /// </param>
        /// <param name="virtualDb">
        ///     仮想データベース
        /// </param>
        /// <param name="parametersStartup">
        ///     起動用パラメータ
        /// </param>
        /// <param name="parametersNormal">
        ///     通常用パラメータ
        /// </param>
        /// <param name="pathDirectoryApplicationAssembly">
        ///     アプリケーションが実行中の PathDirectory[アセンブリ]( Environment.CurrentDirectory )
        /// </param>
        /// <param name="pathDirectoryApplicationArea">
        ///     アプリケーションが実行中の PathDirectory[領域]( User ) : ( Access Rights )
        /// </param>
        public FunctionProfile(ushort? idTarget, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup,
                               Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) {
            this.idTarget = idTarget;
            this.virtualFile = virtualFile;
            this.virtualDb = virtualDb;
            this.pathDirectoryApplicationAssembly = pathDirectoryApplicationAssembly;
            this.pathDirectoryApplicationArea = pathDirectoryApplicationArea;

            // The dictionary is copied so later changes by the caller do not reach this instance.
            // The getter also returns a copy.
            this.parametersNormal = new Dictionary<string, string>(parametersNormal);

            // Empty handlers are attached so the events always have at least one subscriber until
            // Dispose clears them.
            this.MessageExchange += delegate (object? sender, MessageExchangeEventArgs e) { return; };
            this.VirtualSlaveMachineGroupPass += delegate (object? sender, VirtualSlaveMachineGroupPassEventArgs e) { return; };
            this.SequenceProcessAbort += delegate (object? sender, SequenceProcessAbortEventArgs e) { return; };

            this.identifierCommunication = new object();

            this.informationSequence = new ConcurrentDictionary<string, InformationSequence>();
        }

        /// <summary> 機能プロフィール オブジェクトを初期化する（引数なし） </summary>
        private FunctionProfile() {
        }

        /// <summary> オブジェクト使用終了時 : 解放処理メソッド </summary>
        public void Dispose() {
            // Dispose runs only once. Later calls do nothing.
            if (!this._disposed) {
                this._disposed = true;

                this.MessageExchange = null;
                this.VirtualSlaveMachineGroupPass = null;
                this.SequenceProcessAbort = null;

                GC.SuppressFinalize(this);
            }
        }



        /// <summary> 機能の識別情報を示す文字列 </summary>
        public abstract string IdFunction { get; }
        /// <summary> 処理にて使用するための文字列型のメソッドの戻り値型
        /// <para>
        ///     Note : スレーブ毎に処理が異なる場合は , 引数であるスレーブ情報( idTargetSource )を用い , 条件分岐にて実施する振る舞い処理を変更 .
        /// </para>
        /// </summary>
        /// <param name="idTargetSource"> 送信元のスレーブ情報 ( Note : 送信先情報としても使用 ) </param>
        /// <param name="idFunctionSource"> 送信元の機能プロフィール情報 ( Note : 送信先情報としても使用 ) </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="messageRequest">
        ///     要求のメッセージ
        /// </param>
        /// <returns> 応答データ </returns>
        public abstract string[] Execute(ushort? idTargetSource, string? idFunctionSource, string? idSequence, string[] messageRequest);

        /// <summary> 仮想ファイルを取得する </summary>
        /// <value> 仮想ファイル </value>
        protected VirtualFile VirtualFile {
            get {
                return this.virtualFile;
            }
        }

        /// <summary> 仮想データベースを取得する </summary>
        /// <value> 仮想データベース </value>
        protected VirtualDb VirtualDb {
            get {
                return this.virtualDb;
            }
        }

        /// <summary> スレーブごとのIDを取得する </summary>
        /// <value> スレーブごとのID </value>
        public ushort? IdTarget {
            get {
                return this.idTarget;
            }
        }


        /// <summary> パラメータ［ Windows Edition CTS 使用値 ］ を取得する </summary>
        public Dictionary<string, string> ParametersNormal {
            get {
                return new Dictionary<string, string>(this.parametersNormal);
            }
        }

        /// <summary> パラメータ( ParametersNormal )の更新時間［ Windows Edition CTS 使用値 ］ を取得する </summary>
        public DateTime TimeUpdateParametersNormal {
            get {
                return this.timeUpdateParametersNormal;
            }
        }

        /// <summary> パラメータ( ParametersNormal )の更新時間［ Windows Edition CTS 使用値 ］ </summary>
        private DateTime timeUpdateParametersNormal = DateTime.Now;



        /// <summary> パラメータ( ParametersNormal )を更新する : Windows Edition CTS 使用値
        /// <para> Note : Windows Edition CTSにて使用するメソッド </para>
        /// </summary>
        /// <param name="key"> パラメータのキー </param>
        /// <param name="value"> パラメータの値 </param>
        public void UpdateParametersNormal(string key, string value) {
            if (!this.parametersNormal.ContainsKey(key)) {
                this.parametersNormal.Add(key, string.Empty);
            }
            // The value is written even when it is unchanged, and the update time is always
            // refreshed.
            this.parametersNormal[key] = value;

            this.timeUpdateParametersNormal = DateTime.Now;
        }

        /// <summary> パスのディレクトリ［アプリケーションディレクトリ］ </summary>
        protected string pathDirectoryApplicationAssembly = string.Empty;

        /// <summary> パスのディレクトリ［アプリケーションが実行中の PathDirectory[領域］( User ) : ( Access Rights ) </summary>
        protected string pathDirectoryApplicationArea = string.Empty;

        /// <summary> 型変換（エンコーディング格納用）の取得、設定 </summary>
        protected TypeEncoding TypeEncoding {
            get {
                return this.typeEncoding;
            }
            set {
                this.typeEncoding = value;
            }
        }

        /// <summary> メッセージ交換 </summary>
        public event EventHandler<MessageExchangeEventArgs>? MessageExchange;

        /// <summary> スレーブ群通過時 </summary>
        public event EventHandler<VirtualSlaveMachineGroupPassEventArgs>? VirtualSlaveMachineGroupPass;

        /// <summary> シーケンス処理中止時 </summary>
        public event EventHandler<SequenceProcessAbortEventArgs>? SequenceProcessAbort;

        /// <summary> シーケンス処理を中止 </summary>
        public abstract void Abort();

        /// <summary> シーケンス処理を中止 </summary>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        public void Abort(string idSequence) {
            // A failure in the derived pre-abort step must not stop the abort itself.
            try {
                this.ExecuteBeforeAbort(idSequence); //NOTE : 各機能で Abort 前に実行する処理はこちらに記載願います
            } catch {
            }

            // The other functions are notified before the entry is removed, because the
            // notification reads that entry's communication list.
            this.AbortOtherFunctionRequest(idSequence);

            this.RemoveInformationSequence(idSequence);
        }

        #region メッセージ処理

        /// <summary> 処理にて使用するためのメソッドのデリゲート宣言
        /// <para>
        ///     Note : スレーブ毎に処理が異なる場合は , 引数であるスレーブ情報( idTargetSource )を用い , 条件分岐にて実施する振る舞い処理を変更 .
        /// </para>
        /// </summary>
        /// <param name="idTargetSource"> 送信元のスレーブ情報 ( Note : 送信先情報としても使用 ) </param>
        /// <param name="idFunctionSource"> 送信元の機能プロフィール情報 ( Note : 送信先情報としても使用 ) </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="messageRequest">
        ///     要求のメッセージ
        /// </param>
        /// <returns> 応答データ </returns>
        protected delegate string[] MainProcessExecuteDelegate(ushort? idTargetSource, string? idFunctionSource, string? idSequence, string[] messageRequest);

        /// <summary> 処理対象のメッセージが、各機能プロフィールで処理可能かをチェックするために使用するメソッドのデリゲート宣言 </summary>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <returns> チェック結果 </returns>
        protected delegate ResultCheckCommand FunctionValidityCheckDelegate(string idSequence);

        /// <summary> シーケンス処理のための情報設定クラス ( Note : メッセージ交換基盤内の情報設定クラスの親クラス ) </summary>
        protected abstract class InformationSequence {

            /// <summary>
            ///     ｢ メッセージ交換基盤内 ｣ における ｢ 処理対象スレーブ ｣ を取得または設定する
            /// </summary>
            /// <value>
            ///     ｢ 処理対象スレーブ ｣
            /// </value>
            public string TargetProcessing {

                get {
                    return this.targetProcessing;
                }

                set {
                    // The target can be set only once. Later assignments are silently ignored
                    // while a non-empty value is held.
                    if (String.IsNullOrEmpty(this.targetProcessing)) {
                        this.targetProcessing = value;
                    }
                }
            }


            /// <summary> 稼動状態チェック ( Enum : StatusFunctionCheck )を取得する </summary>
            /// <value> 稼動状態チェック ( Enum : StatusFunctionCheck ) </value>
            public StatusFunctionCheck StatusFunctionMoving {
                get {
                    return this.statusFunctionMoving;
                }
            }

            /// <summary> 稼動状態チェック ( Enum : StatusFunctionCheck を取得、設定する </summary>
            /// <value> 稼動状態チェック ( Enum : StatusFunctionCheck ) </value>
            protected StatusFunctionCheck StatusFunctionMovingControl {
                get {
                    return this.statusFunctionMoving;
                }
                set {
                    this.statusFunctionMoving = value;
                }
            }

            /// <summary> 外部メソッドから参照可能なメッセージ通信開始情報 </summary>
            /// <value> 外部メソッドから参照可能なメッセージ通信開始情報 </value>
            public InformationMessageCommunication InformationMessageCommunicationStart {
                get {
                    return this.informationMessageCommunicationStart;
                }
            }

            /// <summary> ｢ メッセージ交換基盤内 ｣ における ｢ 処理対象スレーブ ｣ </summary>
            private string targetProcessing = string.Empty;

            /// <summary> 稼動状態チェック ( Enum : StatusFunctionCheck )<para> Note : 設定用 </para> </summary>
            private StatusFunctionCheck statusFunctionMoving = FunctionProfile.StatusFunctionCheck.Active;

            /// <summary> 外部メソッドから参照可能なメッセージ通信開始情報 </summary>
            private readonly InformationMessageCommunication informationMessageCommunicationStart = null!;

            /// <summary> メッセージ交換情報
            /// <para> ・初期化時は、開始時の外部からの情報のみとなる。 </para>
            /// <para> ・Do : メッセージ交換開始時は、その追加情報を元にメッセージ交換基盤外への連絡を行う。 </para>
            /// <para>    Note : 他の機能プロフィールが代理の通信を行っている場合は、その情報が追加されている。 </para>
            /// <para> ・Do : 代理の通信を行うメッセージ交換が完了したら、取得して外部登録データを元にメッセージ交換基盤外への連絡を行う。 </para>
            /// <para> ・Do : 通信処理キャンセル時は、取得して外部登録データを元に削除する。 </para>
            /// </summary>
            private readonly ConcurrentDictionary<int, InformationMessageCommunication> dictInformationMessageCommunication = null!;

            /// <summary> Concurrent : key 用 の変数 </summary>
            private int keyCounter = 0;

            public InformationSequence(string idSequence, ushort? idTargetSource, string idFunctionSource, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) {
                this.informationMessageCommunicationStart = new InformationMessageCommunication(idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);

                this.dictInformationMessageCommunication = new ConcurrentDictionary<int, InformationMessageCommunication>();
            }


            /// <summary> メッセージ交換情報を取得する : 参照系 </summary>
            /// <returns> メッセージ交換情報をコレクションにして返す </returns>
            public List<InformationMessageCommunication> GetInformationMessageCommunication() {
                return this.dictInformationMessageCommunication.Values.ToList();
            }

            /// <summary> メッセージ交換情報を追加する : 登録系 : 別の機能プロフィールがメッセージ交換を開始した際に呼び出される </summary>
            /// <param name="informationMessageCommunication">
            ///     メッセージ交換情報
            /// </param>
            public void AddInformationMessageCommunication(InformationMessageCommunication informationMessageCommunication) {
                try {
                    // This check stops the same instance from being stored twice under two keys.
                    // Without it, a single remove would leave a stale copy behind.
                    if (!this.dictInformationMessageCommunication.Values.Contains(informationMessageCommunication)) {
                        // Interlocked.Increment keeps keys unique when several threads add entries
                        // at the same time.
                        var nextKey = Interlocked.Increment(ref this.keyCounter);
                        this.dictInformationMessageCommunication.TryAdd(nextKey, informationMessageCommunication);
                    }
                } catch (Exception e) {
                    Console.WriteLine(e.ToString());
                }
            }

            /// <summary> メッセージ交換情報を削除する : 削除系 : 別の機能プロフィールがメッセージ交換完了を行った際に呼び出される
            /// <para>
            ///     Note : KeyNotFoundException は判定しない仕様
            /// </para>
            /// </summary>
            /// <param name="informationMessageCommunication">
            ///     メッセージ交換情報
            /// </param>
            public void RemoveInformationMessageCommunication(InformationMessageCommunication informationMessageCommunication) {
                try {
                    int matchKey = this.dictInformationMessageCommunication.FirstOrDefault(kvp => kvp.Value == informationMessageCommunication).Key; //first key

                    // When nothing matches, FirstOrDefault yields key 0. Keys come from
                    // Interlocked.Increment and so start at 1, which means 0 normally stands for
                    // "not found". The ContainsKey(0) test lets a real key 0 still be removed.
                    if (matchKey != 0 || this.dictInformationMessageCommunication.ContainsKey(0)) {
                        this.dictInformationMessageCommunication.TryRemove(matchKey, out _);
                    }
                } catch (Exception e) {
                    Console.WriteLine(e.ToString());
                }
            }

        }

        /// <summary> メッセージ交換基盤内の情報設定クラス </summary>
        protected class InformationMessageCommunication {

            /// <summary> 送信先のスレーブ情報 </summary>
            /// <value> 送信先のスレーブ情報 </value>
            public ushort? IdTarget {
                get {
                    return this.idTarget;
                }
            }

            /// <summary> 送信先の機能プロフィール情報 </summary>
            /// <value> 送信先の機能プロフィール情報 </value>
            public string IdFunction {
                get {
                    return this.idFunction;
                }
            }


            /// <summary> トリガー処理情報一覧 </summary>
            /// <value> トリガー処理情報一覧 </value>
            public List<InformationMessageTriggerProcessing> InformationMessageTriggerProcessingList {
                get {
                    return this.informationMessageTriggerProcessingList;
                }
            }

            /// <summary> 送信先のスレーブ情報 </summary>
            private ushort? idTarget;

            /// <summary> 送信先の機能プロフィール情報 </summary>
            private string idFunction = string.Empty;

            /// <summary> トリガー処理情報一覧 </summary>
            private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList = null!;

            public InformationMessageCommunication(ushort? idTarget, string idFunction, List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) {
                this.idTarget = idTarget;

                this.idFunction = idFunction;

                this.informationMessageTriggerProcessingList = informationMessageTriggerProcessingList;
            }
        }

        /// <summary> トリガー処理情報の管理クラス </summary>
        protected class InformationMessageTriggerProcessing {

            /// <summary> 受信データ処理情報のコマンド操作情報 </summary>
            public string CommandOperation {
                get {
                    return this.commandOperation;
                }
            }

            /// <summary> 受信データ処理情報の対象の処理情報 </summary>
            public string TargetProcessing {
                get {
                    return this.targetProcessing;
                }
            }

            /// <summary> 機能有効性確認処理 </summary>
            /// <value> 機能有効性確認処理 </value>
            public FunctionValidityCheckDelegate CheckFunctionValidity {
                get {
                    return this.checkFunctionValidity;
                }
            }

            /// <summary> 通信正常時に実行する情報 </summary>
            /// <value> 通信正常時に実行する情報 </value>
            public Dictionary<string, MainProcessExecuteDelegate> InformationExecuteMethod {
                get {
                    return this.informationExecuteMethod;
                }
            }

            /// <summary> 受信データ処理情報のコマンド操作情報 </summary>
            private string commandOperation = string.Empty;

            /// <summary> 受信データ処理情報の対象の処理情報 </summary>
            private string targetProcessing = string.Empty;

            /// <summary> 機能有効性確認処理 </summary>
            private FunctionValidityCheckDelegate checkFunctionValidity = null!;

            /// <summary> 通信正常時に実行する情報 </summary>
            private Dictionary<string, MainProcessExecuteDelegate> informationExecuteMethod = null!;

            public InformationMessageTriggerProcessing(string commandOperation, string targetProcessing, FunctionValidityCheckDelegate checkFunctionValidity) {
                this.informationExecuteMethod = new Dictionary<string, MainProcessExecuteDelegate>();
                this.informationExecuteMethod.Clear();

                this.commandOperation = commandOperation;

                this.targetProcessing = targetProcessing;

                // A null check is replaced by one that always passes.
                if (checkFunctionValidity == null) {
                    this.checkFunctionValidity = delegate (string idSequence) {
                        return new ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null);
                    };

                } else {
                    this.checkFunctionValidity = checkFunctionValidity;
                }
            }
        }

        /// <summary> チェック結果の情報設定管理クラス </summary>
        protected class ResultCheckCommand {

            /// <summary> 処理判定結果 </summary>
            private StatusResultCheck status;

            /// <summary> 失敗：エラーコード </summary>
            private ErrorApplication codeErrorApplication;

            /// <summary> 失敗：失敗履歴-対象処理 </summary>
            private string historyTargetProcess = string.Empty;

            /// <summary> 失敗：詳細 </summary>
            private string[] details = new string[0];

            /// <summary> true時：オプションメッセージ </summary>
            private string[] options = new string[0];

            /// <summary> 処理判定結果を取得する : 内部用 </summary>
            /// <value> 処理判定結果 </value>
            internal StatusResultCheck Status {
                get {
                    return this.status;
                }
            }

            /// <summary> 失敗：エラーコードを取得する </summary>
            public ErrorApplication CodeErrorApplication {
                get {
                    return this.codeErrorApplication;
                }
            }

            /// <summary> 失敗：失敗履歴-対象処理を取得する </summary>
            public string HistoryTargetProcess {
                get {
                    return this.historyTargetProcess;
                }
            }

            /// <summary> 失敗：詳細を取得する </summary>
            public string[] Details {
                get {
                    return this.details;
                }
            }

            /// <summary> true時：オプションメッセージを取得する </summary>
            public string[] Options {
                get {
                    return this.options;
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ResultCheckCommand"/> class.
            /// </summary>
            /// <param name="status">
            ///     The status.
            /// </param>
            /// <param name="codeErrorApplication">
            ///     The code error application.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            /// <param name="options">
            ///     The options.
            /// </param>
            internal ResultCheckCommand(StatusResultCheck status, ErrorApplication codeErrorApplication, string historyTargetProcess, string[]? details = null, string[]? options = null) {
                this.status = status;
                this.codeErrorApplication = codeErrorApplication;
                this.historyTargetProcess = historyTargetProcess;

                if (details != null) {
                    this.details = details;
                }

                if (options != null) {
                    this.options = options;
                }
            }

        }

        /// <summary> 処理進捗管理部クラス </summary>
        protected class ControlProcessProgress {

            /// <summary> 作成予定数 </summary>
            private int countScheduledProcessing;

            /// <summary> 完了実施数 </summary>
            private int countCompletionProcessing;

            /// <summary> 処理が完了しているかチェックする </summary>
            /// <value> 処理が完了しているか </value>
            public bool IsCompleted {
                get {
                    var isCompleted = false;

                    // The work counts as complete once completions reach the schedule. A schedule
                    // of 0 is complete from the start.
                    if (this.CountScheduledProcessing <= this.CountCompletionProcessing) {
                        isCompleted = true;
                    }

                    return isCompleted;
                }
            }

            /// <summary> 作成予定数 の取得 </summary>
            /// <value> 終了タイミングまでの実施可能な 総数 </value>
            public int CountScheduledProcessing {
                get {
                    return this.countScheduledProcessing;
                }
            }


            /// <summary> 完了実施数を取得する </summary>
            public int CountCompletionProcessing {
                get {
                    return this.countCompletionProcessing;
                }
            }


            /// <summary> 進捗管理部クラスを初期化する </summary>
            /// <param name="countScheduledProcessing">
            ///     作成予定数
            /// </param>
            public ControlProcessProgress(int countScheduledProcessing) {
                this.countScheduledProcessing = countScheduledProcessing;
            }



            /// <summary> 完了実施数 をインクリメント１する </summary>
            public void IncrementCountCompletionProcessing() {
                this.countCompletionProcessing++;
            }
        }

        /// <summary> レジスタ取得戻り値保持クラス </summary>
        protected class GetValueRegisterResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値 </summary>
            public uint Value {
                get;
                set;
            }

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> レジスタ取得戻り値保持クラス </summary>
        protected class GetRegisterValueDriverStatusResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値 </summary>
            public int Value {
                get;
                set;
            }

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> ビット取得戻り値保持クラス </summary>
        protected class GetValueBitResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値( falseで初期化しています ) </summary>
            public bool Value {
                get;
                set;
            } = false;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> ビット取得戻り値保持クラス </summary>
        protected class GetBitValueDriverStatusResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値( falseで初期化しています ) </summary>
            public bool Value {
                get;
                set;
            } = false;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 異なるビットシンボル抽出時戻り値保持クラス </summary>
        protected class ExtractValueDifferentBitSymbolResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値( 0で初期化しています ) </summary>
            public int Value {
                get;
                set;
            }

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 内部ステータス取得時戻り値保持クラス </summary>
        protected class GetNumberInternalStatusResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値（ステータス区分No） </summary>
            public NumberInternalStatus Value {
                get;
                set;
            } = default;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 取得戻り値保持クラス </summary>
        protected class GetInformationBufferingMonitorResult {

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値 </summary>
            public int Value {
                get;
                set;
            }

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 取得戻り値保持クラス </summary>
        protected class GetLoadcellDataResult {

            /// <summary> チャンネル情報一覧 → 実行結果( string[]が生成されれば、値取得成功 ) </summary>
            public string[] Value {
                get;
                set;
            } = null!;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 取得戻り値保持クラス </summary>
        protected class GetInformationSignalAllocationResult {

            /// <summary> チャンネル情報一覧 → 実行結果( string[]が生成されれば、値取得成功 ) </summary>
            public string[] Value {
                get;
                set;
            } = null!;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> 取得戻り値保持クラス </summary>
        protected class GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderDataResult {

            /// <summary> 取得した値の文字列(メッセージに載せる形) </summary>
            public override string ToString() => this.Value.ToString();

            /// <summary> 実行結果( trueの場合は値取得成功 ) </summary>
            public bool Result {
                get;
                set;
            } = false;

            /// <summary> 取得した値 </summary>
            public uint Value {
                get;
                set;
            } = 0;

            /// <summary> 補足情報( Resultがtrueの場合はnull、falseの場合はエラー情報格納 ) </summary>
            public MessageTriggerProcessingExceptionEx? Exception {
                get;
                set;
            } = null;
        }

        /// <summary> メッセージ処理中に生じた例外クラス </summary>
        public class MessageTriggerProcessingExceptionEx {

            /// <summary> 処理判定結果のAckNackの判定コード( 0x0000 : ack, 0x1xxx : nack ) </summary>
            private ushort codeDecision;

            /// <summary> 失敗履歴-対象処理 </summary>
            private string historyTargetProcess = string.Empty;

            /// <summary> 追加の詳細情報 </summary>
            private string[] details;

            /// <summary> 処理判定結果のAckNackの判定コードを取得する( 0x0000 : ack, 0x1xxx : nack ) </summary>
            public ushort CodeDecision {
                get {
                    return this.codeDecision;
                }
            }

            /// <summary> 失敗履歴-対象処理を取得する </summary>
            public string HistoryTargetProcess {
                get {
                    return this.historyTargetProcess;
                }
            }

            /// <summary> 追加の詳細情報を取得する </summary>
            public string[] Details {
                get {
                    return this.details;
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingExceptionEx"/> class.
            /// </summary>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingExceptionEx(ushort codeDecision, string historyTargetProcess, params string[] details) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                // Two empty slots are reserved so that caller details always start at index 2,
                // matching IndexDetailResultCheckFalse.
                temporaryDetails.Add(string.Empty); //NOTE : 例外発生は無し
                temporaryDetails.Add(string.Empty); //NOTE : StackTraceは無し
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingExceptionEx"/> class.
            /// </summary>
            /// <param name="exception">
            ///     The exception.
            /// </param>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingExceptionEx(Exception exception, ushort codeDecision, string historyTargetProcess,
                                                       params string[] details) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var listMessageError = new List<string>();
                listMessageError.Clear();
                var listStackTrace = new List<string>();
                listStackTrace.Clear();

                this.ExtractInformationException(exception, listMessageError, listStackTrace);

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listMessageError));
                temporaryDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTrace));
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingExceptionEx"/> class.
            /// </summary>
            /// <param name="message">
            ///     The message.
            /// </param>
            /// <param name="stackTrace">
            ///     The stack trace.
            /// </param>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingExceptionEx(
                string message,
                string stackTrace,
                ushort codeDecision,
                string historyTargetProcess,
                params string[] details) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(message);
                temporaryDetails.Add(stackTrace);
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary> エラー情報内のネストした例外を取り出す処理 : 再帰的に例外情報を取得します </summary>
            /// <param name="exception">
            ///     例外情報
            /// </param>
            /// <param name="listMessageError">
            ///     例外メッセージコレクション
            /// </param>
            /// <param name="listStackTrace">
            ///     スタックトレースコレクション
            /// </param>
            private void ExtractInformationException(Exception exception, List<string> listMessageError, List<string> listStackTrace) {
                // The recursion runs innermost first, so the root cause leads both joined lists.
                if (exception.InnerException != null) {
                    this.ExtractInformationException(exception.InnerException, listMessageError, listStackTrace);
                }

                listMessageError.Add(exception.Message == null ? string.Empty : exception.Message);

                listStackTrace.Add(exception.StackTrace == null ? string.Empty : exception.StackTrace);
            }

        }

        /// <summary> メッセージ処理中に生じた例外クラス </summary>
        protected class MessageTriggerProcessingException : Exception {

            /// <summary> 処理判定結果のAckNackの判定コード( 0x0000 : ack, 0x1xxx : nack ) </summary>
            private ushort codeDecision;

            /// <summary> 失敗履歴-対象処理 </summary>
            private string historyTargetProcess = string.Empty;

            /// <summary> 追加の詳細情報 </summary>
            private string[] details;

            /// <summary> 処理判定結果のAckNackの判定コードを取得する( 0x0000 : ack, 0x1xxx : nack ) </summary>
            public ushort CodeDecision {
                get {
                    return this.codeDecision;
                }
            }

            /// <summary> 失敗履歴-対象処理を取得する </summary>
            public string HistoryTargetProcess {
                get {
                    return this.historyTargetProcess;
                }
            }

            /// <summary> 追加の詳細情報を取得する </summary>
            public string[] Details {
                get {
                    return this.details;
                }
            }


            /// <summary>Callers name the code by its ErrorApplication member.</summary>
            public MessageTriggerProcessingException(ErrorApplication codeDecision, string historyTargetProcess, params string[] details) : this((ushort)codeDecision, historyTargetProcess, details) {
            }

            /// <summary>Callers name the code by its ErrorApplication member.</summary>
            public MessageTriggerProcessingException(System.Exception exception, ErrorApplication codeDecision, string historyTargetProcess, params string[] details) : this(exception, (ushort)codeDecision, historyTargetProcess, details) {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingException"/> class.
            /// </summary>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingException(ushort codeDecision, string historyTargetProcess, params string[] details) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(string.Empty); //NOTE : 例外発生は無し
                temporaryDetails.Add(string.Empty); //NOTE : StackTraceは無し
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingException"/> class.
            /// </summary>
            /// <param name="exception">
            ///     The exception.
            /// </param>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingException(System.Exception exception, ushort codeDecision, string historyTargetProcess,
                                                     params string[] details) : base(exception.Message, exception) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var listMessageError = new List<string>();
                listMessageError.Clear();
                var listStackTrace = new List<string>();
                listStackTrace.Clear();

                this.ExtractInformationException(exception, listMessageError, listStackTrace);

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listMessageError));
                temporaryDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTrace));
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageTriggerProcessingException"/> class.
            /// </summary>
            /// <param name="message">
            ///     The message.
            /// </param>
            /// <param name="stackTrace">
            ///     The stack trace.
            /// </param>
            /// <param name="codeDecision">
            ///     The code decision.
            /// </param>
            /// <param name="historyTargetProcess">
            ///     The history target process.
            /// </param>
            /// <param name="details">
            ///     The details.
            /// </param>
            public MessageTriggerProcessingException(
                string message,
                string stackTrace,
                ushort codeDecision,
                string historyTargetProcess,
                params string[] details) {
                this.codeDecision = codeDecision;
                this.historyTargetProcess = historyTargetProcess;

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(message);
                temporaryDetails.Add(stackTrace);
                temporaryDetails.AddRange(details);
                this.details = temporaryDetails.ToArray();
            }

            /// <summary> エラー情報内のネストした例外を取り出す処理 : 再帰的に例外情報を取得します </summary>
            /// <param name="exception">
            ///     例外情報
            /// </param>
            /// <param name="listMessageError">
            ///     例外メッセージコレクション
            /// </param>
            /// <param name="listStackTrace">
            ///     スタックトレースコレクション
            /// </param>
            private void ExtractInformationException(Exception exception, List<string> listMessageError, List<string> listStackTrace) {
                if (exception.InnerException != null) {
                    this.ExtractInformationException(exception.InnerException, listMessageError, listStackTrace);
                }

                listMessageError.Add(exception.Message == null ? string.Empty : exception.Message);

                listStackTrace.Add(exception.StackTrace == null ? string.Empty : exception.StackTrace);
            }

        }

        /// <summary> 処理完了最大待ち時間によるトリガータイマー実施時の区分の管理クラス </summary>
        protected enum StatusFunctionCheck : int {

            /// <summary> 稼働のみ </summary>
            Active = 0,

            /// <summary> 問合せ中 </summary>
            Inquiry,

            /// <summary> 移動 </summary>
            Move

        }

        ///<summary> 対応コード ： 対軸情報のデータの順序のインデックス( 軸数, 他軸スレーブ用アドレス ) </summary>
        protected enum IndexAttrivuteSlaveMachine : int {

            /// <summary> 軸数(1or2) </summary>
            CountAxis = 0,

            /// <summary> 他軸スレーブ用アドレス </summary>
            AddressSlaveAnothor = 1,

        }

        /// <summary> 数値データ区別（小数点の左右） </summary>
        protected enum IndexDataNumeric : int {

            /// <summary> 整数部 </summary>
            Integer = 0,

            /// <summary> 小数部 </summary>
            Decimal = 1,
        }

        /// <summary> 通信デバッグ : 範囲指定値の結合時の文字 </summary>
        protected enum IndexRangeValidJoinUnderBar : int {

            /// <summary> 下限 </summary>
            LowerLimit = 0,

            /// <summary> 上限 </summary>
            UpperLimit = 1,

        }

        /// <summary> 対応コード ： 対軸情報の対象に対しての配列順序 </summary>
        protected enum CountValidAxis : int {

            /// <summary> 1つ </summary>
            One = 1,

            /// <summary> 2つ </summary>
            Two = 2,
        }

        /// <summary> 対応コード ： 同時に取得できない１レジスタを２レジスタに分割しての配列順序 </summary>
        protected enum Index1RegisterContaining2Data : int {

            /// <summary> 上位 </summary>
            High = 0,

            /// <summary> 下位 </summary>
            Low = 1,
        }

        /// <summary> 要求・応答メッセージの独自情報の取得時の開始オフセット：機能プロフィール実装用 </summary>
        protected enum OffsetIndexGettingResultCheckStatusMessage : int {

            /// <summary> 独自情報 Details 1 </summary>
            Detail1 = 0,

            /// <summary> 独自情報 Details 2 </summary>
            Detail2 = 1,

            /// <summary> 独自情報 Details 3 </summary>
            Detail3 = 2

        }

        /// <summary> シフト時の幅計算 </summary>
        protected enum WidthCalculationShift : int {

            /// <summary> シフト時の幅計算：1byteの場合, ex.1 * 8 = 8 </summary>
            Byte1 = 1,

            /// <summary> シフト時の幅計算：2byteの場合, ex.2 * 8 = 16 : ビットマスク16bit用 </summary>
            Byte2 = 2,

            /// <summary> シフト時の幅計算：3byteの場合, ex.3 * 8 = 24 : ビットマスク24bit用 </summary>
            Byte3 = 3,
        }

        /// <summary> シリアルコードのシンボル配列のインデックス </summary>
        private enum IndexArraySymbolCodeSerial : int {

            /// <summary> 先頭 </summary>
            Gsc1Cts1 = 0,

            /// <summary> ２番目 </summary>
            Gsc2Cts2 = 1,

            /// <summary>  ３番目 </summary>
            Gsc3Cts3 = 2,

            /// <summary> ４番目 </summary>
            Gsc4Cts4 = 3,
        }

        /// <summary> チェック対象が失敗した場合の定義 </summary>
        private enum IndexDetailResultCheckFalse : int {

            /// <summary> 失敗時 : Details の先頭 : Exception </summary>
            ExceptionMessage = 0,

            /// <summary> 失敗時 : Details の２つ目 : StackTrace </summary>
            StackTrace = 1,

            /// <summary> 失敗時 : Details の３つ目以降が機能プロフィール側で設定した情報 </summary>
            StartOtherDetails = 2,

        }

        /// <summary> チェック対象が失敗した場合のメッセージのオフセット </summary>
        private enum OffsetIndexMessageCheckedStatusFalse : int {

            /// <summary> エラーコード </summary>
            ErrorApplication = 0,

            /// <summary> 失敗履歴-対象処理 </summary>
            HistoryTargetProcessing = 1,

            /// <summary> 詳細 </summary>
            Details = 2

        }

        /// <summary> 処理対象メッセージの判定 </summary>
        protected enum TypeBranchAsking : int {

            /// <summary> はい </summary>
            Yes = 0,

            /// <summary> いいえ </summary>
            No = 1,

        }



        #endregion

        #region route
        /// <summary> 受信メッセージから実行する処理を取得する </summary>
        /// <exception cref="MessageTriggerProcessingException" />
        private FunctionProfile.MainProcessExecuteDelegate? GetProcessExecuteMessage(ushort? idTargetSource, string? idFunctionSource,
                                                                                     InformationSequence? informationSequence, string idSequence, string[] message) {

            FunctionProfile.MainProcessExecuteDelegate? mainProcessExecuteDelegate = null;

            if (null == informationSequence) {
                informationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>(idSequence);
            }

            if (null == message) {
                const ushort CODE_DEBUG = 52514;
                throw new FunctionProfile.MessageTriggerProcessingException(CODE_DEBUG, Properties.Resource_fll.TargetProcessingMessageGateway,
                                                                            new string[] { idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, idFunctionSource!, this.IdTarget.HasValue ? this.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, this.IdFunction });
            }

            // A message shorter than the common header is rejected as malformed before any
            // routing.
            if (message.GetLength(0) < Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)) {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource!, this.IdTarget, this.IdFunction, message);

            } else {
                if (null != informationSequence) {
                    //----------
                    //NOTE : 要求
                    if (Properties.Resource_fll.MessageRequestOccur == message[0]) {
                        mainProcessExecuteDelegate = this.ExecuteOccurData(informationSequence, idTargetSource, idFunctionSource!, idSequence, message);

                        //NOTE : 応答
                    } else if (Properties.Resource_fll.MessageResponseFailed == message[0]) {
                        ushort codeDecision = 0;
                        string targetProcessingDestination = string.Empty;
                        var detailsDestination = new List<string>();
                        detailsDestination.Clear();

                        // A failure reply needs the header, a code field, a history field and at
                        // least one more field. Shorter replies are reported as 52513 with the raw
                        // message.
                        if ((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn + OffsetOptionDetail) <= message.GetLength(0)) {
                            // The decision code is hex. Text that is not hex throws
                            // FormatException, which the catch in
                            // ExecuteMessageCommunicationProcess turns into 52527.
                            codeDecision = ushort.Parse(message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], NumberStyles.HexNumber);
                            targetProcessingDestination = string.Join(Properties.Resource_fll.StringComma, new string[] { message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn], informationSequence!.TargetProcessing });

                            for (int index = (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn + OffsetOptionDetail); index < message.GetLength(0); index++) {
                                detailsDestination.Add(message[index]);
                            }

                        } else {
                            codeDecision = 52513;
                            targetProcessingDestination = message[OffsetCheckLengthMessage];
                            detailsDestination.Add(idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty);
                            detailsDestination.Add(idFunctionSource!);
                            detailsDestination.Add(this.IdTarget.HasValue ? this.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty);
                            detailsDestination.Add(this.IdFunction);
                            detailsDestination.Add(string.Join(Properties.Resource_fll.StringSpace, message));
                        }

                        throw new FunctionProfile.MessageTriggerProcessingException(codeDecision, targetProcessingDestination, detailsDestination.ToArray());

                        //NOTE : 応答を除く
                    } else {
                        var informationMessageCommunicationList = new List<InformationMessageCommunication>();
                        informationMessageCommunicationList.Clear();

                        //NOTE : Start
                        if (string.IsNullOrEmpty(informationSequence.TargetProcessing)) {
                            // The first non-response message fixes the sequence's target. Later
                            // messages are matched against the registered proxy entries instead of
                            // the start entry.
                            informationSequence.TargetProcessing = message[OffsetCheckLengthMessage]; //NOTE : この場合、ここでしか対象処理が確定しないため、このタイミングで登録させる。

                            informationMessageCommunicationList.Add(informationSequence.InformationMessageCommunicationStart);

                            //Note : Proxy
                        } else {
                            informationMessageCommunicationList.AddRange(informationSequence.GetInformationMessageCommunication());
                        }

                        //--------------------------------------------------------------------
                        foreach (var informationMessageCommunicationTemporary in informationMessageCommunicationList) {
                            // A communication entry accepts a message only from the same function.
                            // The slave ID must match exactly, or the entry must have no bits
                            // above the low byte and its low byte must equal the sender's low
                            // byte. For example, an entry for 0x0005 accepts sender 0x0105, while
                            // an entry for 0x0105 rejects sender 0x0205.
                            if ((informationMessageCommunicationTemporary.IdTarget != idTargetSource && ((informationMessageCommunicationTemporary.IdTarget >> 8) != 0 || (informationMessageCommunicationTemporary.IdTarget & MaskIdTargetAddressSlave) != (idTargetSource & MaskIdTargetAddressSlave))) || informationMessageCommunicationTemporary.IdFunction != idFunctionSource) { // MaskIdTargetAddressSlave : 対象アドレス_スレーブ用マスク
                                continue;
                            }

                            foreach (var informationMessageTriggerProcessingTemporary in informationMessageCommunicationTemporary.InformationMessageTriggerProcessingList) {
                                // A handler matches on command and target. Its data type is then
                                // looked up at index 2.
                                if (message[0] == informationMessageTriggerProcessingTemporary.CommandOperation && message[OffsetCheckLengthMessage] == informationMessageTriggerProcessingTemporary.TargetProcessing) {
                                    var resultCheckCommand = informationMessageTriggerProcessingTemporary.CheckFunctionValidity(idSequence);

                                    if (StatusResultCheck.True == resultCheckCommand.Status) {
                                        foreach (string message_type in informationMessageTriggerProcessingTemporary.InformationExecuteMethod.Keys) {
                                            if (message_type == message[ValueCheckEven]) {
                                                mainProcessExecuteDelegate = informationMessageTriggerProcessingTemporary.InformationExecuteMethod[message_type];

                                                break;
                                            }
                                        }

                                    } else {
                                        // When a validity check fails, this throws, so later
                                        // entries are never tried.
                                        this.IssueMessageTriggerProcessingExceptionCheckResult(resultCheckCommand, message[OffsetCheckLengthMessage]);
                                    }

                                    if (null != mainProcessExecuteDelegate) {
                                        break;
                                    }
                                }
                            }

                            if (null != mainProcessExecuteDelegate) {
                                break;
                            }
                        }
                        //--------------------------------------------------------------------

                    }
                } else {
                    // The absence of a sequence is reported as 52480 together with the sequence
                    // ID.
                    throw new FunctionProfile.MessageTriggerProcessingException((ushort)52480, message[OffsetCheckLengthMessage], new string[] { idSequence });
                }
            }

            return mainProcessExecuteDelegate;
        }

        /// <summary> 対象スレーブ情報と機能の情報からメッセージ交換情報を取得する </summary>
        /// <param name="idTarget">
        ///     対象スレーブ用ID
        /// </param>
        /// <param name="idFunction">
        ///     機能プロフィール情報
        /// </param>
        /// <param name="command">
        ///     受信データ処理情報のコマンド操作情報
        /// </param>
        /// <param name="targetProcessing">
        ///     受信データ処理情報の対象の処理情報
        /// </param>
        /// <param name="typeData">
        ///     データ型
        /// </param>
        private InformationMessageCommunication GetInformationMessageCommunicationExchangeMessage(ushort? idTarget, string idFunction, string command, string targetProcessing, string typeData) {

            var informationMessageTriggerProcessing = new InformationMessageTriggerProcessing(command, targetProcessing, delegate (string idSequenceSource) { return new ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null); });
            informationMessageTriggerProcessing.InformationExecuteMethod.Add(typeData, delegate (ushort? idTargetSource, string? idFunctionSource, string? idSequenceSource, string[] message) { return new string[0]; });

            var informationMessage = new InformationMessageCommunication(idTarget, idFunction, new List<InformationMessageTriggerProcessing>()) {
                InformationMessageTriggerProcessingList = { informationMessageTriggerProcessing },
            };

            return informationMessage;
        }
        #endregion

        #region protected process
        /// <summary> 他機能にシーケンスを中止させるための要求を行う処理 </summary>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        private void AbortOtherFunctionRequest(string idSequence) {
            try {
                Dictionary<string, FunctionProfile.InformationSequence> temporaryDictionaryInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>();
                if (temporaryDictionaryInformationSequence.ContainsKey(idSequence)) {
                    foreach (var temporaryInformationMessageCommunication in temporaryDictionaryInformationSequence[idSequence].GetInformationMessageCommunication()) {
                        try {
                            // Each notification is isolated, so one failing handler does not skip
                            // the others.
                            this.AbortSequenceProcess(this, new SequenceProcessAbortEventArgs(temporaryInformationMessageCommunication.IdTarget, temporaryInformationMessageCommunication.IdFunction, idSequence));

                        } catch {
                        }
                    }
                }
            } catch {
            }
        }



        /// <summary> 機能稼働状態確認 </summary>
        /// <param name="idTargetSource">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunctionSource">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理（要求）
        /// </param>
        /// <param name="messageRequest">
        ///     要求メッセージ
        /// </param>
        protected string[] GetFunctionStatus(ushort? idTargetSource, string idFunctionSource, string? idSequence, string[] messageRequest) {

            StatusFunction statusFunction = StatusFunction.Stop;

            Dictionary<string, FunctionProfile.InformationSequence> dictionaryInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>();

            // The sequence created for this status query is excluded, so the status is Stop unless
            // at least one other sequence exists. For example, a count of 1 gives Stop and a count
            // of 3 gives at least Active.
            if (0 < dictionaryInformationSequence.Count - FunctionProfile.CountInformationSequenceOwn) {
                statusFunction = StatusFunction.Active;

                foreach (InformationSequence temporaryInformationSequence in dictionaryInformationSequence.Values) {
                    if (FunctionProfile.StatusFunctionCheck.Inquiry == temporaryInformationSequence.StatusFunctionMoving) {
                        statusFunction = StatusFunction.Inquiry;

                    } else if (FunctionProfile.StatusFunctionCheck.Move == temporaryInformationSequence.StatusFunctionMoving) {
                        // Move outranks Inquiry and ends the scan. Inquiry can still be replaced
                        // by a later Move but never falls back to Active.
                        statusFunction = StatusFunction.Move;

                        break;

                    }
                }
            }

            //NOTE : シーケンスに残存している（処理中の可能性）
            this.RemoveInformationSequence(idSequence!);

            return new string[] { Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, this.LowercaseFirstLetter($"{statusFunction}") };
        }

        #region ScreenPersistence
        /// <summary> シーケンスの情報を取得する </summary>
        /// <returns> シーケンスの 情報 コレクション </returns>
        protected Dictionary<string, T> GetInformationSequence<T>() where T : FunctionProfile.InformationSequence {
            var temporaryInformationSequence = new Dictionary<string, T>();

            foreach (var temporaryKeyValuePair in this.informationSequence) {
                try {
                    // Entries of another derived type fail the cast and are left out. The result
                    // holds only sequences of type T.
                    temporaryInformationSequence.Add(temporaryKeyValuePair.Key, (T)temporaryKeyValuePair.Value); //VE : System.InvalidCastException

                } catch {
                }
            }

            return temporaryInformationSequence;
        }

        /// <summary> シーケンスの情報を取得する </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <returns> 存在しない場合は null が戻り値で返却される </returns>
        protected T GetInformationSequence<T>(string idSequence) where T : FunctionProfile.InformationSequence {
            T informationSequenceTemporary;

            try {
                if (this.informationSequence.TryGetValue(idSequence, out var temporary)) {
                    // A sequence of another type is returned as null, the same as a missing one.
                    informationSequenceTemporary = (T)temporary;

                } else {
                    informationSequenceTemporary = default!;
                }

            } catch {
                informationSequenceTemporary = default!;
            }

            return informationSequenceTemporary;
        }

        /// <summary> シーケンスの情報を追加する </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報 <para> Note : Example : Guid </para>
        /// </param>
        /// <param name="information">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        protected void AddInformationSequence(string idSequence, FunctionProfile.InformationSequence information) {
            try {
                this.informationSequence.TryAdd(idSequence, information);
            } catch (Exception exception) {
                Console.WriteLine(exception.ToString());
            }
        }

        /// <summary> シーケンスの情報を削除する </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        protected void RemoveInformationSequence(string idSequence) {
            try {
                this.informationSequence.TryRemove(idSequence, out _);
            } catch (Exception exception) {
                Console.WriteLine(exception.ToString());
            }
        }
        #endregion
        #endregion

        #region RoutePrivate
        /// <summary> 通信情報を基に、どのデータ処理を使うか判定する </summary>
        /// <param name="informationSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="idTargetSource">
        ///     送信元のスレーブ情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idFunctionSource">
        ///     送信元の機能プロフィール情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="message">
        ///     要求のメッセージ
        /// </param>
        /// <returns> 実行する処理 </returns>
        protected virtual FunctionProfile.MainProcessExecuteDelegate? ExecuteOccurData(InformationSequence informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, string[] message) {
            return this.ExecuteOccurDataBasic(informationSequence, idTargetSource, idFunctionSource, idSequence, message);
        }

        /// <summary> 通信情報を基に、どのデータ処理を使うか判定する </summary>
        /// <param name="informationSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="idTargetSource">
        ///     送信元のスレーブ情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idFunctionSource">
        ///     送信元の機能プロフィール情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="message">
        ///     要求のメッセージ
        /// </param>
        /// <returns> 実行する処理 </returns>
        protected FunctionProfile.MainProcessExecuteDelegate ExecuteOccurDataBasic(InformationSequence informationSequence, ushort? idTargetSource, string idFunctionSource, string idSequence, string[] message) {

            //---
            if ((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn + OffsetOptionDetail) <= message.GetLength(0)) {
                // The caller's array is changed in place. The own target is appended to the
                // history field before forwarding.
                message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn] = string.Join(Properties.Resource_fll.StringComma, new string[] { message[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn], informationSequence.TargetProcessing });
            }

            //NOTE : 終了
            this.RemoveInformationSequence(idSequence);

            //NOTE : 要求返し
            var messageExchangeEventArgs = new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, message);
            this.ExchangeMessage(this, messageExchangeEventArgs);
            //---

            return delegate (ushort? idTargetReturn, string? idFunctionReturn, string? idSequenceSource, string[] messageRequest) { return new string[0]; };
        }

        /// <summary> 送り返されてきたメッセージを機能プロフィールなどに適用する処理 </summary>
        /// <param name="idTargetSource">
        ///     送信元のスレーブ情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idFunctionSource">
        ///     送信元の機能プロフィール情報 ( Note : 送信先情報としても使用 )
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="messageRequest">
        ///     要求のメッセージ
        /// </param>
        /// <returns> 応答データ </returns>
        protected string[] ExecuteMessageCommunicationProcess(ushort? idTargetSource, string idFunctionSource, string? idSequence, string[] messageRequest) {

            string[] messageResponse = new string[0];
            string temporaryTargetProcessing = string.Empty;

            try {
                var temporaryInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>(idSequence!);

                if (null != temporaryInformationSequence) {
                    temporaryTargetProcessing = temporaryInformationSequence.TargetProcessing;
                }

                var temporaryMainProcessExecuteDelegate = this.GetProcessExecuteMessage(idTargetSource, idFunctionSource, temporaryInformationSequence, idSequence!, messageRequest);

                if (null != temporaryMainProcessExecuteDelegate) {
                    messageResponse = temporaryMainProcessExecuteDelegate(idTargetSource, idFunctionSource, idSequence, messageRequest);

                } else if (string.IsNullOrEmpty(temporaryTargetProcessing)) {
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, messageRequest);
                }

                //MessageTriggerProcessingException は、メッセージ交換処理から出力された例外の可能性が高いため、
                //再処理対象外とします。
            } catch (MessageTriggerProcessingException exception) {
                // The sequence is removed before the error reply is built, so a failed sequence is
                // never reused.
                this.RemoveInformationSequence(idSequence!);
                // The request must have at least 2 entries here, because index 1 is read directly.
                messageResponse = this.CreateErrorResponseMessage(messageRequest[OffsetCheckLengthMessage], exception, idTargetSource, idFunctionSource, messageRequest).ToArray();

            } catch (Exception exception) {
                this.RemoveInformationSequence(idSequence!);

                var listMessageError = new List<string>();
                listMessageError.Clear();
                var listStackTrace = new List<string>();
                listStackTrace.Clear();
                this.ExtractInformationException(exception, listMessageError, listStackTrace);

                var details = new List<string>() {
                    string.Join(Properties.Resource_fll.StringDelimiterInformationException, listMessageError),
                    string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTrace),
                    idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty,
                    idFunctionSource,
                    this.idTarget.HasValue ? this.idTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty,
                    this.IdFunction,
                    string.Join(Properties.Resource_fll.StringSpace, messageRequest),
                };
                //ここに到達した場合の処理対象は、単なる Gateway として解釈してください。
                string target_processing = (2 <= messageRequest.GetLength(0)) ? messageRequest[OffsetCheckLengthMessage] : Properties.Resource_fll.TargetProcessingMessageGateway;
                ushort temporaryCode = 52527;
                messageResponse = this.CreateErrorResponseMessage(target_processing, temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003), (2 <= messageRequest.GetLength(0)) ? messageRequest[OffsetCheckLengthMessage] : Properties.Resource_fll.TargetProcessingMessageGateway, details.ToArray()).ToArray();
            }

            return messageResponse!;
        }
        #endregion

        #region Method_Abort
        /// <summary> 指定された経路(route)に含まれるシーケンスを中止する </summary>
        /// <param name="route">
        ///     許可された経路
        /// </param>
        protected void Abort(List<object> route) {
            Dictionary<string, InformationSequence> temporaryInformationSequence = this.GetInformationSequence<InformationSequence>();

            //NOTE : 途中で開放されることを見越して .Keys で実施
            foreach (string temporaryIdSequence in temporaryInformationSequence.Keys) {
                if (route.Contains(temporaryInformationSequence[temporaryIdSequence])) {
                    this.Abort(temporaryIdSequence);
                }
            }
        }

        /// <summary> 機能の解放前処理 ： 機能で実行させたい場合は override する </summary>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        protected virtual void ExecuteBeforeAbort(string idSequence) {
        }
        #endregion

        #region method_exchange_message
        /// <summary> メッセージ交換 </summary>
        /// <param name="setter">
        ///     Setter
        /// </param>
        /// <param name="messageExchangeEventArgs">
        ///     メッセージ交換イベント情報
        /// </param>
        protected void ExchangeMessage(object setter, MessageExchangeEventArgs messageExchangeEventArgs) {
            try {
                this.MessageExchange?.Invoke(setter, messageExchangeEventArgs);
            } catch {
            }
        }

        /// <summary> メッセージ交換 : 返信確認を行う </summary>
        /// <param name="informationSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="setter">
        ///     Setter
        /// </param>
        /// <param name="messageExchangeEventArgs">
        ///     メッセージ交換イベント情報
        /// </param>
        /// <param name="commandResponse">
        ///     応答のコマンド
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void ExchangeMessageHasResponseCheck(InformationSequence informationSequence, object setter, MessageExchangeEventArgs messageExchangeEventArgs, string commandResponse) {
            try {
                this.ExchangeMessage(setter, messageExchangeEventArgs);

                // A gateway abort reply is turned into an exception right away and does not go
                // through routing.
                if (Properties.Resource_fll.MessageResponseFailed == messageExchangeEventArgs.MessageResponse[0]) {
                    ushort codeGatewayAbort = 52491;
                    // This index is the first field after the header, where failure replies place
                    // the decision code.
                    if (codeGatewayAbort.ToString(Properties.Resource_fll.HexadecimalFormatString003) == messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]) {
                        throw new MessageTriggerProcessingException(ushort.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], System.Globalization.NumberStyles.HexNumber), Properties.Resource_fll.TargetProcessingMessageGateway, new string[] { messageExchangeEventArgs.IdTarget!.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) });
                    }
                }

                // A one-off handler is registered that expects commandResponse for the request's
                // target and data type. Routing the reply through GetProcessExecuteMessage makes a
                // failed or unexpected reply throw.
                var informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(messageExchangeEventArgs.IdTarget, messageExchangeEventArgs.IdFunction, new List<FunctionProfile.InformationMessageTriggerProcessing>());
                var informationMessageTriggerProcessing = new FunctionProfile.InformationMessageTriggerProcessing(commandResponse, messageExchangeEventArgs.MessageRequest[OffsetCheckLengthMessage], delegate (string idSequenceSource) { return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, string.Empty, null, null); });
                informationMessageTriggerProcessing.InformationExecuteMethod.Add(messageExchangeEventArgs.MessageRequest[ValueCheckEven], delegate (ushort? idTargetSource, string? idFunctionSource, string? idSequenceSource, string[] message) { return new string[] { message[0] }; });
                informationMessageCommunication.InformationMessageTriggerProcessingList.Add(informationMessageTriggerProcessing);

                informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                try {
                    this.GetProcessExecuteMessage(messageExchangeEventArgs.IdTarget, messageExchangeEventArgs.IdFunction, informationSequence, messageExchangeEventArgs.IdSequence, messageExchangeEventArgs.MessageResponse);

                } catch (Exception exception) {
                    throw exception;

                } finally {
                    // The temporary handler is removed even on failure, so stale entries do not
                    // match later replies.
                    informationSequence.RemoveInformationMessageCommunication(informationMessageCommunication);
                }

            } catch (Exception exception) when (exception is MessageTriggerProcessingException) {
                // Routing errors are passed on unchanged. Anything else is wrapped as 52512 with
                // both endpoints and the request.
                throw exception;

            } catch (Exception exception) {

                var temporaryDetails = new List<string>();
                temporaryDetails.Clear();
                temporaryDetails.Add(!this.IdTarget.HasValue ? string.Empty : this.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                temporaryDetails.Add(this.IdFunction);
                temporaryDetails.Add(!messageExchangeEventArgs.IdTarget.HasValue ? string.Empty : messageExchangeEventArgs.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                temporaryDetails.Add(messageExchangeEventArgs.IdFunction);
                temporaryDetails.Add(string.Join(Properties.Resource_fll.StringSpace, messageExchangeEventArgs.MessageRequest == null ? new string[0] : messageExchangeEventArgs.MessageRequest));

                throw new MessageTriggerProcessingException(exception, (ushort)52512, Properties.Resource_fll.TargetProcessingMessageGateway, temporaryDetails.ToArray()); //ERROR
            }
        }

        /// <summary> メッセージ交換 : 返信確認を行う </summary>
        /// <param name="setter">
        ///     Setter
        /// </param>
        /// <param name="messageExchangeEventArgs">
        ///     メッセージ交換イベント情報
        /// </param>
        /// <param name="commandResponse">
        ///     応答のコマンド
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void ExchangeMessageHasResponseCheck(object setter, MessageExchangeEventArgs messageExchangeEventArgs, string commandResponse) {
            var temporaryInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>(messageExchangeEventArgs.IdSequence);

            this.ExchangeMessageHasResponseCheck(temporaryInformationSequence, setter, messageExchangeEventArgs, commandResponse);
        }

        /// <summary> スレーブ群通過時を呼出し </summary>
        /// <param name="setter">
        ///     Setter
        /// </param>
        /// <param name="virtualSlaveMachineGroupPassEventArgs">
        ///     仮想スレーブ群通過時イベント情報
        /// </param>
        protected void PassVirtualSlaveMachineGroup(object setter, VirtualSlaveMachineGroupPassEventArgs virtualSlaveMachineGroupPassEventArgs) {
            try {
                this.VirtualSlaveMachineGroupPass?.Invoke(setter, virtualSlaveMachineGroupPassEventArgs);
            } catch {
            }
        }
        #endregion

        #region method_sequence_process_abort
        /// <summary> シーケンス処理中止　メッセージ交換基盤 </summary>
        /// <param name="setter">
        ///     Setter
        /// </param>
        /// <param name="e">
        ///     スレーブ識別情報、機能識別情報、 シーケンス処理情報が格納されているクラス
        ///     ( Note : SequenceProcessAbortEventArgs )
        /// </param>
        protected void AbortSequenceProcess(object setter, SequenceProcessAbortEventArgs e) {
            try {
                this.SequenceProcessAbort?.Invoke(setter, e);
            } catch {
            }
        }
        #endregion

        #region method_create_response_message_common_message
        /// <summary> エラー時の応答メッセージの必要部分共通の作成 </summary>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeDecision">
        ///     判定コード
        /// </param>
        /// <param name="historyTargetProcess">
        ///     失敗履歴-対象処理
        /// </param>
        /// <param name="InformationsDetailed">
        ///     詳細情報
        /// </param>
        /// <returns> エラー時の応答メッセージ : 共通部分 </returns>
        protected List<string> CreateErrorResponseMessage(string targetProcessing, string codeDecision, string historyTargetProcess, string[] InformationsDetailed) {
            var messageResponseError = new List<string>();
            messageResponseError.Clear();

            messageResponseError.Add(Properties.Resource_fll.MessageResponseFailed);
            messageResponseError.Add(targetProcessing);
            messageResponseError.Add(Properties.Resource_fll.MessageResponseData);
            messageResponseError.Add(codeDecision);
            messageResponseError.Add(historyTargetProcess);

            if (InformationsDetailed != null) {
                messageResponseError.AddRange(InformationsDetailed); //NOTE : AddRange() は null はだめ
            }

            return messageResponseError;
        }
        #endregion

        #region method_create_response_message_execute_message_communication_process
        /// <summary> エラー時の応答メッセージの必要部分共通の作成 : 例外情報から作成 </summary>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="messageTriggerProcessingException">
        ///     Messageトリガ処理例外 或いは NULL 可
        /// </param>
        /// <param name="idTargetSource">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunctionSource">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="message">
        ///     メッセージ
        /// </param>
        /// <returns> エラー時の応答メッセージ : 共通部分 </returns>
        protected List<string> CreateErrorResponseMessage(string targetProcessing, FunctionProfile.MessageTriggerProcessingException? messageTriggerProcessingException, ushort? idTargetSource, string idFunctionSource, string[] message) {

            string codeDecision = string.Empty;
            string historyTargetProcess = string.Empty;
            string[] details = new string[0];

            if (null != messageTriggerProcessingException) {
                // Decision codes are written in hex.
                codeDecision = messageTriggerProcessingException.CodeDecision.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                historyTargetProcess = messageTriggerProcessingException.HistoryTargetProcess;
                details = messageTriggerProcessingException.Details;

            } else {
                ushort code = 52512;
                codeDecision = code.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                historyTargetProcess = targetProcessing;
                // Without an exception, the reply still carries two empty slots before the
                // endpoints, keeping the detail layout intact.
                details = new string[] { string.Empty, string.Empty, idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, idFunctionSource, this.IdTarget.HasValue ? this.IdTarget!.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, this.IdFunction, string.Join(Properties.Resource_fll.StringSpace, message) };
            }

            return this.CreateErrorResponseMessage(targetProcessing, codeDecision, historyTargetProcess, details);
        }

        /// <summary> 機能稼働状態の収集 : 確認結果取得メッセージ作成 </summary>
        /// <param name="resultCheckCommand">
        ///     確認の結果Objectクラス
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="option1">
        ///     オプションその１
        /// </param>
        /// <param name="idTargetSource">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunctionSource">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="messageRequest">
        ///     要求メッセージ 
        /// </param>
        /// <returns> 確認結果取得メッセージ </returns>
        protected string[] CreateMessageResponseCommandCheckStatus(FunctionProfile.ResultCheckCommand? resultCheckCommand, string targetProcessing, string option1, ushort? idTargetSource, string idFunctionSource, string[] messageRequest) {
            string[]? options = null;
            // An empty option1 passes null, which adds no options.
            if (option1 != string.Empty) {
                options = new string[] { option1 };
            }
            return this.CreateMessageResponseCommandCheckStatus(resultCheckCommand, targetProcessing, options, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary> 機能稼働状態の収集 : 確認結果取得メッセージ作成 </summary>
        /// <param name="resultCheckCommand">
        ///     確認の結果Objectクラス
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="options">
        ///     オプションメッセージ<para>Note : 空白文字列以降は追加しない </para>
        /// </param>
        /// <param name="idTargetSource">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunctionSource">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="messageRequest">
        ///     要求メッセージ 
        /// </param>
        /// <returns> 確認結果取得メッセージ </returns>
        protected string[] CreateMessageResponseCommandCheckStatus(FunctionProfile.ResultCheckCommand? resultCheckCommand, string targetProcessing, string[]? options, ushort? idTargetSource, string idFunctionSource, string[] messageRequest) {

            // A missing check result is reported as 52517.
            if (null == resultCheckCommand) {
                const ushort CODE_DEBUG = 52517;
                throw new FunctionProfile.MessageTriggerProcessingException(CODE_DEBUG, targetProcessing, new string[] { idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, idFunctionSource, this.IdTarget.HasValue ? this.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, this.IdFunction, string.Join(Properties.Resource_fll.StringSpace, messageRequest) });
            }

            var listMessage = new List<string>();
            listMessage.Clear();

            // On Error the reply takes failure form. Otherwise it carries the options and the
            // lowercased status.
            if (StatusResultCheck.Error == resultCheckCommand.Status) {
                listMessage.Add(Properties.Resource_fll.MessageResponseFailed);
                listMessage.Add(targetProcessing);
                listMessage.Add(Properties.Resource_fll.MessageResponseData);

            } else {
                listMessage.Add(Properties.Resource_fll.MessageResponseChecked);
                listMessage.Add(targetProcessing);
                listMessage.Add(Properties.Resource_fll.MessageResponseStatus);
                if (null != options) {
                    for (int index = 0; index < options.GetLength(0); index++) {
                        // Options are copied up to the first empty string. Anything after it is
                        // dropped.
                        if (String.Empty == options[index]) {
                            break;
                        }
                        listMessage.Add(options[index]);
                    }
                }
                listMessage.Add($"{resultCheckCommand.Status}".ToLower());
                if (StatusResultCheck.True == resultCheckCommand.Status) {
                    // Extra options from the check are added only on True.
                    listMessage.AddRange(resultCheckCommand.Options);
                }
            }

            // False and Error both append the code, history and details.
            if (StatusResultCheck.True != resultCheckCommand.Status) {
                listMessage.Add(((ushort)resultCheckCommand.CodeErrorApplication).ToString(Properties.Resource_fll.HexadecimalFormatString003));
                listMessage.Add(resultCheckCommand.HistoryTargetProcess);
                listMessage.AddRange(resultCheckCommand.Details);
            }

            return listMessage.ToArray();
        }

        /// <summary> 例外発生時のメッセージ </summary>
        /// <param name="exception">
        ///     メソッドで発生した例外
        /// </param>
        /// <param name="idTarget">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunction">
        ///     機能プロフィール情報
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="codeDecision">
        ///     判定コード
        /// </param>
        /// <param name="historyTargetProcess">
        ///     失敗履歴-対象処理
        /// </param>
        /// <param name="arrayDetailedInformation">
        ///     判定コードの詳細情報
        /// </param>
        /// <returns>
        ///     メッセージ交換イベント情報
        /// </returns>
        protected MessageExchangeEventArgs CreateErrorMessage(
                                                                        System.Exception? exception,
                                                                        ushort? idTarget,
                                                                        string idFunction,
                                                                        string idSequence,
                                                                        string codeDecision,
                                                                        string historyTargetProcess,
                                                                        params string[]? arrayDetailedInformation) {
            var stringList = new List<string>();
            stringList.Clear();

            ushort? targetForDestination = null;
            string functionForDestination = string.Empty;

            // The sequence is read before Abort removes it, so the routing decision below still
            // sees it.
            var temporaryFileInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>(idSequence);

            // Abort notifies the other functions and removes this sequence whether or not it
            // existed.
            this.Abort(idSequence);

            var temporaryMessageError = new List<string>();
            temporaryMessageError.Clear();
            var temporaryListStackTrace = new List<string>();
            temporaryListStackTrace.Clear();

            this.ExtractInformationException(exception, temporaryMessageError, temporaryListStackTrace);

            if (null != temporaryFileInformationSequence) {
                targetForDestination = idTarget;
                functionForDestination = idFunction;

                stringList.Add(Properties.Resource_fll.MessageRequestOccur);
                stringList.Add(temporaryFileInformationSequence.TargetProcessing);
                stringList.Add(Properties.Resource_fll.MessageRequestData);
                stringList.Add(codeDecision);
                stringList.Add(string.Join(Properties.Resource_fll.StringComma, new string[] { historyTargetProcess, temporaryFileInformationSequence.TargetProcessing }));
                stringList.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, temporaryMessageError));
                stringList.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, temporaryListStackTrace));

                if (arrayDetailedInformation != null) {
                    stringList.AddRange(arrayDetailedInformation);
                }

            } else {
                // Without a sequence, the error is sent to the logger as a log request.
                functionForDestination = IdFunctionFunctionLayer.Logger.ToString(); //DEBUG : NULL禁止なため、String.Empty は設定しない

                var temporaryMessageToon = new List<string>();
                temporaryMessageToon.Clear();
                temporaryMessageToon.Add(string.Format(Properties.Resource_fll.LogMessageError001, idSequence, codeDecision, historyTargetProcess));
                var temporaryMessageDetails = new List<string>();
                temporaryMessageDetails.Clear();
                temporaryMessageDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, temporaryMessageError));
                temporaryMessageDetails.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, temporaryListStackTrace));

                if (arrayDetailedInformation != null) {
                    temporaryMessageDetails.AddRange(arrayDetailedInformation);
                }

                temporaryMessageToon.Add(Properties.Resource_fll.LogMessageError002);
                for (int index = 0; index < temporaryMessageDetails.Count; index++) {
                    // Detail lines are numbered from 1.
                    temporaryMessageToon.Add(string.Format(Properties.Resource_fll.LogMessageError003, index + 1, temporaryMessageDetails[index]));
                }

                stringList.Add(Properties.Resource_fll.MessageRequestSet);
                stringList.Add(Properties.Resource_fll.MessageRequestLog);
                stringList.Add(Properties.Resource_fll.MessageRequestData);
                stringList.Add(this.LowercaseFirstLetter($"{CategoryLog.Error}"));
                stringList.Add(string.Join(Properties.Resource_fll.StringSpace, temporaryMessageToon));
            }

            return new MessageExchangeEventArgs(targetForDestination, functionForDestination, idSequence, stringList.ToArray());
        }

        /// <summary> 例外発生時のメッセージ作成 </summary>
        /// <param name="idTarget">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunction">
        ///     機能プロフィール情報
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="messageTriggerProcessingException">
        ///     Messageトリガ処理例外 或いは NULL 可
        /// </param>
        /// <returns> メッセージ交換の処理で使用するイベント情報 </returns>
        protected MessageExchangeEventArgs CreateErrorMessage(ushort? idTarget, string idFunction, string idSequence, FunctionProfile.MessageTriggerProcessingException messageTriggerProcessingException) {

            string codeDecision = string.Empty;
            string historyTargetProcess = string.Empty;
            string[] details = new string[0];

            if (null != messageTriggerProcessingException) {
                codeDecision = messageTriggerProcessingException.CodeDecision.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                historyTargetProcess = messageTriggerProcessingException.HistoryTargetProcess;
                details = messageTriggerProcessingException.Details;
            }

            return this.CreateErrorMessage(messageTriggerProcessingException, idTarget, idFunction, idSequence, codeDecision, historyTargetProcess, details);
        }
        #endregion

        #region method_protected_virtual_functional_method
        /// <summary> 仮想スレーブにカテゴリが存在するか判定 </summary>
        /// <param name="virtualSlaveMachineTemporary">
        ///     仮想スレーブ
        /// </param>
        /// <param name="idCategory">
        ///     対応コード
        /// </param>
        /// <returns> 存在判定 </returns>
        protected bool CheckExistenceIdCategory(VirtualSlaveMachine virtualSlaveMachineTemporary, IdCategoryModbus idCategory) {

            bool check = false;

            if (null != virtualSlaveMachineTemporary) {
                foreach (var temporaryAttributeCategory in virtualSlaveMachineTemporary.AttributesCategory) {
                    if (((uint)idCategory) == temporaryAttributeCategory.IdCategory) {
                        check = true;
                        break;
                    }
                }
            }

            return check;
        }

        /// <summary> 経路情報から対象シーケンスを求めて返却する </summary>
        /// <param name="route">
        ///     経路情報
        /// </param>
        /// <param name="identifier">
        ///     所属情報（通信のクラス情報）
        /// </param>
        /// <param name="e">
        ///     受け取ったデータ
        /// </param>
        /// <returns> 対象シーケンス情報 : 該当なしの場合 String.Empty </returns>
        protected string GetIdSequenceRoute(List<object> route, object identifier, System.EventArgs e = null) {
            var temporaryIdSequence = string.Empty;

            try {
                // Without the communication identifier on the route, an empty ID is returned.
                if (route.Contains(identifier)) { //DEBUG : 防護策で実施
                    Dictionary<string, FunctionProfile.InformationSequence> temporaryInformationSequence = this.GetInformationSequence<FunctionProfile.InformationSequence>();

                    // The keys belong to a snapshot, so sequences removed during the loop do not
                    // disturb it. Only the first sequence on the route is used.
                    foreach (string idSequence in temporaryInformationSequence.Keys) { //NOTE : 途中で開放されることを見越して .Keys で実施
                        if (route.Contains(temporaryInformationSequence[idSequence])) {
                            //NOTE : 最終的にここで決定
                            temporaryIdSequence = idSequence;

                            if (null != e) {
                                //NOTE : 上書きしていく。
                                temporaryIdSequence = this.CheckEventArgsReceivedData(temporaryInformationSequence[idSequence], temporaryIdSequence, e);
                            }

                            break;
                        }
                    }
                }
            } catch {
                temporaryIdSequence = string.Empty;
            }

            return temporaryIdSequence;
        }

        /// <summary> GetIdSequenceRoute の e が想定通りか判定 </summary>
        /// <param name="informationSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <param name="e">
        ///     GetIdSequenceRoute 内に指定した受け取ったデータ
        /// </param>
        /// <returns> OK : idSequence, NG : String.Empty </returns>
        /// <exception cref="MessageTriggerProcessingException" />
        protected string CheckEventArgsReceivedData(FunctionProfile.InformationSequence informationSequence, string idSequence, System.EventArgs e) {

            if (e is ReadingRegistersProgressEventArgs) {
                // A partial read yields an empty ID, which means the sequence is not finished yet.
                if (((ReadingRegistersProgressEventArgs)e).CountRegisterPlanned != ((ReadingRegistersProgressEventArgs)e).RegistersReceived.Length) {
                    idSequence = String.Empty;
                }

            } else if (e is TransmissionRegistersProgressEventArgs) {
                if (((TransmissionRegistersProgressEventArgs)e).CountRegisterPlanned != ((TransmissionRegistersProgressEventArgs)e).CountRegisterTransferred) {
                    idSequence = String.Empty;
                }

            //ControlCommandReceivedEventArgs / ControlCommand2ReceivedEventArgs で対応
            } else if (e is ControlCommandReceivedEventArgs || e is ControlCommand2ReceivedEventArgs || e is EncoderAregParameterControlReceivedEventArgs) {
                var details = new List<string>();
                details.Clear();

                ushort? codeDecision = null;

                if (e is ControlCommandReceivedEventArgs) {
                    codeDecision = (ushort)((ControlCommandReceivedEventArgs)e).CodeRejection;
                    details.Add($"{((ControlCommandReceivedEventArgs)e).Status}");
                    details.Add($"{((ControlCommandReceivedEventArgs)e).AddressSlave}");
                } else if (e is ControlCommand2ReceivedEventArgs) {
                    codeDecision = ((ControlCommand2ReceivedEventArgs)e).CodeRejection;
                    foreach (uint temporaryStatus in ((ControlCommand2ReceivedEventArgs)e).Status) {
                        details.Add($"{temporaryStatus}");
                    }
                    details.Add($"{((ControlCommand2ReceivedEventArgs)e).AddressSlave}");
                } else {
                    codeDecision = ((EncoderAregParameterControlReceivedEventArgs)e).CodeRejection;
                    details.Add($"{((EncoderAregParameterControlReceivedEventArgs)e).AddressSlave}");
                }

                if (null != codeDecision) {
                    //NOTE : "0000"は問題無い。
                    if (0U != codeDecision) {
                        //---
                        this.ExchangeMessage(this, this.CreateErrorMessage(null, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, codeDecision.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, details.ToArray()));
                        //---
                        idSequence = String.Empty; //NOTE : 異常終了
                    }
                }
            }

            return idSequence;
        }


        /// <summary> メッセージにて機能有効性確認を行った結果のオブジェクトを元に例外を発生させる </summary>
        /// <param name="resultCheckCommand">
        ///     確認の結果Objectクラス
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="isFailureResultFalse">
        ///     StatusResultCheckがFalseならエラー通知を行うか : [ True : Exception : 上げる, False : 上げない ]
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void CheckResultCheckCommand(FunctionProfile.ResultCheckCommand resultCheckCommand, string targetProcessing, bool isFailureResultFalse = true) {
            if (StatusResultCheck.Error == resultCheckCommand.Status || (isFailureResultFalse && StatusResultCheck.False == resultCheckCommand.Status)) {
                this.IssueMessageTriggerProcessingExceptionCheckResult(resultCheckCommand, targetProcessing);
            }
        }

        /// <summary> チェック結果から例外情報を通知する </summary>
        /// <param name="resultCheckCommand">
        ///     確認の結果Objectクラス
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        private void IssueMessageTriggerProcessingExceptionCheckResult(FunctionProfile.ResultCheckCommand resultCheckCommand, string targetProcessing) {
            var detailsTemporary = new List<string>();
            detailsTemporary.Clear();

            //NOTE : StartIndex / 詳細情報は順次取り込み
            var temporaryExceptionMessage = ((int)IndexDetailResultCheckFalse.ExceptionMessage < resultCheckCommand.Details.GetLength(0)) ? resultCheckCommand.Details[(int)IndexDetailResultCheckFalse.ExceptionMessage] : string.Empty;
            var temporaryStackTrace = ((int)IndexDetailResultCheckFalse.StackTrace < resultCheckCommand.Details.GetLength(0)) ? resultCheckCommand.Details[(int)IndexDetailResultCheckFalse.StackTrace] : string.Empty;
            for (int index = (int)IndexDetailResultCheckFalse.StartOtherDetails; index < resultCheckCommand.Details.GetLength(0); index++) {
                detailsTemporary.Add(resultCheckCommand.Details[index]);
            }

            throw new FunctionProfile.MessageTriggerProcessingException(temporaryExceptionMessage, temporaryStackTrace, (ushort)resultCheckCommand.CodeErrorApplication, targetProcessing, detailsTemporary.ToArray());
        }



        /// <summary> メッセージ交換基盤のトリガー処理の情報の追加 </summary>
        /// <param name="informationMessage">
        ///     メッセージ交換
        /// </param>
        /// <param name="commandResponse">
        ///     コマンド
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="typeData">
        ///     データ型
        /// </param>
        /// <param name="sapceFunctionCheck">
        ///     チェック用デリゲート
        /// </param>
        /// <param name="sapceMainProcess">
        ///     メイン用デリゲート
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void AddTriggerProcessingInformationMessageCommunication(
                                                                                        InformationMessageCommunication informationMessage,
                                                                                        string commandResponse,
                                                                                        string targetProcessing,
                                                                                        string typeData,
                                                                                        FunctionValidityCheckDelegate sapceFunctionCheck = null,
                                                                                        MainProcessExecuteDelegate sapceMainProcess = null) {
            InformationMessageTriggerProcessing? informationMessageTriggerProcessing = null;

            //NOTE : 存在する場合
            foreach (InformationMessageTriggerProcessing informationMessageTriggerProcessingTemporary in informationMessage.InformationMessageTriggerProcessingList) {
                // When the command and target match, the data type is added to the existing entry
                // instead of creating a second one. In that case the new check delegate is
                // ignored.
                if (informationMessageTriggerProcessingTemporary.CommandOperation == commandResponse && informationMessageTriggerProcessingTemporary.TargetProcessing == targetProcessing) {
                    informationMessageTriggerProcessing = informationMessageTriggerProcessingTemporary;

                    break;
                }
            }

            //NOTE : 存在しない場合
            if (null == informationMessageTriggerProcessing) {
                informationMessageTriggerProcessing = new InformationMessageTriggerProcessing(commandResponse, targetProcessing, sapceFunctionCheck);
                informationMessage.InformationMessageTriggerProcessingList.Add(informationMessageTriggerProcessing);
            }

            //NOTE : データ型が存在しない場合
            if (!informationMessageTriggerProcessing.InformationExecuteMethod.ContainsKey(typeData)) {
                informationMessageTriggerProcessing.InformationExecuteMethod.Add(typeData, sapceMainProcess);

            } else {
                // Registering a data type twice for the same command and target is reported as
                // 52516.
                const ushort CODE_DEBUG = 52516;
                throw new FunctionProfile.MessageTriggerProcessingException(CODE_DEBUG, targetProcessing, new string[] { informationMessage.IdTarget.HasValue ? informationMessage.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, informationMessage.IdFunction, this.IdTarget.HasValue ? this.IdTarget.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, this.IdFunction, string.Join(Properties.Resource_fll.StringSpace, new string[] { commandResponse, targetProcessing, typeData }) });
            }
        }

        /// <summary> メッセージ交換基盤のトリガー処理の情報の追加 </summary>
        /// <param name="listTriggerProcessing">
        ///     トリガー処理情報一覧
        /// </param>
        /// <param name="commandResponse">
        ///     コマンド
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="typeData">
        ///     データ型
        /// </param>
        /// <param name="sapceFunctionCheck">
        ///     チェック用デリゲート
        /// </param>
        /// <param name="sapceMainProcess">
        ///     メイン用デリゲート
        /// </param>
        protected InformationMessageTriggerProcessing AddTriggerProcessingInformationMessageCommunicationConstructer(
                                                                                        List<InformationMessageTriggerProcessing> listTriggerProcessing,
                                                                                        string commandResponse,
                                                                                        string targetProcessing,
                                                                                        string typeData,
                                                                                        FunctionValidityCheckDelegate sapceFunctionCheck = null,
                                                                                        MainProcessExecuteDelegate sapceMainProcess = null) {

            InformationMessageTriggerProcessing? informationMessageTriggerProcessing = null;

            //NOTE : 存在する場合
            foreach (InformationMessageTriggerProcessing informationMessageTriggerProcessingTemporary in listTriggerProcessing) {
                if (informationMessageTriggerProcessingTemporary.CommandOperation == commandResponse && informationMessageTriggerProcessingTemporary.TargetProcessing == targetProcessing) {
                    informationMessageTriggerProcessing = informationMessageTriggerProcessingTemporary;

                    break;
                }
            }

            //NOTE : 存在しない場合
            if (null == informationMessageTriggerProcessing) {
                informationMessageTriggerProcessing = new InformationMessageTriggerProcessing(commandResponse, targetProcessing, sapceFunctionCheck);
                listTriggerProcessing.Add(informationMessageTriggerProcessing);
            }

            //NOTE : データ型が存在しない場合
            if (!informationMessageTriggerProcessing.InformationExecuteMethod.ContainsKey(typeData)) {
                informationMessageTriggerProcessing.InformationExecuteMethod.Add(typeData, sapceMainProcess);
            }

            return informationMessageTriggerProcessing;
        }
        #endregion

        #region method_protected_convert_data
        /// <summary> 小数点計算処理 </summary>
        /// <param name="value">
        ///     実数
        /// </param>
        /// <param name="digitsDecimalPlaces">
        ///     小数点以下桁数：（ex. 3, -2）
        /// </param>
        /// <returns> 文字列値を戻り値の戻す </returns>
        protected string GetStringValueCalculatedDigitsDecimalPlaces(long value, int digitsDecimalPlaces) {
            //NOTE : マイナスか判定
            bool isNegative = value < 0;

            //NOTE : 絶対値を利用して動作（マイナスは最後に追加）
            long absoluteValue = isNegative ? -value : value;

            //NOTE : 値を文字列として一旦取得
            string stringValueCalculated = absoluteValue.ToString();

            //NOTE : 桁数設定の判定
            if (digitsDecimalPlaces == 0) {
                return (!isNegative) ? stringValueCalculated : Properties.Resource_fll.StringMinus + stringValueCalculated;

            } else if (digitsDecimalPlaces > 0) {
                // One extra digit is kept so that at least one digit sits before the point.
                int numberInsertiongDigits = digitsDecimalPlaces + OffsetAdjustDigitDecimalPlace;
                if (stringValueCalculated.Length < numberInsertiongDigits) { //NOTE : 小数点位置を合わせるため、左側に0を挿入する。
                    // For example, -5 with 3 decimal places becomes "0005", then "0.005", then
                    // "-0.005".
                    stringValueCalculated = stringValueCalculated.PadLeft(numberInsertiongDigits, '0');
                }

                int indexInsertionDecimalPointPosition = stringValueCalculated.Length - digitsDecimalPlaces;
                var temporaryStringPeriod = Properties.Resource_fll.StringPeriod;
                var normalizationStringValueCalculated = stringValueCalculated[..indexInsertionDecimalPointPosition] + temporaryStringPeriod + stringValueCalculated[indexInsertionDecimalPointPosition..];

                return (!isNegative) ? normalizationStringValueCalculated : Properties.Resource_fll.StringMinus + normalizationStringValueCalculated;

            } else {
                int digitsDecimalPlacesOffset = Math.Abs(digitsDecimalPlaces);
                // A negative place count appends zeros. For example, 12 with -2 gives "1200".
                var normalizationStringValueCalculated = stringValueCalculated.PadRight((stringValueCalculated.Length + digitsDecimalPlacesOffset), '0');

                return (!isNegative) ? normalizationStringValueCalculated : Properties.Resource_fll.StringMinus + normalizationStringValueCalculated;
            }
        }
        #endregion

        #region 独自の処理メソッド
        /// <summary> 機能稼働状態確認 : 共通処理として作成 </summary>
        /// <typeparam name="T">
        ///     FunctionProfile.InformationSequence の派生クラス
        /// </typeparam>
        /// <param name="idTarget">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunction">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <returns> 稼働状態（小文字開始） </returns>
        protected string GetStatusFunction<T>(ushort? idTarget, string idFunction) where T : FunctionProfile.InformationSequence {

            string idSequence = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);

            //NOTE : FunctionProfile.InformationSequence のハンドリング
            var informationSequenceTemporary = (T)typeof(T).GetConstructor(new Type[] { typeof(string), typeof(ushort?), typeof(string), typeof(List<FunctionProfile.InformationMessageTriggerProcessing>) })!.Invoke(new object[] { idSequence, this.IdTarget!, this.IdFunction, null! }); //NOTE : 意図的に NULL を入れている箇所
            // The target is fixed before the exchange so that the reply's target field matches the
            // start entry.
            informationSequenceTemporary.TargetProcessing = Properties.Resource_fll.MessageRequestFunction;
            this.AddInformationSequence(idSequence, informationSequenceTemporary);

            var messageExchangeEventArgs = new MessageExchangeEventArgs(idTarget, idFunction, idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus });
            try {
                this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);
            } finally {
                //NOTE : 終了
                this.RemoveInformationSequence(idSequence);
            }

            // The status word is the first field after the common header.
            return messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 0];
        }
        #endregion

        #region information_message_exchange_basic
        /// <summary> ログ処理 </summary>
        /// <param name="category">
        ///     カテゴリ( Verbose / Information / Warning / Error )
        /// </param>
        /// <param name="log">
        ///     ログ
        /// </param>
        protected void SendMessageLog(CategoryLog category, string log) {
        }
        #endregion

        #region pickup_data
        /// <summary> 対象スレーブの属性を取得する </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="idTarget">
        ///     スレーブ用ID
        /// </param>
        /// <returns> 属性データ </returns> 
        protected byte[] GetAttributeSlaveMachine(string idSequence, ushort idTarget) {
            var temporaryDataList = new List<byte>();
            temporaryDataList.Clear();

            var messageExchangeEventArgs = new MessageExchangeEventArgs(idTarget, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestSlaveMachine, Properties.Resource_fll.MessageRequestAttribute });
            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            //NOTE : 取得
            temporaryDataList.Add(byte.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]));

            if (temporaryDataList[0] != 1) {
                // A response that is not for a single slave must have exactly the header length +
                // 2 fields. Its second field must be a two-digit hex byte, or a format error is
                // thrown.
                if (Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + FunctionProfile.CountInformationSequenceOwn + OffsetOptionDetail == messageExchangeEventArgs.MessageResponse.GetLength(0) && Regex.IsMatch(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + OffsetLast], Properties.Resource_fll.RegexPatternStringHexadecimalLength02)) {
                    temporaryDataList.Add(byte.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + OffsetLast], NumberStyles.HexNumber)); //NOTE : 十六進数文字列2桁

                } else {
                    this.IssueErrorFormatMessageImpropriety(this.IdTarget, this.IdFunction, idTarget, IdFunctionFunctionLayer.SlaveMachineControl.ToString(), messageExchangeEventArgs.MessageResponse);
                }
            }

            return temporaryDataList.ToArray();
        }
        #endregion

        #region 例外発生時のログ共通化
        /// <summary> パケットを文字列に変換する </summary>
        /// <param name="packet">
        ///     ビットデータ（パケット）
        /// </param>
        /// <returns> 変換した文字列 ex.: "A0-01-02-03-04-05-06-07" </returns>
        protected string? ConvertStringInformationPacket(byte[] packet) {
            var temporaryPacketList = new List<string>();
            temporaryPacketList.Clear();

            for (int index = 0; index < packet.GetLength(0); index++) {
                temporaryPacketList.Add(packet[index].ToString(Properties.Resource_fll.HexadecimalFormatString001));
            }

            return string.Join(Properties.Resource_fll.StringMinus, temporaryPacketList);
        }

        /// <summary> FunctionProfileの詳細情報取りまとめ </summary>
        /// <param name="exception">
        ///     exception
        /// </param>
        /// <param name="detailsOthers">
        ///     他の情報
        /// </param>
        /// <returns> 一覧 ： [ 例外メッセージ, スタックトレース, 他の情報 ] </returns>
        protected string[] GetDetailsError(System.Exception? exception, string[]? detailsOthers) {
            var temporaryListDetail = new List<string>();
            temporaryListDetail.Clear();

            if (null == exception) {
                temporaryListDetail.Add(string.Empty); //NOTE : 詳細情報なし
                temporaryListDetail.Add(string.Empty); //NOTE : 詳細情報なし

            } else {
                var messageRangeException = new List<string>();
                messageRangeException.Clear();
                var listStackTrace = new List<string>();
                listStackTrace.Clear();
                this.ExtractInformationException(exception!, messageRangeException, listStackTrace);
                temporaryListDetail.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, messageRangeException));
                temporaryListDetail.Add(string.Join(Properties.Resource_fll.StringDelimiterInformationException, listStackTrace));
            }

            //NOTE : 詳細情報
            if (null != detailsOthers) {
                temporaryListDetail.AddRange(detailsOthers);
            }

            return temporaryListDetail.ToArray();
        }
        #endregion

        #region method_protected_remodeling_common
        /// <summary> 処理種別文字列の取得 </summary>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="command">
        ///     コマンド操作情報
        /// </param>
        /// <param name="typeData">
        ///     データ型
        /// </param>
        /// <returns> 処理対象を結合した文字列 </returns>
        protected string GetTypeProcessing(string targetProcessing, string command, string typeData) {
            string typeProcessing = string.Empty;

            if (command != string.Empty && typeData != string.Empty) {
                typeProcessing = string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, command, targetProcessing, typeData });
            } else {
                typeProcessing = string.Join(Properties.Resource_fll.StringInputRangeJoin, new string[] { this.IdFunction, Properties.Resource_fll.MessageRequestCheck, targetProcessing, Properties.Resource_fll.MessageRequestStatus });
            }

            return typeProcessing;
        }

        /// <summary> CSVの1行を要素に分解する : ヘッダ行禁止 </summary>
        /// <param name="data">
        ///     CSVから取り出した文字列
        /// </param>
        /// <returns> 要素一覧 </returns>
        protected List<string> GetElementCsv(string data) {

            var elements = new List<string>();
            elements.Clear();

            //[ 1 ] first check
            if (data != String.Empty) {

                // Each pass consumes one element from the front. The loop ends when the input is
                // used up or when a split finds no further separator.
                while (data.Length != 0) {
                    string[] dataSurplus = this.SplitStringFirstSplitter(data, Properties.Resource_fll.StringSplitElementCsv);

                    // [ 2 ] second check :: around Quote
                    if (data[0] == Properties.Resource_fll.StringDoubleQuotation[0] && dataSurplus.GetLength(0) != ValueDecisionExistenceSplittedString) {
                        //NOTE : Before
                        //---
                        if (dataSurplus[0] == String.Empty) {
                            string[] deeperDataSurplus = this.SplitStringFirstSplitter(dataSurplus[OffsetNext], Properties.Resource_fll.StringDoubleQuotation);
                            if (deeperDataSurplus.GetLength(0) == ValueDecisionExistenceSplittedString) {
                                // No closing quote was found in the remainder, so the rest is kept
                                // as one element behind a leading comma.
                                elements.Add(Properties.Resource_fll.StringComma + dataSurplus[OffsetNext]);

                            } else {
                                string latestElement = Properties.Resource_fll.StringComma + deeperDataSurplus[0]; //NOTE : 途中""が存在するパターン
                                string[] deepestDataSurplus = this.SplitStringFirstSplitter(deeperDataSurplus[OffsetNext], Properties.Resource_fll.StringDoubleQuotation);
                                if (deepestDataSurplus.GetLength(0) == ValueDecisionExistenceSplittedString) {
                                    elements.Add(latestElement + deeperDataSurplus[OffsetNext]);
                                    break;

                                } else {
                                    elements.Add(latestElement + deepestDataSurplus[0]);
                                    // The text left after the closing quote becomes the new
                                    // remainder for the "After" step.
                                    dataSurplus[OffsetNext] = deepestDataSurplus[OffsetNext];
                                }
                            }

                        } else {
                            elements.Add(dataSurplus[0][OffsetNext..]);
                        }
                        //NOTE : After
                        if (dataSurplus[OffsetNext] == string.Empty) {
                            elements.Add(dataSurplus[OffsetNext]);
                            break;
                        }
                        data = dataSurplus[OffsetNext];
                        //---

                        // [ 3 ] third check :: through
                    } else {
                        // A line that is entirely one quoted field loses only its outer quote
                        // characters.
                        if (data[0] == Properties.Resource_fll.StringDoubleQuotation[0] && data[^OffsetLast] == Properties.Resource_fll.StringDoubleQuotation[0] && dataSurplus.GetLength(0) == ValueDecisionExistenceSplittedString) {
                            elements.Add(data[IndexCharactorSecond..^OffsetLast]);
                            break;
                        }
                        //NOTE : Before //[ 4 ] fourth check
                        dataSurplus = this.SplitStringFirstSplitter(data, Properties.Resource_fll.StringComma);
                        elements.Add(dataSurplus[0]);
                        if (dataSurplus.GetLength(0) == ValueDecisionExistenceSplittedString) {
                            break;
                        }
                        //NOTE : After
                        if (dataSurplus[OffsetNext] == string.Empty) {
                            elements.Add(dataSurplus[OffsetNext]);
                            break;
                        }
                        data = dataSurplus[OffsetNext];
                    }

                }
            }

            return elements;
        }
        #endregion

        #region 他から使用する時のエラー発生ポイントとなるので、メソッドにしました
        /// <summary> メッセージ形式不適切の例外を発生させる </summary>
        /// <param name="idTargetSource">
        ///     対象元スレーブ
        /// </param>
        /// <param name="idFunctionSource">
        ///     対象元 機能プロフィール
        /// </param>
        /// <param name="idTargetDestination">
        ///     対象先スレーブ
        /// </param>
        /// <param name="idFunctionDestination">
        ///     対象先 機能プロフィール
        /// </param>
        /// <param name="message">
        ///     受信メッセージ
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void IssueErrorFormatMessageImpropriety(ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] message) {
            this.IssueErrorFormatMessageImpropriety(null, idTargetSource, idFunctionSource, idTargetDestination, idFunctionDestination, message);
        }

        /// <summary> メッセージ形式不適切の例外を発生させる : 例外情報付き </summary>
        /// <param name="exception">
        ///     例外
        /// </param>
        /// <param name="idTargetSource">
        ///     対象元スレーブ
        /// </param>
        /// <param name="idFunctionSource">
        ///     対象元 機能プロフィール
        /// </param>
        /// <param name="idTargetDestination">
        ///     対象先スレーブ
        /// </param>
        /// <param name="idFunctionDestination">
        ///     対象先 機能プロフィール
        /// </param>
        /// <param name="message">
        ///     受信メッセージ
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void IssueErrorFormatMessageImpropriety(Exception? exception, ushort? idTargetSource, string idFunctionSource, ushort? idTargetDestination, string idFunctionDestination, string[] message) {
            const ushort CODE_DEBUG = 52513;
            var temporaryDetails = new string[] { idTargetSource.HasValue ? idTargetSource.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, idFunctionSource, idTargetDestination.HasValue ? idTargetDestination.Value.ToString(Properties.Resource_fll.HexadecimalFormatString003) : string.Empty, idFunctionDestination, string.Join(Properties.Resource_fll.StringSpace, message) };
            if (null == exception) {
                throw new FunctionProfile.MessageTriggerProcessingException(CODE_DEBUG, ((2 <= message.GetLength(0)) ? message[OffsetCheckLengthMessage] : Properties.Resource_fll.TargetProcessingMessageGateway), temporaryDetails); //NOTE : 処理対象不適切
            } else {
                throw new FunctionProfile.MessageTriggerProcessingException(exception, CODE_DEBUG, ((2 <= message.GetLength(0)) ? message[OffsetCheckLengthMessage] : Properties.Resource_fll.TargetProcessingMessageGateway), temporaryDetails); //NOTE : 処理対象不適切
            }
        }
        #endregion

        #region method_protected_common_ActiveActi
        /// <summary> シーケンス毎の進捗率から総計の進捗率を求める </summary>
        /// <param name="dictionaryRateProgress">
        ///     機能プロフィールのシーケンス毎の進捗率
        /// </param>
        /// <param name="route">
        ///     メッセージ交換基盤内のOwnの範囲
        /// </param>
        /// <param name="countCompleteCurrent">
        ///     現在の読出完了スレーブ数
        /// </param>
        /// <param name="countTotalPlanned">
        ///     読出予定のスレーブ数
        /// </param>
        /// <param name="rateProgressMaximum">
        ///     進捗率上限
        /// </param>
        /// <returns> 総計した進捗率 </returns>
        protected double GetRateProgressTotalCurrent(Dictionary<string, double> dictionaryRateProgress, List<object> route, int countCompleteCurrent, int countTotalPlanned, double rateProgressMaximum) {
            double totalMax = dictionaryRateProgress.Keys.Count * FunctionProfile.PercentageMaximum;
            double total = 0;

            // The keys are copied first because the loop writes back into the same dictionary.
            foreach (string idSequence in new List<string>(dictionaryRateProgress.Keys)) {
                // Keys are matched against the route list by value, so the route must contain
                // sequence ID strings for any entry to advance.
                if (route != null && route.Contains(idSequence)) {
                    // Equal counts go straight to 100. This also covers a planned count of 0,
                    // which avoids the integer division by zero below.
                    if (countCompleteCurrent == countTotalPlanned) {
                        dictionaryRateProgress[idSequence] = FunctionProfile.PercentageMaximum;
                    } else {
                        // Both operands are int, so the percentage is truncated before it becomes
                        // a double. For example, 1 of 3 gives 33, not 33.33.
                        double percentage = (countCompleteCurrent * FunctionProfile.PercentageMaximum) / (countTotalPlanned);
                        // A sequence's progress only ever rises. A lower reading never replaces a
                        // higher one.
                        if (dictionaryRateProgress[idSequence] < percentage) {
                            dictionaryRateProgress[idSequence] = percentage;
                        }
                    }
                }

                total = total + dictionaryRateProgress[idSequence];
            }

            // Entries are averaged and scaled to the cap. For example, two sequences at 50 and 100
            // with a cap of 99 give 150 * 99 / 200 = 74.25.
            return (total * rateProgressMaximum) / totalMax;
        }
        #endregion

        #region method_protected_common_ActiveActi
        /// <summary> 応答例外からエラーコードを取得し、詳細情報を追加する </summary>
        protected string GetCodeErrorResponseException(string addressSlave, ResponseExceptionOccurredEventArgs e, List<string>? details) {

            string code = 0x0000.ToString(Properties.Resource_fll.HexadecimalFormatString003); //NOTE : Non発生
            // Each communication fault maps to its own code. Unlisted types use 50191 and add the
            // type name, and non-communication faults also use 50191 with empty slots. The details
            // list must not be null.
            if (e.Exception is CommunicationException) {
                var exceptionTarget = (CommunicationException)e.Exception;
                details!.Add($"{exceptionTarget.MethodCommunication}");
                details.Add($"{exceptionTarget.SettingCommunication}");
                details.Add(addressSlave);

                if (TypeCommunicationException.Timeout == exceptionTarget.TypeCommunicationException) {
                    ushort temporaryCode = 50176;
                    code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);

                } else if (TypeCommunicationException.Connection == exceptionTarget.TypeCommunicationException) {
                    ushort temporaryCode = 50177;
                    code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                } else if (TypeCommunicationException.Disconnection == exceptionTarget.TypeCommunicationException) {
                    ushort temporaryCode = 50178;
                    code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);

                } else {
                    ushort temporaryCode = 50191;
                    code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                    details.Add($"{exceptionTarget.TypeCommunicationException}");
                }

            } else if (e.Exception is ResponseFormatException) {
                var exceptionTarget = (ResponseFormatException)e.Exception;
                ushort temporaryCode = 50209;
                code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                details!.Add(addressSlave);
                details.Add($"{exceptionTarget.TypeResponseFormatModbusException}");
                // The sent and received packets are written as dash-separated hex bytes.
                details.Add(this.ConvertStringInformationPacket(exceptionTarget.DataSent)!);
                details.Add(this.ConvertStringInformationPacket(exceptionTarget.DataReceived)!);

            } else {
                ushort temporaryCode = 50191;
                code = temporaryCode.ToString(Properties.Resource_fll.HexadecimalFormatString003);
                details!.Add(string.Empty);
                details.Add(string.Empty);
                details.Add(addressSlave);
                details.Add(string.Empty);
            }

            return code;
        }
        #endregion

        #region method_protected_common_error_check
        /// <summary> 全軸全システムパラメータを取得 : DICTIONARY[SYSTEMTYPE][SYSTEMPARAMETERNAME] = PARAMVALUE </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <returns> 全軸全システムパラメータ <para> [SYSTEMTYPE][SYSTEMPARAMETERNAME] = PARAMVALUE </para></returns>
        protected Dictionary<uint, Dictionary<string, uint>> GetSystemParameterAll(string idSequence) {
            var dictionaryParameterValue = new Dictionary<uint, Dictionary<string, uint>>();
            dictionaryParameterValue.Clear();

            #region パラメータを取得させる
            var messageExchangeEventArgs = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestMachine, Properties.Resource_fll.MessageRequestSystem, false.ToString().ToLower() });

            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);
            // Each field is a comma list. Index 0 holds the system type in hex, index 2 the
            // parameter name, and index 3 the value in hex. A field with fewer than 4 parts
            // throws.
            for (int index = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); index < messageExchangeEventArgs.MessageResponse.GetLength(0); index++) {
                var temporary = messageExchangeEventArgs.MessageResponse[index];
                var systemSeparated = temporary.Split(Properties.Resource_fll.StringComma[0]);
                uint systemType = uint.Parse(systemSeparated[0], System.Globalization.NumberStyles.HexNumber);
                string parameterName = systemSeparated[2];
                uint parameterValue = uint.Parse(systemSeparated[3], System.Globalization.NumberStyles.HexNumber);

                if (!dictionaryParameterValue.ContainsKey(systemType)) {
                    dictionaryParameterValue.Add(systemType, new Dictionary<string, uint>());
                    dictionaryParameterValue[systemType].Clear();
                }

                // For duplicate names within one system type, the first value wins.
                if (!dictionaryParameterValue[systemType].ContainsKey(parameterName)) {
                    dictionaryParameterValue[systemType].Add(parameterName, parameterValue);
                }
            }
            #endregion

            return dictionaryParameterValue;
        }
        #endregion

        #region RoundMaximumRateProgress
        /// <summary> 進捗率が最大値を超えないように抑える。 </summary>
        /// <param name="rateProgress">
        ///     進捗率
        /// </param>
        /// <returns> 進捗率に関して、最大値の判定した後の値 </returns>
        protected string RoundMaximumRateProgress(int rateProgress) {
            // Values are capped at 99 but not raised from below.
            if (FunctionProfile.RateProgressMaximum < rateProgress) {
                rateProgress = FunctionProfile.RateProgressMaximum;
            }

            return rateProgress.ToString();
        }
        #endregion

        #region method_protected_string_judgement
        /// <summary> 先頭の文字を小文字に変更 </summary>
        /// <param name="stringTarget">
        ///     先頭の文字を小文字に変更したい変数
        /// </param>
        /// <returns> 処理可能な場合は先頭小文字にした変数を返し, 処理不能な場合はそのまま返す </returns>
        protected string LowercaseFirstLetter(string stringTarget) {
            if (!string.IsNullOrEmpty(stringTarget)) {
                // Only the first character changes, and an empty or null string is returned as it
                // is.
                stringTarget = stringTarget.Substring(0, 1).ToLower() + stringTarget.ToString().Substring(1);
            }

            return stringTarget;
        }

        /// <summary> 先頭の文字を大文字に変更 </summary>
        /// <param name="stringTarget">
        ///     先頭の文字を大文字に変更したい変数
        /// </param>
        /// <returns> 処理可能な場合は先頭大文字にした変数を返し, 処理不能な場合はそのまま返す </returns>
        protected string CapitalizeFirstLetter(string stringTarget) {
            if (!string.IsNullOrEmpty(stringTarget)) {
                stringTarget = stringTarget.Substring(0, 1).ToUpper() + stringTarget.ToString().Substring(1);
            }

            return stringTarget;
        }
        #endregion

        #region method_protected_handling_common
        /// <summary> 値が対象の属性と合致しているか判定 </summary>
        /// <param name="valueType">
        ///     値
        /// </param>
        /// <param name="typeTarget">
        ///     属性
        /// </param>
        /// <returns> 合致 : true/false </returns>
        protected bool CheckAcceptingTypeRestrictionExtension(TypeRestrictionExtension valueType, TypeRestrictionExtension typeTarget) {
            bool isTrue = false;

            if (TypeRestrictionExtension.None != valueType) {
                // Flags match if any bit overlaps. None matches only a None target.
                if ((valueType & typeTarget) != TypeRestrictionExtension.None) {
                    isTrue = true;
                }

            } else {
                if (TypeRestrictionExtension.None == typeTarget) {
                    isTrue = true;
                }
            }

            return isTrue;
        }

        /// <summary> 値に合致する属性を抽出 </summary>
        /// <param name="valueType">
        ///     値
        /// </param>
        /// <returns> 合致する属性名の一覧 </returns>
        protected string GetListTypeRestrictionExtension(TypeRestrictionExtension valueType) {
            var listType = new List<string>();
            listType.Clear();
            var enumNames = Enum.GetValues(typeof(TypeRestrictionExtension));

            foreach (TypeRestrictionExtension temporaryTypeTarget in enumNames) {
                if (this.CheckAcceptingTypeRestrictionExtension(valueType, temporaryTypeTarget)) {
                    listType.Add(this.LowercaseFirstLetter($"{temporaryTypeTarget}"));
                }
            }

            return string.Join(Properties.Resource_fll.StringSemicolon, listType);
        }

        /// <summary> ファイルのパス文字列から拡張子を摘出する処理 </summary>
        /// <param name="pathFile">
        ///     ファイルのパス
        /// </param>
        /// <returns> 拡張子 </returns>
        protected string GetExtensionPathFile(string pathFile) {

            // The text after the last period is returned. A path with no period is returned whole.
            return pathFile.Split(Properties.Resource_fll.StringPeriod[0]).Last();
        }

        /// <summary> ファイルパスからフォルダーパスの摘出する処理 </summary>
        /// <param name="pathFile">
        ///     ファイルのパス
        /// </param>
        /// <returns> フォルダーパス </returns>
        protected string GetFolderPathFromFileName(string pathFile) {
            var pathFileSplit = pathFile.Split(VirtualFile.SeparatorPath);
            var fileName = pathFileSplit.Last();
            // Replace removes every occurrence of separator plus file name, not only the trailing
            // one.
            var pathFolder = pathFile.Replace($"{VirtualFile.SeparatorPath}{fileName}", string.Empty);

            return pathFolder;
        }

        /// <summary> 数値文字列を指定された小数点以下桁数に切捨てる </summary>
        /// <param name="valueString">
        ///     数値文字列
        /// </param>
        /// <param name="digitDecimalPlace">
        ///     小数点以下桁数
        /// </param>
        /// <returns> 切捨て後の数値文字列 </returns>
        protected string CutDigitDecimalPlace(string valueString, int digitDecimalPlace) {
            string temporaryInformation = valueString;

            string[] temporaryStringRange = valueString.Split(Properties.Resource_fll.StringPeriod[0]);

            // Only a string with exactly one period is cut. For example, "1.2345" with 2 places
            // gives "1.23". Any other string is returned unchanged.
            if (temporaryStringRange.GetLength(0) == Enum.GetNames(typeof(IndexDataNumeric)).GetLength(0)) {
                if (digitDecimalPlace < temporaryStringRange[(int)IndexDataNumeric.Decimal].Length) {
                    temporaryStringRange[(int)IndexDataNumeric.Decimal] = temporaryStringRange[(int)IndexDataNumeric.Decimal].Substring(0, digitDecimalPlace);
                }

                temporaryInformation = temporaryStringRange[(int)IndexDataNumeric.Integer] + Properties.Resource_fll.StringPeriod + temporaryStringRange[(int)IndexDataNumeric.Decimal];
            }

            return temporaryInformation;
        }

        /// <summary> エラー情報内のネストした例外を取り出す処理 : 再帰的に例外情報を取得します </summary>
        /// <param name="exception">
        ///     例外情報（null の場合は空白を追加）
        /// </param>
        /// <param name="listMessageError">
        ///     例外メッセージコレクション
        /// </param>
        /// <param name="listStackTrace">
        ///     スタックトレースコレクション
        /// </param>
        protected void ExtractInformationException(Exception? exception, List<string> listMessageError, List<string> listStackTrace) {
            if (null != exception) {
                // A null exception still adds one empty entry to each list, which keeps the
                // message and trace lists the same length.
                if (exception.InnerException != null) {
                    this.ExtractInformationException(exception.InnerException, listMessageError, listStackTrace);
                }

                listMessageError.Add(exception.Message == null ? string.Empty : exception.Message);
                listStackTrace.Add(exception.StackTrace == null ? string.Empty : exception.StackTrace);

            } else {
                listMessageError.Add(string.Empty);
                listStackTrace.Add(string.Empty);
            }
        }
        #endregion

        #region method_dialog_user
        /// <summary> 処理実行可/不可の承認を求める際の確認操作 </summary>
        /// <param name="idTargetSource">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunctionSource">
        ///     機能プロフィールID
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeAsking">
        ///     問合せコード
        /// </param>
        /// <param name="informationAddication">
        ///     追加情報
        /// </param>
        /// <returns> true :「OK」 : false : 「キャンセル」 </returns>
        protected bool AskUserApproval(ushort? idTargetSource, string idFunctionSource, string idSequence, string targetProcessing, string codeAsking, string[] informationAddication = null) {
            bool result = false;
            var resultDecideCommon = this.AskUserCommon(idSequence, targetProcessing, Properties.Resource_fll.MessageRequestApproval, codeAsking, informationAddication);

            // The answer is the first field after the header. Anything other than the ok or cancel
            // tokens is a format error.
            if (resultDecideCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == Properties.Resource_fll.MessageResponseOk) {
                result = true;

            } else if (resultDecideCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == Properties.Resource_fll.MessageResponseCancel) {
                result = false;

            } else {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, resultDecideCommon);
            }

            return result;
        }

        /// <summary> ユーザー判定処理 : 「はい」「いいえ」 用の分岐処理 </summary>
        /// <param name="idTargetSource">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunctionSource">
        ///     機能プロフィールID
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeAsking">
        ///     問合せコード
        /// </param>
        /// <returns> "はい" : Yes | "いいえ" : No </returns>
        protected TypeBranchAsking AskUserBranch(ushort? idTargetSource, string idFunctionSource, string idSequence, string targetProcessing, string codeAsking) {
            var result = TypeBranchAsking.Yes;
            string[] resultDecideCommon = this.AskUserCommon(idSequence, targetProcessing, Properties.Resource_fll.MessageRequestBranch, codeAsking, null);

            if (resultDecideCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == Properties.Resource_fll.MessageResponseYes) {
                result = TypeBranchAsking.Yes;

            } else if (resultDecideCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] == Properties.Resource_fll.MessageResponseNo) {
                result = TypeBranchAsking.No;

            } else {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, resultDecideCommon);
            }

            return result;
        }

        /// <summary> ユーザー判定処理 : 問合せの共通部</summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeTypeAsking">
        ///     問合せ種別
        /// </param>
        /// <param name="codeAsking">
        ///     問合せコード
        /// </param>
        /// <param name="options">
        ///     Options
        /// </param>
        /// <returns> 応答メッセージ </returns>
        private string[] AskUserCommon(string idSequence, string targetProcessing, string codeTypeAsking, string codeAsking, string[]? options) {
            var temporaryMessageAskingList = new List<string>();
            temporaryMessageAskingList.Clear();
            temporaryMessageAskingList.Add(Properties.Resource_fll.MessageRequestAsk);
            temporaryMessageAskingList.Add(targetProcessing);
            temporaryMessageAskingList.Add(codeTypeAsking);
            temporaryMessageAskingList.Add(codeAsking);

            if (options != null) {
                temporaryMessageAskingList.AddRange(options);
            }

            // Questions go to the GUI function with no target slave.
            var informationTemoporaryMessageExchangeEventArgs = new MessageExchangeEventArgs(null, Properties.Resource_fll.IdFunctionGui, idSequence, temporaryMessageAskingList.ToArray());
            this.ExchangeMessageHasResponseCheck(this, informationTemoporaryMessageExchangeEventArgs, Properties.Resource_fll.MessageResponseAsked);

            return informationTemoporaryMessageExchangeEventArgs.MessageResponse;
        }

        /// <summary> ユーザー判定処理 : 複数の選択肢から１つを選択させる </summary>
        /// <param name="idTargetSource">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunctionSource">
        ///     機能プロフィールID
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeAsking">
        ///     問合せコード
        /// </param>
        /// <param name="informationSelection">
        ///     [ Note : 選択肢を渡す ]
        /// </param>
        /// <returns> 選択された値 </returns>
        protected string AskUserSelection(ushort? idTargetSource, string idFunctionSource, string idSequence, string targetProcessing, string codeAsking, string[] informationSelection) {
            string result = string.Empty;
            string[] decidedCommon = this.AskUserCommon(idSequence, targetProcessing, Properties.Resource_fll.MessageRequestSelection, codeAsking, informationSelection);

            // A choice that is not among the offered options is rejected as malformed.
            if (informationSelection.Contains(decidedCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)])) {
                result = decidedCommon[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

            } else {
                this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, decidedCommon);
            }

            return result;
        }

        /// <summary> ユーザー判定処理 : 複数の選択肢から複数を選択させる </summary>
        /// <param name="idTargetSource">
        ///     スレーブ用ID
        /// </param>
        /// <param name="idFunctionSource">
        ///     機能プロフィールID
        /// </param>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="targetProcessing">
        ///     処理対象
        /// </param>
        /// <param name="codeAsking">
        ///     問合せコード
        /// </param>
        /// <param name="informationSelection">
        ///     [ Note : 選択肢を渡す ]
        /// </param>
        /// <returns> 選択された値の一覧 </returns>
        protected string[] AskUserSelections(ushort? idTargetSource, string idFunctionSource, string idSequence, string targetProcessing, string codeAsking, string[] informationSelection) {
            var results = new List<string>();
            results.Clear();
            string[] decidedCommon = this.AskUserCommon(idSequence, targetProcessing, Properties.Resource_fll.MessageRequestSelections, codeAsking, informationSelection);

            for (var index = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); index < decidedCommon.GetLength(0); index++) {
                if (informationSelection.Contains(decidedCommon[index])) {
                    results.Add(decidedCommon[index]);

                } else {
                    // Any unknown entry throws. An empty selection returns an empty array.
                    this.IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, this.IdTarget, this.IdFunction, decidedCommon);
                }
            }

            return results.ToArray();
        }
        #endregion

        #region method_split_string
        /// <summary> 文字列を最初の区切り文字で分割する </summary>
        /// <param name="data">
        ///     分割対象文字列
        /// </param>
        /// <param name="splitter">
        ///     分割対象文字
        /// </param>
        /// <returns> 分割文字列 </returns>
        protected string[] SplitStringFirstSplitter(string data, string splitter) {
            int indexOf = data!.IndexOf(splitter, StringComparison.Ordinal);
            if (indexOf < 0) {
                // A single element is the signal that callers compare against
                // ValueDecisionExistenceSplittedString.
                return new string[1] { data };
            }
            int afterIndexOf = indexOf + splitter.Length;

            // Only the first splitter is used. For example, "a,b,c" gives ["a","b,c"], ",b" gives
            // ["","b"], and "a," gives ["a",""]. A one-element result means the splitter was
            // absent.
            return new string[2] { ((indexOf == 0) ? string.Empty : data.Substring(0, indexOf)), ((afterIndexOf < data.Length) ? data.Substring(afterIndexOf) : string.Empty) };
        }
        #endregion

        #region method_common_channel_line-up
        /// <summary> オフラインの仮想スレーブを生成する </summary>
        /// <param name="addressSlave">
        ///     スレーブ用アドレス 
        /// </param>
        /// <param name="InformationRegister">
        ///     レジスタアドレスとレジスタ値
        /// </param>
        /// <param name="codeSystem">
        ///     共通のシステム情報
        /// </param>
        /// <param name="codeUnit">
        ///     共通の単位系情報
        /// </param>
        /// <param name="version">
        ///     共通のバージョン情報
        /// </param>
        /// <returns> 仮想スレーブ </returns>
        protected VirtualSlaveMachine GenerateVirtualSlaveMachineOffline(byte addressSlave, Dictionary<ushort, ushort> InformationRegister, byte codeSystem, byte codeUnit, ushort version) {
            return this.GenerateVirtualSlaveMachineOffline(addressSlave, InformationRegister, this.GenerateInformationSlaveRequestEventArgs(false, codeSystem, codeUnit, version));
        }

        /// <summary> オフラインの仮想スレーブを生成する </summary>
        /// <param name="addressSlave">
        ///     スレーブ用アドレス
        /// </param>
        /// <param name="InformationRegister">
        ///     レジスタアドレスとレジスタ値
        /// </param>
        /// <param name="informationSlaveRequestEventArgs">
        ///     スレーブ情報
        /// </param>
        /// <returns> 仮想スレーブ </returns>
        protected VirtualSlaveMachine GenerateVirtualSlaveMachineOffline(byte addressSlave, Dictionary<ushort, ushort> InformationRegister, InformationSlaveRequestEventArgs informationSlaveRequestEventArgs) {
            return new VirtualSlaveMachineExpanded(addressSlave, InformationRegister, informationSlaveRequestEventArgs);
        }

        /// <summary> データベースからスレーブ情報を生成 </summary>
        /// <param name="isOnline">
        ///     オンラインか
        /// </param>
        /// <param name="codeSystem">
        ///     共通のシステム情報
        /// </param>
        /// <param name="codeUnit">
        ///     共通の単位系情報
        /// </param>
        /// <param name="version">
        ///     共通のバージョン情報
        /// </param>
        /// <returns> スレーブ情報 </returns>
        protected InformationSlaveRequestEventArgs GenerateInformationSlaveRequestEventArgs(bool isOnline, byte codeSystem, byte codeUnit, ushort version) {

            #region 同様の情報を複数回呼び出す可能性を鑑み、配列変数を持たせ効率化
            //NOTE : null であれば、取得して変数に格納
            if (null == this.dataRegistersIndexHeader) {
                // The header, category and full-register tables are read once per instance and
                // cached. The other tables are re-read on every call, because they depend on the
                // codes.
                this.dataRegistersIndexHeader = this.GetListInformationDatabase<DataRegistersIndexHeader>(new DataRegistersIndexHeader()).ToArray();
            }
            if (null == this.dataRegistersIndexCategory) {
                this.dataRegistersIndexCategory = this.GetListInformationDatabase<DataRegistersIndexCategory>(new DataRegistersIndexCategory()).ToArray();
            }
            #endregion

            #region AttributeSlaveMachine 取得
            List<AttributeSlaveMachine> listAttributeSlaveMachine = this.GetListInformationDatabase<AttributeSlaveMachine>(new AttributeSlaveMachine(codeSystem, codeUnit));
            #endregion

            #region SizeCommunicationBufferSlaveMachine 取得
            List<SizeCommunicationBufferSlaveMachine> listSizeCommunicationBufferSlaveMachine = new List<SizeCommunicationBufferSlaveMachine>();
            listSizeCommunicationBufferSlaveMachine.Clear();
            if (isOnline) {
                listSizeCommunicationBufferSlaveMachine = this.GetListInformationDatabase<SizeCommunicationBufferSlaveMachine>(new SizeCommunicationBufferSlaveMachine(codeSystem, codeUnit, version));
            }
            #endregion

            #region AttributeProprietaryRegisterCategory 取得
            List<AttributeProprietaryRegisterCategory> listAttributeProprietaryRegisterCategory = this.GetListInformationDatabase<AttributeProprietaryRegisterCategory>(new AttributeProprietaryRegisterCategory(codeSystem, codeUnit, version));
            // NOTE : ProprietaryMembers 取得
            for (int indexListAttributeProprietaryRegisterCategory = 0; indexListAttributeProprietaryRegisterCategory < listAttributeProprietaryRegisterCategory.Count; indexListAttributeProprietaryRegisterCategory++) {
                // Each proprietary category takes the first row of its members query. An empty
                // result throws, and the error is not wrapped.
                listAttributeProprietaryRegisterCategory[indexListAttributeProprietaryRegisterCategory].ProprietaryMembers = this.GetListInformationDatabase<ProprietaryMembers>(new ProprietaryMembers(codeSystem, codeUnit, version, listAttributeProprietaryRegisterCategory[indexListAttributeProprietaryRegisterCategory].IdProprietaryCategory))[0];
            }
            #endregion

            #region InformationSupportProcessing
            List<InformationSupportProcessing> informationSupportProcessingList = this.GetListInformationDatabase<InformationSupportProcessing>(new InformationSupportProcessing(codeSystem, codeUnit, version));
            #endregion

            #region AttributeRegisterFull
            if (null == this.attributeRegisterFull) {
                this.attributeRegisterFull = this.GetListInformationDatabase<AttributeRegisterFull>(new AttributeRegisterFull()).ToArray();
            }
            #endregion

            var informationSlaveRequestEventArgs = new InformationSlaveRequestEventArgs(codeSystem, codeUnit, version);
            // A system/unit pair with no slave attribute row is reported as 51281, along with the
            // database path and query.
            if (listAttributeSlaveMachine.Count <= 0) {
                const ushort CODE_DEBUG = 51281;

                throw new MessageTriggerProcessingException(CODE_DEBUG, Properties.Resource_fll.MessageRequestParameter, new string[] { this.VirtualDb.Path, new AttributeSlaveMachine(informationSlaveRequestEventArgs.CodeSystem, informationSlaveRequestEventArgs.CodeUnit).SqlCommand, listAttributeSlaveMachine.Count.ToString() });
            }
            informationSlaveRequestEventArgs.DataRegistersIndexHeader = this.dataRegistersIndexHeader;
            informationSlaveRequestEventArgs.DataRegistersIndexCategory = this.dataRegistersIndexCategory;
            informationSlaveRequestEventArgs.AttributeSlaveMachine = listAttributeSlaveMachine[0];
            // Buffer sizes are only read when online. Offline, the property stays null.
            informationSlaveRequestEventArgs.SizeCommunicationBufferSlaveMachine = (0 < listSizeCommunicationBufferSlaveMachine.Count) ? (listSizeCommunicationBufferSlaveMachine[0]) : (null);
            informationSlaveRequestEventArgs.InformationSupportProcessing = informationSupportProcessingList.ToArray();
            informationSlaveRequestEventArgs.AttributeProprietaryRegisterCategory = listAttributeProprietaryRegisterCategory.ToArray();
            informationSlaveRequestEventArgs.AttributeRegisterFull = this.attributeRegisterFull;

            return informationSlaveRequestEventArgs;
        }

        /// <summary>  データベース情報を取得 </summary>
        /// <param name="dataDatabase">
        ///     テーブルに対応しているクラスのデータ
        /// </param>
        /// <returns> データベース情報 </returns>
        /// <exception cref="MessageTriggerProcessingException" />
        protected List<T> GetListInformationDatabase<T>(DataDatabase dataDatabase) where T : DataDatabase {
            var temporary = new List<T>();
            temporary.Clear();

            try {
                var listDataDatabase = this.VirtualDb.GetData(dataDatabase);
                foreach (DataDatabase temporaryDataDatabase in listDataDatabase) {
                    // A row of the wrong type fails the cast and is reported as 51280, like a
                    // database error.
                    var temporaryInformation = (T)temporaryDataDatabase;
                    temporary.Add(temporaryInformation);
                }
            } catch (DbOperationException exceptionDbOperation) {
                const ushort CODE_DEBUG = 51280;

                throw new MessageTriggerProcessingException(exceptionDbOperation, CODE_DEBUG, Properties.Resource_fll.MessageRequestParameter, new string[] { exceptionDbOperation.Path, dataDatabase.SqlCommand });

            } catch (Exception exceptionNormal) {
                const ushort CODE_DEBUG = 51280;

                throw new MessageTriggerProcessingException(exceptionNormal, CODE_DEBUG, Properties.Resource_fll.MessageRequestParameter, new string[] { this.VirtualDb.Path, dataDatabase.SqlCommand });
            }

            return temporary;
        }
        #endregion

        #region method_checker_tool
        /// <summary> 他の機能プロフィールが移動中の際に例外を出力する </summary>
        /// <typeparam name="T">
        ///     FunctionProfile.InformationSequence の派生クラス
        /// </typeparam>
        /// <param name="idTarget">
        ///     スレーブ情報
        /// </param>
        /// <param name="categoryFunctionString">
        ///     機能プロフィールの対象カテゴリ
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="typeProcessing">
        ///     処理IDを含んだ対象処理
        /// </param>
        /// <param name="listIdFunctionStringExclusion">
        ///     除外する機能プロフィールのID配列
        /// </param>
        /// <exception cref="MessageTriggerProcessingException" />
        protected void CheckExistenceMoveStatusFunction<T>(ushort? idTarget, string categoryFunctionString, string targetProcessing, string typeProcessing, params string[] listIdFunctionStringExclusion) where T : FunctionProfile.InformationSequence {

            // Names are parsed case-insensitively. An unknown name throws ArgumentException.
            CategoryFunction categoryFunction = (CategoryFunction)Enum.Parse(typeof(CategoryFunction), categoryFunctionString, true);
            var listIdFunctionExclusion = new List<IdFunctionFunctionLayer>();
            listIdFunctionExclusion.Clear();
            foreach (var temporaryIdFunctionStringExclusion in listIdFunctionStringExclusion.ToArray()) {
                listIdFunctionExclusion.Add((IdFunctionFunctionLayer)Enum.Parse(typeof(IdFunctionFunctionLayer), temporaryIdFunctionStringExclusion, true));
            }

            var idFunctions = this.GetIdsFunction(categoryFunction, listIdFunctionExclusion.ToArray());
            foreach (var temporaryIdFunction in idFunctions) {
                //NOTE : 確認のメッセージ交換を行い判定を行う
                string temporaryStatusFunction = this.GetStatusFunction<T>(idTarget, temporaryIdFunction.ToString());
                if (this.LowercaseFirstLetter($"{StatusFunction.Move}") == temporaryStatusFunction) {
                    // Only the low byte of the target ID is reported as the slave address.
                    byte codeInformationSlaveMachine = (byte)(idTarget & MaskIdTargetAddressSlave); //NOTE : 対象アドレス_スレーブ用マスク
                    const ushort CODE_DEBUG = 51207;

                    throw new MessageTriggerProcessingException(CODE_DEBUG, targetProcessing, new string[] { typeProcessing, codeInformationSlaveMachine.ToString(Properties.Resource_fll.HexadecimalFormatString001), codeInformationSlaveMachine.ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                }
            }
        }
        #endregion

        #region method_route_request
        /// <summary> シーケンス処理情報から経路情報を生成 </summary>
        /// <param name="informationSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <returns> 通信識別子とシーケンス処理情報 </returns>
        protected List<object> GenerateInformationRouteCommunication(FunctionProfile.InformationSequence informationSequence) {
            var informationRoute = new List<object>();
            informationRoute.Clear();
            informationRoute.Add(this.identifierCommunication);
            informationRoute.Add(informationSequence);

            return informationRoute;
        }
        #endregion

        #region method_protected_convert_string num
        /// <summary> ４オクテット文字列形式を数値型データに変換する </summary>
        /// <param name="dataStringOctet">
        ///     ４オクテット文字列
        /// </param>
        /// <returns> 数値型配列データ </returns>
        protected byte[]? GetDataNumericStringOctet(string dataStringOctet) {

            byte[]? addressSlaveDataNumeric = null;
            //NOTE : 　4オクテット文字列を分割
            string[] dataStringOctetSplittered = dataStringOctet.Split(Properties.Resource_fll.StringPeriod[0]);

            //NOTE : 　4オクテット文字列の"."で分離したときの数を判定
            if (dataStringOctetSplittered.GetLength(0) == CountDataSplittedStringOctet) {
                addressSlaveDataNumeric = new byte[CountDataSplittedStringOctet];

                //NOTE : byte型に数値変換、変換出来なかったら null を返す
                for (int indexConvertedString = 0; indexConvertedString < addressSlaveDataNumeric.GetLength(0); indexConvertedString++) {
                    try {
                        addressSlaveDataNumeric[indexConvertedString] = byte.Parse(dataStringOctetSplittered[indexConvertedString]);
                    } catch {
                        addressSlaveDataNumeric = null;
                        break;
                    }
                }
            }

            return addressSlaveDataNumeric;
        }
        #endregion

        #region CheckCorrespondingeCodeProcessingSupportVirtualSlaveMachine
        /// <summary> 仮想スレーブの特定種類のサポート情報が有効かチェックする </summary>
        /// <param name="temporaryVirtualSlaveMachine">
        ///     仮想スレーブ
        /// </param>
        /// <param name="codeProcessingSupport">
        ///     確認対象のサポート情報コード
        /// </param>
        /// <returns>
        ///     有効性チェック値 T : 対象サポート情報が有効である, F : 対象サポート情報が有効でない
        /// </returns>
        protected bool CheckCorrespondingeCodeProcessingSupportVirtualSlaveMachine(VirtualSlaveMachine temporaryVirtualSlaveMachine, uint codeProcessingSupport) {
            bool checkResult = false;

            //NOTE : サポート情報配列から対象の種類のサポート情報を検索
            foreach (InformationSupportProcessing temporaryInformationSupportProcessing in temporaryVirtualSlaveMachine.InformationSupportProcessing) {
                if (temporaryInformationSupportProcessing.Code == codeProcessingSupport) {
                    checkResult = true;
                    break;
                }
            }

            return checkResult;
        }
        #endregion

        #region method_protected_otherTasksControlGetResultCheckStatusMessage
        /// <summary> 状態確認の結果を返す </summary>
        /// <param name="idTarget">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunction">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="idSequence">
        ///     適用対象のシーケンス情報
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="optionsMessage">
        ///     オプションメッセージ
        /// </param>
        /// <param name="offset">
        ///     要求・応答メッセージの独自情報の取得時の開始オフセット
        /// </param>
        /// <returns> 状態確認の結果 </returns>
        /// <exception cref="MessageTriggerProcessingException" />
        protected ResultCheckCommand GetInformationResultCheckStatusMessage(ushort? idTarget, string idFunction, string idSequence, string targetProcessing, string[]? optionsMessage, OffsetIndexGettingResultCheckStatusMessage offset) {
            var temporaryMessageList = new List<string>();
            temporaryMessageList.Clear();
            temporaryMessageList.Add(Properties.Resource_fll.MessageRequestCheck);
            temporaryMessageList.Add(targetProcessing);
            temporaryMessageList.Add(Properties.Resource_fll.MessageRequestStatus);

            if (null != optionsMessage) {
                temporaryMessageList.AddRange(optionsMessage);
            }

            var messageExchangeEventArgs = new MessageExchangeEventArgs(idTarget, idFunction, idSequence, temporaryMessageList.ToArray());
            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseChecked);

            bool isSuccess = false;
            try {
                // The flag must be literally "True" or "False", in any letter case. Other text is
                // reported as a malformed reply.
                isSuccess = bool.Parse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offset]);
            } catch (Exception exception) {
                this.IssueErrorFormatMessageImpropriety(exception, this.IdTarget, this.IdFunction, idTarget, idFunction, messageExchangeEventArgs.MessageResponse);
            }

            //NOTE : チェック結果の判定
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = string.Empty;
            string[]? details = null;
            string[]? musicSheet = null;
            // Details start right after the flag. On success they are options. On failure they
            // hold code, history and details, in that order.
            int offsetDetail = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offset + 1;

            //NOTE : チェック結果内の詳細情報の取得ができる場合
            if (offsetDetail < messageExchangeEventArgs.MessageResponse.GetLength(0)) {
                //NOTE : 成功時はオプション、失敗時は失敗理由の内訳データ取得
                if (isSuccess) {
                    musicSheet = new string[messageExchangeEventArgs.MessageResponse.GetLength(0) - offsetDetail];
                    Array.Copy(messageExchangeEventArgs.MessageResponse, offsetDetail, musicSheet, 0, musicSheet.GetLength(0));

                } else {
                    // The failure code is hex.
                    codeErrorApplication = (ErrorApplication)ushort.Parse(messageExchangeEventArgs.MessageResponse[offsetDetail], NumberStyles.HexNumber);
                    historyTargetProcess = messageExchangeEventArgs.MessageResponse[offsetDetail + (int)OffsetIndexMessageCheckedStatusFalse.HistoryTargetProcessing];
                    details = new string[messageExchangeEventArgs.MessageResponse.GetLength(0) - (offsetDetail + (int)OffsetIndexMessageCheckedStatusFalse.Details)];
                    Array.Copy(messageExchangeEventArgs.MessageResponse, offsetDetail + (int)OffsetIndexMessageCheckedStatusFalse.Details, details, 0, details.GetLength(0));
                }
            }

            return new ResultCheckCommand((isSuccess) ? StatusResultCheck.True : StatusResultCheck.False, codeErrorApplication, historyTargetProcess, details, musicSheet);
        }

        /// <summary> 状態確認の結果を bool で返す </summary>
        /// <param name="idTarget">
        ///     スレーブ情報
        /// </param>
        /// <param name="idFunction">
        ///     適用対象の機能プロフィールのID
        /// </param>
        /// <param name="idSequence">
        ///     適用対象のシーケンス情報
        /// </param>
        /// <param name="targetProcessing">
        ///     対象処理
        /// </param>
        /// <param name="optionsMessage">
        ///     オプションメッセージ
        /// </param>
        /// <param name="offset">
        ///     要求・応答メッセージの独自情報の取得時の開始オフセット
        /// </param>
        /// <returns> 状態確認の結果 </returns>
        /// <exception cref="MessageTriggerProcessingException" />
        protected bool GetResultCheckStatusMessage(ushort? idTarget, string idFunction, string idSequence, string targetProcessing, string[]? optionsMessage = null, OffsetIndexGettingResultCheckStatusMessage offset = OffsetIndexGettingResultCheckStatusMessage.Detail1) {
            return this.GetInformationResultCheckStatusMessage(idTarget, idFunction, idSequence, targetProcessing, optionsMessage, offset).Status == StatusResultCheck.True;
        }
        #endregion

        #region method_protected_common_use
        /// <summary> タイマーを停止し、シーケンス情報を返却する </summary>
        /// <typeparam name="T">
        ///     FunctionProfile.InformationSequence の派生クラス
        /// </typeparam>
        /// <param name="timerMonitor">
        ///     タイマー処理
        /// </param>
        /// <param name="idSequence">
        ///     制御の機能プロフィール情報 における シーケンス処理情報
        /// </param>
        /// <returns> シーケンス情報、存在しない場合は null </returns>
        protected T GetInformationSequenceStartProcessingTimerHandler<T>(Timer timerMonitor, string idSequence) where T : FunctionProfile.InformationSequence {
            if (null != timerMonitor) {
                // The timer is stopped before the lookup so a tick cannot run again while the
                // sequence is being handled.
                timerMonitor.Change(Timeout.Infinite, Timeout.Infinite); //NOTE : 止める
            }

            T informationSequenceShipping;
            try {
                informationSequenceShipping = this.GetInformationSequence<T>(idSequence);
            } catch {
                informationSequenceShipping = default!;
            }

            return informationSequenceShipping;
        }
        #endregion

        #region method_local_data
        /// <summary> データを切り出す </summary>
        /// <param name="dataSource">
        ///     対象データ
        /// </param>
        /// <param name="indexStart">
        ///     切出し開始位置（０開始）
        /// </param>
        /// <param name="length">
        ///     抽出幅
        /// </param>
        /// <returns> 切出した配列 </returns>
        protected string[] CutArrayData(string[] dataSource, int indexStart, int length) {
            var cutArrayData = new string[length];
            // The range must fit inside the source, or Array.Copy throws.
            Array.Copy(dataSource, indexStart, cutArrayData, 0, length);

            return cutArrayData;
        }
        #endregion

        #region method_choice_logic
        /// <summary> 位置データの記録の有無を調べます。</summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <param name="dataPosition">
        ///     調査対象の位置データ
        /// </param>
        /// <returns> 調査結果 </returns>
        protected string[] CheckPositionDataRecord(string idSequence, string dataPosition) {

            var messageExchangeEventArgs = new MessageExchangeEventArgs(this.IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestRecord, dataPosition });
            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseChecked);

            // Everything after the common header is returned.
            return this.CutArrayData(messageExchangeEventArgs.MessageResponse, Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0), (messageExchangeEventArgs.MessageResponse.Length - Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)));
        }
        #endregion

        #region method_response_othertask_common
        /// <summary> スレーブ種類に応じたミラーモニタのカテゴリを取得する </summary>
        /// <param name="virtualSlaveMachine">
        ///     仮想スレーブ
        /// </param>
        /// <returns> ミラーモニタのカテゴリ </returns>
        protected IdCategoryModbus GetIdCategoryMirrorMonitor(VirtualSlaveMachine virtualSlaveMachine) {
            IdCategoryModbus idCategoryMirrorMonitor = IdCategoryModbus.MirrorMonitor;

            if (TypeSlaveMachine.AntennaMaterial == virtualSlaveMachine.TypeSlaveMachine) {
                idCategoryMirrorMonitor = IdCategoryModbus.MirrorMonitor8;
            }

            return idCategoryMirrorMonitor;
        }

        /// <summary> テキストファイル保存時のエンコーディングを取得する </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <returns> エンコーディング </returns>
        protected TypeEncoding GetTypeEncodingSaveTextFile(string idSequence) {
            var messageExchangeEventArgs = new MessageExchangeEventArgs(null, IdFunctionFunctionLayer.ApplicationInformationControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestApplication, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestGui, Properties.Resource_fll.MessageRequestGeneral });
            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            TypeEncoding temporaryTypeEncoding = TypeEncoding.Utf8;
            string attributeLanguage = messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
            if (!string.IsNullOrEmpty(attributeLanguage)) {
                var temporaryGaranmethodingLanguagesagement = attributeLanguage.Split(Properties.Resource_fll.StringComma[0]);
                global::OffBrdTuneDll.TypeLanguage codeLanguage = global::OffBrdTuneDll.TypeLanguage.Japanese;
                // The general language field is the twelfth comma-separated entry, so the response
                // needs at least 12 entries.
                if (Enum.TryParse<global::OffBrdTuneDll.TypeLanguage>(temporaryGaranmethodingLanguagesagement[IndexLanguageParameterGeneral], out codeLanguage)) {
                    if (codeLanguage == global::OffBrdTuneDll.TypeLanguage.Chinese) {
                        temporaryTypeEncoding = TypeEncoding.Utf8;
                    }
                }
            }

            return temporaryTypeEncoding;
        }
        #endregion

        #region method_set_string_drive_status_for_information
        /// <summary> スレーブに記録されているシリアルコードを取得する </summary>
        /// <param name="virtualSlaveMachine">
        ///     仮想スレーブ
        /// </param>
        /// <returns> シリアルコード </returns>
        protected string GetCodeSerial(VirtualSlaveMachine virtualSlaveMachine) {

            string codeSerial = string.Empty;
            IdCategoryModbus idCategory = IdCategoryModbus.ProductController;
            string[]? symbol = null;
            if (TypeSlaveMachine.CommunicationUnit == virtualSlaveMachine.TypeSlaveMachine) {
                //NOTE : シンボル探査（ゲートウェイユニット）
                if (this.CheckExistenceIdCategory(virtualSlaveMachine, IdCategoryModbus.ProductGateway)) {
                    idCategory = IdCategoryModbus.ProductGateway;
                } else {
                    idCategory = IdCategoryModbus.ProductGatewayOld;
                }
                symbol = new string[] { Properties.Resource_fll.SymbolGsc1, Properties.Resource_fll.SymbolGsc2, Properties.Resource_fll.SymbolGsc3, Properties.Resource_fll.SymbolGsc4 };

            } else {
                //NOTE : シンボル探査（コントローラ）
                idCategory = IdCategoryModbus.ProductController;
                symbol = new string[] { Properties.Resource_fll.SymbolCts1, Properties.Resource_fll.SymbolCts2, Properties.Resource_fll.SymbolCts3, Properties.Resource_fll.SymbolCts4 };
            }

            var programmableLogicControllers = virtualSlaveMachine.GetRegisters((uint)idCategory, symbol);
            var temporary16 = new StringBuilder(string.Empty);
            // All four symbols must be present, non-empty and hold a value. Otherwise the serial
            // stays empty and no partial code is returned.
            if (null != programmableLogicControllers && programmableLogicControllers.ContainsKey(symbol[(int)IndexArraySymbolCodeSerial.Gsc1Cts1]) && (null != programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc1Cts1]]) && (0 < programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc1Cts1]].GetLength(0))) {
                if (programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc1Cts1]][0].Value.HasValue && programmableLogicControllers.ContainsKey(symbol[(int)IndexArraySymbolCodeSerial.Gsc2Cts2]) && (null != programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc2Cts2]]) && (0 < programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc2Cts2]].GetLength(0))) {
                    if (programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc2Cts2]][0].Value.HasValue && programmableLogicControllers.ContainsKey(symbol[(int)IndexArraySymbolCodeSerial.Gsc3Cts3]) && (null != programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc3Cts3]]) && (0 < programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc3Cts3]].GetLength(0))) {
                        if (programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc3Cts3]][0].Value.HasValue && programmableLogicControllers.ContainsKey(symbol[(int)IndexArraySymbolCodeSerial.Gsc4Cts4]) && (null != programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc4Cts4]]) && (0 < programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc4Cts4]].GetLength(0))) {
                            if (programmableLogicControllers[symbol[(int)IndexArraySymbolCodeSerial.Gsc4Cts4]][0].Value.HasValue) {
                                //NOTE : 各レジスタの値を2文字ずつ文字に変換
                                for (int indexSymbol = 0; indexSymbol < symbol.GetLength(0); indexSymbol++) {
                                    // Each register becomes four hex digits and then two
                                    // characters, high byte first. For example, 0x4142 becomes
                                    // "AB". Four registers therefore give at most 8 characters.
                                    string temporaryString = programmableLogicControllers[symbol[indexSymbol]][0].Value!.Value.ToString(Properties.Resource_fll.HexadecimalFormatString004);
                                    for (int indexHexadecimalDigit = 0; indexHexadecimalDigit < temporaryString.Length; indexHexadecimalDigit = indexHexadecimalDigit + DigitHexiadecimal1Byte) {
                                        temporary16.Append(((char)int.Parse(temporaryString.Substring(indexHexadecimalDigit, DigitHexiadecimal1Byte), System.Globalization.NumberStyles.HexNumber)).ToString());
                                    }
                                }
                                if (null != temporary16) {
                                    //NOTE : "\0"以降は切り捨てる
                                    codeSerial = temporary16.ToString().Split('\0')[0];
                                    //NOTE : ";"以降は切り捨てる
                                    codeSerial = codeSerial.ToString().Split(Properties.Resource_fll.StringSemicolon[0])[0];
                                    //NOTE : ","以降は切り捨てる
                                    codeSerial = codeSerial.ToString().Split(Properties.Resource_fll.StringComma[0])[0];
                                }
                            }
                        }
                    }
                }
            }

            return codeSerial;
        }
        #endregion

        #region method_routeChecker_skimming
        /// <summary> 指定時間待つ </summary>
        /// <param name="waitTime">
        ///     待ち時間(ms)
        /// </param>
        protected async Task WaitProcessingAsync(int waitTime) {

            DateTime waitEndTime = DateTime.Now.AddMilliseconds(waitTime);

            // The loop checks the wall clock about every millisecond until the requested time has
            // passed.
            while (DateTime.Now < waitEndTime) {
                await Task.Delay(1);
            }
        }
        #endregion

        #region method_common_other_task_processing
        /// <summary> コントローラ種類を調査 </summary>
        /// <param name="codeSystem">
        ///     システムID
        /// </param>
        /// <param name="codeUnit">
        ///     システム単位系
        /// </param>
        /// <returns> コントローラ種類 </returns>
        protected ControllerType GetControllerType(byte codeSystem, byte codeUnit) {
            ControllerType controllerType = ControllerType.None;
            
            if (0xAC == codeSystem) {
                controllerType = ControllerType.ACON;
                // A system code of 0xAC starts as ACON and becomes DCON when the unit code is
                // defined in CodeUnitSystemTypeDCON.
                if (Enum.IsDefined(typeof(CodeUnitSystemTypeDCON), (int)codeUnit)) {
                    controllerType = ControllerType.DCON;
                }

            } else if (0xAE == codeSystem) {
                controllerType = ControllerType.PCON;

            } else if (0xAA == codeSystem) {
                controllerType = ControllerType.SCON;

            } else if (0xEC == codeSystem) {
                controllerType = ControllerType.EC;
                // With system code 0xEC, a unit code equal to 16 selects CCM instead of EC.
                if (codeUnit == SizeBit1Word) {
                    controllerType = ControllerType.CCM; //NOTE : CCMであることが分かるように意図的に上書きしています。
                }

            } else if (0xED == codeSystem) {
                controllerType = ControllerType.EC200;

            } else if (0xEF == codeSystem) {
                controllerType = ControllerType.ROBOPUMP;
            }

            return controllerType;
        }

        /// <summary> コントローラ種類を調査 : 仮想スレーブの取得情報を使用したoverload </summary>
        /// <param name="virtualSlaveMachine">
        ///     仮想スレーブ
        /// </param>
        /// <returns> コントローラ種類 </returns>
        protected ControllerType GetControllerType(VirtualSlaveMachine virtualSlaveMachine) {
            return this.GetControllerType(virtualSlaveMachine.CodeSystem, virtualSlaveMachine.CodeUnit);
        }

        /// <summary> 変換と転送機能が可能な SCON-C 系列か判定 </summary>
        /// <param name="codeSystem">
        ///     システムID
        /// </param>
        /// <param name="codeUnit">
        ///     システム単位系
        /// </param>
        /// <returns> True : 変換と転送機能可能, False : 変換と転送機能不可 </returns>
        protected bool IsConvertedAndTransferSeriesSconC(byte codeSystem, byte codeUnit) {
            bool isConvertedAndTransferSeriesSconC = false;

            var listCodeUnitSearchPossible = new List<byte>();
            listCodeUnitSearchPossible.Add((byte)0);
            listCodeUnitSearchPossible.Add((byte)1);
            listCodeUnitSearchPossible.Add((byte)SizeBit1Word);
            listCodeUnitSearchPossible.Add((byte)17);

            // Only system code 0xAA with unit code 0, 1, 16 or 17 qualifies.
            if (0xAA == codeSystem && listCodeUnitSearchPossible.Contains(codeUnit)) {
                isConvertedAndTransferSeriesSconC = true;
            }

            return isConvertedAndTransferSeriesSconC;
        }
        #endregion

        #region method_from_setting
        /// <summary> 特殊操作キー情報取得 </summary>
        /// <param name="idSequence">
        ///     シーケンス処理情報
        /// </param>
        /// <returns>
        ///     特殊操作キー情報
        /// </returns>
        protected SpecialOrderIdKey GetSpecialOrderIdKey(string idSequence) {

            //NOTE : アプリケーション情報採用
            var messageExchangeEventArgs = new MessageExchangeEventArgs(null, IdFunctionFunctionLayer.ApplicationInformationControl.ToString(), idSequence, new string[] { Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestApplication, Properties.Resource_fll.MessageRequestData, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestInternal, Properties.Resource_fll.MessageRequestGeneral });
            this.ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseGot);

            SpecialOrderIdKey specialOrderIdKey = SpecialOrderIdKey.Default;

            // The index works out to the header length + 2 - 1, which is the second field after
            // the common header. A value that does not parse leaves Default.
            var isSucess = int.TryParse(messageExchangeEventArgs.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + ValueCheckEven - OffsetCheckLengthMessage], out var systemModeSpecialWrite);

            if (isSucess) {
                // The cast does not check whether the number is a defined member.
                specialOrderIdKey = (SpecialOrderIdKey)systemModeSpecialWrite;
            }

            return specialOrderIdKey;
        }
        #endregion

        #region method_protected_operation_information
        /// <summary> カテゴリに該当する機能プロフィールIDを、除外分を除いて返却 </summary>
        /// <param name="categoryFunction">
        ///     機能プロフィールの対象カテゴリ
        /// </param>
        /// <param name="idFunctionExclusion">
        ///     除外する機能プロフィールID
        /// </param>
        /// <returns> 機能プロフィールIDの一覧 </returns>
        internal IdFunctionFunctionLayer[] GetIdsFunction(CategoryFunction categoryFunction, IdFunctionFunctionLayer[]? idFunctionExclusion) {
            var listIdFunction = new List<IdFunctionFunctionLayer>();
            listIdFunction.Clear();
            // The categories add up. ProgramsWithinMessageSwitching collects the application,
            // route and slave sets together. The application and slave sets do not overlap,
            // because the application functions are skipped in the slave set.
            if ((CategoryFunction.ProgramsWithinMessageSwitching == categoryFunction || CategoryFunction.Application == categoryFunction)) {
                listIdFunction.Add(IdFunctionFunctionLayer.ApplicationInformationControl);
                listIdFunction.Add(IdFunctionFunctionLayer.ProductSearch);
                listIdFunction.Add(IdFunctionFunctionLayer.Logger);
            }
            if ((CategoryFunction.ProgramsWithinMessageSwitching == categoryFunction || CategoryFunction.Route == categoryFunction)) {
                listIdFunction.Add(IdFunctionFunctionLayer.CommunicationControl);
            }
            if ((CategoryFunction.ProgramsWithinMessageSwitching == categoryFunction || CategoryFunction.SlaveMachine == categoryFunction)) {
                foreach (IdFunctionFunctionLayer idFunctionFunction in Enum.GetValues(typeof(IdFunctionFunctionLayer))) {
                    // In slave category, every ID is returned except ClearVirtualMachine, the
                    // application set (ApplicationInformationControl, ProductSearch, Logger) and
                    // CommunicationControl: a slave target holds none of them.
                    if (IdFunctionFunctionLayer.ClearVirtualMachine != idFunctionFunction && IdFunctionFunctionLayer.ApplicationInformationControl != idFunctionFunction && IdFunctionFunctionLayer.ProductSearch != idFunctionFunction && IdFunctionFunctionLayer.Logger != idFunctionFunction && IdFunctionFunctionLayer.CommunicationControl != idFunctionFunction) {
                        listIdFunction.Add(idFunctionFunction);
                    }
                }
            }
            //NOTE : 除外
            if (null != idFunctionExclusion) {
                foreach (IdFunctionFunctionLayer idFunctionFunction in idFunctionExclusion) {
                    if (listIdFunction.Contains(idFunctionFunction)) {
                        // List.Remove drops only the first occurrence. That is enough here,
                        // because no set adds the same ID twice.
                        listIdFunction.Remove(idFunctionFunction);
                    }
                }
            }

            return listIdFunction.ToArray();
        }
        #endregion

        #region GetIntervalTimerProcessingCheckStatus
        /// <summary> タイマー チェック処理の実施間隔を、完了処理許容時間から算出 : 最小・最大の範囲に収める </summary>
        /// <param name="maximumTimeTotalWaitProcessing">
        ///     最大の完了処理許容(ms)
        /// </param>
        /// <returns> 結果間隔(ms) </returns>
        internal int GetIntervalTimerProcessingCheckStatus(int maximumTimeTotalWaitProcessing) {

            // The interval is one hundredth of the total wait, clamped to 30..300 ms. For example,
            // 5000 gives 50, 1000 gives 10 then 30, and 60000 gives 600 then 300.
            int interval = maximumTimeTotalWaitProcessing / FunctionProfile.ValueAdjustTimeMaximumWaitingTotalProcessing;

            if (IntervalTimerMaximum < interval) {
                interval = FunctionProfile.IntervalTimerMaximum;

            } else if (interval < IntervalTimerMinimum) {
                interval = FunctionProfile.IntervalTimerMinimum;
            }

            return interval;
        }
        #endregion

        #region else
        /// <summary> メッセージの長さがあっているか判定 </summary>
        /// <param name="messageRequest">
        ///     要求のメッセージ
        /// </param>
        /// <param name="offsetIndexMessageRequest">
        ///     要求・応答メッセージの独自情報の取得時の開始オフセット
        /// </param>
        /// <param name="isErrorCountOver">
        ///     true: 要素数が一致しなければエラー, false: 要素数以上ならOK
        /// </param>
        /// <returns> 判定結果 </returns>
        internal bool CheckMessageFillLength(string[] messageRequest, OffsetIndexMessageRequest offsetIndexMessageRequest, bool isErrorCountOver = false) {
            bool isCheckMessageFillLength = false;

            // The required length is header + offset + 1. For example, a header of N with offset 2
            // needs N + 3 entries.
            int messageFillLength = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offsetIndexMessageRequest + OffsetOptionDetail;
            if (isErrorCountOver) {
                if (messageFillLength == messageRequest.GetLength(0)) {
                    isCheckMessageFillLength = true;
                }

            } else {
                if (messageFillLength <= messageRequest.GetLength(0)) {
                    isCheckMessageFillLength = true;
                }
            }

            return isCheckMessageFillLength;
        }

        /// <summary> メッセージのオプション値の判定 </summary>
        /// <param name="messageRequest">
        ///     要求メッセージ
        /// </param>
        /// <param name="offsetIndexMessageRequest">
        ///     option の位置
        /// </param>
        /// <param name="valueOption">
        ///     option の値
        /// </param>
        /// <returns> 判定結果 </returns>
        internal bool CheckMessageOption(string[] messageRequest, OffsetIndexMessageRequest offsetIndexMessageRequest, string valueOption) {
            bool isCheckCount = false;

            if (true == this.CheckMessageFillLength(messageRequest, offsetIndexMessageRequest, false)) {
                if (messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)offsetIndexMessageRequest] == valueOption) {
                    isCheckCount = true;
                }
            }

            return isCheckCount;
        }
        #endregion
    }
}
