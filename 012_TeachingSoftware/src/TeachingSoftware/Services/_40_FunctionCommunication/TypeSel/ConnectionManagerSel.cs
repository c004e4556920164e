using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeSel
{
    /// <summary>
    /// コネクションを管理する管理者
    /// </summary>
    public class ConnectionManagerSel
    {
        /// <summary>
        /// シングルトンインスタンス
        /// </summary>
        private static ConnectionManagerSel? _instance;

        /// <summary>
        /// 接続リストの件数
        /// </summary>
        public int ConnectionCount
        {
            // The count is taken under the read lock but can change as soon as the lock is
            // released, so treat it as a snapshot only.
            get
            {
                _lockConnection.EnterReadLock();
                try
                {
                    return _listInfoConnectionSel.Count;
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// 接続リスト
        /// </summary>
        private readonly List<InfoConnectionSel> _listInfoConnectionSel = new List<InfoConnectionSel>();

        /// <summary>
        /// 接続失敗したの接続先リスト
        /// </summary>
        private readonly List<InfoConnectionSel> _connectionFailureMachines = new();

        /// <summary>
        /// 接続失敗したの接続先情報
        /// </summary>
        public List<InfoConnectionSel> ConnectionFailureMachines
        {
            get
            {
                _lockFailure.EnterReadLock();
                try
                {
                    // Returns a copy of the list so callers can iterate without holding
                    // _lockFailure. The entries are the same objects as in the stored list.
                    return new List<InfoConnectionSel>(_connectionFailureMachines);
                }
                finally
                {
                    _lockFailure.ExitReadLock();
                }
            }
        }

        /// <summary>
        /// 接続時利用するコントローラのIPアドレス
        /// </summary>
        public String IpAddressFromConnectPage { get; set; } = String.Empty;

        /// <summary>
        /// 接続時利用するコントローラのポート番号
        /// </summary>
        public UInt16 PortNumberFromConnectPage { get; set; }

        /// <summary>
        /// 表示アイコンで使用する正機のコントローラ名称
        /// </summary>
        public String NameControllerFromConnectPage { get; set; } = String.Empty;

        /// <summary>
        /// 排他用ロックオブジェクト
        /// </summary>
        private readonly ReaderWriterLockSlim _lockConnection = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        /// <summary>
        /// 排他用ロックオブジェクト
        /// </summary>
        private readonly ReaderWriterLockSlim _lockFailure = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        /// <summary>
        /// アプリケーション起動時に自動接続した接続先リスト
        /// </summary>
        private readonly List<InfoConnectionSel> _autoConnectedConnctionMachines = new List<InfoConnectionSel>();

        /// <summary>
        /// コネクション管理者のインスタンス(コンストラクタ)
        /// </summary>
        private ConnectionManagerSel() { }

        /// <summary>
        /// Created on first access. The constructor is private, so every caller shares this one
        /// manager.
        /// </summary>
        public static ConnectionManagerSel Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ConnectionManagerSel();
                return _instance;
            }
        }

        /// <summary>
        /// 接続リストに情報を登録する
        /// </summary>
        public void RegisterInfoConnection(String ipAddress, UInt16 portNumber)
        {
            _lockConnection.EnterWriteLock();
            try
            {
                // Entries are unique by address and port together. The same address on a second
                // port gets its own entry.
                InfoConnectionSel? value = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddress && x.PortNumber == portNumber);

                if (value == null)
                {
                    _listInfoConnectionSel.Add(new InfoConnectionSel { IpAddressController = ipAddress, PortNumber = portNumber });
                }
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }

            // Runs after _lockConnection is released, so this method never holds both locks.
            // Between the two steps a reader can briefly see the same address in both lists.
            RemoveFailureInfoConnection(ipAddress, portNumber);//登録した場合は失敗リストから削除する
        }

        /// <summary>
        /// 接続リストから情報を削除する
        /// </summary>
        public void RemoveInfoConnection(String ipAddress)
        {
            _lockConnection.EnterWriteLock();
            try
            {
                // Matches on address alone and removes only the first match. Other entries for the
                // same address on other ports stay in the list.
                InfoConnectionSel? value = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddress);

                if (value != null)
                    _listInfoConnectionSel.Remove(value);
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// 接続リストに情報を登録するとき失敗した場合の情報をリストに登録する
        /// </summary>
        public void RegisterFailureInfoConnection(String ipAddress, UInt16 portNumber)
        {
            _lockFailure.EnterWriteLock();
            try
            {
                // A repeated failure for the same address and port is recorded once.
                InfoConnectionSel? value = _connectionFailureMachines.FirstOrDefault(x => x.IpAddressController == ipAddress && x.PortNumber == portNumber);

                if (value == null)
                {
                    _connectionFailureMachines.Add(new InfoConnectionSel { IpAddressController = ipAddress, PortNumber = portNumber });
                }
            }
            finally
            {
                _lockFailure.ExitWriteLock();
            }
        }

        /// <summary>
        /// 接続失敗したの接続先リストからを削除する
        /// </summary>
        public void RemoveFailureInfoConnection(String ipAddress, UInt16 portNumber)
        {
            _lockFailure.EnterWriteLock();
            try
            {
                // portNumber is not compared here. The first failure entry with this address is
                // removed, whatever its port.
                InfoConnectionSel? value = _connectionFailureMachines.FirstOrDefault(x => x.IpAddressController == ipAddress);

                if (value != null)
                    _connectionFailureMachines.Remove(value);
            }
            finally
            {
                _lockFailure.ExitWriteLock();
            }
        }

        /// <summary>
        /// アプリケーション起動時のコネクション管理者のインスタンスに自動接続した接続先情報を設定する
        /// </summary>
        public void SetAutoConnectedConnectionMachine()
        {
            _lockConnection.EnterWriteLock();
            try
            {
                // Copies the current entries into the startup snapshot. They are the same objects,
                // so later SetIdTargetRoute or SetIdTargetFunc changes also show in the snapshot.
                _autoConnectedConnctionMachines.Clear();
                _autoConnectedConnctionMachines.AddRange(_listInfoConnectionSel);
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// 指定されたスレーブが既に使用されているかどうかを確認
        /// </summary>
        public Boolean CheckIsUsedController(String ipAddrController, Byte addressSlave)
        {
            Boolean isUsedController = false;//このアプリの使用コントローラ以外は全てFalseを返す

            return isUsedController;
        }

        /// <summary>
        /// 外部機能が既に使用されているかどうかを確認(IdTargetFunc指定)
        /// </summary>
        public Boolean CheckIsUsedControllerByMyself(UInt16 idTargetFunc)
        {
            Boolean isUsedController = false;

            // 自己通信管理オブジェクト管理リストに接続リストの設定情報が登録済みか確認する
            _lockConnection.EnterReadLock();
            try
            {
                // New entries have IdTargetFunc 0 until SetIdTargetFunc runs, so asking for 0
                // matches any entry not yet assigned.
                if (_listInfoConnectionSel.Any(x => x.IdTargetFunc == idTargetFunc))
                    {
                        isUsedController = true;
                    }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return isUsedController;
        }

        /// <summary>
        /// 指定された外部機能が既に使用されているかどうかを確認(IPアドレス指定)
        /// </summary>
        public Boolean CheckIsUsedControllerByMyself(String ipAddrController)
        {
            Boolean isUsedController = false;

            // 自己通信管理オブジェクト管理リストに接続リストの設定情報が登録済みか確認する
            _lockConnection.EnterReadLock();
            try
            {
                if (_listInfoConnectionSel.Any(x => x.IpAddressController == ipAddrController))
                {
                    isUsedController = true;
                }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return isUsedController;
        }

        /// <summary>
        /// 指定された外部機能が接続に失敗した外部機能かどうかを確認
        /// </summary>
        public Boolean CheckIsFailureConnectionController(String ipAddrController)
        {
            // 接続失敗リストに接続リストの設定情報が登録済みか確認する
            _lockFailure.EnterReadLock();
            try
            {
                // Matches on address alone, so a failure on any port counts.
                return _connectionFailureMachines.Any(x => x.IpAddressController == ipAddrController);
            }
            finally
            {
                _lockFailure.ExitReadLock();
            }
        }

        /// <summary>
        /// 現在接続中の外部機能のIdTargetFuncをすべて取得する
        /// </summary>
        public List<UInt16> GetListIdTargetFunc()
        {
            // Has one value per entry in list order. Unassigned entries give 0, and repeated
            // values are kept.
            List<UInt16> idTargetFuncList = new List<UInt16>();
            _lockConnection.EnterReadLock();
            try
            {
                foreach (var item in _listInfoConnectionSel)
                {
                    idTargetFuncList.Add(item.IdTargetFunc);
                }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return idTargetFuncList;
        }

        /// <summary>
        /// 現在接続中の外部機能のIdTargetFuncをすべて取得する(指定されたアドレスから)
        /// </summary>
        public List<UInt16> GetListIdTargetFunc(string ipAddress)
        {
            List<UInt16> idTargetFuncList = new List<UInt16>();
            _lockConnection.EnterReadLock();
            try
            {
                foreach (var item in _listInfoConnectionSel)
                {
                    if (item.IpAddressController == ipAddress)
                    {
                        idTargetFuncList.Add(item.IdTargetFunc);
                    }
                }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return idTargetFuncList;
        }

        /// <summary>
        /// 現在接続情報からメインコントローラの特別処理IDを取得（シンクロ機能で使用）
        /// </summary>
        public UInt16? GetIdTargetRouteReserveded(String ipAddrController)
        {
            _lockConnection.EnterReadLock();
            try
            {
                // Returns null when no entry has this address. This lets callers tell "not
                // connected" apart from a stored route ID of 0.
                var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                return connection?.IdTargetRoute;
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }
        }

        /// <summary>
        /// 現在接続情報から指定した接続先のメインコントローラのIdTargetRouteを取得
        /// </summary>
        public UInt16 GetIdTargetRoute(String ipAddrController)
        {
            // Returns 0 both for an unknown address and for an entry whose route ID is 0. Use
            // GetIdTargetRouteReserveded when the two must be told apart.
            UInt16 idTargetRoute = 0;

            // The check and the lookup below take the read lock separately. The entry can be
            // removed in between, which is why the null check is still needed.
            if (CheckIsUsedControllerByMyself(ipAddrController))
            {
                _lockConnection.EnterReadLock();
                try
                {
                    var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                    if (connection != null)
                    {
                        idTargetRoute = connection.IdTargetRoute;
                    }
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }

            return idTargetRoute;
        }

        /// <summary>
        /// 現在接続情報から指定した接続先のメインコントローラのIdTargetFuncを取得
        /// </summary>
        public UInt16 GetIdTargetFunc(String ipAddrController)
        {
            UInt16 idTargetFuncList = 0;

            if (CheckIsUsedControllerByMyself(ipAddrController))
            {
                _lockConnection.EnterReadLock();
                try
                {
                    var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                    if (connection != null)
                    {
                        idTargetFuncList = connection.IdTargetFunc;
                    }
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }

            return idTargetFuncList;
        }

        /// <summary>
        /// 現在接続中のIPアドレスを取得
        /// </summary>
        internal String GetIpAddressController(ushort idTargetFunc)
        {
            // Returns an empty string when no entry matches.
            string ipAddressController = String.Empty;
            if (CheckIsUsedControllerByMyself(idTargetFunc))
            {
                _lockConnection.EnterReadLock();
                try
                {
                    // Takes the first entry with this IdTargetFunc. With idTargetFunc 0, that is
                    // the first entry not yet assigned.
                    var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IdTargetFunc == idTargetFunc);
                    if (connection != null)
                    {
                        ipAddressController = connection.IpAddressController;
                    }
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }

            return ipAddressController;
        }


        /// <summary>
        /// 現在選択されているコネクションのIpを返す
        /// </summary>
        public List<String> GetInfoConnectedController()
        {
            // One address per entry, so an address connected on two ports appears twice.
            List<String> infoConnectionSelList = new List<String>();
            _lockConnection.EnterReadLock();
            try
            {
                foreach (var item in _listInfoConnectionSel)
                {
                    infoConnectionSelList.Add(item.IpAddressController);
                }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return infoConnectionSelList;
        }


        /// <summary>
        /// 現在選択されているすべてのコネクションの情報を返す
        /// </summary>
        public List<InfoConnectionSel> GetInfoConnectedControllerAll()
        {
            // The list is new, but its entries are the stored objects. Changing their properties
            // bypasses _lockConnection.
            var infoConnectionSelList = new List<InfoConnectionSel>();
            _lockConnection.EnterReadLock();
            try
            {
                foreach (var item in _listInfoConnectionSel)
                {
                    infoConnectionSelList.Add(item);
                }
            }
            finally
            {
                _lockConnection.ExitReadLock();
            }

            return infoConnectionSelList;
        }


        /// <summary>
        /// 現在接続中の外部機能のスレーブ情報を取得
        /// </summary>
        internal BranoFen.Windows.ElephantGui.InformationSlaveMachine? GetInfoController(UInt16 idTargetFunc)
        {
            BranoFen.Windows.ElephantGui.InformationSlaveMachine? infoCotroller = null;
            return infoCotroller;
        }

        /// <summary>
        /// 現在接続中の外部機能のスレーブ情報を取得(IPアドレス指定)
        /// </summary>
        internal InformationSlaveMachine? GetInfoController(String ipAddrController, Byte addressSlave)
        {
            BranoFen.Windows.ElephantGui.InformationSlaveMachine? infoCotroller = null;

            return infoCotroller;
        }

        /// <summary>
        /// リストに登録している情報の取得
        /// </summary>
        internal List<InformationSlaveMachine> GetListInfoController(UInt16 idTargetRoute)
        {
            List<InformationSlaveMachine> listInformationSlaveMachine = new List<InformationSlaveMachine>();


            return listInformationSlaveMachine;
        }

        /// <summary>
        /// アプリケーション起動時のコネクション管理者の情報と現在接続中のコネクション管理者の情報を比較し
        /// 再接続可能なコネクションが存在する場合は情報を返す
        /// </summary>
        public List<InfoConnectionSel> GetDisconnectedAutoConnectedConnectionMachine()
        {
            // Returns an empty list when no snapshot was taken or after Clear.
            _lockConnection.EnterWriteLock();
            var disconnectedAutoConnectmachines = new List<InfoConnectionSel>();
            try
            {
                foreach (var connection in _autoConnectedConnctionMachines)
                {
                    // A snapshot entry counts as connected only if both address and port still
                    // match an entry in the current list.
                    var infoConnection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == connection.IpAddressController && x.PortNumber == connection.PortNumber);
                    if (infoConnection == null)
                    {
                        disconnectedAutoConnectmachines.Add(connection);
                    }
                }
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
            return disconnectedAutoConnectmachines;
        }

        /// <summary>
        /// 外部機能のコネクションに対してメインコントローラのIdTargetRouteを登録する（ルート通信に使用）
        /// </summary>
        public void SetIdTargetRoute(String ipAddrController, UInt16 idTarget)
        {
            // 外部機能のコネクションが存在するか確認
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                // This call takes and releases its own read lock inside the upgradeable lock. It
                // must be released before EnterWriteLock, because NoRecursion forbids entering
                // write mode while holding a read lock.
                if (CheckIsUsedControllerByMyself(ipAddrController))
                {
                    // 外部機能のコネクションの場合、一致する情報を見つけてIdTargetを設定する
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                        if (connection != null)
                        {
                            // Only the first entry with this address is updated. Entries for the
                            // same address on other ports keep their old value.
                            connection.IdTargetRoute = idTarget;
                        }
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
        /// 外部機能のコネクションに対してメインコントローラのIdTargetFuncを登録する（ルート通信に使用）
        /// </summary>
        public void SetIdTargetFunc(String ipAddrController, ushort idTarget)
        {
            // 外部機能のコネクションが存在するか確認
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                // Same lock sequence as SetIdTargetRoute. The read lock taken by the check is gone
                // before the upgrade below.
                if (CheckIsUsedControllerByMyself(ipAddrController))
                {
                    // 外部機能のコネクションの場合、一致する情報を見つけてIdTargetを設定する
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                        if (connection != null)
                        {
                            connection.IdTargetFunc = idTarget;
                        }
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
        /// 接続状態をクリアする（再接続処理で使用）
        /// </summary>
        public void Clear()
        {
            // Lock order is _lockConnection first, then _lockFailure. Any other method that holds
            // both must take them in this order.
            _lockConnection.EnterWriteLock();
            try
            {
                _listInfoConnectionSel.Clear();
                // Clearing the snapshot means GetDisconnectedAutoConnectedConnectionMachine
                // returns nothing until SetAutoConnectedConnectionMachine runs again.
                _autoConnectedConnctionMachines.Clear();
                _lockFailure.EnterWriteLock();
                try
                {
                    _connectionFailureMachines.Clear();
                }
                finally
                {
                    _lockFailure.ExitWriteLock();
                }
            }
            finally
            {
                _lockConnection.ExitWriteLock();
            }
        }

        /// <summary>
        /// 禁止するページにページを追加する 
        /// </summary>
        /// <param name="ipAddrController">対象のIP</param>
        /// <param name="page">禁止にするページ</param>
        public void AddForbiddenPage(string ipAddrController, PageId page)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                if (CheckIsUsedControllerByMyself(ipAddrController))
                {
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                        if (connection != null)
                        {
                            // Duplicates are not checked. Adding the same page twice needs two
                            // RemoveForbiddenPage calls before CheckForbiddenPage reports it
                            // usable again.
                            connection.ListForbiddenPage.Add(page);
                        }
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
        /// 禁止するページのページを外す
        /// </summary>
        /// <param name="ipAddrController">対象のIP</param>
        /// <param name="page">外すページ</param>
        public void RemoveForbiddenPage(string ipAddrController, PageId page)
        {
            _lockConnection.EnterUpgradeableReadLock();
            try
            {
                if (CheckIsUsedControllerByMyself(ipAddrController))
                {
                    _lockConnection.EnterWriteLock();
                    try
                    {
                        var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                        if (connection != null)
                        {
                            // Removes one occurrence only.
                            connection.ListForbiddenPage.Remove(page);
                        }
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
        /// その機能が使用可能な機能かどうかに使用する
        /// </summary>
        /// <param name="ipAddrController">コントローラのIP</param>
        /// <param name="page">チェックする機能</param>
        /// <returns>使用可能ならTrue</returns>
        public bool CheckForbiddenPage(string ipAddrController, PageId page)
        {
            // Also false for an address with no entry, so "not connected" and "forbidden" give the
            // same result.
            bool isUsable = false;
            if (CheckIsUsedControllerByMyself(ipAddrController))
            {
                _lockConnection.EnterReadLock();
                try
                {
                    var connection = _listInfoConnectionSel.FirstOrDefault(x => x.IpAddressController == ipAddrController);
                    if (connection != null)
                    {
                        isUsable = !connection.ListForbiddenPage.Contains(page);
                    }
                }
                finally
                {
                    _lockConnection.ExitReadLock();
                }
            }

            return isUsable;
        }

        /// <summary>
        /// スレーブマシンの名称表記文字列を作成する
        /// </summary>
        /// <param name="infoSlaveMachine">対象のスレーブマシンの情報</param>
        /// <param name="ipAddressController">コントローラのIPアドレス</param>
        /// <returns>作成したスレーブマシンの名称表記文字列</returns>
        internal static String CreateSlaveMachineNameText(BranoFen.Windows.ElephantGui.InformationSlaveMachine infoSlaveMachine, string ipAddressController)
        {
            StringBuilder resultText = new StringBuilder();

            // The address and a space are prefixed only when an address is given. With
            // AddressSlave 3 and no address, the text starts "[軸No.3 ", followed by NameDevice and
            // "]".
            if (!string.IsNullOrEmpty(ipAddressController))
            {
                resultText.Append(ipAddressController);
                resultText.Append(" ");
            }
            resultText.Append("[軸No." + infoSlaveMachine.AddressSlave + " " + infoSlaveMachine.NameDevice + "]");

            return resultText.ToString();
        }
    }
}
