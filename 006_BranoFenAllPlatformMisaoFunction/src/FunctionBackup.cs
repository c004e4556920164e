using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;
using Properties = global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// バックアップ機能クラス
    /// </summary>
    public class FunctionBackup : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// ステータス処理対象 列挙型
        /// </summary>
        private enum StatusProcessingSource
        {
            /// <summary>
            /// 無し
            /// </summary>
            None,

            /// <summary>
            /// メンテナンス情報
            /// </summary>
            InquiryMaintenance,

            /// <summary>
            /// エンコーダ・メンテナンス情報（レジスタ）
            /// </summary>
            InquiryEncoderMaintenanceRegister,

            /// <summary>
            /// エンコーダ・メンテナンス情報（メモリ）
            /// </summary>
            InquiryEncoderMaintenanceMemory,

            /// <summary>
            /// エンコーダ認識用データ
            /// </summary>
            InquiryEncoderActuator,

            /// <summary>
            /// エンコーダパラメータ
            /// </summary>
            InquiryEncoderParameter,

            /// <summary>
            /// パラメータ
            /// </summary>
            InquiryParameter,

            /// <summary>
            /// パラメータ転送処理
            /// </summary>
            TransferringParameter,

            /// <summary>
            /// ポジションデータ
            /// </summary>
            InquiryDataPosition,

            /// <summary>
            /// プレスプログラム
            /// </summary>
            InquiryPressProgram,

            /// <summary>
            /// データ消去処理
            /// </summary>
            ClearingDataPosition,

            /// <summary>
            /// ポジションデータ転送処理
            /// </summary>
            TransferringDataPosition,

            /// <summary>
            /// プレスプログラム転送処理
            /// </summary>
            TransferringPressProgram,

            /// <summary>
            /// ソフトウェアリセット準備
            /// </summary>
            PreparingResetSoftware,

            /// <summary>
            /// ソフトウェアリセット実行
            /// </summary>
            ResettingSoftware,

            /// <summary>
            /// 保存ファイル出力
            /// </summary>
            SavingFile,

            /// <summary>
            /// 保存ファイル読込
            /// </summary>
            ReadingFile
        }

        /// <summary>
        /// ウエイトプロセス 列挙型
        /// </summary>
        /// <remarks>
        /// 保存ファイル・出力読込処理は同じプロセスのため、同じレベルとする。
        /// </remarks>
        private enum WeightProcess
        {
            /// <summary>
            /// 1
            /// </summary>
            Level1 = 1,

            /// <summary>
            /// 2
            /// </summary>
            Level2 = 2,

            /// <summary>
            /// 3
            /// </summary>
            Level3 = 3,

            /// <summary>
            /// 4
            /// </summary>
            Level4 = 4,

            /// <summary>
            /// 5
            /// </summary>
            Level5 = 5,

            /// <summary>
            /// 6
            /// </summary>
            Level6 = 6,

            /// <summary>
            /// 7
            /// </summary>
            Level7 = 7,

            /// <summary>
            /// 8
            /// </summary>
            Level8 = 8
        }

        /// <summary>
        /// データ ファイル・ヘッダ 識別子 列挙型
        /// </summary>
        private enum IdentifierDataFileHeaderBackup
        {
            /// <summary>
            /// エンコーダ機能対応
            /// </summary>
            Enc
        }

        /// <summary>
        /// データエンコーダ 添字 列挙型
        /// </summary>
        private enum IndexDataEncoder
        {
            /// <summary>
            /// ＮＵＭＢＥＲ ＰＡＧＥ
            /// </summary>
            NumberPage,

            /// <summary>
            /// アドレス
            /// </summary>
            Address,

            /// <summary>
            /// データ
            /// </summary>
            Data
        }

        /// <summary>
        /// 拡張パラメータ・ファイル情報 添字 列挙型
        /// </summary>
        private enum IndexInformationExtensionParameterFile
        {
            /// <summary>
            /// 拡張
            /// </summary>
            Extension,

            /// <summary>
            /// コードシステム
            /// </summary>
            CodeSystem,

            /// <summary>
            /// コード・ユニット
            /// </summary>
            CodeUnit,

            /// <summary>
            /// スレーブマシン名
            /// </summary>
            NameMachineSlave,

            /// <summary>
            /// 制限拡張リスト
            /// </summary>
            ListRestrictionExtension,

            /// <summary>
            /// 変換可能拡張リスト
            /// </summary>
            ListExtensionCanConvert
        }

        /// <summary>
        /// 機能を特定する識別子
        /// </summary>
        public override string IdFunction
        {
            get
            {
                return idFunction;
            }
        }

        /// <summary>
        /// 機能を特定する識別子
        /// </summary>
        private string idFunction = string.Empty;

        /// <summary>
        /// トリガ処理リスト
        /// </summary>
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// プレスプログラムに対応している場合true
        /// </summary>
        /// <remarks>
        /// 未確認の場合はnull、確認中の場合はnull以外になる。
        /// </remarks>
        private bool? isSupportServoPress;

        /// <summary>
        /// 拡張バックアップファイル・情報全て
        /// </summary>
        private ExtensionBackupFile[] informationExtensionBackupFileAll;

        /// <summary>
        /// 拡張バックアップファイル・情報リスト
        /// </summary>
        /// <remarks>
        /// レジスタ情報に存在しない拡張を変換拡張リストから除外したもの
        /// </remarks>
        private Dictionary<byte, Dictionary<byte, Dictionary<string, List<string>>>> informationListExtensionBackupFileCanConvert;

        /// <summary>
        /// 一度に処理できる合計機能転送処理時間[ms]
        /// </summary>
        private const int TotalFunctionTransferProcessing1Time = 2;

        /// <summary>
        /// 最大進捗率の割合[%]
        /// </summary>
        private const int RateProgressMaximumTransferParameter = 50;

        /// <summary>
        /// 桁数小数点以下の桁数指定：上判定
        /// </summary>
        private const int DigitsDecimalPlacesNotingLendecPos = 2;

        /// <summary>
        /// 桁数小数点以下の桁数指定：プレス
        /// </summary>
        private const int DigitsDecimalPlacesPressProgram = 3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idTarget">対象を特定する識別子</param>
        /// <param name="VirtualSlaveMachine">仮想スレーブマシン</param>
        /// <param name="virtualFile">仮想ファイル</param>
        /// <param name="virtualDb">仮想データベース</param>
        /// <param name="parametersStartup">初期起動パラメータ郡</param>
        /// <param name="parametersNormal">通常起動パラメータ郡</param>
        /// <param name="pathDirectoryApplicationAssembly">アセンブリのアプリケーションディレクトリのパス</param>
        /// <param name="pathDirectoryApplicationArea">データのアプリケーションディレクトリのパス</param>
        public FunctionBackup(
            ushort? idTarget,
            VirtualSlaveMachine VirtualSlaveMachine,
            VirtualFile virtualFile,
            VirtualDb virtualDb,
            Dictionary<string, string> parametersStartup,
            Dictionary<string, string> parametersNormal,
            string pathDirectoryApplicationAssembly,
            string pathDirectoryApplicationArea)
            :
            base(
                idTarget,
                VirtualSlaveMachine,
                virtualFile,
                virtualDb,
                parametersStartup,
                parametersNormal,
                pathDirectoryApplicationAssembly,
                pathDirectoryApplicationArea)
        {
            // At least one of the file and the database must be given. Either one alone is
            // accepted.
            if (virtualFile == null && virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            this.idFunction = IdFunctionFunctionLayer.Backup.ToString();

            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();

            if (VirtualSlaveMachine != null)
            {
                codeSystem = VirtualSlaveMachine.CodeSystem.ToString(Properties.Resource_fll.HexadecimalFormatString001);

                codeUnit = VirtualSlaveMachine.CodeUnit.ToString(Properties.Resource_fll.HexadecimalFormatString001);

                version = VirtualSlaveMachine.Version.ToString(Properties.Resource_fll.HexadecimalFormatString003);

                // The axis number is the slave address minus 1. Example: address 1 gives axis 0.
                numberAxis = (VirtualSlaveMachine.AddressSlave - 1).ToString(Properties.Resource_fll.HexadecimalFormatString001);
            }

            // 拡張バックアップファイル
            try
            {
                // A database failure leaves an empty array. GetTypeFormatFile then queries the
                // database again.
                informationExtensionBackupFileAll = GetFileExtension(null, null).ToArray();
            }
            catch
            {
                informationExtensionBackupFileAll = new ExtensionBackupFile[0];
            }

            // 取得/機能/ステータス ---> ステータス通知
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestFunction, Properties.Resource_fll.MessageRequestStatus, null, GetFunctionStatus);

            // 取得/バックアップ/拡張 ---> 取得済/バックアップ/拡張
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestExtension, ProcessCheckBackupStatus, ExecuteGetBackupExtension);

            // 取得/バックアップ/データ ---> 取得済/バックアップ/データ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestGet, Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestData, ProcessCheckBackupStatus, ExecuteGetBackupData);

            // 準備/バックアップ/ステータス ---> 準備済/バックアップ/ステータス
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestCheck, Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestStatus, null, ExecuteCheckBackupStatus);

            // 転送/バックアップ/データ ---> 転送済/バックアップ/データ
            AddTriggerProcessingInformationMessageCommunicationConstructer(informationMessageTriggerProcessingList, Properties.Resource_fll.MessageRequestTransfer, Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestData, ProcessCheckBackupStatus, ExecuteTransferBackupData);
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~FunctionBackup()
        {
            Abort();

            try
            {
                informationMessageTriggerProcessingList = null;
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// 終了処理（デストラクタ）
        /// </summary>
        /// <remarks>
        /// 終了処理はリソース解放の一種でありデストラクタと同じ意味。
        /// FunctionLayerクラス等ではデストラクタは記述できないため、終了処理という名前になった。
        /// </remarks>
        public override void Abort()
        {
            try
            {
                foreach (string informationSequenceKey in GetInformationSequence<InformationSequence>().Keys)
                {
                    Abort(informationSequenceKey);
                }
            }
            catch
            {
                ;//Nop
            }
        }

        /// <summary>
        /// メッセージ交換処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 機能別シーケンス情報を格納
            AddInformationSequence(idSequence, new InformationSequenceBackup(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));

            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }

        /// <summary>
        /// 要求バックアップ・準備可否確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <returns>結果確認値</returns>
        private ResultCheckCommand ProcessCheckBackupStatus(string idSequence)
        {
            //リスクアセスメント処理(2023/05/13) ---->
            List<string> options = new List<string>();
            options.Clear();
            List<string> details = new List<string>();
            details.Clear();

            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageRequestBackup;

            if (VirtualSlaveMachine != null)
            {
                // 処理対象可否判定
                if (TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine ||
                    TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine)
                {
                    status = StatusResultCheck.True;
                }
                else
                {
                    codeErrorApplication = ErrorApplication.TypeSlaveMachineImpropriety;
                    options.Add(string.Empty);
                    options.Add(string.Empty);
                    options.Add(VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                    options.Add(GetCodeMachine(VirtualSlaveMachine));
                    options.Add(VirtualSlaveMachine.TypeSlaveMachine.ToString());
                }
            }
            else
            {
                status = StatusResultCheck.True;
            }

            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, options.ToArray(), details.ToArray());
            //<---- リスクアセスメント処理(2023/05/13)
        }

        // StartOf バックアップ機能管理フェーズ -->

        /// <summary>
        /// バックアップ機能の拡張取得処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetBackupExtension(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageSend = new List<string>();
            messageSend.Clear();
            try
            {
                messageSend.Add(Properties.Resource_fll.MessageResponseGot);
                messageSend.Add(Properties.Resource_fll.MessageResponseBackup);
                messageSend.Add(Properties.Resource_fll.MessageResponseExtension);

                // <<< リスクアセスメント処理(2023/05/17);
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                // >>>;

                byte? codeSystem = null;
                byte? codeUnit = null;
                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
                {
                    // <<< リスクアセスメント処理(2023/05/17);
                    if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], Properties.Resource_fll.RegexPatternStringHexadecimalLength02))
                    {
                        codeSystem = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)], System.Globalization.NumberStyles.HexNumber);

                        if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                        {
                            // <<< リスクアセスメント処理(2023/05/17);
                            if (Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], Properties.Resource_fll.RegexPatternStringHexadecimalLength02))
                            {
                                codeUnit = byte.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], System.Globalization.NumberStyles.HexNumber);
                                
                                // スレーブマシンが導出できている場合は、指定値は破棄する。
                                if (VirtualSlaveMachine == null)
                                {
                                    // 情報を取得(対象マシン限定の場合は、受信した情報で進める。)
                                    this.codeSystem = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                                    this.codeUnit = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                                }
                            }
                            else
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                            // >>>
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    // >>>;
                }

                // バックアップ・ファイル拡張
                List<ExtensionBackupFile> listFileExtension = GetFileExtension(codeSystem, codeUnit);
                if (listFileExtension.Count != 0)
                {
                    // The table of convertible extensions is built only on the first request and
                    // then kept for the life of the instance.
                    if (informationListExtensionBackupFileCanConvert == null)
                    {
                        // 変換可能な拡張を取得
                        Dictionary<byte, Dictionary<byte, Dictionary<string, List<string>>>> informationListExtensionBackupFileCanConvertAll = new Dictionary<byte, Dictionary<byte, Dictionary<string, List<string>>>>();
                        informationListExtensionBackupFileCanConvertAll.Clear();
                        {
                            // A temporary sequence is registered only for the parameter extension
                            // query and is removed right after it.
                            string idSequenceTemporary = Guid.NewGuid().ToString(Properties.Resource_fll.StringGuidFormat);
                            this.AddInformationSequence(idSequenceTemporary, new InformationSequenceBackup(idSequenceTemporary, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList));

                            // パラメータ制御/取得/パラメータ/拡張
                            MessageExchangeEventArgs receiveBackupId = new MessageExchangeEventArgs(
                                this.IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(),
                                idSequenceTemporary,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,
                                    Properties.Resource_fll.MessageRequestParameter,
                                    Properties.Resource_fll.MessageRequestExtension,
                                }
                            );

                            // 取得済メッセージ
                            ExchangeMessageHasResponseCheck(this, receiveBackupId, Properties.Resource_fll.MessageResponseGot);

                            this.RemoveInformationSequence(idSequenceTemporary);

                            {
                                // レジスタ情報
                                Dictionary<byte, Dictionary<byte, List<string[]>>> informationRegisterBackup = new Dictionary<byte, Dictionary<byte, List<string[]>>>();
                                informationRegisterBackup.Clear();
                                Dictionary<byte, Dictionary<byte, List<string>>> informationRegisterNumber = new Dictionary<byte, Dictionary<byte, List<string>>>();
                                informationRegisterNumber.Clear();

                                // 拡張パラメータ・ファイル
                                List<ExtensionParameterFile> listFileExtensionParameterFile = GetListInformationDatabase<ExtensionParameterFile>(new ExtensionParameterFile(null, null));
                                // Each response line is split on commas. Fields 1 and 2 are hex
                                // codes, field 0 is the register number and field 5 is a
                                // semicolon-separated extension list.
                                for (int indexMessageRequest = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); indexMessageRequest < receiveBackupId.MessageResponse.GetLength(0); indexMessageRequest++)
                                {
                                    string[] informationData = receiveBackupId.MessageResponse[indexMessageRequest].Split(Properties.Resource_fll.StringComma[0]);
                                    byte codeSystemInformationData = byte.Parse(informationData[1], System.Globalization.NumberStyles.HexNumber);
                                    byte codeUnitInformationData = byte.Parse(informationData[2], System.Globalization.NumberStyles.HexNumber);

                                    // 情報生成
                                    if (!informationRegisterBackup.ContainsKey(codeSystemInformationData))
                                    {
                                        informationRegisterBackup.Add(codeSystemInformationData, new Dictionary<byte, List<string[]>>());
                                        informationRegisterBackup[codeSystemInformationData].Clear();
                                        informationRegisterNumber.Add(codeSystemInformationData, new Dictionary<byte, List<string>>());
                                        informationRegisterNumber[codeSystemInformationData].Clear();
                                    }
                                    if (!informationRegisterBackup[codeSystemInformationData].ContainsKey(codeUnitInformationData))
                                    {
                                        informationRegisterBackup[codeSystemInformationData].Add(codeUnitInformationData, new List<string[]>());
                                        informationRegisterBackup[codeSystemInformationData][codeUnitInformationData].Clear();
                                        informationRegisterNumber[codeSystemInformationData].Add(codeUnitInformationData, new List<string>());
                                        informationRegisterNumber[codeSystemInformationData][codeUnitInformationData].Clear();
                                    }

                                    // ドライバコントロール
                                    List<AttributeSlaveMachine> listRegisterControl = GetListInformationDatabase<AttributeSlaveMachine>(new AttributeSlaveMachine(codeSystemInformationData, codeUnitInformationData));

                                    // 化ける防止、ファイル拡張ごとにグループ化
                                    List<string> listRestrictionAfteWork = new List<string>();
                                    listRestrictionAfteWork.Clear();
                                    foreach (string informationDataFileExtension in informationData[5].Split(Properties.Resource_fll.StringSemicolon[0]))
                                    {
                                        foreach (ExtensionParameterFile informationDataExtensionParameterFile in listFileExtensionParameterFile)
                                        {
                                            if (informationDataFileExtension == informationDataExtensionParameterFile.Extensions)
                                            {
                                                // 制御範囲を検査し、処理対象として含むファイル拡張を判定する。
                                                List<AttributeSlaveMachine> listRestrictionSlaveMachineExtension = GetListInformationDatabase<AttributeSlaveMachine>(new AttributeSlaveMachine(informationDataExtensionParameterFile.CodeSystem, informationDataExtensionParameterFile.CodeUnit));
                                                foreach (AttributeSlaveMachine SlaveMachine in listRegisterControl)
                                                {
                                                    foreach (AttributeSlaveMachine SlaveMachineRestriction in listRestrictionSlaveMachineExtension)
                                                    {
                                                        // An extension is kept when any control method bit
                                                        // overlaps between the machine and the extension's
                                                        // restriction entry. The Contains check adds each
                                                        // extension only once.
                                                        if ((SlaveMachine.MethodControlSlaveMachine & SlaveMachineRestriction.MethodControlSlaveMachine) != 0 && !listRestrictionAfteWork.Contains(informationDataFileExtension))
                                                        {
                                                            listRestrictionAfteWork.Add(informationDataFileExtension);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    informationRegisterBackup[codeSystemInformationData][codeUnitInformationData].Add(listRestrictionAfteWork.ToArray());
                                    informationRegisterNumber[codeSystemInformationData][codeUnitInformationData].Add(informationData[0]);
                                }

                                // 変換可能な拡張を取得
                                Dictionary<string, List<string>> informationExtensionForInformationRegisterNumber = new Dictionary<string, List<string>>();
                                informationExtensionForInformationRegisterNumber.Clear();
                                for (int indexInformationExtension = 0; indexInformationExtension < informationExtensionBackupFileAll.GetLength(0); indexInformationExtension++)
                                {
                                    if (!informationListExtensionBackupFileCanConvertAll.ContainsKey((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem))
                                    {
                                        informationListExtensionBackupFileCanConvertAll.Add((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem, new Dictionary<byte, Dictionary<string, List<string>>>());
                                        informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem].Clear();
                                    }
                                    if (!informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem].ContainsKey((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit))
                                    {
                                        informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem].Add((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit, new Dictionary<string, List<string>>());
                                        informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit].Clear();
                                    }

                                    // バックアップファイル拡張から情報を作成
                                    if (!informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit].ContainsKey(informationExtensionBackupFileAll[indexInformationExtension].Extension))
                                    {
                                        informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit].Add(informationExtensionBackupFileAll[indexInformationExtension].Extension, new List<string>());
                                        informationListExtensionBackupFileCanConvertAll[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][informationExtensionBackupFileAll[indexInformationExtension].Extension].Clear();
                                    }

                                    // コードが一致した情報は、変換対象の拡張として利用。さらに、機能解除用のバックアップファイル拡張を、拡張に持つバックアップファイル拡張も、拡張リストに格納する。
                                    if (informationRegisterNumber.ContainsKey((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem) && informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem].ContainsKey((byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit))
                                    {
                                        for (int indexInformationRegisterNumber = 0; indexInformationRegisterNumber < informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit].Count; indexInformationRegisterNumber++)
                                        {
                                            if (!informationExtensionForInformationRegisterNumber.ContainsKey(informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][indexInformationRegisterNumber]))
                                            {
                                                informationExtensionForInformationRegisterNumber.Add(informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][indexInformationRegisterNumber], new List<string>());
                                                informationExtensionForInformationRegisterNumber[informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][indexInformationRegisterNumber]].Clear();
                                            }

                                            if (!informationExtensionForInformationRegisterNumber[informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][indexInformationRegisterNumber]].Contains(informationExtensionBackupFileAll[indexInformationExtension].Extension))
                                            {
                                                informationExtensionForInformationRegisterNumber[informationRegisterNumber[(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeSystem][(byte)informationExtensionBackupFileAll[indexInformationExtension].CodeUnit][indexInformationRegisterNumber]].Add(informationExtensionBackupFileAll[indexInformationExtension].Extension);
                                            }
                                        }
                                    }
                                }

                                // 変換可能な拡張をスレーブマシン(軸)単位に格納、ただし、ファイル拡張の制約条件に一致するファイル拡張のみ。
                                foreach (byte informationRegisterBackupKeyCodeSystem in informationRegisterBackup.Keys.ToArray())
                                {
                                    if (informationListExtensionBackupFileCanConvertAll.ContainsKey(informationRegisterBackupKeyCodeSystem))
                                    {
                                        foreach (byte informationRegisterBackupKeyCodeUnit in informationRegisterBackup[informationRegisterBackupKeyCodeSystem].Keys.ToArray())
                                        {
                                            if (informationListExtensionBackupFileCanConvertAll[informationRegisterBackupKeyCodeSystem].ContainsKey(informationRegisterBackupKeyCodeUnit) && 0 < informationRegisterBackup[informationRegisterBackupKeyCodeSystem][informationRegisterBackupKeyCodeUnit].Count)
                                            {
                                                foreach (string[] informationDataCanConvert in informationRegisterBackup[informationRegisterBackupKeyCodeSystem][informationRegisterBackupKeyCodeUnit].ToArray())
                                                {
                                                    for (int indexInformationDataCanConvert = 0; indexInformationDataCanConvert < informationDataCanConvert.GetLength(0); indexInformationDataCanConvert++)
                                                    {
                                                        if (informationExtensionForInformationRegisterNumber.ContainsKey(informationDataCanConvert[indexInformationDataCanConvert]))
                                                        {
                                                            foreach (string extension in informationListExtensionBackupFileCanConvertAll[informationRegisterBackupKeyCodeSystem][informationRegisterBackupKeyCodeUnit].Keys.ToArray())
                                                            {
                                                                for (int indexExtension = 0; indexExtension < informationExtensionForInformationRegisterNumber[informationDataCanConvert[indexInformationDataCanConvert]].Count; indexExtension++)
                                                                {
                                                                    if (!informationListExtensionBackupFileCanConvertAll[informationRegisterBackupKeyCodeSystem][informationRegisterBackupKeyCodeUnit][extension].Contains(informationExtensionForInformationRegisterNumber[informationDataCanConvert[indexInformationDataCanConvert]][indexExtension]))
                                                                    {
                                                                        informationListExtensionBackupFileCanConvertAll[informationRegisterBackupKeyCodeSystem][informationRegisterBackupKeyCodeUnit][extension].Add(informationExtensionForInformationRegisterNumber[informationDataCanConvert[indexInformationDataCanConvert]][indexExtension]);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                informationListExtensionBackupFileCanConvert = informationListExtensionBackupFileCanConvertAll;
                            }
                        }
                    }

                    for (int indexListFileExtension = 0; indexListFileExtension < listFileExtension.Count; indexListFileExtension++)
                    {
                        messageSend.Add(string.Join(Properties.Resource_fll.StringComma, new string[]
                        {
                            listFileExtension[indexListFileExtension].Extension,
                            ((byte)listFileExtension[indexListFileExtension].CodeSystem).ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            ((byte)listFileExtension[indexListFileExtension].CodeUnit).ToString(Properties.Resource_fll.HexadecimalFormatString001),
                            listFileExtension[indexListFileExtension].NameSlaveMachine,
                            GetListTypeRestrictionExtension(listFileExtension[indexListFileExtension].TypeRestrictionExtension),
                            string.Join(Properties.Resource_fll.StringSemicolon, informationListExtensionBackupFileCanConvert[(byte)listFileExtension[indexListFileExtension].CodeSystem][(byte)listFileExtension[indexListFileExtension].CodeUnit][listFileExtension[indexListFileExtension].Extension]),
                            listFileExtension[indexListFileExtension].HasParameter.ToString().ToLower(),
                            listFileExtension[indexListFileExtension].HasPositionData.ToString().ToLower(),
                            listFileExtension[indexListFileExtension].HasPressProgram.ToString().ToLower()
                        }));
                    }
                }
            }
            finally
            {
                RemoveInformationSequence(idSequence);
            }

            return messageSend.ToArray();
        }

        /// <summary>
        /// バックアップ機能のデータ取得処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGetBackupData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageSend = new List<string>();
            messageSend.Clear();
            messageSend.Add(Properties.Resource_fll.MessageResponseGot);
            messageSend.Add(Properties.Resource_fll.MessageResponseBackup);
            messageSend.Add(Properties.Resource_fll.MessageResponseData);
            try
            {
                // オフセット文字数指定
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    // ファイルパスか切替
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestFile))
                    {
                        informationSequenceBackup.PathFileBackup = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

                        ReadFileBackup(idSequence, messageRequest);

                        // データ取得済メッセージ ---> 設定/本機/データ/本機
                        List<string> targetProcess = new List<string>();
                        targetProcess.Clear();
                        foreach (string idInformationHeader in informationSequenceBackup.DictionaryFileInformationHeader.Keys)
                        {
                            targetProcess.Add(Properties.Resource_fll.StringSemicolon + string.Join(Properties.Resource_fll.StringEqual, idInformationHeader, informationSequenceBackup.DictionaryFileInformationHeader[idInformationHeader]));
                        }

                        // 値の設定
                        string digitsDecimalPlacesDataPosition = string.Empty;
                        if (informationSequenceBackup.DictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()))
                        {
                            GetInformationSlaveMachineHeaderFile(TypeFormatFile.OriginalHeader);

                            // 桁数小数点以下の桁数が存在しない場合は2とする
                            if (informationSequenceBackup.DictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()))
                            {
                                // Lendec_Pos is stored in hex and is passed on in decimal.
                                // Example: "000A" becomes "10". When the key is missing, 2 is
                                // used.
                                digitsDecimalPlacesDataPosition = uint.Parse(informationSequenceBackup.DictionaryFileInformationHeader[IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()], System.Globalization.NumberStyles.HexNumber).ToString();
                            }
                            else
                            {
                                digitsDecimalPlacesDataPosition = DigitsDecimalPlacesNotingLendecPos.ToString();
                            }
                        }
                        else if (informationSequenceBackup.DictionaryFileInformationHeader.ContainsKey(IdentifierFileCommonHeader.SlaveMachine.ToString()))
                        {
                            GetInformationSlaveMachineHeaderFile(TypeFormatFile.CommonHeader);

                            // Common-header files use 0 decimal places.
                            digitsDecimalPlacesDataPosition = 0.ToString();
                        }
                        else
                        {
                            throw new MessageTriggerProcessingException(51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, string.Join(Properties.Resource_fll.StringNewLine, targetProcess) });
                        }
                        string[] informationHeaderSlaveMachine = new string[]{
                            codeSystem,
                            codeUnit,
                            version,
                            GetAddressSlave().ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        };
                        messageSend.Add(string.Join(Properties.Resource_fll.StringComma, informationHeaderSlaveMachine));

                        // This takes the first extension row for the header's codes and needs at
                        // least one such row.
                        ExtensionBackupFile fileExtension = GetFileExtension(byte.Parse(codeSystem, System.Globalization.NumberStyles.HexNumber), byte.Parse(codeUnit, System.Globalization.NumberStyles.HexNumber))[0];
                        messageSend.Add(fileExtension.HasParameter.ToString().ToLower());
                        messageSend.Add(fileExtension.HasPositionData.ToString().ToLower());
                        messageSend.Add(fileExtension.HasPressProgram.ToString().ToLower());

                        try
                        {
                            // 設定/サポート/データ/ローカル
                            List<string> modbus = new List<string>();
                            modbus.Clear();
                            modbus.Add(Properties.Resource_fll.MessageRequestSet);
                            modbus.Add(Properties.Resource_fll.MessageRequestSupport);
                            modbus.Add(Properties.Resource_fll.MessageRequestData);
                            modbus.Add(Properties.Resource_fll.MessageRequestLocal);
                            modbus.Add(informationHeaderSlaveMachine[0] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[1] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[2] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[3]);

                            modbus.AddRange(informationSequenceBackup.ListDataRegisterFile);
                            ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.SupportMonitor.ToString(), idSequence, modbus.ToArray()), Properties.Resource_fll.MessageResponseSeted);

                            if (fileExtension.HasParameter)
                            {
                                // 設定/パラメータ/データ/ローカル
                                List<string> modbusParameter = new List<string>();
                                modbusParameter.Clear();
                                modbusParameter.Add(Properties.Resource_fll.MessageRequestSet);
                                modbusParameter.Add(Properties.Resource_fll.MessageRequestParameter);
                                modbusParameter.Add(Properties.Resource_fll.MessageRequestData);
                                modbusParameter.Add(Properties.Resource_fll.MessageRequestLocal);
                                modbusParameter.Add(informationHeaderSlaveMachine[0] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[1] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[2] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[3]);

                                modbusParameter.AddRange(informationSequenceBackup.ListDataRegisterFile);
                                ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence, modbusParameter.ToArray()), Properties.Resource_fll.MessageResponseSeted);
                            }

                            // 設定/ポジションデータ/データ/ローカル/レジスタ/桁数小数点以下の桁数,スレーブマシン
                            if (fileExtension.HasPositionData)
                            {
                                List<string> modbusPositionData = new List<string>();
                                modbusPositionData.Clear();
                                modbusPositionData.Add(Properties.Resource_fll.MessageRequestSet);
                                modbusPositionData.Add(Properties.Resource_fll.MessageRequestPosition);
                                modbusPositionData.Add(Properties.Resource_fll.MessageRequestData);
                                modbusPositionData.Add(Properties.Resource_fll.MessageRequestLocal);
                                modbusPositionData.Add(Properties.Resource_fll.MessageRequestRegister);
                                modbusPositionData.Add(informationHeaderSlaveMachine[0] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[1] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[2] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[3]);
                                modbusPositionData.Add(digitsDecimalPlacesDataPosition);

                                modbusPositionData.AddRange(informationSequenceBackup.ListDataRegisterFile);
                                ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), idSequence, modbusPositionData.ToArray()), Properties.Resource_fll.MessageResponseSeted);
                            }
                            // 設定/プレスプログラム/データ/ローカル/レジスタ/桁数小数点以下の桁数,スレーブマシン
                            else if (fileExtension.HasPressProgram)
                            {
                                // Press programs always use 3 decimal places, whatever the file
                                // header says.
                                digitsDecimalPlacesDataPosition = DigitsDecimalPlacesPressProgram.ToString();

                                List<string> modbusPressProgram = new List<string>();
                                modbusPressProgram.Clear();
                                modbusPressProgram.Add(Properties.Resource_fll.MessageRequestSet);
                                modbusPressProgram.Add(Properties.Resource_fll.MessageRequestPress);
                                modbusPressProgram.Add(Properties.Resource_fll.MessageRequestData);
                                modbusPressProgram.Add(Properties.Resource_fll.MessageRequestLocal);
                                modbusPressProgram.Add(Properties.Resource_fll.MessageRequestRegister);
                                modbusPressProgram.Add(informationHeaderSlaveMachine[0] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[1] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[2] + Properties.Resource_fll.StringComma + informationHeaderSlaveMachine[3]);
                                modbusPressProgram.Add(digitsDecimalPlacesDataPosition);

                                modbusPressProgram.AddRange(informationSequenceBackup.ListDataRegisterFile);
                                ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(IdTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), idSequence, modbusPressProgram.ToArray()), Properties.Resource_fll.MessageResponseSeted);
                            }
                        }
                        catch (Exception ex)
                        {
                            string ss = string.Join(Properties.Resource_fll.StringNewLine, targetProcess);
                            ss += Properties.Resource_fll.StringNewLine + string.Join(Properties.Resource_fll.StringNewLine, informationSequenceBackup.ListDataRegisterFile);
                            throw new MessageTriggerProcessingException(ex, 51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, ss });
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }
            finally
            {
                RemoveInformationSequence(idSequence);
            }

            return messageSend.ToArray();
        }

        /// <summary>
        /// 準備/バックアップ/ステータス
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteCheckBackupStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // オフセット文字数指定
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true) || CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            // 関数開始前処理
            string typeProcessing = string.Empty;
            ResultCheckCommand resultCheckCommand = null;
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = ProcessCheckBackupStatus(idSequence);
            }
            else
            {
                typeProcessing = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                // オフセット文字数指定
                if (messageRequest.GetLength(0) != Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2)
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
                else
                {
                    // 拡張機能
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestTransfer))
                    {
                        // 対象、実行可否判定
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestBackup) || CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestRestoration))
                        {
                            try
                            {
                                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestBackup))
                                {
                                    resultCheckCommand = ProcessCheckBackupStatusTransferBackup(idSequence, string.Empty, string.Empty);
                                }
                                else
                                {
                                    resultCheckCommand = ProcessCheckBackupStatusTransferRestoration(idSequence, string.Empty);
                                }
                            }
                            catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                            {
                                resultCheckCommand = new ResultCheckCommand(StatusResultCheck.Failure, (ErrorApplication)exceptionMessageTriggerProcessing.CodeDecision, exceptionMessageTriggerProcessing.HistoryTargetProcess, exceptionMessageTriggerProcessing.Details, new string[0]);
                            }
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                }
            }
            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], typeProcessing, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// バックアップ機能のデータ転送処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteTransferBackupData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageSend = new List<string>();
            messageSend.Clear();
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                try
                {
                    // オフセット文字数指定
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    // ファイルパスか切替
                    List<StatusProcessingSource> listStatusProcessingSource = new List<StatusProcessingSource>();
                    listStatusProcessingSource.Clear();
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestBackup))
                    {
                        // 保存/出力
                        listStatusProcessingSource.Add(StatusProcessingSource.InquiryParameter);
                        listStatusProcessingSource.Add(StatusProcessingSource.SavingFile);

                        // ファイルパス
                        if (string.Empty == messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1])
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                        informationSequenceBackup.PathFileBackup = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

                        string extension = GetExtensionPathFile(informationSequenceBackup.PathFileBackup);
                        GetTypeFormatFile(extension, informationSequenceBackup.PathFileBackup, Properties.Resource_fll.MessageRequestBackup, TypeRestrictionExtension.DisabledWrite);

                        // バックアップ機能制御/取得
                        ResultCheckCommand resultCheckCommand = ProcessCheckBackupStatusTransferBackup(idSequence, Properties.Resource_fll.MessageRequestData, informationSequenceBackup.PathFileBackup);
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // バックアップエンコーダパラメータ
                        if (GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.ActuatorRecognitionFunction))
                        {
                            listStatusProcessingSource.Add(StatusProcessingSource.InquiryEncoderParameter);
                        }

                        // サーボプレスコントローラ確認
                        if (TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // The servo press support answer is asked once per instance and then
                            // reused by later backups and restores.
                            if (isSupportServoPress == null)
                            {
                                isSupportServoPress = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.ServoPress);
                            }

                            // サーボプレスコントローラ対応の時
                            if (isSupportServoPress.Value)
                            {
                                // バックアッププレスプログラム取得
                                listStatusProcessingSource.Add(StatusProcessingSource.InquiryPressProgram);
                            }
                            else
                            {
                                // バックアップポジションデータ取得
                                listStatusProcessingSource.Add(StatusProcessingSource.InquiryDataPosition);
                            }
                        }

                        // メンテナンス管理機能制御/取得判定
                        if (CheckCanGetMaintenance(idSequence, false))
                        {
                            // 取得可能ならば、メンテナンス情報をファイル保存する。
                            listStatusProcessingSource.Add(StatusProcessingSource.InquiryMaintenance);
                            // Both encoder maintenance phases are added only when the
                            // register-only check passes.
                            if (CheckCanGetMaintenance(idSequence, true))
                            {
                                // メンテナンス管理の機能制御が、レジスタのみならば、エンコーダメンテナンス情報（レジスタ）もファイル保存する。
                                listStatusProcessingSource.Add(StatusProcessingSource.InquiryEncoderMaintenanceRegister);
                                // メンテナンス機能のメンテナンス管理が取得可能ならば、エンコーダメンテナンス情報（メモリ）もファイル保存する。
                                listStatusProcessingSource.Add(StatusProcessingSource.InquiryEncoderMaintenanceMemory);
                            }
                        }

                        // ウエイトプロセスで重みを求める
                        double totalWeihgtProcess = 0.0;
                        foreach (StatusProcessingSource informationListStatusProcessingSource in listStatusProcessingSource)
                        {
                            totalWeihgtProcess += GetWeightProcessStatusProcessing(informationListStatusProcessingSource);
                        }
                        foreach (StatusProcessingSource informationListStatusProcessingSource in listStatusProcessingSource)
                        {
                            // Each phase gets its weight as a percentage of the total. Example for
                            // a backup: InquiryParameter 4, SavingFile 1, InquiryDataPosition 8
                            // and InquiryMaintenance 3 make 16, so the phases get 25, 6.25, 50 and
                            // 18.75 percent. The total is never zero because the list always
                            // contains InquiryParameter and SavingFile.
                            informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.Add(informationListStatusProcessingSource.ToString(), GetWeightProcessStatusProcessing(informationListStatusProcessingSource) * 100 / totalWeihgtProcess);
                        }

                        // トリガ・トリガ - ステータス - レジスタ/情報取得処理追加
                        FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                        AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingParameterData);
                        AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, null, ExecuteGotParameterData);
                        informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                        // 取得/パラメータ機能制御/取得情報
                        if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryEncoderParameter.ToString()))
                        {
                            informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryEncoderParameter;
                            MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                IdTarget,
                                IdFunctionFunctionLayer.ParameterControl.ToString(),
                                idSequence,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,
                                    Properties.Resource_fll.MessageRequestParameter,
                                    Properties.Resource_fll.MessageRequestData,
                                    Properties.Resource_fll.MessageRequestEncoder,
                                    Properties.Resource_fll.MessageRequestRegister,
                                    Properties.Resource_fll.MessageRequestTrue
                                }
                            );
                            ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                        }
                        // 開始 ---> 取得/パラメータ機能制御/取得情報
                        else
                        {
                            informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryParameter;
                            MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                IdTarget,
                                    IdFunctionFunctionLayer.ParameterControl.ToString(),
                                    idSequence,
                                    new string[]
                                    {
                                        Properties.Resource_fll.MessageRequestGet,
                                        Properties.Resource_fll.MessageRequestParameter,
                                        Properties.Resource_fll.MessageRequestData,
                                        Properties.Resource_fll.MessageRequestMachine,
                                        Properties.Resource_fll.MessageRequestRegister,
                                        true.ToString().ToLower()
                                    }
                            );
                            try
                            {
                                ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                            }
                            catch (Exception ex)
                            {
                                // Only the low byte of IdTarget is shown in the error.
                                throw new MessageTriggerProcessingException(ex, 51680, messageRequest[1], new string[] { ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                            }
                        }
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestRestoration))
                    {
                        // 提供/保存/出力
                        listStatusProcessingSource.Add(StatusProcessingSource.ReadingFile);
                        listStatusProcessingSource.Add(StatusProcessingSource.TransferringParameter);

                        // 制御確認
                        ResultCheckCommand resultCheckCommand = ProcessCheckBackupStatusTransferRestoration(idSequence, Properties.Resource_fll.MessageRequestData);
                        CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                        // ファイルパス
                        informationSequenceBackup.PathFileBackup = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];

                        ReadFileBackup(idSequence, messageRequest);

                        // サーボプレスコントローラ確認
                        try
                        {
                            if (isSupportServoPress == null)
                            {
                                isSupportServoPress = GetSupportFunctionStatus(IdTarget, idSequence, ObjectSupport.ServoPress);
                            }

                            // サーボプレスコントローラ対応の時
                            if (isSupportServoPress.Value)
                            {
                                // データポジション取得の機能ステータス
                                // プレスプログラム転送処理を追加
                                listStatusProcessingSource.Add(StatusProcessingSource.TransferringPressProgram);
                            }
                            else
                            {
                                // データポジション取得処理
                                // データポジション取得の機能ステータス
                                GetFormatPositionData(idSequence, informationSequenceBackup);
                                // Only the 32-word position format adds the software-reset
                                // preparation and reset phases. Clearing is added only when the
                                // device reports at least one position.
                                if (FormatPositionData.Rc32Word.ToString() == informationSequenceBackup.FormatPositionData)
                                {
                                    // RC/データポジション（32WORD）用ソフトウェアリセット準備
                                    listStatusProcessingSource.Add(StatusProcessingSource.PreparingResetSoftware);

                                    // RC/データポジション（32WORD）用ソフトウェアリセット
                                    listStatusProcessingSource.Add(StatusProcessingSource.ResettingSoftware);

                                    // RC/データポジション（32WORD）消去処理
                                    if (0 != informationSequenceBackup.CountMaximumDataPosition)
                                    {
                                        listStatusProcessingSource.Add(StatusProcessingSource.ClearingDataPosition);
                                    }
                                }
                                // ポジションデータ転送処理
                                if (0 != informationSequenceBackup.CountMaximumDataPosition)
                                {
                                    listStatusProcessingSource.Add(StatusProcessingSource.TransferringDataPosition);
                                }
                            }

                            // ウエイトプロセスで重みを求める
                            double totalWeihgtProcess = 0;
                            foreach (StatusProcessingSource informationListStatusProcessingSource in listStatusProcessingSource)
                            {
                                totalWeihgtProcess += GetWeightProcessStatusProcessing(informationListStatusProcessingSource);
                            }
                            foreach (StatusProcessingSource informationListStatusProcessingSource in listStatusProcessingSource)
                            {
                                // Example for a restore: ReadingFile 1, TransferringParameter 4
                                // and TransferringPressProgram 8 make 13, giving about 7.7, 30.8
                                // and 61.5 percent.
                                informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.Add(informationListStatusProcessingSource.ToString(), GetWeightProcessStatusProcessing(informationListStatusProcessingSource) * 100 / totalWeihgtProcess);
                            }

                            // 手戻り防止のため、実ファイル読込み完了時、即座に帳尻を合わせる
                            informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[StatusProcessingSource.ReadingFile.ToString()]);

                            // リセットver1 ---> パラメータ送信
                            if (!informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.PreparingResetSoftware.ToString()))
                            {
                                SendMessageTransferParameter(idSequence);
                            }
                            // リセットver2 ---> ソフトウェアリセット準備
                            else
                            {
                                informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.PreparingResetSoftware;

                                // ソフトウェアリセット/機械想定リセット
                                // 準備成功/機械想定リセット
                                FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestPreparing, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, null, ExecutePreparingSoftwareresetMachine);
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestPrepared, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, null, ExecutePreparedSoftwareresetMachine);
                                informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                                // ソフトウェアリセット/機械想定リセット
                                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                    IdTarget,
                                        IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestPrepare,
                                            Properties.Resource_fll.MessageRequestSoftwareReset,
                                            Properties.Resource_fll.MessageRequestMachine,
                                            true.ToString().ToLower()
                                        }
                                );
                                ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                            }
                        }
                        catch (Exception ex)
                        {
                            throw new MessageTriggerProcessingException(ex, 51681, messageRequest[1], new string[] { ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001) });
                        }
                    }
                    else
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    messageSend.Add(Properties.Resource_fll.MessageResponseProcessing);
                    messageSend.Add(Properties.Resource_fll.MessageResponseBackup);
                    messageSend.Add(Properties.Resource_fll.MessageResponseData);
                }
                finally
                {
                    // The sequence stays registered while a phase is still waiting for a reply.
                    // Only a sequence with no pending phase (None) is removed here.
                    if (informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                    {
                        RemoveInformationSequence(idSequence);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
            }

            return messageSend.ToArray();
        }
        // EndOf バックアップ機能管理フェーズ <--

        // StartOf バックアップ機能所有フェーズ -->

        /// <summary>
        /// 設定/パラメータ/データ完了時：取得済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        // エンコーダ情報から変更
                        if (StatusProcessingSource.InquiryEncoderParameter == informationSequenceBackup.StatusProcessingSource)
                        {
                            // メンテナンス情報・レジスタ
                            if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryEncoderMaintenanceRegister.ToString()))
                            {
                                informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryEncoderMaintenanceRegister;
                                SendMessageGetMaintenanceDataEncoder(idSequence, informationSequenceBackup, true);

                                SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                            }
                            // エンコーダ認識用
                            else if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryEncoderActuator.ToString()))
                            {
                                SendMessageGetActuatorDataEncoder(idSequence, informationSequenceBackup);
                            }
                            // エンコーダパラメータ
                            else
                            {
                                SendMessageGetParameterData(idSequence, informationSequenceBackup);
                            }
                        }
                        // パラメータ帳票情報
                        else if (StatusProcessingSource.InquiryParameter == informationSequenceBackup.StatusProcessingSource)
                        {
                            // 注) 最終到達時には、コード・＋コードユニットは情報はトリガメッセージとして既に入手できているため、ゲット済の情報は破棄する。
                            GetInformationRegisterMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                            // メンテナンス情報・レジスタ
                            if (TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // プレスプログラムの取得
                                if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryPressProgram.ToString()))
                                {
                                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.PressProgramControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingPositionOrPressProgramData);
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestPress, Properties.Resource_fll.MessageRequestData, null, ExecuteGotPositionOrPressProgramData);
                                    informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                                    MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                        IdTarget,
                                        IdFunctionFunctionLayer.PressProgramControl.ToString(),
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestGet,
                                            Properties.Resource_fll.MessageRequestPress,
                                            Properties.Resource_fll.MessageRequestData,
                                            Properties.Resource_fll.MessageRequestMachine,
                                            Properties.Resource_fll.MessageRequestRegister,
                                            true.ToString().ToLower()
                                        }
                                    );
                                    informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryPressProgram;
                                    ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                                }
                                // データポジションの取得
                                else
                                {
                                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingPositionOrPressProgramData);
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestData, null, ExecuteGotPositionOrPressProgramData);
                                    informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                                    MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                        IdTarget,
                                        IdFunctionFunctionLayer.PositionControl.ToString(),
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestGet,
                                            Properties.Resource_fll.MessageRequestPosition,
                                            Properties.Resource_fll.MessageRequestData,
                                            Properties.Resource_fll.MessageRequestMachine,
                                            Properties.Resource_fll.MessageRequestRegister,
                                            true.ToString().ToLower()
                                        }
                                    );
                                    informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryDataPosition;
                                    ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                                }
                                SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                            }
                            else if (TypeSlaveMachine.ModbusSlave == VirtualSlaveMachine.TypeSlaveMachine)
                            {
                                // メンテナンス情報の取得
                                if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryMaintenance.ToString()))
                                {
                                    FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingMaintenanceData);
                                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGotMaintenanceData);
                                    informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                                    informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryMaintenance;
                                    MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                        IdTarget,
                                        IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(),
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestGet,
                                            Properties.Resource_fll.MessageRequestMaintenance,
                                            Properties.Resource_fll.MessageRequestData,
                                            Properties.Resource_fll.MessageRequestMachine,
                                            Properties.Resource_fll.MessageRequestRegister,
                                            true.ToString().ToLower()
                                        }
                                    );
                                    ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);

                                    SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                                }
                                // ファイル保存
                                else
                                {
                                    SaveBackupFile(idSequence);
                                }
                            }
                            // ファイル保存のみ利用
                            else
                            {
                                informationSequenceBackup.TargetProcessing = messageRequest[1];
                                SaveBackupFile(idSequence);
                            }
                        }
                    }
                    catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                    {
                        // Errors with code 51682 go up to the caller unchanged. Every other error
                        // is reported to the starter of the sequence as code 51680.
                        if (exceptionMessageTriggerProcessing.CodeDecision == 51682)
                        {
                            // SaveBackupFile's errors are sent by SaveBackupFile itself with code
                            // 51682, so they are not wrapped here a second time.
                            throw exceptionMessageTriggerProcessing;
                        }
                        // 処理側で要因判断できるものは、処理判断を優先する。
                        ExchangeMessage(this, CreateErrorMessage(exceptionMessageTriggerProcessing, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                // This same cleanup rule runs in every handler's finally block. A handler that has
                // started a next phase leaves the sequence alive for the reply it is waiting for.
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/パラメータ/データ：取得済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGettingParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    if (informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryParameter || informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryEncoderParameter)
                    {
                        SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/メンテナンス/データ：取得済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        // エンコーダメンテナンス情報・レジスタ
                        if (StatusProcessingSource.InquiryEncoderMaintenanceRegister == informationSequenceBackup.StatusProcessingSource)
                        {
                            // 注) 最終到達時には、コード・＋コードユニットは情報はトリガメッセージとして既に入手できているため、ゲット済の情報は破棄する。
                            GetInformationRegisterMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                            // エンコーダメンテナンス情報・メモリ
                            informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryEncoderMaintenanceMemory;
                            SendMessageGetMaintenanceDataEncoder(idSequence, informationSequenceBackup, false);

                            SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                        }
                        // エンコーダメンテナンス情報・メモリ
                        else if (StatusProcessingSource.InquiryEncoderMaintenanceMemory == informationSequenceBackup.StatusProcessingSource)
                        {
                            GetInformationRegisterEncoderMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                            // エンコーダ認識用
                            if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryEncoderActuator.ToString()))
                            {
                                SendMessageGetActuatorDataEncoder(idSequence, informationSequenceBackup);
                            }
                            // エンコーダパラメータ
                            else
                            {
                                SendMessageGetParameterData(idSequence, informationSequenceBackup);
                            }
                        }
                        // メンテナンス情報
                        else if (StatusProcessingSource.InquiryMaintenance == informationSequenceBackup.StatusProcessingSource)
                        {
                            // 注) 最終到達時には、コード・＋コードユニットは、トリガメッセージとして既に入手できているため、ゲット済の情報は破棄する。
                            GetInformationRegisterMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                            informationSequenceBackup.TargetProcessing = messageRequest[1];
                            SaveBackupFile(idSequence);
                        }
                    }
                    catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                    {
                        if (exceptionMessageTriggerProcessing.CodeDecision == 51682)
                        {
                            throw exceptionMessageTriggerProcessing;
                        }
                        // 処理側で要因判断できるものは、処理判断を優先する。
                        ExchangeMessage(this, CreateErrorMessage(exceptionMessageTriggerProcessing, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/メンテナンス/データ：取得中メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGettingMaintenanceData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    if (informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryMaintenance || informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryEncoderMaintenanceRegister || informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryEncoderMaintenanceMemory)
                    {
                        SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/エンコーダ認識用メモリ/データ：取得済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotActuatorData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 情報を格納
                        GetInformationRegisterEncoderMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        // エンコーダパラメータ
                        SendMessageGetParameterData(idSequence, informationSequenceBackup);
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 設定/パラメータ/データ：設定済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetedParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        // サーボプレスコントローラの場合
                        if (TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // Step.1 プレスプログラム「データ」転送
                            if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.TransferringPressProgram.ToString()))
                            {
                                SendMessageTransferPositionOrPressProgramData(idSequence, StatusProcessingSource.TransferringPressProgram);
                            }
                            // Step.2 RC/データポジションのみ、「ソフトウェアリセット」申請
                            else if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.ResettingSoftware.ToString()))
                            {
                                informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.ResettingSoftware;

                                // ソフトウェアリセット/機械実行
                                // 実行済 ---> 実行不許可/機械想定リセット,  リセット済/機械想定リセット
                                FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SoftwareReset.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestResetting, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, null, ExecuteResettingSoftwareresetMachine);
                                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestReseted, Properties.Resource_fll.MessageRequestSoftwareReset, Properties.Resource_fll.MessageRequestMachine, null, ExecuteResetedSoftwareresetMachine);
                                informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                    IdTarget,
                                        IdFunctionFunctionLayer.SoftwareReset.ToString(),
                                        idSequence,
                                        new string[]
                                        {
                                            Properties.Resource_fll.MessageRequestReset,
                                            Properties.Resource_fll.MessageRequestSoftwareReset,
                                            Properties.Resource_fll.MessageRequestMachine,
                                            (false.ToString().ToLower()),
                                            (false.ToString().ToLower()),
                                            (true.ToString().ToLower())
                                        }
                                );
                                ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
                            }
                            // Step.3 ポジションデータ「データ」転送
                            else if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.TransferringDataPosition.ToString()))
                            {
                                SendMessageTransferPositionOrPressProgramData(idSequence, StatusProcessingSource.TransferringDataPosition);
                            }
                            //  Step.4 リセットなしのポジションデータ
                            else
                            {
                                // 注)ここの処理に入った場合、正常にこの処理が呼ばれれば、必ずComplete相当が戻ってくるためかき消しても後先はない。
                                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                                {
                                    Properties.Resource_fll.MessageRequestTransferred,
                                    Properties.Resource_fll.MessageRequestBackup,
                                    Properties.Resource_fll.MessageRequestData,
                                    false.ToString().ToLower()
                                }));
                            }
                            SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                        }
                        // 他のスレーブマシン・メッセージ
                        else
                        {
                            RemoveInformationSequence(idSequence);

                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                            {
                                Properties.Resource_fll.MessageRequestTransferred,
                                Properties.Resource_fll.MessageRequestBackup,
                                Properties.Resource_fll.MessageRequestData,
                                false.ToString().ToLower()
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51681).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 設定/パラメータ/データ中：ステータス通知メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSettingParameterData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.TransferringParameter)
                {
                    SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/ポジションデータ/データ：取得済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGotPositionOrPressProgramData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        // 注) 最終到達時には、コードとコードユニットは情報はトリガメッセージとして既に入手できているため、対象の情報は破棄されている。
                        GetInformationRegisterMessageNotification(idTargetSource, idFunctionSource, idSequence, messageRequest);

                        // メンテナンス情報・レジスタ
                        if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.InquiryMaintenance.ToString()))
                        {
                            // フォーカスメッセージ単位まで確定する。
                            FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingMaintenanceData);
                            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGotMaintenanceData);
                            informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                            informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.InquiryMaintenance;
                            MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                                IdTarget,
                                IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(),
                                idSequence,
                                new string[]
                                {
                                    Properties.Resource_fll.MessageRequestGet,
                                    Properties.Resource_fll.MessageRequestMaintenance,
                                    Properties.Resource_fll.MessageRequestData,
                                    Properties.Resource_fll.MessageRequestMachine,
                                    Properties.Resource_fll.MessageRequestRegister,
                                    true.ToString().ToLower()
                                }
                            );
                            ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);

                            SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                        }
                        // ファイル保存
                        else
                        {
                            informationSequenceBackup.TargetProcessing = messageRequest[1];
                            SaveBackupFile(idSequence);
                        }
                    }
                    catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                    {
                        if (exceptionMessageTriggerProcessing.CodeDecision == 51682)
                        {
                            throw exceptionMessageTriggerProcessing;
                        }
                        // 処理側で要因判断できるものは、処理判断を優先する。
                        ExchangeMessage(this, CreateErrorMessage(exceptionMessageTriggerProcessing, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51680).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 取得/ポジションデータ/データ：取得中メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteGettingPositionOrPressProgramData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    if (informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryDataPosition || informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.InquiryPressProgram)
                    {
                        SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 設定/ポジションデータ/クリア時：消去済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteClearedPositionData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                        informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                        SendMessageTransferPositionOrPressProgramData(idSequence, StatusProcessingSource.TransferringDataPosition);

                        SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51681).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 設定/ポジションデータ/データ：設定済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSetedPositionOrPressProgramData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                    informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);

                    // As in SaveBackupFile, the sequence is removed before the final Transferred
                    // message goes out. The flag in that message is passed through from the reply.
                    RemoveInformationSequence(idSequence);

                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                    {
                        Properties.Resource_fll.MessageRequestTransferred,
                        Properties.Resource_fll.MessageRequestBackup,
                        Properties.Resource_fll.MessageRequestData,
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]
                    }));
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// 設定/ポジションデータ/データ中：ステータス通知メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteSettingPositionOrPressProgramData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    if (informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.TransferringDataPosition || informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.TransferringPressProgram)
                    {
                        SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// ソフトウェアリセット/スレーブマシン送信メッセージ/準備成功
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecutePreparedSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.PreparingResetSoftware)
                {
                    try
                    {
                        // メッセージ・ネスト対策、交換メッセージ内では、GETメッセージを送受信しないための処理方法になっている。
                        bool isResult = false;

                        try
                        {
                            // The result must parse as a boolean. If it does not, the format error
                            // is raised and the transfer stops.
                            isResult = bool.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
                        }
                        catch (Exception ex)
                        {
                            IssueErrorFormatMessageImpropriety(ex, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        // False means the restore goes on: the prepare share is credited and the
                        // parameter transfer starts.
                        if (!isResult)
                        {
                            // RC/データポジション（32WORD）用ソフトウェアリセットのみの転送
                            // 手戻り防止、処理進捗ごとの最大ウエイトの処理は、完了時に最大値に帳尻を合わせている。
                            informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[informationSequenceBackup.StatusProcessingSource.ToString()]);
                            SendMessageTransferParameter(idSequence);

                            SendStatusMessage(idSequence, informationSequenceBackup.RateProgressUnitPhaseUpdating);
                        }
                        else
                        {
                            // A true result from the prepare step ends the restore at this point,
                            // reporting true, with no parameter transfer.
                            RemoveInformationSequence(idSequence);

                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                            {
                                Properties.Resource_fll.MessageRequestTransferred,
                                Properties.Resource_fll.MessageRequestBackup,
                                Properties.Resource_fll.MessageRequestData,
                                true.ToString().ToLower()
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51681).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// ソフトウェアリセット/スレーブマシン送信メッセージ/実行中
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecutePreparingSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.PreparingResetSoftware)
                {
                    SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// ソフトウェアリセット/機械想定リセット/リセット済
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResetedSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // RC/データポジション（32WORD）消去処理
                        if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.ClearingDataPosition.ToString()))
                        {
                            // 安全機能/アクチェ単体制御、アクチェ/ジョグスイッチ操作、ジョグ操作禁止確認
                            bool resultInformationSafetyFunction = GetResultCheckStatusMessage(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), idSequence, Properties.Resource_fll.MessageRequestActuator, new string[]
                            {
                                Properties.Resource_fll.MessageRequestOperate,
                                Properties.Resource_fll.MessageRequestJogSwitch
                            }, OffsetIndexGettingResultCheckStatusMessage.Detail3);

                            // If jog-switch operation is currently allowed, it is disabled first.
                            // Clearing then continues in ExecuteOperatedActuatorJogSwitch once the
                            // change is confirmed.
                            if (resultInformationSafetyFunction)
                            {
                                // ジョグスイッチ操作を禁止にして、ソフトウェアリセット完了時に実行する。
                                ChangeEnableJogSwitch(idSequence, informationSequenceBackup, false);
                            }
                            else
                            {
                                // 進捗全体のどこまで進んでいるかの管理の帳尻合わせ
                                ExecuteClearPositionData(informationSequenceBackup, idSequence);
                            }
                        }
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                            {
                                Properties.Resource_fll.MessageRequestTransferred,
                                Properties.Resource_fll.MessageRequestBackup,
                                Properties.Resource_fll.MessageRequestData,
                                false.ToString().ToLower()
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51681).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// ソフトウェアリセット/機械想定リセット/リセット中
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteResettingSoftwareresetMachine(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.ResettingSoftware)
                {
                    SendStatusMessageReceivedMessageStatus(idSequence, informationSequenceBackup, messageRequest);
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }
        // EndOf バックアップ機能所有フェーズ <--

        /// <summary>
        /// バックアップ機能制御に関するバックアップ処理確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">データ転送処理のタイプを指す様な補助データ</param>
        /// <param name="pathFile">ファイルのパス</param>
        /// <returns>結果確認値</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBackupStatusTransferBackup(string idSequence, string typeData, string pathFile)
        {
            List<string> targetProcess = new List<string>();
            targetProcess.Clear();
            List<string> options = new List<string>();
            options.Clear();

            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageResponseBackup;

            FunctionProfile.ResultCheckCommand resultCheckCommon = ProcessCheckBackupStatus(idSequence);

            // ステータス確認の時、失敗しているなら。
            if (StatusResultCheck.True != resultCheckCommon.Status)
            {
                status = resultCheckCommon.Status;
                codeErrorApplication = resultCheckCommon.CodeErrorApplication;
                historyTargetProcess = resultCheckCommon.HistoryTargetProcess;
                targetProcess.AddRange(resultCheckCommon.Details);
                options.AddRange(resultCheckCommon.Options);
            }
            else if (VirtualSlaveMachine != null)
            {
                List<ExtensionBackupFile> listFileExtension = GetFileExtension((byte?)VirtualSlaveMachine.CodeSystem, (byte?)VirtualSlaveMachine.CodeUnit);
                if (listFileExtension != null && 0 < listFileExtension.Count)
                {
                    // 拡張ファイル書込み禁止のみにマッチするか。
                    bool isEnableWriteExtension = false;
                    // Saving is allowed when at least one extension for this machine is not
                    // limited to DisabledWrite.
                    for (int indexListFileExtension = 0; indexListFileExtension < listFileExtension.Count; indexListFileExtension++)
                    {
                        if (!CheckAcceptingTypeRestrictionExtension(listFileExtension[indexListFileExtension].TypeRestrictionExtension, TypeRestrictionExtension.DisabledWrite))
                        {
                            isEnableWriteExtension = true;
                            break;
                        }
                    }

                    if (!isEnableWriteExtension)
                    {
                        status = StatusResultCheck.False;
                        codeErrorApplication = ErrorApplication.ExtensionFileNotSupport;
                        targetProcess.Add(string.Empty);
                        targetProcess.Add(string.Empty);
                        targetProcess.Add((pathFile != string.Empty ? pathFile : listFileExtension[0].Extension));
                        targetProcess.Add(GetCodeMachine(VirtualSlaveMachine));
                    }
                    else
                    {
                        status = StatusResultCheck.True;
                        // A backup is refused while any other slave-machine function on the same
                        // target is in the Move status.
                        foreach (IdFunctionFunctionLayer idFunctionFunctionLayer in GetIdsFunction(CategoryFunction.SlaveMachine, null))
                        {
                            if (idFunctionFunctionLayer.ToString() != this.idFunction)
                            {
                                if (GetStatusFunction<InformationSequenceBackup>(IdTarget, idFunctionFunctionLayer.ToString()) == LowercaseFirstLetter(StatusFunction.Move.ToString()))
                                {
                                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessStatusBusy;
                                    status = StatusResultCheck.False;
                                    targetProcess.Add(string.Empty);
                                    targetProcess.Add(string.Empty);
                                    targetProcess.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestTransfer, typeData));

                                    // Only the low byte of IdTarget is reported, and it fills both
                                    // of the last two detail fields.
                                    byte idTargetShift = (byte)(IdTarget & 255);
                                    targetProcess.Add(idTargetShift.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                    targetProcess.Add(idTargetShift.ToString(Properties.Resource_fll.HexadecimalFormatString001));
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    codeErrorApplication = ErrorApplication.ExtensionFileNotSupport;
                    targetProcess.Add(string.Empty);
                    targetProcess.Add(string.Empty);
                    targetProcess.Add(pathFile);
                    targetProcess.Add(GetCodeMachine(VirtualSlaveMachine));
                }
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                targetProcess.Add(string.Empty);
                targetProcess.Add(string.Empty);
                targetProcess.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestTransfer, typeData));
            }

            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, targetProcess.ToArray(), options.ToArray());
        }

        /// <summary>
        /// バックアップ機能制御に関するバックアップ処理確認
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeData">データ転送処理のタイプを指す様な補助データ</param>
        /// <returns>結果確認値</returns>
        private FunctionProfile.ResultCheckCommand ProcessCheckBackupStatusTransferRestoration(string idSequence, string typeData)
        {
            List<string> targetProcess = new List<string>();
            targetProcess.Clear();
            List<string> options = new List<string>();
            options.Clear();

            StatusResultCheck status = StatusResultCheck.False;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string historyTargetProcess = Properties.Resource_fll.MessageResponseBackup;

            FunctionProfile.ResultCheckCommand resultCheckCommon = ProcessCheckBackupStatus(idSequence);

            // ステータス確認の時、失敗しているなら。
            if (StatusResultCheck.True != resultCheckCommon.Status)
            {
                status = resultCheckCommon.Status;
                codeErrorApplication = resultCheckCommon.CodeErrorApplication;
                historyTargetProcess = resultCheckCommon.HistoryTargetProcess;
                targetProcess.AddRange(resultCheckCommon.Details);
                options.AddRange(resultCheckCommon.Options);
            }
            else if (VirtualSlaveMachine != null)
            {
                FunctionProfile.ResultCheckCommand checkType = GetResultCheckFunctionOperationStatus<InformationSequenceBackup>(idSequence, Properties.Resource_fll.MessageRequestBackup, GetTypeProcessing(Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestTransfer, typeData), true, true, true);

                status = checkType.Status;
                if (status != StatusResultCheck.True)
                {
                    codeErrorApplication = checkType.CodeErrorApplication;
                    historyTargetProcess = checkType.HistoryTargetProcess;
                    targetProcess.AddRange(checkType.Details);
                }
            }
            else
            {
                status = StatusResultCheck.False;
                codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOffline;
                targetProcess.Add(string.Empty);
                targetProcess.Add(string.Empty);
                targetProcess.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestBackup, Properties.Resource_fll.MessageRequestTransfer, typeData));
            }

            return new ResultCheckCommand(status, codeErrorApplication, historyTargetProcess, targetProcess.ToArray(), options.ToArray());
        }

        /// <summary>
        ///  バックアップファイルを作成する。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        private void SaveBackupFile(string idSequence)
        {
            int verionSlaveMachine = 0;

            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                string extension = GetExtensionPathFile(informationSequenceBackup.PathFileBackup);

                List<string> targetProcess = new List<string>();
                targetProcess.Clear();
                TypeFormatFile typeFormatFile = TypeFormatFile.CommonHeader;
                try
                {
                    typeFormatFile = GetTypeFormatFile(extension, informationSequenceBackup.PathFileBackup, Properties.Resource_fll.MessageRequestBackup, TypeRestrictionExtension.DisabledWrite);
                }
                catch (MessageTriggerProcessingException exceptionMessageTriggerProcessing)
                {
                    // A bad extension is reported here, and saving then goes on with the
                    // CommonHeader format.
                    ExchangeMessage(this, CreateErrorMessage(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, exceptionMessageTriggerProcessing));
                }

                try
                {
                    // 実値の生成とレジスタ情報を実施機器から取得する。
                    if (typeFormatFile == TypeFormatFile.CommonHeader)
                    {
                        if (TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine)
                        {
                            // 機能制御
                            Dictionary<string, ValueRegister[]> registers = VirtualSlaveMachine.GetRegisters(1u, null);
                            foreach (string keyModbus in registers.Keys)
                            {
                                for (int indexRegister = 0; indexRegister < registers[keyModbus].GetLength(0); indexRegister++)
                                {
                                    if (!informationSequenceBackup.DictionaryFileInformationData.ContainsKey(registers[keyModbus][indexRegister].Address))
                                    {
                                        // Only the low 16 bits are stored for this address.
                                        informationSequenceBackup.DictionaryFileInformationData.Add(registers[keyModbus][indexRegister].Address, (ushort)(registers[keyModbus][indexRegister].Value.Value & 0xffff));
                                    }
                                    else
                                    {
                                        informationSequenceBackup.DictionaryFileInformationData[registers[keyModbus][indexRegister].Address] = (ushort)(registers[keyModbus][indexRegister].Value.Value & 0xffff);
                                    }
                                    if (registers[keyModbus][indexRegister].SizeDataWord == 2)
                                    {
                                        // The device holds the high word at the start address and the low word at
                                        // the next one.
                                        informationSequenceBackup.DictionaryFileInformationData[registers[keyModbus][indexRegister].Address] = (ushort)(registers[keyModbus][indexRegister].Value.Value >> 16);
                                        if (!informationSequenceBackup.DictionaryFileInformationData.ContainsKey((ushort)(registers[keyModbus][indexRegister].Address + 1)))
                                        {
                                            informationSequenceBackup.DictionaryFileInformationData.Add((ushort)(registers[keyModbus][indexRegister].Address + 1), (ushort)(registers[keyModbus][indexRegister].Value.Value & 0xffff));
                                        }
                                        else
                                        {
                                            informationSequenceBackup.DictionaryFileInformationData[(ushort)(registers[keyModbus][indexRegister].Address + 1)] = (ushort)(registers[keyModbus][indexRegister].Value.Value & 0xffff);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                            IdTarget,
                            IdFunctionFunctionLayer.PositionControl.ToString(),
                            idSequence,
                            new string[]
                            {
                                Properties.Resource_fll.MessageRequestGet,
                                Properties.Resource_fll.MessageRequestPosition,
                                Properties.Resource_fll.MessageRequestAttribute
                            }
                        );
                        ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseGot);
                        // The version for the original header is the third field after the common
                        // part of the attribute reply.
                        verionSlaveMachine = int.Parse(exchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2]);
                    }

                    // プロジェクト管理テーブルの元データをコピーする。
                    Dictionary<UInt16, UInt16> copyTable = new Dictionary<ushort, ushort>();
                    copyTable.Clear();
                    ValueRegister[] listValue = VirtualSlaveMachine.IndexTable;
                    for (ushort idList = 0; idList < listValue.GetLength(0); idList++)
                    {
                        if (!copyTable.ContainsKey(idList))
                        {
                            copyTable.Add(listValue[idList].Address, (ushort)listValue[idList].Value.Value);
                        }
                        else
                        {
                            copyTable[listValue[idList].Address] = (ushort)listValue[idList].Value.Value;
                        }

                        // ファイル保存対象外制御
                        if (informationSequenceBackup.DictionaryFileInformationData.ContainsKey(listValue[idList].Address))
                        {
                            informationSequenceBackup.DictionaryFileInformationData.Remove(listValue[idList].Address);
                        }
                    }
                    for (int indexCategory = 0; indexCategory < VirtualSlaveMachine.AttributesCategory.GetLength(0); indexCategory++)
                    {
                        // A start address of 0 means the category has no ID members.
                        if (VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember != 0)
                        {
                            for (ushort indexIdMember = 0; indexIdMember < VirtualSlaveMachine.AttributesCategory[indexCategory].IdMembers.GetLength(0); indexIdMember++)
                            {
                                // Each member takes two addresses: start + 2 × index holds the
                                // member ID and the next address is written as 0. Example: start
                                // 0x100, index 3 uses 0x106 and 0x107. Both addresses are removed
                                // from the data, so the table copy alone carries them.
                                if (!copyTable.ContainsKey((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2)))
                                {
                                    copyTable.Add((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2), (ushort)VirtualSlaveMachine.AttributesCategory[indexCategory].IdMembers[indexIdMember]);
                                }
                                else
                                {
                                    copyTable[(ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2)] = (ushort)VirtualSlaveMachine.AttributesCategory[indexCategory].IdMembers[indexIdMember];
                                }

                                // ファイル保存対象外制御
                                if (informationSequenceBackup.DictionaryFileInformationData.ContainsKey((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2)))
                                {
                                    informationSequenceBackup.DictionaryFileInformationData.Remove((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2));
                                }

                                // SubDDコンボの存在で処理を考えており、42WORDの時SubDDコンボが存在する機種は検証できない。
                                if (!copyTable.ContainsKey((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2 + 1)))
                                {
                                    copyTable.Add((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2 + 1), 0);
                                }
                                else
                                {
                                    copyTable[(ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2 + 1)] = 0;
                                }

                                // ファイル保存対象外制御
                                if (informationSequenceBackup.DictionaryFileInformationData.ContainsKey((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2 + 1)))
                                {
                                    informationSequenceBackup.DictionaryFileInformationData.Remove((ushort)(VirtualSlaveMachine.AttributesCategory[indexCategory].AddressStartIdMember + indexIdMember * 2 + 1));
                                }
                            }
                        }
                    }

                    // バックアップファイルの出力
                    string[] dataHeader = SetDataHeader(idSequence, typeFormatFile, verionSlaveMachine);
                    targetProcess = CreateWriteFileDataFormatRegister(dataHeader, copyTable, informationSequenceBackup.DictionaryFileInformationData);

                    VirtualFile.WriteText(informationSequenceBackup.PathFileBackup, targetProcess.ToArray(), false);

                    // 出力時：手戻り防止
                    informationSequenceBackup.AddRateProgressUnitPhaseUpdating(informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase[StatusProcessingSource.SavingFile.ToString()]);

                    // The sequence is removed before the completion message is sent, so any
                    // handler the message triggers no longer finds it.
                    RemoveInformationSequence(idSequence);

                    ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                    {
                        Properties.Resource_fll.MessageRequestTransferred,
                        Properties.Resource_fll.MessageRequestBackup,
                        Properties.Resource_fll.MessageRequestData
                    }));
                }
                catch (Exception ex)
                {
                    // A failed write is reported with the file path and the lines generated so
                    // far.
                    ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51682).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                    {
                        informationSequenceBackup.PathFileBackup,
                        string.Join(Properties.Resource_fll.StringNewLine, targetProcess.ToArray())
                    }));
                }
            }
        }

        /// <summary>
        /// 保存データにスレーブマシンのデータヘッダを挿入する。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="typeFormatFile">ファイルの種類(オリジナル or 共通)</param>
        /// <param name="digitsDecimalPlacesDataPosition">ポジションデータ成分の小数桁数</param>
        /// <returns>スレーブマシンのデータヘッダ配列</returns>
        private string[] SetDataHeader(string idSequence, TypeFormatFile typeFormatFile, int digitsDecimalPlacesDataPosition)
        {
            // 保存用スレーブマシンデータ情報を作成
            List<string> informationDataHeader = new List<string>();

            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                informationDataHeader = GetInformationHeaderFileCommon(idSequence, typeFormatFile, VirtualSlaveMachine);

                if (typeFormatFile == TypeFormatFile.OriginalHeader)
                {
                    if (TypeSlaveMachine.ModbusTcp == VirtualSlaveMachine.TypeSlaveMachine || TypeSlaveMachine.ModbusRtu == VirtualSlaveMachine.TypeSlaveMachine)
                    {
                        // データポジションの場合小数点桁数を設定する
                        informationDataHeader.Add(
                            string.Join(string.Empty,
                                new string[] {
                                    Properties.Resource_fll.StringSemicolon,
                                    IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper(),
                                    Properties.Resource_fll.StringEqual,
                                    digitsDecimalPlacesDataPosition.ToString(Properties.Resource_fll.HexadecimalFormatString004)
                                }
                            )
                        );

                        // SV/AEH
                        informationDataHeader.Add(GetInformationHeaderFileRegister(VirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolAehs, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));

                        // SV/ASCS
                        informationDataHeader.Add(GetInformationHeaderFileRegister(VirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolAchs, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));

                        // SV/ARSF
                        informationDataHeader.Add(GetInformationHeaderFileRegister(VirtualSlaveMachine, IdCategoryModbus.Support, Properties.Resource_fll.SymbolArsf, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));

                        // SV/FVER
                        informationDataHeader.Add(GetInformationHeaderFileRegister(VirtualSlaveMachine, IdCategoryModbus.System, Properties.Resource_fll.SymbolFver, 0.ToString(Properties.Resource_fll.HexadecimalFormatString004)));
                    }
                    // ヘッダだけを考えるのでその他の機器の情報は除外した。
                    else
                    {
                        throw new MessageTriggerProcessingException(51330, Properties.Resource_fll.MessageRequestBackup, new string[] { VirtualSlaveMachine.AddressSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001), GetCodeMachine(VirtualSlaveMachine), VirtualSlaveMachine.TypeSlaveMachine.ToString() });
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestBackup, new string[] { idSequence });
            }

            return informationDataHeader.ToArray();
        }
        // EndOf バックアップ制御機能

        /// <summary>
        /// 拡張ファイル取得
        /// </summary>
        private List<ExtensionBackupFile> GetFileExtension(byte? codeSystem = null, byte? codeUnit = null)
        {
            return GetListInformationDatabase<ExtensionBackupFile>(new ExtensionBackupFile(codeSystem, codeUnit));
        }

        /// <summary>
        /// 有効な拡張から種類を取得する。
        /// </summary>
        /// <param name="extension">拡張</param>
        /// <param name="pathFile">ファイルのパス</param>
        /// <param name="targetProcessing">対象機能</param>
        /// <param name="typeCheck">制限検査</param> 
        private TypeFormatFile GetTypeFormatFile(string extension, string pathFile, string targetProcessing, TypeRestrictionExtension? typeCheck)
        {
            // バックアップファイル拡張情報が存在しないときは、ビルドすることで、参照対象マシンの付け替え、バックアップファイル拡張の見直しをしランタイムを実行する必要があるため、確認メッセージなし
            List<ExtensionBackupFile> listFileExtension = new List<ExtensionBackupFile>();
            listFileExtension.Clear();
            // When the list cached in the constructor is empty, the extensions are looked up again
            // here.
            if (informationExtensionBackupFileAll == null || informationExtensionBackupFileAll.Length == 0)
            {
                listFileExtension = GetFileExtension(null, null);
            }
            else
            {
                listFileExtension = informationExtensionBackupFileAll.ToList();
            }

            if (listFileExtension.Count == 0)
            {
                throw new MessageTriggerProcessingException(51281, targetProcessing, new string[] { VirtualDb.Path, new ExtensionBackupFile(null, null).SqlCommand, listFileExtension.Count.ToString() });
            }

            ExtensionBackupFile extensionBackupFile = null;
            foreach (ExtensionBackupFile informationListFileExtensions in listFileExtension)
            {
                if (informationListFileExtensions.Extension == extension)
                {
                    extensionBackupFile = informationListFileExtensions;
                    break;
                }
            }

            if (extensionBackupFile == null)
            {
                throw new MessageTriggerProcessingException(51277, targetProcessing, new string[] { (pathFile != string.Empty ? pathFile : extension), string.Empty });
            }

            // The extension is rejected when its restriction type accepts the checked type.
            // Passing null skips this check.
            if (typeCheck != null && CheckAcceptingTypeRestrictionExtension(extensionBackupFile.TypeRestrictionExtension, typeCheck.Value))
            {
                throw new MessageTriggerProcessingException(51277, targetProcessing, new string[] {
                    (pathFile != string.Empty ? pathFile : extension),
                    string.Join(string.Empty, new string[]
                    {
                        extensionBackupFile.CodeSystem.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                        extensionBackupFile.CodeUnit.Value.ToString(Properties.Resource_fll.HexadecimalFormatString001),
                        0.ToString(Properties.Resource_fll.HexadecimalFormatString003)
                    })
                });
            }

            return extensionBackupFile.TypeFormatFile;
        }

        /// <summary>
        /// バックアップファイル・ファイルヘッダ情報の検証
        /// </summary>
        /// <param name="typeFormatFile">ファイルの種類(オリジナル or 共通)</param>
        /// <param name="informationHeader">ファイルヘッダ情報</param>
        private bool CheckFileInformationHeaderBackup(TypeFormatFile typeFormatFile, Dictionary<string, string> informationHeader)
        {
            bool isResult = false;
            if ((typeFormatFile == TypeFormatFile.OriginalHeader && (informationHeader.ContainsKey(IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()) && Regex.IsMatch(informationHeader[IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()], Properties.Resource_fll.RegexPatternStringHexadecimalLength08))) || ((typeFormatFile == TypeFormatFile.CommonHeader && informationHeader.ContainsKey(IdentifierFileCommonHeader.SlaveMachine.ToString()) && Regex.IsMatch(informationHeader[IdentifierFileCommonHeader.SlaveMachine.ToString()], Properties.Resource_fll.RegexPatternStringHexadecimalLength08))))
            {
                isResult = true;
            }

            return isResult;
        }

        /// <summary>
        /// ファイルからデータを読み込む
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        private void ReadFileBackup(string idSequence, string[] messageRequest)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                if (!VirtualFile.ExistFile(informationSequenceBackup.PathFileBackup))
                {
                    throw new MessageTriggerProcessingException(51272, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup });
                }

                string extension = GetExtensionPathFile(informationSequenceBackup.PathFileBackup);
                TypeFormatFile typeFormatFile = GetTypeFormatFile(extension, informationSequenceBackup.PathFileBackup, messageRequest[1], null);

                string[] informationFileLines = null;
                try
                {
                    informationFileLines = VirtualFile.ReadText(informationSequenceBackup.PathFileBackup);
                }
                catch (Exception ex)
                {
                    throw new MessageTriggerProcessingException(ex, 51275, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup });
                }
                if (informationFileLines != null)
                {
                    try
                    {
                        ClearInformatiomFileCommon();

                        foreach (string informationFileLine in informationFileLines)
                        {
                            // Header identifier lines go to the shared header table. Other lines
                            // are kept only if they match the register-line pattern, and the rest
                            // are skipped.
                            if (CheckStringFormatFileHeaderIdentifier(informationFileLine))
                            {
                                GetInformationHeaderFile(informationFileLine);
                            }
                            else if (Regex.IsMatch(informationFileLine, Properties.Resource_fll.RegexPatternString011))
                            {
                                informationSequenceBackup.ListDataRegisterFile.Add(informationFileLine);
                            }
                        }

                        if (!CheckFileInformationHeaderBackup(typeFormatFile, dictionaryFileInformationHeader))
                        {
                            throw new MessageTriggerProcessingException(51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, string.Join(Properties.Resource_fll.StringNewLine, informationFileLines) });
                        }

                        // The shared header table is copied, so a later file read does not change
                        // this sequence's header.
                        informationSequenceBackup.DictionaryFileInformationHeader = new Dictionary<string, string>(dictionaryFileInformationHeader);

                        foreach (string informationDataRegisterFile in informationSequenceBackup.ListDataRegisterFile)
                        {
                            string[] informationDataRegisterFileDetail = informationDataRegisterFile.Split(Properties.Resource_fll.StringComma[0]);

                            // A data line must split into exactly as many fields as
                            // IndexInformationRegister has names. The address and the value must
                            // each be 4 hex digits.
                            if (Enum.GetNames(typeof(IndexInformationRegister)).GetLength(0) == informationDataRegisterFileDetail.GetLength(0))
                            {
                                if (Regex.IsMatch(informationDataRegisterFileDetail[0], Properties.Resource_fll.RegexPatternStringHexadecimalLength04) && Regex.IsMatch(informationDataRegisterFileDetail[1], Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                                {
                                    // Dictionary.Add throws on a duplicate address. The catch
                                    // below turns that into error 51683.
                                    informationSequenceBackup.DictionaryFileInformationData.Add(ushort.Parse(informationDataRegisterFileDetail[0], System.Globalization.NumberStyles.HexNumber), ushort.Parse(informationDataRegisterFileDetail[1], System.Globalization.NumberStyles.HexNumber));
                                }
                                else
                                {
                                    // The data read so far is dropped so that a later step cannot
                                    // use a half-read file.
                                    informationSequenceBackup.DictionaryFileInformationData.Clear();

                                    throw new MessageTriggerProcessingException(51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, informationDataRegisterFile });
                                }
                            }
                            else
                            {
                                throw new MessageTriggerProcessingException(51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, informationDataRegisterFile });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new MessageTriggerProcessingException(ex, 51683, messageRequest[1], new string[] { informationSequenceBackup.PathFileBackup, string.Join(Properties.Resource_fll.StringNewLine, informationFileLines) });
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestBackup, new string[] { idSequence });
            }
        }

        // StartOf バックアップ機能のデータ処理 -->

        /// <summary>
        /// パラメータ送信メッセージ
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        private void SendMessageTransferParameter(string idSequence)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                // 通知メッセージからレジスタ情報に変換して送信してあげる
                string[] dataRegisterTransfer = CreateInformationRegisterTransfer(informationSequenceBackup.DictionaryFileInformationData);

                List<string> message = new List<string>();
                message.Clear();
                message.Add(Properties.Resource_fll.MessageRequestSet);
                message.Add(Properties.Resource_fll.MessageRequestParameter);
                message.Add(Properties.Resource_fll.MessageRequestData);
                message.Add(Properties.Resource_fll.MessageRequestMachine);
                message.Add(Properties.Resource_fll.MessageRequestRegister);
                message.Add(GetInformatioonSlaveMachine(informationSequenceBackup));
                message.AddRange(dataRegisterTransfer);

                informationSequenceBackup.StatusProcessingSource = StatusProcessingSource.TransferringParameter;

                // トリガ・トリガ - ステータス - レジスタ/情報取得処理追加
                FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ParameterControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestSetting, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, null, ExecuteSettingParameterData);
                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestSeted, Properties.Resource_fll.MessageRequestParameter, Properties.Resource_fll.MessageRequestData, null, ExecuteSetedParameterData);
                informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                    IdTarget,
                    IdFunctionFunctionLayer.ParameterControl.ToString(),
                    idSequence,
                    message.ToArray()
                );
                ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
            }
        }

        /// <summary>
        /// ポジションデータ/プレスプログラム転送送信メッセージ
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="statusProcessingSource">ステータス処理対象</param>
        private void SendMessageTransferPositionOrPressProgramData(string idSequence, StatusProcessingSource statusProcessingSource)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                IdFunctionFunctionLayer idFunctionFunctionLayer = IdFunctionFunctionLayer.PositionControl;
                string statusFunctionProssec = Properties.Resource_fll.MessageRequestPosition;

                if (statusProcessingSource == StatusProcessingSource.TransferringPressProgram)
                {
                    idFunctionFunctionLayer = IdFunctionFunctionLayer.PressProgramControl;
                    statusFunctionProssec = Properties.Resource_fll.MessageRequestPress;
                }

                // 通知メッセージからレジスタ情報に変換して送信してあげる
                string[] dataRegisterTransfer = CreateInformationRegisterTransfer(informationSequenceBackup.DictionaryFileInformationData);

                List<string> message = new List<string>();
                message.Clear();
                message.Add(Properties.Resource_fll.MessageRequestSet);
                message.Add(statusFunctionProssec);
                message.Add(Properties.Resource_fll.MessageRequestData);
                message.Add(Properties.Resource_fll.MessageRequestMachine);
                message.Add(Properties.Resource_fll.MessageRequestRegister);
                if (statusProcessingSource == StatusProcessingSource.TransferringDataPosition)
                {
                    message.Add(LowercaseFirstLetter(SourcePositionData.FileBackup.ToString()));
                    message.Add(GetInformatioonSlaveMachine(informationSequenceBackup));

                    string extension = GetExtensionPathFile(informationSequenceBackup.PathFileBackup);
                    if (TypeFormatFile.OriginalHeader == GetTypeFormatFile(extension, informationSequenceBackup.PathFileBackup, informationSequenceBackup.TargetProcessing, null))
                    {
                        if (informationSequenceBackup.DictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()))
                        {
                            message.Add(informationSequenceBackup.DictionaryFileInformationHeader[IdentifierFileOriginalHeader.Lendec_Pos.ToString().ToUpper()]);
                        }
                        else
                        {
                            message.Add(DigitsDecimalPlacesNotingLendecPos.ToString());
                        }
                    }
                    else
                    {
                        message.Add(0.ToString());
                    }
                }
                else
                {
                    message.Add(DigitsDecimalPlacesPressProgram.ToString());
                }
                message.AddRange(dataRegisterTransfer);

                informationSequenceBackup.StatusProcessingSource = statusProcessingSource;

                // トリガ・トリガ - ステータス - レジスタ/情報取得処理追加
                FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, idFunctionFunctionLayer.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestSetting, statusFunctionProssec, Properties.Resource_fll.MessageRequestData, null, ExecuteSettingPositionOrPressProgramData);
                AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestSeted, statusFunctionProssec, Properties.Resource_fll.MessageRequestData, null, ExecuteSetedPositionOrPressProgramData);
                informationSequenceBackup.AddInformationMessageCommunication(informationMessageCommunication);

                MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                    IdTarget,
                    idFunctionFunctionLayer.ToString(),
                    idSequence,
                    message.ToArray()
                );
                ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseProcessing);
            }
        }

        /// <summary>
        /// スレーブマシンで参照する情報に置き換える
        /// </summary>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        /// <returns>情報</returns>
        private string GetInformatioonSlaveMachine(InformationSequenceBackup informationSequence)
        {
            string informationSlaveMachine = string.Empty;

            if (informationSequence != null)
            {
                // リスクアセスメント処理(2023/05/17) ---->

                // スレーブマシン情報
                string informationMachine = string.Empty;
                // An original header (Ctl) takes priority over the common header. If neither key
                // is present, the indexer throws.
                if (informationSequence.DictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()))
                {
                    informationMachine = informationSequence.DictionaryFileInformationHeader[IdentifierFileOriginalHeader.Ctl.ToString().ToUpper()];
                }
                else
                {
                    informationMachine = informationSequence.DictionaryFileInformationHeader[IdentifierFileCommonHeader.SlaveMachine.ToString()];
                }

                // スレーブ
                string valueSlave = string.Empty;
                if (informationSequence.DictionaryFileInformationHeader.ContainsKey(IdentifierFileOriginalHeader.Axis.ToString().ToUpper()) &&
                    Regex.IsMatch(informationSequence.DictionaryFileInformationHeader[IdentifierFileOriginalHeader.Axis.ToString().ToUpper()], Properties.Resource_fll.RegexPatternStringHexadecimalLength02))
                {
                    string informationSlave = informationSequence.DictionaryFileInformationHeader[IdentifierFileOriginalHeader.Axis.ToString().ToUpper()];
                    byte informationMachineCodeSlave = 0;
                    if (informationSlave != string.Empty)
                    {
                        // The file stores the axis number, and the slave address is one higher,
                        // the reverse of the constructor's AddressSlave - 1. Example: axis 0 gives
                        // slave 1.
                        informationMachineCodeSlave = (byte)(byte.Parse(informationSlave, System.Globalization.NumberStyles.HexNumber) + 1);
                    }
                    valueSlave = informationMachineCodeSlave.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                }
                else if (informationSequence.DictionaryFileInformationHeader.ContainsKey(IdentifierFileCommonHeader.SlaveAddress.ToString()) &&
                    Regex.IsMatch(informationSequence.DictionaryFileInformationHeader[IdentifierFileCommonHeader.SlaveAddress.ToString()], Properties.Resource_fll.RegexPatternStringHexadecimalLength02))
                {
                    // A common header already holds the slave address, so it is passed on
                    // unchanged.
                    valueSlave = informationSequence.DictionaryFileInformationHeader[IdentifierFileCommonHeader.SlaveAddress.ToString()];
                }
                else
                {
                    // Slave 0 is used when neither header key holds a 2-digit hex value.
                    valueSlave = 0.ToString(Properties.Resource_fll.HexadecimalFormatString001);
                }

                // This relies on the header value being at least 8 characters, which
                // CheckFileInformationHeaderBackup checks with its 8-digit hex pattern before the
                // header is stored. Example: "0102ABCD" becomes "01", "02" and "ABCD", followed by
                // the slave value.
                informationSlaveMachine = string.Join(Properties.Resource_fll.StringComma, new string[]
                {
                    informationMachine.Substring(0,2),
                    informationMachine.Substring(2,2),
                    informationMachine.Substring(4,4),
                    valueSlave,
                });

                // <---- リスクアセスメント処理(2023/05/17)
            }

            return informationSlaveMachine;
        }

        // EndOf バックアップ機能のデータ処理 <--

        /// <summary>
        /// エンコーダ情報情報 - 情報送信処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageNotification">通知メッセージ</param>
        private void GetInformationRegisterEncoderMessageNotification(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageNotification)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                for (int indexMessageNotification = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); indexMessageNotification < messageNotification.GetLength(0); indexMessageNotification++)
                {
                    string[] informationMessageNotification = messageNotification[indexMessageNotification].Split(Properties.Resource_fll.StringComma[0]);
                    if (Enum.GetNames(typeof(IndexDataEncoder)).GetLength(0) != informationMessageNotification.GetLength(0))
                    {
                        // The sequence is dropped before the format error is raised, so no later
                        // handler keeps using it.
                        RemoveInformationSequence(idSequence);
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageNotification);
                    }
                    byte numberPage = 0;
                    // A page must parse as a decimal byte. The address and the data must be 4 hex
                    // digits.
                    if (byte.TryParse(informationMessageNotification[(int)IndexDataEncoder.NumberPage], out numberPage) && Regex.IsMatch(informationMessageNotification[(int)IndexDataEncoder.Address], Properties.Resource_fll.RegexPatternStringHexadecimalLength04) && Regex.IsMatch(informationMessageNotification[(int)IndexDataEncoder.Data], Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                    {
                        ushort informationAddress = ushort.Parse(informationMessageNotification[(int)IndexDataEncoder.Address], System.Globalization.NumberStyles.HexNumber);
                        ushort informationData = ushort.Parse(informationMessageNotification[(int)IndexDataEncoder.Data], System.Globalization.NumberStyles.HexNumber);

                        if (!informationSequenceBackup.DictionaryFileInformationDataEncoder.ContainsKey(numberPage))
                        {
                            informationSequenceBackup.DictionaryFileInformationDataEncoder.Add(numberPage, new Dictionary<ushort, ushort>());
                            informationSequenceBackup.DictionaryFileInformationDataEncoder[numberPage].Clear();
                        }

                        if (informationSequenceBackup.DictionaryFileInformationDataEncoder[numberPage].ContainsKey(informationAddress))
                        {
                            informationSequenceBackup.DictionaryFileInformationDataEncoder[numberPage][informationAddress] = informationData;
                        }
                        else
                        {
                            informationSequenceBackup.DictionaryFileInformationDataEncoder[numberPage].Add(informationAddress, informationData);
                        }
                    }
                    else
                    {
                        RemoveInformationSequence(idSequence);
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageNotification);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestBackup, new string[] { idSequence });
            }
        }

        /// <summary>
        /// 情報 - 情報送信処理
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageNotification">通知メッセージ</param>
        private void GetInformationRegisterMessageNotification(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageNotification)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                for (int indexMessageNotification = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0); indexMessageNotification < messageNotification.GetLength(0); indexMessageNotification++)
                {
                    string[] informationMessageNotification = messageNotification[indexMessageNotification].Split(Properties.Resource_fll.StringComma[0]);

                    if (Enum.GetNames(typeof(IndexInformationRegister)).GetLength(0) != informationMessageNotification.GetLength(0))
                    {
                        // As above, the sequence is removed before the format error is raised.
                        RemoveInformationSequence(idSequence);
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageNotification);
                    }
                    if (Regex.IsMatch(informationMessageNotification[0], Properties.Resource_fll.RegexPatternStringHexadecimalLength04) && Regex.IsMatch(informationMessageNotification[1], Properties.Resource_fll.RegexPatternStringHexadecimalLength04))
                    {
                        ushort informationAddress = ushort.Parse(informationMessageNotification[0], System.Globalization.NumberStyles.HexNumber);
                        ushort informationData = ushort.Parse(informationMessageNotification[1], System.Globalization.NumberStyles.HexNumber);
                        if (informationSequenceBackup.DictionaryFileInformationData.ContainsKey(informationAddress))
                        {
                            informationSequenceBackup.DictionaryFileInformationData[informationAddress] = informationData;
                        }
                        else
                        {
                            informationSequenceBackup.DictionaryFileInformationData.Add(informationAddress, informationData);
                        }
                    }
                    else
                    {
                        RemoveInformationSequence(idSequence);
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageNotification);
                    }
                }
            }
            else
            {
                throw new MessageTriggerProcessingException(52480, Properties.Resource_fll.MessageRequestBackup, new string[] { idSequence });
            }
        }

        /// <summary>
        /// 情報を設定可能なレジスタ情報に変換する。
        /// </summary>
        /// <param name="informationDataFile">情報</param>
        /// <returns>レジスタ情報</returns>
        private string[] CreateInformationRegisterTransfer(Dictionary<ushort, ushort> informationDataFile)
        {
            List<string> dataRegisterTransfer = new List<string>();
            dataRegisterTransfer.Clear();
            // Addresses are walked in ascending order, so the transfer list is sorted by address
            // whatever order the dictionary was filled in.
            for (ushort address = 0; address < ushort.MaxValue; address++)
            {
                if (informationDataFile.ContainsKey(address))
                {
                    // Each entry becomes "address,value", both formatted with the same hex format
                    // string.
                    dataRegisterTransfer.Add(string.Join(Properties.Resource_fll.StringComma, new string[] {
                        address.ToString(Properties.Resource_fll.HexadecimalFormatString003),
                        informationDataFile[address].ToString(Properties.Resource_fll.HexadecimalFormatString003)
                    }));
                }
            }

            return dataRegisterTransfer.ToArray();
        }

        /// <summary>
        /// ポジションデータフォーマットを取得する。
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        private void GetFormatPositionData(string idSequence, InformationSequenceBackup informationSequence)
        {
            MessageExchangeEventArgs exchange = new MessageExchangeEventArgs(
                    IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestPosition,
                        Properties.Resource_fll.MessageRequestAttribute
                    }
                );
            ExchangeMessageHasResponseCheck(this, exchange, Properties.Resource_fll.MessageResponseGot);
            informationSequence.FormatPositionData = CapitalizeFirstLetter(exchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);
            informationSequence.CountMaximumDataPosition = uint.Parse(exchange.MessageResponse[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
        }

        /// <summary>
        /// 受信メッセージ - ステータス通知メッセージ
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        /// <param name="messageRequest">要求メッセージ</param>
        private void SendStatusMessageReceivedMessageStatus(string idSequence, InformationSequenceBackup informationSequence, string[] messageRequest)
        {
            // ウエイトプロセスで重みを求める
            int statusProgress = int.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)]);

            // 進捗率 =  生成済み進捗率  + x × 処理全体でステータス処理に費やす割合
            SendStatusMessage(idSequence, informationSequence.RateProgressUnitPhaseUpdating + ((statusProgress * informationSequence.DictionaryRateProgressMaximumManagementPhase[informationSequence.StatusProcessingSource.ToString()]) / 100));
        }

        /// <summary>
        /// バックアップ機能ステータス通知
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="rateProgress">進捗率[%]</param>
        private void SendStatusMessage(string idSequence, double rateProgress)
        {
            InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
            if (informationSequenceBackup != null)
            {
                ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                {
                    Properties.Resource_fll.MessageRequestTransferring,
                    Properties.Resource_fll.MessageRequestBackup,
                    Properties.Resource_fll.MessageRequestData,
                    RoundMaximumRateProgress((int)rateProgress)
                }));
            }
        }

        /// <summary>
        /// ステータスプロセスによってプロセスのウエイト重みが変わることを考慮しウエイト重みを返す
        /// </summary>
        /// <param name="statusProcessing">ステータス処理対象</param>
        /// <returns>重み</returns>
        private double GetWeightProcessStatusProcessing(StatusProcessingSource statusProcessing)
        {
            int weihgtProcess = 0;
            // These are the relative weights of the phases. A phase not listed here gets weight 0
            // and so no share of the progress.
            if (statusProcessing == StatusProcessingSource.SavingFile || statusProcessing == StatusProcessingSource.ReadingFile || statusProcessing == StatusProcessingSource.ClearingDataPosition)
            {
                weihgtProcess = (int)WeightProcess.Level1;
            }
            else if (statusProcessing == StatusProcessingSource.InquiryEncoderMaintenanceRegister || statusProcessing == StatusProcessingSource.InquiryEncoderMaintenanceMemory || statusProcessing == StatusProcessingSource.InquiryEncoderActuator)
            {
                weihgtProcess = (int)WeightProcess.Level2;
            }
            else if (statusProcessing == StatusProcessingSource.InquiryMaintenance || statusProcessing == StatusProcessingSource.InquiryEncoderParameter || statusProcessing == StatusProcessingSource.PreparingResetSoftware)
            {
                weihgtProcess = (int)WeightProcess.Level3;
            }
            else if (statusProcessing == StatusProcessingSource.InquiryParameter || statusProcessing == StatusProcessingSource.TransferringParameter)
            {
                weihgtProcess = (int)WeightProcess.Level4;
            }
            else if (statusProcessing == StatusProcessingSource.ResettingSoftware)
            {
                weihgtProcess = (int)WeightProcess.Level6;
            }
            else if (statusProcessing == StatusProcessingSource.InquiryDataPosition || statusProcessing == StatusProcessingSource.TransferringDataPosition || statusProcessing == StatusProcessingSource.InquiryPressProgram || statusProcessing == StatusProcessingSource.TransferringPressProgram)
            {
                weihgtProcess = (int)WeightProcess.Level8;
            }

            return weihgtProcess;
        }

        /// <summary>
        /// エンコーダ情報情報 - 情報送信処理
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        /// <param name="isRegister">レジスタ情報のみの場合true</param>
        private void SendMessageGetMaintenanceDataEncoder(string idSequence, InformationSequenceBackup informationSequence, bool isRegister)
        {
            // 取得/メンテナンス機能制御/取得情報
            FunctionProfile.InformationMessageCommunication informationMessageCommunication2 = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication2, Properties.Resource_fll.MessageRequestGetting, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGettingMaintenanceData);
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication2, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestMaintenance, Properties.Resource_fll.MessageRequestData, null, ExecuteGotMaintenanceData);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication2);

            // 取得/メンテナンス機能制御/取得情報
            List<string> messageTemporary = new List<string>();
            messageTemporary.Clear();
            messageTemporary.Add(Properties.Resource_fll.MessageRequestGet);
            messageTemporary.Add(Properties.Resource_fll.MessageRequestMaintenance);
            messageTemporary.Add(Properties.Resource_fll.MessageRequestData);
            messageTemporary.Add(Properties.Resource_fll.MessageRequestEncoder);
            if (isRegister)
            {
                messageTemporary.Add(Properties.Resource_fll.MessageRequestRegister);
                messageTemporary.Add(true.ToString().ToLower());
            }
            else
            {
                messageTemporary.Add(Properties.Resource_fll.MessageRequestMemory);
            }
            MessageExchangeEventArgs exchangeTemporary = new MessageExchangeEventArgs(
                IdTarget,
                    IdFunctionFunctionLayer.MaintenanceInformationMonitor.ToString(),
                    idSequence,
                    messageTemporary.ToArray()
            );
            ExchangeMessageHasResponseCheck(this, exchangeTemporary, Properties.Resource_fll.MessageResponseProcessing);
        }


        /// <summary>
        /// エンコーダ認識用情報送信
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        private void SendMessageGetActuatorDataEncoder(string idSequence, InformationSequenceBackup informationSequence)
        {
            // データ取得/エンコーダ認識用/データ ---> データ取得済/エンコーダ認識用/ステータス通知
            FunctionProfile.InformationMessageCommunication informationMessageCommunication3 = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.ActuatorRecognition.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication3, Properties.Resource_fll.MessageRequestGot, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestData, null, ExecuteGotActuatorData);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication3);

            // 取得/エンコーダ認識用/メモリ (リング蓄積データ部分)
            MessageExchangeEventArgs exchange2 = new MessageExchangeEventArgs(
                IdTarget,
                    IdFunctionFunctionLayer.ActuatorRecognition.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestGet,
                        Properties.Resource_fll.MessageRequestActuator,
                        Properties.Resource_fll.MessageRequestData,
                        Properties.Resource_fll.MessageRequestMemory
                    }
            );
            informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryEncoderActuator;
            ExchangeMessageHasResponseCheck(this, exchange2, Properties.Resource_fll.MessageResponseProcessing);

            SendStatusMessage(idSequence, informationSequence.RateProgressUnitPhaseUpdating);
        }

        /// <summary>
        /// 情報送信
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        private void SendMessageGetParameterData(string idSequence, InformationSequenceBackup informationSequence)
        {
            informationSequence.StatusProcessingSource = StatusProcessingSource.InquiryParameter;
            NoticeGetParameterDataHasUpdate(idSequence, informationSequence, Properties.Resource_fll.MessageRequestRegister, ExecuteGettingParameterData, ExecuteGotParameterData);

            SendStatusMessage(idSequence, informationSequence.RateProgressUnitPhaseUpdating);
        }

        /// <summary>
        /// アクチェ単体制御/アクチェ/ジョグスイッチ/操作
        /// </summary>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        /// <param name="isEnableJogSwitch">ジョグスイッチ操作許可状態(ジョグ操作禁止状態の時、falseを指定。)</param>
        private void ChangeEnableJogSwitch(string idSequence, InformationSequenceBackup informationSequence, bool isEnableJogSwitch)
        {
            // 指定変更/アクチェ/ジョグスイッチ設定 ---> 変更済/アクチェ/ジョグスイッチ設定
            FunctionProfile.InformationMessageCommunication informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.SingleActuatorControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Properties.Resource_fll.MessageRequestOperated, Properties.Resource_fll.MessageRequestActuator, Properties.Resource_fll.MessageRequestJogSwitch, null, ExecuteOperatedActuatorJogSwitch);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

            string[] messageTemporary = new string[]
            {
                Properties.Resource_fll.MessageRequestOperate,
                Properties.Resource_fll.MessageRequestActuator,
                Properties.Resource_fll.MessageRequestJogSwitch,
                isEnableJogSwitch.ToString().ToLower()
            };
            MessageExchangeEventArgs exchangeTemporary = new MessageExchangeEventArgs(
                IdTarget,
                IdFunctionFunctionLayer.SingleActuatorControl.ToString(),
                idSequence,
                messageTemporary
            );
            ExchangeMessageHasResponseCheck(this, exchangeTemporary, Properties.Resource_fll.MessageResponseProcessing);
        }

        /// <summary>
        /// 消去実行
        /// </summary>
        /// <param name="informationSequence">拡張機能別シーケンス情報</param>
        /// <param name="idSequence">シーケンス識別子</param>
        private void ExecuteClearPositionData(InformationSequenceBackup informationSequence, string idSequence)
        {
            // 進捗全体のどこまで進んでいるかの管理の帳尻合わせ
            informationSequence.AddRateProgressUnitPhaseUpdating(informationSequence.DictionaryRateProgressMaximumManagementPhase[informationSequence.StatusProcessingSource.ToString()]);

            // 消去済/ポジションデータ/データ
            FunctionProfile.InformationMessageCommunication informationMessageCommunication2 = new FunctionProfile.InformationMessageCommunication(IdTarget, IdFunctionFunctionLayer.PositionControl.ToString(), new List<FunctionProfile.InformationMessageTriggerProcessing>());
            AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication2, Properties.Resource_fll.MessageRequestCleared, Properties.Resource_fll.MessageRequestPosition, Properties.Resource_fll.MessageRequestData, null, ExecuteClearedPositionData);
            informationSequence.AddInformationMessageCommunication(informationMessageCommunication2);

            // 消去/ポジションデータ/データ
            MessageExchangeEventArgs exchange2 = new MessageExchangeEventArgs(
                IdTarget,
                    IdFunctionFunctionLayer.PositionControl.ToString(),
                    idSequence,
                    new string[]
                    {
                        Properties.Resource_fll.MessageRequestClear,
                        Properties.Resource_fll.MessageRequestPosition,
                        Properties.Resource_fll.MessageRequestData
                    }
            );
            informationSequence.StatusProcessingSource = StatusProcessingSource.ClearingDataPosition;
            ExchangeMessageHasResponseCheck(this, exchange2, Properties.Resource_fll.MessageResponseProcessing);

            SendStatusMessage(idSequence, informationSequence.RateProgressUnitPhaseUpdating);
        }

        /// <summary>
        /// アクチェ単体制御/アクチェ/ジョグスイッチ設定/変更済：変更済メッセージ
        /// </summary>
        /// <param name="idTargetSource">送信元 対象識別子</param>
        /// <param name="idFunctionSource">送信元 機能識別子</param>
        /// <param name="idSequence">シーケンス識別子</param>
        /// <param name="messageRequest">要求メッセージ</param>
        /// <returns>応答メッセージ</returns>
        private string[] ExecuteOperatedActuatorJogSwitch(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            try
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);
                if (informationSequenceBackup != null)
                {
                    try
                    {
                        // RC/データポジション（32WORD）の消去処理に残す。
                        // Step.4 ポジションデータ消去
                        if (informationSequenceBackup.DictionaryRateProgressMaximumManagementPhase.ContainsKey(StatusProcessingSource.ClearingDataPosition.ToString()))
                        {
                            // 注)ここに入るということは、ジョグスイッチを操作できていることを示す、
                            // 安全機能/アクチェ単体制御、アクチェ/ジョグスイッチ操作、ジョグ操作禁止確認しない。
                            ExecuteClearPositionData(informationSequenceBackup, idSequence);
                        }
                        // Step.5 リセットなしのポジションデータ ---> 転送済/バックアップ/データ
                        else
                        {
                            ExchangeMessage(this, new MessageExchangeEventArgs(informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, new string[]
                            {
                                Properties.Resource_fll.MessageRequestTransferred,
                                Properties.Resource_fll.MessageRequestBackup,
                                Properties.Resource_fll.MessageRequestData,
                                false.ToString().ToLower()
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        ExchangeMessage(this, CreateErrorMessage(ex, informationSequenceBackup.InformationMessageCommunicationStart.IdTarget, informationSequenceBackup.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)51681).ToString(Properties.Resource_fll.HexadecimalFormatString003), string.Empty, new string[]
                        {
                            ((byte)(IdTarget & 255)).ToString(Properties.Resource_fll.HexadecimalFormatString001)
                        }));
                    }
                }
            }
            finally
            {
                InformationSequenceBackup informationSequenceBackup = GetInformationSequence<InformationSequenceBackup>(idSequence);

                if (informationSequenceBackup != null && informationSequenceBackup.StatusProcessingSource == StatusProcessingSource.None)
                {
                    RemoveInformationSequence(idSequence);
                }
            }

            return new string[0];
        }

        /// <summary>
        /// バックアップ機能別シーケンス情報クラス
        /// </summary>
        private class InformationSequenceBackup : FunctionProfile.InformationSequence
        {
            /// <summary>
            /// ステータス処理対象
            /// </summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>
            /// ファイルヘッダ情報
            /// </summary>
            private Dictionary<string, string> dictionaryFileInformationHeader;

            /// <summary>
            /// ファイルデータ情報
            /// </summary>
            private Dictionary<ushort, ushort> dictionaryFileInformationData;

            /// <summary>
            /// エンコーダ・ファイルデータ情報
            /// </summary>
            private Dictionary<byte, Dictionary<ushort, ushort>> dictionaryFileInformationDataEncoder;

            /// <summary>
            /// ファイルのレジスタデータ行リスト
            /// </summary>
            private List<string> listDataRegisterFile;

            /// <summary>
            /// ポジションデータ最大数
            /// </summary>
            private uint countMaximumDataPosition;

            /// <summary>
            /// 管理フェーズごとの最大進捗率
            /// </summary>
            private Dictionary<string, double> dictionaryRateProgressMaximumManagementPhase;

            /// <summary>
            /// 更新済みフェーズの進捗率
            /// </summary>
            private double rateProgressUnitPhaseUpdating;

            /// <summary>
            /// 送信先の機能識別子
            /// </summary>
            private IdFunctionFunctionLayer idFunctionDestination = IdFunctionFunctionLayer.Backup;

            /// <summary>
            /// バックアップファイルのパス
            /// </summary>
            private string pathFileBackup = string.Empty;

            /// <summary>
            /// ポジションデータフォーマット
            /// </summary>
            private string formatPositionData = string.Empty;

            /// <summary>
            /// ステータス処理対象
            /// </summary>
            public StatusProcessingSource StatusProcessingSource
            {
                get
                {
                    return statusProcessingSource;
                }
                set
                {
                    statusProcessingSource = value;
                }
            }

            /// <summary>
            /// 送信先の機能識別子
            /// </summary>
            public IdFunctionFunctionLayer IdFunctionDestination
            {
                get
                {
                    return idFunctionDestination;
                }
                set
                {
                    idFunctionDestination = value;
                }
            }

            /// <summary>
            /// バックアップファイルのパス
            /// </summary>
            public string PathFileBackup
            {
                get
                {
                    return pathFileBackup;
                }
                set
                {
                    pathFileBackup = value;
                }
            }

            /// <summary>
            /// ファイルヘッダ情報
            /// </summary>
            public Dictionary<string, string> DictionaryFileInformationHeader
            {
                get
                {
                    return dictionaryFileInformationHeader;
                }
                set
                {
                    dictionaryFileInformationHeader = value;
                }
            }

            /// <summary>
            /// ファイルデータ情報
            /// </summary>
            public Dictionary<ushort, ushort> DictionaryFileInformationData
            {
                get
                {
                    return dictionaryFileInformationData;
                }
            }

            /// <summary>
            /// エンコーダ・ファイルデータ情報
            /// </summary>
            public Dictionary<byte, Dictionary<ushort, ushort>> DictionaryFileInformationDataEncoder
            {
                get
                {
                    return dictionaryFileInformationDataEncoder;
                }
            }

            /// <summary>
            /// ファイルのレジスタデータ行リスト
            /// </summary>
            public List<string> ListDataRegisterFile
            {
                get
                {
                    return listDataRegisterFile;
                }
            }

            /// <summary>
            /// ポジションデータフォーマット
            /// </summary>
            public string FormatPositionData
            {
                get
                {
                    return formatPositionData;
                }
                set
                {
                    formatPositionData = value;
                }
            }

            /// <summary>
            /// ポジションデータ最大数
            /// </summary>
            public uint CountMaximumDataPosition
            {
                get
                {
                    return countMaximumDataPosition;
                }
                set
                {
                    countMaximumDataPosition = value;
                }
            }

            /// <summary>
            /// 管理フェーズごとの最大進捗率
            /// </summary>
            public Dictionary<string, double> DictionaryRateProgressMaximumManagementPhase
            {
                get
                {
                    return dictionaryRateProgressMaximumManagementPhase;
                }
            }

            /// <summary>
            /// 更新済みフェーズの進捗率
            /// </summary>
            public double RateProgressUnitPhaseUpdating
            {
                get
                {
                    return rateProgressUnitPhaseUpdating;
                }
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="idSequence">シーケンス識別子</param>
            /// <param name="idTargetSource">送信元 対象識別子</param>
            /// <param name="idFunctionSource">送信元 機能識別子</param>
            /// <param name="informationMessageTriggerProcessingList">トリガ処理リスト</param>
            public InformationSequenceBackup(string idSequence, ushort? idTargetSource, string idFunctionSource, List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList)
                : base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList)
            {
                dictionaryFileInformationHeader = new Dictionary<string, string>();
                dictionaryFileInformationHeader.Clear();
                dictionaryFileInformationData = new Dictionary<ushort, ushort>();
                dictionaryFileInformationData.Clear();
                dictionaryFileInformationDataEncoder = new Dictionary<byte, Dictionary<ushort, ushort>>();
                dictionaryFileInformationDataEncoder.Clear();
                dictionaryRateProgressMaximumManagementPhase = new Dictionary<string, double>();
                dictionaryRateProgressMaximumManagementPhase.Clear();
                listDataRegisterFile = new List<string>();
                listDataRegisterFile.Clear();
            }

            /// <summary>
            /// 更新済みフェーズの進捗率を加算する。
            /// </summary>
            /// <param name="rateProgressAdd">加算する進捗率</param>
            public void AddRateProgressUnitPhaseUpdating(double rateProgressAdd)
            {
                rateProgressUnitPhaseUpdating += rateProgressAdd;
            }
        }
    }
}
