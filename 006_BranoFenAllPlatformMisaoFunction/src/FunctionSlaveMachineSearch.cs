using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    // ----------------------------------------------------------------------
    /// <summary>
    /// Detect Slave Machine機能プロパティクラス
    /// </summary>
    // ----------------------------------------------------------------------
    public class FunctionSlaveMachineSearch : FunctionProfileApplication
    {
        /// <summary>
        /// 識別情報
        /// </summary>
        public override string IdFunction
        {
            get { return idFunction; }
        }

        /// <summary>
        /// Udp通信の送信回数
        /// </summary>
        private ushort countSendCommandUdp;

        /// <summary>
        /// Udp通信の送信周期
        /// </summary>
        private ushort periodSendCommandUdp;

        /// <summary>
        /// Udp通信の最大応答待ち時間
        /// </summary>
        private ushort timeWaitResponseUdp;

        /// <summary>
        /// TCP/IP通信のタイムアウト時間
        /// </summary>
        private ushort timeTimeoutTcpIp;

        /// <summary>
        /// 対象同時通信数
        /// </summary>
        private ushort countThreadCommunication;

        /// <summary>
        /// 送受信ポート番号（PC探索側）
        /// </summary>
        private ushort numberPortPcSearch;

        /// <summary>
        /// 送受信ポート番号（Slave Machine探索開始側）
        /// </summary>
        private ushort numberPortSlaveSearchStart;

        /// <summary>
        /// 送受信ポート番号可変計算数（Slave Machine探索開始側）
        /// </summary>
        private ushort countPortSlaveSearch;

        /// <summary>
        /// 探索対象Slave Machineのアドレス数
        /// </summary>
        private int countAddressSlaveSearchTarget;

        /// <summary>
        /// シリアル通信結果リスト
        /// </summary>
        private Dictionary<string, List<string>> resultsSearchSerial;

        /// <summary>
        /// イーサネット通信結果リスト
        /// </summary>
        private Dictionary<string, List<string>> resultsSearchEthernet;

        /// <summary>
        /// トリガー処理情報メッセージリスト
        /// </summary>
        private List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// Slave Machine探索周期タイマー
        /// </summary>
        private System.Threading.Timer timerSearchingSlaveMachine;

        /// <summary>
        /// 通信を行うオブジェクトのロック用オブジェクト
        /// </summary>
        private object objectLockSlaveMachineSearch;

        /// <summary>
        /// 識別情報
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// 最後に取得した探索結果
        /// </summary>
        private Dictionary<string, List<string>> lastResultsSearchSaveApplication = new Dictionary<string, List<string>>();

        /// <summary>
        /// Slave Machine探索周期タイマー時間
        /// </summary>
        private const int IntervalTimerSearchingSlaveMachine = 100;                                  // [ms]

        /// <summary>
        /// Udp通信の送信回数の既定値
        /// </summary>
        private const ushort CountSendCommandUdpDefault = 3;

        /// <summary>
        /// Udp通信の送信周期
        /// </summary>
        private ushort PeriodSendCommandUdpDefault = 1000;                              // [mm/s]

        /// <summary>
        ///  Udp通信の最大応答待ち時間の既定値
        /// </summary>
        private const ushort TimeWaitResponseUdpDefault = 10000;

        /// <summary>
        /// TCP/IP通信のタイムアウト時間の既定値
        /// </summary>
        private const ushort TimeTimeoutTcpIpDefault = 10000;

        /// <summary>
        /// 対象同時通信数の既定値
        /// </summary>
        private const ushort CountThreadCommunicationDefault = 1;

        /// <summary>
        /// 送受信ポート番号（PC探索側）の既定値
        /// </summary>
        private ushort NumberPortPcSearchDefault = 51190;

        /// <summary>
        /// 送受信ポート番号（Slave Machine探索開始側）の既定値
        /// </summary>
        private ushort NumberPortSlaveSearchStartDefault = 49152;

        /// <summary>
        /// 送受信ポート番号可変計算数（Slave Machine探索開始側）の既定値
        /// </summary>
        private ushort CountPortSlaveSearchDefault = 1;

        /// <summary>
        /// 探索結果の1回あたりの通知数
        /// </summary>
        private const byte countSplitNotice = 100;

        /// <summary>
        /// シリアル通信の設定：データビット初期値
        /// </summary>
        private const ushort DataBitDefault = 8;

        /// <summary>
        /// シリアル通信の設定：パリティ初期値
        /// </summary>
        private const ushort ParityDefault = 0;

        /// <summary>
        /// シリアル通信の設定：ストップビット初期値
        /// </summary>
        private const ushort StopBitDefault = 1;

        /// <summary>
        /// 起動時設定の読み込む際のIndex
        /// </summary>
        enum IndexParameterStartup
        {
            /// <summary>
            /// 対象同時通信数
            /// </summary>
            CountThreadCommunicationMaximum,

            /// <summary>
            /// Udp通信の送信回数
            /// </summary>
            CountSendCommandUdp,

            /// <summary>
            /// Udpの送信周期
            /// </summary>
            PeriodSendCommandUdp,

            /// <summary>
            /// Udpの最大応答待ち時間
            /// </summary>
            TimeWaitResponseUdp,

            /// <summary>
            /// TCP/IP通信のタイムアウト時間
            /// </summary>
            TimeoutConnectionTcpIp
        }

        /// <summary>
        /// 日常の状態時にパラメータを読み込むIndex
        /// </summary>
        private enum IndexParameterNormal
        {
            /// <summary>
            /// 送受信ポート番号（PC探索側）
            /// </summary>
            NumberPortPcSearch,

            /// <summary>
            /// 送受信ポート番号（Slave Machine探索開始）
            /// </summary>
            NumberPortSlaveSearchStart,

            /// <summary>
            /// 送受信ポート番号可変計算数（Slave Machine探索開始側）
            /// </summary>
            CountPortSlaveSearch,
        }

        /// <summary>
        /// 結果の値が格納されているIndex
        /// </summary>
        private enum IndexResultSearch
        {
            /// <summary>
            /// スレーブアドレス
            /// </summary>
            AddressSlave,

            /// <summary>
            /// 対応状態
            /// </summary>
            StatusSupport,

            /// <summary>
            /// 名称
            /// </summary>
            NameSlaveMachine,

            /// <summary>
            /// システムコード
            /// </summary>
            CodeSystem,

            /// <summary>
            /// ユニットコード
            /// </summary>
            CodeUnit,

            /// <summary>
            /// 種別
            /// </summary>
            TypeSlaveMachine,

            /// <summary>
            /// バージョン
            /// </summary>
            Version,

            /// <summary>
            /// シリアル番号
            /// </summary>
            CodeSerial,
        }

        /// <summary>
        /// Slave Machine探索処理情報クラス
        /// </summary>
        private class InformationSequenceSlaveMachineSearch : InformationSequence
        {
            /// <summary>
            /// 実行中処理種別
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                // Setting the searching state also sets the moving-control check to Move. Any
                // other state sets it back to Active.
                get { return statusProcessingSource; }
                set
                {
                    // トリガー処理のアクセス制御に影響する状態をセット
                    statusProcessingSource = value;

                    // Slave Machine探索処理状態
                    if (StatusProcessingSource.SearchSlaveMachineProcessing == statusProcessingSource)
                    {
                        // 移動制限
                        StatusFunctionMovingControl = StatusFunctionCheck.Move;
                    }
                    else
                    {
                        // 処理無し
                        StatusFunctionMovingControl = StatusFunctionCheck.Active;
                    }
                }
            }

            /// <summary>
            /// 全Slave Machine探索のステップ数
            /// </summary>
            public int CountStepTotalSearchSlaveMachine
            {
                get { return countStepTotalSearchSlaveMachine; }
                set { countStepTotalSearchSlaveMachine = value; }
            }

            /// <summary>
            /// 応答があった通信方式数
            /// </summary>
            public int CountIdentifierValid
            {
                get { return countIdentifierValid; }
                set { countIdentifierValid = value; }
            }

            /// <summary>
            /// Slave Machine探索がなされたステップ数
            /// </summary>
            public int PositionStepSearchedSlaveMachine
            {
                get { return positionStepSearchedSlaveMachine; }
            }

            /// <summary>
            /// Slave Machine探索通信設定情報
            /// </summary>
            public List<string> SettingsCommunicationSearch
            {
                get { return settingsCommunicationSearch; }
            }

            /// <summary>
            /// Slave Machine探索オブジェクト
            /// </summary>
            public Dictionary<string, SlaveMachineSearch> SlaveMachineSearches
            {
                get { return slaveMachineSearches; }
            }

            /// <summary>
            /// 移動先通信方式
            /// </summary>
            public MethodCommunication MethodCommunication
            {
                get { return methodCommunication; }
                set { methodCommunication = value; }
            }

            /// <summary>
            /// Slave Machine探索結果保存用
            /// </summary>
            public Dictionary<string, List<string>> ResultsSearchSaveApplication
            {
                get { return resultsSearchSaveApplication; }
            }

            /// <summary>
            /// Slave Mcahine種別リスト
            /// </summary>
            public List<TypeSlaveMachine> ListTypeSlaveMachine
            {
                get { return listTypeSlaveMachine; }
            }

            /// <summary>
            /// Slave Mcahine通知IPアドレスリスト
            /// </summary>
            public List<string> AddressesIpNotified
            {
                get { return addressesIpNotified; }
            }

            /// <summary>
            /// 実行中処理種別
            /// </summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// 全Slave Machine探索のステップ数
            /// </summary>
            private int countStepTotalSearchSlaveMachine;

            /// <summary>
            /// 応答があった通信方式数
            /// </summary>
            private int countIdentifierValid;

            /// <summary>
            /// Slave Machine探索がなされたステップ数
            /// </summary>
            private int positionStepSearchedSlaveMachine;

            /// <summary>
            /// Slave Machine探索通信設定情報
            /// </summary>
            private List<string> settingsCommunicationSearch;

            /// <summary>
            /// Slave Machine探索オブジェクト
            /// </summary>
            private Dictionary<string, SlaveMachineSearch> slaveMachineSearches;

            /// <summary>
            /// 移動先通信方式
            /// </summary>
            private MethodCommunication methodCommunication;

            /// <summary>
            /// Slave Machine探索結果保存用
            /// </summary>
            private Dictionary<string, List<string>> resultsSearchSaveApplication;

            /// <summary>
            /// Slave Mcahine種別リスト
            /// </summary>
            private List<TypeSlaveMachine> listTypeSlaveMachine;

            /// <summary>
            /// Slave Mcahine通知IPアドレスリスト
            /// </summary>
            private List<string> addressesIpNotified;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">トリガー処理記憶番号</param>
            /// <param name="idTargetSource">移動先識別番号</param>
            /// <param name="idFunctionSource">移動先機能識別情報</param>
            /// <param name="informationMessageTriggerProcessingList">トリガー処理情報メッセージリスト</param>
            public InformationSequenceSlaveMachineSearch(
                string idSequence,
                ushort? idTargetSource,
                string idFunctionSource,
                List<InformationMessageTriggerProcessing> informationMessageTriggerProcessingList
            ) : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
                // Slave Machine探索オブジェクト
                slaveMachineSearches = new Dictionary<string, SlaveMachineSearch>();
                slaveMachineSearches.Clear();

                // Slave Machine探索通信設定情報
                settingsCommunicationSearch = new List<string>();
                settingsCommunicationSearch.Clear();

                // Slave Machine探索結果保存用
                resultsSearchSaveApplication = new Dictionary<string, List<string>>();
                resultsSearchSaveApplication.Clear();

                // Slave Mcahine種別リスト
                listTypeSlaveMachine = new List<TypeSlaveMachine>();
                listTypeSlaveMachine.Clear();

                // Slave Mcahine通知IPアドレスリスト
                addressesIpNotified = new List<string>();
                addressesIpNotified.Clear();
            }

            /// <summary>
            /// Slave Machine探索がなされたステップ数設定
            /// </summary>
            public void AddPositionStepSearchedSlaveMachine()
            {
                // Progress only ever counts upward within one sequence.
                positionStepSearchedSlaveMachine++;
            }
        }

        /// <summary>
        /// トリガー処理で使用する実行中処理種別
        /// </summary>
        private enum StatusProcessingSource
        {
            //----------------------------------
            // 状態遷移図上の状態
            //----------------------------------

            /// <summary>
            /// なし
            /// </summary>
            None,

            //----------------------------------
            // 簡素化用状態
            //----------------------------------

            /// <summary>
            /// Slave Machine探索処理状態
            /// </summary>
            SearchSlaveMachineProcessing,
        }

        // ______________________________________________________________________
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象識別情報</param>
        /// <param name="communicationProfile">通信プロパティ情報</param>
        /// <param name="virtualFile">仮想ファイルオブジェクト</param>
        /// <param name="virtualDb">仮想ファイルオブジェクト</param>
        /// <param name="parametersStartup">起動時処理で使用するパラメータ</param>
        /// <param name="parametersNormal">平常時処理で使用するパラメータ</param>
        /// <param name="pathDirectoryApplicationAssembly">使用言語別DLLパス</param>
        /// <param name="pathDirectoryApplicationArea">使用言語別XMLパス</param>
        // ______________________________________________________________________
        public FunctionSlaveMachineSearch(
            ushort? idTarget,
            CommunicationProfile[] communicationProfile,
            BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualFile virtualFile,
            BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer.VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea
        ) : base(idTarget
               , communicationProfile
               , virtualFile
               , virtualDb
               , parametersStartup
               , parametersNormal
               , pathDirectoryApplicationAssembly
               , pathDirectoryApplicationArea
               )
        {
            // 必須パラメータのNullチェック
            if (communicationProfile == null || virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            // 起動時のみ反映される設定の読み込み及び値のチェック
            List<string> parametersStartupList = new List<string>();
            parametersStartupList.Clear();

            // パラメータがある場合
            if (parametersStartup.ContainsKey(Properties.Resource_fll.MessageRequestSearch))
            {
                // The startup string is comma-separated, in IndexParameterStartup order. Without
                // the key the list stays empty, and every value falls back.
                parametersStartupList = new List<string>(parametersStartup[Properties.Resource_fll.MessageRequestSearch].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]));
            }

            // 対象同時通信数
            if (!(parametersStartupList.Count > 0 && ushort.TryParse(parametersStartupList[(byte)IndexParameterStartup.CountThreadCommunicationMaximum], out countThreadCommunication)))
            {
                countThreadCommunication = CountThreadCommunicationDefault;
            }

            // Udp通信の送信回数
            try
            {
                countSendCommandUdp = ushort.Parse(parametersStartupList[(byte)IndexParameterStartup.CountSendCommandUdp]);
            }
            catch
            {
                countSendCommandUdp = CountSendCommandUdpDefault;
            }

            // Udp通信の送信周期
            try
            {
                periodSendCommandUdp = ushort.Parse(parametersStartupList[(byte)IndexParameterStartup.PeriodSendCommandUdp]);
            }
            catch
            {
                periodSendCommandUdp = PeriodSendCommandUdpDefault;
            }

            // Udp通信の最大応答待ち時間
            try
            {
                timeWaitResponseUdp = ushort.Parse(parametersStartupList[(byte)IndexParameterStartup.TimeWaitResponseUdp]);
            }
            catch
            {
                // A missing or invalid wait time falls back to ValueAdjustedTimeSpan, not to
                // TimeWaitResponseUdpDefault.
                timeWaitResponseUdp = ValueAdjustedTimeSpan;
            }

            // TCP/IP通信のタイムアウト時間
            try
            {
                timeTimeoutTcpIp = ushort.Parse(parametersStartupList[(byte)IndexParameterStartup.TimeoutConnectionTcpIp]);
            }
            catch
            {
                timeTimeoutTcpIp = ValueAdjustedTimeSpan;
            }

            // 日常の状態時に使用するパラメータを読み込み
            List<string> parametersNormalList = new List<string>();
            parametersNormalList.Clear();

            // 送受信ポート番号設定情報の読込
            numberPortPcSearch = NumberPortPcSearchDefault;
            numberPortSlaveSearchStart = NumberPortSlaveSearchStartDefault;
            countPortSlaveSearch = CountPortSlaveSearchDefault;

            try
            {
                parametersNormalList = new List<string>(parametersNormal[Properties.Resource_fll.MessageRequestSearch].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]));
                try
                {
                    //送受信ポート番号（PC探索側）
                    numberPortPcSearch = ushort.Parse(parametersNormalList[(byte)IndexParameterNormal.NumberPortPcSearch]);
                }
                catch
                {

                }

                try
                {
                    //送受信ポート番号（Slave Machine探索開始側）
                    numberPortSlaveSearchStart = ushort.Parse(parametersNormalList[(byte)IndexParameterNormal.NumberPortSlaveSearchStart]);
                }
                catch
                {

                }

                try
                {
                    //送受信ポート番号可変計算数（Slave Machine探索開始側）
                    countPortSlaveSearch = ushort.Parse(parametersNormalList[(byte)IndexParameterNormal.CountPortSlaveSearch]);
                }
                catch
                {

                }

            }
            catch
            {

            }

            ushort[] portNumberSetting = new ushort[] { };

            // 設定対象となるポート番号の妥当性チェック
            try
            {
                // Values that are out of range are clamped here rather than rejected, unlike a set
                // request.
                portNumberSetting = CheckPortSetting(numberPortPcSearch.ToString(), numberPortSlaveSearchStart.ToString(), countPortSlaveSearch.ToString());
                numberPortPcSearch = portNumberSetting[(byte)IndexParameterNormal.NumberPortPcSearch];
                numberPortSlaveSearchStart = portNumberSetting[(byte)IndexParameterNormal.NumberPortSlaveSearchStart];
                countPortSlaveSearch = portNumberSetting[(byte)IndexParameterNormal.CountPortSlaveSearch];
            }
            catch
            {

            }

            // 日常の状態時に使用するパラメータを反映
            UpdateParametersNormal(Properties.Resource_fll.MessageRequestSearch, string.Join(Properties.Resource_fll.StringComma, numberPortPcSearch, numberPortSlaveSearchStart, countPortSlaveSearch));

            // 識別情報
            idFunction = IdFunctionFunctionLayer.ProductSearch.ToString();

            // トリガー処理情報メッセージリスト
            // 同じkeyが無いかチェックすることをAddTriggerProcessingInformationMessageCommunicationOperationで行っているため
            // 実行可能関数はそのメソッド内にて、呼ぶようにする
            informationMessageTriggerProcessingList = new List<InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();
            // Each pairing of request words maps to one handler. Duplicate detection is done
            // inside the registration method.
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestFunction,
                Properties.Resource_fll.MessageRequestStatus,
                null,
                GetFunctionStatus
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestParameter,
                null,
                ExecuteGetSearchParameter
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestStatus,
                null,
                ExecuteGetSearchStatus
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestAttribute,
                null,
                ExecuteGetSearchAttribute
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestGet,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestData,
                null,
                ExecuteGetSearchData
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestData,
                null,
                ExecuteSearchSearchData
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestSet,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestParameter,
                null,
                ExecuteSetSearchParameter
            );
            AddTriggerProcessingInformationMessageCommunicationConstructer(
                informationMessageTriggerProcessingList,
                Properties.Resource_fll.MessageRequestStop,
                Properties.Resource_fll.MessageRequestSearch,
                Properties.Resource_fll.MessageRequestData,
                null,
                ExecuteStopSearchData
            );

            // シリアル通信結果リスト
            resultsSearchSerial = new Dictionary<string, List<string>>();
            resultsSearchSerial.Clear();

            // イーサネット通信結果リスト
            resultsSearchEthernet = new Dictionary<string, List<string>>();
            resultsSearchEthernet.Clear();

            // Slave Machine探索オブジェクト
            objectLockSlaveMachineSearch = new object();
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionSlaveMachineSearch()
        {
            // The finalizer aborts every sequence so that connection searches and the timer stop
            // with this object.
            Abort();

            // 他クラスへの参照を切る
            communicationProfile = null;

            // Slave Machine探索周期タイマー
            timerSearchingSlaveMachine = null;
        }

        // ______________________________________________________________________
        /// <summary>
        /// トリガー処理実行
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        public override string[] Execute(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // トリガー処理情報登録
            AddInformationSequence(
                idSequence,
                new InformationSequenceSlaveMachineSearch(
                    idSequence,
                    idTargetSource,
                    idFunctionSource,
                    informationMessageTriggerProcessingList
                )
            );

            // トリガー処理
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        // ______________________________________________________________________
        /// <summary>
        /// 処理中断
        /// </summary>
        // ______________________________________________________________________
        public override void Abort()
        {
            // 実行時エラーが出ないようにtryを挿入してる。
            try
            {
                // Abort may change the sequence collection while it is being enumerated. The catch
                // keeps the finalizer and shutdown from failing.
                foreach (string idSequence in GetInformationSequence<InformationSequence>().Keys)
                {
                    Abort(idSequence);
                }
            }
            catch
            {

            }
        }

        // ______________________________________________________________________
        /// <summary>
        /// 探索パラメータ取得
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteGetSearchParameter(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseParameter);

            // 起動時のみ反映される設定
            messageResponse.Add(countThreadCommunication.ToString());
            messageResponse.Add(countSendCommandUdp.ToString());
            messageResponse.Add(periodSendCommandUdp.ToString());
            messageResponse.Add(timeWaitResponseUdp.ToString());
            messageResponse.Add(timeTimeoutTcpIp.ToString());

            // 日常の状態時に使用する設定
            string[] parametersNormalSearch = ParametersNormal[Properties.Resource_fll.MessageRequestSearch].Split(Properties.Resource_fll.StringComma[0]);

            //送受信ポート番号（PC探索側）
            messageResponse.Add(parametersNormalSearch[(byte)IndexParameterNormal.NumberPortPcSearch]);

            //送受信ポート番号（Slave Machine探索開始側）
            messageResponse.Add(parametersNormalSearch[(byte)IndexParameterNormal.NumberPortSlaveSearchStart]);

            //送受信ポート番号可変計算数（Slave Machine探索開始側）
            messageResponse.Add(parametersNormalSearch[(byte)IndexParameterNormal.CountPortSlaveSearch]);

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// 探索ステータス取得
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteGetSearchStatus(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseStatus);

            // 該当する要求メッセージ長かチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 指定したハードウェアのオプションチェック
            Dictionary<string, List<string>> resultsSearch = null;
            // Ethernet is checked before serial. Any other option ends the request with error
            // 0x0200.
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEthernet))
            {
                resultsSearch = resultsSearchEthernet;
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSerial))
            {
                resultsSearch = resultsSearchSerial;
            }
            else
            {
                throw new MessageTriggerProcessingException(
                    (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0200),
                    messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                    new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] }
                );
            }

            // 探索結果有無
            if (resultsSearch == null || resultsSearch.Count == 0)
            {
                // 探索結果無し
                messageResponse.Add(false.ToString().ToLower());
            }
            else
            {
                // 探索結果有り
                messageResponse.Add(true.ToString().ToLower());
            }

            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// Slave Machine属性取得
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteGetSearchAttribute(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseAttribute);

            // 該当する要求メッセージ長かチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
            {
                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 指定したハードウェアのオプションチェック
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSlaveMachine))
            {
                byte addressSlave = 0;
                byte codeSlaveMachine = 0;
                try
                {
                    // 指定したアドレスのSlave Machine属性取得
                    addressSlave = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], System.Globalization.NumberStyles.HexNumber);
                    codeSlaveMachine = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest
                    );
                }

                List<AttributeSlaveMachineSearch> attributeSlaveMachineSearchInformationGet = GetListInformationDatabase<AttributeSlaveMachineSearch>(new AttributeSlaveMachineSearch(addressSlave, codeSlaveMachine));

                // 情報があるはず
                bool isSupport = false;
                string nameSlaveMachine = string.Empty;
                string type = string.Empty;
                string series = string.Empty;

                // If there is no database row, the answer is unsupported with empty name, type and
                // series.
                if (attributeSlaveMachineSearchInformationGet.Count >= 1)
                {
                    isSupport = attributeSlaveMachineSearchInformationGet[0].IsSupport;
                    nameSlaveMachine = attributeSlaveMachineSearchInformationGet[0].NameSlaveMachine;
                    type = attributeSlaveMachineSearchInformationGet[0].Type;
                    series = attributeSlaveMachineSearchInformationGet[0].Series;
                }

                messageResponse.Add(isSupport.ToString().ToLower());
                messageResponse.Add(nameSlaveMachine);
                messageResponse.Add(LowercaseFirstLetter(type));
                messageResponse.Add(LowercaseFirstLetter(series));
            }
            else
            {
                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// 探索関連のデータ取得
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteGetSearchData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseGot);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // 該当する要求メッセージ長かチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 指定したハードウェアのオプションチェック
            Dictionary<string, List<string>> resultsSearch = null;
            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEthernet))
            {
                resultsSearch = resultsSearchEthernet;
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSerial))
            {
                resultsSearch = resultsSearchSerial;
            }
            else
            {
                throw new MessageTriggerProcessingException(
                    (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0200),
                    messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                    new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] }
                );
            }

            // 探索結果
            foreach (string idCommunication in resultsSearch.Keys)
            {
                // Each entry is "id,record1,record2". An empty list gives "id," followed by
                // nothing.
                messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, idCommunication, string.Join(Properties.Resource_fll.StringComma, resultsSearch[idCommunication])));
            }

            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// Slave Machine探索関連のデータ取得
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteSearchSearchData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 既に探索中
            if (timerSearchingSlaveMachine != null)
            {
                throw new MessageTriggerProcessingException(
                    (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0819),
                    messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                    new string[]
                    {
                        GetTypeProcessing(Properties.Resource_fll.MessageRequestSearch, Properties.Resource_fll.MessageRequestSearch, Properties.Resource_fll.MessageRequestData)
                        ,
                        GetTypeProcessing(messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                            messageRequest[(byte)IndexMessageCommon.OperationCommand], messageRequest[(byte)IndexMessageCommon.TypeData])
                    }
                );
            }

            try
            {
                // Slave Machine探索周期制御タイマー生成
                TimerCallback timerCallback = new TimerCallback(SearchSlaveMachineHandler);
                // The timer is created disarmed, with the sequence id as its state, so that
                // validation errors below can discard it without a callback ever running.
                timerSearchingSlaveMachine = new System.Threading.Timer(timerCallback, idSequence, Timeout.Infinite, Timeout.Infinite);

                // 応答メッセージ
                messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
                messageResponse.Add(Properties.Resource_fll.MessageResponseData);

                // 該当するオプションが無いかチェック
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest
                    );
                }

                // トリガー処理情報取得
                InformationSequenceSlaveMachineSearch informationSequenceSlaveMachineSearch = GetInformationSequence<InformationSequenceSlaveMachineSearch>(idSequence);
                if (informationSequenceSlaveMachineSearch == null)
                {
                    throw new MessageTriggerProcessingException(
                        (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0D00),
                        messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                        new string[] { idSequence }
                    );
                }

                // 探索通信方式に応じたリストを作成
                Dictionary<string, List<string>> resultsSearch = null;
                // indexStart points at the comma-separated type list within the request.
                int indexStart = 0;
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSerial))
                {
                    // 該当するオプションが無いかチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                        );
                    }

                    // ボーレートチェック
                    try
                    {
                        // The baudrate text is only checked here against the Baudrate names. The
                        // raw text is what goes into the serial settings.
                        Enum.Parse(typeof(Baudrate), Properties.Resource_fll.StringBaudrate + messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], false);
                    }
                    catch (Exception e)
                    {
                        throw new MessageTriggerProcessingException(
                            e,
                            (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0201),
                            messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                            new string[]
                            {
                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]
                            }
                        );
                    }

                    // シリアル通信
                    informationSequenceSlaveMachineSearch.MethodCommunication = MethodCommunication.VirtualComPort;
                    resultsSearch = resultsSearchSerial;
                    // The type list sits after the baudrate for serial, but directly after the
                    // method option for Ethernet.
                    indexStart = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2;
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestEthernet))
                {
                    // 該当するオプションが無いかチェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                        );
                    }

                    // イーサネット通信
                    informationSequenceSlaveMachineSearch.MethodCommunication = MethodCommunication.EthernetTcpClient;
                    resultsSearch = resultsSearchEthernet;
                    indexStart = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1;
                }
                else
                {
                    throw new MessageTriggerProcessingException(
                        (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0200),
                        messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                        new string[] { messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)] }
                    );
                }

                // The address count is recomputed on every start from the types given in this
                // request.
                countAddressSlaveSearchTarget = 0;

                // An empty type field leaves the type list empty and the address count at 0.
                if (messageRequest[indexStart] != string.Empty)
                {
                    string[] typeSlaveMachine = messageRequest[indexStart].Split(Properties.Resource_fll.StringComma[0]);

                    // 探索通信方式に応じたリストを作成
                    try
                    {
                        foreach (string typeSearch in typeSlaveMachine)
                        {
                            // Names are matched after their first letter is capitalised, so the
                            // lower-camel names used in the responses are accepted. An unknown
                            // name throws and is turned into a format error.
                            TypeSlaveMachine typeSlaveMachineConverted = (TypeSlaveMachine)Enum.Parse(typeof(TypeSlaveMachine), CapitalizeFirstLetter(typeSearch));

                            // 重複チェック
                            if (!informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Contains(typeSlaveMachineConverted))
                            {
                                // 探索数の算出、カウント処理
                                // 重複しない限り、一度だけするようにしている
                                switch (typeSlaveMachineConverted)
                                {
                                    // Slave Machineが指定されている場合、全数探索する。
                                    // ORイコールになっている、16回探索をしても、同じものになる。
                                    case TypeSlaveMachine.IntelligentActuator:
                                    // These four types share a single 16-address sweep. Whichever
                                    // of them comes first adds 16, and the others add nothing.
                                    case TypeSlaveMachine.IntelligentIoAndIntelligentIoSensor:
                                    case TypeSlaveMachine.SmartSpeedSeriesSmartSpeedAndRotationalAmplitudeChange:
                                    case TypeSlaveMachine.Traceability:
                                        {
                                            // 一度も被っていない場合、加算処理
                                            if (
                                                !(
                                                    informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Contains(TypeSlaveMachine.IntelligentActuator) ||
                                                    informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Contains(TypeSlaveMachine.IntelligentIoAndIntelligentIoSensor) ||
                                                    informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Contains(TypeSlaveMachine.SmartSpeedSeriesSmartSpeedAndRotationalAmplitudeChange) ||
                                                    informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Contains(TypeSlaveMachine.Traceability)
                                                )
                                            )
                                            {
                                                countAddressSlaveSearchTarget += 16;
                                            }

                                            break;
                                        }
                                    // その他は指定されている数分探索する。
                                    default:
                                        {
                                            // Only PowerSupply (2) and IntelligentAxisMcbAssy (16)
                                            // add to the count here. Any other type is searched
                                            // but contributes 0 steps.
                                            if (typeSlaveMachineConverted == TypeSlaveMachine.PowerSupply)
                                            {
                                                countAddressSlaveSearchTarget += 2;
                                            }
                                            else if (typeSlaveMachineConverted == TypeSlaveMachine.IntelligentAxisMcbAssy)
                                            {
                                                countAddressSlaveSearchTarget += 16;
                                            }
                                            break;
                                        }
                                }
                                informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.Add(typeSlaveMachineConverted);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        IssueErrorFormatMessageImpropriety(
                            e,
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest
                        );
                    }
                }

                // 着手前に前回情報を削除しておきたい
                resultsSearch.Clear();

                // 探索する設定情報作成
                List<string> identifierValid = new List<string>();
                identifierValid.Clear();

                // Only the first profile whose method matches is used. If none matches, the search
                // has no targets and completes on the first tick.
                foreach (CommunicationProfile communicationProfileSource in communicationProfile)
                {
                    if (communicationProfileSource.MethodCommunication == informationSequenceSlaveMachineSearch.MethodCommunication)
                    {
                        identifierValid.AddRange(communicationProfileSource.GetValidIdentifier());
                        break;
                    }
                }

                foreach (string idCommunication in identifierValid)
                {
                    if (informationSequenceSlaveMachineSearch.MethodCommunication == MethodCommunication.VirtualComPort)
                    {
                        // シリアル通信の場合
                        informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Add(string.Join(
                            Properties.Resource_fll.StringComma,
                            idCommunication,
                            messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1],
                            DataBitDefault.ToString(),
                            ParityDefault.ToString(),
                            StopBitDefault.ToString()
                        ));

                        // Serial result lists are created up front, one per port. Ethernet lists
                        // are created only when a unit is found.
                        if (!resultsSearch.ContainsKey(idCommunication))
                        {
                            resultsSearch.Add(idCommunication, new List<string>());
                            resultsSearch[idCommunication].Clear();
                        }
                    }
                    else
                    {
                        // Ethernetの場合
                        for (uint pointer = numberPortSlaveSearchStart; pointer < numberPortSlaveSearchStart + countPortSlaveSearch; pointer++)
                        {
                            // Ethernet entries have the form "ip,slavePort,pcPort". The cycle
                            // handler reads field 0 and field 1 of this form.
                            informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Add(string.Join(
                            Properties.Resource_fll.StringComma,
                            idCommunication,
                            pointer,
                            numberPortPcSearch
                        ));
                        }
                    }
                    // 前回情報を一時格納場所
                    if (!informationSequenceSlaveMachineSearch.ResultsSearchSaveApplication.ContainsKey(idCommunication))
                    {
                        informationSequenceSlaveMachineSearch.ResultsSearchSaveApplication.Add(idCommunication, new List<string>());
                        informationSequenceSlaveMachineSearch.ResultsSearchSaveApplication[idCommunication].Clear();
                    }
                }

                // 探索対象がある場合
                informationSequenceSlaveMachineSearch.CountIdentifierValid = identifierValid.Count;

                // 探索通信方式に応じて探索のステップ数を決める
                if (informationSequenceSlaveMachineSearch.MethodCommunication == MethodCommunication.VirtualComPort)
                {
                    // 総探索アドレス数
                    informationSequenceSlaveMachineSearch.CountStepTotalSearchSlaveMachine = countAddressSlaveSearchTarget * informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Count;
                }
                else
                {
                    // For Ethernet the settings list already holds countPortSlaveSearch entries
                    // per IP. This product therefore grows with the square of the port count: 2
                    // IPs with 3 ports give 100 * 6 * 3 = 1800.
                    informationSequenceSlaveMachineSearch.CountStepTotalSearchSlaveMachine = 100 * informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Count * countPortSlaveSearch;
                }

                // Slave Machine探索周期制御タイマー開始
                if (timerSearchingSlaveMachine != null)
                {
                    // 走査対象があろうが無かろうが、1秒は時間が生きる
                    // 処理開始と同等の扱い
                    informationSequenceSlaveMachineSearch.StatusProcessingSource = StatusProcessingSource.SearchSlaveMachineProcessing;
                    timerSearchingSlaveMachine.Change(IntervalTimerSearchingSlaveMachine, Timeout.Infinite);
                }
            }
            catch (MessageTriggerProcessingException e)
            {
                // Any validation failure disarms and drops the timer so that a later search
                // request is not refused as already running.
                if (timerSearchingSlaveMachine != null)
                {
                    timerSearchingSlaveMachine.Change(Timeout.Infinite, Timeout.Infinite);
                }
                timerSearchingSlaveMachine = null;
                throw e;
            }

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// 探索パラメータ設定
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteSetSearchParameter(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseSeted);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseParameter);

            // 該当する要求メッセージ長かチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
            {
                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 値チェック
            string parameterNormal = string.Empty;

            try
            {
                string setPortNumberPcSearch = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                string setPortNumberSlaveSearchStart = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                string setCountPortSlaveSearch = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];

                // チェック
                ushort[] checkResult = CheckPortSetting(setPortNumberPcSearch, setPortNumberSlaveSearchStart, setCountPortSlaveSearch);

                // A value is accepted only if it comes back from CheckPortSetting with exactly the
                // same text. So a clamped value is rejected, and so is any spelling that does not
                // round-trip. For example, "0100" parses to 100, which prints as "100". Start
                // 65000 with count 1000 is rejected with 536 as the allowed value.
                if (checkResult[(byte)IndexParameterNormal.NumberPortPcSearch].ToString() == setPortNumberPcSearch
                    && checkResult[(byte)IndexParameterNormal.NumberPortSlaveSearchStart].ToString() == setPortNumberSlaveSearchStart
                    && checkResult[(byte)IndexParameterNormal.CountPortSlaveSearch].ToString() == setCountPortSlaveSearch
                    )
                {
                    //送受信ポート番号（PC探索側）
                    numberPortPcSearch = checkResult[(byte)IndexParameterNormal.NumberPortPcSearch];

                    //送受信ポート番号（Slave Machine探索開始側）
                    numberPortSlaveSearchStart = checkResult[(byte)IndexParameterNormal.NumberPortSlaveSearchStart];

                    //送受信ポート番号可変計算数（Slave Machine探索開始側）
                    countPortSlaveSearch = checkResult[(byte)IndexParameterNormal.CountPortSlaveSearch];

                    // 日常の状態時に使用するパラメータを組み立て
                    parameterNormal = string.Join(Properties.Resource_fll.StringComma, numberPortPcSearch, numberPortSlaveSearchStart, countPortSlaveSearch);
                    UpdateParametersNormal(Properties.Resource_fll.MessageRequestSearch, parameterNormal);
                }
                else
                {
                    string error = string.Empty;
                    string value = string.Empty;

                    // Only the first differing field is reported, checked in order PC port, start
                    // port, count.
                    if (checkResult[(byte)IndexParameterNormal.NumberPortPcSearch].ToString() != setPortNumberPcSearch)
                    {
                        error = setPortNumberPcSearch;
                        value = checkResult[(byte)IndexParameterNormal.NumberPortPcSearch].ToString();
                    }
                    else if (checkResult[(byte)IndexParameterNormal.NumberPortSlaveSearchStart].ToString() != setPortNumberSlaveSearchStart)
                    {
                        error = setPortNumberSlaveSearchStart;
                        value = checkResult[(byte)IndexParameterNormal.NumberPortSlaveSearchStart].ToString();
                    }
                    else if (checkResult[(byte)IndexParameterNormal.CountPortSlaveSearch].ToString() != setCountPortSlaveSearch)
                    {
                        error = setCountPortSlaveSearch;
                        value = checkResult[(byte)IndexParameterNormal.CountPortSlaveSearch].ToString();
                    }
                    // 不正な値
                    List<string> parameterImpropriety = new List<string>();
                    parameterImpropriety.Clear();
                    // The two leading empty entries keep the offending text and the allowed value
                    // in the third and fourth positions of the exception's parameters.
                    parameterImpropriety.Add(string.Empty);
                    parameterImpropriety.Add(string.Empty);
                    parameterImpropriety.Add(error);
                    parameterImpropriety.Add(value);

                    throw new MessageTriggerProcessingException(
                        (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0861),
                        messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                        parameterImpropriety.ToArray()
                    );
                }
            }
            catch (Exception e)
            {
                // MessageTriggerProcessingExceptionはそのまま投げる。
                if (e is MessageTriggerProcessingException)
                {
                    throw (MessageTriggerProcessingException)e;
                }

                // メッセージの不整合
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 応用情報制御機能へメッセージ送信
            MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
              idTargetSource,
              IdFunctionFunctionLayer.ApplicationInformationControl.ToString(),
              idSequence,
              new string[] {
                    Properties.Resource_fll.MessageRequestSet,
                    Properties.Resource_fll.MessageRequestApplication,
                    Properties.Resource_fll.MessageRequestData,
                    Properties.Resource_fll.MessageRequestParameter,
                    Properties.Resource_fll.MessageRequestInternal,
                    Properties.Resource_fll.MessageRequestFunction,
                    idFunction,
                    Properties.Resource_fll.MessageRequestSearch,
                    DateTime.Now.ToString(Properties.Resource_fll.DateFormat01, System.Globalization.CultureInfo.InvariantCulture),
                    parameterNormal
              }
            );

            ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseSeted);

            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // ステータス応答
            return messageResponse.ToArray();
        }

        // ______________________________________________________________________
        /// <summary>
        /// 探索データ配信停止
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idFunctionSource">送信元機能識別情報</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="messageRequest">トリガー処理要求メッセージ</param>
        /// <returns>トリガー処理応答メッセージ</returns>
        // ______________________________________________________________________
        private string[] ExecuteStopSearchData(
            ushort? idTargetSource,
            string idFunctionSource,
            string idSequence,
            string[] messageRequest
        )
        {
            // 応答メッセージ
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();
            messageResponse.Add(Properties.Resource_fll.MessageResponseStopped);
            messageResponse.Add(Properties.Resource_fll.MessageResponseSearch);
            messageResponse.Add(Properties.Resource_fll.MessageResponseData);

            // トリガー処理情報取得
            InformationSequence informationSequence = GetInformationSequence<InformationSequence>(idSequence);
            if (informationSequence == null)
            {
                throw new MessageTriggerProcessingException(
                    (ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0D00),
                    messageRequest[(byte)IndexMessageCommon.IdTargetProcess],
                    new string[] { idSequence }
                );
            }

            // 該当するオプションが無いかチェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 転送状態
            bool isTransfer = false;
            try
            {
                // Only "true" or "false" (in any case) are accepted. Other text is a format error.
                isTransfer = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            }
            catch (Exception e)
            {
                IssueErrorFormatMessageImpropriety(
                    e,
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest
                );
            }

            // 探索処理中止
            // 通信を行うオブジェクトのリストから実行中のオブジェクトを探索する。
            // (通信周期中に別シーケンスで探索周期を停止できないことを想定)
            string idCommunication = string.Empty;

            // トリガー処理情報削除
            Dictionary<string, InformationSequenceSlaveMachineSearch> informationSequenceSlaveMachineSearch = GetInformationSequence<InformationSequenceSlaveMachineSearch>();
            foreach (string key in informationSequenceSlaveMachineSearch.Keys)
            {
                if (StatusProcessingSource.SearchSlaveMachineProcessing == informationSequenceSlaveMachineSearch[key].StatusProcessingSource)
                {
                    idCommunication = key;
                    // The reference is taken before Abort, which clears the sequence's search
                    // objects, so that the results stay reachable afterwards.
                    lastResultsSearchSaveApplication = informationSequenceSlaveMachineSearch[key].ResultsSearchSaveApplication;
                    break;
                }
            }
            // With no searching sequence the id is empty, and Abort is called with an empty id.
            Abort(idCommunication);

            // 探索アプリケーションにデータを送る処理
            if (isTransfer)
            {
                // If the aborted sequence still exists, its results are sent. Otherwise the
                // results saved by the last completed or stopped search are sent.
                if (informationSequenceSlaveMachineSearch.ContainsKey(idCommunication))
                {
                    RequestSendFunctionApplicationInformation(
                        idTargetSource,
                        idSequence,
                        informationSequence,
                        informationSequenceSlaveMachineSearch[idCommunication].ResultsSearchSaveApplication
                    );
                }
                else
                {
                    RequestSendFunctionApplicationInformation(
                        idTargetSource,
                        idSequence,
                        informationSequence,
                        lastResultsSearchSaveApplication
                        );
                }
            }

            // トリガー処理情報削除
            RemoveInformationSequence(idSequence);

            // ステータス応答
            return messageResponse.ToArray();
        }
        // ______________________________________________________________________
        /// <summary>
        /// 探索アプリケーションにデータを送る
        /// </summary>
        /// <param name="idTargetSource">送信元識別番号</param>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        /// <param name="informationSequence">Slave Machine探索処理情報</param>
        /// <param name="resultsSearch">詳細探索結果</param>
        // ______________________________________________________________________        
        private void RequestSendFunctionApplicationInformation(
            ushort? idTargetSource,
            string idSequence,
            InformationSequence informationSequence,
            Dictionary<string, List<string>> resultsSearch
        )
        {
            // 探索結果がある場合のみ
            if (resultsSearch == null || resultsSearch.Count == 0)
            {
                // Nothing is sent when there are no results at all.
                return;
            }

            // 情報種別1
            List<string> informationKind1 = new List<string>();
            informationKind1.Clear();
            informationKind1.Add(Properties.Resource_fll.MessageRequestSet);
            informationKind1.Add(Properties.Resource_fll.MessageRequestApplication);
            informationKind1.Add(Properties.Resource_fll.MessageRequestData);
            informationKind1.Add(Properties.Resource_fll.MessageRequestCommunication);

            // 情報種別2(探索結果取得)
            // セパレータ　情報種別1とマージ
            List<string> searchResults = new List<string>();
            searchResults.Clear();

            foreach (string idCommunication in resultsSearch.Keys)
            {
                // Connections without any found unit are left out. If every list is empty, no
                // message is sent.
                if (resultsSearch[idCommunication].Count != 0)
                {
                    searchResults.Add(string.Join(Properties.Resource_fll.StringComma, idCommunication, string.Join(Properties.Resource_fll.StringComma, resultsSearch[idCommunication])));
                }
            }

            if (searchResults.Count != 0)
            {
                // Each result follows the four header entries as "id,record1,record2".
                informationKind1.AddRange(searchResults);

                // 送信するメッセージ作ってexchangeメッセージ
                MessageExchangeEventArgs messageExchangeEventArgs = new MessageExchangeEventArgs(
                    idTargetSource,
                    IdFunctionFunctionLayer.ApplicationInformationControl.ToString(),
                    idSequence,
                    informationKind1.ToArray()
                );
                ExchangeMessageHasResponseCheck(informationSequence, this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseSeted);
            }
        }

        // ______________________________________________________________________
        /// <summary>
        /// ポート設定している箇所の内、適正な値を取るために使用
        /// </summary>
        /// <param name="settingNumberPortPcSearch">送受信ポート番号（PC探索側）</param>
        /// <param name="settingNumberPortSlaveSearchStart">送受信ポート番号（Slave Machine探索開始側）</param>
        /// <param name="settingCountPortSlaveSearch">送受信ポート番号可変計算数（Slave Machine探索開始側）</param>
        /// <returns>送受信ポートチェック番号</returns>
        // ______________________________________________________________________
        private ushort[] CheckPortSetting(
            string settingNumberPortPcSearch,
            string settingNumberPortSlaveSearchStart,
            string settingCountPortSlaveSearch
        )
        {
            // The three settings come in as text, so uint.Parse throws on an empty, signed,
            // non-numeric or over-4294967295 value. Callers rely on that exception: the
            // constructor keeps its defaults and the set request reports a format error.
            uint numberPortPcSearch = uint.Parse(settingNumberPortPcSearch);
            uint numberPortSlaveSearchStart = uint.Parse(settingNumberPortSlaveSearchStart);
            uint countPortSlaveSearch = uint.Parse(settingCountPortSlaveSearch);

            //送受信ポート番号（PC探索側）
            if (numberPortPcSearch > ushort.MaxValue)
            {
                numberPortPcSearch = ushort.MaxValue;
            }

            //送受信ポート番号（Slave Machine探索開始側）
            if (numberPortSlaveSearchStart > ushort.MaxValue)
            {
                numberPortSlaveSearchStart = ushort.MaxValue;
            }

            //送受信ポート番号可変計算数（Slave Machine探索開始側）
            ushort countPortSlaveSearchLimitMax = (ushort)(ushort.MaxValue - numberPortSlaveSearchStart + 1);
            if (countPortSlaveSearch > countPortSlaveSearchLimitMax)
            {
                countPortSlaveSearch = countPortSlaveSearchLimitMax;
            }

            // Indexes in this array follow IndexParameterNormal: PC port, slave start port, port
            // count.
            return new ushort[] { (ushort)numberPortPcSearch, (ushort)numberPortSlaveSearchStart, (ushort)countPortSlaveSearch };
        }

        // ______________________________________________________________________
        /// <summary>
        /// Slave Machine探索周期ハンドラ
        /// </summary>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        // ______________________________________________________________________
        private void SearchSlaveMachineHandler(object idSequence)
        {
            // トリガー処理情報取得
            InformationSequenceSlaveMachineSearch informationSequenceSlaveMachineSearch = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSlaveMachineSearch>(timerSearchingSlaveMachine, (string)idSequence);
            if (informationSequenceSlaveMachineSearch != null)
            {
                // Slave Machine探索処理
                bool isCompletedSearch = false;
                try
                {
                    // 探索開始のタイミング
                    // 同時通信数以下ならば、加算可能
                    if (informationSequenceSlaveMachineSearch.SlaveMachineSearches.Count < countThreadCommunication)
                    {
                        // The same lock guards SlaveMachineSearches in the completion and abort
                        // paths, because searches finish on other threads.
                        lock (objectLockSlaveMachineSearch)
                        {
                            //　一つのスレッドの消費が、1秒、これを時間の途切れ途切れに実行してしまうと、１秒かかるという保証ができない。
                            // 探索対象がある場合
                            if (0 < informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Count)
                            {
                                // シリアル通信の場合は通信ポートを識別番号としている。
                                // Ethernet通信の場合はipアドレスのみ
                                string idCommunication = informationSequenceSlaveMachineSearch.SettingsCommunicationSearch[0].Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[0];
                                string numberPort = string.Empty;

                                if (informationSequenceSlaveMachineSearch.MethodCommunication == MethodCommunication.EthernetTcpClient)
                                {
                                    // Field 1 of an Ethernet entry is the slave-side port, so the key
                                    // has the form "ip:slavePort".
                                    numberPort = informationSequenceSlaveMachineSearch.SettingsCommunicationSearch[0].Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[1];
                                    idCommunication = idCommunication + Properties.Resource_fll.StringColon + numberPort;
                                }

                                // Add throws ArgumentException if the key is already present. That
                                // is caught below, and the whole search is aborted.
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches.Add(
                                    idCommunication,
                                    new SlaveMachineSearch(
                                        communicationProfile,
                                        VirtualDb
                                    )
                                );
                                // イベントハンドラー
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].SearchedSlaveMachine += SearchedSlaveMachineEventHandler;
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].CompletedSearch += CompletedSearchEventHandler;
                                // 経路プロトコルログ出力
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].RouteStatusLogMessageIssued += RouteStatusLogMessageIssuedEventHandler;
                                // 電文解釈ログ出力
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].PacketLogMessageIssued += PacketLogMessageIssuedEventHandler;
                                // 情報ログ出力
                                informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].InformationLogMessageIssued += InformationLogMessageIssuedEventHandler;

                                // 設定しているリストの先頭を作成しに渡す、渡したら先頭を消す
                                if (informationSequenceSlaveMachineSearch.MethodCommunication == MethodCommunication.EthernetTcpClient)
                                {
                                    informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].SearchEerthernet(
                                        informationSequenceSlaveMachineSearch.SettingsCommunicationSearch[0],
                                        informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.ToArray(),
                                        countSendCommandUdp,
                                        periodSendCommandUdp,
                                        timeWaitResponseUdp,
                                        IntervalTimerSearchingSlaveMachine
                                    );
                                }
                                else
                                {
                                    // シリアル通信探索の場合
                                    informationSequenceSlaveMachineSearch.SlaveMachineSearches[idCommunication].SearchSerial(
                                        informationSequenceSlaveMachineSearch.SettingsCommunicationSearch[0],
                                        informationSequenceSlaveMachineSearch.ListTypeSlaveMachine.ToArray()
                                    );
                                }
                                // The entry is removed only after it has been handed over. The
                                // next tick then takes the next entry.
                                informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.RemoveAt(0);
                            }
                            // 以外は、終了しているかチェック
                            else if (informationSequenceSlaveMachineSearch.SlaveMachineSearches.Count == 0)
                            {
                                // 設定情報を適用する通信方式の数分完了していたら完了        
                                isCompletedSearch = true;
                            }
                        }
                    }

                    // 探索完了
                    if (isCompletedSearch)
                    {
                        // Slave Machine探索周期ハンドラ周期制御タイマー停止
                        timerSearchingSlaveMachine = null;

                        // The results are kept so that a later stop request with transfer can
                        // still send them after this sequence is removed.
                        lastResultsSearchSaveApplication = informationSequenceSlaveMachineSearch.ResultsSearchSaveApplication;

                        // シリアル通信の探索処理終了を通知
                        try
                        {
                            // simpleserver側で分岐して必要分を出してる。 
                            // 逆にこちらで分岐してMESを作ると通信が増えてそのような実装になっている。            
                            // 機能実行完了メッセージ送信
                            ExchangeMessage(
                                this,
                                new MessageExchangeEventArgs(
                                    informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdTarget,
                                    informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdFunction,
                                    (string)idSequence,
                                    new string[] { Properties.Resource_fll.MessageRequestSearched, Properties.Resource_fll.MessageRequestSearch, Properties.Resource_fll.MessageRequestData }
                                )
                            );
                        }
                        catch
                        {

                        }

                        // 有効な探索対象があるだけ
                        if (informationSequenceSlaveMachineSearch.CountIdentifierValid != 0)
                        {
                            try
                            {
                                RequestSendFunctionApplicationInformation(
                                  informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdTarget,
                                  (string)idSequence,
                                  informationSequenceSlaveMachineSearch,
                                  informationSequenceSlaveMachineSearch.ResultsSearchSaveApplication
                                );
                            }
                            catch (MessageTriggerProcessingException e)
                            {
                                ExchangeMessage(
                                    this,
                                    CreateErrorMessage(
                                        informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdTarget,
                                        informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdFunction,
                                        (string)idSequence,
                                        e
                                    )
                                );
                            }
                        }

                        // トリガー処理情報削除
                        RemoveInformationSequence((string)idSequence);
                    }
                }
                catch (ArgumentException e)
                {
                    // On failure every running connection search is aborted, and the cycle ends
                    // without a completion message.
                    foreach (string key in informationSequenceSlaveMachineSearch.SlaveMachineSearches.Keys)
                    {
                        informationSequenceSlaveMachineSearch.SlaveMachineSearches[key].Abort();
                    }

                    // Slave Machine探索周期ハンドラ周期制御タイマー停止
                    timerSearchingSlaveMachine = null;

                    ExchangeMessage(
                        this,
                        CreateErrorMessage(
                            e,
                            informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdTarget,
                            informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdFunction,
                            (string)idSequence,
                            ((ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0200)).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            string.Empty,
                            new string[] { string.Empty }
                        )
                    );
                }
                catch (Misao.PhysicalTargetAccessLayer.DbOperationException e)
                {
                    foreach (string key in informationSequenceSlaveMachineSearch.SlaveMachineSearches.Keys)
                    {
                        informationSequenceSlaveMachineSearch.SlaveMachineSearches[key].Abort();
                    }

                    // Slave Machine探索周期ハンドラ周期制御タイマー停止
                    timerSearchingSlaveMachine = null;

                    ExchangeMessage(
                        this,
                        CreateErrorMessage(
                            e,
                            informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdTarget,
                            informationSequenceSlaveMachineSearch.InformationMessageCommunicationStart.IdFunction,
                            (string)idSequence,
                            ((ushort)(ExceptionCategory.FunctionLayer | ExceptionLocation.FunctionSlaveMachineSearch | 0x0850)).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            string.Empty,
                            new string[] { VirtualDb.Path, new AttributeRegisterFull().SqlCommand }
                        )
                    );
                }
            }
            else
            {
                // Slave Machine探索周期ハンドラ周期制御タイマー停止
                timerSearchingSlaveMachine = null;
            }

            // 探索周期再開設定
            if (timerSearchingSlaveMachine != null)
            {
                timerSearchingSlaveMachine.Change(IntervalTimerSearchingSlaveMachine, Timeout.Infinite);
            }
        }

        // ______________________________________________________________________
        /// <summary>
        /// Slave Machineを見つけた時の処理
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">Slave Machineを見つけた情報</param>
        // ______________________________________________________________________
        private void SearchedSlaveMachineEventHandler(object sender, SearchedSlaveMachineEventArgs e)
        {
            string idSequenceLocal = string.Empty;
            // The event carries no sequence id, so the first sequence in the searching state is
            // taken. This relies on only one search running.
            Dictionary<string, InformationSequenceSlaveMachineSearch> informationSequenceSlaveMachineSearch = GetInformationSequence<InformationSequenceSlaveMachineSearch>();
            foreach (string key in informationSequenceSlaveMachineSearch.Keys)
            {
                if (StatusProcessingSource.SearchSlaveMachineProcessing == informationSequenceSlaveMachineSearch[key].StatusProcessingSource)
                {
                    idSequenceLocal = key;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(idSequenceLocal))
            {
                // シリアル探索の場合
                if (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication == MethodCommunication.VirtualComPort)
                {
                    informationSequenceSlaveMachineSearch[idSequenceLocal].AddPositionStepSearchedSlaveMachine();
                }

                // 返信メッセージ
                // この時点ではヘッダだけを含める
                List<string> messageResponse = new List<string>();
                messageResponse.Clear();
                messageResponse.Add(Properties.Resource_fll.MessageRequestSearching);
                messageResponse.Add(Properties.Resource_fll.MessageRequestSearch);
                messageResponse.Add(Properties.Resource_fll.MessageRequestData);

                // 見つけた場合
                string idCommunication = string.Empty;
                if (e.IsFound)
                {
                    // idCommunicationは[通信ポート]、それ以下に探索結果情報が連なるように出力する。
                    idCommunication = e.SettingCommunication.Split(Properties.Resource_fll.StringComma.ToCharArray()[0])[0];

                    // 探索結果
                    Dictionary<string, List<string>> resultsSearchSaveSource = null;
                    if (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication == MethodCommunication.VirtualComPort)
                    {
                        resultsSearchSaveSource = resultsSearchSerial;
                    }
                    else
                    {
                        resultsSearchSaveSource = resultsSearchEthernet;
                        if (!resultsSearchSaveSource.ContainsKey(idCommunication))
                        {
                            resultsSearchSaveSource.Add(idCommunication, new List<string>());
                        }
                    }

                    // 情報管理
                    List<string> searchResults = new List<string>();
                    searchResults.Clear();

                    // アドレス、対応状態、名称、システムコード/ユニットコードを取り出し
                    List<string> addressSlave = new List<string>();
                    if (e.AddressesSlave.Length != 0)
                    {
                        // The first address comes from the event itself. Later addresses are taken
                        // from the virtual group, and any that are missing from the group are
                        // skipped.
                        addressSlave.Add(e.AddressesSlave.First().ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    }
                    List<string> statusSupport = new List<string>()
                    {
                          e.IsSupport.ToString().ToLower()
                    };
                    List<string> nameSlaveMachine = new List<string>()
                    {
                          e.NameSlaveMachine
                    };
                    List<string> codeSystem = new List<string>()
                    {
                        e.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                    };
                    List<string> codeUnit = new List<string>()
                    {
                        e.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001)
                    };

                    // 配列は2番目を参照
                    for (int pointerAddress = 1; pointerAddress < e.AddressesSlave.GetLength(0); pointerAddress++)
                    {
                        byte addressSlaveNext = e.AddressesSlave[pointerAddress];
                        if (e.VirtualSlaveMachineGroup.VirtualSlaveMachines.ContainsKey((addressSlaveNext)))
                        {
                            VirtualSlaveMachine virtualSlaveMachine = e.VirtualSlaveMachineGroup.VirtualSlaveMachines[addressSlaveNext];
                            addressSlave.Add(addressSlaveNext.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            statusSupport.Add(virtualSlaveMachine.IsSupport.ToString().ToLower());
                            nameSlaveMachine.Add(virtualSlaveMachine.Name);
                            codeSystem.Add(virtualSlaveMachine.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                            codeUnit.Add(virtualSlaveMachine.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                        }
                    }

                    // 1番目のバイトがアドレス
                    string resultSearchAddress = string.Join(Properties.Resource_fll.StringColon, addressSlave);
                    searchResults.Add(resultSearchAddress);
                    // 2番目のバイトが対応状態
                    string resultSearchStatusSupport = string.Join(Properties.Resource_fll.StringColon, statusSupport);
                    searchResults.Add(resultSearchStatusSupport);
                    // 3番目のバイトが名称
                    string resultSearchNameSlaveMachine = string.Join(Properties.Resource_fll.StringColon, nameSlaveMachine);
                    searchResults.Add(resultSearchNameSlaveMachine);
                    // 4番目のバイトがシステムコード
                    string resultSearchCodeSystem = string.Join(Properties.Resource_fll.StringColon, codeSystem);
                    searchResults.Add(resultSearchCodeSystem);
                    // 5番目のバイトがユニットコード
                    string resultSearchCodeUnit = string.Join(Properties.Resource_fll.StringColon, codeUnit);
                    searchResults.Add(resultSearchCodeUnit);
                    // 6番目のバイトが機種情報
                    // 大文字始まりので返るとベストプラクティスに反するため手動小文字化を採用
                    searchResults.Add(LowercaseFirstLetter(e.TypeSlaveMachine.ToString()));
                    // 7番目のバイトがバージョン (Hex3桁) 
                    searchResults.Add(e.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                    // 8番目のバイトがシリアル番号 
                    searchResults.Add(e.CodeSerial);
                    // 9番目のバイトがユーザ定義名 
                    searchResults.Add(e.NameUserDefinition);
                    // 10番目がTCP/IP通信状態
                    if (e.StatusTcpIpCommunication != null)
                    {
                        searchResults.Add(LowercaseFirstLetter(e.StatusTcpIpCommunication.ToString()));
                    }
                    else
                    {
                        searchResults.Add(string.Empty);
                    }

                    // The eleventh field is present only for PowerSupply, so record length differs
                    // by type.
                    if (e.TypeSlaveMachine == TypeSlaveMachine.PowerSupply)
                    {
                        // 11番目が受信専用ポート番号
                        searchResults.Add(e.PortNumberLocalFENROREXProtocolB_TCP.ToString());
                    }

                    // 探索結果に情報共有
                    resultsSearchSaveSource[idCommunication].Add(string.Join(Properties.Resource_fll.StringSemicolon, searchResults));

                    // Messageに情報共有
                    messageResponse.Add(string.Join(Properties.Resource_fll.StringComma, idCommunication, string.Join(Properties.Resource_fll.StringSemicolon, searchResults)));

                    // アプリ復元子の情報
                    List<string> searchResultsApplicationPreserveseniors = new List<string>();
                    searchResultsApplicationPreserveseniors.Clear();
                    searchResultsApplicationPreserveseniors.Add(resultSearchAddress);
                    searchResultsApplicationPreserveseniors.Add(resultSearchNameSlaveMachine);
                    searchResultsApplicationPreserveseniors.Add(resultSearchCodeSystem);
                    searchResultsApplicationPreserveseniors.Add(resultSearchCodeUnit);
                    searchResultsApplicationPreserveseniors.Add(e.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003));
                    searchResultsApplicationPreserveseniors.Add(e.CodeSerial);
                    searchResultsApplicationPreserveseniors.Add(e.NameUserDefinition);


                    // keyがなければ追加
                    if (!informationSequenceSlaveMachineSearch[idSequenceLocal].ResultsSearchSaveApplication.ContainsKey(idCommunication))
                    {
                        informationSequenceSlaveMachineSearch[idSequenceLocal].ResultsSearchSaveApplication.Add(idCommunication, new List<string>());
                        informationSequenceSlaveMachineSearch[idSequenceLocal].ResultsSearchSaveApplication[idCommunication].Clear();
                    }
                    informationSequenceSlaveMachineSearch[idSequenceLocal].ResultsSearchSaveApplication[idCommunication].Add(string.Join(Properties.Resource_fll.StringSemicolon, searchResultsApplicationPreserveseniors));
                }
                else
                {
                    // 見つからなかった場合
                    // アドレス､対応状態等は解読子に合わせ存在しない値を入れる。
                    messageResponse.Add(string.Empty);

                    // TCPの通信は、IPアドレスをループ回す前提で組んでいるが、
                    // 探索結果が見つからない場合は1つずらす必要があるため、その処理だけloopの最後で走らせている。
                    if (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication == MethodCommunication.EthernetTcpClient)
                    {
                        informationSequenceSlaveMachineSearch[idSequenceLocal].AddPositionStepSearchedSlaveMachine();
                    }
                }

                // 探索進捗
                int countStepTotal = informationSequenceSlaveMachineSearch[idSequenceLocal].CountStepTotalSearchSlaveMachine;
                messageResponse.Add(RoundMaximumRateProgress(countStepTotal == 0 ? 100 : informationSequenceSlaveMachineSearch[idSequenceLocal].PositionStepSearchedSlaveMachine * 100 / countStepTotal));

                // 機能実行途中経過メッセージ送信、3つ目にはプログレスバーをつけます。
                try
                {
                    // Serial and not-found events are always sent. A found Ethernet unit is sent
                    // only for the first hit from its IP.
                    if (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication != MethodCommunication.EthernetTcpClient ||
                        (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication == MethodCommunication.EthernetTcpClient && !e.IsFound) ||
                        (informationSequenceSlaveMachineSearch[idSequenceLocal].MethodCommunication == MethodCommunication.EthernetTcpClient && !informationSequenceSlaveMachineSearch[idSequenceLocal].AddressesIpNotified.Contains(idCommunication))
                     )
                    {
                        ExchangeMessage(
                            this,
                            new MessageExchangeEventArgs(
                                informationSequenceSlaveMachineSearch[idSequenceLocal].InformationMessageCommunicationStart.IdTarget,
                                informationSequenceSlaveMachineSearch[idSequenceLocal].InformationMessageCommunicationStart.IdFunction,
                                idSequenceLocal,
                                messageResponse.ToArray()
                            )
                        );
                        // メッセージを送りつけた機器を記載しておく
                        // イーサネットの場合、同じ機器から複数あがることを考慮し、送信済み機器を一覧に格納しておきスキップ処理を走らせている。
                        informationSequenceSlaveMachineSearch[idSequenceLocal].AddressesIpNotified.Add(idCommunication);
                    }
                }
                catch
                {

                }
            }
        }

        // ______________________________________________________________________
        /// <summary>
        /// Slave Machine探索完了時の処理
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">探索完了の情報</param>
        // ______________________________________________________________________
        private void CompletedSearchEventHandler(object sender, EventArgs e)
        {
            // 探索対象を探す。
            string idSequenceLocal = string.Empty;
            Dictionary<string, InformationSequenceSlaveMachineSearch> informationSequenceSlaveMachineSearch = GetInformationSequence<InformationSequenceSlaveMachineSearch>();
            foreach (string key in informationSequenceSlaveMachineSearch.Keys)
            {
                if (StatusProcessingSource.SearchSlaveMachineProcessing == informationSequenceSlaveMachineSearch[key].StatusProcessingSource)
                {
                    idSequenceLocal = key;
                    break;
                }
            }

            if (!string.IsNullOrEmpty(idSequenceLocal))
            {
                string idCommunicationAvailable = string.Empty;
                lock (objectLockSlaveMachineSearch)
                {
                    // 探索対象名称の特定
                    foreach (string key in informationSequenceSlaveMachineSearch[idSequenceLocal].SlaveMachineSearches.Keys)
                    {
                        // The finished search is identified by object reference, because the event
                        // carries only its sender.
                        if (sender == informationSequenceSlaveMachineSearch[idSequenceLocal].SlaveMachineSearches[key])
                        {
                            idCommunicationAvailable = key;
                            break;
                        }
                    }
                }

                // 探索対象がある場合
                if (idCommunicationAvailable != string.Empty)
                {
                    // 走査対象を削除
                    lock (objectLockSlaveMachineSearch)
                    {
                        // Removing the entry frees a slot for the next tick and lets the cycle
                        // detect completion.
                        informationSequenceSlaveMachineSearch[idSequenceLocal].SlaveMachineSearches.Remove(idCommunicationAvailable);
                    }
                }
            }
        }

        // ______________________________________________________________________
        /// <summary>
        /// 経路状態ログ発生で発生するイベント
        /// イベント発生側はログ出力を指示するだけ
        /// そのため、仲介クラスを通して、ログ出力を受け持つクラスへ転送する。
        /// </summary>    
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">ログイベントの変数</param>
        // ______________________________________________________________________
        private void RouteStatusLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            // 経路状態ログ発行
            SendMessageLog(CategoryLog.Connection, e.Message);
        }

        // ______________________________________________________________________
        /// <summary>
        /// 電文解釈ログ発生で発生するイベント
        /// イベント発生側はログ出力を指示するだけ
        /// そのため、仲介クラスを通して、ログ出力を受け持つクラスへ転送する。
        /// </summary>    
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">ログイベントの変数</param>
        // ______________________________________________________________________
        private void PacketLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            // 電文解釈ログ発行
            SendMessageLog(CategoryLog.Communication, e.Message);
        }

        // ______________________________________________________________________
        /// <summary>
        /// 情報ログ発生で発生するイベント
        /// イベント発生側はログ出力を指示するだけ
        /// そのため、仲介クラスを通して、ログ出力を受け持つクラスへ転送する。
        /// </summary>    
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">ログイベントの変数</param>
        // ______________________________________________________________________
        private void InformationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            // 情報ログ発行
            SendMessageLog(CategoryLog.Information, e.Message);
        }

        // ______________________________________________________________________
        /// <summary>
        /// 汎用的に使える処理中止前に実行処理
        /// </summary>
        /// <param name="idSequence">トリガー処理記憶番号</param>
        // ______________________________________________________________________
        protected override void ExecuteBeforeAbort(string idSequence)
        {
            InformationSequenceSlaveMachineSearch informationSequenceSlaveMachineSearch = GetInformationSequence<InformationSequenceSlaveMachineSearch>(idSequence);

            if (informationSequenceSlaveMachineSearch != null)
            {
                // Slave Machine探索処理
                if (informationSequenceSlaveMachineSearch.StatusProcessingSource == StatusProcessingSource.SearchSlaveMachineProcessing)
                {
                    // Slave Machine探索周期ハンドラ周期制御タイマー停止
                    if (timerSearchingSlaveMachine != null)
                    {
                        // The timer is disarmed before the searches are aborted, so that no new
                        // connection search starts meanwhile.
                        timerSearchingSlaveMachine.Change(Timeout.Infinite, Timeout.Infinite);
                        timerSearchingSlaveMachine = null;
                    }
                    lock (objectLockSlaveMachineSearch)
                    {
                        // この方法しか取れない理由
                        // 削除されてしまっている、且つ、回収する役目がいない。
                        foreach (string key in informationSequenceSlaveMachineSearch.SlaveMachineSearches.Keys)
                        {
                            informationSequenceSlaveMachineSearch.SlaveMachineSearches[key].Abort();
                        }
                        // The queue and the active searches are emptied so that a pending tick
                        // finds nothing left to start.
                        informationSequenceSlaveMachineSearch.SlaveMachineSearches.Clear();
                        informationSequenceSlaveMachineSearch.SettingsCommunicationSearch.Clear();
                    }
                }
                // 探索結果を毎回削除
                resultsSearchSerial.Clear();
                resultsSearchEthernet.Clear();
            }
        }
    }
}
