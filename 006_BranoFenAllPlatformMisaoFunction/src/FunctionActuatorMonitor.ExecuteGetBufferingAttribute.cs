using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
	{
		/// <summary>
		/// Answers a "get buffering attribute" request. Option1 chooses one of three replies: base
		/// settings, input-signal allocation (pio) or trigger choices. Any other option is reported
		/// as a format error.
		/// </summary>
		private string[] ExecuteGetBufferingAttribute(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			var messageResponse = new List<string>();
			var informationSequence = GetInformationSequence<InformationSequenceActuatorMonitor>(idSequence);
			if (informationSequence == null)
			{
				throw new FunctionProfile.MessageTriggerProcessingException(52480, messageRequest[1], new string[] { idSequence });
			}

			if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, false))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}
			if (!CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBase)
				&& !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestPio)
				&& !CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestTrigger))
			{
				IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
			}

			FunctionProfile.ResultCheckCommand resultCheck = ProcessCheckBufferingStatusGetDataMachineNormal(idSequence, Resource_fll.MessageRequestData);
			CheckResultCheckCommand(resultCheck, messageRequest[1], true);

			int countIndexMessageCommon = Enum.GetNames(typeof(IndexMessageCommon)).Length;

			if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestBase))
			{
				if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}

				// The base reply caches controller values in fields: decimal places, home-return
				// pattern, encoder pulses, lead, rated speed and current, records and pages. Other
				// handlers read these fields.
				numberDecimalPlaces = GetDigitsDecimalPlaceFunctionPosition(IdTarget, idSequence);

				var registersControlDriver = GetInformationsRegister(IdCategoryModbus.ControlDriver, (string[])null, messageRequest[1]);
				patternHomeReturn = (int)GetValueRegisterCheckExistence(registersControlDriver, VirtualSlaveMachine.AddressSlave, 9u, Resource_fll.SymbolOrg, 0, messageRequest[1]);
				pulseEncoder = (int)GetValueRegisterCheckExistence(registersControlDriver, VirtualSlaveMachine.AddressSlave, 9u, Resource_fll.SymbolEpls, 0, messageRequest[1]);

				var registersAxis = GetInformationsRegister(IdCategoryModbus.Axis, new string[] { Resource_fll.SymbolMaxv, Resource_fll.SymbolLead }, messageRequest[1]);
				lengthBallScrewLead = GetValueRegisterCheckExistence(registersAxis, VirtualSlaveMachine.AddressSlave, 7u, Resource_fll.SymbolLead, 0, messageRequest[1]);

				var registersMonitorDriver = GetInformationsRegister(IdCategoryModbus.MonitorDriver, new string[] { Resource_fll.SymbolMspd }, messageRequest[1]);
				speedMotorRated = (int)GetValueRegisterCheckExistence(registersMonitorDriver, VirtualSlaveMachine.AddressSlave, 4u, Resource_fll.SymbolMspd, 0, messageRequest[1]);

				valueMotorRatedCurrent = GetValueMotorRatedCurrent(messageRequest[1]);
				recordsBufferingMonitor = GetCountRecordEach1Channel(messageRequest[1], false, null);

				// The maximum number of buffering pages is read from the MNMX bits. A failure is
				// raised again with the error code, history and details of the read.
				FunctionProfile.GetInformationBufferingMonitorResult resultBufferingMonitor = GetInformationBufferingMonitor(IdCategoryModbus.MonitorController, Resource_fll.SymbolMnmx, symbolBitMaxBufferingMonitorPages, Resource_fll.MessageRequestBuffering);
				if (!resultBufferingMonitor.Result)
				{
					throw new FunctionProfile.MessageTriggerProcessingException(resultBufferingMonitor.Exception.CodeDecision, resultBufferingMonitor.Exception.HistoryTargetProcess, resultBufferingMonitor.Exception.Details);
				}
				pagesBufferingMonitor = resultBufferingMonitor.Value;

				var modesBuffering = new List<string>();
				modesBuffering.Add(LowercaseFirstLetter(Resource_fll.MessageRequestNormal));
				bool isSupportTrigger = GetSupportFunctionStatus(idSequence, ObjectSupport.MonitoringTrigger);
				if (isSupportTrigger)
				{
					modesBuffering.Add(LowercaseFirstLetter(Resource_fll.MessageRequestTrigger));
				}

				// The monitor item list is loaded once and cached. Items above the allowable level
				// are not listed. An item whose type is not in TypeMonitoringData stops the
				// request with error 52000.
				if (informationMonitorItemBuffering == null)
				{
					informationMonitorItemBuffering = GetInformationMonitorItemBuffering();
				}

				var itemsMonitoring = new List<string>();
				foreach (InformationMonitorItemBuffering item in informationMonitorItemBuffering)
				{
					if (item.LevelAllowableMonitorTarget <= monitorTargetAllowableLevel)
					{
						if (!Enum.IsDefined(typeof(TypeMonitoringData), item.TypeMonitoringData))
						{
							throw new FunctionProfile.MessageTriggerProcessingException(52000, messageRequest[1], new string[] { TypeValueSettingMonitorBufferingServo.TypeDataTrigger.ToString(), item.TypeMonitoringData.ToString() });
						}
						itemsMonitoring.Add(LowercaseFirstLetter(item.TypeMonitoringData.ToString()));
					}
				}

				string rangePeriodBuffering = string.Empty;
				// The period range is sent only when triggering is supported, in the form "1,max".
				// Otherwise the field is an empty string, so the reply keeps a fixed number of
				// fields.
				if (isSupportTrigger)
				{
					rangePeriodBuffering = 1.ToString() + Resource_fll.StringComma + GetBufferingPeriodMaximum(idSequence).ToString();
				}

				int countBufferingChannel = GetCountBufferingChannel(messageRequest[1]);
				int periodBuffering = GetPeriodBuffering(idSequence);

				var registersMonitorController = GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMxio }, messageRequest[1]);
				uint valueMaxIo = GetValueRegister(registersMonitorController, VirtualSlaveMachine.AddressSlave, 3u, Resource_fll.SymbolMxio, 0, messageRequest[1]).Value;
				if (GetNumberMaximumPortBits(valueMaxIo) <= 0)
				{
					string nameItemPort = LowercaseFirstLetter(TypeMonitoringData.InputOutputPort.ToString());
					if (itemsMonitoring.Contains(nameItemPort))
					{
						itemsMonitoring.Remove(nameItemPort);
					}
				}

				// Field order is the reply format: modes, items, rated current, channel, records,
				// period range, channel count, period. Any change to the order must also be made
				// in the receiver.
				messageResponse.Add(Resource_fll.MessageResponseGot);
				messageResponse.Add(Resource_fll.MessageResponseBuffering);
				messageResponse.Add(Resource_fll.MessageResponseAttribute);
				messageResponse.Add(string.Join(Resource_fll.StringComma, modesBuffering));
				messageResponse.Add(string.Join(Resource_fll.StringComma, itemsMonitoring));
				messageResponse.Add(valueMotorRatedCurrent.ToString());
				messageResponse.Add(channelBufferingMonitor.ToString());
				messageResponse.Add(recordsBufferingMonitor.ToString());
				messageResponse.Add(rangePeriodBuffering);
				messageResponse.Add(countBufferingChannel.ToString());
				messageResponse.Add(periodBuffering.ToString());
			}
			else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestPio))
			{
				if (!CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option1, true))
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}

				// The status is set before any message goes out. The final check then keeps the
				// sequence alive while the io allocation reply is pending.
				informationSequence.StatusProcessingSource = StatusProcessingSource.AcquireInputSignalAllocation;
				string idFunctionTopControllerMonitor = IdFunctionFunctionLayer.TopControllerMonitor.ToString();
				// This branch registers ExecuteGotIoAllocation as the handler for the "got io
				// allocation" reply before sending the request. A reply that arrives early still
				// finds its handler on the sequence.
				if (GetResultCheckStatusMessage(IdTarget, idFunctionTopControllerMonitor, idSequence, Resource_fll.MessageRequestIo, null, FunctionProfile.OffsetIndexGettingResultCheckStatusMessage.Detail1))
				{
					var informationMessageCommunication = new FunctionProfile.InformationMessageCommunication(IdTarget, idFunctionTopControllerMonitor, new List<FunctionProfile.InformationMessageTriggerProcessing>());
					AddTriggerProcessingInformationMessageCommunication(informationMessageCommunication, Resource_fll.MessageRequestGot, Resource_fll.MessageRequestIo, Resource_fll.MessageRequestAllocation, null, new FunctionProfile.MainProcessExecuteDelegate(ExecuteGotIoAllocation));
					informationSequence.AddInformationMessageCommunication(informationMessageCommunication);

					var messageExchange = new MessageExchangeEventArgs(IdTarget, idFunctionTopControllerMonitor, idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestIo, Resource_fll.MessageRequestAllocation, Resource_fll.MessageRequestInput, true.ToString().ToLower() });
					ExchangeMessageHasResponseCheck(this, messageExchange, Resource_fll.MessageResponseProcessing);
				}
				else
				{
					ExchangeMessageGotBufferingAttributeAsynchronous(informationSequence, idSequence);
				}

				// This branch answers "processing" at once. The real attribute data follows later
				// through the asynchronous exchange.
				messageResponse.Add(Resource_fll.MessageResponseProcessing);
				messageResponse.Add(Resource_fll.MessageResponseBuffering);
				messageResponse.Add(Resource_fll.MessageResponseAttribute);
			}
			else if (CheckMessageOption(messageRequest, OffsetIndexMessageRequest.Option1, Resource_fll.MessageRequestTrigger))
			{
				// A trigger request carries at most two options after Option1, trigger data and
				// trigger type. A filled Option4 is rejected.
				if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option4, false))
				{
					IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
				}

				TypeMonitoringTriggerData? typeTriggerData = null;
				TypeMonitoringTrigger? typeTrigger = null;
				// The filled options pick the level of reply. With no trigger data, the reply
				// lists the data types. With data but no type, it lists the trigger types. With
				// both, it lists the signals, registers and enable flags.
				if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option2, false))
				{
					// The request uses a lowercase first letter and the enum names use an
					// uppercase one. The name is capitalised before the exact-case check against
					// the enum names.
					string nameTriggerData = CapitalizeFirstLetter(messageRequest[countIndexMessageCommon + 1]);
					if (!Enum.GetNames(typeof(TypeMonitoringTriggerData)).Contains(nameTriggerData))
					{
						IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
					}
					typeTriggerData = (TypeMonitoringTriggerData)Enum.Parse(typeof(TypeMonitoringTriggerData), nameTriggerData, true);

					if (CheckMessageFillLength(messageRequest, OffsetIndexMessageRequest.Option3, true))
					{
						string nameTrigger = CapitalizeFirstLetter(messageRequest[countIndexMessageCommon + 2]);
						if (!Enum.GetNames(typeof(TypeMonitoringTrigger)).Contains(nameTrigger))
						{
							IssueErrorFormatMessageImpropriety(idTargetSource, idFunctionSource, IdTarget, IdFunction, messageRequest);
						}
						typeTrigger = (TypeMonitoringTrigger)Enum.Parse(typeof(TypeMonitoringTrigger), nameTrigger, true);
					}
				}

				// The trigger list is built once and cached. DateTime triggers are dropped when
				// the controller reports no RTC mounted, so later requests never offer them.
				if (informationTriggerBuffering == null)
				{
					informationTriggerBuffering = GetInformationTriggerBuffering();
					bool hasTriggerDateTime = false;
					foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
					{
						if (trigger.TypeMonitoringTriggerData == TypeMonitoringTriggerData.DateTime)
						{
							hasTriggerDateTime = true;
							break;
						}
					}
					if (hasTriggerDateTime && !GetSupportFunctionStatus(idSequence, ObjectSupport.RtcMount))
					{
						var triggersWithoutDateTime = new List<InformationTriggerBuffering>();
						foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
						{
							if (trigger.TypeMonitoringTriggerData != TypeMonitoringTriggerData.DateTime)
							{
								triggersWithoutDateTime.Add(trigger);
							}
						}
						informationTriggerBuffering = triggersWithoutDateTime.ToArray();
					}
				}

				if (informationDataTriggerBuffering == null)
				{
					informationDataTriggerBuffering = GetInformationDataTriggerBuffering();
				}

				// The requested data and type must exist in the cached trigger list. Error 52000
				// names the rejected setting kind and value.
				if (typeTriggerData.HasValue)
				{
					bool isFoundTriggerData = false;
					foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
					{
						if (trigger.TypeMonitoringTriggerData == typeTriggerData.Value)
						{
							isFoundTriggerData = true;
							break;
						}
					}
					if (!isFoundTriggerData)
					{
						throw new FunctionProfile.MessageTriggerProcessingException(52000, messageRequest[1], new string[] { TypeValueSettingMonitorBufferingServo.TypeDataTrigger.ToString(), typeTriggerData.ToString() });
					}

					if (typeTrigger.HasValue)
					{
						bool isFoundTrigger = false;
						foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
						{
							// This matches the type against any trigger entry, not only the entry
							// for the requested data. The combination is checked again when
							// isEnableTrigger is computed below.
							if (trigger.TypeMonitoringTrigger.Keys.Contains(typeTrigger.Value))
							{
								isFoundTrigger = true;
								break;
							}
						}
						if (!isFoundTrigger)
						{
							throw new FunctionProfile.MessageTriggerProcessingException(52000, messageRequest[1], new string[] { TypeValueSettingMonitorBufferingServo.TypeTrigger.ToString(), typeTrigger.ToString() });
						}
					}
				}

				var registersMonitorController = GetInformationsRegister(IdCategoryModbus.MonitorController, new string[] { Resource_fll.SymbolMxio }, messageRequest[1]);
				uint valueMaxIo = GetValueRegister(registersMonitorController, VirtualSlaveMachine.AddressSlave, 3u, Resource_fll.SymbolMxio, 0, messageRequest[1]).Value;
				int numberMaximumPortBits = GetNumberMaximumPortBits(valueMaxIo);

				var attributesTrigger = new List<string>();
				if (!typeTriggerData.HasValue)
				{
					var namesTriggerData = new List<string>();
					foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
					{
						if (trigger.LevelPermissionBuffering <= monitorTargetAllowableLevel)
						{
							namesTriggerData.Add(LowercaseFirstLetter(trigger.TypeMonitoringTriggerData.ToString()));
						}
					}
					// When GetNumberMaximumPortBits gives zero or less for the MXIO value, input
					// and output signal triggers are withheld. The base branch drops the IO port
					// monitor item by the same rule.
					if (numberMaximumPortBits <= 0)
					{
						string nameInputSignal = LowercaseFirstLetter(TypeMonitoringTriggerData.InputSignal.ToString());
						if (namesTriggerData.Contains(nameInputSignal))
						{
							namesTriggerData.Remove(nameInputSignal);
						}
						string nameOutputSignal = LowercaseFirstLetter(TypeMonitoringTriggerData.OutputSignal.ToString());
						if (namesTriggerData.Contains(nameOutputSignal))
						{
							namesTriggerData.Remove(nameOutputSignal);
						}
					}
					attributesTrigger.Add(string.Join(Resource_fll.StringComma, namesTriggerData));
					// This gives the range of records before the trigger, as "min,max". For
					// example, with a maximum of 500 it reads "0,500".
					attributesTrigger.Add(0.ToString() + Resource_fll.StringComma + GetCountRecordBeforeTriggerMaximum(idSequence).ToString());
				}
				else if (!typeTrigger.HasValue)
				{
					var namesTrigger = new List<string>();
					// DateTime has no trigger types. Its reply is instead the allowed minimum and
					// the per-sequence maximum of the date-time value.
					if (typeTriggerData.Value == TypeMonitoringTriggerData.DateTime)
					{
						namesTrigger.Add(dateTimeTriggerDataMinimum.ToString());
						namesTrigger.Add(GetDateTimeTriggerDataMaximum(idSequence).ToString());
					}
					else
					{
						foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
						{
							if (trigger.TypeMonitoringTriggerData == typeTriggerData.Value)
							{
								foreach (TypeMonitoringTrigger type in trigger.TypeMonitoringTrigger.Keys)
								{
									if (trigger.LevelPermissionBuffering <= monitorTargetAllowableLevel)
									{
										namesTrigger.Add(LowercaseFirstLetter(type.ToString()));
									}
								}
								break;
							}
						}
					}
					attributesTrigger.Add(string.Join(Resource_fll.StringComma, namesTrigger));
				}
				else
				{
					var signalsInputAllocated = new List<string>();
					var signalsOutputAllocated = new List<string>();
					// At allowable level 0, only the signals the controller actually has allocated
					// are offered, so both allocations are fetched synchronously. At any higher
					// level, every defined input and output signal counts as allocated.
					if (monitorTargetAllowableLevel == 0)
					{
						string idFunctionTopControllerMonitor = IdFunctionFunctionLayer.TopControllerMonitor.ToString();

						var messageExchangeInput = new MessageExchangeEventArgs(IdTarget, idFunctionTopControllerMonitor, idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestIo, Resource_fll.MessageRequestAllocation, Resource_fll.MessageRequestInput, false.ToString().ToLower() });
						ExchangeMessageHasResponseCheck(this, messageExchangeInput, Resource_fll.MessageResponseGot);
						// The reply field is a comma list that may contain empty entries. Empty
						// entries are skipped, and each name is capitalised to match the
						// IdSignalInput or IdSignalOutput names.
						foreach (string signal in messageExchangeInput.MessageResponse[countIndexMessageCommon].Split(Resource_fll.StringComma[0], StringSplitOptions.None))
						{
							if (signal != string.Empty)
							{
								signalsInputAllocated.Add(CapitalizeFirstLetter(signal));
							}
						}

						var messageExchangeOutput = new MessageExchangeEventArgs(IdTarget, idFunctionTopControllerMonitor, idSequence, new string[] { Resource_fll.MessageRequestGet, Resource_fll.MessageRequestIo, Resource_fll.MessageRequestAllocation, Resource_fll.MessageRequestOutput, false.ToString().ToLower() });
						ExchangeMessageHasResponseCheck(this, messageExchangeOutput, Resource_fll.MessageResponseGot);
						foreach (string signal in messageExchangeOutput.MessageResponse[countIndexMessageCommon].Split(Resource_fll.StringComma[0], StringSplitOptions.None))
						{
							if (signal != string.Empty)
							{
								signalsOutputAllocated.Add(CapitalizeFirstLetter(signal));
							}
						}
					}
					else
					{
						signalsInputAllocated.AddRange(Enum.GetNames(typeof(IdSignalInput)));
						signalsOutputAllocated.AddRange(Enum.GetNames(typeof(IdSignalOutput)));
					}

					var namesSignal = new List<string>();
					var namesRegister = new List<string>();
					// Only the first data-trigger entry whose data type matches is used. The
					// trailing break stops after it.
					foreach (InformationDataTriggerBuffering dataTrigger in informationDataTriggerBuffering)
					{
						if (dataTrigger.TypeMonitoringTriggerData != typeTriggerData.Value)
						{
							continue;
						}

						switch (typeTriggerData.Value)
						{
							case TypeMonitoringTriggerData.InputSignal:
								foreach (IdSignalInput idSignal in dataTrigger.DictionaryIdSignalInput.Keys)
								{
									// A signal is listed only if its permission level is within
									// the allowable level and it is also in the allocated set.
									if (dataTrigger.DictionaryIdSignalInput[idSignal] <= monitorTargetAllowableLevel && signalsInputAllocated.Contains(idSignal.ToString()))
									{
										namesSignal.Add(LowercaseFirstLetter(idSignal.ToString()));
									}
								}
								break;
							case TypeMonitoringTriggerData.OutputSignal:
								foreach (IdSignalOutput idSignal in dataTrigger.DictionaryIdSignalOutput.Keys)
								{
									if (dataTrigger.DictionaryIdSignalOutput[idSignal] <= monitorTargetAllowableLevel && signalsOutputAllocated.Contains(idSignal.ToString()))
									{
										namesSignal.Add(LowercaseFirstLetter(idSignal.ToString()));
									}
								}
								break;
							case TypeMonitoringTriggerData.WordRegister:
								foreach (IdMonitoringWordRegister idRegister in dataTrigger.DictionaryIdMonitoringWordRegister.Keys)
								{
									if (dataTrigger.DictionaryIdMonitoringWordRegister[idRegister] <= monitorTargetAllowableLevel)
									{
										namesRegister.Add(LowercaseFirstLetter(idRegister.ToString()));
									}
								}
								break;
							case TypeMonitoringTriggerData.DoubleWordRegister:
								foreach (IdMonitoringDoubleWordRegister idRegister in dataTrigger.DictionaryIdMonitoringDoubleWordRegister.Keys)
								{
									if (dataTrigger.DictionaryIdMonitoringDoubleWordRegister[idRegister] <= monitorTargetAllowableLevel)
									{
										namesRegister.Add(LowercaseFirstLetter(idRegister.ToString()));
									}
								}
								break;
						}
						break;
					}

					bool isEnableTrigger = false;
					// This resets a shared field. It is set from the last matching trigger entry.
					// When no entry matches, it stays false.
					isCompareDataValidity = false;
					foreach (InformationTriggerBuffering trigger in informationTriggerBuffering)
					{
						if (trigger.TypeMonitoringTriggerData == typeTriggerData.Value)
						{
							isCompareDataValidity = trigger.IsEnableDataComparison;
							if (trigger.TypeMonitoringTrigger.ContainsKey(typeTrigger.Value))
							{
								isEnableTrigger = trigger.TypeMonitoringTrigger[typeTrigger.Value];
							}
						}
					}

					bool isEnableDateTime = false;
					// DateTime is enabled only when the data type is DateTime and an RTC is
					// mounted.
					if (typeTriggerData.Value == TypeMonitoringTriggerData.DateTime && GetSupportFunctionStatus(idSequence, ObjectSupport.RtcMount))
					{
						isEnableDateTime = true;
					}

					attributesTrigger.Add(string.Join(Resource_fll.StringComma, namesSignal));
					attributesTrigger.Add(string.Join(Resource_fll.StringComma, namesRegister));
					attributesTrigger.Add(isEnableTrigger.ToString().ToLower());
					attributesTrigger.Add(isCompareDataValidity.ToString().ToLower());
					attributesTrigger.Add(isEnableDateTime.ToString().ToLower());
				}

				messageResponse.Add(Resource_fll.MessageResponseGot);
				messageResponse.Add(Resource_fll.MessageResponseBuffering);
				messageResponse.Add(Resource_fll.MessageResponseAttribute);
				messageResponse.AddRange(attributesTrigger);
			}

			// Only the pio branch sets a processing status. When it is left at None, the sequence
			// is finished and removed here. When the allocation exchange is still running, the
			// sequence is kept for the asynchronous reply.
			if (informationSequence.StatusProcessingSource == StatusProcessingSource.None)
			{
				RemoveInformationSequence(idSequence);
			}
			return messageResponse.ToArray();
		}

		/// <summary>
		/// Lists the file formats for saving and exporting recordings. With no virtual slave
		/// machine, servo-press support is assumed, so the Psmrc save format is offered.
		/// </summary>
		private string[] ExecuteGetBufferingExtension(ushort? idTargetSource, string idFunctionSource, string idSequence, string[] messageRequest)
		{
			var extensionsSave = new List<string>();
			var extensionsExport = new List<string>();

			extensionsSave.Add(MonitorFileExtension.Bsmrc.ToString().ToLower());
			bool isSupportServoPress = true;
			if (VirtualSlaveMachine != null)
			{
				isSupportServoPress = GetSupportFunctionStatus(idSequence, ObjectSupport.ServoPress);
			}
			if (isSupportServoPress)
			{
				extensionsSave.Add(MonitorFileExtension.Psmrc.ToString().ToLower());
			}
			extensionsExport.Add(MonitorFileExtension.Csv.ToString().ToLower());

			// The reply is built from fixed values, so the sequence is finished and removed before
			// returning.
			RemoveInformationSequence(idSequence);
			return new string[]
			{
				Resource_fll.MessageResponseGot,
				Resource_fll.MessageResponseBuffering,
				Resource_fll.MessageResponseExtension,
				string.Join(Resource_fll.StringComma, extensionsSave),
				string.Join(Resource_fll.StringComma, extensionsExport)
			};
		}
	}
}
