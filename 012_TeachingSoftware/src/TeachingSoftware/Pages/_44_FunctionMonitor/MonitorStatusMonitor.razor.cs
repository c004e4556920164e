using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using TeachingSoftware.CALLANO_Expand.Common;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Data._44_FunctionMonitor.TypeCon;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Data._97_ActuatorMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._90_AlarmInfoControl.TypeCon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
	/// <summary>
	/// 機器状態モニタ: the monitors MonitorManagerService maps to MONITOR_STATUS fill the controller's
	/// ControllerMonitorData; each change of it renders the panels again. The sensor and external
	/// directive panels have no data source in the monitor data and are not shown. An alarm of its
	/// controller that the alarm monitor reports is shown in the layout's alarm popup.
	/// </summary>
	public partial class MonitorStatusMonitor : MonitorPageBase, IDisposable
	{
		private ushort _idTarget;

		private string _ipAddress = string.Empty;

		private string _addressSlave = string.Empty;

		private UnitInformation? _unitInformation;

		private string PageTitle = string.Empty;

		private ConnectionManager _connectionManager = ConnectionManager.Instance;

		protected override PageId PageId => PageId.MONITOR_STATUS;

		[Parameter] public string TargetId { get; set; }

		[Inject]
		private CallanoSupervisionManager CallanoSupervisionManager { get; set; }

		[Inject]
		private ControllerMonitorDataManager ControllerMonitorDataManager { get; set; }

		[Inject]
		private InfoAlarmControlService InfoAlarmControlService { get; set; }

		protected override void OnInitialized()
		{
			base.OnInitialized();

			ControllerMonitorDataManager.PropertyChangedCon += ControllerMonitorDataManager_PropertyChangedCon;
			InfoAlarmControlService.ReceivedInfoAlarmFailedAsyncProcess += InfoAlarmControlService_ReceivedInfoAlarmFailed;
		}

		protected override async Task OnParametersSetAsync()
		{
			await base.OnParametersSetAsync();

			IdTargets.Clear();

			if (ushort.TryParse(TargetId, out _idTarget))
			{
				IdTargets.Add(_idTarget);
			}

			InformationSlaveMachine? info = _connectionManager.GetInfoController(_idTarget);

			PageTitle = PageRouteProvider.GetPageName(PageId.MONITOR_STATUS);

			if (info != null)
			{
				_ipAddress = _connectionManager.GetIpAddressController(_idTarget);

				_addressSlave = info.AddressSlave;

				PageTitle += $"[{ConvertTextData.GetTextNumberSlaveMachine(info.AddressSlave)} {info.NameDevice}]";

				// The unit system decides whether position and speed are shown in pulses or in millimetres.
				_unitInformation = CallanoSupervisionManager.ActuatorMonitorManagement.GetStatusRealTime(_idTarget)?.UnitInformation;
			}
		}

		private void ControllerMonitorDataManager_PropertyChangedCon(object? sender, MonitorDataPropertyChangedEventArgs e)
		{
			if (e.IpAddress == _ipAddress && e.AddressSlave == _addressSlave)
			{
				RequestRender();
			}
		}

		/// <summary>
		/// The alarm code of the page's controller changed to an alarm (or a failure came for it).
		/// </summary>
		private void InfoAlarmControlService_ReceivedInfoAlarmFailed(object? sender, ReceivedInfoAlarmFailedEventArgs e)
		{
			if (e.IdTarget == _idTarget)
			{
				LayoutService.AlarmPopup?.DisplayAlarmPopup(e);
			}
		}

		private static string GetLabel(string key)
		{
			return ResourceJapanese.ResourceManager.GetString(key) ?? key;
		}

		private static string GetOnOff(bool? isOn)
		{
			return isOn == null ? string.Empty : isOn.Value ? ResourceJapanese.On : ResourceJapanese.Off;
		}

		private static string GetNumber(double? value)
		{
			return value.HasValue ? ConvertNumericData.ConvertEditToDisplayValue(value.Value.ToString(), true) : string.Empty;
		}

		/// <summary>
		/// The rows of a panel as title, value and unit, from the controller's monitor data.
		/// </summary>
		private List<string[]> GetRows(StatusMonitorValuePanels panel)
		{
			List<string[]> rows = new List<string[]>();

			ControllerMonitorData monitorData = ControllerMonitorDataManager.GetControllerMonitorData(_ipAddress, _addressSlave);

			if (monitorData == null)
			{
				return rows;
			}

			StatusMonitorData status = monitorData.StatusMonitorData;
			bool isPulse = _unitInformation?.IsUnitPulse ?? false;
			string percent = ResourceNotLanguage.UnitPercentWithoutParenthese;

			switch (panel)
			{
				case StatusMonitorValuePanels.Actuator:
					foreach (StatusMonitorActuator item in Enum.GetValues<StatusMonitorActuator>())
					{
						string[] row = item switch
						{
							StatusMonitorActuator.PresentLocation => [GetNumber(isPulse ? status.CurrentPositionInformation.CurrentPositionPulse : status.CurrentPositionInformation.CurrentPositionMm),
								isPulse ? ResourceJapanese.UnitPositionPulse : ResourceNotLanguage.UnitMillimeter],
							StatusMonitorActuator.CurrentSpeed => [GetNumber(isPulse ? status.CurrentSpeedInformation.SpeedPulse : status.CurrentSpeedInformation.SpeedMm),
								isPulse ? string.Empty : ResourceNotLanguage.UnitMillimeterPerSecond],
							StatusMonitorActuator.PressureCurrent => [GetNumber(status.CurrentPressure), string.Empty],
							StatusMonitorActuator.CycleTime => [GetNumber(status.Cycletime), string.Empty],
							_ => [status.OverloadLevel?.ToString() ?? string.Empty, percent],
						};
						rows.Add([GetLabel(item.ToString()), .. row]);
					}
					break;
				case StatusMonitorValuePanels.ElectricCurrent:
					foreach (StatusMonitorElectricCurrent item in Enum.GetValues<StatusMonitorElectricCurrent>())
					{
						double? value = item switch
						{
							StatusMonitorElectricCurrent.CurrentValueCommand => status.CommandCurrentInformation.CurrentCommandValue,
							StatusMonitorElectricCurrent.CurrentRatioCommand => status.CommandCurrentInformation.CommandCurrentRatio,
							StatusMonitorElectricCurrent.CurrentValueFeedback => status.FeedbackCurrentInformation.CurrentFeedbackCurrentValue,
							StatusMonitorElectricCurrent.CurrentRatioFeedback => status.FeedbackCurrentInformation.FeedbackCurrentRatio,
							StatusMonitorElectricCurrent.CurrentValueRipple => status.RippleUnguaranteedCurrentInformation.CurrentRippleUnguaranteedCurrentValue,
							_ => status.RippleUnguaranteedCurrentInformation.RippleUnguaranteedCurrentRatio,
						};
						// Each value is even and its ratio the next odd member.
						rows.Add([GetLabel(item.ToString()), GetNumber(value), (int)item % 2 == 1 ? percent : string.Empty]);
					}
					break;
				case StatusMonitorValuePanels.PowerControl:
					LoadcellMonitorData loadcell = monitorData.LoadcellMonitorData;
					rows.Add([GetLabel(StatusMonitorPowerControl.CurrentLoad.ToString()), GetNumber(loadcell.CurrentLoad), ResourceNotLanguage.UnitNewton]);
					rows.Add([GetLabel(StatusMonitorPowerControl.Calibration.ToString()), loadcell.IsConnect ? GetOnOff(loadcell.IsCalibrationComplete) : string.Empty, string.Empty]);
					break;
				default:
					foreach (StatusMonitorController item in Enum.GetValues<StatusMonitorController>())
					{
						string value = item switch
						{
							StatusMonitorController.DrivingSource => GetOnOff(status.IsDrivingSource),
							StatusMonitorController.StopSignal => GetOnOff(status.IsEmergencyStop),
							StatusMonitorController.StopFunction => status.StopFunctionStatus.IsStateStoSs1 == null ? string.Empty : string.Join(ResourceNotLanguage.Slash, GetOnOff(status.StopFunctionStatus.IsStateStoSs1), GetOnOff(status.StopFunctionStatus.IsStateSs2)),
							StatusMonitorController.Alarm => monitorData.AlarmMonitorData.CodeAlarm?.ToString(ResourceNotLanguage.Hexa4) ?? string.Empty,
							StatusMonitorController.DrivingMode => GetLabel(monitorData.ManuActionModeMonitorData.IsStateManu ? "ModeManu" : "ModeAuto"),
							StatusMonitorController.OperateStatus => status.NumberInternalStatus == null ? string.Empty : ApplicationControlGui.GetTextMoveStatus(((int)status.NumberInternalStatus.Value).ToString()),
							StatusMonitorController.ServoOnCommand => GetOnOff(status.IsServoCommand),
							StatusMonitorController.ServoOnState => GetOnOff(status.IsServoOn),
							_ => GetOnOff(status.IsReturnOriginComplete),
						};
						rows.Add([GetLabel(item.ToString()), value, string.Empty]);
					}
					break;
			}

			return rows;
		}

		public override void Dispose()
		{
			ControllerMonitorDataManager.PropertyChangedCon -= ControllerMonitorDataManager_PropertyChangedCon;
			InfoAlarmControlService.ReceivedInfoAlarmFailedAsyncProcess -= InfoAlarmControlService_ReceivedInfoAlarmFailed;

			base.Dispose();
		}
	}
}
