using System.Text;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeCon
{
    /// <summary>
    /// 接続管理クラス
    /// </summary>
    /// <remarks>
    /// スレッドセーフなシングルトンパターン
    /// </remarks>
    public class ConnectionManager: IDisposable
    {
        #region static member variables
        /// <summary>コネクションマネージャーのインスタンスを保持する変数</summary>
        private static ConnectionManager? _instance;
        /// <summary>インスタンス初期化処理ロック用オブジェクト</summary>
        private static readonly object _lockInstance = new();
        #endregion

        #region Member variables
        /// <summary>Disposed フラグ</summary>
        private bool _disposed = false;
        /// <summary>接続情報のリスト</summary>
        private List<InfoConnection> _listInfoConnection = [];
        /// <summary>自動で接続するコントローラー情報のリスト</summary>
        private readonly List<InfoConnection> _autoConnectedConnctionMachines = [];
        /// <summary>接続失敗したコントローラー接続情報のリスト</summary>
        private readonly List<InfoConnection> _connectionFailureMachines = [];
        /// <summary>サポートしない機種のリスト</summary>
        private readonly List<InfoConnection> _listNotSupportedMachines = [];
        /// <summary>現在選択中のコントローラー接続情報</summary>
        private Dictionary<string, InformationConnectionTarget> _selectingInformationConnectionTarget = [];
        /// <summary>接続するコントローラーのオプションコンバーターのリスト</summary>
        private Dictionary<string, ConnectionOptionsConverter> _connectionOptionsConverters = [];
        /// <summary>
        /// 独占アクセスを確保するロックオブジェクト_listInfoConnection, _autoConnectedConnctionMachinesに使用
        /// </summary>
        private readonly ReaderWriterLockSlim _lockConnection = new(LockRecursionPolicy.NoRecursion);
        /// <summary>
        /// 独占アクセスを確保するロックオブジェクト_connectionFailureMachinesに使用する
        /// </summary>
        private readonly ReaderWriterLockSlim _lockFailure = new(LockRecursionPolicy.NoRecursion);
        /// <summary>
        /// 独占アクセスを確保するロックオブジェクト_listNotSupportedMachinesに使用する
        /// </summary>
        private readonly ReaderWriterLockSlim _lockNotSupported = new(LockRecursionPolicy.NoRecursion);
        /// <summary>
        /// 独占アクセスを確保するロックオブジェクト_selectingInformationConnectionTargetに使用する
        /// </summary>
        private readonly ReaderWriterLockSlim _lockInformationConnectionTarget = new(LockRecursionPolicy.NoRecursion);
        /// <summary>
        /// 独占アクセスを確保するロックオブジェクト_connectionOptionsConverterに使用する
        /// </summary>
        private readonly ReaderWriterLockSlim _lockConnectionOptionsConverter = new(LockRecursionPolicy.NoRecursion);
        #endregion

        #region Properties
        /// <summary>
        /// 接続数を取得
        /// </summary>
        public int ConnectionCount
        {
            get
            {
                _lockConnection.EnterReadLock();
                try
                {
                    // The count can change as soon as the lock is released.
                    return _listInfoConnection.Count;
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// 失敗した接続のリストを取得
        /// </summary>
        /// <remarks>
        /// コントローラーのIPアドレスとスレーブ機器のアドレスを持つ接続情報のリストのコピーを渡す
        /// </remarks>
        public List<InfoConnection> ConnectionFailureMachines
        {
            get
            {
                _lockFailure.EnterReadLock();
                try
                {
                    // A new list on each call, so callers can iterate it without the lock. The
                    // InfoConnection objects inside are still shared with the manager.
                    return new List<InfoConnection>(_connectionFailureMachines);
                }
                finally
                {
                    _lockFailure.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// 選択しているコントローラーの接続情報を取得
        /// </summary>
        /// <remarks>
        /// 戻り値の型はディクショナリーで、キー達はIPアドレスが入って、値達はInformationConnectionTargetが入ってる
        /// </remarks>
        public Dictionary<string, InformationConnectionTarget> SelectingInformationConnectionTarget
        {
            get
            {
                _lockInformationConnectionTarget.EnterReadLock();
                try
                {
                    // The dictionary is a new object, so later registrations do not change it.
                    return new Dictionary<string, InformationConnectionTarget>(_selectingInformationConnectionTarget);
                }
                finally
                {
                    _lockInformationConnectionTarget.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// 接続するオプションコンバーターのリストを渡す
        /// </summary>
        public Dictionary<string, ConnectionOptionsConverter> ConnectionOptionsConverters
        {
            get
            {
                _lockConnectionOptionsConverter.EnterReadLock();
                try
                {
                    // The dictionary is a new object, so later registrations do not change it.
                    return new Dictionary<string, ConnectionOptionsConverter>(_connectionOptionsConverters);
                }
                finally
                {
                    _lockConnectionOptionsConverter.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// ConnectionManagerのインスタンスを取得
        /// </summary>
        public static ConnectionManager Instance
        {
            get
            {
                // The outer test skips locking once the instance exists. The inner test stops two
                // threads that both saw null from creating two instances.
                if (_instance == null)
                {
                    lock (_lockInstance)
                    {
                        // インスタンスが後から置き換わることはないが念のため
                        if (_instance == null)
                        {
                            _instance = new ConnectionManager();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// Instanceプロパティから呼び出すことを想定
        /// </remarks>
        private ConnectionManager()
        {
        }
        #endregion

        #region Other methods
        /// <summary>
        /// コントローラーの情報を登録
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>        
        public void RegisterInfoConnection(string ipAddress, byte addressSlave)
        {
            _lockConnection.EnterWriteLock();
            try
            {
                // The pair of IP and slave address is the key. Registering the same pair again
                // leaves the existing entry and its IDs untouched.
                var existItem = _listInfoConnection
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                if (existItem == null)
                {
                    InfoConnection newItem = new()
                    {
                        IpAddressController = ipAddress,
                        AddressSlave = addressSlave
                    };
                    _listInfoConnection.Add(newItem);
                }
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
            // Runs after _lockConnection is released, so this method never holds the connection
            // lock and _lockFailure together. Every registration clears any failure entry for the
            // same pair, including when the pair was already registered.
            RemoveFailureInfoConnection(ipAddress, addressSlave);
        }

        /// <summary>
        /// コントローラーの情報をコネクションのリストから削除
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        public void RemoveInfoConnection(string ipAddress, byte addressSlave)
        {
            _lockConnection.EnterWriteLock();
            try
            {
                var existItem = _listInfoConnection
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                if (existItem != null)
                {
                    // Removing an absent pair does nothing. The entry stays in
                    // _autoConnectedConnctionMachines, so
                    // GetDisconnectedAutoConnectedConnectionMachine reports it as dropped.
                    _listInfoConnection.Remove(existItem);
                }
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// 失敗した接続のリストにコントローラーの情報を登録
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        public void RegisterFailureInfoConnection(string ipAddress, byte addressSlave)
        {
            _lockFailure.EnterWriteLock();
            try
            {
                var existItem = _connectionFailureMachines
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                // Repeated failures for one pair are stored once.
                if (existItem == null)
                {
                    InfoConnection newItem = new()
                    {
                        IpAddressController = ipAddress,
                        AddressSlave = addressSlave
                    };
                    _connectionFailureMachines.Add(newItem);
                }
            }
            finally
            {
                _lockFailure.ExitWriteLock();
            }
        }

        /// <summary>
        /// 失敗した接続のリストにコントローラーの情報を削除
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        public void RemoveFailureInfoConnection(string ipAddress, byte addressSlave)
        {
            _lockFailure.EnterWriteLock();
            try
            {
                var existItem = _connectionFailureMachines
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                if (existItem != null)
                {
                    _connectionFailureMachines.Remove(existItem);
                }
            }
            finally
            {
                _lockFailure.ExitWriteLock();
            }
        }

        /// <summary>
        /// サポートしない機種のリストにコントローラーの情報を登録
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="informationSlaveMachine">スレーブ機器の情報</param>
        public void RegisterNotSupportedMachine(string ipAddress, byte addressSlave, BranoFen.Windows.ElephantGui.InformationSlaveMachine informationSlaveMachine)
        {
            _lockNotSupported.EnterWriteLock();
            try
            {
                var existItem = _listNotSupportedMachines
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                // The first registration wins. Later calls for the same pair with new slave
                // information are ignored until RemoveNotSupportedMachine is called.
                if (existItem == null)
                {
                    InfoConnection newItem = new()
                    {
                        IpAddressController = ipAddress,
                        AddressSlave = addressSlave,
                        InfoController = informationSlaveMachine
                    };
                    _listNotSupportedMachines.Add(newItem);
                }
            }
            finally
            {
                _lockNotSupported.ExitWriteLock();
            }
        }

        /// <summary>
        /// 選択してるコントローラー情報を登録する
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="informationConnectionTarget">選択してるコントローラー情報</param>
        public void RegisterSelectingInformationConnectionTarget( string ipAddress, InformationConnectionTarget informationConnectionTarget)
        {
            _lockInformationConnectionTarget.EnterWriteLock();
            try
            {
                // Registering an IP again replaces its current target.
                if (_selectingInformationConnectionTarget.ContainsKey(ipAddress))
                {
                    _selectingInformationConnectionTarget[ipAddress] = informationConnectionTarget;
                }
                else
                {
                    _selectingInformationConnectionTarget.Add(ipAddress, informationConnectionTarget);
                }
            }
            finally
            {
                _lockInformationConnectionTarget.ExitWriteLock();
            }
        }

        /// <summary>
        /// 選択しているコントローラー情報を削除する
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        public void RemoveSelectingInformationConnectionTarget( string ipAddress)
        {
            _lockInformationConnectionTarget.EnterWriteLock();
            try
            {
                // An IP that is not registered is a no-op.
                if (_selectingInformationConnectionTarget.ContainsKey(ipAddress))
                {
                    _selectingInformationConnectionTarget.Remove(ipAddress);
                }
            }
            finally
            {
                _lockInformationConnectionTarget.ExitWriteLock();
            }
        }

        /// <summary>
        /// コネクションオプションコンバーターのリストを登録する
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="connectionOptionsConverter">コネクションオプションコンバー</param>
        public void RegisterConnectionOptionsConverter( string ipAddress, ConnectionOptionsConverter connectionOptionsConverter)
        {
            _lockConnectionOptionsConverter.EnterWriteLock();
            try
            {
                // Registering an IP again replaces its current converter.
                if (_connectionOptionsConverters.ContainsKey(ipAddress))
                {
                    _connectionOptionsConverters[ipAddress] = connectionOptionsConverter;
                }
                else
                {
                    _connectionOptionsConverters.Add(ipAddress, connectionOptionsConverter);
                }
            }
            finally
            {
                _lockConnectionOptionsConverter.ExitWriteLock();
            }
        }

        /// <summary>
        /// コネクションオプションコンバーターのリストを削除する
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        public void RemoveConnectionOptionsConverter(string ipAddress)
        {
            _lockConnectionOptionsConverter.EnterWriteLock();
            try
            {
                // An IP that is not registered is a no-op.
                if (_connectionOptionsConverters.ContainsKey(ipAddress))
                {
                    _connectionOptionsConverters.Remove(ipAddress);
                }
            }
            finally
            {
                _lockConnectionOptionsConverter.ExitWriteLock();
            }
        }


        /// <summary>
        /// サポートしない機種のリストからコントローラーの情報を削除
        /// </summary>
        /// <param name="ipAddress">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        public void RemoveNotSupportedMachine(string ipAddress, byte addressSlave)
        {
            _lockNotSupported.EnterWriteLock();
            try
            {
                var existItem = _listNotSupportedMachines
                .FirstOrDefault(x => x.IpAddressController == ipAddress && x.AddressSlave == addressSlave);
                if (existItem != null)
                {
                    _listNotSupportedMachines.Remove(existItem);
                }
            }
            finally
            {
                _lockNotSupported.ExitWriteLock();
            }
        }

        /// <summary>
        /// 自動で接続するのコントローラーリストを設定
        /// </summary>
        public void SetAutoConnectedConnectionMachine()
        {
            _lockConnection.EnterWriteLock();
            try
            {
                // Clearing first means each call replaces the previous auto-connect set instead of
                // adding to it.
                _autoConnectedConnctionMachines.Clear();

                // Rebuilds the list grouped by controller IP. Groups keep the order in which their
                // IP first appears. Inside a group, slave addresses 208 and 209 come first, then
                // the rest by ascending address. Example: [A/5, B/2, A/209, A/1] becomes [A/209,
                // A/1, A/5, B/2].
                var groupedInfos = _listInfoConnection
                    .GroupBy(info => info.IpAddressController)
                    .SelectMany(group => group.OrderBy(info => info.AddressSlave == 208 || info.AddressSlave == 209 ? 0 : 1).ThenBy(info => info.AddressSlave))
                    .ToList();

                // Replaced while the write lock is held, so readers never see a half-sorted list.
                _listInfoConnection = [.. groupedInfos];

                // Only entries whose controller IP has no registered ConnectionOptionsConverter
                // become auto-connect targets. The list holds the same InfoConnection objects as
                // _listInfoConnection.
                _autoConnectedConnctionMachines.AddRange(_listInfoConnection.Where(info => !_connectionOptionsConverters.ContainsKey(info.IpAddressController)));
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// 自分が使ってるコントローラーかどうか確認
        /// </summary>
        /// <param name="idTargetFunc">スレーブ機器のアドレス</param>
        /// <returns>true:自分が使ってるコントローラー、false:自分が使ってないコントローラー</returns>
        public bool CheckIsUsedControllerByMyself(ushort idTargetFunc)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Matches on IdTargetFunc, not on a slave address.
                return _listInfoConnection.Any(x => x.IdTargetFunc == idTargetFunc);
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// 自分が使ってるコントローラーかどうか確認
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>true:自分が使ってるコントローラー、false:自分が使ってないコントローラー</returns>
        public bool CheckIsUsedControllerByMyself(string ipAddrController, byte addressSlave)
        {
            _lockConnection.EnterReadLock();
            try
            {
                return _listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// サポートしない機種のコントローラーか確認
        /// </summary>
        /// <param name="ipAddressController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>true:サポートしない機種のコントローラー、false:サポートしない機種のコントローラーではない</returns>
        public bool CheckIsNotSupportedController(string ipAddressController, byte addressSlave)
        {
            _lockNotSupported.EnterReadLock();
            try
            {
                return _listNotSupportedMachines.Any(x => x.IpAddressController == ipAddressController && x.AddressSlave == addressSlave);
            }
            finally
            {
                _lockNotSupported.ExitReadLock();
            }
        }

        /// <summary>
        /// コネクションが失敗したかどうか確認
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>true:コネクションが失敗した、false:コネクションは正常」</returns>
        public bool CheckIsFailureConnectionController(string ipAddrController, byte addressSlave)
        {
            _lockFailure.EnterReadLock();
            try
            {
                return _connectionFailureMachines.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
            }
            finally
            {
                _lockFailure.ExitReadLock();
            }
        }

        /// <summary>
        /// 接続中のアクチュエータの情報を取得
        /// </summary>
        /// <returns>IPアドレス,スレーブ機器の配置番号</returns>
        public List<string> GetInfoConnectedActuator()
        {
            _lockConnection.EnterReadLock();
            try
            {
                List<string> collectList = [];

                foreach (var item in _listInfoConnection)
                {
                    // One string per entry in list order, holding the IP and the slave address
                    // joined with ResourceNotLanguage.Comma.
                    collectList.Add(string.Join(ResourceNotLanguage.Comma, item.IpAddressController, item.AddressSlave.ToString()));
                }

                return collectList;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        ///  スレーブ機器IDをレターン
        /// </summary>
        /// <returns>スレーブ機器IDs</returns>
        public List<ushort> GetListIdTargetFunc()
        {
            _lockConnection.EnterReadLock();
            try
            {
                List<ushort> list = [];

                foreach (var item in _listInfoConnection)
                {
                    // One ID per entry in list order. Duplicates and IDs never set are kept as
                    // they are.
                    list.Add(item.IdTargetFunc);
                }

                return list;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// コントローラーのIPアドレスからスレーブ機器IDのリストをレターン
        /// </summary>
        /// <returns>スレーブ機器IDs</returns>
        public List<ushort> GetListIdTargetFunc(string ipAddress)
        {
            _lockConnection.EnterReadLock();
            try
            {
                List<ushort> list = [];

                foreach (var item in _listInfoConnection)
                {
                    // Exact string match. The result is empty when no entry has that IP.
                    if (item.IpAddressController == ipAddress)
                    {
                        list.Add(item.IdTargetFunc);
                    }
                }

                return list;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// 使用可能コントローラーのルートIDを取得
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <returns>ルートID</returns>
        public ushort? GetIdTargetRouteReserveded(string ipAddrController)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns the route of the first entry for that controller in list order, or null
                // when it has none. After SetAutoConnectedConnectionMachine, that entry is a slave
                // at 208 or 209 whenever one is registered.
                var firstOrDefaultRoute = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController)?.IdTargetRoute;
                return firstOrDefaultRoute;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// ルートIDをレターン
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>ルートID</returns>
        public ushort GetIdTargetRoute(string ipAddrController, byte addressSlave)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns 0 when the pair is not registered, which looks the same as a stored
                // route of 0.
                ushort idTargetRoute = 0;

                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefaultRoute = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefaultRoute != null)
                    {
                        idTargetRoute = firstOrDefaultRoute.IdTargetRoute;
                    }
                }

                return idTargetRoute;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// アクチュエータのIDターゲットをレターン
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>アクチュエータのID</returns>
        public ushort GetIdTargetFunc(string ipAddrController, byte addressSlave)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns 0 when the pair is not registered, which looks the same as a stored ID
                // of 0.
                ushort idTargetFunc = 0;   

                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefaultFunc = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);

                    if (firstOrDefaultFunc != null)
                    {
                        idTargetFunc = firstOrDefaultFunc.IdTargetFunc;
                    }
                }

                return idTargetFunc;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// アクチュエータのIPアドレスをレターン
        /// </summary>
        /// <param name="idTargetFunc">アクチュエータのID</param>
        /// <returns>IPアドレス</returns>
        internal string GetIpAddressController(ushort idTargetFunc)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns an empty string when no entry has that ID. If several entries share it,
                // the first in list order wins.
                var ipAddressController = string.Empty;

                if (_listInfoConnection.Any(x => x.IdTargetFunc == idTargetFunc))
                {
                    var firstOrDefaultInfoController = _listInfoConnection.FirstOrDefault(x => x.IdTargetFunc == idTargetFunc);
                    if (firstOrDefaultInfoController != null)
                    {
                        ipAddressController = firstOrDefaultInfoController.IpAddressController;
                    }
                }

                return ipAddressController;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の情報をレターン
        /// </summary>
        /// <param name="idTargetFunc">アクチュエータのID</param>
        /// <returns>スレーブ機器の情報</returns>
        internal InformationSlaveMachine? GetInfoController(ushort idTargetFunc)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Null when no entry has that ID or its InfoController has not been set. If
                // several share the ID, the first wins.
                InformationSlaveMachine? informationSlaveMachine = null;

                if (_listInfoConnection.Any(x => x.IdTargetFunc == idTargetFunc))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IdTargetFunc == idTargetFunc);
                    if (firstOrDefault != null)
                    {
                        informationSlaveMachine = firstOrDefault.InfoController;
                    }
                }

                return informationSlaveMachine;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の情報をレターン
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>スレーブ機器の情報</returns>
        internal InformationSlaveMachine? GetInfoController(string ipAddrController, byte addressSlave)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Null when the pair is not registered or its InfoController has not been set.
                InformationSlaveMachine? informationSlaveMachine = null;

                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault != null)
                    {
                        informationSlaveMachine = firstOrDefault.InfoController;
                    }
                }
                return informationSlaveMachine;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// サポートしていないスレーブ機器の情報をレターン
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>スレーブ機器の情報</returns>
        internal InformationSlaveMachine? GetInfoControllerNotSupport(string ipAddrController, byte addressSlave)
        {
            _lockNotSupported.EnterReadLock();
            try
            {
                // Reads the slave information stored by RegisterNotSupportedMachine, or null when
                // the pair is not listed.
                InformationSlaveMachine? informationSlaveMachine = null;

                if (_listNotSupportedMachines.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefault = _listNotSupportedMachines.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault != null)
                    {
                        informationSlaveMachine = firstOrDefault.InfoController;
                    }
                }
                return informationSlaveMachine;
            }
            finally
            {
                _lockNotSupported.ExitReadLock();
            }
        }

        /// <summary>
        /// コントローラー情報をレターン
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <returns>コントローラー情報</returns>
        public InfoConnection? GetInfoConnection(string ipAddrController, byte addressSlave)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns the stored object itself, not a copy, so changes made through it are not
                // covered by _lockConnection.
                return _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器のリストをレターン
        /// </summary>
        /// <param name="idTargetRoute">ルートID</param>
        /// <returns>スレーブ機器のリスト</returns>
        internal List<InformationSlaveMachine> GetListInfoController(ushort idTargetRoute)
        {
            _lockConnection.EnterReadLock();
            try
            {
                List<InformationSlaveMachine> list = [];

                foreach (var item in _listInfoConnection)
                {
                    // Entries whose InfoController is still null are skipped, so the result can be
                    // shorter than the number of entries on the route.
                    if (item.IdTargetRoute == idTargetRoute)
                    {
                        if (item.InfoController != null)
                        {
                            list.Add(item.InfoController);
                        }
                    }
                }
                return list;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// コントローラーから電源が切れると、自動的に再度コントローラーに付けてる
        /// 複数のスレーブ機器を検索する
        /// </summary>
        /// <returns>コントローラーの要素が欠如してるリスト</returns>
        public List<InfoConnection> GetDisconnectedAutoConnectedConnectionMachine()
        {
            _lockConnection.EnterWriteLock();
            try
            {
                List<InfoConnection> machineList = [];

                // Compares by IP and slave address against the live list. Entries missing from it
                // are those removed after the last SetAutoConnectedConnectionMachine. The returned
                // objects are the stored ones, not copies. The result is empty if
                // SetAutoConnectedConnectionMachine was never called.
                foreach (var connection in _autoConnectedConnctionMachines)
                {
                    var existItem = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == connection.IpAddressController && x.AddressSlave == connection.AddressSlave);
                    if (existItem == null)
                    {
                        machineList.Add(connection);
                    }

                }

                return machineList;
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// ルートIDを設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="idTarget">ルートID</param>
        public void SetIdTargetRoute(string ipAddrController, byte addressSlave, ushort idTarget)
        {
            // The upgradeable read lock lets the search run alongside plain readers and takes the
            // write lock only when a match exists. Only one thread can hold it at a time, so two
            // setters never wait on each other to upgrade. A pair that is not registered is
            // ignored.
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault != null)
                    {
                        _lockConnection.EnterWriteLock();
                        try
                        {
                            firstOrDefault.IdTargetRoute = idTarget;
                        }
                        finally
                        {
                            _lockConnection.ExitWriteLock();
                        }
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// アクチュエータのIDを設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="idTarget">アクチュエータのID</param>
        public void SetIdTargetFunc(string ipAddrController, byte addressSlave, ushort idTarget)
        {
            // Same locking as SetIdTargetRoute. A pair that is not registered is ignored.
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault != null)
                    {
                        _lockConnection.EnterWriteLock();
                        try
                        {
                            firstOrDefault.IdTargetFunc = idTarget;
                        }
                        finally
                        {
                            _lockConnection.ExitWriteLock();
                        }
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の情報を設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="infoController">スレーブ機器の情報</param>
        public void SetInfoController(string ipAddrController, byte addressSlave, string infoController)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                if (_listInfoConnection.Any(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault != null)
                    {
                        _lockConnection.EnterWriteLock();
                        try
                        {
                            // infoController is split on ResourceNotLanguage.Comma and needs at
                            // least seven fields, indexes 0 to 6, or IndexOutOfRangeException is
                            // thrown; the finally blocks release the locks and the exception
                            // reaches the caller. Field 4 is the functions layer's device type
                            // (e.g. actuatorStandardCompliant): a type TypeSlaveMachine does not
                            // list is taken from the slave address's range, as for searched slaves.
                            string[] data = infoController.Split(ResourceNotLanguage.Comma);
                            if (!Enum.TryParse(ApplicationControlGui.ConvertTextTopUpper(data[4]), out TypeSlaveMachine typeSlaveMachine)
                                || !Enum.IsDefined(typeSlaveMachine))
                            {
                                typeSlaveMachine = ApplicationControlGui.GetTypeSlaveMachine(data[0]);
                            }
                            // The first argument is the high byte of IdTargetRoute, so route
                            // 0x0305 gives 3, and a route never set gives 0. This builds a new
                            // object, so values set earlier on the old InfoController are lost.
                            // That covers SetInfoControllerSlaveMachinData, SetNameDeviceUser and
                            // SetIsEnableSwitch.
                            firstOrDefault.InfoController = new BranoFen.Windows.ElephantGui.InformationSlaveMachine(
                                (byte)(firstOrDefault.IdTargetRoute >> 8),BranoFen.Windows.ElephantGui.StatusConnection.OnLine,
                                data[0],true,data[1],data[2],data[3],data[5],data[6],
                                typeSlaveMachine,[]);
                        }
                        finally
                        {
                            _lockConnection.ExitWriteLock();
                        }
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の情報を設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="slaveMacineData">データ配列</param>
        /// <param name="IsSupportActuator">個体データをサポートしているアクチュエータであるかどうかのフラグ</param>
        /// <param name="isUnitGateway">ユニットゲートウェイであるかどうかのフラグ</param>
        /// <param name="listConnectedUnits">接続ユニット一覧</param>
        /// <param name="countConnectedUnits">接続ユニット数</param>
        public void SetInfoControllerSlaveMachinData(string ipAddrController, byte addressSlave, string[] slaveMacineData, bool IsSupportActuator, bool isUnitGateway, List<string>? listConnectedUnits, int countConnectedUnits)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                // Nothing is written unless the pair is registered and SetInfoController has
                // already created its InfoController.
                if (CheckIsUsedControllerByMyself(ipAddrController, addressSlave))
                {
                    var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                    if (firstOrDefault?.InfoController != null)
                    {
                        _lockConnection.EnterWriteLock();
                        try
                        {
                            string[] slaveMachine;
                            // slaveMacineData needs at least five elements, since indexes 0, 1 and
                            // 4 are read. An empty element becomes an array of empty strings, one
                            // per name in the matching enum. The fixed indexes read below then
                            // give empty text instead of failing, as long as that enum has enough
                            // names.
                            if (slaveMacineData[0] == string.Empty)
                            {
                                slaveMachine = new string[Enum.GetNames(typeof(BranoFen.Windows.ElephantGui.ApplicationControlGui.TypeInformationSlaveMachine)).Length];
                                for (int j = 0; j < slaveMachine.Length; j++)
                                {
                                    slaveMachine[j] = string.Empty;
                                }
                            }
                            else
                            {
                                // A non-empty element must split into at least ten fields, because
                                // slaveMachine[9] is read below.
                                slaveMachine = slaveMacineData[0].Split(',');
                            }
                            string[] actuator;
                            if (slaveMacineData[1] == string.Empty)
                            {
                                actuator = new string[Enum.GetNames(typeof(BranoFen.Windows.ElephantGui.ApplicationControlGui.TypeInformationActuator)).Length];
                                for (int j = 0; j < actuator.Length; j++)
                                {
                                    actuator[j] = string.Empty;
                                }
                            }
                            else
                            {
                                // A non-empty element must split into at least six fields, indexes
                                // 0 to 5.
                                actuator = slaveMacineData[1].Split(',');
                            }
                            string[] peripheral;
                            if (slaveMacineData[4] == string.Empty)
                            {
                                peripheral = new string[Enum.GetNames(typeof(BranoFen.Windows.ElephantGui.ApplicationControlGui.TypeInformationPeripheral)).Length];
                                for (int j = 0; j < peripheral.Length; j++)
                                {
                                    peripheral[j] = string.Empty;
                                }
                            }
                            else
                            {
                                // peripheral is read at indexes 0, 1 and 3, so a non-empty element
                                // needs at least four fields.
                                peripheral = slaveMacineData[4].Split(',');
                            }

                            // Stays empty unless the device is a unit gateway and a unit list was
                            // passed. The list is joined with ResourceNotLanguage.Comma.
                            string codeSerialControlUnits = string.Empty;

                            if (slaveMacineData.Length > 3)
                            {
                                if (isUnitGateway && listConnectedUnits != null)
                                {
                                    codeSerialControlUnits = string.Join(ResourceNotLanguage.Comma, listConnectedUnits);
                                }
                            }

                            //通常はシリアルコードアクチュエータ
                            string codeSerialActuator = actuator[0];
                            //通常はモデルアクチュエータ
                            string modelActuator = actuator[2];

                            //サポートしている個体データのみ
                            if (IsSupportActuator)
                            {
                                // Individual data is taken from element 5, only for supported
                                // actuators and only when that element exists. Otherwise the
                                // serial code and the model keep their defaults from actuator
                                // fields 0 and 2.
                                int i = 5;
                                if (i < slaveMacineData.Length)
                                {
                                    string[] typeActuators = slaveMacineData[i].Split(',');

                                    // Each IndexIndividual value is used as a field index into
                                    // element 5. A field is applied only when the split gives that
                                    // many fields, so a short record leaves the remaining values
                                    // unchanged.
                                    foreach (IndexIndividual index in Enum.GetValues(typeof(IndexIndividual)))
                                    {
                                        i = (int)index;
                                        if (i < typeActuators.Length)     //データがあるかどうかで判定
                                        {
                                            // Field 0 is the inspection date and goes straight
                                            // onto InfoController.
                                            if ((int)index == 0)
                                            {
                                                firstOrDefault.InfoController.DateInspection = typeActuators[i];
                                            }
                                            else
                                            {
                                                // Serial code and model only replace the local
                                                // defaults. They reach InfoController through the
                                                // SetInformationSlaveMachine call below.
                                                if (index == IndexIndividual.CodeSerialActuator)
                                                {
                                                    codeSerialActuator = typeActuators[i];
                                                }
                                                else if (index == IndexIndividual.NumberSlider)
                                                {
                                                    firstOrDefault.InfoController.NumberSlider = typeActuators[i];
                                                }
                                                else if (index == IndexIndividual.VersionFunction)
                                                {
                                                    firstOrDefault.InfoController.VersionFunction = typeActuators[i];
                                                }
                                                //通常はモデルアクチュエータ
                                                if (index == IndexIndividual.ModelActuator)
                                                {
                                                    modelActuator = typeActuators[i];
                                                }

                                            }
                                        }
                                    }
                                }
                            }

                            // Runs even when every source element was empty, in which case the
                            // fields are set from empty strings. InfoController is the object
                            // stored in the list, so the change shows through every copied list
                            // that holds this entry.
                            firstOrDefault.InfoController.SetInformationSlaveMachine(
                            slaveMachine[5],
                            slaveMachine[6],
                            slaveMachine[7],
                            slaveMachine[8],
                            slaveMachine[9],
                            codeSerialActuator,
                            actuator[1],
                            modelActuator,
                            actuator[3],
                            actuator[4],
                            actuator[5],
                            peripheral[0],
                            peripheral[1],
                            peripheral[3],
                            countConnectedUnits,
                            codeSerialControlUnits
                            );

                        }
                        finally
                        {
                            _lockConnection.ExitWriteLock();
                        }
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の名前を設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="nameDeviceUser">スレーブ機器の名前</param>
        public void SetNameDeviceUser(string ipAddrController, byte addressSlave, string nameDeviceUser)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                // Does nothing when the pair is not registered or SetInfoController has not yet
                // created its InfoController.
                var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                if (firstOrDefault?.InfoController != null)
                {
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        firstOrDefault.InfoController.NameDeviceUser = nameDeviceUser;
                    }
                    finally
                    {
                        _lockConnection.ExitWriteLock();
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// スレーブ機器の機能の有効/無効を設定
        /// </summary>
        /// <param name="ipAddrController">コントローラーのIPアドレス</param>
        /// <param name="addressSlave">スレーブ機器のアドレス</param>
        /// <param name="isEnableSwitch">機能が有効であるかどうかのフラグ</param>
        public void SetIsEnableSwitch(string ipAddrController, byte addressSlave, bool isEnableSwitch)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                // Does nothing when the pair is not registered or SetInfoController has not yet
                // created its InfoController.
                var firstOrDefault = _listInfoConnection.FirstOrDefault(x => x.IpAddressController == ipAddrController && x.AddressSlave == addressSlave);
                if (firstOrDefault?.InfoController != null)
                {
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        firstOrDefault.InfoController.IsEnableFunction = isEnableSwitch;
                    }
                    finally
                    {
                        _lockConnection.ExitWriteLock();
                    }
                }
            }
            finally
            {
                _lockConnection.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// システムを終了するので、データを削除
        /// </summary>
        public void Clear()
        {
            // The three locks are always taken in this order and held together, so the lists they
            // guard are cleared as one step.
            _lockConnection.EnterWriteLock();
            _lockNotSupported.EnterWriteLock();
            _lockInformationConnectionTarget.EnterWriteLock();
            try
            {
                _listInfoConnection.Clear();
                _autoConnectedConnctionMachines.Clear();
                _listNotSupportedMachines.Clear();
                _connectionFailureMachines.Clear();
                _selectingInformationConnectionTarget.Clear();
            }
            finally
            {
                _lockConnection.ExitWriteLock();
                _lockNotSupported.ExitWriteLock();
                _lockInformationConnectionTarget.ExitWriteLock();
            }
        }

        /// <summary>
        /// コントローラーの名前を作成
        /// </summary>
        /// <param name="infoSlaveMachine">スレーブ機器情報</param>
        /// <param name="ipAddressController">コントローラーのIPアドレス</param>
        /// <returns>IPアドレスとスレーブ機器の番号・名前からなる表示名</returns>
        internal static string CreateSlaveMachineNameText(InformationSlaveMachine infoSlaveMachine, string ipAddressController)
        {
            StringBuilder stringBuilder = new();

            // Without an IP the text starts at the bracket, as "[number name]". With one it reads
            // "ip [number name]".
            if (!string.IsNullOrEmpty(ipAddressController))
            {
                stringBuilder.Append(ipAddressController);
                stringBuilder.Append(" ");
            }

            string strAdr = ConvertTextData.GetTextNumberSlaveMachine(infoSlaveMachine.AddressSlave);
            stringBuilder.Append($"[{strAdr} {infoSlaveMachine.NameDevice}]");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// 接続マネージャからの接続クローズ時のリソース解放
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Disposableパターン
        /// </summary>
        /// <param name="disposing">マネージドリソースを解放するかどうか</param>
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing once the flag is set.
            if (!_disposed)
            {
                if (disposing)
                {
                    // マネージドリソースの解放
                    _lockConnection?.Dispose();
                    _lockFailure?.Dispose();
                    _lockNotSupported?.Dispose();
                }

                _disposed = true;
            }
        }
        #endregion
    }
}
