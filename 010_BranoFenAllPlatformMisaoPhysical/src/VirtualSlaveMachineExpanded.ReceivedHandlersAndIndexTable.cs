using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using PhysicalTargetVirtualizationLayerLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer {
    public partial class VirtualSlaveMachineExpanded: VirtualSlaveMachine, IDisposable {

        #region EventHandler
        /// <summary>
        ///     内部レジスタ読込み応答受信 イベントハンドラ
        /// </summary>
        private void ReadHoldingRegisterReceivedEventHandler(object sender, ReadHoldingRegisterReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                List<object> routeOriginal = null;
                ManagementInformationRead managementRead = null;
                lock (dictionaryManagementInformationRead) {        //  辞書オブジェクト アクセス権取得
                    routeOriginal = GetRouteOriginal(dictionaryManagementInformationRead.Keys.ToList(), e.Route);
                    if (routeOriginal != null) {                    //  データ送信ルートかどうか判定
                        // The response is only handled when its route matches a pending read;
                        // responses for routes already removed or never registered fall through
                        // with managementRead left null and are ignored.
                        managementRead = dictionaryManagementInformationRead[routeOriginal];
                    }
                }
                if (managementRead != null) {
                    UpdateInformationRegisterEventReadResponseReceived(routeOriginal, managementRead, e.PatternPause,
                        e.AddressSlave, e.AddressStart, e.Registers);
                    if (routeOriginal.Contains(identifierGetInformationHeaderIndexTable)) {
                        try {
                            // The table is only applied once every unit of the divided read has
                            // arrived; earlier partial responses just accumulate in DataReceived.
                            if (managementRead.IsCompleteReceived) {
                                SetHeaderIndexTableCommunication(managementRead.DataReceived.ToArray());
                            }
                        } catch (Exception ee) {
                            System.Console.WriteLine(ee.ToString());
                            exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(ee, TypeConstructionVirtualSlaveMachineException.GettingIndexTable, CanCommunicate);
                        }
                    } else if (routeOriginal.Contains(identifierGetInformationDataIndexTable)) {
                        try {
                            if (managementRead.IsCompleteReceived) {
                                SetDataIndexTableCommunication(managementRead.DataReceived.ToArray());
                            }
                        } catch (Exception ee) {
                            System.Console.WriteLine(ee.ToString());
                            exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(ee, TypeConstructionVirtualSlaveMachineException.GettingIndexTable, CanCommunicate);
                        }
                    } else if (routeOriginal.Contains(identifierGetInformationIdMember)) {
                        try {
                            if (managementRead.IsCompleteReceived) {
                                // DataReceived holds two words per member and only the
                                // even-indexed word is kept, so 6 received words give 3 members:
                                // words 0, 2 and 4.
                                uint[] idMembers = new uint[managementRead.DataReceived.Count / 2];
                                for (int ii = 0; ii < managementRead.DataReceived.Count; ii += 2) {
                                    idMembers[ii / 2] = managementRead.DataReceived[ii];
                                }
                                List<object> route = GetRouteOriginal(dictionaryManagementIndexRecord.Keys.ToList(), routeOriginal);
                                AddAttributeCategoryEntity(dictionaryManagementIndexRecord[route], idMembers);
                                // The record is looked up through the original route but removed
                                // by managementRead.Route; the entry only leaves the dictionary
                                // when these two keys are the same list instance.
                                dictionaryManagementIndexRecord.Remove(managementRead.Route);
                            }
                        } catch (Exception ee) {
                            System.Console.WriteLine(ee.ToString());
                            exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(ee, TypeConstructionVirtualSlaveMachineException.ConstructionAttributeCategory, CanCommunicate);
                        }
                    } else if (routeOriginal.Contains(identifierGetInformationConverterWlanBluetooth)) {
                        // The raw response is kept as it stands for the converter query; nothing
                        // is decoded here.
                        readHoldingRegisterReceivedEventArgs = e;
                    }
                    bool isCompleteAll = false;
                    lock (dictionaryManagementInformationRead) {
                        // The entry is removed before the completion check, so isCompleteAll is
                        // true only when no other route still maps to the same
                        // ManagementInformationRead, meaning this was the last serialized unit of
                        // a divided request.
                        dictionaryManagementInformationRead.Remove(routeOriginal);          //  今回受信した管理情報を削除
                        isCompleteAll = !dictionaryManagementInformationRead.Values.Contains(managementRead);   //  全受信直列化単位受信完了判定
                    }
                    // All units have come back but the read is still not marked complete, so part
                    // of the data was never received; during construction this becomes
                    // exceptionConstruct, otherwise it is reported through ExceptionOccurred.
                    if (isCompleteAll && !managementRead.IsCompleteReceived) {              //  全受信直列化単位受信完了および今回受信した直列化単位のデータ受信未判定
                        try {
                            if (routeOriginal.Contains(identifierConstruct)) {              //  スレーブ機構体構築の判定
                                if (routeOriginal.Contains(identifierGetInformationHeaderIndexTable)
                                    || routeOriginal.Contains(identifierGetInformationDataIndexTable)) {     //  インデックステーブル取得判定
                                    exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingIndexTable, CanCommunicate);
                                } else {                                                    //  IDメンバ取得判定
                                    exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingIdMembers, CanCommunicate);
                                }
                            } else {
                                ExceptionOccurred(this, new ExceptionOccurredEventArgs(new LogicholeException(TypeLogicholeException.ManagementDataDivideSend))); //  終端スレーブからのデータ受信が存在しない送信分割単位数の入力判定
                            }
                        } catch {
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     単一接点書込み応答受信 イベントハンドラ
        /// </summary>
        private void ForceSingleCoilReceivedEventHandler(object sender, ForceSingleCoilReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                try {
                    TransmissionRegistersProgress(this, new TransmissionRegistersProgressEventArgs(e.Route,
                        e.PatternPause, addressSlave, 1, 1));
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        ///     複数内部レジスタ書込み受信 イベントハンドラ
        /// </summary>
        private void PresetMultipleRegistersReceivedEventHandler(object sender, PresetMultipleRegistersReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                List<object> routeOriginal = GetRouteOriginal(dictionaryManagementInformationTransfer.Keys.ToList(), e.Route);
                if (routeOriginal != null) {                        //  データ送信ルートかどうか判定
                    // The whole update runs under a lock on identifierCommunication, so the entry
                    // removal and the running transferred count stay consistent between concurrent
                    // write responses.
                    lock (identifierCommunication) {
                        ManagementInformationTransfer info = dictionaryManagementInformationTransfer[routeOriginal];
                        dictionaryManagementInformationTransfer.Remove(routeOriginal);      //  送信した管理情報を削除
                        // The count is added before the progress event is raised, so subscribers
                        // see the total including this response.
                        info.AddCountTotalDataTransferring(e.CountRegister);
                        UpdateInformationRegisterEventTransferResponseReceived(info, e.AddressStart, e.CountRegister);
                        try {
                            TransmissionRegistersProgress(this, new TransmissionRegistersProgressEventArgs(routeOriginal,
                            e.PatternPause, addressSlave, (ushort)info.CountTotalDataEstimated, info.CountTotalDataTransferring));
                        } catch (Exception ee) {
                            try {
                                ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                            } catch {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     スレーブID取得応答受信 イベントハンドラ
        /// </summary>
        private void ReportSlaveIdReceivedEventHandler(object sender, ReportSlaveIdReceivedEventArgs e) {
            // Only the construction request's route is handled, so other slave ID responses do not
            // overwrite the identity fields.
            if (e.Route.Contains(identifierCommunication) && e.Route.Contains(identifierConstruct)) {     //  指定ルートかどうか判定
                codeSystem = e.IdSlave;
                codeUnit = e.CodeUnit;
                version = e.Version;
                InformationSlaveRequestEventArgs arg = new InformationSlaveRequestEventArgs(codeSystem, codeUnit, version);
                try {
                    InformationSlaveRequest(this, arg);
                    // A null header table means no matching entry was found for this ID; the
                    // device is then marked unsupported with an empty attribute array.
                    if (arg.DataRegistersIndexHeader != null) {                                 //  該当数値調ID存在判定
                        name = arg.AttributeSlaveMachine.Name;
                        seriesSlaveMachine = arg.AttributeSlaveMachine.SeriesSlaveMachine;
                        typeSlaveMachine = arg.AttributeSlaveMachine.TypeSlaveMachine;
                        countAxis = arg.AttributeSlaveMachine.CountAxis;
                        isSupport = arg.AttributeSlaveMachine.IsSupport;
                        hasIndexTable = arg.AttributeSlaveMachine.HasIndexTable;
                        isNormalOrderCoilAddress = arg.AttributeSlaveMachine.IsNormalOrderCoilAddress;
                        methodControlSlaveMachine = arg.AttributeSlaveMachine.MethodControlSlaveMachine;
                        driveModeSwitch = arg.AttributeSlaveMachine.DriveModeSwitch;
                        sizeCommunicationBufferSlaveMachine = arg.SizeCommunicationBufferSlaveMachine;
                        dataRegistersIndexHeader = arg.DataRegistersIndexHeader;
                        dataRegistersIndexCategory = arg.DataRegistersIndexCategory;
                        informationSupportProcessing = arg.InformationSupportProcessing;
                        // Category and register attributes are copied one by one so later changes
                        // to this instance do not reach the objects the subscriber handed back.
                        arrayAttributeProprietaryRegisterCategory = new AttributeProprietaryRegisterCategory[arg.AttributeProprietaryRegisterCategory.GetLength(0)];
                        for (int ii = 0; ii < arrayAttributeProprietaryRegisterCategory.GetLength(0); ii++) {
                            arrayAttributeProprietaryRegisterCategory[ii] = (AttributeProprietaryRegisterCategory)arg.AttributeProprietaryRegisterCategory[ii].CreateCopyInstance();
                        }
                        AttributeRegisterFull[] arrayAttribute = new AttributeRegisterFull[arg.AttributeRegisterFull.GetLength(0)];
                        for (int ii = 0; ii < arrayAttribute.GetLength(0); ii++) {
                            arrayAttribute[ii] = (AttributeRegisterFull)arg.AttributeRegisterFull[ii].CreateCopyInstance();
                        }
                        // A device without a name is treated as unsupported even when its ID was
                        // found.
                        if (string.IsNullOrEmpty(name)) {
                            isSupport = false;
                        }
                        arrayAttributeRegister = arrayAttribute;
                        // arrayAttributeRegister becoming non-null is what ends the wait loop in
                        // GetInformationMachineSlaveOnlyCommunication.
                        if (arrayAttributeRegister == null) {                                   //  数値調属性存在判定
                            exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingDataDatabase, CanCommunicate);
                        }
                    } else {
                        name = string.Empty;
                        isSupport = false;
                        arrayAttributeRegister = new AttributeRegisterFull[0];
                    }
                } catch (Exception ee) {
                    // Any failure in the subscriber or in copying becomes the construction
                    // exception, which also ends the waiting loop.
                    exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(ee, TypeConstructionVirtualSlaveMachineException.GettingDataDatabase, CanCommunicate);
                }
            }
        }

        /// <summary>
        ///     複数内部レジスタ入出力応答受信 イベントハンドラ
        /// </summary>
        private void ReadWriteRegistersReceivedEventHandler(object sender, ReadWriteRegistersReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                List<object> routeOriginal = null;
                ManagementInformationRead managementRead = null;
                lock (dictionaryManagementInformationRead) {        //  辞書オブジェクト アクセス権取得
                    routeOriginal = GetRouteOriginal(dictionaryManagementInformationRead.Keys.ToList(), e.Route);
                    // A read/write response is only accepted when the same route is also pending
                    // in the transfer dictionary; without it the transfer lookup below would
                    // throw.
                    if (routeOriginal != null && dictionaryManagementInformationTransfer.Keys.Contains(routeOriginal)) {
                        managementRead = dictionaryManagementInformationRead[routeOriginal];
                        dictionaryManagementInformationRead.Remove(routeOriginal);      //  今回受信した管理情報を削除
                    }
                }
                if (managementRead != null) {
                    UpdateInformationRegisterEventReadResponseReceived(routeOriginal, managementRead, e.PatternPause,
                        e.AddressSlave, e.AddressStart, e.RegistersRead);
                    ManagementInformationTransfer managementWrite = dictionaryManagementInformationTransfer[routeOriginal];
                    // A combined read/write is treated as writing its whole estimated amount at
                    // once, so progress jumps straight to the full count.
                    managementWrite.AddCountTotalDataTransferring(managementWrite.CountTotalDataEstimated);
                    dictionaryManagementInformationTransfer.Remove(routeOriginal);      //  送信した管理情報を削除
                    // AddressSorted[0] is taken as the first written address; the transfer needs
                    // at least one address.
                    UpdateInformationRegisterEventTransferResponseReceived(managementWrite, managementWrite.AddressSorted[0],
                        (ushort)managementWrite.CountTotalDataEstimated);
                    try {
                        TransmissionRegistersProgress(this, new TransmissionRegistersProgressEventArgs(routeOriginal,
                        e.PatternPause, addressSlave, (ushort)managementWrite.CountTotalDataEstimated, managementWrite.CountTotalDataTransferring));
                    } catch (Exception ee) {
                        try {
                            ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                        } catch {
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     機器指令受信 イベントハンドラ
        /// </summary>
        private void ControlCommandReceivedEventHandler(object sender, ControlCommandReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                try {
                    CommandResultNotice(this, e);
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        ///     特別監視指令受信 イベントハンドラ
        /// </summary>
        private void ReadMonitorSpecialReceivedEventHandler(object sender, ReadMonitorSpecialReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                try {
                    ReadMonitorSpecialResultNotice(this, e);
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        ///     エンコーダA-REG系パラメータ書込み指令完了時イベント
        /// </summary>
        private void EncoderAregParameterControlReceivedEventHandler(object sender, EncoderAregParameterControlReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {    //  指定ルートかどうか判定
                try {
                    byte commandSendData = e.CommandSendData;
                    byte numberPageReceiveData = e.NumberPageReceiveData;
                    Dictionary<int, Dictionary<UInt16, UInt16>> substitutionDestination = null;
                    // Only command 0x01 is cached; for any other command the result is just
                    // forwarded to subscribers.
                    if (commandSendData == 0x01) {
                        substitutionDestination = dictionaryEncoder;
                    }
                    if (substitutionDestination != null) {
                        if (!substitutionDestination.ContainsKey(numberPageReceiveData)) {
                            substitutionDestination.Add(numberPageReceiveData, new Dictionary<UInt16, UInt16>());
                        }
                        // The page must have a start address in
                        // dictionaryStartAddrssEncoderMemory, otherwise the lookup throws and is
                        // reported through ExceptionOccurred.
                        UInt16 addressStartMemory = dictionaryStartAddrssEncoderMemory[numberPageReceiveData];
                        for (int ii = 0; ii < e.Data.GetLength(0); ii++) {
                            // Each data word goes to start address plus its index; with a start of
                            // 0x100 and three words the keys are 0x100, 0x101 and 0x102,
                            // overwriting any earlier values.
                            UInt16 track = (UInt16)(addressStartMemory + ii);
                            UInt16 recordItem = e.Data[ii];
                            if (substitutionDestination[numberPageReceiveData].ContainsKey(track)) {
                                substitutionDestination[numberPageReceiveData][track] = recordItem;
                            } else {
                                substitutionDestination[numberPageReceiveData].Add(track, recordItem);
                            }
                        }
                    }
                    EncoderAregParameterControlResultNotice(this, e);
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        ///     機器指令2受信 イベントハンドラ
        /// </summary>
        private void ControlCommand2ReceivedEventHandler(object sender, ControlCommand2ReceivedEventArgs e) {
            // During construction the response is only stored for the waiting code; otherwise it
            // is passed on to subscribers.
            if (e.Route.Contains(identifierConstruct)) {            //  指定ルートかどうか判定
                controlCommand2ReceivedEventArgs = e;
            } else if (e.Route.Contains(identifierCommunication)) { //  指定ルートかどうか判定
                try {
                    Command2ResultNotice(this, e);
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }

        /// <summary>
        ///     例外応答受信 イベントハンドラ
        /// </summary>
        private void ExceptionReceivedEventHandler(object sender, ExceptionReceivedEventArgs e) {
            if (e.Route.Contains(identifierCommunication)) {        //  指定ルートかどうか判定
                try {
                    ExceptionReceived(this, e);
                } catch (Exception ee) {
                    try {
                        ExceptionOccurred(this, new ExceptionOccurredEventArgs(ee));
                    } catch {
                    }
                }
            }
        }
        #endregion EventHandler

        #region Method
        /// <summary>
        ///     格納フィールド 初期化 コンストラクタ共通処理
        /// </summary>
        private void InitializeInstanceCommon() {
            // Each event gets an empty handler so it can be raised without a null check even with
            // no subscribers.
            listAttributeCategory = new List<AttributeCategory>();
            listAttributeCategory.Clear();
            dictionaryManagementCategory = new Dictionary<uint, ManagementCategory>();
            dictionaryManagementCategory.Clear();
            dictionaryInformationRegister = new Dictionary<ushort, InformationRegister>();
            dictionaryInformationRegister.Clear();
            listAddressCoilCanWrite = new List<ushort>();
            listAddressCoilCanWrite.Clear();
            dictionaryManagementInformationRead = new Dictionary<List<object>, ManagementInformationRead>();
            dictionaryManagementInformationRead.Clear();
            dictionaryManagementIndexRecord = new Dictionary<List<object>, int>();
            dictionaryManagementIndexRecord.Clear();
            dictionaryManagementInformationTransfer = new Dictionary<List<object>, ManagementInformationTransfer>();
            dictionaryManagementInformationTransfer.Clear();
            // Buffer sizes start at the minimum until the index table header supplies the
            // controller's real sizes.
            sizeSendBufferSideController = SizeMinimumCommunication;
            sizeReceiveBufferSideController = SizeMinimumCommunication;
            ReadingRegistersProgress += (object sender, ReadingRegistersProgressEventArgs e) => { };
            TransmissionRegistersProgress += (object sender, TransmissionRegistersProgressEventArgs e) => { };
            CommandResultNotice += (object sender, ControlCommandReceivedEventArgs e) => { };
            ReadMonitorSpecialResultNotice += (object sender, ReadMonitorSpecialReceivedEventArgs e) => { };
            EncoderAregParameterControlResultNotice += (object sender, EncoderAregParameterControlReceivedEventArgs e) => { };
            Command2ResultNotice += (object sender, ControlCommand2ReceivedEventArgs e) => { };
            ResponseExceptionOccurred += (object sender, ResponseExceptionOccurredEventArgs e) => { };
            ExceptionReceived += (object sender, ExceptionReceivedEventArgs e) => { };
            AddressSlaveChanged += (object sender, AddressSlaveChangedEventArgs e) => { };
            InformationSlaveRequest += (object sender, InformationSlaveRequestEventArgs e) => { };
            ExceptionOccurred += (object sender, ExceptionOccurredEventArgs e) => { };
            SynchronizationLogMessageIssued += (object sender, LogMessageIssuedEventArgs e) => { };
            InformationLogMessageIssued += (object sender, LogMessageIssuedEventArgs e) => { };
        }

        /// <summary>
        ///     スレーブ機構体取得　通信のみ実施(タイムアウト指定)
        /// </summary>
        public void GetInformationMachineSlaveOnlyCommunication(int timeTimeout) {
            List<object> route = new List<object>();
            route.Clear();
            SettingsSendPacketModbus settings = GetInstanceSettingsSendPacketModbus(route, false);
            settings.Route.Add(identifierConstruct);
            settings.Timeout = GetTimeTimeoutUnicastConnecting(timeTimeout);
            // No retries are made; a missing answer is caught by the local timer instead.
            settings.CountRetry = 0;
            modbus.SendReportSlaveId(settings);
            Timer timerConstruct = new Timer(ConstructTimerHandler,
                TypeConstructionVirtualSlaveMachineException.RequestReportSlaveId, TimeoutLocalReportSlaveId, Timeout.Infinite);
            // Busy-waits until the slave ID handler fills arrayAttributeRegister or an error or
            // the timer sets exceptionConstruct; the loop has no other exit.
            do {
                if (exceptionConstruct != null || arrayAttributeRegister != null) {
                    break;
                }
            } while (true);
            timerConstruct.Change(Timeout.Infinite, Timeout.Infinite);
            timerConstruct.Dispose();
        }

        /// <summary>
        ///     ユニキャスト通信接続 タイムアウト時間指定
        /// </summary>
        /// <param name="timeTimeoutBase">
        ///     タイムアウト時間指定(スレーブID応答受信 監視繰返し) (ms)
        /// </param>
        private int GetTimeTimeoutUnicastConnecting(int timeTimeoutBase) {
            int result = timeTimeoutBase;
            if(modbus.MessageFrameModbus == MessageFrameModbus.Rtu) {
                double timeSpan = 0.0;
                // SettingCommunication is taken as a comma-separated string whose second field is
                // the baud rate; a zero value falls back to BaudrateDefault.
                int baudrate = int.Parse(modbus.SettingCommunication.Split(Resource_ptvll.StringComma.ToCharArray()[0])[1]);
                if (baudrate == 0) {
                    baudrate = BaudrateDefault;
                }
                // The base timeout is extended by twice the scaled transfer time of the larger
                // buffer at the current baud rate; this only applies to RTU framing.
                timeSpan = Math.Ceiling((double)(TimeoutLocalReportSlaveId
                    * Math.Max(sizeSendBufferSideController, sizeReceiveBufferSideController) / baudrate));
                result += (int)(timeSpan * 2.0);
            }
            return result;
        }

        /// <summary>
        ///     スレーブ機構体取得　通信のみ実施(インデックステーブルあり)
        /// </summary>
        private void GetIndexTableOnlyCommunicationExistIndexTable() {
            List<object> route = new List<object>();
            route.Clear();
            route.Add(identifierConstruct);
            route.Add(identifierGetInformationHeaderIndexTable);
            ushort addressStart = 0;
            // The header is read first because its register count comes from the number of
            // IndexHeaderIndexTable names, and the category part's length depends on header
            // values.
            ushort countRegisterIndexTable =
                (ushort)Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0);      //  インデックステーブル  ヘッダ部  (ヘッダ情報)  チャンネル数
            for (ushort ii = addressStart; ii < addressStart + countRegisterIndexTable; ii++) {
                AttributeRegisterUndefined attribute = new AttributeRegisterUndefined(1);   //  属性 未定義作成
                // Placeholder register entries must exist before the read so the response handler
                // can store values at these addresses; adding an address twice throws.
                dictionaryInformationRegister.Add(ii, new InformationRegister(attribute, attribute.SizeDataWord, 0, ii));
            }
            ReadRegisters(route, addressStart, countRegisterIndexTable, false);
            Timer timer = new Timer(ConstructTimerHandler,
                TypeConstructionVirtualSlaveMachineException.GettingIndexTable, TimeoutLocalReadRegister, Timeout.Infinite);
            do {                                                                            //  インデックステーブル取得完了判定
                if (exceptionConstruct != null) {                                           //  例外発生判定
                    break;                                                                  //  監視処理終了(要求完了)
                } else {
                    // The header phase ends only when every pending read is gone and the header
                    // handler has built indexTable.
                    if (dictionaryManagementInformationRead.Keys.Count == 0 && indexTable != null) {    //  全受信直列化単位受信完了およびインデックステーブル存在判定
                        break;                                                              //  監視処理終了(要求完了)
                    } else {                                                                //  条件不成立ならば　監視継続(要求未完了)
                        ;                                                                   //  後続処理なし
                    }
                }
            } while (true);                                                                 //  取得完了まで監視
            timer.Change(Timeout.Infinite, Timeout.Infinite);                               //  タイマー 停止
            if (exceptionConstruct == null) {
                route = new List<object>();
                route.Clear();
                route.Add(identifierConstruct);
                route.Add(identifierGetInformationDataIndexTable);
                // The category part starts at register 8, right after the header, and is channel
                // count times turnaround count registers long, for example 4 * 3 = 12 registers at
                // 8 through 19.
                addressStart = (ushort)(8);                                                 //  インデックステーブル  ヘッダ部  (ヘッダ情報)        アドレス
                countRegisterIndexTable = (ushort)(indexTable[1].Value.Value *
                    indexTable[2].Value.Value);                                             //  インデックステーブル  ヘッダ部  (ヘッダ情報)        チャンネル数 * 周回数
                for (ushort ii = addressStart; ii < addressStart + countRegisterIndexTable; ii++) {
                    AttributeRegisterUndefined attribute = new AttributeRegisterUndefined(1);   //  属性 未定義作成
                    dictionaryInformationRegister.Add(ii, new InformationRegister(attribute, attribute.SizeDataWord, 0, ii));
                }
                ReadRegisters(route, addressStart, countRegisterIndexTable, false);
            }
            // The timer is restarted for the second phase even when the header phase failed; the
            // following loop then exits at once on exceptionConstruct.
            timer.Change(TimeoutLocalReadRegister, Timeout.Infinite);
            do {                                                                            //  インデックステーブル取得完了判定
                if (exceptionConstruct != null) {                                           //  例外発生判定
                    break;                                                                  //  監視処理終了(要求完了)
                } else {
                    if (dictionaryManagementInformationRead.Keys.Count == 0) {              //  全受信直列化単位受信完了判定
                        break;                                                              //  監視処理終了(要求完了)
                    } else {                                                                //  条件不成立ならば　監視継続(要求未完了)
                        ;                                                                   //  後続処理なし
                    }
                }
            } while (true);                                                                 //  取得完了まで監視
            timer.Change(Timeout.Infinite, Timeout.Infinite);
            timer.Dispose();
        }

        #region SetInformation
        /// <summary>
        ///     インデックステーブル設定 通信受信のデータ設定
        /// </summary>
        /// <param name="data">
        ///     設定データ配列
        /// </param>
        private void SetHeaderIndexTableCommunication(UInt16[] data) {
            // The header is only applied once; later header responses are ignored while indexTable
            // exists.
            if (indexTable == null) {
                int countCategory = data[1] * data[2];                                      //  インデックステーブル  ヘッダ部  (ヘッダ情報)        チャンネル数 * 周回数
                // The table is sized to hold header plus every category register, so both parts
                // share one array indexed by register address.
                indexTable = new InformationRegister[Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0) + countCategory];
                Dictionary<ushort, ushort> dictionarySetting = new Dictionary<ushort, ushort>();
                dictionarySetting.Clear();
                for (ushort ii = 0; ii < data.GetLength(0); ii++) {
                    dictionarySetting.Add(ii, data[ii]);
                }
                SetInformationRegisterIndexTableHeader(dictionarySetting);
                sizeSendBufferSideController = (ushort)indexTable[4].Value;
                sizeReceiveBufferSideController = (ushort)indexTable[3].Value;
                // With a parent machine the header's buffer sizes are replaced by the converter's
                // fixed maximum.
                if (virtualSlaveMachineParent != null) {
                    sizeSendBufferSideController = SizeMaximumCommunicationViaConverterWlanBluetooth;
                    sizeReceiveBufferSideController = sizeSendBufferSideController;
                }
                // The slave machine's own buffer limits further cap the sizes, so the smallest of
                // the values wins.
                if (sizeCommunicationBufferSlaveMachine != null) {
                    sizeSendBufferSideController = Math.Min(sizeSendBufferSideController, sizeCommunicationBufferSlaveMachine.SizeSendBuffer);
                    sizeReceiveBufferSideController = Math.Min(sizeReceiveBufferSideController, sizeCommunicationBufferSlaveMachine.SizeReceiveBuffer);
                }
                // Buffers below the minimum communication size make construction fail.
                if (sizeSendBufferSideController < SizeMinimumCommunication || sizeReceiveBufferSideController < SizeMinimumCommunication) {
                    exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingIndexTable, true);
                }
            }
        }

        /// <summary>
        ///     インデックステーブル設定 通信受信のデータ設定
        /// </summary>
        /// <param name="data">
        ///     設定データ配列
        /// </param>
        private void SetDataIndexTableCommunication(UInt16[] data) {
            if (indexTable != null) {                               //  インデックステーブルヘッダ部設定済み判定
                // A length mismatch records the error but the received values are still stored.
                if (data.GetLength(0) != indexTable.GetLength(0) - Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0)) {
                    exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingIndexTable, true);
                }
                Dictionary<ushort, ushort> dictionarySetting = new Dictionary<ushort, ushort>();
                dictionarySetting.Clear();
                for (int ii = 0; ii < data.GetLength(0); ii++) {
                    // Keys are shifted by 8 so they match the register addresses of the category
                    // part.
                    dictionarySetting.Add((ushort)(8 + ii), data[ii]);
                }
                SetInformationRegisterIndexTableCategory(dictionarySetting);
            }
        }

        /// <summary>
        ///     インデックステーブル設定 非通信受信のデータ設定
        /// </summary>
        private void SetIndexTableNotCommunication(Dictionary<ushort, ushort> registers) {
            // Registers 0 to 2 are required because the table size and the header version come
            // from them.
            if (!registers.Keys.Contains((ushort)0) || !registers.Keys.Contains((ushort)1) || !registers.Keys.Contains((ushort)2)) {
                throw new ArgumentException();
            }
            ushort countChannel = registers[1];
            ushort countTurnaround = registers[2];
            indexTable = new InformationRegister[Enum.GetNames(typeof(IndexHeaderIndexTable)).GetLength(0) + countChannel * countTurnaround];
            SetInformationRegisterIndexTableHeader(registers);
            SetInformationRegisterIndexTableCategory(registers);
        }

        /// <summary>
        ///     インデックステーブル格納 インデックステーブルヘッダ部を格納する(インデックステーブルヘッダ部設定値格納)
        /// </summary>
        /// <param name="dataRegister">
        ///     設定データ
        /// </param>
        private void SetInformationRegisterIndexTableHeader(Dictionary<ushort, ushort> dataRegister) {
            // The high byte of register 0 is the major code and the low byte the revision; 0x0203
            // gives major 2, revision 3.
            codeMajorIndexTable = (CodeMajorIndexTable)(dataRegister[0] >> 8);
            if (!Enum.GetNames(typeof(CodeMajorIndexTable)).Contains(codeMajorIndexTable.ToString())) {
                exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.GettingIndexTable, true);
            }
            codeRevisionIndexTable = (byte)(dataRegister[0] & 0x00ff);
            Dictionary<ushort, DataRegistersIndexHeader> dictionaryRegistersHeader = new Dictionary<ushort, DataRegistersIndexHeader>();
            dictionaryRegistersHeader.Clear();
            foreach (DataRegistersIndexHeader idx in dataRegistersIndexHeader) {
                // Only definitions for this major code whose revision range includes the device's
                // revision are used; a null end revision means no upper limit.
                if (idx.CodeMajorClassification == (byte)codeMajorIndexTable && idx.CodeStartRevision <= codeRevisionIndexTable) {
                    if (idx.CodeEndRevision == null || codeRevisionIndexTable <= idx.CodeEndRevision) {
                        // Two matching definitions at the same address make Add throw.
                        dictionaryRegistersHeader.Add(idx.Address, idx);
                    }
                }
            }
            foreach (ushort adr in dictionaryRegistersHeader.Keys) {
                indexTable[adr] = new InformationRegister(new AttributeRegisterIndexTable(dictionaryRegistersHeader[adr].Symbol,
                    dictionaryRegistersHeader[adr].SizeDataWord, dictionaryRegistersHeader[adr].CanWrite), dictionaryRegistersHeader[adr].SizeDataWord, 0, adr);
                if (dataRegister.ContainsKey(adr)) {
                    indexTable[adr].SetValue(dataRegister[adr]);
                }
            }
        }

        /// <summary>
        ///     インデックステーブル格納 認識データを取りまとめる(インデックステーブルカテゴリ部設定値格納)
        /// </summary>
        /// <param name="dataRegister">
        ///     設定データ
        /// </param>
        private void SetInformationRegisterIndexTableCategory(Dictionary<ushort, ushort> dataRegister) {
            Dictionary<ushort, DataRegistersIndexCategory> dictionaryRegistersCategory = new Dictionary<ushort, DataRegistersIndexCategory>();
            dictionaryRegistersCategory.Clear();
            foreach (DataRegistersIndexCategory idx in dataRegistersIndexCategory) {
                if (idx.CodeMajorClassification == (byte)codeMajorIndexTable && idx.CodeStartRevision <= codeRevisionIndexTable) {
                    if (idx.CodeEndRevision == null || codeRevisionIndexTable <= idx.CodeEndRevision) {
                        dictionaryRegistersCategory.Add(idx.OffsetAddress, idx);
                    }
                }
            }
            // Register 2 gives the number of category blocks; each block is as wide as the
            // OffsetIndexTableCategoryIndex names and starts after the 8 header registers.
            for (ushort ii = 0; ii < indexTable[2].Value; ii++) {
                foreach (ushort car in dictionaryRegistersCategory.Keys) {
                    // With a block width of 4, block 1 offset 2 lands at register 8 + 4 * 1 + 2 =
                    // 14.
                    ushort register = (ushort)(8 + Enum.GetNames(typeof(OffsetIndexTableCategoryIndex)).GetLength(0) * ii + car);
                    // The symbol gets a two-digit block number from 1 so each block's registers
                    // have distinct names.
                    indexTable[register] = new InformationRegister(new AttributeRegisterIndexTable(dictionaryRegistersCategory[car].Symbol +
                        (ii + 1).ToString(Resource_ptvll.IntegerFormat2Digit), dictionaryRegistersCategory[car].SizeDataWord,
                        dictionaryRegistersCategory[car].CanWrite), dictionaryRegistersCategory[car].SizeDataWord, 0, register);
                    if (dataRegister.ContainsKey(register)) {
                        indexTable[register].SetValue(dataRegister[register]);
                    }
                }
            }
        }
        #endregion SetInformation
        #endregion Method
    }
}
