using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// クラス内部監視機能
    /// クラスです。
    /// </summary>
    public class FunctionInternalMonitor : FunctionProfileSlaveMachine
    {
        #region メンバ変数

        /// <summary>
        ///  処理トリガー情報リスト
        /// </summary>
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// ハードウェア情報周期同期間隔
        /// </summary>
        private ushort periodSynchronizationHardware;

        /// <summary>
        /// レジスタ情報周期同期間隔
        /// </summary>
        private ushort periodSynchronizationRegisters;

        /// <summary>
        /// レジスタ情報取得用開始アドレス
        /// </summary>
        private ushort addressStartGetting;

        /// <summary>
        /// レジスタ情報取得用アドレスサイズ
        /// </summary>
        private ushort countRegisterGetting;

        /// <summary>
        /// レジスタ情報周期同期応答監視タイマー
        /// </summary>
        private Timer timerGetRegistersPeriodic;

        /// <summary>
        /// ハードウェア監視情報
        /// </summary>
        private Timer timerGetHardwareDataPeriodic;

        /// <summary>
        /// 辞書（レジスタアドレスの情報、要素数：65,535）
        /// </summary>
        private Dictionary<ushort, ValueRegister> dictionaryInformationRegister;

        /// <summary>
        /// 辞書（ビットフィールドの情報、要素数：65,535）
        /// </summary>
        private Dictionary<ushort, AttributeRegisterBit> dictionaryInformationBit;

        /// <summary>
        /// 同期実行用識別オブジェクト
        /// </summary>
        private object identifierSynchronization;

        #endregion


        #region メンバ定数

        /// <summary>
        /// ハードウェア情報周期同期間隔デフォルト
        /// </summary>
        private const ushort PeriodMonitorHardwareDefault = 100;

        /// <summary>
        /// レジスタ情報周期同期間隔デフォルト
        /// </summary>
        private const ushort PeriodMonitorRegistersDefault = 100;

        /// <summary>
        /// レジスタ情報取得用デフォルト開始アドレス
        /// </summary>
        private const ushort AddressRegisterGettingDefault = 0;

        /// <summary>
        /// レジスタ情報取得用デフォルトアドレスサイズ
        /// </summary>
        private const ushort CountRegisteGettingDefault = 8;

        /// <summary>
        /// 偶数レジスタと奇数レジスタで表現されるオフセット数
        /// </summary>
        private const int OffsetSymbolRegisterIdmember = 1;

        /// <summary>
        /// 最大ビット数(１ワード)
        /// </summary>
        private const byte CountMaximumInformationBit1Word = 16;

        /// <summary>
        /// 最大ビット数(２ワード)
        /// </summary>
        private const byte CountMaximumInformationBit2Word = 32;

        /// <summary>
        /// 内部システム温度補正データ[degC]=(VLOG/10.24/2.5-1.05)/0.0118VLOG乗数
        /// </summary>
        private const int ValueCorrectionValueVlogVmotMultiplication = 425;

        /// <summary>
        /// 内部システム温度補正データ[degC]=(VLOG/10.24/2.5-1.05)/0.0118VLOG除数
        /// </summary>
        private const int ValueCorrectionValueVlogVmotDivision = 10240;

        /// <summary>
        /// カテゴリ（0x9400 0002）のサポートコード
        /// </summary>
        private const uint CodeSupport94000002 = 2483027970;

        /// <summary>
        /// カテゴリ（0x9400 0003）のサポートコード
        /// </summary>
        private const uint CodeSupport94000003 = 2483027971;

        #endregion


        #region プロパティ

        /// <summary>
        /// 機能識別子プロパティ
        /// </summary>
        public override string IdFunction
        {
            get { return idFunction; }
        }
        private string idFunction = string.Empty;
        #endregion


        #region メンバ定数（内部使用列挙型）

        /// <summary>
        /// 処理契機情報：コマンドメッセージ引数 0(開始アドレス)、引数 1（アドレスサイズ）
        /// </summary>
        private enum IndexParameterNormalRegisters : int
        {
            /// <summary>
            /// These are the positions in the comma-split startup register parameter: a four-digit
            /// hex start, then a decimal count. A missing or invalid element falls back to its
            /// default on its own.
            /// </summary>
            AddressStartTargetRegister = 0,
            CountTargetRegister
        }

        /// <summary>
        /// 処理元判定用列挙子
        /// </summary>
        private enum StatusProcessingSource : int
        {
            /// <summary>
            /// 初期状態
            /// </summary>
            None = 0,
            
            /// <summary>
            /// 通常データ転送
            /// </summary>
            TransferData,

            /// <summary>
            /// 周期ハードウェアデータ取得
            /// </summary>
            GettingDataHardwarePeriodic,

            /// <summary>
            /// 周期レジスタデータ取得
            /// </summary>
            GettingDataRegistersPeriodic,

            /// <summary>
            /// モードコントローラ製造情報カテゴリ書き込み許可
            /// </summary>
            TransferingManufacturingInformationCategoryWriteEnableBitOn,

            /// <summary>
            /// モードコントローラ製造情報カテゴリ書き込み禁止
            /// </summary>
            TransferingManufacturingInformationCategoryWriteEnableBitOff
        }

        /// <summary>
        /// カテゴリ情報変数名（ドライバコントローラ、対象変数名キーワード用）
        /// </summary>
        private enum SymbolMonitorController : int
        {
            /// <summary>
            /// Each name is upper-cased and requested as a register symbol. Renaming a member
            /// changes the symbol asked for.
            /// </summary>
            Vlog = 0,
            Vsns,
            Vmot,
            Vmsn,
            Tpcb,
            Temp,
            Vfsn
        }

        /// <summary>
        /// カテゴリ情報変数名（ハードウェアゲートウェイ、対象変数名キーワード用）
        /// </summary>
        private enum SymbolMonitorHardwareGateway : int
        {
            Outv = 0,
            Ctlv,
            Inlv,
            Ilv2,
            Fbpv
        }

        /// <summary>
        /// カテゴリ情報変数名（ハードウェア（旧）、対象変数名キーワード用）
        /// </summary>
        private enum SymbolMonitorHardwareOld : int
        {
            /// <summary>
            /// Received symbols are lower-cased and given a capital first letter before being
            /// compared with these names. For example, "BTMP0" becomes "Btmp0". The names must stay
            /// in that form or readings are dropped.
            /// </summary>
            Motv = 0,
            Ctlv,
            Encv,
            Encv2,
            Absv,
            Fanr,
            Btmp0,
            Btmp1,
            Btmp2,
            Btmp3
        }

        /// <summary>
        /// カテゴリ情報変数名（電源ミラー、対象変数名キーワード用）
        /// </summary>
        private enum SymbolAreaMirror : int
        {
            /// <summary>
            /// Each name is upper-cased and used as a register symbol of the mirror category.
            /// </summary>
            Vout = 0,
            Vaux,
            Vpak,
            Iout,
            Apak,
            Lout,
            Lpak,
            Fans,
            Temp,
            Vsta,
            Ttim,
        }

        /// <summary>
        /// 単位情報（単位：個々で値が得られます。１０倍、１００倍の要素が乗じて値を得ます。
        /// </summary>
        private enum Unit : int
        {
            /// <summary>
            /// Each value is the multiplier itself, and None writes the value unscaled.
            /// </summary>
            None = 0,
            MultipleInteger10 = 10,
            MultipleInteger100 = 100,
            MultipleInteger1000 = 1000
        }
        #endregion




        #region コンストラクタ・デストラクタ

        /// <summary>
        /// クラス内部監視機能のコンストラクタ
        ///  機能に必要ないくつかの初期化手続きを実行します。
        /// </summary>
        /// <param name="idTarget">対象識別子</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブ機</param>
        /// <param name="virtualFile">仮想ファイルクラスのインスタンスの参照</param>
        /// <param name="virtualDb">仮想ＤＢクラスのインスタンスの参照</param>
        /// <param name="parametersStartup">起動時引数</param>
        /// <param name="parametersNormal">通常時引数</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーション配置パス</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーション・ディレクトリ配置領域ファイルパス</param>
        /// <exception cref="ArgumentNullException">仮想スレーブ機の参照がない場合に発生します。</exception>
        public FunctionInternalMonitor(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) :
            base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            // 仮想スレーブ機の参照がない
            if (null == VirtualSlaveMachine)
            {
                // コンストラクタを離脱する
                throw new ArgumentNullException();
            }

            // 周期更新間隔の起動時パラメータが有効である
            if (parametersStartup.ContainsKey(Resource_fll.MessageRequestHardware) &&
                ushort.TryParse(parametersStartup[Resource_fll.MessageRequestHardware].ToString(), out periodSynchronizationHardware))
            {
                // フローを継続する
            }
            // 周期更新間隔の起動時パラメータが無効である
            else
            {
                // 周期更新間隔をデフォルト値へ書き換える
                periodSynchronizationHardware = PeriodMonitorHardwareDefault;
            }

            // 周期更新間隔の起動時パラメータが有効である
            if (parametersStartup.ContainsKey(Resource_fll.MessageRequestRegisters) &&
                ushort.TryParse(parametersStartup[Resource_fll.MessageRequestRegisters].ToString(), out periodSynchronizationRegisters))
            {
                // フローを継続する
            }
            // 周期更新間隔の起動時パラメータが無効である
            else
            {
                // 周期更新間隔をデフォルト値へ書き換える
                periodSynchronizationRegisters = PeriodMonitorRegistersDefault;
            }

            // レジスタアドレス指定情報の通常時パラメータの指定がない
            if (!parametersNormal.ContainsKey(Resource_fll.MessageRequestRegisters))
            {
                // レジスタ情報取得用開始アドレスをデフォルト値へ書き換える
                addressStartGetting = AddressRegisterGettingDefault;

                // レジスタ情報取得用アドレスサイズをデフォルト値へ書き換える
                countRegisterGetting = CountRegisteGettingDefault;
            }
            // レジスタアドレス指定情報の通常時パラメータの指定がある
            else
            {
                // 要素区切り[,]で分割して対象レジスタアドレス指定情報を生成する
                string[] informationTargetRegister = parametersNormal[Resource_fll.MessageRequestRegisters].
                    Split(Resource_fll.StringComma[0]);

                // 開始アドレスの書式が無効である
                if (!Regex.IsMatch(informationTargetRegister[(int)IndexParameterNormalRegisters.AddressStartTargetRegister],
                        Resource_fll.RegexPatternStringHexadecimalLength04))
                {
                    // レジスタ情報取得用開始アドレスをデフォルト値へ書き換える
                    addressStartGetting = AddressRegisterGettingDefault;
                }
                // 開始アドレスの書式が有効である
                else
                {
                    // レジスタ情報取得用開始アドレスへ16進数文字列の対象レジスタアドレス指定情報の要素0を変換する
                    addressStartGetting = ushort.Parse(
                        informationTargetRegister[(int)IndexParameterNormalRegisters.AddressStartTargetRegister], NumberStyles.HexNumber);
                }

                // 対象レジスタアドレス指定情報の要素1の書式が無効である
                if (informationTargetRegister.GetLength(0) <= (int)IndexParameterNormalRegisters.CountTargetRegister ||
                    !ushort.TryParse(informationTargetRegister[(int)IndexParameterNormalRegisters.CountTargetRegister],
                        out countRegisterGetting))
                {
                    // レジスタ情報取得用アドレスサイズをデフォルト値へ書き換える
                    countRegisterGetting = CountRegisteGettingDefault;
                }
                // 対象レジスタアドレス指定情報の要素1の書式が有効である
                else
                {
                    // フローを継続する
                }
            }

            // 通常時パラメータ上書き更新
            UpdateParametersNormal(Resource_fll.MessageRequestRegisters,
                string.Join(Resource_fll.StringComma, addressStartGetting.ToString(Resource_fll.HexadecimalFormatString003), countRegisterGetting));

            // 同期実行用識別オブジェクトを新規生成する
            identifierSynchronization = new object();

            // 処理トリガー情報リストを新規生成する
            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();

            // リストをクリアする
            informationMessageTriggerProcessingList.Clear();

            // 辞書を新規生成する
            dictionaryInformationRegister = new Dictionary<ushort, ValueRegister>();

            // 辞書をクリアする
            dictionaryInformationRegister.Clear();

            // 辞書を新規生成する
            dictionaryInformationBit = new Dictionary<ushort, AttributeRegisterBit>();

            // 辞書をクリアする
            dictionaryInformationBit.Clear();

            // 識別子を当クラスに対応した値で書き換える
            idFunction = IdFunctionFunctionLayer.InternalMonitor.ToString();

            // 読み込みレジスタ進捗通知イベントハンドラを登録する
            VirtualSlaveMachine.ReadingRegistersProgress +=
                new EventHandler<ReadingRegistersProgressEventArgs>(ReadingRegistersProgressEventHandler);

            // 送信データ手段進捗通知イベントハンドラを登録する
            VirtualSlaveMachine.TransmissionRegistersProgress +=
                new EventHandler<TransmissionRegistersProgressEventArgs>(TransmissionRegisterProgressEventHandler);

            // 65,535回繰り返す（レジスタアドレス毎に辞書の初期値を生成するためのカウンタ変数を指定して繰り返し回数を指定）
            for (ushort count = 0; count < ushort.MaxValue; count++)
            {
                // 辞書の追加項目が値がない情報である
                dictionaryInformationRegister.Add(count, default(ValueRegister));
            }

            // 処理トリガー情報リストを新規生成する
            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();

            // リストをクリアする
            informationMessageTriggerProcessingList.Clear();

            // 周期情報取得開始要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStart,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestData, ProcessCheckHardwareStatus, ExecuteStartHardwareData);

            // 周期情報取得開始要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStart,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData, ProcessCheckRegistersStatus, ExecuteStartRegistersData);

            // 周期情報取得停止要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStop,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestData, ProcessCheckHardwareStatus, ExecuteStopHardwareData);

            // 周期情報取得停止要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestStop,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData, ProcessCheckRegistersStatus, ExecuteStopRegistersData);

            // 機能状態取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestStatus, null, GetFunctionStatus);

            // ハードウェア情報取得開始要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestParameter, ProcessCheckHardwareStatus, ExecuteGetHardwareParameter);

            // ハードウェア情報稼働状態取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestStatus, ProcessCheckHardwareStatus, ExecuteGetHardwareStatus);

            // ハードウェア情報取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestData, ProcessCheckHardwareStatus, ExecuteGetHardwareData);

            // レジスタ情報取得開始要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestParameter, ProcessCheckRegistersStatus, ExecuteGetRegistersParameter);

            // レジスタ情報稼働状態取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStatus, ProcessCheckRegistersStatus, ExecuteGetRegistersStatus);

            // レジスタ情報属性取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestAttribute, ProcessCheckRegistersStatus, ExecuteGetRegistersAttribute);

            // レジスタ情報取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestGet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData, ProcessCheckRegistersStatus, ExecuteGetRegistersData);

            // ハードウェア情報稼働状態可否取得レジスタ要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestStatus, null, ExecuteCheckHardwareStatus);

            // レジスタ情報稼働状態可否取得要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestCheck,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStatus, null, ExecuteCheckRegistersStatus);

            // レジスタ情報設定要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestParameter, ProcessCheckRegistersStatus, ExecuteSetRegistersParameter);

            // レジスタ情報要求情報を作成してリストへ追加する
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Resource_fll.MessageRequestSet,
                Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData, ProcessCheckRegistersStatus, ExecuteSetRegistersData);
        }

        /// <summary>
        /// クラス内部監視機能のデストラクタ<br />
        ///  内部的に使用しているクラスのデストラクトおよび、機能内の状態遷移を終了しています。
        /// </summary>
        ~FunctionInternalMonitor()
        {
            // 当該機能が実行中の処理を停止する
            Abort();

            // The handlers are detached so the slave machine no longer calls into this instance.
            try
            {
                // 読み込みレジスタ進捗通知イベントハンドラを解除する
                VirtualSlaveMachine.ReadingRegistersProgress -=
                    new EventHandler<ReadingRegistersProgressEventArgs>(ReadingRegistersProgressEventHandler);

                // 送信データ手段進捗通知イベントハンドラを解除する
                VirtualSlaveMachine.TransmissionRegistersProgress -=
                    new EventHandler<TransmissionRegistersProgressEventArgs>(TransmissionRegisterProgressEventHandler);

                // ハードウェア監視情報がある
                timerGetHardwareDataPeriodic = null;

                // 周期レジスタ更新応答監視タイマーがある
                timerGetRegistersPeriodic = null;
            }
            // 上記以外の例外
            catch
            {
                // 処理なし
            }
        }
        #endregion


        #region 外部操作機能プロファイル

        /// <summary>
        /// 現在実行中の当該機能処理を停止します。
        /// </summary>
        public override void Abort()
        {
            // Each stop step has its own try, so a failure in one does not skip the others.
            try
            {
                // ハードウェア情報周期更新取得を停止する
                StopGettingHardwarePeriodic();
            }
            // 上記以外の例外
            catch
            {
                // 現在の処理手順を読み飛ばす
            }

            try
            {
                // レジスタ情報周期更新取得を停止する
                StopGettingRegistersPeriodic();
            }
            // 上記以外の例外
            catch
            {
                // 現在の処理手順を読み飛ばす
            }

            // Every remaining sequence is aborted, including any write still in progress.
            try
            {
                // 情報シーケンス管理リストの全キーからエントリを取得しながら繰り返し
                foreach (string idSequenceTarget in GetInformationSequence<FunctionProfile.InformationSequence>().Keys)
                {
                    // 指定子情報に対応した情報シーケンス管理情報を消去する
                    Abort(idSequenceTarget);
                }
            }
            // 上記以外の例外
            catch
            {
                // 現在の処理手順を読み飛ばす
            }
        }

        /// <summary>
        /// メッセージ情報群が提示した応答メッセージ情報群を実行し、実行メッセージ情報群を生成し
        /// メッセージ交換イベントハンドラ型のデリゲートへ通知するメソッドです。
        /// </summary>
        /// <param name="idTargetSource">対象識別子</param>
        /// <param name="idFunctionSource">機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 情報シーケンス管理リストへ情報を生成する
            AddInformationSequence(idSequence, new InformationSequenceInternalMonitor(
                idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));

            // メッセージ通信処理を実行して処理結果を返す
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }
        #endregion

        #region 機能プロファイル（外部操作機能プロファイルより呼び出し）

        /// <summary>
        /// ハードウェア情報稼働状態処理チェック要求トリガー情報の対象識別子とシーケンス識別子が
        /// 示す機能からハードウェア情報稼働状態処理起動を契機とすることを抑制されているかを検査して検査結果情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckHardwareStatus(string idSequence)
        {
            // 初期値は、検査結果が否の状態に設定
            StatusResultCheck statusResultCheck = StatusResultCheck.False;

            // 初期値は、応答コマンド実行中に発生した異常なし
            ErrorApplication codeErrorApplication = ErrorApplication.Non;

            // ハードウェア情報を指定して応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // カテゴリ（0x9400 0003）のサポートコードがある
            if (CheckExistenceCodeSupport(CodeSupport94000003))
            {
                // 検査結果情報を正常に設定
                statusResultCheck = StatusResultCheck.True;
            }
            // カテゴリ（0x9400 0003）のサポートコードがない
            else
            {
                // 応答コマンド実行中に発生した異常を実行不許可処理に設定
                codeErrorApplication = ErrorApplication.ExecutionNotSupportProcess;

                // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                details.Add(string.Empty);

                // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                details.Add(string.Empty);

                // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                details.Add(GetTypeProcessing(Resource_fll.MessageRequestHardware, string.Empty, string.Empty));
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// レジスタ情報稼働状態処理チェック要求トリガー情報の対象識別子とシーケンス識別子が
        /// 示す機能からレジスタ情報稼働状態処理起動を契機とすることを抑制されているかを検査して検査結果情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckRegistersStatus(string idSequence)
        {
            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 生成した情報を返す
            return new FunctionProfile.ResultCheckCommand(
                StatusResultCheck.True,
                ErrorApplication.Non,
                Resource_fll.MessageRequestRegisters,
                details.ToArray(),
                empties.ToArray());
        }

        /// <summary>
        /// ハードウェア情報取得開始処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteStartHardwareData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果情報（[started]）
            answerMessage.Add(Resource_fll.MessageResponseStarted);

            // 返答メッセージ情報：処理結果対象情報（[hardware]）
            answerMessage.Add(Resource_fll.MessageResponseHardware);

            // 返答メッセージ情報：設定対象動作部情報（[data]）
            answerMessage.Add(Resource_fll.MessageResponseData);


            // 要求メッセージ情報の書式が無効である
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 機能契機トリガー情報リストから情報を抽出する
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckHardwareStatusStart(idSequence, Resource_fll.MessageRequestData);

            // 検査結果判定
            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

            // The sequence id for the periodic notices is the message element just after the
            // common header fields, not the id of this request. The request's own sequence entry
            // is removed at the end, while the periodic one stays registered.
            try
            {
                // シーケンス識別子を取得する
                string idSequenceGetting = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // 当該オブジェクトのイベントハンドラを指定して周期用スレッドを用意する
                TimerCallback periodicCallback = new TimerCallback(GetHardwareDataPeriodicHandler);

                // 情報モニター情報を生成する
                InformationMonitorData informationMonitorData = new InformationMonitorData(idSequenceGetting);

                // 処理実行用イベントハンドラを外部スレッドから参照できるようスレッド起動時に外部定義の変数を参照渡し
                // する形で登録し、１抽出更新間隔の経過後に処理実行用イベントハンドラを呼び出します。
                timerGetHardwareDataPeriodic = new Timer(periodicCallback, informationMonitorData, Timeout.Infinite, Timeout.Infinite);

                // 情報モニター情報へタイマー情報を更新する
                informationMonitorData.TargetTimer = timerGetHardwareDataPeriodic;

                // カテゴリ識別子情報を宣言する
                IdCategoryModbus idCategoryModbus = IdCategoryModbus.MonitorController;

                // ドライバコントローラを宛先とするマシンタイプである
                if (TypeSlaveMachine.TypeDriverController == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.TypeDriverControllerGeneral == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.TypeDriverControllerLanteno == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.TypeDriverControllerGeneralCoaxer == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // ドライバコントローラ監視情報としカテゴリ識別子情報を決定
                    idCategoryModbus = IdCategoryModbus.MonitorController;
                }
                // ハードウェアゲートウェイを送信宛先にするマシンタイプである
                else if (TypeSlaveMachine.TypeHardwareGateway == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // ハードウェアゲートウェイ監視情報のカテゴリ識別子がある
                    if (CheckExistenceIdCategory(IdCategoryModbus.MonitorHardwareGateway))
                    {
                        // ハードウェアゲートウェイ監視情報としカテゴリ識別子情報を決定
                        idCategoryModbus = IdCategoryModbus.MonitorHardwareGateway;
                    }
                    // ハードウェアゲートウェイ監視情報のカテゴリ識別子がない
                    else
                    {
                        //  ハードウェア監視情報（旧）としカテゴリ識別子情報を決定
                        idCategoryModbus = IdCategoryModbus.MonitorHardware;
                    }
                }
                // 電源モジュールを送信宛先にするマシンタイプである
                else if (TypeSlaveMachine.TypePowerSupply == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    // 電源ミラー情報としカテゴリ識別子情報を決定
                    idCategoryModbus = IdCategoryModbus.MirrorMonitor4;
                }
                // マシンタイプが合致不能である
                else
                {
                    // 不許可及び不正による例外発生を通知する
                    throw new MessageTriggerProcessingException(
                        (ushort)ErrorApplication.ForbiddenDeviceProcess, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                        GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
                }


                // The period is registered with the slave machine under identifierSynchronization
                // and the chosen category. Stopping sets it back to 0 under the same identifier
                // and category.
                try
                {
                    // 仮想スレーブ機の選択された指定識別子情報に合致する周期同期間隔を更新する
                    VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, (uint)idCategoryModbus, periodSynchronizationHardware);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(ex,
                        (ushort)ErrorApplication.CanNotInitializeClass, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]) });
                }

                // If any step here fails, the periodic sequence is removed again, so no orphan
                // entry is left in the periodic state.
                try
                {
                    // 情報シーケンス管理情報クラスを作成
                    InformationSequenceInternalMonitor informationSequence = new InformationSequenceInternalMonitor(idSequenceGetting, idTargetSource, idFunctionSource, null);
                    // The periodic sequence is registered before the timer is armed, so the first
                    // callback can already look it up.
                    SetInformationSequenceMonitor(idSequenceGetting, informationSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                    // 監視対象を明確化する
                    informationSequence.StatusProcessingSource = StatusProcessingSource.GettingDataHardwarePeriodic;

                    // 監視情報管理エリア情報へ同期間隔チェック用の起動時刻を更新する
                    informationSequence.TimeLastSendingMessageMonitor = DateTime.Now;

                    // タイマーの再起動間隔を設定する
                    timerGetHardwareDataPeriodic.Change(periodSynchronizationHardware, Timeout.Infinite);
                }
                // 上記以外の例外発生時
                catch (Exception ex)
                {
                    // 当該シーケンス識別子に対応した当該機能内に閉じた情報シーケンス管理リストの情報を消去する
                    RemoveInformationSequence(idSequenceGetting);
                    throw new MessageTriggerProcessingException(ex,
                        (ushort)ErrorApplication.CanNotInitializeClass, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]) });
                }
            }
            // メッセージ処理例外発生時
            catch (MessageTriggerProcessingException ex)
            {
                // インスタンス生成時に設定した処理実行用イベントハンドラへ現在値参照変数を解除して周期用スレッドを止める
                if (null != timerGetHardwareDataPeriodic)
                {
                    // Stopping and releasing the timer on a failed start keeps a later start from
                    // being refused as already running.
                    timerGetHardwareDataPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                }

                // スレッドの開放のため参照を解除する
                timerGetHardwareDataPeriodic = null;

                // 例外をスローする
                throw ex;
            }

            // 機能用情報シーケンス管理情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報取得開始処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteStartRegistersData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 情報シーケンス管理リストから情報を抽出する
            if (null != GetInformationSequence<InformationSequenceInternalMonitor>(idSequence))
            {
                // 返答メッセージ情報：処理結果情報（[started]）
                answerMessage.Add(Resource_fll.MessageResponseStarted);

                // 返答メッセージ情報：処理結果対象情報（[registers]）
                answerMessage.Add(Resource_fll.MessageResponseRegisters);

                // 返答メッセージ情報：設定対象動作部情報（[data]）
                answerMessage.Add(Resource_fll.MessageResponseData);


                // 要求メッセージ情報の書式が無効である
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    // 無効な情報で応答すべき情報が発生したため不正形式の
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                // 機能契機トリガー情報リストから情報を抽出する
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckRegistersStatusStart(idSequence, Resource_fll.MessageRequestData);

                // 検査結果判定
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                // The timer state here is just the sequence id string. Staleness is checked
                // through GetInformationSequenceStartProcessingTimerHandler rather than by a timer
                // comparison.
                try
                {
                    // シーケンス識別子を取得する
                    string idSequenceTarget = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                    // 当該オブジェクトのイベントハンドラを指定して周期用スレッドを用意する
                    TimerCallback periodicCallback = new TimerCallback(GetRegistersPeriodicHandler);

                    // 処理実行用イベントハンドラを外部スレッドから参照できるようスレッド起動時に外部定義の変数を参照渡し
                    // する形で登録し、１抽出更新間隔の経過後に処理実行用イベントハンドラを呼び出します。
                    timerGetRegistersPeriodic = new Timer(periodicCallback, idSequenceTarget, Timeout.Infinite, Timeout.Infinite);

                    // The register timer is armed last, after the sequence is marked as a periodic
                    // register read.
                    try
                    {
                        // 情報シーケンス管理情報クラスを作成
                        InformationSequenceInternalMonitor informationSequence = new InformationSequenceInternalMonitor(idSequenceTarget, idTargetSource, idFunctionSource, null);

                        // 情報シーケンス管理情報を監視用として登録する
                        SetInformationSequenceMonitor(idSequenceTarget, informationSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess]);

                        // 情報シーケンス管理情報へ自ファンクション内監視情報（連続ポーリング用の情報）の取得を更新する
                        informationSequence.StatusProcessingSource = StatusProcessingSource.GettingDataRegistersPeriodic;

                        // 情報シーケンス管理情報へ同期間隔チェック用の起動時刻を更新する
                        informationSequence.TimeLastSendingMessageMonitor = DateTime.Now;

                        // タイマーの再起動間隔を更新
                        timerGetRegistersPeriodic.Change(periodSynchronizationRegisters, Timeout.Infinite);
                    }
                    // 上記以外の例外発生時
                    catch (Exception ex)
                    {
                        // 当該シーケンス識別子に対応した当該機能内に閉じた情報シーケンス管理リストの情報を消去する
                        RemoveInformationSequence(idSequenceTarget);
                        throw new MessageTriggerProcessingException(ex,
                            (ushort)ErrorApplication.CanNotInitializeClass, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                            new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, messageRequest[(int)IndexMessageCommon.IdTargetProcess]) });
                    }
                }
                // メッセージ処理例外発生時
                catch (MessageTriggerProcessingException ex)
                {
                    // インスタンス生成時に設定した処理実行用イベントハンドラへ現在値参照変数を解除して周期用スレッドを止める
                    if (null != timerGetRegistersPeriodic)
                    {
                        // This does the same cleanup for a failed register start.
                        timerGetRegistersPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                    }

                    // スレッドの開放のため参照を解除する
                    timerGetRegistersPeriodic = null;

                    // 例外をスローする
                    throw ex;
                }

                // 機能用情報シーケンス管理情報を消去する
                RemoveInformationSequence(idSequence);
            }

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// ハードウェア情報取得停止処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteStopHardwareData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果情報（[stopped]）
            answerMessage.Add(Resource_fll.MessageResponseStopped);

            // 返答メッセージ情報：処理結果対象情報（[hardware]）
            answerMessage.Add(Resource_fll.MessageResponseHardware);

            // 返答メッセージ情報：設定対象動作部情報（[data]）
            answerMessage.Add(Resource_fll.MessageResponseData);


            // インスタンス生成時に設定した処理実行用イベントハンドラへ現在値参照変数を解除して周期用スレッドを止める
            try
            {
                // ハードウェア情報周期更新取得を停止する
                StopGettingHardwarePeriodic();
            }
            // メッセージ処理例外
            catch (MessageTriggerProcessingException ex)
            {
                // 例外をスローする
                throw ex;
            }
            // 上記以外の例外
            catch (Exception ex)
            {
                // 停止失敗の例外発生
                throw new MessageTriggerProcessingException(ex,
                        (ushort)ErrorApplication.CanNotInitializeExternalDevice, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestIo) });
            }
            finally
            {
                // 機能用情報シーケンス管理リストから消去する
                RemoveInformationSequence(idSequence);
            }


            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報取得停止処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteStopRegistersData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果情報（[stopped]）
            answerMessage.Add(Resource_fll.MessageResponseStopped);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：設定対象動作部情報（[data]）
            answerMessage.Add(Resource_fll.MessageResponseData);


            // インスタンス生成時に設定した処理実行用イベントハンドラへ現在値参照変数を解除して周期用スレッドを止める
            try
            {
                // レジスタ情報周期更新取得を停止する
                StopGettingRegistersPeriodic();
            }
            // 上記以外の例外
            catch (Exception ex)
            {
                // 停止失敗の例外発生
                throw new MessageTriggerProcessingException(ex,
                        (ushort)ErrorApplication.CanNotInitializeExternalDevice, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                        new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestIo) });
            }
            finally
            {
                // 機能用情報シーケンス管理リストから消去する
                RemoveInformationSequence(idSequence);
            }


            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// ハードウェア情報取得指定状態取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetHardwareParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            // The reply gives only the period, in milliseconds.
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果対象情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[hardware]）
            answerMessage.Add(Resource_fll.MessageResponseHardware);

            // 返答メッセージ情報：取得対象設定情報（[parameter]）
            answerMessage.Add(Resource_fll.MessageResponseParameter);

            // 返答メッセージ情報：周期取得間隔用のパラメータ
            answerMessage.Add(periodSynchronizationHardware.ToString());


            // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理リストの情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// ハードウェア情報稼働状態取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetHardwareStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 情報シーケンス管理リスト内の要素数分繰り返し
            Dictionary<string, InformationSequenceInternalMonitor> informationSequences = GetInformationSequence<InformationSequenceInternalMonitor>();
            // The status is true if any registered sequence is in the hardware periodic state. It
            // depends on sequence states, not on whether the timer field is set.
            bool status = false;
            foreach (string idSequenceTarget in informationSequences.Keys)
            {
                // ハードウェア監視の周期取得処理である
                if (StatusProcessingSource.GettingDataHardwarePeriodic == informationSequences[idSequenceTarget].StatusProcessingSource)
                {
                    // 状態を可能にする
                    status = true;

                    // 繰り返し終了
                    break;
                }
            }

            // 返答メッセージ情報：処理結果対象情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[hardware]）
            answerMessage.Add(Resource_fll.MessageResponseHardware);

            // 返答メッセージ情報：取得対象監視情報（[status]）
            answerMessage.Add(Resource_fll.MessageResponseStatus);

            // 返答メッセージ情報：状態情報
            answerMessage.Add(status.ToString().ToLower());


            // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理リストの情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// ハードウェア情報取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetHardwareData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 応答メッセージ情報：処理結果情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 応答メッセージ情報：処理結果対象情報（[hardware]）
            answerMessage.Add(Resource_fll.MessageResponseHardware);

            // 応答メッセージ情報：設定対象動作部情報（[data]）
            answerMessage.Add(Resource_fll.MessageResponseData);


            try
            {
                // 機能契機トリガー情報リストから情報を抽出する
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckHardwareStatusGet(idSequence, Resource_fll.MessageRequestData);

                // 検査結果判定
                CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                // 固有情報を追加する
                answerMessage.AddRange(GetDataMonitorHardware());
            }
            finally
            {
                // 機能用情報シーケンス管理リストから消去する
                RemoveInformationSequence(idSequence);
            }


            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報取得指定状態取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetRegistersParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            // The reply gives the period, the start address in four-digit hex, and the count in
            // decimal.
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果対象情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：取得対象設定情報（[parameter]）
            answerMessage.Add(Resource_fll.MessageResponseParameter);

            // 返答メッセージ情報：周期取得間隔用のパラメータ
            answerMessage.Add(periodSynchronizationRegisters.ToString());

            // 返答メッセージ情報：周期取得レジスタアドレス用のパラメータ
            answerMessage.Add(addressStartGetting.ToString(Resource_fll.HexadecimalFormatString003));

            // 返答メッセージ情報：周期取得アドレスサイズ用のパラメータ
            answerMessage.Add(countRegisterGetting.ToString());


            // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報稼働状態取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetRegistersStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 情報シーケンス管理リスト内の要素数分繰り返し
            Dictionary<string, InformationSequenceInternalMonitor> informationSequences = GetInformationSequence<InformationSequenceInternalMonitor>();
            // The register status is found the same way, from the sequence states.
            bool status = false;
            foreach (string idSequenceTarget in informationSequences.Keys)
            {
                // レジスタ監視の周期取得処理である
                if (StatusProcessingSource.GettingDataRegistersPeriodic == informationSequences[idSequenceTarget].StatusProcessingSource)
                {
                    // 状態を可能にする
                    status = true;

                    // 繰り返し終了
                    break;
                }
            }

            // 返答メッセージ情報：処理結果対象情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：取得対象監視情報（[status]）
            answerMessage.Add(Resource_fll.MessageResponseStatus);

            // 返答メッセージ情報：状態情報
            answerMessage.Add(status.ToString().ToLower());


            // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報属性一覧取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetRegistersAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            // Besides the index table and the category registers, each category with IdMembers
            // gets two synthetic read-only rows per member. The rows sit at AddressStartIdMember +
            // 2 * n and the following address. For example, a start of 0x0100 gives 0x0100 and
            // 0x0101 for n = 0, then 0x0102 and 0x0103 for n = 1.
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：固有情報種別説明（[attribute]）
            answerMessage.Add(Resource_fll.MessageResponseAttribute);


            // 仮想スレーブ機インデックス型テーブル情報を取得する
            ValueRegister[] IndexTable = VirtualSlaveMachine.IndexTable;

            // インデックス型テーブル情報がある
            if (null != IndexTable)
            {
                // インデックス型テーブル情報の要素分繰り返し
                for (int count = 0; count < IndexTable.GetLength(0); count++)
                {
                    // 情報がある
                    if (null != IndexTable[count])
                    {
                        // レジスタアドレス検索時の処理順に従い、配置順にリストへ追加する
                        answerMessage.Add(CreateInformationAttributeRegisters(IndexTable[count]));
                    }
                }
            }

            // カテゴリ属性情報列を参照し繰り返し
            foreach (AttributeCategory target in VirtualSlaveMachine.AttributesCategory)
            {
                // カテゴリ内の全レジスタ情報を取得する
                Dictionary<string, ValueRegister[]> paramRegister = VirtualSlaveMachine.GetRegisters(target.IdCategory, null);

                // カテゴリ情報内に列挙があり繰り返し
                for (int count = 0; count < target.CountList; count++)
                {
                    // 値が取得済みの情報を配列の添え字情報を引用し取り出す
                    foreach (string symbol in paramRegister.Keys)
                    {
                        // レジスタアドレス検索時の処理順に従い、配置順にリストへ追加する
                        answerMessage.Add(CreateInformationAttributeRegisters(paramRegister[symbol][count]));
                    }
                }

                // 開始アドレスが取得されている
                if (0 != target.AddressStartIdMember)
                {
                    // 識別情報リストを生成する
                    List<string> idMembers = new List<string>();

                    // リストをクリアする
                    idMembers.Clear();

                    // 要素数分繰り返す
                    for (int count = 0; count < target.IdMembers.GetLength(0); count++)
                    {
                        // リストをクリアする
                        idMembers.Clear();

                        // リストに追加（置数するレジスタのアドレスの16進数文字列）
                        idMembers.Add((target.AddressStartIdMember + count * (OffsetSymbolRegisterIdmember + 1)).
                            ToString(Resource_fll.HexadecimalFormatString003));

                        // リストに追加（シンボル、基底情報+1）
                        idMembers.Add(Resource_fll.SymbolIdMemberBase + (count + 1).
                            ToString(Resource_fll.DecimalFormatString001));

                        // リストに追加（データの変数及び取得動作を宣言する１ワードサイズ情報）
                        idMembers.Add(1.ToString());

                        // リストに追加（当該アドレスに書き込み要求を可能にするか否かの情報）
                        idMembers.Add(false.ToString().ToLower());

                        // 追加オブジェクトの数が規定数よりも少ない間、繰り返す
                        for (int countBit = 0; countBit < CountMaximumInformationBit1Word; countBit++)
                        {
                            // リストに追加（ビットフィールド情報を空の情報として追加）
                            idMembers.Add(string.Empty);
                        }

                        // レジスタアドレス検索時の処理順に従い、配置順にリストへ追加する
                        answerMessage.Add(string.Join(Resource_fll.StringComma, idMembers));

                        // リストをクリアする
                        idMembers.Clear();

                        // リストに追加（置数するレジスタのアドレスの16進数文字列）
                        idMembers.Add((target.AddressStartIdMember + count * (OffsetSymbolRegisterIdmember + 1) + OffsetSymbolRegisterIdmember).
                            ToString(Resource_fll.HexadecimalFormatString003));

                        // リストに追加（シンボル、基底情報+1）
                        idMembers.Add(Resource_fll.SymbolReservedIdmemberBase + (count + 1).
                            ToString(Resource_fll.DecimalFormatString001));

                        // リストに追加（データの変数及び取得動作を宣言する１ワードサイズ情報）
                        idMembers.Add(1.ToString());

                        // リストに追加（当該アドレスに書き込み要求を可能にするか否かの情報）
                        idMembers.Add(false.ToString().ToLower());

                        // 追加オブジェクトの数が規定数よりも少ない間、繰り返す
                        for (int countBit = 0; countBit < CountMaximumInformationBit1Word; countBit++)
                        {
                            // リストに追加（ビットフィールド情報を空の情報として追加）
                            idMembers.Add(string.Empty);
                        }

                        // レジスタアドレス検索時の処理順に従い、配置順にリストへ追加する
                        answerMessage.Add(string.Join(Resource_fll.StringComma, idMembers));
                    }
                }

                // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理情報を消去する
                RemoveInformationSequence(idSequence);
            }

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報取得指定値取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteGetRegistersData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果情報（[got]）
            answerMessage.Add(Resource_fll.MessageResponseGot);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：設定対象動作部情報（[data]）
            answerMessage.Add(Resource_fll.MessageResponseData);


            // オプション指定がある
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 情報シーケンス管理リスト内の要素数分繰り返し
            Dictionary<string, InformationSequenceInternalMonitor> informationSequences = GetInformationSequence<InformationSequenceInternalMonitor>();
            bool status = false;
            // Register data is reported only while some sequence is in the register periodic
            // state. Otherwise NotMonitoring is thrown. The values come from the dictionary, which
            // the periodic reads fill; this method does not read the device.
            foreach (string idSequenceTarget in informationSequences.Keys)
            {
                // レジスタ監視の周期取得処理である
                if (StatusProcessingSource.GettingDataRegistersPeriodic == informationSequences[idSequenceTarget].StatusProcessingSource)
                {
                    // 状態を可能にする
                    status = true;

                    // 繰り返し終了
                    break;
                }
            }

            // 動作していない
            if (!status)
            {
                // 監視中ではない状態の例外発生
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorApplication.NotMonitoring, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestRegisters) });
            }

            // 各レジスタの内容をすべて確認する
            for (ushort addressTarget = addressStartGetting; addressTarget < addressStartGetting + countRegisterGetting; addressTarget++)
            {
                // 辞書に情報がない
                if (null == dictionaryInformationRegister[addressTarget])
                {
                    // レジスタアドレス情報がない状態を追加する
                    answerMessage.Add(string.Join(Resource_fll.StringComma,
                        addressTarget.ToString(Resource_fll.HexadecimalFormatString003),
                        0.ToString(Resource_fll.HexadecimalFormatString003)));
                }
                // 情報がある
                else
                {
                    // 辞書の項目が有効項目である
                    ushort value = GetValueRegisterUnit1Word(addressTarget, dictionaryInformationRegister[addressTarget]);

                    // レジスタアドレスと値を追加する
                    answerMessage.Add(string.Join(Resource_fll.StringComma,
                        addressTarget.ToString(Resource_fll.HexadecimalFormatString003),
                        value.ToString(Resource_fll.HexadecimalFormatString003)));
                }
            }

            // 機能要求メッセージ情報用のシーケンス識別子から情報シーケンス管理リストの情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// ハードウェア情報稼働状態可否取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteCheckHardwareStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // オプション指定がある
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 初期化
            string messageCode = string.Empty;

            // 初期化
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // オプション指定がない
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 可否の検査を行う
                resultCheckCommand = ProcessCheckHardwareStatus(idSequence);
            }
            // オプション指定がある
            else
            {
                // オプションを設定する
                messageCode = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // オプションに[start]を指定している
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
                {
                    // 開始処理可否を検査する
                    resultCheckCommand = ProcessCheckHardwareStatusStart(idSequence, string.Empty);
                }
                // オプションに[get]を指定している
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理可否を検査する
                    resultCheckCommand = ProcessCheckHardwareStatusGet(idSequence, string.Empty);
                }
                // 上記以外（オプションが不一致）
                else
                {
                    // 無効な情報で応答すべき情報が発生したため不正形式の
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // 機能用情報シーケンス管理リストから消去する
            RemoveInformationSequence(idSequence);


            // 生成した検査結果情報を引用してメッセージ情報群を生成したのち返す
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                messageCode, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// レジスタ情報稼働状態可否取得処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteCheckRegistersStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // オプション指定がある
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 初期化
            string messageCode = string.Empty;

            // 初期化
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // オプション指定がない
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                // 可否の検査を行う
                resultCheckCommand = ProcessCheckRegistersStatus(idSequence);
            }
            // オプション指定がある
            else
            {
                // オプションを設定する
                messageCode = messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length];

                // オプションに[start]を指定している
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestStart))
                {
                    // 開始処理可否を検査する
                    resultCheckCommand = ProcessCheckRegistersStatusStart(idSequence, string.Empty);
                }
                // オプションに[get]を指定している
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestGet))
                {
                    // 取得処理可否を検査する
                    resultCheckCommand = ProcessCheckRegistersStatusGet(idSequence, string.Empty);
                }
                // オプションに[set]を指定している
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestSet))
                {
                    // 書き込み処理可否を検査する
                    resultCheckCommand = ProcessCheckRegistersStatusSet(idSequence, string.Empty);
                }
                // 上記以外（オプションが不一致）
                else
                {
                    // 無効な情報で応答すべき情報が発生したため不正形式の
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            // 機能用情報シーケンス管理リストから消去する
            RemoveInformationSequence(idSequence);


            // 生成した検査結果情報を引用してメッセージ情報群を生成したのち返す
            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                messageCode, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// レジスタ情報パラメータ設定処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteSetRegistersParameter(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 返答メッセージ情報：処理結果対象情報（[seted]）
            answerMessage.Add(Resource_fll.MessageResponseSeted);

            // 返答メッセージ情報：処理結果対象情報（[registers]）
            answerMessage.Add(Resource_fll.MessageResponseRegisters);

            // 返答メッセージ情報：取得対象設定情報（[parameter]）
            answerMessage.Add(Resource_fll.MessageResponseParameter);


            // 要求メッセージ情報の書式が無効である
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 対象アドレスの４桁の16進数の書式が無効である
            if (!Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length], Resource_fll.RegexPatternStringHexadecimalLength04))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 10進数整数の書式が無効である
            if (!ushort.TryParse(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1], out ushort sizeRegister))
            {
                // 無効な情報で応答すべき情報が発生したため不正形式の
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 検討用レジスタアドレス
            ushort addressTarget = ushort.Parse(
                messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length], NumberStyles.HexNumber);

            // レジスタアドレスで上限を超える
            if ((addressTarget + sizeRegister) > ushort.MaxValue + 1)
            {
                // 範囲外パラメータの例外を発生させます。
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorApplication.OutOfRangeParameter,
                    messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[]{
                        ((uint)addressTarget + sizeRegister).ToString(Resource_fll.HexadecimalFormatString003),
                        string.Join(Resource_fll.StringInputRangeJoin,
                            ushort.MinValue.ToString(Resource_fll.HexadecimalFormatString003),
                            ushort.MaxValue.ToString(Resource_fll.HexadecimalFormatString003))});
            }

            // 引数パラメータ更新
            addressStartGetting = addressTarget;
            // The range was checked as address + count ≤ 0x10000 before it is stored. For example,
            // 0xFFF0 with 16 passes and 0xFFF0 with 17 is rejected. The pair is also saved back
            // through UpdateParametersNormal in the same "hex,decimal" form that the constructor
            // parses.
            countRegisterGetting = sizeRegister;
            // This must stay in the constructor's format: a four-digit hex start, a comma, then a
            // decimal count. Otherwise a restart falls back to the defaults of 0 and 8.
            UpdateParametersNormal(Resource_fll.MessageRequestRegisters, string.Join(Resource_fll.StringComma,
                addressStartGetting.ToString(Resource_fll.HexadecimalFormatString003), countRegisterGetting));

            // 機能用情報シーケンス管理情報を消去する
            RemoveInformationSequence(idSequence);

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }

        /// <summary>
        /// レジスタ情報設定処理を応答する機能要求メッセージ情報を実行し、
        /// 応答情報群を生成して生成した機能要求メッセージ情報を返答するメソッドです。<br />
        /// </summary>
        /// <param name="idTargetSource">返答先の対象識別子</param>
        /// <param name="idFunctionSource">返答先の機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">文字列配列：要求メッセージ情報</param>
        /// <returns>文字列配列：応答メッセージ情報</returns>
        private string[] ExecuteSetRegistersData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 応答メッセージ情報を生成するための文字列リストを生成
            List<string> answerMessage = new List<string>();
            answerMessage.Clear();

            // 情報シーケンス管理リストから情報を取得する
            InformationSequenceInternalMonitor informationSequence = GetInformationSequence<InformationSequenceInternalMonitor>(idSequence);

            // 情報シーケンス管理情報がある
            if (null != informationSequence)
            {
                // 返答メッセージ情報：処理結果情報（[processing]）
                answerMessage.Add(Resource_fll.MessageResponseProcessing);

                // 返答メッセージ情報：処理結果対象情報（[registers]）
                answerMessage.Add(Resource_fll.MessageResponseRegisters);

                // 返答メッセージ情報：サーバ取得情報（[data]）
                answerMessage.Add(Resource_fll.MessageResponseData);

                // In the finally block, the sequence is removed only while its state is still
                // None. That means no transfer was started, because validation failed or was
                // rejected. Once a transfer begins, the entry must survive so the progress handler
                // can find it by sequence id and finish the steps.
                try
                {
                    // 要求メッセージ情報の書式が無効である
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                    {
                        // 無効な情報で応答すべき情報が発生したため不正形式の
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // オプションに[register]を指定している
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestRegister))
                    {
                        // 対象アドレスの４桁の16進数の書式が無効である
                        if (!Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                            Resource_fll.RegexPatternStringHexadecimalLength04))
                        {
                            // 無効な情報で応答すべき情報が発生したため不正形式の
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        // レジスタ値の4桁か8桁の16進数の書式が無効である
                        else if (!Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                                Resource_fll.RegexPatternStringHexadecimalLength04) &&
                            !Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                                Resource_fll.RegexPatternStringHexadecimalLength08))
                        {
                            // 無効な情報で応答すべき情報が発生したため不正形式の
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        // 書式が有効である
                        else
                        {
                            // 検討用レジスタアドレス
                            ushort addressTarget = ushort.Parse(
                                messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1], NumberStyles.HexNumber);

                            // 検討用伝達値
                            uint valueTransfer = uint.Parse(
                                messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2], NumberStyles.HexNumber);

                            // 辞書内の指定したレジスタアドレスの状態を確認する
                            if (null == dictionaryInformationRegister[addressTarget] || !dictionaryInformationRegister[addressTarget].CanWrite)
                            {
                                // 指定値を抽出
                                uint idCategory = GetIdCategoryUsingAddressRegister(VirtualSlaveMachine, addressTarget);

                                // シンボル取り出し用変数を宣言する
                                string symbolRegister = string.Empty;

                                // 指定値が存在する
                                if (0 != idCategory)
                                {
                                    // インデックス型テーブル情報からシンボルを抽出する
                                    symbolRegister = GetSymbolRegisterUsingAddressRegister(VirtualSlaveMachine, idCategory, addressTarget);
                                }

                                // シンボル取得できない
                                if (string.Empty == symbolRegister)
                                {
                                    // 表記文字列を範囲用書式（小文字・０埋め４桁の文字列）へ書き換える
                                    symbolRegister = addressTarget.ToString(Resource_fll.HexadecimalFormatString003);
                                }

                                // 読み込み専用領域を更新できない状態である
                                throw new MessageTriggerProcessingException(
                                    (ushort)ErrorApplication.IllegalUpdateReadOnlyArea, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        idCategory == 0 ? string.Empty : idCategory.ToString(Resource_fll.HexadecimalFormatString004),
                                        symbolRegister});
                            }
                            // レジスタのワードサイズと設定値のサイズで不一致がある
                            else if ((Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                                        Resource_fll.RegexPatternStringHexadecimalLength04) &&
                                    dictionaryInformationRegister[addressTarget].SizeDataWord == 2) ||
                                (Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                                        Resource_fll.RegexPatternStringHexadecimalLength08) &&
                                    dictionaryInformationRegister[addressTarget].SizeDataWord == 1))
                            {
                                // 値が規定外である配置を含んでいる
                                throw new MessageTriggerProcessingException(
                                    (ushort)ErrorApplication.UnmatchSizeRegisterRegardValue, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2],
                                        TypeFormatImpropriety.UnmatchSizeRegisterRegardValue.ToString() });
                            }

                            // 書き込み処理可否を検査する
                            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckRegistersStatusSet(idSequence, Resource_fll.MessageRequestData);

                            // 検査結果判定
                            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                            // 不可応答が行われたとき
                            if (!AskUserApproval(idTargetSource, idFunctionSource, idSequence, Resource_fll.MessageRequestRegisters, Resource_fll.MessageCode940301, null))
                            {
                                // 承認の拒否による例外発生
                                throw new MessageTriggerProcessingException(
                                    (ushort)ErrorApplication.CanNotSendExternalDevice, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]});
                            }

                            // 情報シーケンス管理情報へ仮想スレーブ機へ書き込み要求を行うため、変数を用意する（送信データ進捗通知イベントハンドラにて使用）
                            informationSequence.AddressTransfer = addressTarget;

                            // 情報シーケンス管理情報へ仮想スレーブ機へ書き込み要求を行うため、変数を用意する（送信データ進捗通知イベントハンドラにて使用）
                            informationSequence.ValueTransfer = valueTransfer;

                            // For devices other than the gateway, the write-enable bit is turned
                            // on first and the register write is deferred to the progress handler.
                            // The target address and value were stored on the sequence just above
                            // for that reason.
                            try
                            {
                                // ハードウェアゲートウェイ以外のマシンタイプであるとき
                                if (TypeSlaveMachine.TypeHardwareGateway != VirtualSlaveMachine.TypeSlaveMachine)
                                {
                                    // 対象を仮想スレーブ機動作に規定してから
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn;

                                    // 仮想スレーブ機に一連のビットの設定により共通カテゴリ製造情報書き込みイネーブルフラグのビットＯＮを伝達します。
                                    VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence),
                                        Resource_fll.BitSymbolMiwe, (uint)SymbolReservedIdmemberDriverControllerInformationBit.Miwe,
                                        (ushort)IdSendTypeModbus.Set, true, false, (BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.PatternPause)0);
                                }
                                // ハードウェアゲートウェイのマシンタイプであるとき
                                else
                                {
                                    // 対象を仮想スレーブ機動作に規定してから
                                    informationSequence.StatusProcessingSource = StatusProcessingSource.TransferData;

                                    // 仮想スレーブ機へレジスタ書き込みを伝達する
                                    VirtualSlaveMachine.TransferRegister(GenerateInformationRouteCommunication(informationSequence),
                                        informationSequence.AddressTransfer, informationSequence.ValueTransfer, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any send failure is rethrown with the slave address and the two
                                // raw request strings. The finally block still removes the entry
                                // only if the state never left None.
                                throw new MessageTriggerProcessingException(ex,
                                    (ushort)ErrorApplication.CanNotSendExternalDevice, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]});
                            }
                        }
                    }
                    // オプションに[bit]を指定している
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBit))
                    {
                        // 対象アドレスの４桁の16進数の書式が無効である
                        if (!Regex.IsMatch(messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                            Resource_fll.RegexPatternStringHexadecimalLength04))
                        {
                            // 無効な情報で応答すべき情報が発生したため不正形式の
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        // オプションに[on]または[off]の何れも指定をしていない
                        else if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestOn) &&
                            !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Resource_fll.MessageRequestOff))
                        {
                            // 無効な情報で応答すべき情報が発生したため不正形式の
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        // 書式が有効である
                        else
                        {
                            // 検討用レジスタアドレス
                            ushort addressTarget = ushort.Parse(
                                messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1], NumberStyles.HexNumber);


                            // 検討用ビット
                            bool bit = Resource_fll.MessageRequestOn == messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2] ? true : false;

                            // 辞書内の指定したコイルアドレスの状態を確認する
                            if (!dictionaryInformationBit.ContainsKey(addressTarget) || !dictionaryInformationBit[addressTarget].CanWrite)
                            {
                                // 指定値を抽出
                                uint idCategory = GetIdCategoryUsingAddressCoil(VirtualSlaveMachine, addressTarget);

                                // シンボル取り出し用変数を宣言する
                                string symbolRegister = string.Empty;

                                // 指定値が存在する
                                if (0 != idCategory)
                                {
                                    // インデックス型テーブル情報からシンボルを抽出する
                                    symbolRegister = GetSymbolRegisterUsingAddressCoil(VirtualSlaveMachine, idCategory, addressTarget);
                                }

                                // シンボル取得できない
                                if (string.Empty == symbolRegister)
                                {
                                    // 表記文字列を範囲用書式（小文字・０埋め４桁の文字列）へ書き換える
                                    symbolRegister = addressTarget.ToString(Resource_fll.HexadecimalFormatString003);
                                }

                                // 読み込み専用領域を更新できない状態である
                                throw new MessageTriggerProcessingException(
                                    (ushort)ErrorApplication.IllegalUpdateReadOnlyArea, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        idCategory == 0 ? string.Empty : idCategory.ToString(Resource_fll.HexadecimalFormatString004),
                                        symbolRegister});
                            }

                            // 書き込み処理可否を検査する
                            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckRegistersStatusSet(idSequence, Resource_fll.MessageRequestData);

                            // 検査結果判定
                            CheckResultCheckCommand(resultCheckCommand, messageRequest[(int)IndexMessageCommon.IdTargetProcess], true);

                            // 不可応答が行われたとき
                            if (!AskUserApproval(idTargetSource, idFunctionSource, idSequence, Resource_fll.MessageRequestRegisters, Resource_fll.MessageCode940302, null))
                            {
                                // 承認の拒否による例外発生
                                throw new MessageTriggerProcessingException(
                                    (ushort)ErrorApplication.DenyApplicationUserOperation, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]});
                            }

                            // 対象を仮想スレーブ機動作に規定してから
                            informationSequence.StatusProcessingSource = StatusProcessingSource.TransferData;

                            // A bit write goes straight out with no enable-bit step. Its
                            // completion is handled by the final branch of the transmission
                            // handler.
                            try
                            {
                                // 仮想スレーブ機にビットの設定を指定して書き込み伝達要求を行います。
                                VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(informationSequence),
                                    addressTarget, bit, false, (BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.PatternPause)0);
                            }
                            catch (Exception ex)
                            {
                                // Send failures for a bit write are reported with the same code
                                // used for a rejected approval.
                                throw new MessageTriggerProcessingException(ex,
                                    (ushort)ErrorApplication.DenyApplicationUserOperation, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 1],
                                        messageRequest[System.Enum.GetNames(typeof(IndexMessageCommon)).Length + 2]});
                            }
                        }
                    }
                    // 上記以外
                    else
                    {
                        // 無効な情報で応答すべき情報が発生したため不正形式の
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
                finally
                {
                    // 終端処理であるとき
                    if (StatusProcessingSource.None == informationSequence.StatusProcessingSource)
                    {
                        // 機能用情報シーケンス管理リストから消去する
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            // 情報シーケンス管理リストから情報を取得できなかった
            else
            {
                // 情報シーケンス管理エリア情報取得失敗の例外発生
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorApplication.FailureGettingInformationSequence, messageRequest[(int)IndexMessageCommon.IdTargetProcess],
                    new string[] { idSequence});
            }

            // 機能要求メッセージ情報の列を返す
            return answerMessage.ToArray();
        }
        #endregion


        #region プロセスサブ手順

        /// <summary>
        /// ハードウェア情報から応答情報を生成するメソッドです。
        /// </summary>
        /// <returns>応答モニター情報達</returns>
        private string[] GetDataMonitorHardware()
        {
            // 初期化
            string[] answerMonitors = new string[0];

            // ドライバコントローラを宛先とするマシンタイプである
            if (TypeSlaveMachine.TypeDriverController == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerGeneral == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerLanteno == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerGeneralCoaxer == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ドライバコントローラ監視情報を取得する
                answerMonitors = GetDataMonitorHardwareDriverController();
            }
            // ハードウェアゲートウェイを送信宛先にするマシンタイプである
            else if (TypeSlaveMachine.TypeHardwareGateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ハードウェアゲートウェイ監視情報を取得する
                answerMonitors = GetDataMonitorHardwareGateway(CheckExistenceIdCategory(IdCategoryModbus.MonitorHardwareGateway));
            }
            // 電源モジュールを宛先とするマシンタイプである
            else if (TypeSlaveMachine.TypePowerSupply == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // 電源ミラー監視情報を取得する
                answerMonitors = GetDataMonitorHardwarePowerSupply();
            }
            // 処理可否判定用のマシンタイプに一致するものがない
            else
            {
                // 不許可及び不正による例外発生を通知する
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorApplication.ForbiddenDeviceProcess, Resource_fll.MessageRequestHardware,
                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                        GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
            }

            // 応答情報を返す
            return answerMonitors;
        }

        /// <summary>
        /// ドライバコントローラの監視情報から応答情報を生成するメソッドです。
        /// </summary>
        /// <returns>応答モニター情報達</returns>
        private string[] GetDataMonitorHardwareDriverController()
        {
            //==== シンボルを取得する(ドライバコントローラ監視情報)
            List<string> answerMonitor = new List<string>();
            answerMonitor.Clear();
            string[] gettingSymbols = System.Enum.GetNames(typeof(SymbolMonitorController));
            for (int countSen = 0; countSen < gettingSymbols.GetLength(0); countSen++)
            {
                // シンボルを大文字へ更新する
                gettingSymbols[countSen] = gettingSymbols[countSen].ToUpper();
            }
            Dictionary<string, ValueRegister[]> paramRegister = VirtualSlaveMachine.
                GetRegisters((uint)IdCategoryModbus.MonitorController, gettingSymbols);


            // 辞書の指定シンボルが存在する
            string symbolMonitorController;
            // Each pair prefers the newer symbol and falls back to the older one. The assignment
            // inside the condition leaves symbolMonitorController naming whichever symbol matched,
            // and that name is sent as the label.
            if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Vsns.ToString().ToUpper()))
            {
                // ロジック電源電圧（１００倍）を取得する
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value, Unit.MultipleInteger100)));
            }
            // 旧シンボルが存在する
            else if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Vlog.ToString().ToUpper()))
            {
                // ロジック電源電圧を補正係数に基づいて換算する
                uint value = GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value *
                        ValueCorrectionValueVlogVmotMultiplication * 1000 / ValueCorrectionValueVlogVmotDivision;

                // The raw logic voltage is scaled by 425 * 1000 / 10240 in uint arithmetic. A raw
                // 1024 gives 1024 * 425000 / 10240 = 42500. The product stays within uint only
                // while the raw value is at most 10105.
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(value, Unit.None)));
            }


            // 辞書の指定シンボルが存在する
            if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Vmsn.ToString().ToUpper()))
            {
                // モータ電源電圧（１００倍）を取得する
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value, Unit.MultipleInteger100)));
            }
            // 旧シンボルが存在する
            else if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Vmot.ToString().ToUpper()))
            {
                // モータ電源電圧を取得する
                uint value = 0;

                // カテゴリ（0x9400 0001）のサポートコードがある
                if (CheckExistenceCodeSupport(CodeSupport94000001))
                {
                    // 基準単位を整合する
                    value = GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value * 1000;
                }
                // 上記以外
                else
                {
                    // 補正係数に基づいて換算する
                    value = GetValueRegister(
                            paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                                symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value *
                            ValueCorrectionValueVlogVmotMultiplication * 1000 / ValueCorrectionValueVlogVmotDivision;
                }

                // Devices with support code 0x9400 0001 report the motor voltage in the base unit,
                // so it is multiplied by 1000. Others use the same 425 / 10240 correction as the
                // logic voltage. A raw 2048 gives 85000.
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(value, Unit.None)));
            }


            // 辞書の指定シンボルが存在する
            if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Temp.ToString().ToUpper()))
            {
                // ドライバ温度を取得する
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value, Unit.None)));
            }
            // 旧シンボルが存在する
            else if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Tpcb.ToString().ToUpper()))
            {
                // 基板温度を取得する
                uint value = GetValueRegister(
                            paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                                symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value;

                // 採取した値から温度を計算する
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetValueTemperaturePcb((int)value, 2)));
            }


            // 辞書の指定シンボルが存在する
            if (paramRegister.ContainsKey(symbolMonitorController = SymbolMonitorController.Vfsn.ToString().ToUpper()))
            {
                // 冷却ファン電源電圧（１００倍）を取得する
                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                    symbolMonitorController,
                    GetStringDataMonitor(GetValueRegister(
                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MonitorController,
                            symbolMonitorController, 0, Resource_fll.MessageRequestHardware).Value, Unit.MultipleInteger100)));
            }


            // 生成した内容を返す
            return answerMonitor.ToArray();
        }

        /// <summary>
        /// ハードウェアゲートウェイの監視情報から応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="isExistenceMonitorHardwareGateway">ハードウェアゲートウェイ監視情報のカテゴリを参照可能ならTrue、不可能ならFalse。</param>
        /// <returns>応答メッセージ情報</returns>
        private string[] GetDataMonitorHardwareGateway(bool isExistenceMonitorHardwareGateway)
        {
            //==== シンボルを取得する(ハードウェアゲートウェイ監視情報)
            List<string> answerMonitor = new List<string>();
            answerMonitor.Clear();

            // 要求シンボルを存在有無により区別して取得する
            string[] gettingSymbols = null;

            // カテゴリ識別子情報を宣言する
            IdCategoryModbus idCategoryModbus = IdCategoryModbus.Undefine;

            // ハードウェアゲートウェイ監視情報のシンボルを抽出する
            if (isExistenceMonitorHardwareGateway)
            {
                // カテゴリ識別子情報を決定
                idCategoryModbus = IdCategoryModbus.MonitorHardwareGateway;

                // ハードウェアゲートウェイ監視情報のシンボル情報を作成する
                gettingSymbols = System.Enum.GetNames(typeof(SymbolMonitorHardwareGateway));
            }
            // ハードウェア監視情報（旧）のシンボルを抽出する
            else
            {
                // カテゴリ識別子情報を決定
                idCategoryModbus = IdCategoryModbus.MonitorHardware;

                // ハードウェア監視情報（旧）のシンボル情報を作成する
                gettingSymbols = System.Enum.GetNames(typeof(SymbolMonitorHardwareOld));
            }

            // シンボルを大文字へ更新する
            for (int countSen = 0; countSen < gettingSymbols.GetLength(0); countSen++)
            {
                // シンボルを大文字へ更新する
                gettingSymbols[countSen] = gettingSymbols[countSen].ToUpper();
            }

            // ハードウェアゲートウェイに値を問い合わせる
            Dictionary<string, ValueRegister[]> paramRegister = VirtualSlaveMachine.GetRegisters((uint)idCategoryModbus, gettingSymbols);

            // ハードウェアゲートウェイ監視情報がある
            if (isExistenceMonitorHardwareGateway)
            {
                // シンボルを一つずつ処理する
                foreach (string symbol in paramRegister.Keys)
                {
                    // 出力系のシンボルである
                    Unit unit = Unit.MultipleInteger10;
                    // Gateway output and control voltages are scaled by 100, and every other
                    // gateway reading by 10.
                    if (SymbolMonitorHardwareGateway.Outv.ToString().ToUpper() == symbol ||
                        SymbolMonitorHardwareGateway.Ctlv.ToString().ToUpper() == symbol)
                    {
                        // 単位情報を変更する
                        unit = Unit.MultipleInteger100;
                    }

                    // 監視情報を追加する
                    answerMonitor.Add(string.Join(Resource_fll.StringComma,
                            symbol,
                            GetStringDataMonitor(GetValueRegister(
                                paramRegister, VirtualSlaveMachine.AddressSlave, (uint)idCategoryModbus,
                                    symbol, 0, Resource_fll.MessageRequestHardware).Value, unit)));
                }
            }
            // ハードウェアゲートウェイ監視情報はない
            else
            {
                // カテゴリ（0x9400 0002）のサポートコードがある
                bool existenceSupport94000002 = CheckExistenceCodeSupport(CodeSupport94000002);
                
                // 旧版のシンボルを一つずつ処理する
                foreach (string symbol in paramRegister.Keys)
                {
                    // シンボルの先頭を大文字にしてセットする
                    string symbolInformation = CapitalizeFirstLetter(symbol.ToLower());

                    // シンボルが合致する
                    if (System.Linq.Enumerable.Contains(
                        System.Enum.GetNames(typeof(SymbolMonitorHardwareOld)), symbolInformation))
                    {
                        // 温度情報であるとき
                        if (symbolInformation == SymbolMonitorHardwareOld.Btmp0.ToString() ||
                            symbolInformation == SymbolMonitorHardwareOld.Btmp1.ToString() ||
                            symbolInformation == SymbolMonitorHardwareOld.Btmp2.ToString() ||
                            symbolInformation == SymbolMonitorHardwareOld.Btmp3.ToString())
                        {
                            // カテゴリ（0x9400 0002）のサポートコードがあるとき
                            if (existenceSupport94000002)
                            {
                                // そのままの単位として出力する
                                answerMonitor.Add(string.Join(Resource_fll.StringComma,
                                        symbol,
                                        GetStringDataMonitor(GetValueRegister(
                                            paramRegister, VirtualSlaveMachine.AddressSlave, (uint)idCategoryModbus,
                                                symbol, 0, Resource_fll.MessageRequestHardware).Value, Unit.None)));
                            }
                        }
                        // 上記以外であるとき
                        else
                        {
                            // 単位情報を初期化
                            Unit unit = Unit.MultipleInteger100;

                            // 冷却ファン速度のシンボルに合致する
                            if (symbolInformation == SymbolMonitorHardwareOld.Fanr.ToString())
                            {
                                // 単位情報を変更する
                                unit = Unit.MultipleInteger10;
                            }

                            // 常時出力情報である
                            answerMonitor.Add(string.Join(Resource_fll.StringComma,
                                    symbol,
                                    GetStringDataMonitor(GetValueRegister(
                                        paramRegister, VirtualSlaveMachine.AddressSlave, (uint)idCategoryModbus,
                                            symbol, 0, Resource_fll.MessageRequestHardware).Value, unit)));
                        }
                    }
                }
            }


            // 生成した内容を返す
            return answerMonitor.ToArray();
        }

        /// <summary>
        /// 電源モジュールの監視情報から応答情報を生成するメソッドです。
        /// </summary>
        /// <returns>応答メッセージ情報</returns>
        private string[] GetDataMonitorHardwarePowerSupply()
        {
            //==== シンボルを取得する(電源ミラー監視情報)
            List<string> answerMonitor = new List<string>();
            answerMonitor.Clear();

            // 要求シンボルを作成する
            string[] gettingSymbols = System.Enum.GetNames(typeof(SymbolAreaMirror));

            // シンボルを大文字へ更新する
            for (int countSen = 0; countSen < gettingSymbols.GetLength(0); countSen++)
            {
                // シンボルを大文字へ更新する
                gettingSymbols[countSen] = gettingSymbols[countSen].ToUpper();
            }

            // カテゴリ0x0108を一つずつ処理する
            Dictionary<string, ValueRegister[]> paramRegister = VirtualSlaveMachine.GetRegisters((uint)IdCategoryModbus.MirrorMonitor4, gettingSymbols);
            // Symbols follow the device's returned order, not enum order. Ttim is seconds, and
            // multiplying by 10000 * 1000 gives 10^7 ticks per second. For example, 3661 becomes 1
            // hour 1 minute 1 second. Vsta is sent as hex, Vout, Vaux and Vpak are scaled by 100,
            // and the rest are sent raw.
            foreach (string symbol in paramRegister.Keys)
            {
                // 値を取得する
                uint value = GetValueRegister(
                    paramRegister, VirtualSlaveMachine.AddressSlave, (uint)IdCategoryModbus.MirrorMonitor4,
                    symbol, 0, Resource_fll.MessageRequestHardware).Value;

                // 出力電圧・補助電源電圧・外部出力電圧であるとき
                if (SymbolAreaMirror.Vout.ToString().ToUpper() == symbol ||
                    SymbolAreaMirror.Vaux.ToString().ToUpper() == symbol ||
                    SymbolAreaMirror.Vpak.ToString().ToUpper() == symbol)
                {
                    // 常時出力情報である
                    answerMonitor.Add(string.Join(Resource_fll.StringComma,
                            symbol,
                            GetStringDataMonitor(value, Unit.MultipleInteger100)));
                }
                // 電源稼働ステータス情報であるとき
                else if (SymbolAreaMirror.Vsta.ToString().ToUpper() == symbol)
                {
                    // 16進数4桁をステータス値に使用する
                    answerMonitor.Add(string.Join(Resource_fll.StringComma,
                        symbol,
                        value.ToString(Resource_fll.HexadecimalFormatString003)));
                }
                // 稼働時間情報であるとき
                else if (SymbolAreaMirror.Ttim.ToString().ToUpper() == symbol)
                {
                    // 稼働時間（秒）を時間表記へ変換する
                    answerMonitor.Add(string.Join(Resource_fll.StringComma,
                        symbol,
                        new TimeSpan(value * 10000L * 1000L).ToString(Resource_fll.DateFormat07)));
                }
                // 上記以外
                else
                {
                    // 常時出力情報である
                    answerMonitor.Add(string.Join(Resource_fll.StringComma,
                            symbol,
                            GetStringDataMonitor(value, Unit.None)));
                }
            }


            // 生成した内容を返す
            return answerMonitor.ToArray();
        }

        /// <summary>
        /// ハードウェア情報取得開始処理が要求する情報をもとに応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">パラメータ＞要素２の情報</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckHardwareStatusStart(string idSequence, string typeData)
        {
            // ハードウェア情報稼働状態取得契機の可否検査を行う
            FunctionProfile.ResultCheckCommand resultCheckCommandStatus = ProcessCheckHardwareStatus(idSequence);

            // 初期値は、稼働状態の検査結果
            StatusResultCheck statusResultCheck = resultCheckCommandStatus.Status;

            // 初期値は、稼働状態の検査で発生した異常
            ErrorApplication codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

            // ハードウェア情報を指定して応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 稼働状態処理契機の可否検査を行う
            if (StatusResultCheck.True != resultCheckCommandStatus.Status)
            {
                // ハードウェア情報稼働状態契機の検査結果を設定
                codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

                // The same rule applies here: the basic support check result and its details are
                // kept unchanged.
                details.AddRange(resultCheckCommandStatus.Details);
            }

            // 事前条件を検査する
            else
            {
                // タイマーが動作中である
                if (null != timerGetHardwareDataPeriodic)
                {
                    // 検査結果情報を異常に設定
                    statusResultCheck = StatusResultCheck.False;

                    // 応答コマンド実行中に発生した異常を並行実行禁止にする
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                    // 余剰情報
                    details.Add(string.Empty);

                    // 余剰情報
                    details.Add(string.Empty);

                    // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                    details.Add(GetTypeProcessing(Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestData));

                    // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                    details.Add(GetTypeProcessing(Resource_fll.MessageRequestHardware, Resource_fll.MessageRequestStart, typeData));
                }
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// ハードウェア情報取得処理が要求する情報をもとに応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">パラメータ＞要素２の情報</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckHardwareStatusGet(string idSequence, string typeData)
        {
            // ハードウェア情報稼働状態取得契機の可否検査を行う
            FunctionProfile.ResultCheckCommand resultCheckCommandStatus = ProcessCheckHardwareStatus(idSequence);

            // 初期値は、稼働状態の検査結果
            StatusResultCheck statusResultCheck = resultCheckCommandStatus.Status;

            // 初期値は、稼働状態の検査で発生した異常
            ErrorApplication codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

            // ハードウェア情報を指定して応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 稼働状態処理契機の可否検査を行う
            if (StatusResultCheck.True != resultCheckCommandStatus.Status)
            {
                // ハードウェア情報稼働状態契機の検査結果を設定
                codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

                details.AddRange(resultCheckCommandStatus.Details);
            }

            // 事前状態を検査する
            else
            {
                // タイマーが動作していない
                if (null == timerGetHardwareDataPeriodic)
                {
                    // 検査結果情報を異常に設定
                    statusResultCheck = StatusResultCheck.False;

                    // 応答コマンド実行中に発生した異常を監視中ではない状態にする
                    codeErrorApplication = ErrorApplication.NotMonitoring;

                    // 余剰情報
                    details.Add(string.Empty);

                    // 余剰情報
                    details.Add(string.Empty);

                    // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                    details.Add(string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestHardware));
                }
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// レジスタ情報取得開始処理が要求する情報をもとに応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">パラメータ＞要素２の情報</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckRegistersStatusStart(string idSequence, string typeData)
        {
            // レジスタ情報稼働状態取得契機の可否検査を行う
            FunctionProfile.ResultCheckCommand resultCheckCommandStatus = ProcessCheckRegistersStatus(idSequence);

            // 初期値は、稼働状態の検査結果
            StatusResultCheck statusResultCheck = resultCheckCommandStatus.Status;

            // 初期値は、稼働状態の検査で発生した異常
            ErrorApplication codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

            // 応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 稼働状態処理契機の可否検査を行う
            if (StatusResultCheck.True != resultCheckCommandStatus.Status)
            {
                // 機能稼働状態契機の検査結果を設定
                codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

                // A failure in the basic check is passed on with its own details, and no further
                // checks run.
                details.AddRange(resultCheckCommandStatus.Details);
            }

            // 事前状態を検査する
            else
            {
                // 機能稼働中の状態を求める
                try
                {
                    // 機能役割の稼働状態可否を検査する
                    CheckExistenceMoveStatusFunction<InformationSequenceInternalMonitor>(IdTarget,
                        CategoryFunction.SlaveMachine.ToString(), Resource_fll.MessageRequestRegisters, 
                        GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStart, typeData),
                        new string[] { IdFunctionFunctionLayer.InternalMonitor.ToString()});
                }
                catch (MessageTriggerProcessingException ex)
                {
                    // 検査結果情報を異常に設定
                    statusResultCheck = StatusResultCheck.False;

                    // 応答コマンド実行中に発生した異常を例外の判定コードにする
                    codeErrorApplication = (ErrorApplication)ex.CodeDecision;

                    // 例外の詳細情報を追加する
                    details.AddRange(ex.Details);
                }

                // 検査結果情報が正常である
                if (statusResultCheck == StatusResultCheck.True)
                {
                    // タイマーが動作中である
                    if (null != timerGetRegistersPeriodic)
                    {
                        // 検査結果情報を異常に設定
                        statusResultCheck = StatusResultCheck.False;

                        // 応答コマンド実行中に発生した異常を並行実行禁止にする
                        codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                        // 余剰情報
                        details.Add(string.Empty);

                        // 余剰情報
                        details.Add(string.Empty);

                        // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestData));

                        // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStart, typeData));
                    }
                }
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// レジスタ情報取得処理が要求する情報をもとに応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">パラメータ＞要素２の情報</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckRegistersStatusGet(string idSequence, string typeData)
        {
            // レジスタ情報稼働状態取得契機の可否検査を行う
            FunctionProfile.ResultCheckCommand resultCheckCommandStatus = ProcessCheckRegistersStatus(idSequence);

            // 初期値は、稼働状態の検査結果
            StatusResultCheck statusResultCheck = resultCheckCommandStatus.Status;

            // 初期値は、稼働状態の検査で発生した異常
            ErrorApplication codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

            // 応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 稼働状態処理契機の可否検査を行う
            if (StatusResultCheck.True != resultCheckCommandStatus.Status)
            {
                // 機能稼働状態契機の検査結果を設定
                codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

                details.AddRange(resultCheckCommandStatus.Details);
            }

            // 事前状態を検査する
            else
            {
                // 情報シーケンス管理リストから情報を抽出する
                Dictionary<string, InformationSequenceInternalMonitor> informationSequenceMonitors = GetInformationSequence<InformationSequenceInternalMonitor>();
                // 情報シーケンス管理リスト内の要素数分繰り返し
                statusResultCheck = StatusResultCheck.True;
                // Reading register data on demand is refused while register polling runs, and the
                // first periodic sequence found ends the scan.
                foreach (string idSequenceTarget in informationSequenceMonitors.Keys)
                {
                    // レジスタ監視の周期取得処理である
                    if (StatusProcessingSource.GettingDataRegistersPeriodic == informationSequenceMonitors[idSequenceTarget].StatusProcessingSource)
                    {
                        // 検査結果情報を異常に設定
                        statusResultCheck = StatusResultCheck.False;

                        // 応答コマンド実行中に発生した異常を並行実行禁止にする
                        codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                        // 余剰情報
                        details.Add(string.Empty);

                        // 余剰情報
                        details.Add(string.Empty);

                        // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestData));

                        // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                        details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestGet, typeData));

                        // 繰り返し終了
                        break;
                    }
                }
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// レジスタ情報設定処理が要求する情報をもとに応答情報を生成するメソッドです。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">パラメータ＞要素２の情報</param>
        /// <returns>検査結果情報</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckRegistersStatusSet(string idSequence, string typeData)
        {
            // レジスタ情報稼働状態取得契機の可否検査を行う
            FunctionProfile.ResultCheckCommand resultCheckCommandStatus = ProcessCheckRegistersStatus(idSequence);

            // 初期値は、稼働状態の検査結果
            StatusResultCheck statusResultCheck = resultCheckCommandStatus.Status;

            // 初期値は、稼働状態の検査で発生した異常
            ErrorApplication codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

            // 応答コマンド名を決定して
            string responseCommand = Resource_fll.MessageRequestHardware;

            // 検査結果情報：問題なしを、配列項目に含めないリストを生成
            List<string> empties = new List<string>();
            empties.Clear();

            // 検査結果情報：問題ありを、配列項目に含むリストを生成
            List<string> details = new List<string>();
            details.Clear();

            // 稼働状態処理契機の可否検査を行う
            if (StatusResultCheck.True != resultCheckCommandStatus.Status)
            {
                // 機能稼働状態契機の検査結果を設定
                codeErrorApplication = resultCheckCommandStatus.CodeErrorApplication;

                details.AddRange(resultCheckCommandStatus.Details);
            }

            // 事前状態を検査する
            else
            {
                // 機能用情報シーケンス管理情報がある
                if (null != GetInformationSequence<InformationSequenceInternalMonitor>(idSequence))
                {
                    // 情報シーケンス管理リストから情報を抽出する
                    Dictionary<string, InformationSequenceInternalMonitor> informationSequenceMonitors = GetInformationSequence<InformationSequenceInternalMonitor>();
                    // 情報シーケンス管理リスト内の要素数分繰り返し
                    statusResultCheck = StatusResultCheck.True;
                    // A write is refused while register polling is running. If the requesting
                    // sequence is missing, the result is Failure rather than False.
                    foreach (string idSequenceTarget in informationSequenceMonitors.Keys)
                    {
                        // レジスタ監視の周期取得処理である
                        if (StatusProcessingSource.GettingDataRegistersPeriodic == informationSequenceMonitors[idSequenceTarget].StatusProcessingSource)
                        {
                            // 検査結果情報を異常に設定
                            statusResultCheck = StatusResultCheck.False;

                            // 応答コマンド実行中に発生した異常を並行実行禁止にする
                            codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessParallelRunning;

                            // 余剰情報
                            details.Add(string.Empty);

                            // 余剰情報
                            details.Add(string.Empty);

                            // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                            details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestStart, Resource_fll.MessageRequestData));

                            // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                            details.Add(GetTypeProcessing(Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestSet, typeData));

                            // 繰り返し終了
                            break;
                        }
                    }
                }
                // 機能用情報シーケンス管理情報がない
                else
                {
                    // 検査結果情報を失敗に設定
                    statusResultCheck = StatusResultCheck.Failure;

                    // 応答コマンド実行中に発生した異常をシーケンス情報取得失敗にする
                    codeErrorApplication = ErrorApplication.FailureGettingInformationSequence;

                    // 余剰情報
                    details.Add(string.Empty);

                    // 余剰情報
                    details.Add(string.Empty);

                    // 検査結果情報：問題ありを、配列項目に含むリストの項目に追加
                    details.Add(idSequence);
                }
            }

            // 検査結果情報を返す
            return new FunctionProfile.ResultCheckCommand(statusResultCheck, codeErrorApplication,
                responseCommand, details.ToArray(), empties.ToArray());
        }

        /// <summary>
        /// ハードウェア情報周期取得を停止するメソッドです。<br />
        /// 情報シーケンス管理リストからハードウェア情報周期取得の情報が検出できたら、
        /// タイマーを停止して情報を消去し、仮想スレーブ機の周期同期間隔を解除します。
        /// </summary>
        private void StopGettingHardwarePeriodic()
        {
            // 情報シーケンス管理リストから情報を抽出する
            Dictionary<string, InformationSequenceInternalMonitor> informationSequences = GetInformationSequence<InformationSequenceInternalMonitor>();
            // Only the first hardware periodic sequence is stopped. Setting the timer field to
            // null is what the start check treats as "not running".
            foreach (string idSequenceTarget in informationSequences.Keys)
            {
                // ハードウェア監視の周期取得処理である
                if (StatusProcessingSource.GettingDataHardwarePeriodic == informationSequences[idSequenceTarget].StatusProcessingSource)
                {
                    // 周期タイマーが有効で動作中である
                    if (timerGetHardwareDataPeriodic != null)
                    {
                        // 機器へのアクセス要求を停止する
                        timerGetHardwareDataPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                        // A stopped but unreleased timer reference would make
                        // ProcessCheckHardwareStatusStart refuse a new start as a parallel run.
                        timerGetHardwareDataPeriodic = null;
                    }

                    // 機能用情報シーケンス管理情報を消去する
                    Abort(idSequenceTarget);

                    // 繰り返し終了
                    break;
                }
            }

            // ドライバコントローラを宛先とするマシンタイプである
            if (TypeSlaveMachine.TypeDriverController == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerGeneral == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerLanteno == VirtualSlaveMachine.TypeSlaveMachine ||
                TypeSlaveMachine.TypeDriverControllerGeneralCoaxer == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // 仮想スレーブ機の選択された指定識別子情報に合致する周期同期間隔を更新する
                VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, (uint)IdCategoryModbus.MonitorController, (ushort)0);
            }
            // ハードウェアゲートウェイを送信宛先にするマシンタイプである
            else if (TypeSlaveMachine.TypeHardwareGateway == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // ハードウェアゲートウェイ監視情報のカテゴリ識別子がある
                if (CheckExistenceIdCategory(IdCategoryModbus.MonitorHardwareGateway))
                {
                    // 仮想スレーブ機の選択された指定識別子情報に合致する周期同期間隔を更新する
                    VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, (uint)IdCategoryModbus.MonitorHardwareGateway, (ushort)0);
                }
                // ハードウェアゲートウェイ監視情報のカテゴリ識別子がない
                else
                {
                    // 仮想スレーブ機の選択された指定識別子情報に合致する周期同期間隔を更新する
                    VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, (uint)IdCategoryModbus.MonitorHardware, (ushort)0);
                }
            }
            // 電源モジュールを送信宛先にするマシンタイプである
            else if (TypeSlaveMachine.TypePowerSupply == VirtualSlaveMachine.TypeSlaveMachine)
            {
                // 仮想スレーブ機の選択された指定識別子情報に合致する周期同期間隔を更新する
                VirtualSlaveMachine.SetPeriodSynchronization(identifierSynchronization, (uint)IdCategoryModbus.MirrorMonitor4, (ushort)0);
            }
            // マシンタイプが合致不能である
            else
            {
                // 不許可及び不正による例外発生を通知する
                throw new MessageTriggerProcessingException(
                    (ushort)ErrorApplication.ForbiddenDeviceProcess, Resource_fll.MessageRequestHardware,
                    new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                        GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
            }
        }

        /// <summary>
        /// レジスタ情報周期取得を停止するメソッドです。<br />
        /// 情報シーケンス管理リストからレジスタ情報周期取得の情報が検出できたら、
        /// タイマーを停止して情報を消去します。
        /// </summary>
        private void StopGettingRegistersPeriodic()
        {
            // 情報シーケンス管理リストから情報を抽出する
            Dictionary<string, InformationSequenceInternalMonitor> informationSequences = GetInformationSequence<InformationSequenceInternalMonitor>();
            foreach (string idSequenceTarget in informationSequences.Keys)
            {
                // レジスタ監視の周期取得処理である
                if (StatusProcessingSource.GettingDataRegistersPeriodic == informationSequences[idSequenceTarget].StatusProcessingSource)
                {
                    // 周期タイマーが有効で動作中である
                    if (timerGetRegistersPeriodic != null)
                    {
                        // 機器へのアクセス要求を停止する
                        timerGetRegistersPeriodic.Change(Timeout.Infinite, Timeout.Infinite);
                        // As with hardware, the field set to null lets a later register start pass
                        // the parallel-run check.
                        timerGetRegistersPeriodic = null;
                    }

                    // 機能用情報シーケンス管理情報を消去する
                    Abort(idSequenceTarget);

                    // 繰り返し終了
                    break;
                }
            }
        }

        /// <summary>
        /// 有効なサポートコードがあるか判定する処理
        /// </summary>
        /// <param name="supportCode">調査したいサポートコード</param>
        /// <returns>
        ///     true：サポートコードが見つかった時<br />
        ///     false：上記処理以外
        /// </returns>
        private bool CheckExistenceCodeSupport(uint supportCode)
        {
            // サポート処理情報を順に参照する
            foreach(InformationSupportProcessing supportProcessing in VirtualSlaveMachine.InformationSupportProcessing)
            {
                // サポートコードを探索する
                if(supportProcessing.Code == supportCode)
                {
                    // A match on any entry in the support list is enough.
                    return true;
                }
            }

            // サポートコードが見つからなかった
            return false;
        }

        /// <summary>
        /// 監視値を単位に合わせて10進数文字列化するメソッドです。
        /// </summary>
        /// <param name="data">値</param>
        /// <param name="unit">乗じる単位</param>
        /// <returns>10進数文字列</returns>
        private string GetStringDataMonitor(uint data, Unit unit)
        {
            // 初期状態
            string message = string.Empty;

            // 単位が指定されている場合は単位を乗じてから数値を書き出す
            if (Unit.MultipleInteger10 == unit || Unit.MultipleInteger100 == unit || Unit.MultipleInteger1000 == unit)
            {
                // A uint multiplied by the int multiplier is computed as a long, so the scaled
                // value cannot wrap. For example, 1234 with MultipleInteger100 gives "123400".
                message = (data * (int)unit).ToString();
            }
            else
            {
                // With Unit.None the raw value is written unchanged.
                message = data.ToString();
            }

            // 数値を文字列化したものを返す
            return message;
        }

        /// <summary>
        /// 付属ビットフィールド情報を文字列化するメソッドです。
        /// </summary>
        /// <param name="symbol">シンボル</param>
        /// <param name="address">アドレス</param>
        /// <param name="value">取得値</param>
        /// <param name="informationBit">付属ビットフィールド情報</param>
        /// <param name="positionBitStart">ビットフィールドの開始ビット位置（１ワード目は「0」、２ワードサイズの上位ワードは「16」）</param>
        /// <returns>連絡用文字列</returns>
        private string GetInformationRegister1Word(string symbol, ushort address, ushort value,
            Dictionary<byte, AttributeRegisterBit> informationBit, byte positionBitStart)
        {
            // 情報部品用文字列リストを生成
            List<string> informationParts = new List<string>();

            // 情報部品用文字列リストのクリア
            informationParts.Clear();

            // シンボルを情報部品に追加する
            informationParts.Add(symbol);

            // 16進数4桁をアドレスに使用する
            informationParts.Add(address.ToString(Resource_fll.HexadecimalFormatString003));

            // 16進数4桁を値に使用する
            informationParts.Add(value.ToString(Resource_fll.HexadecimalFormatString003));

            // ビットフィールド情報の終了ビット位置を決定する
            byte capacityBit = 0;
            // A start of 0 lists bits 0 to 15. A start of 16, the upper word of a two-word
            // register, lists bits 16 to 31. Either way 16 fields follow the value, so each line
            // has the same shape.
            if (0 == positionBitStart)
            {
                capacityBit = CountMaximumInformationBit1Word;
            }
            else
            {
                capacityBit = CountMaximumInformationBit2Word;
            }

            // ビット情報がある
            if (null != informationBit && 0 != informationBit.Keys.Count)
            {
                // Bit numbers missing from the dictionary produce empty fields, so field positions
                // always match bit positions.
                for (byte count = positionBitStart; count < capacityBit; count++)
                {
                    if (informationBit.ContainsKey(count))
                    {
                        // ビットフィールド情報を追加
                        informationParts.Add(informationBit[count].Symbol);
                    }
                    else
                    {
                        // 空の文字列を追加
                        informationParts.Add(string.Empty);
                    }
                }
            }
            // ビット情報がない
            else
            {
                // 追加オブジェクトの数が規定数よりも少ない間、繰り返す
                for (byte count = 0; count < CountMaximumInformationBit1Word; count++)
                {
                    // リストに追加（ビットフィールド情報を空の情報として追加）
                    informationParts.Add(string.Empty);
                }
            }

            // 文字列を連結した結果を返す
            return string.Join(Resource_fll.StringComma, informationParts);
        }

        /// <summary>
        /// 引数情報で要求した16ビットの符号なし整数値(2バイト)を求めて返却するメソッドです。
        /// </summary>
        /// <param name="addressTarget">対象レジスタアドレス</param>
        /// <param name="informationRegister">レジスタ情報</param>
        /// <returns>16ビットの符号なし整数値(2バイト)</returns>
        private ushort GetValueRegisterUnit1Word(ushort addressTarget, ValueRegister informationRegister)
        {
            // 返却用値を宣言する
            ushort value = 0;

            // ２ワードのレジスタ情報である
            if (informationRegister.SizeDataWord == 2)
            {
                // 対象アドレスが上位ワードの位置である
                if (addressTarget == informationRegister.Address)
                {
                    // 16ビット右にシフトして上位ワードを取り出す
                    value = (ushort)((informationRegister.Value >> 16) & 0xFFFF);
                }
                // 対象アドレスが下位ワードの位置である
                else
                {
                    // どちらのシフトも行わない
                    value = (ushort)((informationRegister.Value) & 0xFFFF);
                }
            }
            // １ワードのレジスタ情報である
            else
            {
                // どちらのシフトも行わない
                value = (ushort)((informationRegister.Value) & 0xFFFF);
            }

            // 取得値を返す
            return value;
        }

        /// <summary>
        /// レジスタ情報から、属性レジスタ情報文字列を作るメソッドです
        /// </summary>
        /// <param name="valueRegister">取得対象状態管理情報</param>
        /// <returns>属性レジスタ情報文字列</returns>
        private string CreateInformationAttributeRegisters(ValueRegister valueRegister)
        {
            // 返却する文字列リストを生成
            List<string> attributes = new List<string>();
            // The fields are ordered address, symbol, word size, writable flag, then the bit
            // fields.
            attributes.Clear();

            // 16進数4桁をアドレスに使用する
            attributes.Add(valueRegister.Address.ToString(Resource_fll.HexadecimalFormatString003));

            // レジスタ名を追加する
            attributes.Add(valueRegister.Symbol);

            // ワードサイズを追加する
            attributes.Add(valueRegister.SizeDataWord.ToString());

            // 書き込み可否情報を追加する
            attributes.Add(valueRegister.CanWrite.ToString().ToLower());

            // ビットフィールド情報のビットサイズを決定する
            byte capacityBit = 0;
            if (1 == valueRegister.SizeDataWord)
            {
                capacityBit = CountMaximumInformationBit1Word;
            }
            else
            {
                capacityBit = CountMaximumInformationBit2Word;
            }

            // There are 16 fields for a one-word register and 32 for a two-word register. Each
            // field is "address;symbol;writable" or an empty string.
            for (byte count = 0; count < capacityBit; count++)
            {
                // リストを生成してクリア
                List<string> attribute = new List<string>();
                attribute.Clear();

                // ビット情報が有効である
                if (null != valueRegister.AttributeBits &&
                    0 != valueRegister.AttributeBits.Keys.Count &&
                    valueRegister.AttributeBits.ContainsKey(count))
                {
                    // 文字列を設定
                    if (valueRegister.AttributeBits[count].Address != 0)
                    {
                        // A coil address of 0 is treated as "no coil address" and written as an
                        // empty field.
                        attribute.Add(valueRegister.AttributeBits[count].Address.ToString(Resource_fll.HexadecimalFormatString003));
                    }
                    else
                    {
                        attribute.Add(string.Empty);
                    }
                    
                    // コイル名をビットフィールド情報に追加する
                    attribute.Add(valueRegister.AttributeBits[count].Symbol);

                    // 書き込み可否情報を追加する
                    attribute.Add(valueRegister.AttributeBits[count].CanWrite.ToString().ToLower());
                }
                // ビット情報がない
                else
                {
                    // 空の文字列を追加
                    attribute.Add(string.Empty);
                }

                // ビットフィールド情報を追加
                attributes.Add(string.Join(Resource_fll.StringSemicolon, attribute));
            }

            // 文字列を連結した結果を返す
            return string.Join(Resource_fll.StringComma, attributes);
        }
        #endregion


        #region サブプロセス

        /// <summary>
        /// レジスタ情報周期更新取得応答イベントハンドラ
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        private void GetRegistersPeriodicHandler(object idSequence)
        {
            // 情報シーケンス管理リスト抽出結果判定
            InformationSequenceInternalMonitor information = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceInternalMonitor>(
                timerGetRegistersPeriodic, (string)idSequence);

            // 情報シーケンス管理情報がない
            if (null == information)
            {
                // 処理を終了する
                return;
            }

            try
            {
                // The read does not return data here. Results arrive in
                // ReadingRegistersProgressEventHandler, which also re-arms this one-shot timer. At
                // most one periodic read is therefore outstanding, and the next poll waits a full
                // period after the previous result.
                VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(information),
                    addressStartGetting, countRegisterGetting, true);
            }
            catch (Exception ex)
            {
                // エラーメッセージを通知する
                ExchangeMessage(this, CreateErrorMessage(ex, information.InformationMessageCommunicationStart.IdTarget,
                    information.InformationMessageCommunicationStart.IdFunction, (string)idSequence,
                    ((ushort)ErrorApplication.CanNotExchangeMessageComposition).ToString(Resource_fll.HexadecimalFormatString003), string.Empty,
                    string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestRegisters)));

                // スレッドの開放のため参照を解除する
                timerGetRegistersPeriodic = null;
            }
        }

        /// <summary>
        /// ハードウェア情報周期更新取得応答イベントハンドラ
        /// </summary>
        /// <param name="informationMonitorData">シーケンス識別子とタイマーを保有する情報モニター情報</param>
        private void GetHardwareDataPeriodicHandler(object informationMonitorData)
        {
            // The state object carries the timer it was created with. A callback is ignored unless
            // that timer is still the current field. Once stop or an error has cleared or replaced
            // the field, a late tick from the old timer does nothing.
            if (null != ((InformationMonitorData)informationMonitorData).TargetTimer && null != timerGetHardwareDataPeriodic)
            {
                // Reference equality lets a restarted monitor run alongside stale callbacks from
                // the previous timer without double notices.
                if (((InformationMonitorData)informationMonitorData).TargetTimer == timerGetHardwareDataPeriodic)
                {
                    // シーケンス識別子を参照する
                    string idSequence = ((InformationMonitorData)informationMonitorData).IdSequence;

                    // 応答メッセージ情報を生成するための文字列リストを生成
                    List<string> answerMessage = new List<string>();
                    answerMessage.Clear();

                    // 返答メッセージ情報：処理結果情報（[notice]）
                    answerMessage.Add(Resource_fll.MessageRequestNotice);

                    // 返答メッセージ情報：処理結果対象情報（[hardware]）
                    answerMessage.Add(Resource_fll.MessageRequestHardware);

                    // 返答メッセージ情報：設定対象動作部情報（[data]）
                    answerMessage.Add(Resource_fll.MessageRequestData);

                    // 情報シーケンス管理リスト抽出結果判定
                    InformationSequenceInternalMonitor information = 
                        GetInformationSequenceStartProcessingTimerHandler<InformationSequenceInternalMonitor>(timerGetHardwareDataPeriodic, idSequence);
                    // A null result means the sequence has been removed, and then the timer is not
                    // re-armed.
                    if (null != information)
                    {
                        try
                        {
                            // 同期間隔チェック用の起動時刻から今までの間隔を作成する
                            TimeSpan timeSpan = DateTime.Now - information.TimeLastSendingMessageMonitor;

                            // This is the time since the last notice, or since start for the first
                            // tick. A notice goes out only when it exceeds
                            // periodSynchronizationHardware. With the default of 100, a tick at
                            // 103 ms sends and a tick at 98 ms does not.
                            int millisecond = (int)timeSpan.TotalMilliseconds;

                            // 同期更新間隔を超えたとき
                            if (periodSynchronizationHardware < millisecond)
                            {
                                // ElementValueUnreadable is swallowed here. That tick sends no
                                // notice and does not reset the last-sent time, but the timer is
                                // still re-armed below. Any other processing exception is rethrown
                                // to the outer catch, which reports it and stops the periodic run.
                                try
                                {
                                    // 経過時間をmsで文字化する
                                    answerMessage.Add(millisecond.ToString());

                                    // 監視対象データを追加
                                    answerMessage.AddRange(GetDataMonitorHardware());

                                    // メッセージ交換イベントハンドラ型のデリゲートへ情報を通知する。
                                    ExchangeMessage(this,
                                        new MessageExchangeEventArgs(
                                            information.InformationMessageCommunicationStart.IdTarget,
                                            information.InformationMessageCommunicationStart.IdFunction,
                                            idSequence,
                                            answerMessage.ToArray()));
                                        
                                    // 同期間隔チェック用の起動時刻を更新する
                                    information.TimeLastSendingMessageMonitor = DateTime.Now;
                                }
                                // メッセージ処理例外
                                catch (MessageTriggerProcessingException ex)
                                {
                                    // 要素値が読み取れない状態以外であるとき
                                    if ((ushort)ErrorApplication.ElementValueUnreadable != ex.CodeDecision)
                                    {
                                        // 例外を引き継ぐ
                                        throw ex;
                                    }
                                }
                            }
                        }
                        // 処理要素例外
                        catch (MessageTriggerProcessingException ex)
                        {
                            // エラーメッセージを取得して通知する
                            ExchangeMessage(this, CreateErrorMessage(information.InformationMessageCommunicationStart.IdTarget,
                                information.InformationMessageCommunicationStart.IdFunction, idSequence, ex));

                            // 周期用スレッドを止める
                            timerGetHardwareDataPeriodic = null;
                        }
                        // 上記以外の例外
                        catch (Exception ex)
                        {
                            // エラーメッセージを通知する
                            ExchangeMessage(this, CreateErrorMessage(ex, information.InformationMessageCommunicationStart.IdTarget,
                                information.InformationMessageCommunicationStart.IdFunction, idSequence,
                                ((ushort)ErrorApplication.CanNotExchangeMessageComposition).ToString(Resource_fll.HexadecimalFormatString003), string.Empty,
                                string.Join(Resource_fll.StringInputRangeJoin, IdFunction, Resource_fll.MessageRequestHardware)));

                            // 周期用スレッドを止める
                            timerGetHardwareDataPeriodic = null;
                        }


                        // 周期用スレッドの継続処理がなされる
                        if (null != timerGetHardwareDataPeriodic)
                        {
                            // The one-shot timer is re-armed only after the work above is done, so
                            // callbacks never overlap. Clearing the field in either catch ends
                            // hardware polling for good until a new start.
                            timerGetHardwareDataPeriodic.Change(periodSynchronizationHardware, Timeout.Infinite);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 読み込みレジスタ進捗通知イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">読み込みレジスタ進捗通知イベントコンテナオブジェクト</param>
        private void ReadingRegistersProgressEventHandler(object sender, ReadingRegistersProgressEventArgs e)
        {
            // The sequence id is recovered from the route attached when the read or write was
            // sent. This is how an event is matched to its request.
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            // 情報シーケンス管理リスト抽出結果判定
            InformationSequenceInternalMonitor information = GetInformationSequence<InformationSequenceInternalMonitor>(idSequence);
            if (null != information)
            {
                // Every received register refreshes the shared dictionaries before the notice is
                // built. A two-word register fills both Address and Address + 1, so later per-word
                // lookups at either address find it. Bit entries are keyed by coil address, and a
                // later read replaces an earlier entry with the same key.
                try
                {
                    // 受信したレジスタ情報で辞書を更新する
                    foreach (ValueRegister registerReceived in e.RegistersReceived)
                    {
                        // ２ワードサイズのレジスタである
                        if (2 == registerReceived.SizeDataWord)
                        {
                            // 辞書の項目の内容を更新する
                            dictionaryInformationRegister[registerReceived.Address] = registerReceived;

                            // ２個目の項目の内容を更新する
                            dictionaryInformationRegister[(ushort)(registerReceived.Address + 1)] = registerReceived;
                        }
                        // 上記以外（１ワードサイズ）
                        else
                        {
                            // 辞書の項目の内容を更新する
                            dictionaryInformationRegister[registerReceived.Address] = registerReceived;
                        }

                        // ビット情報がある
                        if (null != registerReceived.AttributeBits && 0 != registerReceived.AttributeBits.Keys.Count)
                        {
                            // ビット情報を全て処理する
                            foreach (byte bitValue in registerReceived.AttributeBits.Keys)
                            {
                                // 辞書に未知の項目が現れた
                                if (!dictionaryInformationBit.ContainsKey(registerReceived.AttributeBits[bitValue].Address))
                                {
                                    // 辞書の項目へビット情報を追加する
                                    dictionaryInformationBit.Add(registerReceived.AttributeBits[bitValue].Address, registerReceived.AttributeBits[bitValue]);
                                }
                                // 辞書に既知の項目がある
                                else
                                {
                                    // 辞書の項目へビット情報を上書きする
                                    dictionaryInformationBit[registerReceived.AttributeBits[bitValue].Address] = registerReceived.AttributeBits[bitValue];
                                }
                            }
                        }
                    }

                    // 応答メッセージ情報を生成するための文字列リストを生成
                    List<string> answerMessage = new List<string>();
                    answerMessage.Clear();

                    // 返答メッセージ情報：処理結果情報（[notice]）
                    answerMessage.Add(Resource_fll.MessageRequestNotice);

                    // 返答メッセージ情報：処理結果対象情報（[registers]）
                    answerMessage.Add(Resource_fll.MessageRequestRegisters);

                    // 返答メッセージ情報：設定対象動作部情報（[data]）
                    answerMessage.Add(Resource_fll.MessageRequestData);

                    // 読み取りの応答内容の記載結果を示すリストを作る
                    List<string> informationRegisterBits = new List<string>();
                    // One line is built per configured address from addressStartGetting onward. An
                    // address not yet read is listed with an empty symbol, value 0 and 16 empty
                    // bit fields.
                    informationRegisterBits.Clear();

                    // 各レジスタの内容をすべて確認する
                    for (ushort count = 0; count < countRegisterGetting; count++)
                    {
                        // 処理対象のアドレスを作る
                        ushort addressTarget = (ushort)(addressStartGetting + count);

                        // 辞書に情報がない
                        if (null == dictionaryInformationRegister[addressTarget])
                        {
                            // 情報がない状態で文字を整え、情報文字列リストへ追加する
                            informationRegisterBits.Add(GetInformationRegister1Word(string.Empty, addressTarget, 0, null, 0));
                        }
                        // 情報がある
                        else
                        {
                            // 辞書の項目が有効項目である
                            ushort value = GetValueRegisterUnit1Word(addressTarget, dictionaryInformationRegister[addressTarget]);

                            // ビットフィールドの開始ビット位置を決める
                            byte addressBit = 0;
                            // A two-word register is stored under both of its addresses as the
                            // same object. The entry whose own Address equals addressTarget is the
                            // upper word, so its bit fields begin at bit 16. At Address + 1 the
                            // lower word begins at bit 0. For example, a two-word register at
                            // 0x0010 gives 0x0010 bits 16 to 31 and 0x0011 bits 0 to 15.
                            if (2 == dictionaryInformationRegister[addressTarget].SizeDataWord &&
                                dictionaryInformationRegister[addressTarget].Address == addressTarget)
                            {
                                // ２ワードサイズの上位ワードであるため開始ビット位置を設定する
                                addressBit = CountMaximumInformationBit1Word;
                            }

                            // 文字を整え、情報文字列リストへ追加する
                            informationRegisterBits.Add(GetInformationRegister1Word(
                                dictionaryInformationRegister[addressTarget].Symbol,
                                addressTarget, value, dictionaryInformationRegister[addressTarget].AttributeBits, addressBit));
                        }
                    }

                    // 同期間隔チェック用の起動時刻から今までの間隔を作成する
                    TimeSpan timeSpan = DateTime.Now - information.TimeLastSendingMessageMonitor;

                    // This is the elapsed time since the previous notice, or since start for the
                    // first one, sent in milliseconds.
                    int millisecond = (int)timeSpan.TotalMilliseconds;

                    // 経過時間をmsで文字化する
                    answerMessage.Add(millisecond.ToString());

                    // 情報文字列リストの内容を連結する
                    answerMessage.AddRange(informationRegisterBits);

                    // メッセージ交換イベントハンドラ型のデリゲートへ情報を通知する。
                    ExchangeMessage(this,
                        new MessageExchangeEventArgs(
                            information.InformationMessageCommunicationStart.IdTarget,
                            information.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            answerMessage.ToArray()));
                    // 同期間隔チェック用の起動時刻を更新する
                    information.TimeLastSendingMessageMonitor = DateTime.Now;
                }
                catch (Exception ex)
                {
                    // エラーメッセージを通知する
                    ExchangeMessage(this, CreateErrorMessage(ex, information.InformationMessageCommunicationStart.IdTarget,
                        information.InformationMessageCommunicationStart.IdFunction, idSequence,
                        ((ushort)ErrorApplication.FailureLoadExternalDeviceProgress).ToString(Resource_fll.HexadecimalFormatString003),
                        string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));

                    // 周期用スレッドを止める
                    timerGetRegistersPeriodic = null;
                }

                // 周期用スレッドの継続処理がなされる
                if (null != timerGetRegistersPeriodic)
                {
                    // This re-arm is what keeps register polling going. The timer was created with
                    // no period, so if the field was cleared after an error, polling ends and no
                    // further read is issued.
                    timerGetRegistersPeriodic.Change(periodSynchronizationRegisters, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// 送信データ進捗通知イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント送信元オブジェクト</param>
        /// <param name="e">送信データ進捗通知イベントコンテナオブジェクト</param>
        private void TransmissionRegisterProgressEventHandler(object sender, TransmissionRegistersProgressEventArgs e)
        {
            // 経路情報からシーケンス識別子を取得する
            string idSequence = GetIdSequenceRoute((List<object>)e.Route, identifierCommunication, e);

            // 情報シーケンス管理リスト抽出結果判定
            InformationSequenceInternalMonitor information = GetInformationSequence<InformationSequenceInternalMonitor>(idSequence);
            // The write follows a small state machine driven by completion events. For devices
            // other than the hardware gateway it runs: bit on (write enable), then register write,
            // then bit off, then a success notice and removal. For the gateway it runs: register
            // write, then a success notice and removal. The current StatusProcessingSource tells
            // which step has just finished.
            if (null != information)
            {
                // 書き込み禁止の伝達が完了した
                if (StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff == information.StatusProcessingSource)
                {
                    // 情報シーケンス管理リストから消去する
                    RemoveInformationSequence(idSequence);

                    // メッセージ交換イベントハンドラ型のデリゲートへ成功情報を通知する
                    ExchangeMessage(this, new MessageExchangeEventArgs(
                        information.IdTargetSource, information.IdFunctionSource, idSequence,
                        new string[] { Resource_fll.MessageRequestSeted, Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData }));
                }
                // 書き込み許可の伝達が完了した
                else if (StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn == information.StatusProcessingSource)
                {
                    // After the enable bit is acknowledged, the register write stored in
                    // AddressTransfer and ValueTransfer is sent. The state changes first so that
                    // its completion falls into the final branch.
                    try
                    {
                        // 対象を仮想スレーブ機動作に規定してから
                        information.StatusProcessingSource = StatusProcessingSource.TransferData;

                        // 仮想スレーブ機へレジスタ書き込みを伝達する
                        VirtualSlaveMachine.TransferRegister(GenerateInformationRouteCommunication(information),
                            information.AddressTransfer, information.ValueTransfer, false);
                    }
                    catch (Exception ex)
                    {
                        // This handler runs from the virtual slave machine's progress event. The
                        // exception goes to whoever raised that event, not to the original request
                        // caller.
                        throw new MessageTriggerProcessingException(ex,
                            (ushort)ErrorApplication.CanNotSendExternalDevice, Resource_fll.MessageRequestRegisters,
                            new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                    information.AddressTransfer.ToString(Resource_fll.HexadecimalFormatString003),
                                    information.ValueTransfer.ToString(Resource_fll.HexadecimalFormatString004)});
                    }

                }
                // データ転送が完了した
                else
                {
                    // ハードウェアゲートウェイ以外のマシンタイプであるとき
                    if (TypeSlaveMachine.TypeHardwareGateway != VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // The state is set to BitOff before the bit is sent, so the next
                        // completion event ends the sequence. The enable bit is cleared only after
                        // the register write has completed.
                        try
                        {
                            // 対象を仮想スレーブ機動作に規定してから
                            information.StatusProcessingSource = StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff;

                            // 仮想スレーブ機に一連のビットの設定により共通カテゴリ製造情報書き込みイネーブルフラグのビットＯＦＦを伝達します。
                            VirtualSlaveMachine.TransferBit(GenerateInformationRouteCommunication(information),
                                Resource_fll.BitSymbolMiwe, (uint)SymbolReservedIdmemberDriverControllerInformationBit.Miwe,
                                (ushort)IdSendTypeModbus.Set, false, false, (BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.PatternPause)0);
                        }
                        catch (Exception ex)
                        {
                            // As above, a failure to clear the enable bit is thrown from inside
                            // the event, and the sequence entry stays registered.
                            throw new MessageTriggerProcessingException(ex,
                                (ushort)ErrorApplication.CanNotSendExternalDevice, Resource_fll.MessageRequestRegisters,
                                new string[] { VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001),
                                        information.AddressTransfer.ToString(Resource_fll.HexadecimalFormatString003),
                                        information.ValueTransfer.ToString(Resource_fll.HexadecimalFormatString004)});
                        }
                    }
                    // ハードウェアゲートウェイのマシンタイプであるとき
                    else
                    {
                        // 情報シーケンス管理リストから消去する
                        RemoveInformationSequence(idSequence);

                        // メッセージ交換イベントハンドラ型のデリゲートへ成功情報を通知する
                        ExchangeMessage(this, new MessageExchangeEventArgs(
                            information.IdTargetSource, information.IdFunctionSource, idSequence,
                            new string[] { Resource_fll.MessageRequestSeted, Resource_fll.MessageRequestRegisters, Resource_fll.MessageRequestData }));
                    }

                }
            }
        }
        #endregion


        #region 内部クラス

        /// <summary>
        /// 内部監視機能用の情報シーケンス管理情報クラスです。
        /// </summary>
        private class InformationSequenceInternalMonitor : FunctionProfile.InformationSequence
        {
            /// <summary>
            /// 返答先の対象識別子
            /// </summary>
            private ushort? idTargetSource;

            /// <summary>
            /// 処理元判定情報
            /// </summary>
            private FunctionInternalMonitor.StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// 書き込み対象レジスタアドレス
            /// </summary>
            private ushort addressTransfer;

            /// <summary>
            /// 書き込み値
            /// </summary>
            private uint valueTransfer;

            /// <summary>
            /// 返答先の機能識別子
            /// </summary>
            private string idFunctionSource = string.Empty;

            /// <summary>
            /// シーケンス識別子
            /// </summary>
            private string idSequenceSource = string.Empty;

            /// <summary>
            /// 最終メッセージ送信時刻
            /// </summary>
            private DateTime timeLastSendingMessageMonitor = DateTime.MinValue;

            /// <summary>
            /// 返答先の対象識別子プロパティ
            /// </summary>
            public ushort? IdTargetSource
            {
                get { return idTargetSource; }
            }

            /// <summary>
            /// 返答先の機能識別子プロパティ
            /// </summary>
            public string IdFunctionSource
            {
                get { return idFunctionSource; }
            }

            /// <summary>
            /// シーケンス識別子プロパティ
            /// </summary>
            public string IdSequenceSource
            {
                get { return idSequenceSource; }
            }

            /// <summary>
            /// 処理元判定情報プロパティ<br />
            /// 設定値に応じて機能稼働制御状態を更新します。
            /// </summary>
            public FunctionInternalMonitor.StatusProcessingSource StatusProcessingSource
            {
                get { return statusProcessingSource; }
                // Setting the state also sets the function's moving status. The three write states
                // mean Move, the periodic states mean Inquiry, and None means Active.
                set
                {
                    statusProcessingSource = value;

                    // 書き込み伝達中である
                    if (FunctionInternalMonitor.StatusProcessingSource.TransferData == statusProcessingSource ||
                        FunctionInternalMonitor.StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOn == statusProcessingSource ||
                        FunctionInternalMonitor.StatusProcessingSource.TransferingManufacturingInformationCategoryWriteEnableBitOff == statusProcessingSource)
                    {
                        // 動作中とする
                        StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Move;
                    }
                    // 周期取得中である
                    else if (FunctionInternalMonitor.StatusProcessingSource.None != statusProcessingSource)
                    {
                        // 問い合わせ中とする
                        StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Inquiry;
                    }
                    // 初期状態である
                    else
                    {
                        // 活性とする
                        StatusFunctionMovingControl = FunctionProfile.StatusFunctionCheck.Active;
                    }
                }
            }

            /// <summary>
            /// 最終メッセージ送信時刻プロパティ
            /// </summary>
            public DateTime TimeLastSendingMessageMonitor
            {
                get { return timeLastSendingMessageMonitor; }
                set { timeLastSendingMessageMonitor = value; }
            }

            /// <summary>
            /// 書き込み対象レジスタアドレスプロパティ
            /// </summary>
            public ushort AddressTransfer
            {
                get { return addressTransfer; }
                set { addressTransfer = value; }
            }

            /// <summary>
            /// 書き込み値プロパティ
            /// </summary>
            public uint ValueTransfer
            {
                get { return valueTransfer; }
                set { valueTransfer = value; }
            }

            /// <summary>
            /// 情報シーケンス管理情報のコンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンス識別子</param>
            /// <param name="idTargetSource">返答先の対象識別子</param>
            /// <param name="idFunctionSource">返答先の機能識別子</param>
            /// <param name="informationMessageTriggerProcessingList">処理トリガー情報リスト</param>
            public InformationSequenceInternalMonitor(string idSequence, ushort? idTargetSource, string idFunctionSource,
                List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList) :
                base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
                // These values are also passed to the base class and kept here for the
                // write-completion notice.
                this.idTargetSource = idTargetSource;
                this.idFunctionSource = idFunctionSource;
                idSequenceSource = idSequence;
            }
        }

        /// <summary>
        /// ハードウェア情報周期取得用の情報モニター情報クラスです。
        /// </summary>
        private class InformationMonitorData
        {
            /// <summary>
            /// シーケンス識別子
            /// </summary>
            private string idSequence;

            /// <summary>
            /// 対象タイマー
            /// </summary>
            private Timer targetTimer;

            /// <summary>
            /// シーケンス識別子プロパティ
            /// </summary>
            public string IdSequence
            {
                get { return idSequence; }
            }

            /// <summary>
            /// 対象タイマープロパティ
            /// </summary>
            public Timer TargetTimer
            {
                get { return targetTimer; }
                set { targetTimer = value; }
            }

            /// <summary>
            /// 情報モニター情報のコンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンス識別子</param>
            public InformationMonitorData(string idSequence)
            {
                this.idSequence = idSequence;
            }
        }
        #endregion

    }
}
