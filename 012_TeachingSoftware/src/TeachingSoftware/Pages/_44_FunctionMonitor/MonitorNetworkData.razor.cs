using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using TeachingSoftware.Configuration.Configs;
using TeachingSoftware.Data._41_FunctionParameter.TypeCon;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Shared.Layout;
using TeachingSoftware.Shared.Routing;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
	/// <summary>
	/// ネットワークデータモニタ (a controller whose user parameter 87 names a field network): the
	/// network settings from its user parameters, and the input and output network data that the I/O
	/// monitor (TopControllerMonitor) reports.
	/// </summary>
	public partial class MonitorNetworkData : MonitorPageBase, IDisposable
	{
		private ushort _idTarget;

		private string PageTitle = string.Empty;

		private ConnectionManager _connectionManager = ConnectionManager.Instance;

		private ApplicationControlGui _applicationControlGui;

		private TopControlMonitorControl m_TopControlMonitorControl;

		/// <summary>
		/// 受信データ (rows split as NetworkDataSplit)
		/// </summary>
		private List<string[]> m_listInputData = new List<string[]>();

		/// <summary>
		/// 送信データ
		/// </summary>
		private List<string[]> m_listOutputData = new List<string[]>();

		private bool m_isFirst = true;

		private List<string> labelsSetting = new List<string>();

		private string labelSettingNetworkText = string.Empty;
		private string labelMonitorText = string.Empty;
		private string labelInputText = string.Empty;
		private string labelOutputText = string.Empty;

		/// <summary>
		/// The setting rows and their user parameters: the ones the controller parameter table of the functions layer
		/// reads (the others of SettingNetworkItemNetwork/Control have no register there).
		/// </summary>
		private static readonly (string NameItem, NumberUserParameterConControllerDriver Number)[] ItemsSetting =
		[
			(nameof(SettingNetworkItemNetwork.NetworkType), NumberUserParameterConControllerDriver.TypeNetwork),
			(nameof(SettingNetworkItemNetwork.Address), NumberUserParameterConControllerDriver.AddressFieldBusNode),
			(nameof(SettingNetworkItemNetwork.CommunicationSpeed), NumberUserParameterConControllerDriver.CommunicationSpeedFieldbus),
			(nameof(SettingNetworkItemControl.FieldBusMovingMode), NumberUserParameterConControllerDriver.ModeFieldBusOperation),
		];

		/// <summary>
		/// Names of the controller's network types (parameter 87).
		/// </summary>
		private static readonly Dictionary<TypeNetwork, string> DictionaryNetworkTypeName = new()
		{
			{ TypeNetwork.Non, "NetworkTypeNothing" },
			{ TypeNetwork.CcLink, "NetworkTypeCcLink" },
			{ TypeNetwork.DeviceNet, "NetworkTypeDeviceNet" },
			{ TypeNetwork.Profibus, "NetworkTypeProfibus" },
			{ TypeNetwork.CompoNet, "NetworkTypeCompoNet" },
			{ TypeNetwork.MechatroLink, "NetworkTypeMECHATROLINK" },
			{ TypeNetwork.EtherCat, "NetworkTypeEtherCAT" },
			{ TypeNetwork.EtherNetIp, "NetworkTypeEtherNetIp" },
			{ TypeNetwork.ProfinetIo, "NetworkTypeProfinetIo" },
			{ TypeNetwork.MechatroLink3Io, "NetworkTypeMl3Io" },
			{ TypeNetwork.CcLinkIe, "NetworkTypeCcLinkIe" },
			{ TypeNetwork.EtherCatDriveProfile, "NetworkTypeEtherCATDriveProfile" },
		};

		protected override PageId PageId => PageId.MONITOR_NETWORK_DATA;

		[Parameter] public string TargetId { get; set; }

		[Inject]
		private CallanoSupervisionManager CallanoSupervisionManager { get; set; }

		protected override void OnInitialized()
		{
			base.OnInitialized();

			_applicationControlGui = CallanoSupervisionManager.ApplicationControlService.ApplicationControlGui;
		}

		protected override async Task OnParametersSetAsync()
		{
			await base.OnParametersSetAsync();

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

				SetText();

				m_TopControlMonitorControl = _applicationControlGui.mainformService.m_TopControlMonitorControl;

				StartMonitor();

				RequestRender();
			}
		}

		/// <summary>
		/// 画面の表示テキストとネットワーク設定情報を設定する
		/// </summary>
		private void SetText()
		{
			PageTitle = PageRouteProvider.GetPageName(PageId.MONITOR_NETWORK_DATA);

			InformationSlaveMachine? info = _connectionManager.GetInfoController(_idTarget);

			if (info != null)
			{
				PageTitle += $"[{ConvertTextData.GetTextNumberSlaveMachine(info.AddressSlave)} {info.NameDevice}]";
			}

			labelSettingNetworkText = ResourceJapanese.ResourceManager.GetString("SettingNetwork");
			labelMonitorText = ResourceJapanese.ResourceManager.GetString("Monitor");
			labelInputText = ResourceJapanese.ResourceManager.GetString("InputData");
			labelOutputText = ResourceJapanese.ResourceManager.GetString("OutputData");

			Dictionary<uint, string> dictionaryUserParameter = CallanoSupervisionManager.ParameterManagement.GetUserParameter(_idTarget)
				.GroupBy(p => p.Number).ToDictionary(g => g.Key, g => g.First().Value);

			labelsSetting.Clear();

			// Rows whose parameter the controller doesn't have are left out.
			foreach (var (nameItem, number) in ItemsSetting)
			{
				if (dictionaryUserParameter.TryGetValue((uint)number, out string? value))
				{
					if (number == NumberUserParameterConControllerDriver.TypeNetwork && int.TryParse(value, out int typeNetwork)
						&& DictionaryNetworkTypeName.TryGetValue((TypeNetwork)typeNetwork, out string? nameTypeNetwork))
					{
						value = ResourceJapanese.ResourceManager.GetString(nameTypeNetwork);
					}
					labelsSetting.Add(ResourceJapanese.ResourceManager.GetString(nameItem) + Settings.SplitterColon + value);
				}
			}
		}

		/// <summary>
		/// モニタリングを開始させる
		/// </summary>
		private void StartMonitor()
		{
			if (m_TopControlMonitorControl.CheckMonitorStart(_idTarget) == MonitorStartCheckResult.Ok)
			{
				m_TopControlMonitorControl.StartMonitor(_idTarget, AnalyzeNormalMessage, AnalyzeErrorMessage, AnalyzeQuestionMessage);
			}
		}

		/// <summary>
		/// モニタリングを停止させる
		/// </summary>
		private void StopMonitor()
		{
			try
			{
				m_TopControlMonitorControl?.StopMonitor(_idTarget, AnalyzeNormalMessage, AnalyzeErrorMessage, AnalyzeQuestionMessage, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 入出力情報獲得: input replies carry 6 header elements, output replies 5.
		/// </summary>
		private void GetIoData()
		{
			foreach (bool isInput in new[] { true, false })
			{
				string[] message = _applicationControlGui.SendRequestMessage(TopControllerMonitor.MessageGetIoData, _idTarget, _applicationControlGui.GetIdSequence(),
					new string[] { isInput ? ResourceApplicationControl.OptionInput : ResourceApplicationControl.OptionOutput });
				if (ApplicationControlGui.JudgeExchangeMessage(message, ResourceApplicationControl.ResponseGot, ResourceApplicationControl.ResponseIo, ResourceApplicationControl.ResponseData) != null)
				{
					SetIoData(isInput, message.Skip(isInput ? 6 : 5));
				}
			}
		}

		private void SetIoData(bool isInput, IEnumerable<string> rows)
		{
			lock (this)
			{
				List<string[]> list = isInput ? m_listInputData : m_listOutputData;
				list.Clear();
				list.AddRange(rows.Select(row => row.Split(Settings.SplitterComma)));
			}
		}

		/// <summary>
		/// The rows of one direction as data name and value (the processed value where there is one).
		/// </summary>
		private List<string[]> GetRows(bool isInput)
		{
			lock (this)
			{
				return (isInput ? m_listInputData : m_listOutputData)
					.Where(row => row.Length > (int)NetworkDataSplit.RawData)
					.Select(row => new[] { GetNameData(row[(int)NetworkDataSplit.Category]),
						row.Length > (int)NetworkDataSplit.ProcessedData && row[(int)NetworkDataSplit.ProcessedData] != string.Empty ? row[(int)NetworkDataSplit.ProcessedData] : row[(int)NetworkDataSplit.RawData] })
					.ToList();
			}
		}

		private static string GetNameData(string category)
		{
			string? name = Enum.GetNames<TypeDataNetwork>().FirstOrDefault(n => string.Equals(n, category, StringComparison.OrdinalIgnoreCase));
			return (name == null ? null : ResourceJapanese.ResourceManager.GetString(ResourceNotLanguage.NetworkDataName + name)) ?? category;
		}

		/// <summary>
		/// 正常メッセージ解析: the first notice fetches the whole I/O data; later notices replace it
		/// (input rows start at element 8, output rows at element 7).
		/// </summary>
		internal void AnalyzeNormalMessage(InformationMessageNormal informationMessageNormal)
		{
			if (m_isFirst)
			{
				m_isFirst = false;
				GetIoData();
			}

			if (ApplicationControlGui.JudgeExchangeMessage(informationMessageNormal.Message, ResourceApplicationControl.ResponseNotice, ResourceApplicationControl.ResponseIo, ResourceApplicationControl.ResponseData) != null)
			{
				if (informationMessageNormal.Message[3] == ResourceApplicationControl.OptionInput)
				{
					SetIoData(true, informationMessageNormal.Message.Skip(8));
				}
				else if (informationMessageNormal.Message[3] == ResourceApplicationControl.OptionOutput)
				{
					SetIoData(false, informationMessageNormal.Message.Skip(7));
				}
			}

			RequestRender();
		}

		/// <summary>
		/// エラーメッセージ解析
		/// </summary>
		internal void AnalyzeErrorMessage(InformationMessageError informationMessageError)
		{
			_applicationControlGui.mainformService.m_AlarmInformationForm.DisplayAlarmInformation(informationMessageError, string.Empty);
		}

		/// <summary>
		/// 質問メッセージ解析（未実装）
		/// </summary>
		internal void AnalyzeQuestionMessage(InformationMessageQuestion informationMessageQuestion)
		{
		}

		protected override async ValueTask LocationChangingHandler(LocationChangingContext context)
		{
			Dispose();
			await base.LocationChangingHandler(context);
		}

		public override void Dispose()
		{
			StopMonitor();
			m_TopControlMonitorControl = null;

			base.Dispose();
		}
	}
}
