using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    public partial class VirtualSlaveMachineExpanded : VirtualSlaveMachine, IDisposable
    {
        private void UpdateInformationRegisterEventReadResponseReceived(List<object> route, ManagementInformationRead managementInformationRead,
             PatternPause patternPause, byte addressSlave, ushort addressStart, ushort[] dataReceived)
        {
            if (0 < dataReceived.GetLength(0))
            {
                List<ValueRegister> resultValueRegister = new List<ValueRegister>();
                resultValueRegister.Clear();
                // Locks the register dictionary and then the expected set, in that order; other
                // paths that take both locks must follow the same order or they can deadlock.
                lock (dictionaryInformationRegister)
                {
                    lock (managementInformationRead.InformationRegisterUpdateEstimated)
                    {
                        uint valueRegister = 0;
                        // The index is advanced inside the body, by a register's word count when
                        // the address is expected or by one otherwise, so addressStart and index
                        // move forward together.
                        for (int index = 0; index < dataReceived.GetLength(0);)
                        {
                            valueRegister = 0;
                            // Only addresses that were asked for are decoded; any other word
                            // raises the ExceptionOccurred event and is skipped one word at a
                            // time.
                            if (managementInformationRead.InformationRegisterUpdateEstimated.Keys.Contains(addressStart))
                            {
                                int indexSave = index;
                                if (dictionaryInformationRegister.ContainsKey(addressStart))
                                {
                                    // Consumes exactly SizeDataWord words for this register; the
                                    // loop does not check against the length of dataReceived, so a
                                    // register that runs past the end of the response throws here.
                                    for (; index < indexSave + dictionaryInformationRegister[addressStart].SizeDataWord; index++)
                                    {
                                        // Shifts earlier words up before ORing in the next one, so
                                        // the first received word becomes the most significant;
                                        // with a shift of 16, words 0x0001 then 0x0002 give
                                        // 0x00010002. A uint holds only two such words, and
                                        // anything more pushes the oldest out.
                                        valueRegister = (valueRegister << SizeMinimumCommunication) | (ushort)(dataReceived[index] & 0xFFFF);
                                    }
                                    dictionaryInformationRegister[addressStart].SetValue(valueRegister);
                                    managementInformationRead.InformationRegisterUpdate.Add(dictionaryInformationRegister[addressStart]);
                                    addressStart += dictionaryInformationRegister[addressStart].SizeDataWord;
                                }
                                else
                                {
                                    // The address was expected but is not in the register
                                    // dictionary, so a placeholder register with an undefined
                                    // attribute is built from the expected size to keep the
                                    // decoded value.
                                    ushort sizeDataWord = managementInformationRead.InformationRegisterUpdateEstimated[addressStart].SizeDataWord;
                                    InformationRegister informationRegisterPlaceholder = new InformationRegister(new AttributeRegisterUndefined(sizeDataWord), sizeDataWord, 0, addressStart);
                                    for (; index < indexSave + informationRegisterPlaceholder.SizeDataWord; index++)
                                    {
                                        valueRegister = (valueRegister << SizeMinimumCommunication) | (ushort)(dataReceived[index] & 0xFFFF);
                                    }
                                    informationRegisterPlaceholder.SetValue(valueRegister);
                                    managementInformationRead.InformationRegisterUpdate.Add(informationRegisterPlaceholder);
                                    // Uses the expected size rather than the placeholder's own, so
                                    // the next address comes from what was requested.
                                    addressStart += sizeDataWord;
                                }
                            }
                            else
                            {// FTAA075A-E[PTVL] 改修-
                                try
                                {
                                    ExceptionOccurred(this,
                                        new ExceptionOccurredEventArgs(new LogicholeException(TypeLogicholeException.ManagementAddressRegisterUpdate)));
                                }
                                catch { }
                                // FTAA075A-E[PTVL] 改修+
                                index++;
                            }
                        }
                        // Copies every update collected so far for this read, not only the ones
                        // from this response, so progress counts build up across partial
                        // responses.
                        resultValueRegister.AddRange(managementInformationRead.InformationRegisterUpdate.ToArray());
                    }
                }
                // Both lists are put in address order before they are reported; the comparer
                // places nulls first.
                managementInformationRead.InformationRegisterUpdate.Sort(new ComparisonValueRegister());
                resultValueRegister.Sort(new ComparisonValueRegister());
                // Progress is reported only for reads the caller started. Periodic synchronization
                // and index-table or member-ID reads are kept off the progress event.
                if ((!managementInformationRead.Route.Contains(identifierPeriodSynchronization))
                    && (!managementInformationRead.Route.Contains(identifierGetInformationHeaderIndexTable))
                    && (!managementInformationRead.Route.Contains(identifierGetInformationDataIndexTable))
                    && (!managementInformationRead.Route.Contains(identifierGetInformationIdMember)))
                {
                    // FTAA006A-E[PTVL] 説明：取得イベント（FTAA008Aに移動）
                    try
                    {
                        // Once the completion status is switched, later responses for the same
                        // read no longer raise progress.
                        if (!managementInformationRead.IsNoticedDataReceivedCompletion)
                        {
                            // FTAA006A-E[PTVL] 説明：確定ステータス
                            if ((managementInformationRead.InformationRegisterUpdateEstimated.Keys.Count) == (resultValueRegister.Count))
                            {
                                managementInformationRead.SwitchStatusNoticedDataReceivedCompletion();
                            }
                            //  FTAE001A-E[PTVL] 説明：RAM値反映タイムスタンプ追加
                            ReadingRegistersProgressEventArgs readingRegistersProgressEventArgs =
                                new ReadingRegistersProgressEventArgs(route, patternPause, addressSlave, managementInformationRead.InformationRegisterUpdateEstimated.Keys.Count, resultValueRegister.ToArray());
                            ReadingRegistersProgress(this, readingRegistersProgressEventArgs);
                        }
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            ExceptionOccurred(this, new ExceptionOccurredEventArgs(e));
                        }
                        catch { }
                    }
                }
                // Synchronization timing is logged only after the whole periodic read has arrived,
                // and the category is looked up by the lowest sorted address.
                if ((managementInformationRead.IsCompleteReceived)
                    && (managementInformationRead.Route.Contains(identifierPeriodSynchronization))
                    && (managementInformationRead.ManagementIdCategory.Keys.Contains(managementInformationRead.AddressSorted[0])))
                {
                    if (managementInformationRead.ManagementIdCategory[managementInformationRead.AddressSorted[0]] != null)
                    {
                        uint idCategory = (uint)managementInformationRead.ManagementIdCategory[managementInformationRead.AddressSorted[0]];
                        lock (dictionaryManagementCategory)
                        {
                            DateTime timeEnd = DateTime.Now;
                            uint timeDifference = 0;
                            // A MinValue start time means no start was recorded, so the logged
                            // duration stays 0 ms and is not taken from year one.
                            if (dictionaryManagementCategory[idCategory].InformationSynchronization.TimeSynchronization != DateTime.MinValue)
                            {
                                // The cast to uint cuts off any fraction of a millisecond; an end
                                // time earlier than the start, for example after a clock change,
                                // gives a negative value that does not fit.
                                timeDifference = (uint)((timeEnd - dictionaryManagementCategory[idCategory].InformationSynchronization.TimeSynchronization).TotalMilliseconds);
                            }
                            //  FTAE000A-E[PTVL] 改修 データ同期平均時間のログ出力を追加
                            try
                            {
                                LogMessageIssuedEventArgs logMessageIssuedEventArgs = new LogMessageIssuedEventArgs(
                                String.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.LogString002,
                                    addressSlave.ToString(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.HexadecimalFormat2Digit),
                                    idCategory.ToString(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.HexadecimalFormat8Digit),
                                    timeDifference.ToString()));
                                SynchronizationLogMessageIssued(this, logMessageIssuedEventArgs);
                            }
                            catch { }
                            // Clearing the flag lets the next timer tick start a new
                            // synchronization for this category; if the log step throws, its catch
                            // keeps this line from being skipped.
                            dictionaryManagementCategory[idCategory].InformationSynchronization.IsDuringSynchronization = false;
                        }
                    }
                }
            }
        }

        private void UpdateInformationRegisterEventTransferResponseReceived(ManagementInformationTransfer ManagementInformationTransfer, ushort addressStart, ushort countRegister)
        {
            lock (dictionaryInformationRegister)
            {//TransferResponseReceivedは複数のスレッドから同時に呼ばれることは無い。
                ushort addressIndexCurrent = addressStart;
                ushort sizeDataWordIndexCurrent = 0;
                uint valueView = 0;
                //  注意書き：ビットレジスタを含む場合、ビット書き込み指令だった場合が完全には対応しきれていない、仕様でケアするか、本関数を修正するか。
                for (int countRead = 0; countRead < countRegister; countRead++)
                {
                    valueView = 0;
                    // A register is updated only when it is both defined and part of this
                    // transfer; any other address moves forward one word so that the next address
                    // can still match.
                    if ((dictionaryInformationRegister.Keys.Contains(addressIndexCurrent)) && (ManagementInformationTransfer.DictionaryManagementDataTransfer.ContainsKey(addressIndexCurrent)))
                    {
                        sizeDataWordIndexCurrent = dictionaryInformationRegister[addressIndexCurrent].SizeDataWord;
                        for (int sizeDataWordRead = 0; sizeDataWordRead < sizeDataWordIndexCurrent; sizeDataWordRead++)
                        {
                            // Uses the same word packing as the read path, first word most
                            // significant, so the value seen here matches what a read-back would
                            // decode.
                            valueView = (valueView << SizeMinimumCommunication) | ((ushort)(ManagementInformationTransfer.DictionaryManagementDataTransfer[addressIndexCurrent][sizeDataWordRead] & 0xFFFF));
                        }
                        dictionaryInformationRegister[addressIndexCurrent].SetValue(valueView);
                        addressIndexCurrent += sizeDataWordIndexCurrent;
                    }
                    else
                    {
                        addressIndexCurrent++;
                    }
                }
            }
        }

        /// <summary>
        /// Timer callback: the state object must be a boxed uint category ID. A wrong type or any
        /// error is swallowed so the timer thread does not die.
        /// </summary>
        private void UpdateRegisterPeriodSynchronization(object idCategoryObject)
        {
            try
            {
                uint idCategory = (uint)idCategoryObject;
                lock (dictionaryInformationRegister)
                {
                    // FTAA013A-E[PTVL] 説明：同期開始条件
                    // 　経路として"周期同期用"とI/FカテゴリIdに対応する識別子をList<object>で作成、識別子"周期同期"をList<object>に追加
                    List<object> route = null;
                    // MCI+0x00001のリスト登録の周期読み出しが読み出し順と登録順が違うことにより異常を起こしていた。
                    // 周期と登録が同時に行われるために処理が重なり、データ整合が取れなくなっていた。
                    // それが分かっていながらロックしたつもりでロックし損ねていた。酷いバグです。
                    lock (dictionaryManagementCategory)
                    {
                        // 条件：キー"managementCategory[idCategory]"が存在
                        //      &&managementCategory[idCategory][MemberManagementCategory.IsDuringSynchronization] == false
                        if ((dictionaryManagementCategory.Keys.Contains(idCategory))
                            && (dictionaryManagementCategory[idCategory].InformationSynchronization.IsDuringSynchronization == false))
                        {
                            // The flag is set under the category lock before the read starts. A
                            // tick that fires while a read is still running sees true and skips,
                            // so reads for one category never overlap.
                            dictionaryManagementCategory[idCategory].InformationSynchronization.IsDuringSynchronization = true;

                            route = new List<object>();
                            route.Clear();
                            route.Add(identifierPeriodSynchronization);
                        }
                    }
                    // The read is started outside the category lock but still under the
                    // register-dictionary lock, so registration cannot interleave with building
                    // the periodic read.
                    if (route != null)
                    {
                        // FTAA013A-E[PTVL] 説明： ReadRegisters(...
                        ReadRegisters(route, idCategory, false);
                    }
                }
            }
            catch { }
        }

        private void StopPeriodSynchronization()
        {
            lock (dictionaryManagementCategory)
            {
                foreach (uint idCategory in dictionaryManagementCategory.Keys)
                {
                    try
                    {
                        ushort periodSynchronization = GetPeriodSynchronization(idCategory);
                        // The period is read before the category is terminated, because the log
                        // line is written only for categories that had a non-zero period.
                        dictionaryManagementCategory[idCategory].InformationSynchronization.TerminateSynchronization();
                        if (periodSynchronization != 0)
                        {
                            //  FTAE000A-E[PTVL] 説明：同期停止時ログ出力追加
                            LogMessageIssuedEventArgs logMessageIssuedEventArgs = new LogMessageIssuedEventArgs(
                                String.Format(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.LogString003,
                                addressSlave.ToString(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.HexadecimalFormat2Digit),
                                idCategory.ToString(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.HexadecimalFormat8Digit)));
                            SynchronizationLogMessageIssued(this, logMessageIssuedEventArgs);
                        }
                    }
                    catch { };
                }
            }
        }

        private void ConstructTimerHandler(object typeObject)
        {
            try
            {
                TypeConstructionVirtualSlaveMachineException type = (TypeConstructionVirtualSlaveMachineException)typeObject;
                // Runs on the timeout timer's thread; setting exceptionConstruct is what ends the
                // busy-wait in the SendAndReceive methods.
                exceptionConstruct = new ConstructVirtualSlaveMachineExpandedException(type, CanCommunicate);
            }
            catch { };
        }

        private void Sleep(int timeWait)
        {
            Thread.Sleep(timeWait);
        }

        private void WaitConnected()
        {
            // Polls up to CountElementWaitConnected times, TimeElementWaitConnected ms apart, and
            // returns without an error if the connection never comes up; callers must check the
            // status themselves.
            for (int index = 0; index < CountElementWaitConnected; index++)
            {
                Sleep(TimeElementWaitConnected);
                if (modbus.StatusConnection == StatusConnection.Connection)
                {
                    break;
                }
            }
        }

        private void SendAndReceiveCommandRequestDisconnect()
        {
            List<object> route = new List<object>();
            route.Add(identifierConstruct);
            route.Add(identifierRequestCommandRequestDisconnect);

            // Both flags are cleared before the command is sent, so a stale reply or timeout from
            // an earlier request cannot end this wait.
            exceptionConstruct = null;
            controlCommand2ReceivedEventArgs = null;
            // 通常書き込み指令
            CommandRequestDisconnect(route, 0, 0, false);

            Timer timerConstruct = new Timer(new TimerCallback(ConstructTimerHandler), TypeConstructionVirtualSlaveMachineException.RequestCommandRequestDisconnect, TimeoutCommandConverterWlanBluetooth, -1);
            // Spin-waits with the CPU busy until the reply handler or the one-shot timeout timer
            // sets one of the fields. They are plain fields written from other threads.
            do { } while ((exceptionConstruct == null) && (controlCommand2ReceivedEventArgs == null));
            // Timer停止。
            timerConstruct.Change(-1, -1);

            // The timeout is checked first. If it fires, controlCommand2ReceivedEventArgs may
            // still be null and must not be read.
            if (exceptionConstruct != null)
            {
                throw exceptionConstruct;
            }

            // A reply that arrives but has a non-zero rejection code is still treated as a
            // failure.
            if (controlCommand2ReceivedEventArgs.CodeRejection != 0)
            {
                throw new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.RequestCommandRequestDisconnect, true);
            }
        }

        private void SendAndReceiveCommandRequestConnect(byte idAxis)
        {
            List<object> route = new List<object>();
            route.Add(identifierConstruct);
            route.Add(identifierRequestCommandRequestConnect);

            exceptionConstruct = null;
            controlCommand2ReceivedEventArgs = null;
            CommandRequestConnect(route, 0, idAxis, false);

            Timer timerConstruct = new Timer(new TimerCallback(ConstructTimerHandler), TypeConstructionVirtualSlaveMachineException.RequestCommandRequestConnect, TimeoutCommandConverterWlanBluetooth, -1);
            do { } while ((exceptionConstruct == null) && (controlCommand2ReceivedEventArgs == null));
            // Timer停止。
            timerConstruct.Change(-1, -1);

            if (exceptionConstruct != null)
            {
                throw exceptionConstruct;
            }

            // 現状スレッドを作って試すので、端子台のエイリアスが入っていると思われるが念のため。
            if (controlCommand2ReceivedEventArgs.CodeRejection != 0)
            {
                throw new ConstructVirtualSlaveMachineExpandedException(TypeConstructionVirtualSlaveMachineException.RequestCommandRequestConnect, true);
            }
        }

        private void SendAndReceiveCommandReadEcInformaitonChangeAxisId(byte idAxis)
        {
            List<object> route = new List<object>();
            route.Add(identifierConstruct);
            route.Add(identifierRequestCommandReadEcInformaitonChangeAxisId);

            exceptionConstruct = null;
            controlCommand2ReceivedEventArgs = null;
            CommandReadEcInformaitonChangeAxisId(route, 0, 1, idAxis, false);

            Timer timerConstruct = new Timer(new TimerCallback(ConstructTimerHandler), TypeConstructionVirtualSlaveMachineException.RequestCommandReadEcInformaitonChangeAxisId, TimeoutCommandConverterWlanBluetooth, -1);
            do { } while ((exceptionConstruct == null) && (controlCommand2ReceivedEventArgs == null));
            // Timer停止。
            timerConstruct.Change(-1, -1);

            if (exceptionConstruct != null)
            {
                throw exceptionConstruct;
            }

            // 現状スレッドを作って試すので、端子台のエイリアスが入っていると思われるが念のため。
            if (controlCommand2ReceivedEventArgs.CodeRejection != 0)
            {
                throw new ConstructVirtualSlaveMachineExpandedException(
                    TypeConstructionVirtualSlaveMachineException.RequestCommandReadEcInformaitonChangeAxisId, true);
            }
        }

        private void SendAndReceiveGetInformation()
        {
            List<object> route = new List<object>();
            route.Add(identifierConstruct);
            route.Add(identifierGetInformationConverterWlanBluetooth);

            exceptionConstruct = null;
            readHoldingRegisterReceivedEventArgs = null;
            // The 292 passed here goes to ReadRegisters in the category-ID position used
            // elsewhere. Completion is signalled by the holding-register reply, not by a
            // control-command reply.
            ReadRegisters(route, 292, false);

            Timer timerConstruct = new Timer(new TimerCallback(ConstructTimerHandler), TypeConstructionVirtualSlaveMachineException.GettingWirelessAxisInformation, TimeoutCommandConverterWlanBluetooth, -1);
            do { } while ((exceptionConstruct == null) && (readHoldingRegisterReceivedEventArgs == null));
            // Timer停止。
            timerConstruct.Change(-1, -1);

            if (exceptionConstruct != null)
            {
                throw exceptionConstruct;
            }
        }

        private string ConvertValueRegisterToString(Dictionary<string, ValueRegister[]> valuesRegister, List<string> listSymbolRegister)
        {
            string result = string.Empty;
            List<byte> listCodeText = new List<byte>();
            foreach (var symbolRegister in listSymbolRegister)
            {
                if (valuesRegister.ContainsKey(symbolRegister))
                {
                    // Only the low 16 bits of each register's first value are used, high byte
                    // first, giving two Shift_JIS bytes per register in the order of
                    // listSymbolRegister; symbols that are missing are skipped.
                    uint valueRegister = (uint)valuesRegister[symbolRegister][0].Value;
                    listCodeText.Add((byte)((valueRegister >> 8) & 0xFF));
                    listCodeText.Add((byte)(valueRegister & 0xFF));
                }
            }
            try
            {
                // A decoding failure, such as an encoding that is not registered, returns an empty
                // string rather than throwing.
                result = Encoding.GetEncoding(PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.NameEncodingShiftJis).GetString(listCodeText.ToArray(), 0, listCodeText.Count).Trim();
            }
            catch { }
            return result;
        }

        public PaternControlCommand GetPaternControlCommand()
        {
            // Patern0 is returned by default whenever the bit cannot be read, is null, or reading
            // it throws.
            PaternControlCommand result = PaternControlCommand.Patern0;
            try
            {
                bool?[] values = GetBits(1, PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SymbolSup3, PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.BitSymbolIvc1);
                if ((values != null) && (0 < values.GetLength(0)))
                {
                    if (values[0] != null)
                    {
                        if ((bool)values[0] == true)
                        {
                            result = PaternControlCommand.Patern1;
                        }
                    }
                }
            }
            catch { }
            return result;
        }

        private class ComparisonValueRegister : IComparer<ValueRegister>
        {
            /// <summary>
            /// Orders by Address only, with null before non-null; equal addresses compare as 0, so
            /// their relative order after List.Sort is not kept.
            /// </summary>
            public int Compare(ValueRegister x, ValueRegister y)
            {
                int result = 0;
                if (x == null)
                {
                    if (y != null)
                    {
                        result = -1;
                    }
                }
                else
                {
                    if (y == null)
                    {
                        result = 1;
                    }
                    else
                    {
                        if (x.Address < y.Address)
                        {
                            result = -1;
                        }
                        else if (y.Address < x.Address)
                        {
                            result = 1;
                        }
                    }
                }
                return result;
            }
        }

        private class AttributeRegisterWithInformationCategory
        {
            private AttributeRegister _attributeRegister;
            private uint _idCategory;
            private uint _idMember;

            public AttributeRegister AttributeRegister
            {
                get { return _attributeRegister; }
            }

            public uint IdCategory
            {
                get { return _idCategory; }
            }

            public uint IdMember
            {
                get { return _idMember; }
            }

            public AttributeRegisterWithInformationCategory(AttributeRegister attributeRegister, uint idCategory, uint idMember)
            {
                _attributeRegister = attributeRegister;
                _idCategory = idCategory;
                _idMember = idMember;
            }
        }

        /// <summary>
        /// The members follow the index-table layout from the header onward;
        /// StartInformationCategoryIndex is the word where category entries begin, 8 words after
        /// the start.
        /// </summary>
        private enum AddressIndexTable   // FTAA013A-E[PTVL] 説明：A2 CodeModelIndexTable プロトコル書の並び、循環参照の場合はParameter-10,Monitor-9　独自対応としてはどちらも同じになるように対応
        {
            CodeModel,
            CountMember,
            CountList,
            SizeRecieveBuffer,
            SizeSendBuffer,
            Reserve1,
            Reserve2,
            Reserve3,
            StartInformationCategoryIndex,
        };
        private enum CodeMajorIndexTable
        {
            Code0x00,
        }
        private enum CodeUniqueEncoderAregParameterControl : uint
        {
            CodeWriteEncoderFram = 0xCFBA_C457,
            CodeClearControllerInformationMaintenance = 0x6451_5182,
            CodeClearEncoderInformationMaintenance = 0x6451_5119,
        }
        private enum DataForceSingleCoil
        {
            On = 0xFF00,
            Off = 0x0000,
        }
        private enum IndexHeaderIndexTable
        {
            CodeModel,
            CountMember,
            CountList,
            SizeRecieveBuffer,
            SizeSendBuffer,
            Reserve1,
            Reserve2,
            Reserve3,
        }
        private enum IndexOperandControlCommand2UpdateMaintenanceInformation
        {
            TypeMaintenanceInformation,
            data,
        }
        /// <summary>
        /// Word offsets inside one category entry of the index table.
        /// </summary>
        private enum OffsetIndexTableCategoryIndex
        {
            IdCategory,
            CodeModelCategory,
            CountMember,
            CountList,
            AddressStartMember,
            AddressStartIdMember,
            AddressStartBitAccess,
            SizeDataWord,
        }
        /// <summary>
        /// Values are byte sizes: a register word is 2 bytes.
        /// </summary>
        private enum SizeByteTypeData
        {
            Word = 2,                              // ワード
            RecordReadMonitorSpecial = 4,   // レコード読み出しエネルギーセーブモード
        }
        /// <summary>
        /// The fields together hold the base point in time that is used for time calculations:
        /// midnight on 1 January 2000.
        /// </summary>
        private enum TimeStartCalculate
        {
            Year = 2000,
            Month = 1,
            Day = 1,
            Hour = 0,
            Minite = 0,
            Second = 0,
        }
        private enum TypeAreaInformationActuatorAreg
        {
            Parameter,
            MaintenanceExcludeA2,
        }
    }
}
