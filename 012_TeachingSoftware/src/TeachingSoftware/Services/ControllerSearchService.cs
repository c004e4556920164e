using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Data._40_FunctionCommunication;
using TeachingSoftware.Data._40_FunctionCommunication.TypeCon;
using TeachingSoftware.CALLANO_Expand.FunctionCommunication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Services;

public class ControllerSearchService
{
    private readonly ControllerSearchDataManager _controllerSearchDataManager;
    private readonly ApplicationControlService _applicationControlService;
    private readonly CommunicationEtherManagement _communicationEtherManagement;
    private readonly ISettingsService _settingsService;

    // AnalysisMethodのキー
    private AnalysisMethodKey? _analysisMethodKeySearch;
    /// <summary>
    /// The empty default handler means raising the event never needs a null check.
    /// </summary>
    public event EventHandler<ReceivedResultSearchEventArgs> ReceivedResultSearch = (obj, e) => { };

    // 接続検索や切断を処理中かどうか
    public bool IsSearching { get; private set; } = false;
    public int RateProgress { get; private set; } = 0;

    public ControllerSearchService(
        ControllerSearchDataManager controllerSearchDataManager,
        CallanoSupervisionManager callanoSupervisionManager,
        ISettingsService settingsService)
    {
        _controllerSearchDataManager = controllerSearchDataManager;
        _applicationControlService = callanoSupervisionManager.ApplicationControlService;
        _communicationEtherManagement = callanoSupervisionManager.CommunicationEtherManagement;
        _settingsService = settingsService;
    }

    // 接続検索を行える状態かどうかを調べる
    public async Task<bool> IsEnableSearchingAsync()
    {
        // Settings are reloaded before the check so that the value read reflects the current
        // stored settings.
        await _settingsService.LoadSettingsAsync();
        var settings = await _settingsService.GetSettingsAsync();
        return settings.Communication.IsPortSearchEnabled;
    }

    // 接続検索に必要な設定値を設定する
    public async Task SetSearchParameterAsync()
    {
        var settings = await _settingsService.GetSettingsAsync();
        var returnData = _applicationControlService.ApplicationControlGui.SendRequestMessage(
            ProductSearch.MessageSetSearchParameter,
            null,
            _applicationControlService.ApplicationControlGui.GetIdSequence(),
            settings.Communication.UdpSearchServerPort.ToString(),
            settings.Communication.UdpSearchStartPort.ToString(),
            settings.Communication.UdpSearchPortCount.ToString());
    }

    // 接続検索を開始する
    public void Search()
    {
        // The search runs on a worker thread, so the call returns before IsSearching becomes true.
        Task.Run(() =>
        {
            RateProgress = 0;
            // 通信中のデータをクリア
            StopSearch();
            // 処理メソッドがあれば削除
            if (_analysisMethodKeySearch != null)
            {
                _applicationControlService.ApplicationControlGui.RemoveAnalysisMethod(_analysisMethodKeySearch);
                _analysisMethodKeySearch = null;
            }
            // Contoroller, Gateway, Driverを対象にパラメータ設定
            List<string> systems = new List<string>()
            {
                TypeSlaveMachine.Controller.ToString().ToLower(),
                TypeSlaveMachine.Gateway.ToString().ToLower(),
                TypeSlaveMachine.Driver.ToString().ToLower()
            };
            List<string> devices = new List<string>()
            {
                "EtherNet".ToLower(),
                string.Join(ResourceNotLanguage.Comma, systems)
            };
            // 処理メソッドを登録
            _analysisMethodKeySearch = new AnalysisMethodKey(_applicationControlService.ApplicationControlGui.GetIdSequence());
            
            // The handler must be registered before the request is sent, so the ID sequence is
            // tied to it before any reply can arrive.
            _applicationControlService.ApplicationControlGui.AddAnalysisMethod(
                _analysisMethodKeySearch,
                ExchangeMessageNormalSearch,
                ExchangeMessageErrorSearch);
            // メッセージ送信
            string[] messageResponse = _applicationControlService.ApplicationControlGui.SendRequestMessage(
            ProductSearch.MessageSearchData,
            null,
            _analysisMethodKeySearch.IdSequence,
            devices.ToArray());
            string[]? body = ApplicationControlGui.JudgeExchangeMessage(
                messageResponse,
                ResourceApplicationControl.ResponseProcessing,
                ResourceApplicationControl.ResponseSearch,
                ResourceApplicationControl.ResponseData);
            // 処理開始に失敗した場合
            if(body is null)
            {
                // The key is still set here, so subscribers get a failure notice at 100 percent
                // and the handler is removed.
                FinishedSearch(false);
                return;
            }
            // 処理中であることを設定
            IsSearching = true;
        });
    }

    // IPアドレスの設定から機器接続状態を設定する
    public async Task SetIpAddressAssignmentListAsync()
    {
        var settings = await _settingsService.GetSettingsAsync();
        // IPアドレス設定内容から保持する機器接続状態領域に情報を登録
        foreach (var value in settings.Communication.DirectIpAddresses)
        {
            // IPアドレスを指定したコンバータを設定しているか
            if (value.PortNumber is null)
            {
                // コンバータ機器登録
                List<InformationSlaveMachine> addressesConverter = new List<InformationSlaveMachine>();
                // An address with no port is registered as a fixed converter layout: gateways D0
                // and D1 and the wireless converter at 3C, all offline.
                addressesConverter.Add(new InformationSlaveMachine(
                    null,
                    StatusConnection.OffLine,
                    ((byte)208).ToString(ResourceNotLanguage.Hexa2),
                    true,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    TypeSlaveMachine.Gateway,
                    new List<string>()));

                List<string> addressConverterChildren = new List<string>();
                // Gateway D1 gets sixteen child addresses, 01 to 10 in hexadecimal.
                for (byte address = 1; address <= 16; address++)
                {
                    addressConverterChildren.Add(address.ToString(ResourceNotLanguage.Hexa2));
                }
                addressesConverter.Add(new InformationSlaveMachine(
                    null,
                    StatusConnection.OffLine,
                    ((byte)209).ToString(ResourceNotLanguage.Hexa2),
                    true,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    TypeSlaveMachine.Gateway,
                    addressConverterChildren));
                // コンバータ登録
                addressesConverter.Add(new InformationSlaveMachine(
                    null,
                    StatusConnection.OffLine,
                    "3C",
                    true,
                    ResourceJapanese.Converter,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    TypeSlaveMachine.ConverterWlanBluetooth,
                    new List<string>()));
                // 検索結果要素登録
                _controllerSearchDataManager.RegisterSearchResult(value.IpAddress, addressesConverter);
            }
            else
            {
                // An address with a port is registered through the power overload with empty base
                // and cross codes.
                _controllerSearchDataManager.RegisterSearchResult(value.IpAddress, value.PortNumber.Value, string.Empty, string.Empty);
            }
        }

        // 処理完了とした値を設定
        RateProgress = 100;
    }

    // 接続検索を中止する
    public void StopSearch()
    {
        // 処理メソッドがあれば削除
        if (_analysisMethodKeySearch != null)
        {
            _applicationControlService.ApplicationControlGui.RemoveAnalysisMethod(_analysisMethodKeySearch);
            _analysisMethodKeySearch = null;
        }
        // メッセージ送信
        string[] messageResponseSend = _applicationControlService.ApplicationControlGui.SendRequestMessage(
            ProductSearch.MessageStopSearchData,
            null,
            _applicationControlService.ApplicationControlGui.GetIdSequence(),
            ResourceApplicationControl.OptionTrue);
        string[]? messageBody = ApplicationControlGui.JudgeExchangeMessage(
                messageResponseSend,
                ResourceApplicationControl.ResponseStopped,
                ResourceApplicationControl.ResponseSearch,
                ResourceApplicationControl.ResponseData);
        // 処理中表示を非表示に変更
        IsSearching = false;
        RateProgress = 0;
    }

    // 検索結果を初期化する
    public void ClearSearchResultData()
    {
        _controllerSearchDataManager.Clear();
    }

    // 検索にヒットした表示可能機器が存在しているかどうかを取得する
    public bool IsHitSearched()
    {
        // 検索結果が1件以上表示可能機器があったかどうか
        return (0 < _controllerSearchDataManager.ConControllerSearchResultDatas.Count ||
            0 < _controllerSearchDataManager.SelControllerSearchResultDatas.Count);
    }

    // 接続検索が終了したときの処理
    private void FinishedSearch(bool isResult)
    {
        // Without a key, no search is active, so nothing is notified and only the flag is cleared;
        // this keeps a second completion from notifying again.
        if (_analysisMethodKeySearch is not null)
        {
            // メッセージ受信通知
            OnReceivedResultSearch(isResult, 100);
            // Progress is forced to 100 on both success and failure.
            RateProgress = 100;
            // 処理メソッドがあれば削除
            _applicationControlService.ApplicationControlGui.RemoveAnalysisMethod(_analysisMethodKeySearch);
            _analysisMethodKeySearch = null;
        }
        // 検索動作中でないことを登録
        IsSearching = false;
    }

    // 通常応答のメッセージのイベント処理
    private void ExchangeMessageNormalSearch(InformationMessageNormal message)
    {
        Console.WriteLine(string.Join(" ", message.Message));
        // 検索中の応答メッセージかどうか
        string[]? responseSearching = ApplicationControlGui.JudgeExchangeMessage(
            message.Message,
            ResourceApplicationControl.ResponseSearching,
            ResourceApplicationControl.ResponseSearch,
            ResourceApplicationControl.ResponseData);
        // Each reply is matched first as an interim result and then as completion; any other reply
        // ends the search as failed.
        if (responseSearching is null)
        {
            // 検索終了の応答メッセージかどうか
            string[]? responseSearched = ApplicationControlGui.JudgeExchangeMessage(
                message.Message,
                ResourceApplicationControl.ResponseSearched,
                ResourceApplicationControl.ResponseSearch,
                ResourceApplicationControl.ResponseData);
            if (responseSearched is null)
            {
                // 不明な要求応答受信のため処理中断
                FinishedSearch(false);
            }
            else
            {
                // 処理を実行
                ReceivedMessageSearched();
            }
        }
        else
        {
            // 処理を実行
            ReceivedMessageSearching(message.Message);
        }
    }

    // エラー応答のメッセージのイベント処理
    private void ExchangeMessageErrorSearch(InformationMessageError message)
    {
        // Any error reply ends the search as failed and removes the handler.
        FinishedSearch(false);
    }

    // 検索中のメッセージイベント受信
    private void ReceivedMessageSearching(string[] message)
    {
        // Index 3 holds the comma-separated search payload and index 4 the progress rate; a
        // message with fewer than five fields throws here.
        var searchedAreaInformationEeprom = StringManipulation.DeleteControlCharactors(message[3]);
        if (!string.IsNullOrEmpty(searchedAreaInformationEeprom))
        {
            string[] controllerLists = searchedAreaInformationEeprom.Split(ResourceNotLanguage.Comma);
            TypeSlaveMachine slaveMachineType = TypeSlaveMachine.Undefined;
            List<InformationSlaveMachine> informationSlaveMachine = new List<InformationSlaveMachine>();
            string csvNameDevice = string.Empty;
            string baseCode = string.Empty;
            string crossCode = string.Empty;
            // 見つかったコントローラー情報の個数分処理
            foreach (string controllerList in controllerLists.Skip(1))
            {
                string[] controllerEnumerate = controllerList.Split(ResourceNotLanguage.Semicolon);
                slaveMachineType = InformationSlaveMachine.IdentificationTypeSlaveMachine(controllerEnumerate[5]);
                // Index 10 is read only when present, but indexes 0 to 9 are read unconditionally,
                // so a record with fewer than ten fields throws.
                if (10 < controllerEnumerate.Length)
                {
                    csvNameDevice = controllerEnumerate[10];
                }
                baseCode = controllerEnumerate[2];
                crossCode = controllerEnumerate[9];

                // ControllerSel records build no device tree; only their last power value, base
                // code and cross code are kept for registration below.
                if (slaveMachineType != TypeSlaveMachine.ControllerSel)
                {
                    // Field 0 is a colon-separated address list: the first entry is the controller
                    // itself and the rest are its slaves.
                    List<string> addressesSlave = controllerEnumerate[0].Split(ResourceNotLanguage.Colon).ToList();
                    string addressController = addressesSlave.First();
                    addressesSlave.Remove(addressController);

                    // コントローラ用情報から情報の設定
                    List<string> nameDevices = new List<string>();                                      // 名称種別
                    // Fields 1 to 4 use the same layout as field 0, with the controller's value
                    // first and one value per slave after it, so each list is split the same way.
                    nameDevices.AddRange(controllerEnumerate[2].Split(ResourceNotLanguage.Colon));
                    string nameDevice = nameDevices.First();
                    nameDevices.RemoveAt(0);
                    // コントローラから機器がサポートされているかどうかを取得している
                    List<bool> isSupportDevices = new List<bool>();
                    foreach (string value in controllerEnumerate[1].Split(ResourceNotLanguage.Colon))
                    {
                        // Any value other than "True" or "False" (case-insensitive) makes
                        // Convert.ToBoolean throw, which ends the processing of this message.
                        isSupportDevices.Add(Convert.ToBoolean(value));
                    }
                    bool isSupport = isSupportDevices.First();
                    isSupportDevices.RemoveAt(0);
                    List<string> codeSystems = new List<string>();                                      // コードシステム
                    codeSystems.AddRange(controllerEnumerate[3].Split(ResourceNotLanguage.Colon));
                    string codeSystem = codeSystems.First();
                    codeSystems.RemoveAt(0);
                    List<string> codeUnits = new List<string>();                                        // コードユニット
                    codeUnits.AddRange(controllerEnumerate[4].Split(ResourceNotLanguage.Colon));
                    string codeUnit = codeUnits.First();
                    codeUnits.RemoveAt(0);

                    // If the slave lists differ in length, no child records are built, while
                    // addressesSlave is still passed on as the controller's address list.
                    List<InformationSlaveMachine> addressesSlaveMachine =
                        CreateListInformationSlaveMachineChild(addressesSlave, nameDevices, isSupportDevices, codeSystems, codeUnits);

                    InformationSlaveMachine controller = new InformationSlaveMachine(
                        null,
                        StatusConnection.OffLine,
                        addressController,
                        isSupport,
                        nameDevice,
                        codeSystem,
                        codeUnit,
                        controllerEnumerate[6],
                        controllerEnumerate[7],
                        InformationSlaveMachine.IdentificationTypeSlaveMachine(controllerEnumerate[5]),
                        addressesSlave,
                        addressesSlaveMachine);
                    // Field 8 is the user-assigned device name, and user naming counts as
                    // supported only when it is non-empty.
                    controller.NameDeviceUser = controllerEnumerate[8];
                    controller.SetSupportNameDeviceUser(!string.IsNullOrEmpty(controller.NameDeviceUser));
                    informationSlaveMachine.Add(controller);

                    // コンバータの場合コネクションオプション情報を設定
                    if (controller.TypeMachine == TypeSlaveMachine.ConverterWlanBluetooth)
                    {
                        // The converter's connection options are keyed by the same first comma
                        // field that keys the search result.
                        ConnectionManager.Instance.RegisterConnectionOptionsConverter(controllerLists.First(), new ConnectionOptionsConverter(controller));
                    }
                }
            }
            // コントローラ含む情報をリストに格納
            if (slaveMachineType != TypeSlaveMachine.ControllerSel)
            {
                _controllerSearchDataManager.RegisterSearchResult(controllerLists.First(), informationSlaveMachine);
            }
            else
            {
                ushort power;
                try
                {
                    // Text that does not parse as an unsigned 16-bit number, including an empty
                    // name field, falls back to a power of 0.
                    power = ushort.Parse(csvNameDevice);
                }
                catch
                {
                    power = 0;
                }

                // Any base code that contains the Xsel2 marker is reduced to the marker itself.
                if (baseCode.Contains(ResourceNotLanguage.Xsel2))
                {
                    baseCode = ResourceNotLanguage.Xsel2;
                }

                _controllerSearchDataManager.RegisterSearchResult(controllerLists.First(), power, baseCode, crossCode);
            }
        }
        // 検索に応じた値を設定
        RateProgress = int.Parse(message[4]);

        // メッセージ受信通知
        OnReceivedResultSearch(true, int.Parse(message[4]));
    }

    // コントローラ情報からスレーブ機器のリスト情報を作成する
    private List<InformationSlaveMachine> CreateListInformationSlaveMachineChild
        (List<string> listAddressSlave, List<string> listNameDevice, List<bool> listIsSupport, List<string> listCodeSystem, List<string> listCodeUnit)
    {
        // Children are created only when all five lists match in length; otherwise the result is
        // empty, never partial.
        List<InformationSlaveMachine> addressesChildren = new List<InformationSlaveMachine>();
        // 各リスト要素数に差はないか
        if (listAddressSlave.Count == listNameDevice.Count &&
            listAddressSlave.Count == listIsSupport.Count &&
            listAddressSlave.Count == listCodeSystem.Count &&
            listAddressSlave.Count == listCodeUnit.Count)
        {
            // スレーブ機器分の要素数分リスト作成
            for (int i = 0; i < listAddressSlave.Count; i++)
            {
                InformationSlaveMachine addressesSlaveMachine =
                    new InformationSlaveMachine(
                        null,
                        StatusConnection.OffLine,
                        listAddressSlave[i],
                        listIsSupport[i],
                        listNameDevice[i],
                        listCodeSystem[i],
                        listCodeUnit[i],
                        string.Empty,
                        string.Empty,
                        TypeSlaveMachine.Undefined,
                        new List<string>());
                addressesChildren.Add(addressesSlaveMachine);
            }
        }
        return addressesChildren;
    }

    // 受信メッセージ 処理完了受信メッセージ
    private void ReceivedMessageSearched()
    {
        // イベント呼出
        FinishedSearch(true);
    }

    // メッセージ受信イベント通知
    private void OnReceivedResultSearch(bool isResult, int rateProgress)
    {
        // 処理メソッドがあれば通知
        if (_analysisMethodKeySearch != null)
        {
            // サブスクライバーが存在したら通知
            ReceivedResultSearch?.Invoke(
                this,
                new ReceivedResultSearchEventArgs(isResult, rateProgress));
        }
    }
}
