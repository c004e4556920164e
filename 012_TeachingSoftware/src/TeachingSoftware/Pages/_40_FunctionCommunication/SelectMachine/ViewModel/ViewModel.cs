using BranoFen.Windows.ElephantGui;
using ConnectionManagerCon =  TeachingSoftware.Services._40_FunctionCommunication.TypeCon.ConnectionManager;
using ConnectionManagerSel =  TeachingSoftware.Services._40_FunctionCommunication.TypeSel.ConnectionManagerSel;
using System.Linq;
using TeachingSoftware.Services;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

namespace TeachingSoftware.Pages._40_FunctionCommunication.SelectMachine.ViewModel;

/// <summary>
///     接続マシンの状態画面のViewModel
/// </summary>
public class ConnectionMachineViewModel : IDisposable
{
    /// <summary>
    ///     プログレスバーの最大進捗値
    /// </summary>
    private const int MaximumProgress = 100;
    #region インスタンス
    private readonly AutomaticConnectionService _automaticConnectionService;
    private readonly ControllerSearchService _controllerSearchService;
    private readonly ControllerSearchDataManager _controllerSearchDataManager;
    private readonly InfoConnectionService _conInfoConnectionService;
    private readonly Services._40_FunctionCommunication.TypeSel.InfoConnectionService _selInfoConnectionService;
    /// <summary>
    /// Both managers are shared singletons. Connection counts and states read here reflect every
    /// user of those instances, not only this view.
    /// </summary>
    private readonly ConnectionManagerCon _conConnectionManager = ConnectionManagerCon.Instance;
    private readonly ConnectionManagerSel _selConnectionManager = ConnectionManagerSel.Instance;
    private readonly AuthenticationStateManager _stateManager;
    #endregion
    #region プロパティ
    /// <summary>
    ///     プログレスバーの説明
    /// </summary>
    public string ProgressText { get; private set; } = string.Empty;

    /// <summary>
    ///     プログレスバーの進捗状況
    /// </summary>
    public double Progress { get; private set; }

    /// <summary>
    ///     DataGridのデータソース
    /// </summary>
    public List<DataGridConnectionStatus> DataGridConnectionStatuses { get; private set; } = new List<DataGridConnectionStatus>();
    #endregion
    #region 内部使用インスタンス
    /// <summary>
    ///     データ更新のタイマー
    /// </summary>
    private System.Timers.Timer _timerUpdateData = new System.Timers.Timer(300);
    #endregion
    #region イベント
    /// <summary>
    ///     値変更イベント
    /// </summary>
    public event EventHandler<EventArgs>? OnChanged;
    #endregion
    #region コンストラクタ
    /// <summary>
    ///     ConnectionMachineViewModelのコンストラクタ
    /// </summary>
    /// <param name="automaticConnectionService"></param>
    /// <param name="controllerSearchService"></param>
    /// <param name="controllerSearchDataManager"></param>
    /// <param name="conInfoConnectionService"></param>
    /// <param name="selInfoConnectionService"></param>
    /// <param name="stateManager"></param>
    public ConnectionMachineViewModel(AutomaticConnectionService automaticConnectionService,
        ControllerSearchService controllerSearchService, ControllerSearchDataManager controllerSearchDataManager, 
        InfoConnectionService conInfoConnectionService, Services._40_FunctionCommunication.TypeSel.InfoConnectionService selInfoConnectionService,
        AuthenticationStateManager stateManager)
    {
        _automaticConnectionService = automaticConnectionService;
        // Each new connection run raises this event, and the handler resets progress and the grid
        // through Initialize.
        _automaticConnectionService.StartedConnecting += _automaticConnectionService_StartedConnecting;
        _controllerSearchService = controllerSearchService;
        _controllerSearchDataManager = controllerSearchDataManager;
        _conInfoConnectionService = conInfoConnectionService;
        _selInfoConnectionService = selInfoConnectionService;
        _stateManager = stateManager;
        Initialize();
    }
    #endregion
    #region メソッド
    /// <summary>
    ///     初期化
    /// </summary>
    private void Initialize()
    {
        // The Elapsed handler is detached first so that it is not attached again on top of itself.
        // Without this, each restart would add another handler and every tick would update the
        // data several times. The timer is also stopped before the fresh start below.
        _timerUpdateData.Elapsed -= _timerUpdateData_Elapsed;
        _timerUpdateData.Stop();
        //進捗初期化
        Progress = 0;
        //DataGridのデータソース初期化
        DataGridConnectionStatuses.Clear();
        //タイマー設定
        _timerUpdateData.Elapsed += _timerUpdateData_Elapsed;
        // From here the grid and progress are refreshed every 300 ms until Progress reaches
        // MaximumProgress.
        _timerUpdateData.Start();
    }

    /// <summary>
    ///     イベント登録解除
    /// </summary>
    public void Dispose()
    {
        _automaticConnectionService.StartedConnecting -= _automaticConnectionService_StartedConnecting;
        _timerUpdateData.Elapsed -= _timerUpdateData_Elapsed;
        _timerUpdateData.Stop();
    }

    #region イベントハンドラ
    /// <summary>
    ///     接続開始したときのイベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _automaticConnectionService_StartedConnecting(object? sender, EventArgs e)
    {
        Initialize();
    }

    /// <summary>
    ///     経過時間で発動するイベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _timerUpdateData_Elapsed(object? sender, System.Timers.ElapsedEventArgs e)
    {
        // The timer is stopped while the handler runs, so a slow update cannot overlap the next
        // 300 ms tick. Below, it is restarted only while progress is below the maximum, so polling
        // ends once the bar reaches 100.
        _timerUpdateData.Stop();
        //進捗更新
        UpdateProgress();
        //データ更新
        UpdateData();
        //通知
        OnChanged?.Invoke(this, new EventArgs());
        //進捗が最大値でないとき再度タイマーを開始する
        if(Progress != MaximumProgress)
        {
            //タイマー開始
            _timerUpdateData.Start();
        }
    }
    #endregion

    #region プロパティ更新

    /// <summary>
    ///     プログレスバーのプロパティ更新
    /// </summary>
    private void UpdateProgress()
    {
        //ESコンにより検索する進捗率を取得する
        var progressEs = _controllerSearchService.RateProgress;
        var progressConnect = 0;
        //専用コンの進捗
        foreach (var val in _conInfoConnectionService.Progress.Values)
        {
            // Each entry's value is divided by the total number of entries across both services,
            // so the sum is an average over all connections. The division is integer, so with 3
            // entries at 50 each, 50 / 3 = 16 and the sum is 48, not 50. When both dictionaries
            // are empty neither loop runs, so there is no division by zero.
            progressConnect += val / (_conInfoConnectionService.Progress.Count + _selInfoConnectionService.Progress.Count);
        }
        //セレコンの進捗
        foreach (var val in _selInfoConnectionService.Progress.Values)
        {
            progressConnect += val / (_conInfoConnectionService.Progress.Count + _selInfoConnectionService.Progress.Count);
        }
        //進捗を表すプロパティ更新
        Progress = Math.Ceiling((double)((progressEs + progressConnect) / 2));
        // Completion overrides the computed value, because truncation in the averaging above can
        // leave the result just below 100 even when every connection has finished.
        if (_automaticConnectionService.IsCompletedConnecting)
        {
            //接続手順内で例外等の問題がなければ進捗を100％にする
            Progress = MaximumProgress;
        }
        #region 進捗に合わせてバーの下の文章を変える
        // Exactly 100 is the only value that selects a final message. Everything else is treated
        // as still searching or still connecting.
        if (Progress == MaximumProgress)
        {
            //接続手順完了
            if(0 < _conConnectionManager.ConnectionCount || 0 < _selConnectionManager.ConnectionCount)
            {
                //完成
                ProgressText = TeachingSoftware.Properties.ResourceJapanese.MessageCompletedConnectionEstablish;
            }
            else if(0 < _conConnectionManager.ConnectionOptionsConverters.Count)
            {
                //コンバータのみ検出
                ProgressText = string.Format(TeachingSoftware.Properties.ResourceJapanese.HasBeenDetected, TeachingSoftware.Properties.ResourceJapanese.Converter);
            }
            else
            {
                //未完成
                ProgressText = TeachingSoftware.Properties.ResourceJapanese.MessageFailedConnectionEstablish;
            }
        }
        else if(50 <= Progress)
        {
            //接続確立中
            ProgressText = TeachingSoftware.Properties.ResourceJapanese.NowEstablishingConnection;
        }
        else
        {
            //コントローラ検索中
            ProgressText = TeachingSoftware.Properties.ResourceJapanese.NowSearchingForConnection;
        }
        #endregion
    }

    /// <summary>
    ///     DataGridのプロパティ更新
    /// </summary>
    private void UpdateData()
    {
        // A new list is built and assigned at the end in one step, so the page never renders a
        // half-filled list. If nothing has been found yet, the grid becomes empty.
        List<DataGridConnectionStatus> resultData = new List<DataGridConnectionStatus>();
        if (_controllerSearchService.IsHitSearched())
        {
            //情報が取得されているとき
            try
            {
                //専用コンの情報取得
                foreach (var val in _controllerSearchDataManager.ConControllerSearchResultDatas)
                {
                    // Each parent unit's row is added before its child rows, so children appear
                    // directly under their parent in the grid.
                    foreach(var infSlave in val.InformationSlaveMachines)
                    {
                        resultData.Add(new DataGridConnectionStatus()
                        {
                            IpAddress = val.IpAddress,
                            ControllerNumber = ApplicationControlGui.GetNumberController(infSlave.AddressSlave, infSlave.TypeMachine),
                            ControllerName = GetNameController(val.IpAddress, infSlave.AddressSlave),
                            Result = (int)GetConnectionResultLevel(val.IpAddress, infSlave.AddressSlave),
                            Message = GetMessage(val.IpAddress, infSlave.AddressSlave)
                        });
                        // Child units carry only an address, so their machine type is derived from
                        // that address instead of being read from the search data.
                        foreach(var addressSlave in infSlave.ListSlaveAddressChildren)
                        {
                            //子機の情報を格納する
                            resultData.Add(new DataGridConnectionStatus()
                            {
                                IpAddress = val.IpAddress,
                                ControllerNumber = ApplicationControlGui.GetNumberController(addressSlave, ApplicationControlGui.GetTypeSlaveMachine(addressSlave)),
                                ControllerName = GetNameController(val.IpAddress, addressSlave),
                                Result = (int)GetConnectionResultLevel(val.IpAddress, addressSlave),
                                Message = GetMessage(val.IpAddress, addressSlave)
                            });
                        }
                    }
                }
                //セレコンの情報取得
                foreach (var val in _controllerSearchDataManager.SelControllerSearchResultDatas)
                {
                    //格納
                    resultData.Add(new DataGridConnectionStatus()
                    {
                        IpAddress = val.IpAddress,
                        ControllerNumber = string.Empty,
                        ControllerName = val.NameDevice,
                        Result = (int)GetConnectionResultLevelSel(val.IpAddress),
                        Message = GetMessageSel(val.IpAddress)
                    });
                }
            }
            catch (Exception error)
            {
                // An exception ends the filling early. Rows added before it are still assigned and
                // shown. Hex conversion failures and an empty unit list in GetNameController land
                // here.
                Console.WriteLine(error.ToString());
            }
        }
        //DataGridのデータソース更新
        DataGridConnectionStatuses = resultData;
    }


    /// <summary>
    ///     名前取得
    /// </summary>
    /// <param name="ipAddressSearch"></param>
    /// <param name="addressSlaveSearch"></param>
    /// <returns></returns>
    private string GetNameController(string ipAddressSearch, string addressSlaveSearch)
    {
        //表示する名前
        var displayName = string.Empty;
        //16進数の数値 へ変換
        var addressSlave = Convert.ToByte(addressSlaveSearch, 16);
        //ユーザID取得
        var userId = _conConnectionManager.GetIdTargetFunc(ipAddressSearch, addressSlave);
        // The branch order is the same in GetNameController, GetConnectionResultLevel and
        // GetMessage: connected by this user, then failed or unsupported, then raw search data.
        // Keep them in step so the name, level and message of a row agree.
        if (_conConnectionManager.CheckIsUsedControllerByMyself(userId))
        {
            //接続に成功している場合
            //コントローラ情報の取得
            var infoController = _conConnectionManager.GetInfoController(ipAddressSearch, addressSlave);
            if (infoController != null)
            {
                //表示する名前変更
                displayName = infoController.NameDevice;
            }
        }
        else if(_conConnectionManager.CheckIsNotSupportedController(ipAddressSearch, addressSlave))
        {
            //未対応コントローラ情報取得
            var infoController = _conConnectionManager.GetInfoControllerNotSupport(ipAddressSearch, addressSlave);
            if(infoController != null)
            {
                displayName = infoController.NameDevice;
            }
        }
        else
        {
            //基本情報取得
            var infoMachine = _controllerSearchDataManager.ConControllerSearchResultDatas.FirstOrDefault(x => x.IpAddress == ipAddressSearch);
            if (infoMachine != null)
            {
                //コントローラ情報取得
                var infoController = infoMachine.InformationSlaveMachines.FirstOrDefault(y => y.AddressSlave == addressSlaveSearch);
                if (infoController == null)
                {
                    //子機のコントローラ情報取得
                    infoController = infoMachine.InformationSlaveMachines.First();
                    for (var index = 0; index < infoController.ListSlaveAddressChildren.Count; index++)
                    {
                        if (infoController.ListSlaveAddressChildren[index] == addressSlaveSearch)
                        {
                            // ListSlaveAddressChildren and ListInformationSlaveMachineChild are
                            // read with the same index, so the two lists must stay aligned entry
                            // for entry.
                            displayName = infoController.ListInformationSlaveMachineChild[index].NameDevice;
                            break;
                        }
                    }
                }
                else
                {
                    //親機のコントローラ情報取得
                    if(infoController.NameDevice != TeachingSoftware.Properties.ResourceJapanese.Converter && (infoController.AddressSlave == "3B" || infoController.AddressSlave == "3C"))
                    {
                        // A unit at address 3B or 3C that is not itself named as the converter is
                        // shown with the converter name in front, joined by a half-width space.
                        displayName = string.Join(TeachingSoftware.Properties.ResourceNotLanguage.HalfSpace, TeachingSoftware.Properties.ResourceJapanese.Converter, infoController.NameDevice);
                    }
                    else
                    {
                        displayName = infoController.NameDevice;
                    }
                }
            }
        }
        // An empty name is returned when no source yields a name or the looked-up info is null.
        return displayName;
    }

    /// <summary>
    ///     結果区分取得
    /// </summary>
    /// <param name="ipAddressSearch"></param>
    /// <param name="addressSlaveSearch"></param>
    /// <returns></returns>
    private TeachingSoftware.Shared.ConnectionResultLevel GetConnectionResultLevel(string ipAddressSearch, string addressSlaveSearch)
    {
        //区分
        var result = TeachingSoftware.Shared.ConnectionResultLevel.None;
        // The address is parsed as hexadecimal, so "3B" becomes 59. A non-hex string, or a value
        // above FF, throws, and UpdateData catches it.
        var addressSlave = Convert.ToByte(addressSlaveSearch, 16);
        //ユーザID
        var userId = _conConnectionManager.GetIdTargetFunc(ipAddressSearch, addressSlave);
        if (_conConnectionManager.CheckIsUsedControllerByMyself(userId))
        {
            //自分で使用しているとき
            if (_stateManager.CheckUsingController(userId))
            {
                //他のユーザーが使用しているとき => 警告
                result = TeachingSoftware.Shared.ConnectionResultLevel.Warning;
            }
            else
            {
                //他のユーザーが使用していないとき => 成功
                result = TeachingSoftware.Shared.ConnectionResultLevel.Success;
            }
        }
        else if(_conConnectionManager.CheckIsFailureConnectionController(ipAddressSearch, addressSlave))
        {
            //失敗した場合 => 失敗
            result = TeachingSoftware.Shared.ConnectionResultLevel.Failure;
        }
        else if (_conConnectionManager.CheckIsNotSupportedController(ipAddressSearch, addressSlave))
        {
            // Unsupported controllers share the Failure level with failed connections. The message
            // is what tells them apart.
            result = TeachingSoftware.Shared.ConnectionResultLevel.Failure;
        }
        else
        {
            //基本情報取得
            var searchMachineInfo = _controllerSearchDataManager.ConControllerSearchResultDatas.FirstOrDefault(x => x.IpAddress == ipAddressSearch);
            if (searchMachineInfo != null)
            {
                // Only the first unit of a converter type is considered. Children of other units
                // are not resolved here and stay at None.
                var controllerInfo = searchMachineInfo.InformationSlaveMachines.FirstOrDefault(y => y.TypeMachine == TypeSlaveMachine.ConverterWlanBluetooth || y.TypeMachine == TypeSlaveMachine.ConverterEthernetRs485);
                if (controllerInfo != null)
                {
                    // The converter itself is not a connection target, so it is reported as
                    // NotConnection. GetMessage gives it an empty message.
                    if (controllerInfo.AddressSlave == addressSlaveSearch)
                    {
                        //親機である 
                        result = TeachingSoftware.Shared.ConnectionResultLevel.NotConnection;
                    }
                    else
                    {
                        // Only the WLAN/Bluetooth converter lists supported children. Under an
                        // Ethernet/RS485 converter a child keeps the None level.
                        if (controllerInfo.TypeMachine == TypeSlaveMachine.ConverterWlanBluetooth)
                        {
                            //通信線混在の子機のコントローラ取得
                            var controllerChild = controllerInfo.ListInformationSlaveMachineChild.FirstOrDefault(z => z.AddressSlave == addressSlaveSearch);
                            if (controllerChild != null)
                            {
                                // A supported child is reachable but not yet connected. An
                                // unsupported one is reported as a failure, matching the
                                // unsupported message in GetMessage.
                                if (controllerChild.IsSupport)
                                {
                                    result = TeachingSoftware.Shared.ConnectionResultLevel.NotConnection;
                                }
                                else
                                {
                                    result = TeachingSoftware.Shared.ConnectionResultLevel.Failure;
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    ///     メッセージ取得
    /// </summary>
    /// <param name="ipAddressSearch"></param>
    /// <param name="addressSlaveSearch"></param>
    /// <returns></returns>
    private string GetMessage(string ipAddressSearch, string addressSlaveSearch)
    {
        // This default message is kept for any address that no branch below matches, including one
        // whose IP is missing from the search results.
        var result = TeachingSoftware.Properties.ResourceJapanese.MessageTargetConnectionMachine;
        //16進数の数値 へ変更
        var addressSlave = Convert.ToByte(addressSlaveSearch, 16);
        //ユーザID取得
        var userId = _conConnectionManager.GetIdTargetFunc(ipAddressSearch, addressSlave);
        if (_conConnectionManager.CheckIsUsedControllerByMyself(userId))
        {
            if (_stateManager.CheckUsingController(userId))
            {
                // Connected but also in use by another user. The in-use marker is appended to the
                // success message through the format resource, matching the Warning level.
                result = string.Format(TeachingSoftware.Properties.ResourceNotLanguage.FormatTitleApplicationSetting, TeachingSoftware.Properties.ResourceJapanese.MessageConnectSuccess, "使用中");
            }
            else
            {
                result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectSuccess;
            }
        }
        else if(_conConnectionManager.CheckIsFailureConnectionController(ipAddressSearch, addressSlave))
        {
            result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectFailure;
        }
        else if (_conConnectionManager.CheckIsNotSupportedController(ipAddressSearch, addressSlave))
        {
            result = TeachingSoftware.Properties.ResourceJapanese.MessageNotSupported;
        }
        else
        {
            //存在している基本情報取得
            var searchMachineInfo = _controllerSearchDataManager.ConControllerSearchResultDatas.FirstOrDefault(x => x.IpAddress == ipAddressSearch);
            if (searchMachineInfo != null)
            {
                //コントローラ取得
                var controllerInfo = searchMachineInfo.InformationSlaveMachines.FirstOrDefault(y => y.TypeMachine == TypeSlaveMachine.ConverterWlanBluetooth || y.TypeMachine == TypeSlaveMachine.ConverterEthernetRs485);
                if (controllerInfo != null)
                {
                    // Empty message for the converter itself, matching NotConnection in
                    // GetConnectionResultLevel.
                    if (controllerInfo.AddressSlave == addressSlaveSearch)
                    {
                        //親機である
                        result = string.Empty;
                    }
                    else
                    {
                        if (controllerInfo.TypeMachine == TypeSlaveMachine.ConverterWlanBluetooth)
                        {
                            //通信線混在の子機のコントローラ取得
                            var controllerChild = controllerInfo.ListInformationSlaveMachineChild.FirstOrDefault(z => z.AddressSlave == addressSlaveSearch);
                            if (controllerChild != null)
                            {
                                if (controllerChild.IsSupport)
                                {
                                    // A supported child under a WLAN/Bluetooth converter is told
                                    // it connects when it is selected.
                                    result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectWhenSelectingItem;
                                }
                                else
                                {
                                    result = TeachingSoftware.Properties.ResourceJapanese.MessageNotSupported;
                                }
                            }
                        }
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    ///     結果区分取得
    /// </summary>
    /// <param name="ipAddressSearch"></param>
    /// <returns></returns>
    private TeachingSoftware.Shared.ConnectionResultLevel GetConnectionResultLevelSel(string ipAddressSearch)
    {
        var result = TeachingSoftware.Shared.ConnectionResultLevel.None;
        // Sel controllers are identified by IP address alone, with no slave address. So each one
        // gives exactly one row with an empty controller number.
        if(_selConnectionManager.CheckIsUsedControllerByMyself(ipAddressSearch))
        {
            // Connected by this user but in use by another gives Warning, the same rule as for the
            // other controller type.
            if (_stateManager.CheckUsingControllerSel(ipAddressSearch))
            {
                result = TeachingSoftware.Shared.ConnectionResultLevel.Warning;
            }
            else
            {
                result = TeachingSoftware.Shared.ConnectionResultLevel.Success;
            }
        }
        else if(_selConnectionManager.CheckIsFailureConnectionController(ipAddressSearch))
        {
            result = TeachingSoftware.Shared.ConnectionResultLevel.Failure;
        }
        // None is returned when the controller is neither connected nor failed.
        return result;
    }

    /// <summary>
    ///     メッセージ取得
    /// </summary>
    /// <param name="ipAddressSearch"></param>
    /// <returns></returns>
    private string GetMessageSel(string ipAddressSearch)
    {
        var result = TeachingSoftware.Properties.ResourceJapanese.MessageTargetConnectionMachine;
        // The branches must match GetConnectionResultLevelSel so a row's message agrees with its
        // level.
        if (_selConnectionManager.CheckIsUsedControllerByMyself(ipAddressSearch))
        {
            //接続に成功しているとき
            result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectSuccess;
            if (_stateManager.CheckUsingControllerSel(ipAddressSearch))
            {
                //他のユーザーが使用しているとき
                result = string.Format(TeachingSoftware.Properties.ResourceNotLanguage.FormatTitleApplicationSetting, TeachingSoftware.Properties.ResourceJapanese.MessageConnectSuccess, "使用中");
            }
            else
            {
                result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectSuccess;
            }
        }
        else if(_selConnectionManager.CheckIsFailureConnectionController(ipAddressSearch))
        {
            result = TeachingSoftware.Properties.ResourceJapanese.MessageConnectFailure;
        }
        // The default target message stays when the controller is neither connected nor failed.
        return result;
    }
    #endregion

    #endregion

    /// <summary>
    ///     プログレスバー用のIndexを定義した区分
    /// </summary>
    private enum ProgressIndex
    {
        /// <summary>
        ///     コントローラ検索時のPI
        /// </summary>
        Search = 0,
        /// <summary>
        ///     接続後
        /// </summary>
        ConnectionAfter = 1
    }
}

/// <summary>
///     コントローラステータスのDataGridに表示する情報
/// </summary>
public class DataGridConnectionStatus
{
    /// <summary>
    ///     Ipアドレス
    /// </summary>
    public string IpAddress { get; set; } = null!;
    /// <summary>
    ///     コントローラ番号
    /// </summary>
    public string ControllerNumber { get; set; } = null!;
    /// <summary>
    ///     コントローラ名　
    /// </summary>
    public string ControllerName { get; set; } = null!;
    /// <summary>
    ///     結果
    /// </summary>
    public int Result { get; set; }
    /// <summary>
    ///     メッセージ内容
    /// </summary>
    public string Message { get; set; } = null!;
}
/// <summary>
///     選択画面
/// </summary>
public class DataGridSelectionMachine
{
    /// <summary>
    ///     ユーザID
    /// </summary>
    public ushort Id { get; set; }
    /// <summary>
    ///     接続状態
    /// </summary>
    public string Type { get; set; } = null!;
    /// <summary>
    ///     システム
    /// </summary>
    public string NameSystem { get; set; } = null!;
    /// <summary>
    ///     工程
    /// </summary>
    public string NameUser { get; set; } = null!;
    /// <summary>
    ///     Ipアドレス
    /// </summary>
    public string IpAddress { get; set; } = null!;
    /// <summary>
    ///     シリアルコード
    /// </summary>
    public string CodeSerial { get; set; } = null!;
    /// <summary>
    ///     使用状態
    /// </summary>
    public string OperatingStatus { get; set; } = null!;
    /// <summary>
    ///     キーワード
    /// </summary>
    public string Keyword { get; set; } = null!;
    /// <summary>
    ///     使用ユーザー
    /// </summary>
    public string OperatingUser { get; set; } = null!;
    public byte Address { get; set; }
    /// <summary>
    ///     ポート番号
    /// </summary>
    public ushort PortNumber { get; set; }
    public bool IsConverter { get; set; }
    public int? AxisNumberWithConverter { get; set; }
}
/// <summary>
///     選択画面DataGridに表示する情報
/// </summary>
public class DataGridSelectionMachinesHolding
{
    /// <summary>
    ///     データソース
    /// </summary>
    public List<DataGridSelectionMachine> DataGrid { get; set; } = new List<DataGridSelectionMachine>();
}
/// <summary>
///     IPアドレスのコンボボックスに表示するデータ
/// </summary>
public class ItemFilterIpAddress
{
    /// <summary>
    ///     ID
    /// </summary>
    public double Id { get; }
    /// <summary>
    ///     IPアドレス
    /// </summary>
    public string IpAddress { get; }
    /// <summary>
    ///     コンストラクタ
    /// </summary>
    /// <param name="id"></param>
    /// <param name="ipAddress"></param>
    public ItemFilterIpAddress(double id, string ipAddress)
    {
        Id = id;
        IpAddress = ipAddress;
    }
}
public class ItemFilterKeyword
{
    /// <summary>
    ///     ID
    /// </summary>
    public double Id { get; }
    /// <summary>
    ///     キーワード
    /// </summary>
    public string Keyword { get; }
    /// <summary>
    ///     コンストラクタ
    /// </summary>
    /// <param name="id"></param>
    /// <param name="keyword"></param>
    public ItemFilterKeyword(double id, string keyword)
    {
        Id = id;
        Keyword = keyword;
    }
}
