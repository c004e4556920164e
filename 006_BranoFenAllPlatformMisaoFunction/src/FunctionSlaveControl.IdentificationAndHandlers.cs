using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
#pragma warning disable 1998

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	public partial class FunctionSlaveControl : FunctionProfileSlaveMachine
	{
		/// <param name="code"></param>
		/// <param name="dataHigh"></param>
		/// <param name="dataLow"></param>
		/// <returns></returns>
		string DecodeTypeActuator(CodeTypeActuator code, byte dataHigh, byte dataLow)
		{
			string dataString = string.Empty;
			// The two bytes form a big-endian 16-bit value, e.g. high 0x12 and low 0x34 give
			// 0x1234 (4660), which the resource format then renders.
			ushort dataValue = (ushort)((dataHigh << 8) | dataLow);
			if (CodeTypeActuator.Hyphen == code)
			{
				dataString = string.Format(Resource_fll.TypeActuatorFormatHyphen, dataValue);
			}
			else if (CodeTypeActuator.Hyphen0 == code)
			{
				dataString = string.Format(Resource_fll.TypeActuatorFormatHyphen0, dataValue);
			}
			else if (CodeTypeActuator.Hyphen00 == code)
			{
				dataString = string.Format(Resource_fll.TypeActuatorFormatHyphen00, dataValue);
			}
			else if (CodeTypeActuator.Dot == code)
			{
				dataString = string.Format(Resource_fll.TypeActuatorFormatDot, dataValue);
			}
			else if (CodeTypeActuator.Dot0 == code)
			{
				dataString = string.Format(Resource_fll.TypeActuatorFormatDot0, dataValue);
			}
			// A code without a matching branch yields an empty string, so nothing is added for it.
			return dataString;
		}

		/// <returns></returns>
		string GetInformationIndividualIdentification()
		{
			/* スレーブ識別情報 <年>/<月>/<日>,<機種>,<工事設計認証番号>,<工事共用参照番号1>,<工事共用参照番号2> */

			string individualIdentificationDate = string.Empty;
			string individualIdentificationModel = string.Empty;
			string individualIdentificationOperationDesignAuthenticationNumber = string.Empty;
			string individualIdentificationConstructionCommonReferenceNumber1 = string.Empty;
			string individualIdentificationConstructionCommonReferenceNumber2 = string.Empty;

			// Only the low byte of each register is kept, one byte per register, in dictionary
			// enumeration order, so the offsets below assume that order.
			Dictionary<ushort, ushort> registerValues = VirtualSlaveMachine.GetRegistersEncoder(14u);
			List<byte> registerDataList = new List<byte>();
			foreach(KeyValuePair<ushort, ushort> element in registerValues)
			{
				registerDataList.Add((byte)element.Value);
			}
			byte[] registerDataArray = registerDataList.ToArray();
			try
			{
				// The date is built from four bytes rendered with a hex format and checked by
				// DateTime.Parse; if it does not parse, or the array is too short, the date field
				// is left empty.
				individualIdentificationDate = $"{registerDataArray[0].ToString(Resource_fll.HexadecimalFormatString001)}{registerDataArray[1].ToString(Resource_fll.HexadecimalFormatString001)}{Resource_fll.StringSlash}{registerDataArray[2].ToString(Resource_fll.HexadecimalFormatString001)}{Resource_fll.StringSlash}{registerDataArray[3].ToString(Resource_fll.HexadecimalFormatString001)}";
				DateTime.Parse(individualIdentificationDate);
			}
			catch
			{
				individualIdentificationDate = string.Empty;
			}
			try
			{
				List<byte> storageTemporaryList = new List<byte>();
				storageTemporaryList.Clear();
				int remainder = 0;
				// Offsets 4 to 15 hold the model field; a recognised code byte plus the two bytes
				// after it is expanded to text, and the bytes it consumed are then skipped.
				for(int offset = 4; offset <= 15; offset++)
				{
					// While remainder is non-zero this offset belongs to an expanded code, so it
					// is skipped; remainder runs up to the number of OffsetDataCompression names
					// and then returns to zero.
					if(0 != remainder)
					{
						remainder++;
						if(Enum.GetNames(typeof(OffsetDataCompression)).GetLength(0) == remainder)
						{
							remainder = 0;
						}
						continue;
					}
					CodeTypeActuator codeTemporary = (CodeTypeActuator)registerDataArray[offset];
					// A byte counts as a code only when its value is a defined CodeTypeActuator
					// name; an undefined value prints as a number, is not found among the names,
					// and is copied through as a raw byte.
					if(Enum.GetNames(typeof(CodeTypeActuator)).Contains(codeTemporary.ToString()))
					{
						// A code needs two more bytes; one found at offset 14 or 15 would read
						// past the model field, so the scan stops there and drops the code and any
						// bytes after it.
						if((offset + 2) > 15)
						{
							break;
						}
						string deciphering = DecodeTypeActuator(codeTemporary, registerDataArray[offset + 1], registerDataArray[offset + 2]);
						storageTemporaryList.AddRange(Encoding.GetEncoding(Resource_fll.StringSJIS).GetBytes(deciphering));
						// Starts the skip count for the two data bytes read along with the code.
						remainder++;
					}
					else
					{
						storageTemporaryList.Add(registerDataArray[offset]);
					}
				}
				// The collected bytes are decoded as Shift JIS and cut at the first NUL, so
				// padding after the model name is dropped.
				byte[] convertedToUtf16 = Encoding.Convert(Encoding.GetEncoding(Resource_fll.StringEncodingShiftJis), Encoding.Unicode, storageTemporaryList.ToArray());
				individualIdentificationModel = Encoding.Unicode.GetString(convertedToUtf16, 0, convertedToUtf16.GetLength(0));
				individualIdentificationModel = individualIdentificationModel.Split('\0')[0];
			}
			catch
			{
			}
			try
			{
				// This number is the decimal value of a single byte, 0 to 255.
				individualIdentificationOperationDesignAuthenticationNumber = registerDataArray[16].ToString();
			}
			catch
			{	
			}
			try
			{
				// Each of the four bytes is taken as one character without a code-page lookup,
				// then the text is cut at the first NUL.
				for(int offset = 28; offset <= 31; offset++)
				{
					individualIdentificationConstructionCommonReferenceNumber1 += (char)registerDataArray[offset];
				}
				individualIdentificationConstructionCommonReferenceNumber1 = individualIdentificationConstructionCommonReferenceNumber1.Split('\0')[0];
			}
			catch
			{	
			}
			try
			{
				List<byte> storageTemporaryList = new List<byte>();
				storageTemporaryList.Clear();
				// Offsets 32 to 123 are read as one Shift JIS text and cut at the first NUL, the
				// same way as the model field.
				for(int offset = 32; offset <= 123; offset++)
				{
					storageTemporaryList.Add(registerDataArray[offset]);
				}
				byte[] convertedToUtf16 = Encoding.Convert(Encoding.GetEncoding(Resource_fll.StringEncodingShiftJis), Encoding.Unicode, storageTemporaryList.ToArray());
				individualIdentificationConstructionCommonReferenceNumber2 = Encoding.Unicode.GetString(convertedToUtf16, 0, convertedToUtf16.GetLength(0));
				individualIdentificationConstructionCommonReferenceNumber2 = individualIdentificationConstructionCommonReferenceNumber2.Split('\0')[0];
			}
			catch
			{
			}
			// The five fields are always joined in a fixed order, and an empty field still keeps
			// its place between separators.
			string result = string.Join(Resource_fll.StringComma, individualIdentificationDate, individualIdentificationModel, individualIdentificationOperationDesignAuthenticationNumber, individualIdentificationConstructionCommonReferenceNumber1, individualIdentificationConstructionCommonReferenceNumber2);
			return result;
		}

		/// <param name="idSequence"></param>
		/// <param name="informationSequence"></param>
		void NoticeMessageGotSlaveMachineData(string idSequence, InformationSequenceSlaveControl informationSequence)
		{
			List<string> responseMessageList = new List<string>();
			responseMessageList.Clear();
			responseMessageList.Add(Resource_fll.MessageResponseGot);
			responseMessageList.Add(Resource_fll.MessageResponseSlaveMachine);
			responseMessageList.Add(Resource_fll.MessageResponseData);
			responseMessageList.AddRange(GetInformationSlaveMachine(idSequence));
			// The sequence is removed before the reply is sent, so the reply is the last use of
			// this sequence id.
			RemoveInformationSequence(idSequence);
			ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, responseMessageList.ToArray()));
		}

		/// <returns></returns>
		List<uint> GetListValueRegisterIo()
		{
			List<uint> registerValue = new List<uint>();
			string[] nameList = new string[]
			{
				Resource_fll.SymbolIo00,
				Resource_fll.SymbolIo01,
				Resource_fll.SymbolIo02,
				Resource_fll.SymbolIo03,
				Resource_fll.SymbolIo04,
				Resource_fll.SymbolIo05,
				Resource_fll.SymbolIo06,
				Resource_fll.SymbolIo07,
			};
			// When the category does not exist the list is returned empty, not as eight zeros, so
			// callers must not assume eight entries.
			if(true == CheckExistenceIdCategory(IdCategoryModbus.MonitorSystemHardware))
			{
				Dictionary<string, ValueRegister[]> informationRegister = GetInformationsRegister(IdCategoryModbus.MonitorSystemHardware, nameList.ToArray(), Resource_fll.MessageRequestSlaveMachine);
				for(int index = 0; index < nameList.Length; index++)
				{
					uint valueTemporary = 0;
					try
					{
						// A register that cannot be read is reported as 0, which keeps the list
						// aligned with nameList.
						valueTemporary = GetValueRegister(informationRegister, VirtualSlaveMachine.AddressSlave, 4109u, nameList[index], 0, Resource_fll.MessageRequestSlaveMachine).Value;
					}
					catch{}
					registerValue.Add(valueTemporary);
				}
			}
			return registerValue;
		}

		/// <param name="idSequence"></param>
		void GetTimeDataPeriodicHandler(object idSequence)
		{
			// A null result means the sequence is not ready for this tick, so nothing is sent and
			// the timer is not restarted.
			InformationSequenceSlaveControl informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSlaveControl>(timerGetDateTimePeriod, (string)idSequence);
			if(null != informationSequence)
			{
				List<string> responseMessageList = new List<string>();
				responseMessageList.Clear();
				responseMessageList.Add(Resource_fll.MessageRequestNotice);
				responseMessageList.Add(Resource_fll.MessageRequestTime);
				responseMessageList.Add(Resource_fll.MessageRequestData);
				try
				{
					responseMessageList.AddRange(GetInformationTime(informationSequence, (string)idSequence));
					ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, responseMessageList.ToArray()));
					if(null != timerGetDateTimePeriod)
					{
						// The timer is one-shot and is only re-armed after a successful send, so a
						// slow read never overlaps the next tick.
						timerGetDateTimePeriod.Change(periodGettingTime, Timeout.Infinite);
					}
				}
				catch(MessageTriggerProcessingException ex)
				{
					ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ex));
					// After an error the reference is cleared, which stops periodic time reporting
					// for this sequence.
					timerGetDateTimePeriod = null;
				}
				catch(Exception ex)
				{
					ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((ushort)0xC890).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
					timerGetDateTimePeriod = null;
				}
			}
		}

		/// <param name="idSequence"></param>
		void GetStatusPowerSupplyPeriodicHandler(object idSequence)
		{
			InformationSequenceSlaveControl informationSequence = GetInformationSequenceStartProcessingTimerHandler<InformationSequenceSlaveControl>(timerGetStatusPowerSupplyPeriod, (string)idSequence);
			if(null != informationSequence)
			{
				try
				{
					List<string> responseMessageList = new List<string>();
					responseMessageList.Clear();
					responseMessageList.Add(Resource_fll.MessageRequestNotice);
					responseMessageList.Add(Resource_fll.MessageRequestPowerSupply);
					responseMessageList.Add(Resource_fll.MessageRequestData);
					string[] statusPowerSupplyList = GetStatusUnitPowerSupply(informationSequence, (string)idSequence);
					// An empty status array sends no notice, but the timer is still re-armed.
					if(0 != statusPowerSupplyList.GetLength(0))
					{
						responseMessageList.AddRange(statusPowerSupplyList);
						ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, responseMessageList.ToArray()));
					}
					if(null != timerGetStatusPowerSupplyPeriod)
					{
						// Re-arming happens inside the try block, so an exception leaves the timer
						// stopped.
						timerGetStatusPowerSupplyPeriod.Change(periodGettingStatusPowerSupply, Timeout.Infinite);
					}
				}
				catch(MessageTriggerProcessingException ex)
				{
					ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ex));
					timerGetStatusPowerSupplyPeriod = null;
				}
				catch(Exception ex)
				{
					ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, (string)idSequence, ((ushort)0xC890).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
					timerGetStatusPowerSupplyPeriod = null;
				}
			}
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		void CommandResultNoticeEventHandler(object sender, ControlCommandReceivedEventArgs e)
		{
			string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
			CommandResultNotice(idSequence);
		}

		void Command2ResultNoticeEventHandler(object sender, ControlCommand2ReceivedEventArgs e)
		{
			string idSequence = GetIdSequenceRoute(e.Route, identifierCommunication, e);
			CommandResultNotice(idSequence);
		}

		/// <param name="idSequence"></param>
		void CommandResultNotice(string idSequence)
		{
			// An empty id means no sequence matched the command route, so the result is ignored.
			if(string.Empty != idSequence)
			{
				InformationSequenceSlaveControl informationSequence = GetInformationSequence<InformationSequenceSlaveControl>(idSequence);
				if(null != informationSequence)
				{
					if(StatusProcessingSource.SendingSetTime == informationSequence.StatusProcessingSource)
					{
						IdCategoryModbus idCategory = IdCategoryModbus.Undefine;
						// These device types confirm a time set by reading their monitor registers
						// again, and type L synchronises the time through
						// ProcessSynchronizeTimeData; the sequence is kept for those follow-ups.
						if((TypeSlaveMachine.SRA4WTD == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.WindowsRcIo == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.RCX340 == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.RCX340IO == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.DS3W == VirtualSlaveMachine.TypeSlaveMachine))
						{
							if((TypeSlaveMachine.SRA4WTD == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.RCX340 == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.RCX340IO == VirtualSlaveMachine.TypeSlaveMachine) || (TypeSlaveMachine.WindowsRcIo == VirtualSlaveMachine.TypeSlaveMachine))
							{
								idCategory = IdCategoryModbus.MonitorController;
							}
							else
							{
								idCategory = IdCategoryModbus.MirrorMonitor4;
							}
							try
							{
								VirtualSlaveMachine.ReadRegisters(GenerateInformationRouteCommunication(informationSequence), (uint)(int)idCategory, false);
							}
							catch(Exception ex)
							{
								ExchangeMessage(this, CreateErrorMessage(ex, informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ((ushort)0xC890).ToString(Resource_fll.HexadecimalFormatString003), string.Empty, VirtualSlaveMachine.AddressSlave.ToString(Resource_fll.HexadecimalFormatString001)));
							}
						}
						else if(TypeSlaveMachine.L == VirtualSlaveMachine.TypeSlaveMachine)
						{
							try
							{
								ProcessSynchronizeTimeData(Resource_fll.MessageRequestTime, informationSequence);
							}
							catch(MessageTriggerProcessingException ex)
							{
								ExchangeMessage(this, CreateErrorMessage(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, ex));
							}
						}
					}
					else if(StatusProcessingSource.SendingSetAxisIndex == informationSequence.StatusProcessingSource)
					{
						try
						{
							// The address change must be acknowledged before the sequence is
							// removed and success is reported; on failure the sequence remains and
							// the error goes to the GUI function instead of the requester.
							ExchangeMessageHasResponseCheck(this, new MessageExchangeEventArgs(null, Resource_fll.IdFunctionApplication, idSequence, Resource_fll.MessageRequestChange, Resource_fll.MessageRequestFunction, Resource_fll.MessageRequestData, Resource_fll.MessageRequestSlaveaddress, informationSequence.AxisNumberChanging[0], informationSequence.AxisNumberChanging[1]), Resource_fll.MessageResponseChanged);
							RemoveInformationSequence(idSequence);
							ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseAxisNumber, Resource_fll.MessageResponseData));
						}
						catch(MessageTriggerProcessingException ex)
						{
							ExchangeMessage(this, CreateErrorMessage(null, Resource_fll.IdFunctionGui, idSequence, ex));
						}
					}
					else if(StatusProcessingSource.SendingClearIdPairing == informationSequence.StatusProcessingSource)
					{
						RemoveInformationSequence(idSequence);
						ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseCleared, Resource_fll.MessageResponsePairing, Resource_fll.MessageResponseData));
					}
					else if(StatusProcessingSource.SendingSetModeDrive == informationSequence.StatusProcessingSource)
					{
						RemoveInformationSequence(idSequence);
						ExchangeMessage(this, new MessageExchangeEventArgs(informationSequence.InformationMessageCommunicationStart.IdTarget, informationSequence.InformationMessageCommunicationStart.IdFunction, idSequence, Resource_fll.MessageResponseSeted, Resource_fll.MessageResponseModeDrive, Resource_fll.MessageResponseData));
					}
				}
			}
		}
	}
}
