using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.Pages._46_FunctionMaintenance;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;
using static BranoFen.Windows.ElephantGui.ApplicationControlGui;
using static TeachingSoftware.Properties.ResourceApplicationControl;
using static TeachingSoftware.Services._00_FunctionBasicApplication.MainFormService;
using static TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager;
using Timer = System.Timers.Timer;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
	public partial class MonitorIoForm : MonitorPageBase, IDisposable
	{
		#region メンバ変数


		private ushort _idTarget;

		private Timer _timer;

		private string[] m_splitStringDataInput;

		private string[] m_splitStringDataOutput;

		private const int PointsUnassignedSignalDetermination = 3;

		private ControllerSeries m_controllerSeries;

		private bool m_isCloseFormLoadProcessing;

		private int m_maxNumberData;

		private Dictionary<IoMonitorDataType, ushort> m_dictionaryIoData;

		private Dictionary<IoMonitorDataType, ushort> m_dictionaryIoDataDisplay;

		private AnalysisMethodKey m_methodKeyInputAllocation;

		private AnalysisMethodKey m_methodKeyOutputAllocation;

		private string m_PatternPio;

		private SpecialOrderIdKey m_idKey;

		private TopControlMonitorControl m_MonitorControl;

		private ApplicationControlGui _applicationControlGui;

		private ConfirmDialog m_confirmDialog;

		private ForcedOutputTestForm forcedOutputForm;
		#endregion

		protected override PageId PageId => PageId.MONITOR_IO;
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			_applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
		}

		protected override async Task OnParametersSetAsync()
		{
			await base.OnParametersSetAsync();

			// The list is cleared and refilled on every parameter set, so it always holds only the
			// current target. A TargetId that does not parse as a ushort leaves it empty.
			IdTargets.Clear();

			if (ushort.TryParse(TargetId, out _idTarget))
			{
				IdTargets.Add(_idTarget);
			}
		}
		
		protected override async Task OnAfterRenderAsync(bool firstRender)
		{
			await base.OnAfterRenderAsync(firstRender);

			if (firstRender)
			{
				InfoPage.Name = PageRouteProvider.GetPageName(PageId.MONITOR_CONTROL_EQUIPMENT_COMMUNICATION);

				PageTitle = PageRouteProvider.GetPageName(PageId.MONITOR_IO);

				var id = _idTarget;

				var info = _connectionManager.GetInfoController(id);

				if (info != null)
				{
					var txt = ConvertTextData.GetTextNumberSlaveMachine(info.AddressSlave);

					PageTitle += $"[{txt} {info.NameDevice}]";
				}

				if (!IsFromNetworkDataForm)
				{
					InitForm();

					OnLoad();

					SetText();
				}

				// The timer is created here even when monitoring is deferred to
				// ShowFromNetworkDataForm, which later calls Start on it.
				_timer = new Timer(100) { AutoReset = false, Enabled = false };

				_timer.Elapsed += OnDisplayUpdate_Tick;


				// Monitoring starts only if loading succeeded. On failure, StopMonitor releases
				// any partial registration and the load-failed flag is set, so no later start is
				// attempted.
				if (!IsFromNetworkDataForm && !m_isCloseFormLoadProcessing)
				{
					if (!StartMonitor())
					{
						StopMonitor();

						m_isCloseFormLoadProcessing = true;
					}
					else
					{
						_timer.Start();
					}
				}

				// Waits briefly before the extra render so that values set during loading reach
				// the page.
				await Task.Delay(500);

				RequestRender();
			}
		}

		private void InitForm()
		{
			m_MonitorControl = _applicationControlGui.mainformService.m_TopControlMonitorControl;

			ushort idSlave = _idTarget;

			InformationSlaveMachine infoSlaveMachine = _connectionManager.GetInfoController(idSlave);

			// When the series cannot be resolved, it falls back to Nothing, and symbol naming
			// below still receives a defined value.
			if (!CodeSlaveMachineManagement.GetSeriesController(infoSlaveMachine.CodeSystem, infoSlaveMachine.CodeUnit, out m_controllerSeries))
			{
				m_controllerSeries = ControllerSeries.Nothing;
			}

			m_idKey = ApplicationControlGui.GetSpecialOrderIdKey(_applicationControlGui.mainformService.m_BasicInformation, _applicationControlGui.mainformService.m_communicationDataManagement);

			m_dictionaryIoData = new Dictionary<IoMonitorDataType, ushort>();

			lock (m_dictionaryIoData)
			{
				m_dictionaryIoData.Clear();
			}

			m_dictionaryIoDataDisplay = new Dictionary<IoMonitorDataType, ushort>();

			lock (m_dictionaryIoDataDisplay)
			{
				m_dictionaryIoDataDisplay.Clear();
			}

			// Both dictionaries get every enum key with value 0. This lets GetDisplayList and the
			// tick index them without a presence check.
			foreach (IoMonitorDataType item in Enum.GetValues(typeof(IoMonitorDataType)))
			{
				lock (this)
				{
					m_dictionaryIoData.Add(item, 0);
				}
				lock (this)
				{
					m_dictionaryIoDataDisplay.Add(item, 0);
				}
			}

			string[] data = _applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData, idSlave, _applicationControlGui.GetIdSequence(), new string[3]
			{
			ResourceApplicationControl.OptionMachine,
			ResourceApplicationControl.OptionSystem,
			ResourceApplicationControl.OptionFalse
			});

			string[] inputMessage = ApplicationControlGui.JudgeExchangeMessage(data, ResponseGot, TargetParameter, TypeDataData);

			if (inputMessage != null)
			{
				string dataPatternPio = string.Empty;

				foreach (string item in inputMessage)
				{
					string[] dataSplit = item.Split(Settings.SplitterComma);

					// Takes field 3 of the first parameter row whose symbol in field 2 matches.
					// The last comma-separated part of that field becomes the PIO pattern label.
					if (dataSplit[2] == ResourceNotLanguage.SystemParameterSymbolIOPN)
					{
						dataPatternPio = dataSplit[3];

						break;
					}
				}

				if (!string.IsNullOrEmpty(dataPatternPio))
				{
					string[] dataSplit2 = dataPatternPio.Split(Settings.SplitterComma);

					m_PatternPio = dataSplit2.Last();
				}
			}
		}

		private void OnLoad()
		{
			m_OnImage = MainFormService.GetImageBlob("ic16_sig_on");

			m_OffImage = MainFormService.GetImageBlob("ic16_sig_off");

			ushort idSlave = _idTarget;

			string[] data = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoAllocation, idSlave, _applicationControlGui.GetIdSequence(), new string[2]
			{
			ResourceApplicationControl.OptionInput,
			ResourceApplicationControl.OptionFalse
			});

			string[] inputMessage = ApplicationControlGui.JudgeExchangeMessage(data, ResponseGot, TargetIo, TypeDataAllocation);

			if (inputMessage != null)
			{
				// The allocation list is field 3 of the raw reply, upper-cased so symbols compare
				// the same whatever case the controller sends.
				string allocationData2 = data[3].ToUpper();

				m_splitStringDataInput = allocationData2.Split(ResourceNotLanguage.Comma[0]);
			}
			else
			{
				// A failed input query skips the output query and the monitor start.
				m_isCloseFormLoadProcessing = true;
			}

			if (!m_isCloseFormLoadProcessing)
			{
				data = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoAllocation, idSlave, _applicationControlGui.GetIdSequence(), new string[2]
				{
				ResourceApplicationControl.OptionOutput,
				ResourceApplicationControl.OptionFalse
				});

				inputMessage = ApplicationControlGui.JudgeExchangeMessage(data, ResponseGot, TargetIo, TypeDataAllocation);

				if (inputMessage != null)
				{
					string allocationData3 = data[3].ToUpper();

					m_splitStringDataOutput = allocationData3.Split(ResourceNotLanguage.Comma[0]);
				}
				else
				{
					m_isCloseFormLoadProcessing = true;
				}
			}

			if (!m_isCloseFormLoadProcessing)
			{
				RemoveUnassignedSignalViaRconEc();

				// Records the longer of the two signal lists.
				m_maxNumberData = Math.Max(m_splitStringDataInput.Length, m_splitStringDataOutput.Length);
			}

			if (!m_isCloseFormLoadProcessing)
			{
				GetDisplayList(true);
			}

			// An unset (default) connection status disables the forced output button.
			if (_connectionManager.GetInfoController(idSlave).StatusConnect == default(StatusConnection))
			{
				buttonTestOutputEnabled = false;
			}
		}

		internal void AnalyzeNormalMessage(InformationMessageNormal informationMessageNormal)
		{
			// Only notices about IO data are handled. The word arrives as hex text in field 5, and
			// field 3 selects input or output.
			if (informationMessageNormal.Message[0] == ResponseNotice && informationMessageNormal.Message[1] == TargetIo && informationMessageNormal.Message[2] == TypeDataData)
			{
				ushort dataIo = Convert.ToUInt16(informationMessageNormal.Message[5], Settings.NumberConvertBaseHex);

				// Any value in field 3 other than input or output falls back to the input key.
				var key = IoMonitorDataType.Input;

				lock (this)
				{
					if (informationMessageNormal.Message[3] == OptionInput)
					{
						key = IoMonitorDataType.Input;
					}
					else if (informationMessageNormal.Message[3] == OptionOutput)
					{
						key = IoMonitorDataType.Output;
					}

					if (m_dictionaryIoData.ContainsKey(key))
					{
						m_dictionaryIoData[key] = dataIo;
					}
					else
					{
						m_dictionaryIoData.Add(key, dataIo);
					}
				}
			}
		}

		internal void AnalyzeErrorMessage(InformationMessageError informationMessageError)
		{
			_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(informationMessageError, string.Empty);

			// After a controller error, the display stops refreshing. The monitor registration is
			// left as it is until disposal.
			_timer?.Stop();
		}

		internal void AnalyzeQuestionMessage(InformationMessageQuestion informationMessageQuestion)
		{
		}

		private bool StartMonitor()
		{
			bool isStarted = true;

			MonitorStartCheckResult monitorStartCheckResult = m_MonitorControl.CheckMonitorStart(_idTarget);

			if (monitorStartCheckResult == MonitorStartCheckResult.Ok)
			{
				string[] message = m_MonitorControl.StartMonitor(_idTarget, AnalyzeNormalMessage, AnalyzeErrorMessage, AnalyzeQuestionMessage);

				if (message != null && !m_MonitorControl.JudgeMonitorStartMessage(message) && isStarted)
				{
					isStarted = false;
				}
			}
			else if (monitorStartCheckResult == MonitorStartCheckResult.Ng)
			{
				isStarted = false;
			}

			return isStarted;
		}

		private void StopMonitor()
		{
			try
			{
				if (m_MonitorControl != null)
				{
					m_MonitorControl.StopMonitor(_idTarget, AnalyzeNormalMessage, AnalyzeErrorMessage, AnalyzeQuestionMessage, true);
				}
			}
			catch (Exception)
			{
			}
		}

		private void RemoveUnassignedSignalViaRconEc()
		{
			// Drops entry 3 only when both lists mark it not connected and the link goes through
			// the named relay. Input and output then shift together, and the bit positions after
			// it move down by one.
			if (CodeSlaveMachineManagement.IsViaRconEc(_idTarget,
					m_controllerSeries) &&
				(3 < m_splitStringDataInput.Length) &&
				(3 < m_splitStringDataOutput.Length) &&
				(m_splitStringDataInput[3] == ResourceNotLanguage.BitSymbolNC) &&
				(m_splitStringDataOutput[3] == ResourceNotLanguage.BitSymbolNC))
			{
				List<string> list_in = m_splitStringDataInput.ToList();

				List<string> list_out = m_splitStringDataOutput.ToList();

				// RemoveAt shifts every later entry down one, so each later row is labelled by its
				// new index.
				list_in.RemoveAt(3);

				list_out.RemoveAt(3);

				m_splitStringDataInput = list_in.ToArray();

				m_splitStringDataOutput = list_out.ToArray();
			}
		}

		private void ShowTestOutputPortForm(MouseEventArgs e)
		{
			// A second request is ignored while the test form is already open.
			if (forcedOutputForm.IsVisible())
			{
				return;
			}

			// Runs off the UI thread because each step blocks on controller replies and WaitResult
			// blocks until the user answers.
			_ = Task.Run((Action)delegate
			{
				ushort id = _idTarget;

				string[] responseActionData = _applicationControlGui.SendRequestMessage(ModeAction.MessageGetActionData, id, _applicationControlGui.GetIdSequence(), new string[1]
				{
					OptionFalse
				});

				string[] dataJudged = ApplicationControlGui.JudgeExchangeMessage(responseActionData, ResponseGot, ResponseAction, ResponseData);

				if (dataJudged != null)
				{
					// The order of checks is manual mode first, then controller-side control, then
					// every online axis idle, then the controller's IO check. Each failure shows
					// its own alarm and stops there.
					if (responseActionData[3] == OptionTrue)
					{
						if (_applicationControlGui.mainformService.m_communicationDataManagement.InformationControlActuator == ModeControlActuator.MonitorMode)
						{
							bool isActiveAxisExist = false;
							
							List<InformationSlaveMachine> informationSlaveMachineList = MainFormService.GetAllSlaveMachines(_idTarget);

							foreach (InformationSlaveMachine item in informationSlaveMachineList)
							{
								// Only online controllers are queried. The first non-idle status
								// marks an active axis and ends the loop.
								if (item.StatusConnect == StatusConnection.OnLine)
								{
									string[] responseActuatorStatus = _applicationControlGui.SendRequestMessage(SingleActuatorControl.MessageGetActuatorStatus, item.IdTarget, _applicationControlGui.GetIdSequence());

									dataJudged = ApplicationControlGui.JudgeExchangeMessage(responseActuatorStatus, ResponseGot, ResponseActuator, ResponseStatus);

									if (dataJudged != null && responseActuatorStatus[3] != ApplicationControlGui.ConvertTextTopLower("Idle"))
									{
										isActiveAxisExist = true;

										break;
									}
								}
							}

							if (!isActiveAxisExist)
							{
								string idSequence = _applicationControlGui.GetIdSequence();

								string[] responseIoStatus = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageCheckIoStatus, id, idSequence, new string[2]
								{
									OptionSet,
									OptionData
								});

								// The reply is accepted only when its first four fields echo the
								// checked IO status for this set request. Field 4 then says
								// whether the test may run.
								if (responseIoStatus[0] == ResponseChecked && responseIoStatus[1] == ResponseIo && responseIoStatus[2] == ResponseStatus && responseIoStatus[3] == OptionSet)
								{
									if (responseIoStatus[4] == OptionTrue)
									{
										m_confirmDialog.Message = ResourceJapanese.ResourceManager.GetString("MessageForcedOutputTest");

										m_confirmDialog?.ShowYesNo();

										if (m_confirmDialog.WaitResult())
										{
											// One label per output allocation entry, taken from
											// the current display rows, so the names match the
											// chosen display method.
											var bitList = new string[m_splitStringDataOutput.Length];

											for (int i = 0; i < bitList.Length; i++)
											{
												bitList[i] = m_OutList[i].Text;
											}

											forcedOutputForm.ShowForm(id, bitList);
										}
									}
									else
									{
										_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(id, Convert.ToUInt16(responseIoStatus[5], Settings.Hexadecimal), 
											new string[0], ResourceJapanese.ResourceManager.GetString("MessageNotEnforceable"));
									}
								}
								else
								{
									_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(id, "TopControllerMonitor", idSequence, responseIoStatus, ResourceJapanese.ResourceManager.GetString("MessageNotEnforceable"));
								}
							}
							else
							{
								_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(id, (ushort)51208, new string[0], ResourceJapanese.ResourceManager.GetString("MessageActiveAxisExist"));
							}
						}
						else
						{
							_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(id, (ushort)51201, new string[0], ResourceJapanese.ResourceManager.GetString("MessageNotManuMode"));
						}
					}
					else
					{
						_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(id, (ushort)51201, new string[0], ResourceJapanese.ResourceManager.GetString("MessageNotManuMode"));
					}
				}
			});
		}

		private void GetDisplayList(bool isName)
		{
			string nameSignal = string.Empty;

			// Input state comes from the live word. Output state comes from the last value pushed
			// to the display.
			ushort dataIo = m_dictionaryIoData[IoMonitorDataType.Input];

			ushort bitOne = Settings.BitOne;

			m_InList.Clear();

			m_OutList.Clear();

			for (int i = 0; i < m_splitStringDataInput.Length; i++)
			{
				DisplayItem item = new DisplayItem();

				m_InList.Add(item);

				string symbolInput = m_splitStringDataInput[i];

				if (isName)
				{
					nameSignal = ApplicationControlGui.GetNameIoSymbol(symbolInput, IoMonitorDataType.Input, m_controllerSeries, m_idKey, true);

					// The row nameSignal is the index as two decimal digits plus either the full name or
					// the short symbol, depending on isName.
					m_InList[i].Text = string.Format(ResourceNotLanguage.SignalNumberFormat, i.ToString(ResourceNotLanguage.Decimal2), nameSignal);
				}
				else
				{
					symbolInput = ApplicationControlGui.ConvertIoSymbolDisplay(symbolInput);

					m_InList[i].Text = string.Format(ResourceNotLanguage.SignalNumberFormat, i.ToString(ResourceNotLanguage.Decimal2), symbolInput);
				}

				// Bit i of the input word drives row i. Rows past bit 15 are always off, because a
				// 16-bit word has no bit there.
				if ((dataIo & (bitOne << i)) == 0)
				{
					m_InList[i].IsOn = false;
				}
				else
				{
					m_InList[i].IsOn = true;
				}
			}

			dataIo = m_dictionaryIoDataDisplay[IoMonitorDataType.Output];

			for (int i = 0; i < m_splitStringDataOutput.Length; i++)
			{
				DisplayItem item2 = new DisplayItem();

				m_OutList.Add(item2);

				string symbolOutput = m_splitStringDataOutput[i];

				if (isName)
				{
					nameSignal = ApplicationControlGui.GetNameIoSymbol(symbolOutput, IoMonitorDataType.Output, m_controllerSeries, m_idKey, true);

					m_OutList[i].Text = string.Format(ResourceNotLanguage.SignalNumberFormat, i.ToString(ResourceNotLanguage.Decimal2), nameSignal);
				}
				else
				{
					symbolOutput = ApplicationControlGui.ConvertIoSymbolDisplay(symbolOutput);

					m_OutList[i].Text = string.Format(ResourceNotLanguage.SignalNumberFormat, i.ToString(ResourceNotLanguage.Decimal2), symbolOutput);
				}

				if ((dataIo & (bitOne << i)) == 0)
				{
					m_OutList[i].IsOn = false;
				}
				else
				{
					m_OutList[i].IsOn = true;
				}
			}
		}

		private void GetIoAllocation()
		{
			ushort idSlave = _idTarget;

			string[] data = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoAllocation, idSlave, _applicationControlGui.GetIdSequence(), new string[2]
			{
			ResourceApplicationControl.OptionInput,
			ResourceApplicationControl.OptionFalse
			});

			string[] inputMessage = ApplicationControlGui.JudgeExchangeMessage(data, ResponseGot, TargetIo, TypeDataAllocation);

			if (inputMessage != null)
			{
				string allocationData2 = data[3].ToUpper();

				m_splitStringDataInput = allocationData2.Split(ResourceNotLanguage.Comma[0]);
			}

			data = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoAllocation, idSlave, _applicationControlGui.GetIdSequence(), new string[2]
			{
			ResourceApplicationControl.OptionOutput,
			ResourceApplicationControl.OptionFalse
			});

			inputMessage = ApplicationControlGui.JudgeExchangeMessage(data, ResponseGot, TargetIo, TypeDataAllocation);

			if (inputMessage != null)
			{
				string allocationData3 = data[3].ToUpper();

				m_splitStringDataOutput = allocationData3.Split(ResourceNotLanguage.Comma[0]);
			}

			RemoveUnassignedSignalViaRconEc();
		}

		public void ShowFromNetworkDataForm()
		{
			InitForm();

			OnLoad();

			SetText();

			InvokeAsync(StateHasChanged);

			if (!StartMonitor())
			{
				StopMonitor();

				m_isCloseFormLoadProcessing = true;
			}
			else
			{
				_timer.Start();
			}
		}

		public void OnDisplayUpdate_Tick(object sender, ElapsedEventArgs e)
		{
			// Stopped on entry and restarted at the end because AutoReset is false. Only one tick
			// runs at a time, even when the work takes longer than 100 ms.
			_timer?.Stop();

			// The allocation lists are fetched again on every tick. This keeps the row count and
			// symbols in step with the controller, and the row positions stay aligned with bit
			// numbers.
			GetIoAllocation();

			// Locks on this, the same lock AnalyzeNormalMessage takes. A notice that arrives
			// mid-tick cannot change a word between the compare and the copy into the display
			// dictionary.
			lock (this)
			{
				foreach (IoMonitorDataType key in m_dictionaryIoData.Keys)
				{
					if (m_dictionaryIoData.ContainsKey(key) && m_dictionaryIoDataDisplay.ContainsKey(key) && m_dictionaryIoData[key] != m_dictionaryIoDataDisplay[key])
					{
						string outdata = string.Empty;

						ushort bitOne = Settings.BitOne;

						int indexBit;
						// Builds a 16-character string with bit 0 first. For example, 0x0005 gives
						// "1010000000000000". The page script reads character idindex of this
						// string, so a signal's list position must match its bit number.
						for (indexBit = 0; indexBit < 16; indexBit = indexBit + 1)
						{
							if ((m_dictionaryIoData[key] & (bitOne << indexBit)) == 0)
							{
								outdata += ResourceNotLanguage.StringZero;
							}
							else
							{
								outdata += ResourceNotLanguage.StringOne;
							}
						}

						if (key == IoMonitorDataType.Input)
						{
							// Swaps image sources in the browser instead of re-rendering the list.
							// Elements are matched by the per-instance name, so two open pages
							// never update each other's rows.
							JS.InvokeVoidAsync("MonitorIoForm_UpdateInState", inImageName, outdata, onImageId, offImageId);
						}
						else
						{
							JS.InvokeVoidAsync("MonitorIoForm_UpdateOutState", outImageName, outdata, onImageId, offImageId);
						}

						// Records what the browser now shows. Without this, the same word would be
						// sent again on every tick.
						m_dictionaryIoDataDisplay[key] = m_dictionaryIoData[key];
					}
				}

				RequestRender();
			}

			_timer?.Start();
		}

		private void OnDisplayTypeChange(ChangeEventArgs e)
		{
			string txt = e.Value.ToString();

			// Option "0" selects full names. Any other value selects short symbols.
			if (txt == ResourceNotLanguage.StringZero)
			{
				m_IsDisplayName = true;
			}
			else
			{
				m_IsDisplayName = false;
			}

			// Rebuilt under the same lock as the tick, so the lists are not replaced while a tick
			// reads them.
			lock (this)
			{
				if (!m_isCloseFormLoadProcessing)
				{
					GetDisplayList(m_IsDisplayName);
				}
			}

			System.Text.StringBuilder sb = new();

			// Rows are joined with newlines, and the page script splits them back so that line i
			// goes to the span whose idindex is i.
			for (int i = 0; i < m_InList.Count; i++)
			{
				if (i > 0)
				{
					sb.Append("\n");
				}

				sb.Append(m_InList[i].Text);
			}

			string InstrArray = sb.ToString();

			sb.Clear();

			for (int i = 0; i < m_OutList.Count; i++)
			{
				if (i > 0)
				{
					sb.Append("\n");
				}

				sb.Append(m_OutList[i].Text);
			}

			string OutstrArray = sb.ToString();

			JS.InvokeVoidAsync("", inDisplayName, InstrArray, outDisplayName, OutstrArray);
		}		

		protected override async ValueTask LocationChangingHandler(LocationChangingContext context)
		{
			// Stops the timer and the controller monitor before the page is left, so no tick or
			// notice reaches a page that is gone.
			Dispose();

			await base.LocationChangingHandler(context);
		}
		
		
		public override void Dispose()
		{
			// Errors during teardown are swallowed, so base.Dispose always runs.
			try
			{
				if (_timer != null)
				{
					_timer.Stop();
					_timer.Dispose();
					// Set to null so that the null-conditional Stop and Start calls in the tick
					// and error handler do nothing after disposal.
					_timer = null;
				}

				StopMonitor();
			}
			catch (Exception)
			{
			}

			base.Dispose();
		}

		[Parameter] public string TargetId { get; set; }

		[Parameter] public bool IsFromNetworkDataForm { get; set; } = false;

		private void SetText()
		{
			var id = _idTarget;

			var info = _connectionManager.GetInfoController(id);
			
			PageTitle = ResourceJapanese.ResourceManager.GetString("IoMonitor");

			// The displayed slave number is AddressSlave minus one.
			PageTitle += string.Format(ResourceJapanese.SalveMachineNameForTitle,
				Convert.ToInt32(info.AddressSlave) - 1, 
				info.NameDevice);

			labelInputPortTitleText = ResourceJapanese.ResourceManager.GetString("InputData");

			labelOutputPortTitleText = ResourceJapanese.ResourceManager.GetString("OutputData");

			textSignalName = ResourceJapanese.ResourceManager.GetString("SignalName");

			textSignalShortName = ResourceJapanese.ResourceManager.GetString("SignalShortName");

			labelPioPattern = ResourceJapanese.ResourceManager.GetString("PioPattern")
				+ ConvertNumericData.ConvertCommandToDisplayValue(m_PatternPio, true);

			labelDisplayMethod = ResourceJapanese.ResourceManager.GetString("DisplayMethod");

			buttonTestOutpuText = ResourceJapanese.ResourceManager.GetString("ForcedOutputTest");

			labelOnText = ResourceJapanese.ResourceManager.GetString("PictureBoxWithOn");

			labelOffText = ResourceJapanese.ResourceManager.GetString("PictureBoxWithOff");

			labelNegativeLogicText = ResourceJapanese.ResourceManager.GetString("NegativeLogic");
		}

		[Inject]
		private IMonitorManagerService MonitorManagerService { get; set; }

		[Inject]
		private CallanoSupervisionManager CallanoSupervisionManager { get; set; }
		
		private string PageTitle = string.Empty;

		private string _userId = string.Empty;

		private string m_OnImage = string.Empty;

		private string m_OffImage = string.Empty;

		private bool buttonTestOutputEnabled = true;

		private bool m_IsDisplayName = true;

		private class DisplayItem
		{
			public bool IsOn;

			public bool IsDisplay;

			public string Text = string.Empty;
		}

		private List<DisplayItem> m_InList = new List<DisplayItem>();

		private List<DisplayItem> m_OutList = new List<DisplayItem>();
		
		private ConnectionManager _connectionManager = ConnectionManager.Instance;

		private string labelPioPattern = string.Empty;

		private string labelDisplayMethod = string.Empty;

		private string buttonTestOutpuText = string.Empty;

		private string textSignalName = string.Empty;

		private string textSignalShortName = string.Empty;

		private string labelInputPortTitleText = string.Empty;

		private string labelOutputPortTitleText = string.Empty;

		private string labelOnText = string.Empty;

		private string labelOffText = string.Empty;

		private string labelNegativeLogicText = string.Empty;

		/// <summary>
		/// Fresh names per page instance keep the page script's getElementsByName lookups scoped to
		/// this page's elements.
		/// </summary>
		private string inImageName = Guid.NewGuid().ToString();
		private string outImageName = Guid.NewGuid().ToString();
		private string inDisplayName = Guid.NewGuid().ToString();
		private string outDisplayName = Guid.NewGuid().ToString();

		private string onImageId = Guid.NewGuid().ToString();
		private string offImageId = Guid.NewGuid().ToString();
	}
}
