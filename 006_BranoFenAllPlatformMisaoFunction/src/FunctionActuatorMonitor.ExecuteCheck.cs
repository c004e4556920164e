using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using static BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.FunctionProfile;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// アクチュエータモニタ機能
    /// </summary>
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// ドライブレコーダからデータ取得要求の実行
        /// </summary>
        /// <param name="idTargetSource">送信先ターゲットＩＤ（要求を伝達したＦＬＬからのトリガメッセージによる場合のみ）</param>
        /// <param name="idFunctionSource">送信先機能ＩＤ（要求を伝達したＦＬＬからのトリガメッセージによる場合のみ・アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idSequence">起動中処理管理用シーケンスＩＤ</param>
        /// <param name="messageRequest">リクエストメッセージ配列</param>
        /// <returns>レスポンスメッセージ配列</returns>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private string[] ExecuteGetDriveRecorderData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponseCommandCheck = [];
            messageResponseCommandCheck.Clear();

            InformationSequenceActuatorMonitor informationSequenceActuatorMonitor = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if (informationSequenceActuatorMonitor == null)
            {
                throw new MessageTriggerProcessingException(0xCD00, messageRequest[1], [idSequence]);
            }
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine))//Dr.レコーダバッファリングデータ取得処理要求（生ポジションデータ）
            {
                ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatusGetDataMachine(idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
                {
                    if (!uint.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], out numberHistoryAlarm))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }

                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTrue))
                    {
                        ProcessGetDriveRecorderAttribute(idTargetSource, idFunctionSource, idSequence, informationSequenceActuatorMonitor, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBase);

                        if (dictionaryDataDriveRecorder.ContainsKey(numberHistoryAlarm))
                        {
                            dictionaryDataDriveRecorder[numberHistoryAlarm] = new DataDriveRecorder(periodBuffering, dataSettingChannel, dataSettingTrigger);
                        }
                        else
                        {
                            dictionaryDataDriveRecorder.Add(numberHistoryAlarm, new DataDriveRecorder(periodBuffering, dataSettingChannel, dataSettingTrigger));
                        }
                        dictionaryDataDriveRecorder[numberHistoryAlarm].RecordsBufferingMonitorMaximum = GetCountRecordEach1Channel(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestDriveRecorder, false, numberHistoryAlarm);
                        recordsBufferingMonitor = dictionaryDataDriveRecorder[numberHistoryAlarm].RecordsBufferingMonitorMaximum;

                        informationSequenceActuatorMonitor.SpeedMonitoringDataGet = SpeedMonitoringDataGet.High;

                        TypeBufferDriveRecorder typeBufferDriveRecorder = TypeBufferDriveRecorder.ROM;
                        if (IsEnableBufferRam(numberHistoryAlarm))
                        {
                            typeBufferDriveRecorder = TypeBufferDriveRecorder.RAM;
                        }
                        informationSequenceActuatorMonitor.StatusProcessingSource = StatusProcessingSource.CommandSelectHistoryDriveRecorderAlarm;
                        informationSequenceActuatorMonitor.StatusDriveRecorder = StatusDriveRecorder.Inquiring;
                        try
                        {
                            VirtualSlaveMachine.CommandSelectHistoryDriveRecorderAlarm(GenerateInformationRouteCommunication(informationSequenceActuatorMonitor), 0x00, numberHistoryAlarm, typeBufferDriveRecorder, true);
                        }
                        catch (Exception exception)
                        {
                            ExchangeMessage(this, CreateErrorMessage(exception, informationSequenceActuatorMonitor.InformationMessageCommunicationStart.IdTarget, informationSequenceActuatorMonitor.InformationMessageCommunicationStart.IdFunction, idSequence, 0xCB24.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003), messageRequest[1], new string[] { VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001) }));
                        }

                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseProcessing);
                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder);
                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                    }
                    else
                    {
                        if (IsHoldingDriveRecorderGraphData(numberHistoryAlarm))
                        {
                            Dictionary<int, uint[]> dictionaryValueRegisterBufferingMonitor = [];
                            foreach (int keyBufferData in dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Keys)
                            {
                                dictionaryValueRegisterBufferingMonitor.Add(keyBufferData, dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer[keyBufferData].ToArray());
                            }
                            messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
                            messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder);
                            messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                            messageResponseCommandCheck.Add(GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData().ToString());
                            messageResponseCommandCheck.AddRange(GetDriveRecorderDataList(dictionaryValueRegisterBufferingMonitor));
                        }
                        else
                        {
                            throw new MessageTriggerProcessingException(0xCB24, messageRequest[1], [VirtualSlaveMachine.AddressSlave.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001)]);
                        }
                    }
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }
            else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFile))//Dr.レコーダバッファリングデータ取得処理要求（バッファリングファイル）
            {
                ResultCheckCommand resultCheckCommand = ProcessCheckDriveRecorderStatusGetDataFile(idSequence);
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                string dataFileFullPath = string.Empty;
                if (VirtualFile.ExistFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]))
                {
                    byte[] valueRegisterBufferingMonitor = [];
                    string extension = GetExtensionPathFile(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]);
                    if (extension == AlarmListFileExtension.Almlf.ToString().ToLower())
                    {
                        string filePath = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                        string fileName = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                        dataFileFullPath = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 2];
                        try
                        {
                            valueRegisterBufferingMonitor = VirtualFile.ReadBinaryZip(filePath, fileName);
                            numberHistoryAlarm = uint.Parse(fileName.Split(global::FunctionsLayerLibrary.Properties.Resource_fll.StringUnderscore[0])[0]);
                        }
                        catch (Exception exception)
                        {
                            throw new MessageTriggerProcessingException(exception, 0xC84B, messageRequest[1], [dataFileFullPath]);
                        }
                    }
                    else if (extension == MonitorFileExtension.Drmrc.ToString().ToLower())
                    {
                        dataFileFullPath = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
                        try
                        {
                            valueRegisterBufferingMonitor = VirtualFile.ReadBinary(dataFileFullPath);
                        }
                        catch (Exception exception)
                        {
                            throw new MessageTriggerProcessingException(exception, 0xC84B, messageRequest[1], [dataFileFullPath]);
                        }
                        numberHistoryAlarm = 0;
                    }
                    else
                    {
                        throw new MessageTriggerProcessingException(0xC84D, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1], VirtualSlaveMachine == null ? codeSystem + codeUnit + version : GetCodeMachine(VirtualSlaveMachine)]);
                    }

                    List<string> bufferData = [];

                    foreach (byte valueByte in valueRegisterBufferingMonitor)
                    {
                        bufferData.Add(valueByte.ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                    }

                    try
                    {
                        if (valueRegisterBufferingMonitor.GetLength(0) < SizeHeaderFileDataBufferingCanReread)
                        {
                            throw new MessageTriggerProcessingException(0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                        }
                        if (GetValueData4Byte(valueRegisterBufferingMonitor, 0) != 0)
                        {
                            throw new MessageTriggerProcessingException(0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                        }
                        codeSystem = valueRegisterBufferingMonitor[11].ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
                        codeUnit = valueRegisterBufferingMonitor[10].ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001);
                        version = GetValueData2Byte(valueRegisterBufferingMonitor, 8).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString003);
                        attributeSlaveMachineFileMode = GenerateInformationSlaveRequestEventArgs(false, byte.Parse(codeSystem, System.Globalization.NumberStyles.HexNumber), byte.Parse(codeUnit, System.Globalization.NumberStyles.HexNumber), ushort.Parse(version, System.Globalization.NumberStyles.HexNumber)).AttributeSlaveMachine;
                        int numberChannel = GetValueData4Byte(valueRegisterBufferingMonitor, 12);
                        int numberRegisterLengthData = 8;
                        if (numberRegisterLengthData < numberChannel)
                        {
                            throw new MessageTriggerProcessingException(0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                        }
                        int recordsBufferingMonitor = GetValueData4Byte(valueRegisterBufferingMonitor, 16);
                        if ((valueRegisterBufferingMonitor.Length - SizeHeaderFileDataBufferingCanReread - numberRegisterLengthData * 2) % (numberRegisterLengthData * 4) != 0)
                        {
                            throw new MessageTriggerProcessingException(0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                        }
                        else if ((valueRegisterBufferingMonitor.GetLength(0) - SizeHeaderFileDataBufferingCanReread - numberRegisterLengthData * 2) / (numberRegisterLengthData * 4) != recordsBufferingMonitor)
                        {
                            throw new MessageTriggerProcessingException(0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                        }
                        int periodBufferingFile = GetValueData4Byte(valueRegisterBufferingMonitor, 20);
                        lengthBallScrewLead = GetValueData4Byte(valueRegisterBufferingMonitor, 24);
                        pulseEncoder = GetValueData4Byte(valueRegisterBufferingMonitor, 28);
                        speedMotorRated = GetValueData4Byte(valueRegisterBufferingMonitor, 32);
                        valueMotorRatedCurrent = GetValueData4Byte(valueRegisterBufferingMonitor, 36);
                        patternHomeReturn = GetValueData4Byte(valueRegisterBufferingMonitor, 40);
                        numberDecimalPlaces = GetValueData4Byte(valueRegisterBufferingMonitor, 44);
                        int numberRecordBeforeTrigger = GetValueData4Byte(valueRegisterBufferingMonitor, 48);
                        uint numberRepeatPulseTime2 = (uint)GetValueData4Byte(valueRegisterBufferingMonitor, 52);
                        dataSup2Register = (uint)GetValueData4Byte(valueRegisterBufferingMonitor, 56);

                        //サーボ割当
                        for (int countByte = 0; countByte < 64; countByte += 2)
                        {
                            idSignalIoAssignment.Add(GetValueData2Byte(valueRegisterBufferingMonitor, 60 + countByte));
                        }
                        List<string> inputSignalAssignment = [];
                        inputSignalAssignment.Clear();
                        List<string> outputSignalAssignment = [];
                        outputSignalAssignment.Clear();
                        for (int countInOut = 0; countInOut < idSignalIoAssignment.Count; countInOut++)
                        {
                            if (countInOut < idSignalIoAssignment.Count / 2)
                            {
                                inputSignalAssignment.Add(LowercaseFirstLetter(((IdSignalInput)idSignalIoAssignment[countInOut]).ToString()));
                            }
                            else
                            {
                                outputSignalAssignment.Add(LowercaseFirstLetter(((IdSignalOutput)idSignalIoAssignment[countInOut]).ToString()));
                            }
                        }
                        //データ表示設定
                        List<ushort> dataChannel = [];
                        dataChannel.Clear();
                        for (int countByte = 0; countByte < numberChannel * 2; countByte += 2)
                        {
                            dataChannel.Add((ushort)GetValueData2Byte(valueRegisterBufferingMonitor, SizeHeaderFileDataBufferingCanReread + countByte));
                        }
                        Dictionary<int, TypeMonitoringData> channelTypeMonitoringDataValueRegister = [];
                        channelTypeMonitoringDataValueRegister.Clear();
                        for (int countChannel = 0; countChannel < dataChannel.Count; countChannel++)
                        {
                            if (dataChannel[countChannel] != 0)
                            {
                                channelTypeMonitoringDataValueRegister.Add(countChannel, (TypeMonitoringData)dataChannel[countChannel]);
                            }
                        }
                        dataSettingChannel = new DataSettingChannel(dataChannel.Count, channelTypeMonitoringDataValueRegister);
                        dataSettingTrigger = new DataSettingTrigger(numberRecordBeforeTrigger, numberRepeatPulseTime2);
                        if (dictionaryDataDriveRecorder.ContainsKey(numberHistoryAlarm))
                        {
                            dictionaryDataDriveRecorder[numberHistoryAlarm] = new DataDriveRecorder(periodBufferingFile, dataSettingChannel, dataSettingTrigger);
                        }
                        else
                        {
                            dictionaryDataDriveRecorder.Add(numberHistoryAlarm, new DataDriveRecorder(periodBufferingFile, dataSettingChannel, dataSettingTrigger));
                        }
                        //バッファリングデータ整形
                        List<uint> transmissionValueRegisterBufferingMonitor = [];
                        transmissionValueRegisterBufferingMonitor.Clear();
                        for (int countChannel = 0; countChannel < numberChannel; countChannel++)
                        {
                            transmissionValueRegisterBufferingMonitor.Clear();
                            for (int countRecords = 0; countRecords < recordsBufferingMonitor * 4; countRecords += 4)
                            {
                                transmissionValueRegisterBufferingMonitor.Add((uint)GetValueData4Byte(valueRegisterBufferingMonitor, SizeHeaderFileDataBufferingCanReread + numberRegisterLengthData * 2 + countChannel * recordsBufferingMonitor * 4 + countRecords));
                            }
                            informationSequenceActuatorMonitor.ValueRegisterBufferingMonitorBuffer.Add(countChannel, transmissionValueRegisterBufferingMonitor.ToArray());
                        }
                        string[] dataDriveRecorderList = GetDriveRecorderDataList(informationSequenceActuatorMonitor.ValueRegisterBufferingMonitorBuffer);

                        foreach (int keyBufferData in informationSequenceActuatorMonitor.ValueRegisterBufferingMonitorBuffer.Keys)
                        {
                            dictionaryDataDriveRecorder[numberHistoryAlarm].DataRegisterDriveRecorderMonitorBuffer.Add(keyBufferData, new List<uint>(informationSequenceActuatorMonitor.ValueRegisterBufferingMonitorBuffer[keyBufferData]));
                        }

                        List<string> usedChannelType = [];
                        usedChannelType.Clear();
                        for (int countChannel = 0; countChannel < dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.CountChannel; countChannel++)
                        {
                            if (dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel.ContainsChannel(countChannel))
                            {
                                if (Enum.IsDefined(typeof(TypeMonitoringData), dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel[countChannel]))
                                {
                                    usedChannelType.Add(LowercaseFirstLetter(dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel[countChannel].ToString()));
                                }
                                else
                                {
                                    usedChannelType.Add(((int)dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingChannel[countChannel]).ToString(global::FunctionsLayerLibrary.Properties.Resource_fll.HexadecimalFormatString001));
                                }
                            }
                            else
                            {
                                usedChannelType.Add(string.Empty);
                            }
                        }

                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseGot);
                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseDriveRecorder);
                        messageResponseCommandCheck.Add(global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData);
                        messageResponseCommandCheck.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, [codeSystem, codeUnit, version]));
                        messageResponseCommandCheck.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, usedChannelType.ToArray()));
                        messageResponseCommandCheck.Add(dictionaryDataDriveRecorder[numberHistoryAlarm].DataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSetting.ToString());
                        messageResponseCommandCheck.Add(dictionaryDataDriveRecorder[numberHistoryAlarm].PeriodBuffering.ToString());
                        messageResponseCommandCheck.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, inputSignalAssignment));
                        messageResponseCommandCheck.Add(string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, outputSignalAssignment));
                        messageResponseCommandCheck.Add(GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData().ToString());
                        messageResponseCommandCheck.Add(valueMotorRatedCurrent.ToString());
                        messageResponseCommandCheck.AddRange(dataDriveRecorderList);
                    }
                    catch (MessageTriggerProcessingException exception)
                    {
                        throw exception;
                    }
                    catch (Exception exception)
                    {
                        throw new MessageTriggerProcessingException(exception, 0xCB22, messageRequest[1], [dataFileFullPath, string.Join(global::FunctionsLayerLibrary.Properties.Resource_fll.StringComma, bufferData)]);
                    }
                }
                else
                {
                    throw new MessageTriggerProcessingException(0xC848, messageRequest[1], [messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1]]);
                }
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (informationSequenceActuatorMonitor.StatusProcessingSource == StatusProcessingSource.CompleteSequenceCallerElement)
            {
                RemoveInformationSequence(idSequence);
            }

            return messageResponseCommandCheck.ToArray();
        }

        /// <summary>
        /// 機能状態確認要求の実行
        /// </summary>
        /// <param name="idTargetSource">送信先ターゲットＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idFunctionSource">送信先機能ＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idSequence">起動中処理管理用シーケンスＩＤ</param>
        /// <param name="messageRequest">リクエストメッセージ配列</param>
        /// <returns>レスポンスメッセージ配列</returns>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckFunctionStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            string tagMode = string.Empty;
            ResultCheckCommand resultCheckCommand = null;
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                tagMode = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMode))
                    {
                        resultCheckCommand = ProcessCheckFunctionStatusSetMode(idSequence);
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
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], tagMode, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// モニタ実行状態確認要求の実行
        /// </summary>
        /// <param name="idTargetSource">送信先ターゲットＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idFunctionSource">送信先機能ＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idSequence">起動中処理管理用シーケンスＩＤ</param>
        /// <param name="messageRequest">リクエストメッセージ配列</param>
        /// <returns>レスポンスメッセージ配列</returns>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckRealtimeStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            string tagMode = string.Empty;
            ResultCheckCommand resultCheckCommand = null;
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = ProcessCheckRealtimeStatus(idSequence);
            }
            else
            {
                tagMode = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestStart))
                {
                    resultCheckCommand = ProcessCheckRealtimeStatusStart(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet))
                {
                    resultCheckCommand = ProcessCheckRealtimeStatusGet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
                {
                    resultCheckCommand = ProcessCheckRealtimeStatusSet(idSequence);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestClear))
                {
                    resultCheckCommand = ProcessCheckRealtimeStatusClear(idSequence, string.Empty);
                }
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], tagMode, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 記録バッファリングモニタ状態確認要求の実行
        /// </summary>
        /// <param name="idTargetSource">送信先ターゲットＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idFunctionSource">送信先機能ＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idSequence">起動中処理管理用シーケンスＩＤ</param>
        /// <param name="messageRequest">リクエストメッセージ配列</param>
        /// <returns>レスポンスメッセージ配列</returns>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckBufferingStatus(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, false))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            string tagMode = string.Empty;
            ResultCheckCommand resultCheckCommand = null;
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
            {
                resultCheckCommand = ProcessCheckBufferingStatus(idSequence);
            }
            else
            {
                tagMode = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAbort))
                {
                    resultCheckCommand = ProcessCheckBufferingStatusAbort(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestCheck))
                {
                    resultCheckCommand = ProcessCheckBufferingStatusCheck(idSequence, string.Empty);
                }
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestGet))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestAttribute))
                    {
                        resultCheckCommand = ProcessCheckBufferingStatusGetAttribute(idSequence, string.Empty);
                    }
                    else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFile))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusGetDataFile(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestNormal))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusGetDataMachineNormal(idSequence, string.Empty);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTrigger))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusGetDataMachineTrigger(idSequence, string.Empty);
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
                else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestSet))
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestData))
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestFile))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusSetDataFile(idSequence);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestBase))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusSetDataMachineBase(idSequence, string.Empty);
                        }
                        else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestMachine) && CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageRequestTrigger))
                        {
                            resultCheckCommand = ProcessCheckBufferingStatusSetDataMachineTrigger(idSequence, string.Empty);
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
                else
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }
            }

            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1], tagMode, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// 記録バッファリングモニタデータ確認要求の実行
        /// </summary>
        /// <param name="idTargetSource">送信先ターゲットＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idFunctionSource">送信先機能ＩＤ（アーキテクチャコンポーネントからによる場合は nullable からデフォルト値をセットして送信すること）</param>
        /// <param name="idSequence">起動中処理管理用シーケンスＩＤ</param>
        /// <param name="messageRequest">リクエストメッセージ配列</param>
        /// <returns>レスポンスメッセージ配列</returns>
        /// <exception cref="MessageTriggerProcessingException"></exception>
        private string[] ExecuteCheckBufferingData(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            string tagMode = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
            string dataIndex = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + 1];
            ResultCheckCommand resultCheckCommand = ProcessCheckBufferingData(idSequence, tagMode, dataIndex);

            RemoveInformationSequence(idSequence);

            return [global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseChecked, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseBuffering, global::FunctionsLayerLibrary.Properties.Resource_fll.MessageResponseData, resultCheckCommand.Options[0]];
        }
    }
}
