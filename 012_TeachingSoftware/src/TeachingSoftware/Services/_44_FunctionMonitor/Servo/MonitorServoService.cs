using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using SpeedMonitoringDataGet = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.SpeedMonitoringDataGet;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.SignalR;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using TeachingSoftware.Hubs;
using TeachingSoftware.Model.Monitor.Servo;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Utility;

namespace TeachingSoftware.Services._44_FunctionMonitor.Servo
{
    public class MonitorServoService : IMonitorServoService, IDisposable
    {
        private readonly ApplicationControlService applicationControlService;
        private readonly ApplicationControlOfflineService applicationControlOffline;
        private readonly IHubContext<MonitorServoHub> hubContext;
        private readonly Dictionary<string, BufferingSubscription> subscriptions;
        private readonly ITemporaryFileService temporaryFileService;
        private readonly HashSet<ushort> offlineRoutes;

        public MonitorServoService(
            CallanoSupervisionManager callanoSupervisionManager,
            ApplicationControlOfflineService applicationControlOfflineService,
            IHubContext<MonitorServoHub> hubContext,
            ITemporaryFileService temporaryFileService)
        {
            this.applicationControlService = callanoSupervisionManager.ApplicationControlService;
            this.applicationControlOffline = applicationControlOfflineService;
            this.hubContext = hubContext;
            this.subscriptions = new Dictionary<string, BufferingSubscription>();
            this.temporaryFileService = temporaryFileService;
            this.offlineRoutes = new HashSet<ushort>();
        }

        /// <summary>
        /// Finds and claims a free offline route id with the high bit set. The id is tracked so
        /// that Dispose can release it.
        /// </summary>
        public ushort ReserveOfflineRoute()
        {
            ushort routeId = default;
            // Candidate ids run from 0x8000 upward, so index 5 gives 0x8005. The loop bound is
            // ushort.MaxValue >> 1 = 32767, so the last id tried is 0xFFFE. The loop stops at the
            // first id the offline service accepts.
            for (var routeIndex = 0; routeIndex < (ushort.MaxValue >> 1); routeIndex += 1)
            {
                var serverId = (ushort)(0x8000 | routeIndex);
                var isReserved = applicationControlOffline.ReserveRouteOffline(serverId);
                if (isReserved)
                {
                    routeId = serverId;
                    applicationControlOffline.ReserveRouteOffline(routeId);
                    break;
                }
            }
            // If no id was accepted, routeId is still 0, and 0 is both recorded and returned.
            offlineRoutes.Add(routeId);
            return routeId;
        }

        /// <summary>
        /// Releases the route on the offline service before dropping it from the local set that
        /// Dispose walks.
        /// </summary>
        public void ReleaseOfflineRoute(ushort targetId)
        {
            applicationControlOffline.ReleaseRoute(targetId);
            offlineRoutes.Remove(targetId);
        }

        public Task<BufferingFileData> GetBufferingFileDataAsync(ushort targetId, string path)
        {
            return Task.Run(() => GetBufferingFileData(targetId, path));
        }

        public void CheckResponse(string[] message, string[] request)
        {
            // A first field of "failed" or "occur" marks an error reply. The fourth field is read
            // as a hex code, so "1A" becomes 26. A reply with fewer than four fields, or a non-hex
            // code, throws before the transaction exception is built.
            if (message[0] is "failed" or "occur")
            {
                throw new MessageTransactionException(int.Parse(message[3], NumberStyles.HexNumber), message, request);
            }
        }

        public void SetBufferingParameter(ushort targetId, uint level)
        {
        }

        public Task SetBufferingParameterAsync(ushort targetId, uint level)
        {
            return Task.Run(() => SetBufferingParameter(targetId, level));
        }

        /// <summary>
        /// Reads a saved buffering file through the device. The reply is positional: 4 channels, 5
        /// trigger, 6 input signals, 7 output signals, 8 date, 9 motor rated current, and 10 onward
        /// data. Any field that is missing becomes null and falls back to a default.
        /// </summary>
        public BufferingFileData GetBufferingFileData(ushort targetId, string path)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var request = SendRequestMessage(ActuatorMonitor.MessageGetBufferingData, targetId, sequenceId, "file", path);

            var channelsStr = request.ElementAtOrDefault(4);
            // A channel's index is its position in the comma list, so an empty or unknown entry
            // still takes a slot as None.
            var channelSettings = channelsStr?.Split(',').WithIndex().Select(v =>
            {
                var channel = Converter.EnumParse(v.Value, TypeMonitoringData.None);
                return new ChannelSetting(v.Index, channel, true);
            }).ToImmutableArray();
            var triggerSettingsStr = request.ElementAtOrDefault(5);
            var triggerSettings = ParseTriggerSetting(triggerSettingsStr);
            var inputSignalsStr = request.ElementAtOrDefault(6);
            var inputSignals = ParseInputSignals(inputSignalsStr?.Split(',') ?? []);
            Console.WriteLine((int)targetId);
            Console.WriteLine(string.Join(",", inputSignals));


            var outputSignalsStr = request.ElementAtOrDefault(7);
            var outputSignals = ParseOutputSignals(outputSignalsStr?.Split(',') ?? []);
            var dateStr = request.ElementAtOrDefault(8);
            var date = Converter.DateTimeParseOrNull(dateStr?.Split(',')[0]);
            var motorRatedCurrentStr = request.ElementAtOrDefault(9);
            // An unparsable or missing current leaves motorRatedCurrent at 0.
            _ = int.TryParse(motorRatedCurrentStr, out var motorRatedCurrent);
            var peakValuesStr = request.ElementAtOrDefault(10);
            // The record count is the number of comma entries in the first data field, for example
            // "1;2,3;4,5;6" gives 3. A missing field gives 0.
            var dataCount = peakValuesStr?.Split(',').Length ?? 0;

            var pioSettings = new List<PioSetting>();
            // Both loops read inputSignals[0..3] and outputSignals[0..3], so fewer than four
            // entries in either list throws here.
            for (var pioNo = 0; pioNo < 4; pioNo += 1)
            {
                var pio = new PioSetting()
                {
                    No = pioNo,
                    Direction = PIODirection.Input,
                    SignalInput = inputSignals[pioNo],
                    SignalOutput = outputSignals[pioNo],
                    IsChecked = false,
                    Scale = 50,
                    Offset = -100 * (1 + pioNo),
                };
                pioSettings.Add(pio);
            }
            for (var pioNo = 0; pioNo < 4; pioNo += 1)
            {
                var pio = new PioSetting()
                {
                    No = pioNo + 4,
                    Direction = PIODirection.Output,
                    SignalInput = inputSignals[pioNo],
                    SignalOutput = outputSignals[pioNo],
                    IsChecked = false,
                    Scale = 50,
                    Offset = -100 * (5 + pioNo),
                };
                pioSettings.Add(pio);
            }

            BufferingFileData fileData = new()
            {
                ChannelSettings = channelSettings ?? [],
                TriggerSetting = triggerSettings,
                InputSignals = inputSignals,
                OutputSignals = outputSignals,
                MotorRatedCurrent = motorRatedCurrent,
                DataCount = dataCount,
                Data = request.Skip(10).Take(8).Select(v => v ?? "").ToArray().ToImmutableArray(),
                PeakValues = ParsePeakValues(request.Skip(10).Take(8).Select(v => v ?? "").ToArray(), channelSettings ?? []),
                PioSettings = pioSettings.ToArray().ToImmutableArray()
            };
            return fileData;
        }

        /// <summary>
        /// Field order in the comma list: 0 data type, 1 trigger, 2 signal, 3 register, 4 mask, 5
        /// value, 6 date, 7 seconds, 8 preceding record count, 9 period, 10 mask-hex flag, 11
        /// value-hex flag. A null string yields all defaults.
        /// </summary>
        private static TriggerSetting ParseTriggerSetting(string triggerSettingsStr)
        {
            var triggerSettings = triggerSettingsStr?.Split(',');
            var triggerDataStr = triggerSettings?.ElementAtOrDefault(0);
            var triggerStr = triggerSettings?.ElementAtOrDefault(1);
            var signalInputOrOutputStr = triggerSettings?.ElementAtOrDefault(2);
            var registerStr = triggerSettings?.ElementAtOrDefault(3);
            var valueStr = triggerSettings?.ElementAtOrDefault(5);
            var maskStr = triggerSettings?.ElementAtOrDefault(4);
            var triggerDate = triggerSettings?.ElementAtOrDefault(6);
            var totalTimeStr = triggerSettings?.ElementAtOrDefault(7);
            var precedingRecordCountStr = triggerSettings?.ElementAtOrDefault(8);
            var valueHexStr = triggerSettings?.ElementAtOrDefault(11);
            var maskHexStr = triggerSettings?.ElementAtOrDefault(10);
            var samplingPeriodStr = triggerSettings?.ElementAtOrDefault(9);

            var triggerData = Converter.EnumParse<TypeMonitoringTriggerData>(triggerDataStr, TypeMonitoringTriggerData.None);
            var trigger = Converter.EnumParse<TypeMonitoringTrigger>(triggerStr, TypeMonitoringTrigger.Non);
            var signalInput = IdSignalInput.Nc;
            var signalOutput = IdSignalOutput.Nc;
            // Only the signal that matches the trigger data type is parsed. The other one stays
            // Nc.
            if (triggerData == TypeMonitoringTriggerData.PioInputPort)
            {
                signalInput = Converter.EnumParse(signalInputOrOutputStr, IdSignalInput.Nc);
            }
            else if (triggerData == TypeMonitoringTriggerData.PioOutputPort)
            {
                signalOutput = Converter.EnumParse(signalInputOrOutputStr, IdSignalOutput.Nc);
            }
            var wordRegister = IdMonitoringWordRegister.DSS1;
            var doubleWordRegister = IdMonitoringDoubleWordRegister.PNOW;
            // Register parsing follows the same rule. The unused register keeps its default.
            if (triggerData == TypeMonitoringTriggerData.DataWord)
            {
                wordRegister = Converter.EnumParse(registerStr, IdMonitoringWordRegister.DSS1);
            }
            else if (triggerData == TypeMonitoringTriggerData.DoubleWord)
            {
                doubleWordRegister = Converter.EnumParse(registerStr, IdMonitoringDoubleWordRegister.PNOW);
            }
            var maskHex = maskHexStr == "1";
            var valueHex = valueHexStr == "1";
            // A flag of "1" means hex. Otherwise NumberStyles.None accepts bare digits only, so a
            // sign or whitespace fails and leaves 0.
            _ = uint.TryParse(maskStr, maskHex ? NumberStyles.HexNumber : NumberStyles.None, null, out var mask);
            _ = uint.TryParse(valueStr, valueHex ? NumberStyles.HexNumber : NumberStyles.None, null, out var value);
            // The trigger time is a base date plus a count of seconds. With no date, the base is
            // 2000-01-01, so 3600 gives 2000-01-01 01:00:00. This matches the epoch used by
            // GetTotalTime.
            if (!DateTime.TryParse(triggerDate, out var startDate))
            {
                startDate = new DateTime(2000, 1, 1, 0, 0, 0);
            }
            if (!uint.TryParse(totalTimeStr, out var totalTime))
            {
                totalTime = 0;
            }
            var triggerDateTime = startDate.AddSeconds(totalTime);
            uint precedingRecordCount = 0;
            if (uint.TryParse(precedingRecordCountStr, out var precedingRecordCountLocal))
            {
                precedingRecordCount = precedingRecordCountLocal;
            }
            if (!uint.TryParse(samplingPeriodStr, out var samplingPeriod))
            {
                samplingPeriod = 0;
            }
            TriggerSetting triggerSetting = new ()
            {
                TriggerData = triggerData,
                Trigger = trigger,
                SignalInput = signalInput,
                SignalOutput = signalOutput,
                WordRegister = wordRegister,
                DoubleWordRegister = doubleWordRegister,
                Value = value,
                Mask = mask,
                TriggerDate = triggerDateTime,
                PreTriggerRecordCount = precedingRecordCount,
                BufferingPeriod = samplingPeriod,
            };
            return triggerSetting;
        }

        private static ImmutableArray<IdSignalInput> ParseInputSignals(string[] result)
        {
            return result.Select(v => Converter.EnumParse(v, IdSignalInput.Nc)).ToArray().ToImmutableArray();
        }

        private static ImmutableArray<IdSignalOutput> ParseOutputSignals(string[] result)
        {
            return result.Select(v => Converter.EnumParse(v, IdSignalOutput.Nc)).ToArray().ToImmutableArray();
        }

        private static ImmutableArray<PeakValue> ParsePeakValues(string[] result, ImmutableArray<ChannelSetting> channelSettings)
        {
            // Empty strings are skipped but keep their position, so i is the original entry index
            // and pairs with channelSettings[i]. There must be at least as many channel settings
            // as entries up to the last non-empty one.
            var items = result.WithIndex().Where(p => p.Value.IsNotEmpty()).Select(p => p.Index).Select(i =>
            {
                var v = result[i];
                var valueType = channelSettings[i].Data.GetValueType();
                // Each comma entry is one sample and each semicolon part is one axis value.
                // double.Parse uses the current culture and throws on text it cannot parse.
                var values = v.Split(",").Select(g => g.Split(";").Select(a => double.Parse(a)));
                // Peaks are chosen by the first axis value only. MaxBy and MinBy keep the first
                // sample on a tie, and Index is that sample's position.
                var maxAxis = values.WithIndex().MaxBy(m => m.Value.ElementAt(0));
                var minAxis = values.WithIndex().MinBy(n => n.Value.ElementAt(0));
                PeakValue peakValue = new()
                {
                    Channel = i,
                    MaxIndex = maxAxis?.Index ?? 0,
                    MinIndex = minAxis?.Index ?? 0,
                    Max = maxAxis?.Value.ToArray() ?? [],
                    Min = minAxis?.Value.ToArray() ?? [],
                    ValueType = valueType,
                    Data = channelSettings[i].Data
                };
                return peakValue;
            });
            return items.ToArray().ToImmutableArray();
        }

        public Task<BufferingBaseAttributes> GetBufferingBaseAttributesAsync(ushort targetId)
        {
            return Task.Run(() => GetBufferingBaseAttributes(targetId));
        }

        /// <summary>
        /// Reads the base attributes from fixed reply positions 3 to 10. A missing or non-numeric
        /// field throws.
        /// </summary>
        public BufferingBaseAttributes GetBufferingBaseAttributes(ushort targetId)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var request = SendRequestMessage(ActuatorMonitor.MessageGetBufferingAttribute, targetId, sequenceId, "base");
            var startupOptionsStr = request[3];
            var startupOptions = startupOptionsStr.Split(',').Select(v => Converter.EnumParse(v, OptionStartup.Normal));
            var dataListStr = request[4];
            var dataList = dataListStr.Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringData.None)).ToList();
            // None is put in front, and Distinct keeps first occurrences, so None is always the
            // first choice even if the device also lists it.
            dataList.Insert(0, TypeMonitoringData.None);
            var motorRatedCurrentStr = request[5];
            var motorRatedCurrent = int.Parse(motorRatedCurrentStr);
            var maxBufferingChannelStr = request[6];
            var maxBufferingChannel = int.Parse(maxBufferingChannelStr);
            var maxBufferingPointStr = request[7];
            var maxBufferingPoint = int.Parse(maxBufferingPointStr);
            var bufferingPeriodRangeStr = request[8];
            var bufferingPeriodRange = bufferingPeriodRangeStr.Split(',').Select(v =>
            {
                // An empty range entry becomes null rather than a number, so the slot is kept in
                // the array.
                return v.IsEmpty() ? default(uint?) : uint.Parse(v);
            });
            var bufferingChannelCountStr = request[9];
            var bufferingChannelCount = int.Parse(bufferingChannelCountStr);
            var bufferingPeriodStr = request[10];
            var bufferingPeriod = uint.Parse(bufferingPeriodStr);
            return new BufferingBaseAttributes()
            {
                StartupOptions = startupOptions.ToArray().ToImmutableArray(),
                TargetDataList = dataList.Distinct().ToArray().ToImmutableArray(),
                MotorRatedCurrent = motorRatedCurrent,
                MaxBufferingChannel = maxBufferingChannel,
                MaxBufferingPoint = maxBufferingPoint,
                BufferingPeriodRange = bufferingPeriodRange.ToArray().ToImmutableArray(),
                BufferingChannelCount = bufferingChannelCount,
                BufferingPeriod = bufferingPeriod
            };
        }

        public async Task<BufferingPioAttributes> GetBufferingPioAttributesAsync(ushort targetId)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // The response waiter is registered before the request is sent, so a fast reply is not
            // missed.
            var requestAsync = WaitAsyncResponse(sequenceId, targetId);
            var inputSignals = ImmutableArray<IdSignalInput>.Empty;
            var outputSignals = ImmutableArray<IdSignalOutput>.Empty;
            try
            {
                SendRequestMessage(ActuatorMonitor.MessageGetBufferingAttribute, targetId, sequenceId, "pio");
                var result = await requestAsync;
                inputSignals = ParseInputSignals(result[3].Split(','));
                outputSignals = ParseOutputSignals(result[4].Split(','));
            }
            catch
            {
            }
            return new(inputSignals, outputSignals);
        }

        public Task SetFunctionStatusAsync(ushort targetId, ModeBufferingMonitor mode)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // The waiter is registered before sending, as above. The returned task completes when
            // the asynchronous reply arrives, not when the send returns.
            var responseTask = WaitAsyncResponse(sequenceId, targetId);
            // The functions layer takes "normal" as the unused mode and any other word as monitor.
            var modeWord = mode == ModeBufferingMonitor.Unused ? ModeBufferingMonitor.Normal : ModeBufferingMonitor.Monitor;
            SendRequestMessage(ActuatorMonitor.MessageSetFunctionStatus, targetId, sequenceId, "mode", modeWord.ToString().ToLowerCamelCase());
            return responseTask;
        }

        public async Task<BufferingTriggerAttributes> GetBufferingTriggerAttributes(ushort targetId)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var request = await SendRequestMessageAsync(ActuatorMonitor.MessageGetBufferingAttribute, targetId, sequenceId, ResourceApplicationControl.OptionTrigger);
            Console.WriteLine(string.Join(",", request));
            var triggerDatas = request[3].Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringTriggerData.None)).ToList();
            // None is put in front and then de-duplicated, the same as for the base data list.
            triggerDatas.Insert(0, TypeMonitoringTriggerData.None);
            // Entries that do not parse become 0. At least two entries are needed, or ElementAt(1)
            // throws.
            var triggerTimeAttributes = request[4].Split(',').Select(v => uint.TryParse(v, out var result) ? result : 0);
            BufferingTriggerAttributes attributes = new()
            {
                TriggerDatas = triggerDatas.Distinct().ToArray().ToImmutableArray(),
                MinimumPreTriggerRetentionCount = triggerTimeAttributes.ElementAt(0),
                MaximumPreTriggerRetentionCount = triggerTimeAttributes.ElementAt(1),
            };
            // Order matters. The type attributes read the Triggers dictionary filled by the data
            // attributes call.
            attributes = await GetBufferingTriggerDataAttributes(targetId, attributes);
            attributes = await GetBufferingTriggerTypeAttributes(targetId, attributes);
            return attributes;
        }

        public async Task<BufferingTriggerAttributes> GetBufferingTriggerDataAttributes(ushort targetId, BufferingTriggerAttributes attributes)
        {
            // One sequence id is shared by up to five requests in this method.
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var types = new Dictionary<TypeMonitoringTriggerData, ImmutableArray<TypeMonitoringTrigger>>();
            if (attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.PioInputPort))
            {
                var request1 = await SendRequestMessageAsync(
                    ActuatorMonitor.MessageGetBufferingAttribute,
                    targetId,
                    sequenceId,
                    ResourceApplicationControl.OptionTrigger,
                    TypeMonitoringTriggerData.PioInputPort.ToString().ToLowerCamelCase());
                var types1 = request1[3].Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringTrigger.Non)).ToList();
                if (!types.ContainsKey(TypeMonitoringTriggerData.PioInputPort))
                {
                    types.Add(TypeMonitoringTriggerData.PioInputPort, default);
                }
                types[TypeMonitoringTriggerData.PioInputPort] = [.. types1];
            }

            if (attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.PioOutputPort))
            {
                var request2 = await SendRequestMessageAsync(
                    ActuatorMonitor.MessageGetBufferingAttribute,
                    targetId,
                    sequenceId,
                    ResourceApplicationControl.OptionTrigger,
                    TypeMonitoringTriggerData.PioOutputPort.ToString().ToLowerCamelCase());
                var types2 = request2[3].Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringTrigger.Non)).ToList();
                if (!types.ContainsKey(TypeMonitoringTriggerData.PioOutputPort))
                {
                    types.Add(TypeMonitoringTriggerData.PioOutputPort, default);
                }
                types[TypeMonitoringTriggerData.PioOutputPort] = [.. types2];
            }

            if (attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.DataWord))
            {
                var request3 = await SendRequestMessageAsync(
                    ActuatorMonitor.MessageGetBufferingAttribute,
                    targetId,
                    sequenceId,
                    ResourceApplicationControl.OptionTrigger,
                    TypeMonitoringTriggerData.DataWord.ToString().ToLowerCamelCase());
                var types3 = request3[3].Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringTrigger.Non)).ToList();
                if (!types.ContainsKey(TypeMonitoringTriggerData.DataWord))
                {
                    types.Add(TypeMonitoringTriggerData.DataWord, default);
                }
                types[TypeMonitoringTriggerData.DataWord] = [.. types3];
            }

            if (attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.DoubleWord))
            {
                var request4 = await SendRequestMessageAsync(
                    ActuatorMonitor.MessageGetBufferingAttribute,
                    targetId,
                    sequenceId,
                    ResourceApplicationControl.OptionTrigger,
                    TypeMonitoringTriggerData.DoubleWord.ToString().ToLowerCamelCase());
                var types4 = request4[3].Split(',').Select(v => Converter.EnumParse(v, TypeMonitoringTrigger.Non)).ToList();
                if (!types.ContainsKey(TypeMonitoringTriggerData.DoubleWord))
                {
                    types.Add(TypeMonitoringTriggerData.DoubleWord, default);
                }
                types[TypeMonitoringTriggerData.DoubleWord] = [.. types4];
            }

            DateTime? minDate = null;
            DateTime? maxDate = null;
            if (attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.Time))
            {
                var request5 = await SendRequestMessageAsync(
                    ActuatorMonitor.MessageGetBufferingAttribute,
                    targetId,
                    sequenceId,
                    ResourceApplicationControl.OptionTrigger,
                    TypeMonitoringTriggerData.Time.ToString().ToLowerCamelCase());
                // The time reply holds the minimum and maximum dates as its first two comma
                // entries. DateTime.Parse uses the current culture and throws on a bad or missing
                // entry.
                var dates = request5[3].Split(',');
                minDate = DateTime.Parse(dates[0]);
                maxDate = DateTime.Parse(dates[1]);
            }
            return attributes with
            {
                Triggers = types,
                MinDate = minDate,
                MaxDate = maxDate,
            };
        }

        private async Task<ImmutableArray<IdMonitoringDoubleWordRegister>> GetBufferingTriggerDwordRegisters(ushort targetId, BufferingTriggerAttributes attributes)
        {
            if (!attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.DoubleWord))
            {
                return ImmutableArray<IdMonitoringDoubleWordRegister>.Empty;
            }
            // The register list depends on the first trigger type reported for DoubleWord. An
            // empty list or a missing key throws.
            var request2 = await SendRequestMessageAsync(
                ActuatorMonitor.MessageGetBufferingAttribute,
                targetId,
                applicationControlService.ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionTrigger,
                TypeMonitoringTriggerData.DoubleWord.ToString().ToLowerCamelCase(),
                attributes.Triggers[TypeMonitoringTriggerData.DoubleWord].First().ToString().ToLowerCamelCase());
            var types2 = request2[4].Split(ResourceNotLanguage.Comma).Select(v => Converter.EnumParse(v, IdMonitoringDoubleWordRegister.PNOW)).ToList();
            return [.. types2.Distinct()];
        }

        private async Task<ImmutableArray<IdMonitoringWordRegister>> GetBufferingTriggerWordRegisters(ushort targetId, BufferingTriggerAttributes attributes)
        {
            if (!attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.DataWord))
            {
                return ImmutableArray<IdMonitoringWordRegister>.Empty;
            }
            // The same dependency applies to the first DataWord trigger type.
            var request2 = await SendRequestMessageAsync(
                ActuatorMonitor.MessageGetBufferingAttribute,
                targetId,
                applicationControlService.ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionTrigger,
                TypeMonitoringTriggerData.DataWord.ToString().ToLowerCamelCase(),
                attributes.Triggers[TypeMonitoringTriggerData.DataWord].First().ToString().ToLowerCamelCase());
            var types2 = request2[4].Split(ResourceNotLanguage.Comma).Select(v => Converter.EnumParse(v, IdMonitoringWordRegister.DSS1)).ToList();
            return [.. types2.Distinct()];
        }

        private async Task<ImmutableArray<IdSignalInput>> GetBufferingTriggerSignalInputs(ushort targetId, BufferingTriggerAttributes attributes)
        {
            if (!attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.PioInputPort))
            {
                return ImmutableArray<IdSignalInput>.Empty;
            }
            // Signal choices are queried with the first trigger type reported for PioInputPort.
            var request = await SendRequestMessageAsync(
                ActuatorMonitor.MessageGetBufferingAttribute,
                targetId,
                applicationControlService.ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionTrigger,
                TypeMonitoringTriggerData.PioInputPort.ToString().ToLowerCamelCase(),
                attributes.Triggers[TypeMonitoringTriggerData.PioInputPort].First().ToString().ToLowerCamelCase());
            var types = request[3].Split(',').Select(v => Converter.EnumParse(v, IdSignalInput.Nc)).ToList();
            return [.. types.Distinct()];
        }

        private async Task<ImmutableArray<IdSignalOutput>> GetBufferingTriggerSignalOutputs(ushort targetId, BufferingTriggerAttributes attributes)
        {
            if (!attributes.TriggerDatas.Contains(TypeMonitoringTriggerData.PioOutputPort))
            {
                return ImmutableArray<IdSignalOutput>.Empty;
            }
            var request = await SendRequestMessageAsync(
                ActuatorMonitor.MessageGetBufferingAttribute,
                targetId,
                applicationControlService.ApplicationControlGui.GetIdSequence(),
                ResourceApplicationControl.OptionTrigger,
                TypeMonitoringTriggerData.PioOutputPort.ToString().ToLowerCamelCase(),
                attributes.Triggers[TypeMonitoringTriggerData.PioOutputPort].First().ToString().ToLowerCamelCase());
            var types = request[3].Split(',').Select(v => Converter.EnumParse(v, IdSignalOutput.Nc)).ToList();
            return [.. types.Distinct()];
        }

        private async Task<BufferingTriggerAttributes> GetBufferingTriggerTypeAttributes(ushort targetId, BufferingTriggerAttributes attributes)
        {
            // These queries run one after another. Each needs Triggers to be filled already by
            // GetBufferingTriggerDataAttributes.
            var dwordRegisters = await GetBufferingTriggerDwordRegisters(targetId, attributes);
            var wordRegisters = await GetBufferingTriggerWordRegisters(targetId, attributes);
            var signalInputs = await GetBufferingTriggerSignalInputs(targetId, attributes);
            var signalOutputs = await GetBufferingTriggerSignalOutputs(targetId, attributes);
            return attributes with
            {
                DoubleWordRegisters = [.. dwordRegisters.Distinct()],
                WordRegisters = [.. wordRegisters.Distinct()],
                SignalInputs = [.. signalInputs.Distinct()],
                SignalOutputs = [.. signalOutputs.Distinct()],
                EnableMask = true,
                EnableValue = true,
                EnableDate = true
            };
        }

        /// <summary>
        /// Starts live buffering for one browser connection. Device replies are pushed into a
        /// subject and sent to that client in 100 ms batches together with the sampling period.
        /// </summary>
        public void StartBuffering(ushort targetId, string connectionId, OptionStartup startup, SpeedMonitoringDataGet speed, uint samplingPeriodMs, Action<BufferingStartData> startCallback, Action completeCallback)
        {
            _ = hubContext.Clients.Client(connectionId).SendAsync("Start");
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var subject = new Subject<ImmutableArray<string>>();
            // Rx Buffer emits on every tick, so empty batches are also sent while no data arrives.
            var disposer = subject.Buffer(TimeSpan.FromMilliseconds(100)).Subscribe(data =>
            {
                _ = hubContext.Clients.Client(connectionId).SendAsync("Data", data, samplingPeriodMs);
            });
            // Any earlier subscription for this connection is disposed and its handler removed
            // before the new one is added, so each connection has at most one.
            RemoveSubscription(connectionId);
            var key = new AnalysisMethodKey(sequenceId, targetId);
            subscriptions.Add(connectionId, new(disposer, key));
            var isStart = false;
            applicationControlService.ApplicationControlGui.AddAnalysisMethod(
                key,
                ret =>
                {
                    // A "got" status ends the stream. completeCallback runs, and the message
                    // carries no samples to forward.
                    var state = ret.Message[0];
                    if (state == "got")
                    {
                        completeCallback();
                        return;
                    }
                    // Only the first data message is treated as the start. Field 3 holds the start
                    // data, and the flag is captured per call, so each start fires once.
                    if (!isStart)
                    {
                        isStart = true;
                        startCallback.Invoke(BufferingStartData.FromMessage(ret.Message[3]));
                    }
                    // Samples begin at field 4. The earlier fields are status and header.
                    var data = ImmutableArray.ToImmutableArray(ret.Message.Skip(4));
                    subject.OnNext(data);

                },
                ret =>
                {
                    Console.WriteLine(string.Join(",", ret.MessageRequest));
                },
                ret =>
                {
                    Console.WriteLine(string.Join(",", ret.MessageRequest));
                });
            var args = new string[]
            {
                "machine",
                startup.ToString().ToLowerCamelCase(),
                speed.ToString().ToLowerCamelCase(),
                samplingPeriodMs.ToString(),
            };
            // The request is sent only after the analysis handler is registered, so the first
            // replies have a receiver.
            var request0 = SendRequestMessage(ActuatorMonitor.MessageGetBufferingData, targetId, sequenceId, args);
        }

        public void StopBuffering(ushort targetId, string connectionId)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // The device is told to abort before the local subscription and handler are removed.
            SendRequestMessage(ActuatorMonitor.MessageAbortBufferingData, targetId, sequenceId);
            _ = hubContext.Clients.Client(connectionId).SendAsync("Stop");
            RemoveSubscription(connectionId);
        }

        /// <summary>
        /// Disposes the batching subscription, unregisters the device handler and forgets the
        /// connection. Unknown ids do nothing.
        /// </summary>
        private void RemoveSubscription(string connectionId)
        {
            subscriptions.TryGetValue(connectionId, out var subscription);
            if (subscription != null)
            {
                subscription.SubjectDisposer.Dispose();
                applicationControlService.ApplicationControlGui.RemoveAnalysisMethod(subscription.Key);
                subscriptions.Remove(connectionId);
            }
        }

        public Task SetBufferingBaseAttributesAsync(ushort targetId, ImmutableArray<TypeMonitoringData> channels)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // None maps to an empty entry, so each channel keeps its position in the comma list.
            var args = channels.Select(v => v == TypeMonitoringData.None ? "" : v.ToString().ToLowerCamelCase());
            Console.WriteLine(string.Join(",", args));
            var requestTask = WaitAsyncResponse(sequenceId, targetId);
            _ = SendRequestMessage(ActuatorMonitor.MessageSetBufferingBase, targetId, sequenceId, string.Join(",", args));
            return requestTask;
        }

        public async Task SetBufferingTrigger(ushort targetId, string connectionId, TriggerSetting triggerSetting, uint samplingPeriodMs)
        {
            var triggerName = "";
            if (triggerSetting.TriggerData != TypeMonitoringTriggerData.Time)
            {
                triggerName = triggerSetting.Trigger.ToString().ToLowerCamelCase();
            }
            var inputSignalTriggerName = "";
            if (triggerSetting.TriggerData == TypeMonitoringTriggerData.PioInputPort)
            {
                inputSignalTriggerName = triggerSetting.SignalInput.ToString().ToLowerCamelCase();
            }
            if (triggerSetting.TriggerData == TypeMonitoringTriggerData.PioOutputPort)
            {
                inputSignalTriggerName = triggerSetting.SignalOutput.ToString().ToLowerCamelCase();
            }
            var dataWordRegisterTriggerName = "";
            if (triggerSetting.TriggerData == TypeMonitoringTriggerData.DataWord)
            {
                dataWordRegisterTriggerName = triggerSetting.WordRegister.ToString().ToLowerCamelCase();
            }
            if (triggerSetting.TriggerData == TypeMonitoringTriggerData.DoubleWord)
            {
                dataWordRegisterTriggerName = triggerSetting.DoubleWordRegister.ToString().ToLowerCamelCase();
            }
            // Value, and optionally mask, are sent only for word and double-word triggers. Both
            // are written as decimal, hence the hex flags "0".
            var valueHex = triggerSetting.TriggerData is TypeMonitoringTriggerData.DataWord or TypeMonitoringTriggerData.DoubleWord;
            var mask = "";
            var maskHex = "";
            if (valueHex && triggerSetting.Trigger is
                TypeMonitoringTrigger.DataOverMaskAnd or
                TypeMonitoringTrigger.DataOverMaskOr or
                TypeMonitoringTrigger.DataEqualMaskAnd or
                TypeMonitoringTrigger.DataEqualMaskOr or
                TypeMonitoringTrigger.DataUnderMaskAnd or
                TypeMonitoringTrigger.DataUnderMaskOr)
            {
                mask = triggerSetting.Mask.ToString();
                maskHex = "0";
            }
            var value = "";
            var valueHex2 = "";
            if (valueHex)
            {
                value = triggerSetting.Value.ToString();
                valueHex2 = "0";
            }

            var totalTime = "";
            // Only time triggers carry a seconds count from the 2000-01-01 epoch.
            if (triggerSetting.TriggerData == TypeMonitoringTriggerData.Time)
            {
                totalTime = GetTotalTime(triggerSetting.TriggerDate).ToString();
            }
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // The field order mirrors the one ParseTriggerSetting reads. Slot 7 is sent empty.
            var triggerAttributes = new string[]
            {
                triggerSetting.TriggerData.ToString().ToLowerCamelCase(),
                triggerName,
                inputSignalTriggerName,
                dataWordRegisterTriggerName,
                mask,
                value,
                totalTime,
                "",
                triggerSetting.PreTriggerRecordCount.ToString(),
                samplingPeriodMs.ToString(),
                maskHex,
                valueHex2,
            };
            var responseTask = WaitAsyncResponse(sequenceId, targetId);
            var request = await SendRequestMessageAsync(ActuatorMonitor.MessageSetBufferingTrigger, targetId, sequenceId, string.Join(",", triggerAttributes));
            // The acknowledgement waiter is registered on the same sequence id before the send, and
            // is awaited after the synchronous send returns.
            await responseTask;
        }

        /// <summary>
        /// Seconds since 2000-01-01 00:00:00, with milliseconds dropped. For example, 2000-01-02
        /// 00:00:00 gives 86400.
        /// </summary>
        private uint GetTotalTime(DateTime triggerDate)
        {
            var defaultDate = new DateTime(2000, 1, 1, 0, 0, 0);
            var openDate = new DateTime(
                triggerDate.Year,
                triggerDate.Month,
                triggerDate.Day,
                triggerDate.Hour,
                triggerDate.Minute,
                triggerDate.Second);
            var totalTime = (openDate - defaultDate).TotalSeconds;
            return (uint)totalTime;
        }

        public async Task<bool> CheckBufferingDataTriggerTime(ushort targetId, DateTime triggerDate)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            // The invariant culture keeps "/" as the date separator in the custom format string.
            var result = await SendRequestMessageAsync(ActuatorMonitor.MessageCheckBufferingData, targetId, sequenceId, "triggerTime", triggerDate.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
            // A result of "0" in field 3 means the value was accepted. Any other code gives false.
            var check0 = result[3] == "0";
            return check0;
        }

        public async Task<bool> CheckBufferingDataCountRecord(ushort targetId, uint count)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var result = await SendRequestMessageAsync(ActuatorMonitor.MessageCheckBufferingData, targetId, sequenceId, "countRecord", count.ToString());
            var check0 = result[3] == "0";
            return check0;
        }

        public async Task<bool> CheckBufferingDataPeriod(ushort targetId, uint period)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var result = await SendRequestMessageAsync(ActuatorMonitor.MessageCheckBufferingData, targetId, sequenceId, "period", period.ToString());
            var check0 = result[3] == "0";
            return check0;
        }

        public async Task<FileExtension> GetFileExtension(ushort targetId)
        {
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var request = await SendRequestMessageAsync(ActuatorMonitor.MessageGetBufferingExtension, targetId, sequenceId);
            return new(request[3].Split(",").ToArray().ToImmutableArray(), request[4].Split(",").ToArray().ToImmutableArray());
        }

        public async Task<MemoryStream> Save(ushort targetId, string fileExtension, ImmutableArray<TypeMonitoringData> channels, SpeedUnit speedUnit, CurrentFormat currentFormat)
        {
            // The temporary file is released when this method exits. The device writes the saved
            // data into it.
            using var tempFile = temporaryFileService.ReserveAutoRelease("servo_save", fileExtension);
            string unitSpeedStr;
            switch (speedUnit)
            {
                case SpeedUnit.Mm:
                    unitSpeedStr = "mm";
                    break;
                case SpeedUnit.Pulse:
                    unitSpeedStr = "pulse";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(speedUnit));
            }
            var speedUnitMsg = unitSpeedStr + "/s";
            string unitCurrentStr;
            switch (currentFormat)
            {
                case CurrentFormat.CurrentValue:
                    unitCurrentStr = "mA";
                    break;
                case CurrentFormat.RatedRatio:
                    unitCurrentStr = "%";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(currentFormat));
            }
            var unitMsg = unitCurrentStr;
            var sequenceId = applicationControlService.ApplicationControlGui.GetIdSequence();
            var args = new string[]
            {
                ResourceApplicationControl.OptionFile,
                tempFile.Path
            };
            if (fileExtension == "csv")
            {
                var channelNames = channels.Select(x => x.DisplayName(speedUnit, currentFormat)).ToList();
                for (var i = 0; i < channelNames.Count; i++)
                {
                    // Channel names are cut at the first bracket, so a name such as "Speed (mm/s)"
                    // becomes "Speed ". This keeps units out of the header.
                    var bracketIndex = channelNames[i].IndexOf(ResourceNotLanguage.BracketStart.First());
                    if (-1 < bracketIndex)
                    {
                        channelNames[i] = channelNames[i].Substring(0, bracketIndex);
                    }
                }
                // CSV saves also pass the header names and the speed and current unit strings. The
                // final slot is empty.
                args = [ResourceApplicationControl.OptionFile, tempFile.Path, string.Join(ResourceNotLanguage.Comma, channelNames), unitSpeedStr, speedUnitMsg, unitMsg, string.Empty];
            }
            var request = await SendRequestMessageAsync(ActuatorMonitor.MessageSetBufferingData, targetId, sequenceId, args);
            var ms = new MemoryStream();
            if (fileExtension == ResourceNotLanguage.ExtensionCsv)
            {
                // Only CSV output is prefixed with the UTF-8 byte order mark.
                var bytes = System.Text.Encoding.UTF8.GetPreamble();
                await ms.WriteAsync(bytes, 0, bytes.Length);
            }
            await using (var fileStream = File.OpenRead(tempFile.Path))
            {
                await fileStream.CopyToAsync(ms);
            }
            File.Delete(tempFile.Path);
            // The stream position is left at the end after the writes, so a reader has to rewind
            // it first.
            return ms;
        }

        private string[] SendRequestMessage(ActuatorMonitor actionMonitor, ushort targetId, string sequenceId, params string[] args)
        {
            var request = applicationControlService.ApplicationControlGui.SendRequestMessage(actionMonitor, targetId, sequenceId, args);
            CheckResponse(request, args);
            return request;
        }

        private Task<string[]> SendRequestMessageAsync(ActuatorMonitor actionMonitor, ushort targetId, string sequenceId, params string[] args)
        {
            return Task.Run(() => SendRequestMessage(actionMonitor, targetId, sequenceId, args));
        }

        private Task<string[]> WaitAsyncResponse(string sequenceId, ushort targetId)
        {
            var requestAsync = applicationControlService.ApplicationControlGui.WaitAsyncResponse(new(sequenceId, targetId));
            // t.Result rethrows a faulted wait as an AggregateException. An error reply is turned
            // into a MessageTransactionException by CheckResponse.
            return requestAsync.ContinueWith(t =>
            {
                CheckResponse(t.Result, []);
                return t.Result;
            });
        }

        /// <summary>
        /// Removes every live subscription and releases every offline route this instance reserved.
        /// </summary>
        public void Dispose()
        {
            foreach (var subscriptionKey in subscriptions.Keys)
            {
                RemoveSubscription(subscriptionKey);
            }
            subscriptions.Clear();
            foreach (var key in offlineRoutes)
            {
                ReleaseOfflineRoute(key);
            }
            offlineRoutes.Clear();
            GC.SuppressFinalize(this);
        }
    }
}
