using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System.Globalization;
using System.Text.RegularExpressions;
using Properties = global::FunctionsLayerLibrary.Properties;


namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>機能層機能：サポート状態監視クラス</summary>
    public class FunctionSupportMonitor :FunctionProfileSlaveMachine
    {
        #region 列挙型
        /// <summary>スレーブ装置の情報のインデックス　各メッセージ要求コマンド共通ヘッドメッセージのインデックスからの差分を記載</summary>
        private enum IndexInformationSlaveMachine
        {
            /// <summary>システムコード</summary>
            CodeSystem = 0,
            /// <summary>ユニットコード</summary>
            CodeUnit = 1,
            /// <summary>バージョン</summary>
            Version = 2,
            /// <summary>アドレス（スレーブ装置）</summary>
            AddressSlave = 3,
        }

        /// <summary>処理元の状態</summary>
        private enum StatusProcessingSource
        {
            /// <summary>なし</summary>
            None = 0,
        }
        #endregion

        #region クラス 内部変数
        /// <summary>情報メッセージ トリガー処理リスト</summary>
        private List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessingList;

        /// <summary>
        /// Register attributes keyed by category id. This is filled once in the constructor and is
        /// empty if loading failed.
        /// </summary>
        private Dictionary<uint, List<AttributeRegisterFull>> dictionaryAttributeRegisterFull;

        /// <summary>
        /// Offline slave image built by a local set request, used when no live machine is present.
        /// </summary>
        private VirtualSlaveMachine virtualSlaveMachineFileMode;

        #endregion

        #region クラス　プロパティ
        public override string IdFunction { get { return idFunction; } }
        private string idFunction = string.Empty;
        #endregion

        #region　クラス 内部クラス
        /// <summary>機能プロファイル 情報 シーケンスサポート監視</summary>
        private class InformationSequenceSupportMonitor :FunctionProfile.InformationSequence
        {
            #region クラス 内部変数
            /// <summary>機能プロファイル 処理元の状態</summary>
            private StatusProcessingSource statusProcessingSource;

            /// <summary>データの種類識別子</summary>
            private uint idCategory;

            /// <summary>ターゲット：サポート</summary>
            private ObjectSupport targetSupport;

            private string commandRequestSource = string.Empty;

            /// <summary>オプション１：Get要求</summary>
            private string option1GetSupportCommand = string.Empty;

            /// <summary>
            /// Register symbol supplied by a register-mode get request. It must equal the symbol
            /// mapped to the target for the value to be used.
            /// </summary>
            private string symbolRegister = string.Empty;

            /// <summary>
            /// Hex register value from the request: 4 digits for one-word registers, 8 digits for
            /// two-word registers.
            /// </summary>
            private string valueRegister;
            #endregion

            #region クラス　プロパティ
            /// <summary>機能プロファイル 処理元の状態</summary>
            public StatusProcessingSource StatusProcessingSource { get { return statusProcessingSource; } set { statusProcessingSource = value; } }

            /// <summary>オプション１：Get要求</summary> 
            public string Option1GetSupportCommand { get { return option1GetSupportCommand; } set { option1GetSupportCommand = value; } }

            /// <summary>データの種類識別子</summary> 
            public uint IdCategory { get { return idCategory; } set { idCategory = value; } }

            /// <summary>ターゲット：サポート</summary> 
            public ObjectSupport TargetSupport { get { return targetSupport; } set { targetSupport = value; } }
            
            public string SymbolRegister { get { return symbolRegister; } set { symbolRegister = value; } }

            public string ValueRegister { get { return valueRegister; } set { valueRegister = value; } }
            #endregion

            #region コンストラクタ
            public InformationSequenceSupportMonitor(string idSequence, ushort? idTargetSource, string idFunctionSource, List<FunctionProfile.InformationMessageTriggerProcessing> informationMessageTriggerProcessing) :
                base(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessing)
            {
            }
            #endregion

        }

        /// <summary>
        /// The support result. HasInformationSupport is false when no bit information could be
        /// read, and IsSupport then holds only the default.
        /// </summary>
        private class StatusSupport
        {
            private bool isSupport;

            private bool hasInformationSupport;

            #region クラス　プロパティ
            public bool IsSupport { get { return isSupport; } }
            public bool HasInformationSupport { get { return hasInformationSupport; } }

            #endregion

            #region コンストラクタ
            public StatusSupport(
                bool isSupport, bool hasInformationSupport)
            { 
                this.isSupport = isSupport;
                this.hasInformationSupport = hasInformationSupport;
            }
            #endregion
        }

        #endregion

        #region コンストラクタ
        public FunctionSupportMonitor(ushort? idTarget, VirtualSlaveMachine VirtualSlaveMachine, VirtualFile virtualFile, VirtualDb virtualDb, Dictionary<string, string> parametersStartup, Dictionary<string, string> parametersNormal, string pathDirectoryApplicationAssembly, string pathDirectoryApplicationArea) :
            base(idTarget, VirtualSlaveMachine, virtualFile, virtualDb, parametersStartup, parametersNormal, pathDirectoryApplicationAssembly, pathDirectoryApplicationArea)
        {
            if (virtualDb == null)
            {
                throw new ArgumentNullException();
            }

            {
                DataDatabase dataDatabaseClassForQuery = new AttributeRegisterFull();

#pragma warning disable CS8602 // null 参照の非ごしょの参照です。
                dictionaryAttributeRegisterFull = new Dictionary<uint, List<AttributeRegisterFull>> ();
                dictionaryAttributeRegisterFull.Clear();
                try
                {
                    // Register attributes are grouped by category id once, at construction. Any
                    // failure while reading leaves the map empty, so register-mode lookups then
                    // find nothing.
                    foreach (AttributeRegisterFull attributeRegisterFull in VirtualDb.GetData(dataDatabaseClassForQuery))
                    {
                        if (!dictionaryAttributeRegisterFull.ContainsKey(attributeRegisterFull.IdCategory))
                        {
                            dictionaryAttributeRegisterFull.Add(attributeRegisterFull.IdCategory, new List<AttributeRegisterFull>());
                            dictionaryAttributeRegisterFull[attributeRegisterFull.IdCategory].Clear();
                        }
                        dictionaryAttributeRegisterFull[attributeRegisterFull.IdCategory].Add(attributeRegisterFull);
                    }
                }
                catch
                {
                    dictionaryAttributeRegisterFull.Clear();
                }
#pragma warning restore CS8602 // null 参照の非ごしょの参照です
            }

            // This id is returned by IdFunction and passed to format-error reports.
            idFunction = IdFunctionFunctionLayer.SupportMonitor.ToString();

            informationMessageTriggerProcessingList = new List<FunctionProfile.InformationMessageTriggerProcessing>();
            informationMessageTriggerProcessingList.Clear();

            {
                // Each entry binds a three-word request header to its handler. The get and set
                // support-data entries also run the validity check first.
                AddTriggerProcessingInformationMessageCommunicationConstructer(
                    informationMessageTriggerProcessingList,
                    Properties.Resource_fll.MessageRequestGet,
                    Properties.Resource_fll.MessageRequestFunction,
                    Properties.Resource_fll.MessageRequestStatus,
                    null,
                    new FunctionProfile.MainProcessExecuteDelegate(GetFunctionStatus)
                );

                AddTriggerProcessingInformationMessageCommunicationConstructer(
                    informationMessageTriggerProcessingList,
                    Properties.Resource_fll.MessageRequestGet,
                    Properties.Resource_fll.MessageRequestSupport,
                    Properties.Resource_fll.MessageRequestData,
                    new FunctionProfile.FunctionValidityCheckDelegate(ProcessCheckSupportStatus),
                    new FunctionProfile.MainProcessExecuteDelegate(ExecuteGetSupportData)
                );

                AddTriggerProcessingInformationMessageCommunicationConstructer(
                    informationMessageTriggerProcessingList,
                    Properties.Resource_fll.MessageRequestCheck,
                    Properties.Resource_fll.MessageRequestSupport,
                    Properties.Resource_fll.MessageRequestStatus,
                    null,
                    new FunctionProfile.MainProcessExecuteDelegate(ExecuteCheckSupportStatus)
                );

                AddTriggerProcessingInformationMessageCommunicationConstructer(
                    informationMessageTriggerProcessingList,
                    Properties.Resource_fll.MessageRequestSet,
                    Properties.Resource_fll.MessageRequestSupport,
                    Properties.Resource_fll.MessageRequestData,
                    new FunctionProfile.FunctionValidityCheckDelegate(ProcessCheckSupportStatus),
                    new FunctionProfile.MainProcessExecuteDelegate(ExecuteSetSupportData)
                );
            }
        }
        #endregion

        /// <summary>
        /// The finalizer stops every remaining sequence. Exceptions are swallowed in Abort because
        /// they must not escape a finalizer.
        /// </summary>
        ~FunctionSupportMonitor()
        {
            Abort();
        }

        #region クラス 外部入力メソッド
        /// <summary>機能プロファイル 機能コールアブスト</summary>
        public override void Abort()
        {
            // シーケンスを強制停止。
            try
            {
                foreach (string idSequence in GetInformationSequence<InformationSequence>().Keys)
                {
                    Abort(idSequence);
                }
            }
            catch
            {
            }
        }

        /// <summary>機能プロファイル 機能実行</summary>
        public override string[] Execute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            // 監視：スレーブ装置 外部からの機能実行要求 シーケンス情報を生成。
            InformationSequenceSupportMonitor sequence = new InformationSequenceSupportMonitor(idSequence, idTargetSource, idFunctionSource, informationMessageTriggerProcessingList);
            // The sequence must be registered before dispatch because handlers look it up and
            // remove it by idSequence.
            AddInformationSequence(idSequence, sequence);

            // メッセージ通信 処理の実行。戻り値を返す。
            return ExecuteMessageCommunicationProcess(idTargetSource, idFunctionSource, idSequence, messageRequest);
        }
        #endregion

        #region クラス 内部メソッド
        /// <summary>機能プロファイル メイン処理：機能有効性確認</summary>
        private FunctionProfile.ResultCheckCommand ProcessCheckSupportStatus(string idSequence)
        {
            List<string> detailsCheck = new List<string>();
            detailsCheck.Clear();

            List<string> detailsResultCheckCommand = new List<string>();
            detailsResultCheckCommand.Clear();

            return new FunctionProfile.ResultCheckCommand(StatusResultCheck.True, ErrorApplication.Non, Properties.Resource_fll.MessageRequestSupport, detailsResultCheckCommand.ToArray(), detailsCheck.ToArray());

        }

        /// <summary>機能プロファイル メイン処理：機能実行</summary>
        private string[] ExecuteGetSupportData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> stringList = new List<string>();
            stringList.Clear();

            // The get support-data request must reach at least Option2, the support target name.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }

            stringList.Add(Properties.Resource_fll.MessageResponseGot);
            stringList.Add(Properties.Resource_fll.MessageResponseSupport);
            stringList.Add(Properties.Resource_fll.MessageResponseData);

            InformationSequenceSupportMonitor informationSequence = GetInformationSequence<InformationSequenceSupportMonitor>(idSequence)??null;
            if (informationSequence != null)
            {
                // Option1 chooses the source: "machine" reads the device or offline image, and
                // "register" takes category, symbol and value from Option3 to Option5.
                informationSequence.Option1GetSupportCommand = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestRegister))
                {
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true))
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }

                    // The category is given in hex. A malformed value makes uint.Parse throw
                    // FormatException.
                    informationSequence.IdCategory = uint.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2], NumberStyles.HexNumber);
                    informationSequence.SymbolRegister = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 3];
                    informationSequence.ValueRegister = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 4];
                }
                else
                {
                    if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMachine))    
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }
                }

                // Option2 carries the support target name, which is matched against ObjectSupport
                // after capitalizing its first letter.
                StatusSupport statusSupport = ProcessGetSupportData(idSequence, informationSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);

                // Booleans are returned in lowercase, for example "true" or "false", after the
                // response header.
                stringList.Add(LowercaseFirstLetter(statusSupport.IsSupport.ToString()));
                stringList.Add(LowercaseFirstLetter(statusSupport.HasInformationSupport.ToString()));

                // The sequence is removed only on success. An exception thrown above leaves it
                // registered.
                RemoveInformationSequence(idSequence);

            }
            else
            {
                // There is no sequence for this id, so the request is answered with protocol error
                // 0xCD00.
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xCD00, messageRequest[1], new string[] { idSequence });
            }

            return stringList.ToArray();
        }
        private string[] ExecuteCheckSupportStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {

            // This test has the opposite sense to the other length checks: a request that fills
            // Option3 is rejected as too long for a check command.
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }

            string nameTypeProcessing = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;
            // With no Option1, the plain validity check is answered. Otherwise Option1 chooses the
            // get or local-set variant.
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = ProcessCheckSupportStatus(idSequence);
            }
            else
            {
                nameTypeProcessing = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];

                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestGet))
                {
                    resultCheckCommand = ProcessCheckSupportStatusGet(idSequence);

                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSet))
                {
                    if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestLocal))
                        {
                            resultCheckCommand = ProcessCheckSupportStatusSet(idSequence);
                        }
                    }
                    // Set with no "local" Option2 leaves the result null, and that is reported as
                    // a format error.
                    if (resultCheckCommand == null)
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(
                        idTargetSource,
                        idFunctionSource,
                        IdTarget,
                        IdFunction,
                        messageRequest);
                }
            }

            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(
                resultCheckCommand,
                messageRequest[1],
                nameTypeProcessing,
                idTargetSource,
                idFunctionSource,
                messageRequest);

        }
        private string[] ExecuteSetSupportData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {

            List<string> stringList = new List<string>();
            stringList.Clear();


            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, false))
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }


            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestLocal))
            {
                stringList.Add(Properties.Resource_fll.MessageResponseSeted);
                stringList.Add(Properties.Resource_fll.MessageResponseSupport);
                stringList.Add(Properties.Resource_fll.MessageResponseData);

                // A set is refused while a live machine is connected. CheckResultCheckCommand is
                // given true, so a false result is expected to stop processing here.
                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckSupportStatusSet(idSequence);
                CheckResultCheckCommand(
                    resultCheckCommand,
                    messageRequest[1],
                    true);

                try
                {
                    // The slave field holds exactly four comma-separated hex values: system code
                    // and unit code (2 digits each), version (4 digits) and slave address (2
                    // digits), matching the IndexInformationSlaveMachine order.
                    string[] dataSlave = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1].Split(Properties.Resource_fll.StringComma[0]);
                    if (
                        dataSlave.GetLength(0) != Enum.GetNames(typeof(IndexInformationSlaveMachine)).GetLength(0) ||
                        !Regex.IsMatch(dataSlave[0], Properties.Resource_fll.RegexPatternStringHexadecimalLength02) ||
                        !Regex.IsMatch(dataSlave[1], Properties.Resource_fll.RegexPatternStringHexadecimalLength02) ||
                        !Regex.IsMatch(dataSlave[2], Properties.Resource_fll.RegexPatternStringHexadecimalLength04) ||
                        !Regex.IsMatch(dataSlave[3], Properties.Resource_fll.RegexPatternStringHexadecimalLength02)
                    )
                    {
                        IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                    }
                    byte codeSystem = byte.Parse(dataSlave[0], NumberStyles.HexNumber);
                    byte codeUnit = byte.Parse(dataSlave[1], NumberStyles.HexNumber);
                    ushort version = ushort.Parse(dataSlave[2], NumberStyles.HexNumber);
                    byte addressSlave = byte.Parse(dataSlave[3], NumberStyles.HexNumber);

                    Dictionary<ushort, ushort> memory0xxxx = new Dictionary<ushort, ushort>();
                    memory0xxxx.Clear();
                    // Every field after the slave field is one "address,value" register pair in
                    // hex. A duplicated address makes Dictionary.Add throw, and the outer catch
                    // rethrows that exception.
                    for (
                            int indexData = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2;
                            indexData < messageRequest.GetLength(0);
                            indexData++
                        )
                    {
                        if (!Regex.IsMatch(messageRequest[indexData], Properties.Resource_fll.RegexPatternString011))
                        {
                            IssueErrorFormatMessageImpropriety(
                            idTargetSource,
                            idFunctionSource,
                            IdTarget,
                            IdFunction,
                            messageRequest);
                        }

                        string[] stringRegisterAddressAndValue = messageRequest[indexData].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                        ushort registerAddress = ushort.Parse(stringRegisterAddressAndValue[0], NumberStyles.HexNumber);
                        ushort value = ushort.Parse(stringRegisterAddressAndValue[1], NumberStyles.HexNumber);

                        memory0xxxx.Add(registerAddress, value);
                    }

                    // This replaces any image loaded earlier. Later machine-mode get requests
                    // without a live device read from it.
                    virtualSlaveMachineFileMode = GenerateVirtualSlaveMachineOffline(addressSlave, memory0xxxx, codeSystem, codeUnit, version);
                }
                catch (Exception exception)
                {
                    // Trigger-processing exceptions are rethrown with their type kept so that the
                    // protocol error reaches the caller. Other exceptions are rethrown as they
                    // are.
                    if (exception is FunctionProfile.MessageTriggerProcessingException)
                    {
                        throw (FunctionProfile.MessageTriggerProcessingException)exception;
                    }
                    else
                    {
                        throw exception;
                    }
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(
                    idTargetSource,
                    idFunctionSource,
                    IdTarget,
                    IdFunction,
                    messageRequest);
            }

            RemoveInformationSequence(idSequence);

            return stringList.ToArray();
        }
        /// <summary>
        /// Resolves the target, runs the get validity check, and then reads the bit.
        /// </summary>
        private FunctionSupportMonitor.StatusSupport ProcessGetSupportData(string idSequence, InformationSequenceSupportMonitor informationSequence, string codeSupport)
        {
            codeSupport = CapitalizeFirstLetter(codeSupport);
            // Enum names are case-sensitive here, so only the first letter is normalized. A name
            // with other case differences is rejected even though the Enum.Parse below ignores
            // case.
            if (!Enum.GetNames(typeof(ObjectSupport)).Contains(codeSupport))
            {
                throw new FunctionProfile.MessageTriggerProcessingException((ushort)0xC863, Properties.Resource_fll.MessageRequestSupport, new string[] { codeSupport, TypeFormatImpropriety.TypeUnsupported.ToString() });
            }

            informationSequence.TargetSupport = (ObjectSupport)Enum.Parse(typeof(ObjectSupport), codeSupport, true);


            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckSupportStatusGet(idSequence);
            CheckResultCheckCommand(
                resultCheckCommand,
                Properties.Resource_fll.MessageRequestSupport,
                true);


            return GetSupportDataMain(informationSequence);
        }

        /// <summary>
        /// Get has no checks beyond the common validity check.
        /// </summary>
        private FunctionProfile.ResultCheckCommand ProcessCheckSupportStatusGet(string idSequence)
        {
            return ProcessCheckSupportStatus(idSequence);
        }

        /// <summary>
        /// Adds to the common check the rule that a local set is allowed only offline.
        /// </summary>
        private FunctionProfile.ResultCheckCommand ProcessCheckSupportStatusSet(string idSequence)
        {
            FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckSupportStatus(idSequence);

            StatusResultCheck status = resultCheckCommand.Status;
            ErrorApplication codeErrorApplication = ErrorApplication.Non;
            string codeErrorFunctionLayer = Properties.Resource_fll.MessageRequestSupport;
            List<string> detailsResultCheckApplication = new List<string>();
            detailsResultCheckApplication.Clear();
            List<string> detailsResultCheckCommand = new List<string>();
            detailsResultCheckCommand.Clear();

            // A failed base check is passed through with its error code and details, and the
            // online check is skipped.
            if (StatusResultCheck.True != resultCheckCommand.Status)
            {
                codeErrorApplication = resultCheckCommand.CodeErrorApplication;
                detailsResultCheckCommand.AddRange(resultCheckCommand.Details);
            }
            else
            {

                // Loading an offline image is refused while a live slave machine is connected. The
                // three details entries follow the response layout, and only the third, the
                // processing type, is filled in.
                if (VirtualSlaveMachine != null)
                {
                    status = StatusResultCheck.False;
                    codeErrorApplication = ErrorApplication.ExecutionForbiddenProcessOnline;

                    detailsResultCheckCommand.Add(string.Empty);
                    detailsResultCheckCommand.Add(string.Empty);
                    detailsResultCheckCommand.Add(GetTypeProcessing(Properties.Resource_fll.MessageRequestSupport, Properties.Resource_fll.MessageRequestSet, Properties.Resource_fll.MessageRequestLocal));
                }
            }


            return new FunctionProfile.ResultCheckCommand(
                status,
                codeErrorApplication,
                codeErrorFunctionLayer, 
                detailsResultCheckCommand.ToArray(),
                detailsResultCheckApplication.ToArray()
                );
        }
        private FunctionSupportMonitor.StatusSupport GetSupportDataMain(InformationSequenceSupportMonitor informationSequence)
        {
            

            // Negative ObjectSupport values are treated as negative logic: a clear bit means
            // supported. This default is returned as is if reading the register throws below.
            FunctionSupportMonitor.StatusSupport statusSupport = new FunctionSupportMonitor.StatusSupport(((int)informationSequence.TargetSupport < 0), false);
            uint? valueRegister = null;
            Dictionary<byte, AttributeRegisterBit> attributeBits = null; ;

            string[] symbolBitCorrespondingCodeSupport = GetSymbolBitCorrespondingCodeSupport(informationSequence.TargetSupport);

            IdCategoryModbus category = IdCategoryModbus.Support;


            VirtualSlaveMachine? virtualSlaveMachineWorked = null;
            if (informationSequence.Option1GetSupportCommand == Properties.Resource_fll.MessageRequestMachine)
            {
                virtualSlaveMachineWorked = VirtualSlaveMachine;
                if (virtualSlaveMachineWorked == null)
                {
                    // With no live machine, the image loaded by the last local set request is
                    // used. If none has been loaded, the default result is returned.
                    virtualSlaveMachineWorked = virtualSlaveMachineFileMode;
                }

                // Gateway-type machines keep support bits in a different category. The extended
                // category is used only when the database holds RegisterExtensionGateway
                // attributes.
                if (TypeSlaveMachine.ModbusTypeCentralUnitStyleGateway == virtualSlaveMachineWorked?.TypeSlaveMachine)
                {
                    // ゲートウェイ用のレジスタを持っているかどうかを確認。
                    if (CheckExistenceIdCategory(IdCategoryModbus.RegisterExtensionGateway))
                    {
                        // ゲートウェイ用のレジスタを持っている場合は拡張機能を見る。
                        category = IdCategoryModbus.FunctionSupport;
                    }
                    else
                    {
                        // ゲートウェイ用のレジスタを持っていない場合は旧形式を見る。
                        category = IdCategoryModbus.UnitGatewayOld;
                    }
                }
            }
            else
            {
                // For register requests, the category comes from the hex IdCategory parsed out of
                // the request.
                category = (IdCategoryModbus)informationSequence.IdCategory;
            }

            if (informationSequence.Option1GetSupportCommand == Properties.Resource_fll.MessageRequestMachine)
            {
                try
                {
                    // Element 0 of the symbol pair is the register symbol and element 1 is the bit
                    // symbol inside it. Any failure here, such as a missing key or a null worked
                    // machine, falls through to the default statusSupport.
                    Dictionary<string, ValueRegister[]> valueRegisters = virtualSlaveMachineWorked.GetRegisters((uint)category, new string[] { symbolBitCorrespondingCodeSupport[0] });


                    valueRegister = valueRegisters[symbolBitCorrespondingCodeSupport[0]][0].Value;
                    attributeBits = valueRegisters[symbolBitCorrespondingCodeSupport[0]][0].AttributeBits;

                    statusSupport = GetBitSupportStatus(valueRegister, symbolBitCorrespondingCodeSupport[1], attributeBits, ((int)informationSequence.TargetSupport < 0));
                }
                catch
                {
                }
            }
            else
            {
                if (dictionaryAttributeRegisterFull.ContainsKey(informationSequence.IdCategory))
                {
                    // Register data is used only when the request names the same register symbol
                    // that this support target maps to. Otherwise the result stays at the default.
                    if (symbolBitCorrespondingCodeSupport[0] == informationSequence.SymbolRegister)
                    {

                        AttributeRegisterFull? attributeRegisterFull = null;

                        foreach (AttributeRegisterFull localAttributeRegisterFull in dictionaryAttributeRegisterFull[informationSequence.IdCategory])
                        {
                            if (localAttributeRegisterFull.Symbol == informationSequence.SymbolRegister)
                            {
                                // The hex width of the value must match the register's word size:
                                // 4 digits for 1 word, 8 digits for 2 words. Otherwise the entry
                                // is skipped, valueRegister stays null, and the default result is
                                // returned.
                                if(Regex.IsMatch(informationSequence.ValueRegister, Properties.Resource_fll.RegexPatternStringHexadecimalLength04) && localAttributeRegisterFull.SizeDataWord == 1 ||
                                    Regex.IsMatch(informationSequence.ValueRegister, Properties.Resource_fll.RegexPatternStringHexadecimalLength08) && localAttributeRegisterFull.SizeDataWord == 2
                                    )
                                {
                                    attributeRegisterFull = localAttributeRegisterFull;
                                    valueRegister = uint.Parse(informationSequence.ValueRegister, NumberStyles.HexNumber);
                                    break;
                                }
                            }
                        }
                        if (attributeRegisterFull != null)
                        {
                            attributeBits = attributeRegisterFull.AttributeBits;
                        }


                    }
                }

                statusSupport = GetBitSupportStatus(valueRegister, symbolBitCorrespondingCodeSupport[1], attributeBits, ((int)informationSequence.TargetSupport < 0));
            }


            return statusSupport;
        }

        /// <summary>
        /// Looks up the bit named symbolBit and interprets it with the given polarity.
        /// </summary>
        private FunctionSupportMonitor.StatusSupport GetBitSupportStatus(uint? valueRegister, string symbolBit, Dictionary<byte, AttributeRegisterBit>? attributeBits, bool isNegativeLogic)
        {
            // Starting from isNegativeLogic means that when no bit symbol matches, or the register
            // value is missing, the result still reports supported for negative-logic targets, and
            // HasInformationSupport stays false.
            bool isSupport = isNegativeLogic;
            bool hasInformationSupport = false;

            if (attributeBits != null)
            {
                foreach (byte indexBit in attributeBits.Keys)
                {
                    if (attributeBits[indexBit].Symbol == symbolBit)
                    {
                        // A matching bit with no register value stops the search without changing
                        // isSupport, so the caller gets the default while HasInformationSupport
                        // stays false.
                        if (valueRegister == null)
                        {
                            break;
                        }

                        // Operator precedence: `1 << indexBit` binds first, then `&` with the
                        // lifted uint?, giving null only if valueRegister is null, which the check
                        // above already excludes. Example: value 0x0014 and indexBit 2 give
                        // 0x0004, so the bit is set.
                        long valueCheck = (long?)valueRegister & 1 << indexBit ?? 0x00L;
                        if (valueCheck == 0x00)
                        {
                            if (isNegativeLogic)
                            {
                                isSupport = true;
                            }
                            else
                            {
                                isSupport = false;
                            }
                        }
                        else
                        {
                            if (isNegativeLogic)
                            {
                                isSupport = false;
                            }
                            else
                            {
                                isSupport = true;
                            }

                        }

                        // This is set only when a matching bit was actually read, which is what
                        // separates "not supported" from "no information".
                        hasInformationSupport = true;

                        break;
                    }
                }

            }

            return new StatusSupport(isSupport, hasInformationSupport);

        }
        #endregion
    }
}
