using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeCon
{
    /// <summary>
    /// コンバーター（無線LAN/Bluetooth）配下の機器との接続サービス
    /// 　選択した接続先を接続管理に登録し、コンバーターの接続先問合わせにその接続先で答えて接続する
    /// </summary>
    public class ConnectionWithConverterService
    {
        /// <summary>機器の配置番号を除く機能IDのマスク（下位バイトがスレーブアドレス）</summary>
        private const ushort MaskAddressSlaveTargetId = 0x00FF;

        /// <summary>中継装置（コンバーター）のスレーブアドレス</summary>
        private const string AddressSlaveConverter = "3C";

        private readonly InfoConnectionService _infoConnectionService;
        private readonly ControllerSearchDataManager _controllerSearchDataManager;
        private readonly _00_FunctionBasicApplication.ApplicationControlService _applicationControlService;

        /// <summary>コンバーター配下の接続完了イベント</summary>
        public event EventHandler<ReceivedResultConnectedEventArgs> ConnectionConnected;

        public ConnectionWithConverterService(CallanoSupervisionManager callanoSupervisionManager, InfoConnectionService infoConnectionService, ControllerSearchDataManager controllerSearchDataManager)
        {
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _infoConnectionService = infoConnectionService;
            _controllerSearchDataManager = controllerSearchDataManager;
            _infoConnectionService.Connected += OnConnected;
        }

        /// <summary>
        /// コンバーター配下の機器へ接続を開始する（結果はConnectionConnectedイベントで通知）
        /// </summary>
        /// <param name="ipAddress">コンバーターのIPアドレス</param>
        /// <param name="informationConnectionTarget">接続する配下の機器</param>
        /// <returns>true:接続要求を受け付けた</returns>
        public Task<bool> ConnectMachineWithConverter(string ipAddress, InformationConnectionTarget informationConnectionTarget)
        {
            return Task.Run(() =>
            {
                ConnectionManager.Instance.RegisterSelectingInformationConnectionTarget(ipAddress, informationConnectionTarget);

                ushort? idTargetRoute = ConnectionManager.Instance.GetIdTargetRouteReserveded(ipAddress) ?? _applicationControlService.ReserveRouteOnline();
                if (!idTargetRoute.HasValue)
                {
                    ConnectionManager.Instance.RemoveSelectingInformationConnectionTarget(ipAddress);
                    return false;
                }

                // The converter is reached at the addresses the search found for it.
                List<byte> slaveAddresses = _controllerSearchDataManager.ConControllerSearchResultDatas
                    .FirstOrDefault(c => c.IpAddress == ipAddress)?.InformationSlaveMachines
                    .Select(i => Convert.ToByte(i.AddressSlave, 16)).ToList()
                    ?? [Convert.ToByte(AddressSlaveConverter, 16)];

                bool isResult = _infoConnectionService.ConnectController(idTargetRoute.Value, ipAddress, slaveAddresses, true);
                if (!isResult)
                {
                    ConnectionManager.Instance.RemoveSelectingInformationConnectionTarget(ipAddress);
                }
                return isResult;
            });
        }

        /// <summary>
        /// コンバーター配下の機器を切断する
        /// </summary>
        /// <param name="idTarget">配下の機器の機能ID</param>
        public Task DisconnectMachineTargetWithConverterAsync(ushort idTarget)
        {
            return Task.Run(() =>
            {
                string ipAddress = ConnectionManager.Instance.GetIpAddressController(idTarget);
                if (string.IsNullOrEmpty(ipAddress))
                {
                    return;
                }
                byte addressSlave = (byte)(idTarget & MaskAddressSlaveTargetId);
                ushort idTargetRoute = ConnectionManager.Instance.GetIdTargetRoute(ipAddress, addressSlave);
                _infoConnectionService.Disconnect(idTargetRoute, ipAddress, [addressSlave]);
                ConnectionManager.Instance.RemoveSelectingInformationConnectionTarget(ipAddress);
            });
        }

        /// <summary>
        /// 接続完了：コンバーターの接続ならコンバーター配下の接続完了として通知する
        /// </summary>
        private void OnConnected(object sender, ReceivedResultConnectedEventArgs e)
        {
            if (ConnectionManager.Instance.ConnectionOptionsConverters.ContainsKey(e.IpAddress))
            {
                ConnectionConnected?.Invoke(this, e);
            }
        }
    }
}
