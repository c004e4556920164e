using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

using ERRORINFO = System.UInt16;
using SAFETYPARAMETER = System.UInt32;
using TIMESTAMP = System.DateTime;
using DATE = System.Int32;
using TIMEDATE = System.UInt64;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
	/// <summary>
	/// 機能プロファイル（スレーブマシン）（モニタ）
	/// </summary>
	public partial class FunctionActuatorMonitor : FunctionProfileSlaveMachine
	{
		#region メソッド
		#region ファイル情報保存（ドライブレコーダーのモニタモード）

		/// <summary>
		/// ファイル情報保存（ドライブレコーダーのモニタモード）
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="filePath">ファイルパス</param>
		/// <param name="channelDataList">[トリガー設定変更時]トリガー変更時ドライブレコーダーデータ保存時のデータ（保存対象データの種別（チャンネル単位））</param>
		/// <param name="unitPosition">[トリガー設定変更時]トリガー変更時ドライブレコーダーデータ保存時のデータ（保存対象データの種別の単位変換（現在位置・目標位置））</param>
		/// <param name="unitSpeed">[トリガー設定変更時]トリガー変更時ドライブレコーダーデータ保存時のデータ（保存対象データの種別の単位変換（速度））</param>
		/// <param name="unitCurrent">[トリガー設定変更時]トリガー変更時ドライブレコーダーデータ保存時のデータ（保存対象データの種別の単位変換（電流））</param>
		private void SaveFileDriveRecorderMonitor(
			string idSequence,
			 string filePath,
			 string channelDataList,
			 string unitPosition,
			 string unitSpeed,
			 string unitCurrent)
		{
			string code = string.Empty;
			string version = string.Empty;

			// Without a connected machine, the controller code is built from the system code, the
			// unit code and the stored version, in that order.
			if (null == VirtualSlaveMachine)
			{
				code = codeSystem + codeUnit + this.version;
			}
			else
			{
				code = GetCodeMachine(VirtualSlaveMachine);
			}
			// The tool version is placed in the file header as the PC field.
			version = GetInformationToolVersion(idSequence);

			//モニタファイルマジックナンバーとして、ファイル拡張子を利用
			string fileExtension = Regex.Replace(filePath, Resource_fll.RegexPatternString007, Resource_fll.RegexChaptureGroupNumberString02);

			// Only the csv and drmrc extensions are accepted. The extension also selects the file
			// format below. Any other extension is rejected before any data is read.
			MonitorFileExtension kindFileDriveRecorder = MonitorFileExtension.Csv;
			if (kindFileDriveRecorder.ToString().ToLower() != fileExtension)
			{
				kindFileDriveRecorder = MonitorFileExtension.Drmrc;
				if (kindFileDriveRecorder.ToString().ToLower() != fileExtension)
				{
					throw new MessageTriggerProcessingException(
						(UInt16)ApplicationExceptionDecision.InvalidDataEdited,
						Resource_fll.MessageRequestDriveRecorder,
						new string[] { filePath, code });
				}
			}
			// The dictionary indexer throws KeyNotFoundException when no capture is stored under
			// the current alarm history number, so a recording must exist before saving.
			DataDriveRecorder dataDriveRecorder = this.dictionaryDataDriveRecorder[this.numberHistoryAlarm];
			kindFileDriveRecorder = MonitorFileExtension.Csv;
			// Only csv output uses the channel label list, so only csv requires one label per
			// configured channel. For example, "A,B,C" with CountChannel 4 is rejected.
			if ((kindFileDriveRecorder.ToString().ToLower() == fileExtension) && (channelDataList.Split(Resource_fll.StringComma.ToCharArray()[0]).GetLength(0) != dataDriveRecorder.DataSettingChannel.CountChannel))
			{
				throw new MessageTriggerProcessingException(
					(UInt16)ApplicationExceptionDecision.InvalidDataReceived,
					Resource_fll.MessageRequestDriveRecorder,
					new string[] { filePath, channelDataList });
			}

			//トリガー判定が完了した時点でモニタモードならデータ取得済みなので保存して良い
			int lengthValue = 0;
			// The record count comes from the first channel buffer, in key order, that holds any
			// values. All channels are assumed to share that length. If every buffer is empty, the
			// count stays 0, so the header reports zero records and no data rows or values are
			// written.
			foreach (Int32 id in dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer.Keys)
			{
				if (0 < dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[id].Count)
				{
					lengthValue = dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[id].Count;
					break;
				}
			}
			// A failure to read the pre-trigger record count is rethrown with the same decision
			// code and details, so nothing is written.
			FunctionProfile.GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderDataResult result = GetNumberOfRecordsBeforeMonitoringTriggerSaveDriveRecorderData();
			if (false == result.Result)
			{
				throw new MessageTriggerProcessingException(result.Exception.CodeDecision, result.Exception.HistoryTargetProcess, result.Exception.Details);
			}
			uint numberOfRecordsBeforeMonitoringTrigger = result.Value;
			string stringnumberOfRecordsBeforeMonitoringTrigger = numberOfRecordsBeforeMonitoringTrigger.ToString(Resource_fll.HexadecimalFormatString004);
			string stringDataSupRegister = string.Empty;
			uint registerData;
			List<string> listStringDataSignalRegister = new List<string>();
			listStringDataSignalRegister.Clear();
			// Without a connected virtual slave machine, the support register value and signal
			// assignments come from values already held by this object rather than being read from
			// the device.
			if (null == VirtualSlaveMachine)
			{
				stringDataSupRegister = dataSup2Register.ToString(Resource_fll.HexadecimalFormatString004);
				foreach (Int32 data in this.idSignalIoAssignment)
				{
					listStringDataSignalRegister.Add(data.ToString(Resource_fll.HexadecimalFormatString003));
				}
			}
			else
			{
				Dictionary<string, ValueRegister[]> registerInformation = GetInformationsRegister(IdCategoryModbus.Support, new string[] { Resource_fll.SymbolSup2 }, Resource_fll.MessageRequestDriveRecorder);
				// If the register read does not return the support symbol, the field is written as
				// zero so the header keeps its layout.
				if (registerInformation.ContainsKey(Resource_fll.SymbolSup2))
				{
					registerData = GetValueRegister(registerInformation, VirtualSlaveMachine.AddressSlave, 1u, Resource_fll.SymbolSup2, 0, Resource_fll.MessageRequestDriveRecorder).Value;
					stringDataSupRegister = registerData.ToString(Resource_fll.HexadecimalFormatString004);
				}
				else
				{
					stringDataSupRegister = 0.ToString(Resource_fll.HexadecimalFormatString004);
				}

				List<string> listStringInputSignalAllocation = new List<string>();
				listStringInputSignalAllocation.Clear();
				if (string.Empty != this.informationInputSignalAllocation)
				{
					foreach (string data in this.informationInputSignalAllocation.Split(Resource_fll.StringComma[0]))
					{
						// Each comma-separated name must match an IdSignalInput member, ignoring
						// case. An unknown name makes Enum.Parse throw ArgumentException, and the
						// save stops there.
						listStringInputSignalAllocation.Add(((UInt16)(IdSignalInput)Enum.Parse(typeof(IdSignalInput), data, true)).ToString(Resource_fll.HexadecimalFormatString003));
					}
				}
				// This pads the input assignment list to 16 entries with zeros, giving the binary
				// header a fixed number of signal fields. A longer list is kept as is and is not
				// cut to 16.
				for (int index = listStringInputSignalAllocation.Count; index < 16; index++)
				{
					listStringInputSignalAllocation.Add(((UInt16)0).ToString(Resource_fll.HexadecimalFormatString003));
				}

				List<string> listStringOutputSignalAllocation = new List<string>();
				listStringOutputSignalAllocation.Clear();
				if (string.Empty != this.informationOutputSignalAllocation)
				{
					foreach (string data in this.informationOutputSignalAllocation.Split(Resource_fll.StringComma[0]))
					{
						listStringOutputSignalAllocation.Add(((Int32)(IdSignalOutput)Enum.Parse(typeof(IdSignalOutput), data, true)).ToString(Resource_fll.HexadecimalFormatString003));
					}
				}
				// Outputs get the same 16-entry padding as inputs. Input entries are added to the
				// register list before output entries, and the binary header keeps that order.
				for (int index = listStringOutputSignalAllocation.Count; index < 16; index++)
				{
					listStringOutputSignalAllocation.Add(((UInt16)0).ToString(Resource_fll.HexadecimalFormatString003));
				}

				listStringDataSignalRegister.AddRange(listStringInputSignalAllocation);
				listStringDataSignalRegister.AddRange(listStringOutputSignalAllocation);
			}

			// The configured pre-trigger count defaults to 0 when no trigger settings exist. The
			// value actually read from the device is stored separately, in the GETBTRG field.
			int setNumbeOfRecordsBeforeMonitoringTrigger = 0;
			if (null != dataDriveRecorder.DataSettingTrigger)
			{
				setNumbeOfRecordsBeforeMonitoringTrigger = dataDriveRecorder.DataSettingTrigger.NumberOfRecordsBeforeMonitoringTriggerSetting;
			}
			kindFileDriveRecorder = MonitorFileExtension.Drmrc;
			if (kindFileDriveRecorder.ToString().ToLower() == fileExtension)
			{
				List<byte> dataByte = new List<byte>();
				dataByte.Clear();

				List<byte> dataBuffer = new List<byte>();
				dataBuffer.Clear();
				//ヘッダフッタ
				dataBuffer.AddRange(CreateByteData(0.ToString(Resource_fll.HexadecimalFormatString004)));//フォーマット//常に0固定
				dataBuffer.AddRange(CreateByteData(version));
				dataBuffer.AddRange(CreateByteData(code));
				dataBuffer.AddRange(CreateByteData(dataDriveRecorder.DataSettingChannel.CountChannel.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(lengthValue.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(dataDriveRecorder.PeriodBuffering.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.lengthBallScrewLead.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.pulseEncoder.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.speedMotorRated.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.valueMotorRatedCurrent.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.patternHomeReturn.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(this.numberDecimalPlaces.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(setNumbeOfRecordsBeforeMonitoringTrigger.ToString(Resource_fll.HexadecimalFormatString004)));
				dataBuffer.AddRange(CreateByteData(stringnumberOfRecordsBeforeMonitoringTrigger));
				dataBuffer.AddRange(CreateByteData(stringDataSupRegister));
				foreach (string data in listStringDataSignalRegister)
				{
					dataBuffer.AddRange(CreateByteData(data));
				}
				// This pads the header with zero bytes up to SizeHeaderFileDataBufferingCanReread,
				// so the sample data always starts at the same offset. If the fields already
				// exceed that size, the loop adds nothing and the header is not truncated.
				for (int index = dataBuffer.Count; index < FunctionActuatorMonitor.SizeHeaderFileDataBufferingCanReread; index++)
				{
					dataBuffer.Add(0);
				}

				List<byte> dataValue = new List<byte>();
				dataValue.Clear();
				// The binary layout always has 8 channel slots, regardless of CountChannel. Slots
				// beyond CountChannel, or not set in the channel settings, are written as zero.
				int numberOfChannel = 8;
				string dataChannel = string.Empty;
				for (int numberChannelCurrent = 0; numberChannelCurrent < numberOfChannel; numberChannelCurrent++)
				{
					if ((numberChannelCurrent < dataDriveRecorder.DataSettingChannel.CountChannel) && dataDriveRecorder.DataSettingChannel.ContainsChannel(numberChannelCurrent))
					{
						dataChannel = ((Int32)dataDriveRecorder.DataSettingChannel[numberChannelCurrent]).ToString(Resource_fll.HexadecimalFormatString003);
					}
					else
					{
						dataChannel = 0.ToString(Resource_fll.HexadecimalFormatString003);
					}
					dataValue.AddRange(CreateByteData(dataChannel));
				}

				for (int numberChannelCurrent = 0; numberChannelCurrent < numberOfChannel; numberChannelCurrent++)
				{
					// Each of the 8 slots contributes exactly lengthValue four-digit values. This
					// keeps the data block a fixed size for a given record count, so a reader can
					// find each channel by offset. An absent or empty buffer is padded with zeros.
					if (!dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer.ContainsKey(numberChannelCurrent) || 0 == dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[numberChannelCurrent].Count)
					{
						//モニタリングデータの取得に失敗している場合0で埋める
						for (int index = 0; index < lengthValue; index++)
						{
							dataValue.AddRange(CreateByteData(0.ToString(Resource_fll.HexadecimalFormatString004)));
						}
					}
					else
					{
						//配列に格納したレジスタ値を16進文字列化して保存する
						for (int index = 0; index < lengthValue; index++)
						{
							// Each non-empty buffer must hold at least lengthValue entries. Index
							// access past the end throws, and that happens before the write is
							// attempted.
							dataValue.AddRange(CreateByteData(dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[numberChannelCurrent][index].ToString(Resource_fll.HexadecimalFormatString004)));
						}
					}
				}

				// The file is the padded header followed by the channel-type block and then the
				// sample block.
				dataByte.AddRange(dataBuffer);
				dataByte.AddRange(dataValue);
				try
				{
					VirtualFile.WriteBinary(filePath, dataByte.ToArray());
				}
				catch (Exception exception)
				{
					// The failure details include every written byte, joined by new lines, so the
					// exception text grows with the record count.
					throw new MessageTriggerProcessingException(
						exception,
						(UInt16)ApplicationExceptionDecision.InvalidDataReceived,
						Resource_fll.MessageRequestDriveRecorder,
						new string[] {
							filePath,
							string.Join(Resource_fll.StringNewLine, dataByte) });
				}
			}
			else
			{
				List<string> fileDataBuffer = new List<string>();
				// Each header line is a semicolon, an upper-case identifier, an equals sign and a
				// value. The values appear in the same order as the binary header fields.
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Format.ToString().ToUpper() + Resource_fll.StringEqual + 0.ToString(Resource_fll.HexadecimalFormatString004));//フォーマット//常に0固定
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Pc.ToString().ToUpper() + Resource_fll.StringEqual + version);
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Ctl.ToString().ToUpper() + Resource_fll.StringEqual + code);
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Ch.ToString().ToUpper() + Resource_fll.StringEqual + dataDriveRecorder.DataSettingChannel.CountChannel.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Rcrd.ToString().ToUpper() + Resource_fll.StringEqual + lengthValue.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Bfcy.ToString().ToUpper() + Resource_fll.StringEqual + dataDriveRecorder.PeriodBuffering.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Lead.ToString().ToUpper() + Resource_fll.StringEqual + this.lengthBallScrewLead.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Epls.ToString().ToUpper() + Resource_fll.StringEqual + this.pulseEncoder.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Mspd.ToString().ToUpper() + Resource_fll.StringEqual + this.speedMotorRated.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Mcur.ToString().ToUpper() + Resource_fll.StringEqual + this.valueMotorRatedCurrent.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Org.ToString().ToUpper() + Resource_fll.StringEqual + this.patternHomeReturn.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Dlleft.ToString().ToUpper() + Resource_fll.StringEqual + this.numberDecimalPlaces.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Setbtrg.ToString().ToUpper() + Resource_fll.StringEqual + setNumbeOfRecordsBeforeMonitoringTrigger.ToString(Resource_fll.HexadecimalFormatString004));
				fileDataBuffer.Add(Resource_fll.StringSemicolon + IdentifierHeaderFileCsvMonitorDriveRecorder.Getbtrg.ToString().ToUpper() + Resource_fll.StringEqual + stringnumberOfRecordsBeforeMonitoringTrigger);

				List<string> fileData = new List<string>();
				fileData.Clear();
				fileData.AddRange(fileDataBuffer);

				string[] channelString_Read = channelDataList.Split(Resource_fll.StringComma.ToCharArray()[0]);
				//初回トリガー判定完了後にデータ保存する場合は設定チャンネル数 == 取得チャンネル数
				if (channelString_Read.GetLength(0) != dataDriveRecorder.DataSettingChannel.CountChannel)
				{
					throw new MessageTriggerProcessingException(
						(UInt16)ApplicationExceptionDecision.InvalidDataReceived,
						Resource_fll.MessageRequestDriveRecorder,
						new string[] { filePath, channelDataList });
				}

				List<string> csvKind = new List<string>();
				csvKind.Clear();
				//文字列変換後のモニタデジタルバッファを格納する配列を確保
				Dictionary<Int32, List<string>> valueString = new Dictionary<Int32, List<string>>();
				valueString.Clear();
				// Only channels that are enabled in the settings get a unit, a header cell and
				// converted values. Disabled channel numbers are skipped entirely.
				for (Int32 channelNumber = 0; channelNumber < dataDriveRecorder.DataSettingChannel.CountChannel; channelNumber++)
				{
					if (dataDriveRecorder.DataSettingChannel.ContainsChannel(channelNumber))
					{
						TypeMonitoringData watch = dataDriveRecorder.DataSettingChannel[channelNumber];
						string unit = string.Empty;
						// This picks the channel unit from the monitoring type. Position, speed
						// and current take the units passed in by the caller, and other types take
						// fixed resource units. Types not listed get no unit suffix.
						if ((TypeMonitoringData.CommandPositionMillimeterMicrometer == watch) || (TypeMonitoringData.CommandPositionDegreePulse == watch) || (TypeMonitoringData.CommandPositionMicrometerPositional == watch) || (TypeMonitoringData.FuturePositionMillimeterMicrometer == watch) || (TypeMonitoringData.FuturePositionDegreePulse == watch) || (TypeMonitoringData.PresentPositionMillimeterMicrometer == watch))
						{
							unit = unitPosition;
						}
						else if ((TypeMonitoringData.PresentSpeedMillimeterPerSecond == watch) || (TypeMonitoringData.PresentSpeedDegreePerSecond == watch) || (TypeMonitoringData.PresentSpeedMicrometerPerSecondPositional == watch))
						{
							unit = unitSpeed;
						}
						else if ((TypeMonitoringData.PresentCurrent == watch) || (TypeMonitoringData.PresentCurrentFilterPassing == watch) || (TypeMonitoringData.DriverLoadRate == watch) || (TypeMonitoringData.DriverRegenerativeLoadRatio == watch) || (TypeMonitoringData.DriverInstantaneousCurrentRatio == watch))
						{
							unit = unitCurrent;
						}
						else if ((TypeMonitoringData.DriverTemperature == watch) || (TypeMonitoringData.DriverExtentionTemperature == watch) || (TypeMonitoringData.DriveUnitFinTemperature == watch))
						{
							unit = Resource_fll.UnitTemperture;
						}
						else if ((TypeMonitoringData.DriverInputVoltageOnPowerLine == watch) || (TypeMonitoringData.DriverRegenerativeConverterVoltageOnDcLine == watch) || (TypeMonitoringData.DriverInputVoltageOnDcLine == watch) || (TypeMonitoringData.DriverMotorElectricAngleStart == watch) || (TypeMonitoringData.DriverStartStopInputVoltage == watch) || (TypeMonitoringData.DriverExternalPowerSupply24vVoltage == watch))
						{
							unit = Resource_fll.UnitVoltage;
						}
						else if (TypeMonitoringData.DriverPowerConsumption == watch)
						{
							unit = Resource_fll.UnitPower;
						}
						else if (TypeMonitoringData.PositionDeviationRatio == watch)
						{
							unit = Resource_fll.UnitLoad;
						}
						else if ((TypeMonitoringData.CommandPositionPulse == watch) || (TypeMonitoringData.FuturePositionPulse == watch))
						{
							unit = Resource_fll.UnitPulse;
						}
						else if (TypeMonitoringData.RotationRatio == watch)
						{
							unit = Resource_fll.UnitPercent;
						}
						else if (TypeMonitoringData.DriverCurrentOutput4_20Ma == watch)
						{
							unit = Resource_fll.UnitMA;
						}
						else if (TypeMonitoringData.DriverTankInternalPressurePressureSensor == watch)
						{
							unit = Resource_fll.UnitKPa;
						}

						// A channel with an empty label gets no header cell, but its values are
						// still written in each row.
						if (!string.IsNullOrEmpty(channelString_Read[channelNumber]))
						{
							csvKind.Add(Resource_fll.DataHeaderCH + (channelNumber + 1).ToString() + Resource_fll.StringBracket3 + channelString_Read[channelNumber]);
							if (unit != string.Empty)
							{
								csvKind[csvKind.Count - 1] = csvKind[csvKind.Count - 1] + Resource_fll.StringBracket1 + unit + Resource_fll.StringBracket2;
							}
							csvKind[csvKind.Count - 1] = csvKind[csvKind.Count - 1] + Resource_fll.StringBracket4;
						}
						// An enabled channel without a buffer, or with an empty one, is padded
						// with zeros. The converted list must also hold at least lengthValue
						// strings for the rows below.
						if (!dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer.ContainsKey(channelNumber) || 0 == dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[channelNumber].Count)
						{
							//モニタリングデータの取得に失敗している場合0で埋める
							List<string> zeroValues = new List<string>();
							for (int index = 0; index < lengthValue; index++)
							{
								zeroValues.Add(0.ToString());
							}
							valueString.Add(channelNumber, zeroValues);
						}
						else
						{
							valueString.Add(channelNumber, new List<string>(ConvertBufferingMonitorData(watch, dataDriveRecorder.DataRegisterDriveRecorderMonitorBuffer[channelNumber].ToArray(), unit)));
						}
					}
				}
				// The leading empty cell sits above the record index column. When no channel has a
				// label, the header row holds a single empty cell.
				if (0 < csvKind.Count)
				{
					csvKind.Insert(0, string.Empty);
				}
				else
				{
					csvKind.Add(string.Empty);
				}
				fileData.Add(string.Join(Resource_fll.StringComma, csvKind.ToArray()));

				StringBuilder record = new StringBuilder();
				record.Clear();
				// Each row starts with the zero-based record index in decimal, followed by one
				// value per enabled channel, in channel order. For example, a row might read
				// "0,12,34".
				for (int numberOfRecordCurrent = 0; numberOfRecordCurrent < lengthValue; numberOfRecordCurrent++)
				{
					record.Clear();
					//CH1～CH8 分割したそれぞれのCHのデータをCSVで保存
					record.Append(numberOfRecordCurrent.ToString());
					for (Int32 channelNumber = 0; channelNumber < dataDriveRecorder.DataSettingChannel.CountChannel; channelNumber++)
					{
						if (dataDriveRecorder.DataSettingChannel.ContainsChannel(channelNumber))
						{
							//ドライブレコーダに渡されているデータを確認し、設定が有効チャネルであればCSV出力
							record.Append(Resource_fll.StringComma);
							record.Append(valueString[channelNumber][numberOfRecordCurrent]);
						}
					}
					fileData.Add(record.ToString());
				}

				try
				{
					// For csv files, the text encoding comes from the save settings for this
					// sequence and is also stored on this object.
					kindFileDriveRecorder = MonitorFileExtension.Csv;
					if (kindFileDriveRecorder.ToString().ToLower() == fileExtension)
					{
						this.TypeEncoding = GetTypeEncodingSaveTextFile(idSequence);
						VirtualFile.WriteText(filePath, fileData.ToArray(), false, this.TypeEncoding);
					}
					else
					{
						VirtualFile.WriteText(filePath, fileData.ToArray(), false);
					}
				}
				catch (Exception exception)
				{
					throw new MessageTriggerProcessingException(
						exception,
						(UInt16)ApplicationExceptionDecision.InvalidDataReceived,
						Resource_fll.MessageRequestDriveRecorder,
						new string[] {
							filePath,
							string.Join(Resource_fll.StringNewLine, fileData) });
				}
			}
		}

		#endregion
		#region 例外ポリシー子クラス化

		/// <summary>
		/// [バッファリングモニタ]バッファリングモニタ状態監視
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="command">コマンド名称</param>
		/// <param name="typeData">データ種別</param>
		/// <param name="details">付属情報</param>
		/// <returns>エラー情報</returns>
		private ErrorApplication CheckBufferingMonitorStatus(
			 string idSequence,
			 string command,
			 string typeData,
			 List<string> details)
		{
			// This shares the status check with the drive recorder and differs only in the request
			// message used for reported errors.
			return CheckStatusFunctionInRoute(idSequence, command, typeData, details, Resource_fll.MessageRequestBuffering);
		}

		/// <summary>
		/// [ドライブレコーダのモニタモード]ドライブレコーダ状態監視
		/// </summary>
		/// <param name="idSequence">シーケンスID</param>
		/// <param name="command">コマンド名称</param>
		/// <param name="typeData">データ種別</param>
		/// <param name="details">付属情報</param>
		/// <returns>エラー情報</returns>
		private ErrorApplication CheckDriveRecorderStatus(
			 string idSequence,
			 string command,
			 string typeData,
			 List<string> details)
		{
			// This is the same check as the buffering monitor check, tagged with the drive
			// recorder request message.
			return CheckStatusFunctionInRoute(idSequence, command, typeData, details, Resource_fll.MessageRequestDriveRecorder);
		}

		#endregion
		#endregion
	}
}
