using System.Collections.Concurrent;
using TeachingSoftware.CALLANO_Expand.FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.EventArgs;
using TeachingSoftware.Data._90_AlarmInfoControl.TypeCon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeCon
{
    /// <summary>
    /// 接続情報サービスクラス（TypeCON）
    /// 　通信制御（CommunicationEtherManagement）で接続・切断し、その結果を接続管理（ConnectionManager）に登録して画面へ通知する
    /// </summary>
    public class InfoConnectionService
    {
        /// <summary>進捗の最大値</summary>
        private const int MaximumProgress = 100;

        /// <summary>接続系統IDからスレーブアドレスを除くマスク（上位がルート番号、下位がスレーブアドレス）</summary>
        private const ushort MaskRouteTargetId = 0xFF00;

        /// <summary>アプリケーション制御サービス</summary>
        private readonly ApplicationControlService _applicationControlService;

        /// <summary>通信制御</summary>
        private readonly CommunicationEtherManagement _communicationEtherManagement;

        /// <summary>コントローラーIPアドレス毎の接続進捗</summary>
        private readonly ConcurrentDictionary<string, int> _progress = new();

        /// <summary>接続中のコントローラー（接続処理は1系統ずつ）</summary>
        private readonly object _lockConnecting = new();
        private string _ipAddressConnecting;
        private ushort _idTargetRouteConnecting;
        private List<byte> _listAddressSlaveConnecting = [];

        /// <summary>接続管理</summary>
        public ConnectionManager ConnectionManager => ConnectionManager.Instance;

        /// <summary>コントローラーIPアドレス毎の接続進捗（0～100）</summary>
        public Dictionary<string, int> Progress => new(_progress);

        /// <summary>接続処理中か</summary>
        public bool IsConnecting { get; private set; }

        /// <summary>接続完了イベント</summary>
        public event EventHandler<ReceivedResultConnectedEventArgs> Connected;

        /// <summary>切断イベント</summary>
        public event EventHandler<EventArgs> Disonnected;

        /// <summary>アラーム失敗情報受信イベント</summary>
        public event EventHandler<ReceivedInfoAlarmFailedEventArgs> ReceivedAlarmFailedEventAsyncProcess;

        public InfoConnectionService(CallanoSupervisionManager callanoSupervisionManager)
        {
            _applicationControlService = callanoSupervisionManager.ApplicationControlService;
            _communicationEtherManagement = callanoSupervisionManager.CommunicationEtherManagement;

            _communicationEtherManagement.ReceivedResultConnecting += OnReceivedResultConnecting;
            _communicationEtherManagement.ReceivedResultConnected += OnReceivedResultConnected;
            _communicationEtherManagement.ReceivedInfoAlarmFailed += OnReceivedInfoAlarmFailed;
            _applicationControlService.DisconnectedCommunicationRoute += OnDisconnectedCommunicationRoute;
            _applicationControlService.DisconnectedCommunicationMachine += OnDisconnectedCommunicationMachine;
        }

        /// <summary>
        /// コントローラーに接続する（結果はConnectedイベントで通知）
        /// </summary>
        /// <param name="idTargetRoute">予約した接続系統ID</param>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="listAddressSlave">接続するスレーブアドレスのリスト</param>
        /// <param name="canReceivedQuestion">true:コンバーター配下の接続先の問合わせに選択中の接続先で答える</param>
        /// <returns>true:接続要求を受け付けた</returns>
        public bool ConnectController(ushort idTargetRoute, string ipAddress, List<byte> listAddressSlave, bool canReceivedQuestion = false)
        {
            lock (_lockConnecting)
            {
                if (IsConnecting)
                {
                    return false;
                }

                // The pairs are registered with their route first, so the route counts as
                // reserved for this controller while it connects.
                foreach (byte addressSlave in listAddressSlave)
                {
                    ConnectionManager.RegisterInfoConnection(ipAddress, addressSlave);
                    ConnectionManager.SetIdTargetRoute(ipAddress, addressSlave, idTargetRoute);
                }
                UpdateProgress(ipAddress, 0);

                _ipAddressConnecting = ipAddress;
                _idTargetRouteConnecting = idTargetRoute;
                _listAddressSlaveConnecting = new List<byte>(listAddressSlave);
                IsConnecting = true;
            }

            if (!_communicationEtherManagement.Connect(idTargetRoute, ipAddress, listAddressSlave, canReceivedQuestion))
            {
                lock (_lockConnecting)
                {
                    IsConnecting = false;
                    foreach (byte addressSlave in listAddressSlave)
                    {
                        ConnectionManager.RemoveInfoConnection(ipAddress, addressSlave);
                        ConnectionManager.RegisterFailureInfoConnection(ipAddress, addressSlave);
                    }
                    UpdateProgress(ipAddress, MaximumProgress);
                }
                _applicationControlService.ReleaseRoute(idTargetRoute);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 接続処理を中断する
        /// </summary>
        public void SuspendConnectingProcess()
        {
            string ipAddress;
            ushort idTargetRoute;
            List<byte> listAddressSlave;
            lock (_lockConnecting)
            {
                if (!IsConnecting)
                {
                    return;
                }
                IsConnecting = false;
                ipAddress = _ipAddressConnecting;
                idTargetRoute = _idTargetRouteConnecting;
                listAddressSlave = _listAddressSlaveConnecting;
            }
            // Sent outside the lock: the replies are handled on the receiving side, which takes it too.
            _communicationEtherManagement.SuspendConnecting(idTargetRoute, listAddressSlave);

            // Slaves that had not got their function ID yet are dropped with the suspended route.
            foreach (byte addressSlave in listAddressSlave)
            {
                if (ConnectionManager.GetIdTargetFunc(ipAddress, addressSlave) == 0)
                {
                    ConnectionManager.RemoveInfoConnection(ipAddress, addressSlave);
                }
            }
            UpdateProgress(ipAddress, MaximumProgress);
        }

        /// <summary>
        /// スレーブ機器と接続系統を切断し、接続系統を解放する
        /// </summary>
        public void Disconnect(ushort idTargetRoute, string ipAddress, List<byte> listAddressSlave)
        {
            foreach (byte addressSlave in listAddressSlave)
            {
                _communicationEtherManagement.Disconnect(idTargetRoute, addressSlave);
            }
            _communicationEtherManagement.DisconnectRoute(idTargetRoute);
            RemoveConnection(idTargetRoute, ipAddress, listAddressSlave);
        }

        /// <summary>
        /// 接続中の処理を止めてスレーブ機器と接続系統を切断し、接続系統を解放する
        /// </summary>
        public void DisconnectForce(ushort idTargetRoute, string ipAddress, List<byte> listAddressSlave)
        {
            lock (_lockConnecting)
            {
                if (IsConnecting && _idTargetRouteConnecting == idTargetRoute)
                {
                    IsConnecting = false;
                }
            }
            _communicationEtherManagement.SuspendConnecting(idTargetRoute, listAddressSlave);
            RemoveConnection(idTargetRoute, ipAddress, listAddressSlave);
        }

        /// <summary>
        /// 接続情報と進捗を初期化する
        /// </summary>
        public void ClearConnectionData()
        {
            ConnectionManager.Clear();
            _progress.Clear();
        }

        /// <summary>
        /// 接続進捗を更新する
        /// </summary>
        public void UpdateProgress(string ipAddress, int progress)
        {
            _progress[ipAddress] = Math.Clamp(progress, 0, MaximumProgress);
        }

        /// <summary>
        /// 切断したスレーブ機器を接続管理から外し、残りの無い接続系統を解放して通知する
        /// </summary>
        private void RemoveConnection(ushort idTargetRoute, string ipAddress, List<byte> listAddressSlave)
        {
            foreach (byte addressSlave in listAddressSlave)
            {
                ConnectionManager.RemoveInfoConnection(ipAddress, addressSlave);
            }
            if (ConnectionManager.GetIdTargetRouteReserveded(ipAddress) != idTargetRoute)
            {
                _applicationControlService.ReleaseRoute(idTargetRoute);
            }
            Disonnected?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// スレーブ機器毎の接続結果：成功は機能IDと機器情報を登録し、失敗は接続失敗に移す
        /// </summary>
        private void OnReceivedResultConnecting(object sender, ReceivedResultConnectionEventArgs e)
        {
            if (e.IsSuccess)
            {
                ConnectionManager.RegisterInfoConnection(e.IpAddress, e.AddressSlave);
                ConnectionManager.SetIdTargetRoute(e.IpAddress, e.AddressSlave, e.IdTarget);
                // The function ID is the route number (high byte) with the slave address (low byte).
                ConnectionManager.SetIdTargetFunc(e.IpAddress, e.AddressSlave, (ushort)((e.IdTarget & MaskRouteTargetId) | e.AddressSlave));
                ConnectionManager.SetInfoController(e.IpAddress, e.AddressSlave, e.InfoMachine);
            }
            else
            {
                ConnectionManager.RemoveInfoConnection(e.IpAddress, e.AddressSlave);
                ConnectionManager.RegisterFailureInfoConnection(e.IpAddress, e.AddressSlave);
            }
            // -1 reports an error: that controller is done.
            UpdateProgress(e.IpAddress, e.Progress < 0 ? MaximumProgress : e.Progress);
        }

        /// <summary>
        /// 接続系統の接続完了
        /// </summary>
        private void OnReceivedResultConnected(object sender, EventArgs e)
        {
            string ipAddress;
            ushort idTargetRoute;
            List<byte> listAddressSlave;
            lock (_lockConnecting)
            {
                IsConnecting = false;
                ipAddress = _ipAddressConnecting;
                idTargetRoute = _idTargetRouteConnecting;
                listAddressSlave = _listAddressSlaveConnecting;
            }
            // No connection was asked for through this service yet: nothing to report.
            if (ipAddress == null)
            {
                return;
            }
            UpdateProgress(ipAddress, MaximumProgress);
            // Connected when at least one of the asked slaves got its function ID.
            bool isConnectedSuccess = listAddressSlave.Any(addressSlave => ConnectionManager.GetIdTargetFunc(ipAddress, addressSlave) != 0);
            Connected?.Invoke(this, new ReceivedResultConnectedEventArgs(ipAddress, idTargetRoute, isConnectedSuccess));
        }

        private void OnReceivedInfoAlarmFailed(object sender, ReceivedInfoAlarmFailedEventArgs e)
        {
            ReceivedAlarmFailedEventAsyncProcess?.Invoke(this, e);
        }

        /// <summary>
        /// 接続系統の切断通知：その系統の全スレーブ機器を接続管理から外す
        /// </summary>
        private void OnDisconnectedCommunicationRoute(object sender, DisconnectedCommunicationRouteEventArgs e)
        {
            RemoveConnectedMachines(e.IdTargetRoute, null);
        }

        /// <summary>
        /// 機器の切断通知：そのスレーブ機器を接続管理から外す
        /// </summary>
        private void OnDisconnectedCommunicationMachine(object sender, DisconnectedCommunicationMachineEventArgs e)
        {
            RemoveConnectedMachines(e.IdTargetRoute, e.ListAddressSlave);
        }

        private void RemoveConnectedMachines(ushort idTargetRoute, List<byte> listAddressSlave)
        {
            bool isRemoved = false;
            foreach (string connected in ConnectionManager.GetInfoConnectedActuator())
            {
                // "IPアドレス,スレーブアドレス(10進)"
                string[] keys = connected.Split(ResourceNotLanguage.Comma, StringSplitOptions.None);
                string ipAddress = keys.First();
                byte addressSlave = byte.Parse(keys.Last());
                if ((ConnectionManager.GetIdTargetRoute(ipAddress, addressSlave) & MaskRouteTargetId) == (idTargetRoute & MaskRouteTargetId)
                    && (listAddressSlave == null || listAddressSlave.Contains(addressSlave)))
                {
                    ConnectionManager.RemoveInfoConnection(ipAddress, addressSlave);
                    isRemoved = true;
                }
            }
            if (isRemoved)
            {
                Disonnected?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
