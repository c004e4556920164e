using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Properties = FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Dispatches a drive recorder status command. With no options it returns the plain status.
        /// "get attribute", "get data file" and "get data machine" query the recorder, "set data
        /// file record &lt;n&gt;" stores n into numberHistoryAlarm, and "abort" is also handled.
        /// The sequence is always removed before the reply is built.
        /// </summary>
        private string[] ExecuteCheckDriveRecorderStatus(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            string responseSetDataGet = string.Empty;
            FunctionProfile.ResultCheckCommand resultCheckCommand = null;

            // 第2引数チェック
            if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1))
            {
                // The first option word is echoed back in the response, so that the reply reports
                // whether it answers a get, a set or an abort.
                responseSetDataGet = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0)];
                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestGet))
                {
                    // 第3引数チェック
                    if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestAttribute))
                    {
                        resultCheckCommand = ProcessCheckDriveRecorderStatusGetAttribute(idSequence);
                    }
                    else
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestData))
                        {
                            // 第4引数チェック
                            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3))
                            {
                                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                            }
                            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestFile))
                            {
                                resultCheckCommand = ProcessCheckDriveRecorderStatusGetDataFile(idSequence);
                            }
                            else
                            {
                                if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestMachine))
                                {
                                    resultCheckCommand = ProcessCheckDriveRecorderStatusGetDataMachine(idSequence);
                                }
                                else
                                {
                                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                                }
                            }
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                }
                else
                {
                    if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestSet))
                    {
                        // 第3引数以降がフォーマット通りかチェック
                        if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option5, true))
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }

                        if ((CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option2, Properties.Resource_fll.MessageRequestData)) &&
                            (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option3, Properties.Resource_fll.MessageRequestFile)) &&
                            (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option4, Properties.Resource_fll.MessageRequestRecord)) &&
                            (UInt32.TryParse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option4 + 1], out this.numberHistoryAlarm)))
                        {
                            resultCheckCommand = ProcessCheckDriveRecorderStatusSetDataFileRecord(idSequence);
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                    else
                    {
                        if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestAbort))
                        {
                            resultCheckCommand = ProcessCheckDriveRecorderStatusAbort(idSequence);
                        }
                        else
                        {
                            IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                        }
                    }
                }
            }
            else
            {
                resultCheckCommand = ProcessCheckDriveRecorderStatus(idSequence);
            }

            RemoveInformationSequence(idSequence);

            return CreateMessageResponseCommandCheckStatus(resultCheckCommand, messageRequest[1],
                responseSetDataGet, idTargetSource, idFunctionSource, messageRequest);
        }

        /// <summary>
        /// Switches the buffering mode. Only the two ModeBufferingMonitor names, recording and
        /// continuous, are accepted, with the first letter in lower case. A missing sequence is
        /// reported as error 0xCD00.
        /// </summary>
        private string[] ExecuteSetFunctionStatus(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            FunctionActuatorMonitor.InformationSequenceActuatorMonitor informationSequence = GetInformationSequence<FunctionActuatorMonitor.InformationSequenceActuatorMonitor>(idSequence);
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            if (informationSequence == null)
            {
                throw new FunctionProfile.MessageTriggerProcessingException((UInt16)0xCD00, messageRequest[1], idSequence);
            }

            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, true))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestMode))
            {
                string mode = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option1 + 1];

                if (mode == LowercaseFirstLetter(PhysicalTargetVirtualizationLayer.ModeBufferingMonitor.
                        Recording.ToString()) ||
                    mode == LowercaseFirstLetter(PhysicalTargetVirtualizationLayer.ModeBufferingMonitor.
                        Continuous.ToString()))
                {
                    messageResponse.AddRange(ProcessSetFunctionStatusMode(idTargetSource, idFunctionSource, idSequence, mode));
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

            return messageResponse.ToArray();
        }

        /// <summary>
        /// Saves real-time monitor data to a file. Option2 is the file argument and must be
        /// non-empty. Option4 holds comma-separated header entries whose count must equal the
        /// FormatRealtimeMonitorFileHeader names, and each entry is split on semicolons. Every
        /// argument after Option4 is an "item,title" pair.
        /// </summary>
        private string[] ExecuteSetRealtimeData(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 第1引数チェック
            if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Properties.Resource_fll.MessageRequestFile))
            {
                // 第6引数チェック
                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option6))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckRealtimeStatusSet(idSequence);
                // The real-time status must allow a set before anything is parsed or saved.
                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                // 設定完了
                messageResponse.Add(Properties.Resource_fll.MessageRequestSeted);
                // リアルタイムモニタ
                messageResponse.Add(Properties.Resource_fll.MessageRequestRealtime);
                // データ
                messageResponse.Add(Properties.Resource_fll.MessageRequestData);

                string[] infoSplit = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                    (int)OffsetIndexMessageRequest.Option4].Split(Properties.Resource_fll.StringComma.ToCharArray()[0]);
                if ((string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option2])) ||
                    (!string.IsNullOrEmpty(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option3]) &&
                     (!Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option3],
                         Properties.Resource_fll.RegexPatternStringDecimalUnsigned))) ||
                    (Enum.GetNames(typeof(FormatRealtimeMonitorFileHeader)).GetLength(0) != infoSplit.GetLength(0)))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                List<string[]> headerItems = new List<string[]>();
                headerItems.Clear();
                for (int lop = 0; lop < infoSplit.GetLength(0); lop++)
                {
                    string[] headerSplit = infoSplit[lop].Split(Properties.Resource_fll.StringSemicolon[0]);
                    if (headerSplit.GetLength(0) != Enum.GetNames(typeof(IndexInformationHeaderFileRealtime)).GetLength(0))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    headerItems.Add(headerSplit);
                }

                List<ItemsSaveRealtime> itemsSaveRealtimes = new List<ItemsSaveRealtime>();
                itemsSaveRealtimes.Clear();
                List<string> saveFileRealtimeDataItems = new List<string>();
                saveFileRealtimeDataItems.Clear();
                // The column titles begin with the number column, followed by one title per saved
                // item, in request order.
                saveFileRealtimeDataItems.Add(Properties.Resource_fll.RealTimeMonitorFileNumberColumnTitle);

                foreach (string info in messageRequest.Skip((Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                                                             (int)OffsetIndexMessageRequest.Option4 + 1)).ToArray())
                {
                    string[] itemSplit = info.Split(Properties.Resource_fll.StringComma[0]);
                    if (itemSplit.GetLength(0) != Enum.GetNames(typeof(IndexItemsSaveRealtime)).GetLength(0))
                    {
                        IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    try
                    {
                        // Item names are matched without regard to case.
                        itemsSaveRealtimes.Add((ItemsSaveRealtime)Enum.Parse(typeof(ItemsSaveRealtime), itemSplit[0], true));
                    }
                    catch (Exception e)
                    {
                        IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                    }
                    saveFileRealtimeDataItems.Add(itemSplit[1]);
                }

                SaveFileRealtimeMonitor(idSequence, messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option2],
                    messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) + (int)OffsetIndexMessageRequest.Option3],
                    headerItems, string.Join(Properties.Resource_fll.StringComma, saveFileRealtimeDataItems), itemsSaveRealtimes);
            }
            else
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }

            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// Stores the buffering limit. The argument must match the unsigned decimal pattern before
        /// Int32.Parse, and a value too large for Int32 would still throw there.
        /// </summary>
        private string[] ExecuteSetBufferingParameter(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            // 第1引数チェック
            if ((!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1)) ||
                (!Regex.IsMatch(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                                               (int)OffsetIndexMessageRequest.Option1 + 0],
                Properties.Resource_fll.RegexPatternStringDecimalUnsigned)))
            {
                IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
            }
            this.monitorTargetAllowableLevel = Int32.Parse(messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                                                                          (int)OffsetIndexMessageRequest.Option1 + 0]);

            // 設定完了
            messageResponse.Add(Properties.Resource_fll.MessageResponseSeted);
            messageResponse.Add(Properties.Resource_fll.MessageResponseBuffering);
            messageResponse.Add(Properties.Resource_fll.MessageRequestParameter);

            RemoveInformationSequence(idSequence);

            return messageResponse.ToArray();
        }

        /// <summary>
        /// Sets the data type for each buffering channel. It parses up to 8 comma-separated types,
        /// picks the smallest channel-count pattern the device allows, changes the device mode
        /// first if needed, and then sends the per-channel data type commands one at a time.
        /// </summary>
        private string[] ExecuteSetBufferingBase(UInt16? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
        {
            List<string> messageResponse = new List<string>();
            messageResponse.Clear();

            var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);

            if (informationSequence != null)
            {
                informationSequence.StatusProcessingSource =
                    StatusProcessingSource.SettingBufferingMonitorBase;

                if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
                {
                    IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
                }

                FunctionProfile.ResultCheckCommand resultCheckCommand = ProcessCheckBufferingStatusSetDataMachineBase(idSequence, Properties.Resource_fll.MessageRequestGet);

                CheckResultCheckCommand(resultCheckCommand, messageRequest[1], true);

                messageResponse.Add(Properties.Resource_fll.MessageResponseProcessing);
                messageResponse.Add(Properties.Resource_fll.MessageResponseBuffering);
                messageResponse.Add(Properties.Resource_fll.MessageResponseBase);

                // The raw setting text is kept so that later errors can quote it.
                informationSequence.InformationSetting =
                        messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                                       (int)OffsetIndexMessageRequest.Option1 + 0];
                string[] infoSplit = messageRequest[Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0) +
                                                    (int)OffsetIndexMessageRequest.Option1 + 0].Split(
                        Properties.Resource_fll.StringComma.ToCharArray()[0], StringSplitOptions.None);
                // At most 8 channel entries are accepted. An empty entry is kept as a position but
                // gets no data type, so the channel index still matches the entry's position in
                // the list.
                if (8 < infoSplit.GetLength(0))
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((UInt16)0xC861,
                        messageRequest[1],
                        infoSplit.GetLength(0).ToString(),
                        1.ToString() + Properties.Resource_fll.StringInputRangeJoin + 8.ToString());
                }
                else
                {
                    Dictionary<int, TypeMonitoringData> dataSettingChannel = new Dictionary<int, TypeMonitoringData>();
                    dataSettingChannel.Clear();
                    for (int lop = 0; lop < infoSplit.GetLength(0); lop++)
                    {
                        if (!string.IsNullOrEmpty(infoSplit[lop]))
                        {
                            try
                            {
                                // The channel index is the position in the comma list, so the
                                // entry for channel n must sit at position n. Data type names are
                                // matched without regard to case.
                                dataSettingChannel.Add(lop,
                                    ((TypeMonitoringData)Enum.Parse(typeof(TypeMonitoringData), infoSplit[lop], true)));
                            }
                            catch (Exception e)
                            {
                                IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction,
                                    messageRequest);
                            }
                        }
                    }

                    try
                    {
                        informationSequence.DataSettingChannel =
                            new DataSettingChannel(infoSplit.GetLength(0), dataSettingChannel);
                    }
                    catch (Exception e)
                    {
                        IssueErrorFormatMessageImpropriety(e, idTargetSource, idFunctionSource, IdTarget, IdFunction,
                            messageRequest);
                    }
                }

                // Reads the monitoring mode the device currently has, and compares it below with
                // the mode the chosen pattern needs.
                FunctionProfile.GetInformationBufferingMonitorResult getInformationBufferingMonitorResult =
                    GetInformationBufferingMonitor(IdCategoryModbus.ControlController, Properties.Resource_fll.SymbolFmnt,
                    symbolBitMonitoringMode, messageRequest[1]);
                if (!getInformationBufferingMonitorResult.Result)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException(
                        getInformationBufferingMonitorResult.Exception.CodeDecision,
                        getInformationBufferingMonitorResult.Exception.HistoryTargetProcess,
                        getInformationBufferingMonitorResult.Exception.Details);
                }

                int baseMode = getInformationBufferingMonitorResult.Value;

                Dictionary<PatternBufferingMonitorChannelCount, OptionMonitoringMode>
                    resistedOptionMonitoringModes =
                        new Dictionary<
                            PatternBufferingMonitorChannelCount, OptionMonitoringMode>();
                try
                {
                    MessageExchangeEventArgs messageExchangeEventArgs =
                        new MessageExchangeEventArgs(IdTarget,
                            IdFunctionFunctionLayer.ParameterControl.ToString(),
                            idSequence,
                            new string[]
                            {
                                Properties.Resource_fll.MessageRequestGet,
                                Properties.Resource_fll.MessageRequestParameter,
                                Properties.Resource_fll.MessageRequestAttribute,
                                Properties.Resource_fll.MessageRequestUser, 112.ToString()
                            });
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs,
                        Properties.Resource_fll.MessageResponseGot);

                    // Response fields start after the common header. Each field holds a
                    // comma-separated parameter number first and a channel list as its fifth item.
                    // Only the field for parameter 112 is used, and the loop stops at the first
                    // match.
                    for (int cnt = Enum.GetNames(typeof(IndexMessageCommon)).GetLength(0);
                         cnt < messageExchangeEventArgs.MessageResponse.GetLength(0);
                         cnt++)
                    {
                        string[] items = messageExchangeEventArgs.MessageResponse[cnt].Split(
                            Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                        int value = Int32.Parse(items[0]);
                        if (value == 112)
                        {
                            string[] cntonTrgets = items[4].Split(
                                Properties.Resource_fll.StringComma[0], StringSplitOptions.None);
                            List<int> channels = new List<int>();
                            channels.Clear();
                            foreach (string cnt2 in cntonTrgets)
                            {
                                // A channel list entry can be a range "a<join>b", which adds a,
                                // a+1 and so on up to b inclusive. It can also be
                                // "start:interval:number", which adds number+1 values, because the
                                // loop runs while cnt4 <= number. For example, "1:2:2" adds 1, 3
                                // and 5. Anything else is read as a single channel value.
                                if (cnt2.Contains(Properties.Resource_fll.StringInputRangeJoin))
                                {
                                    string[] time = cnt2.Split(
                                        Properties.Resource_fll.StringInputRangeJoin[0], StringSplitOptions.None);
                                    int startTime = Int32.Parse(time.First());
                                    int endTime = Int32.Parse(time.Last());
                                    for (int cnt3 = startTime; cnt3 <= endTime; cnt3++)
                                    {
                                        channels.Add(cnt3);
                                    }
                                }
                                else if (cnt2.Contains(Properties.Resource_fll.StringColon))
                                {
                                    string[] time = cnt2.Split(
                                        Properties.Resource_fll.StringColon[0], StringSplitOptions.None);
                                    int startTime = Int32.Parse(time[0]);
                                    int interval = Int32.Parse(time[1]);
                                    int number = Int32.Parse(time[2]);

                                    for (int cnt4 = 0; cnt4 <= number; cnt4++)
                                    {
                                        channels.Add(startTime + (interval * cnt4));
                                    }
                                }
                                else
                                {
                                    channels.Add(Int32.Parse(cnt2));
                                }
                            }

                            foreach (int ch in channels)
                            {
                                // Values 3, 1 and 2 each enable one channel-count pattern, 2, 4
                                // and 8 channels in that order. Other values are ignored. A value
                                // that appears twice would throw on Dictionary.Add and so fall
                                // into the catch below.
                                if (ch == 3)
                                {
                                    resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.
                                        PatternCannelCount2, OptionMonitoringMode.Channel2);
                                }
                                else
                                {
                                    if (ch == 1)
                                    {
                                        resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.
                                            PatternCannelCount4, OptionMonitoringMode.Channel4);
                                    }
                                    else
                                    {
                                        if (ch == 2)
                                        {
                                            resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.
                                                PatternCannelCount8, OptionMonitoringMode.Channel8);
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    }
                }
                catch
                {
                    // If the parameter query or parsing fails in any way, every pattern is taken
                    // as allowed rather than aborting the command.
                    resistedOptionMonitoringModes.Clear();
                    resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.PatternCannelCount2,
                        OptionMonitoringMode.Channel2);
                    resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.PatternCannelCount4,
                        OptionMonitoringMode.Channel4);
                    resistedOptionMonitoringModes.Add(PatternBufferingMonitorChannelCount.PatternCannelCount8,
                        OptionMonitoringMode.Channel8);
                }

                PatternBufferingMonitorChannelCount? availablePatternCount = null;
                foreach (PatternBufferingMonitorChannelCount ptnBufMonChCount in resistedOptionMonitoringModes.Keys)
                {
                    // Picks the smallest registered channel-count pattern that can still hold
                    // every entry of the request. For example, with 5 entries and patterns of 2, 4
                    // and 8 registered, only 8 qualifies; with 3 entries both 4 and 8 qualify and
                    // the smaller one, 4, is kept.
                    if (infoSplit.GetLength(0) <= (int)ptnBufMonChCount)
                    {
                        if (availablePatternCount == null)
                        {
                            availablePatternCount = ptnBufMonChCount;
                        }
                        else
                        {
                            availablePatternCount = (PatternBufferingMonitorChannelCount)
                                Math.Min((int)availablePatternCount, (int)ptnBufMonChCount);
                        }
                    }
                }

                // No registered pattern is large enough for the requested channel count, so the
                // setting cannot be applied and the request is rejected with the setting text
                // attached.
                if (availablePatternCount == null)
                {
                    throw new FunctionProfile.MessageTriggerProcessingException((UInt16)0xCB23,
                        messageRequest[1], informationSequence.InformationSetting);
                }

                OptionMonitoringMode targetMode = resistedOptionMonitoringModes[(PatternBufferingMonitorChannelCount)availablePatternCount];

                // When the device already runs in the mode the pattern needs, the mode-change
                // round trip is skipped and the per-channel data type commands start at once.
                if (baseMode == (int)targetMode)
                {
                    StartChangeTypeMonitoringData(idSequence);
                }
                else
                {
                    Dictionary<string, ValueRegister[]> informationsRegister =
                        GetInformationsRegister(IdCategoryModbus.ControlController,
                            new[] { Properties.Resource_fll.SymbolFmnt }, messageRequest[1]);
                    // The register value is read first and only the monitoring-mode bits are
                    // overwritten in it, so the other bits of the same register keep their current
                    // values in the value written back.
                    uint valueSetBitValuesBaseMode = (uint)GetValueRegister(informationsRegister,
                        VirtualSlaveMachine.AddressSlave,
                        (UInt32)IdCategoryModbus.ControlController,
                        Properties.Resource_fll.SymbolFmnt,
                        0,
                        messageRequest[1]).Value;

                    valueSetBitValuesBaseMode = SetValueRegisterSettingAttributeBit(
                        informationsRegister[Properties.Resource_fll.SymbolFmnt][0].AttributeBits,
                        symbolBitMonitoringMode,
                        valueSetBitValuesBaseMode, (int)targetMode);

                    Dictionary<string, UInt32?[]> symbolParameters = new Dictionary<string, UInt32?[]>();
                    symbolParameters.Clear();
                    symbolParameters.Add(Properties.Resource_fll.SymbolFmnt,
                        new UInt32?[] { valueSetBitValuesBaseMode });

                    // The status goes to RequestChangeModeBuffering before the parameter set is
                    // sent and to ChangeModeBuffering after it. Because it ends in neither case as
                    // Ready, the sequence outlives this call, and the registered
                    // ExecuteSetedParameterData handler carries it on once the parameter data is
                    // reported as set.
                    informationSequence.StatusProcessingSource = StatusProcessingSource.RequestChangeModeBuffering;
                    List<string> messageChangeMode = new List<string>();
                    messageChangeMode.Clear();
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestSet);
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestParameter);
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestData);
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestMachine);
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestSystem);
                    messageChangeMode.Add(Properties.Resource_fll.MessageRequestOwn);
                    // The device command is the category as four hex digits, the command index,
                    // the symbol and the new register value as four hex digits, all joined by
                    // commas.
                    messageChangeMode.Add(
                        ((int)IdCategoryModbus.ControlController).ToString(
                            Properties.Resource_fll.HexadecimalFormatString004) +
                        Properties.Resource_fll.StringComma + ((int)IndexMessageModbusRtu.Command).ToString() +
                        Properties.Resource_fll.StringComma + Properties.Resource_fll.SymbolFmnt +
                        Properties.Resource_fll.StringComma +
                        valueSetBitValuesBaseMode.ToString(
                            Properties.Resource_fll.HexadecimalFormatString004));
                    MessageExchangeEventArgs messageExchangeEventArgs =
                        new MessageExchangeEventArgs(IdTarget,
                            IdFunctionFunctionLayer.ParameterControl.ToString(), idSequence,
                            messageChangeMode.ToArray());
                    InformationMessageCommunication
                        informationMessageCommunication = new InformationMessageCommunication(IdTarget,
                            IdFunctionFunctionLayer.ParameterControl.ToString(),
                            new List<InformationMessageTriggerProcessing>());
                    // The trigger must be registered on the sequence before the exchange goes out,
                    // so that the matching set-parameter-data reply can be routed back to this
                    // sequence.
                    AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication,
                        Properties.Resource_fll.MessageRequestSeted,
                        Properties.Resource_fll.MessageRequestParameter,
                        Properties.Resource_fll.MessageRequestData, null,
                        ExecuteSetedParameterData);
                    informationSequence.AddInformationMessageCommunication(informationMessageCommunication);
                    ExchangeMessageHasResponseCheck(this, messageExchangeEventArgs, Properties.Resource_fll.MessageResponseProcessing);

                    informationSequence.StatusProcessingSource =
                        StatusProcessingSource.ChangeModeBuffering;
                }

                // Only a sequence that has come back to Ready is dropped here. One left in a
                // pending state by the mode-change path or by the channel commands stays
                // registered for the later replies.
                if (informationSequence.StatusProcessingSource == StatusProcessingSource.Ready)
                {
                    RemoveInformationSequence(idSequence);
                }
            }
            else
            {
                throw new FunctionProfile.MessageTriggerProcessingException((UInt16)0xCD00, messageRequest[1], idSequence);
            }

            return messageResponse.ToArray();
        }

        /// <summary>モニタリング処理データ種別変更コマンド送信開始</summary>
        private void StartChangeTypeMonitoringData(string idSequence)
        {
            InformationSequenceActuatorMonitor informationSequence =
                GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            if (informationSequence == null)
            {
                throw new FunctionProfile.MessageTriggerProcessingException((UInt16)0xCD00, Properties.Resource_fll.MessageRequestBuffering,
                    idSequence);
            }

            informationSequence.StatusProcessingSource =
                StatusProcessingSource.CommandChangeTypeMonitoringData;
            //送信先を初期化
            informationSequence.SettingTargetChannelNumber = 0;
            //モニタリング処理データ種別変更コマンドを送信する
            SendCommandChangeTypeMonitoringData(idSequence,
                GenerateInformationRouteCommunication(informationSequence));
        }

        /// <summary>モニタリング処理データ定義設定コマンド送信</summary>
        private void SendCommandChangeTypeMonitoringData(string idSequence, List<object> routeInformation)
        {
            InformationSequenceActuatorMonitor InformationSequence =
                GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
            TypeMonitoringData? typeMonitoringData = null;
            // Skips ahead to the next channel that has a data type configured. The command for
            // that channel goes out, and SettingTargetChannelNumber is left pointing at it, so
            // each call sends at most one command.
            while (InformationSequence.SettingTargetChannelNumber <
                   InformationSequence.DataSettingChannel.CountChannel)
            {
                if (InformationSequence.DataSettingChannel.ContainsChannel(
                        InformationSequence.SettingTargetChannelNumber))
                {
                    typeMonitoringData =
                        InformationSequence.DataSettingChannel[
                            InformationSequence.SettingTargetChannelNumber];
                    break;
                }
                else
                {
                    InformationSequence.SettingTargetChannelNumber++;
                }
            }

            // A null value here means every configured channel has been sent. The sequence is then
            // removed, the channel setting is committed to the instance, and the completion reply
            // is sent to whoever started the sequence.
            if (typeMonitoringData != null)
            {
                try
                {
                    VirtualSlaveMachine.CommandChangeTypeMonitoringData(routeInformation, (byte)0,
                        (byte)InformationSequence.SettingTargetChannelNumber, (TypeMonitoringData)typeMonitoringData, false);
                }
                catch (ArgumentOutOfRangeException eLimit)
                {
                    ExchangeMessage(this,
                        CreateErrorMessage(eLimit,
                            InformationSequence.InformationMessageCommunicationStart.IdTarget,
                            InformationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            ((UInt16)0xCB20).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            string.Empty, TypeValueSettingMonitorBufferingServo.TypeMonitoringData.ToString(),
                            typeMonitoringData.ToString()));
                }
                catch (Exception e)
                {
                    ExchangeMessage(this,
                        CreateErrorMessage(e,
                            InformationSequence.InformationMessageCommunicationStart.IdTarget,
                            InformationSequence.InformationMessageCommunicationStart.IdFunction,
                            idSequence,
                            ((UInt16)0xCB23).ToString(Properties.Resource_fll.HexadecimalFormatString003),
                            string.Empty, InformationSequence.InformationSetting));
                }
            }
            else
            {
                RemoveInformationSequence(idSequence);
                this.dataSettingChannel = InformationSequence.DataSettingChannel;
                ExchangeMessage(this, new MessageExchangeEventArgs(InformationSequence.InformationMessageCommunicationStart.IdTarget,
                    InformationSequence.InformationMessageCommunicationStart.IdFunction,
                    idSequence, new string[] { Properties.Resource_fll.MessageResponseSeted,
                        Properties.Resource_fll.MessageResponseBuffering,
                        Properties.Resource_fll.MessageResponseBase }));
                return;
            }
        }
    }
}
