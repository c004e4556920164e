using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._76_FunctionCommon.Page;

namespace TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel
{
    /// <summary>
    /// 各種設定ページの画面用データ
    /// 編集中の設定（保存済み設定の複製）を持つ。編集を始めたユーザーが設定をロックし（セッションの
    /// IsEditingApplicationSetting）、保存するかページを離れるまで他のユーザーは保存できない
    /// </summary>
    public class SettingsViewModel : IDisposable
    {
        private readonly ISettingsService _settingsService;
        private readonly ISettingsLockService _settingsLockService;
        private readonly AutomaticConnectionService _automaticConnectionService;
        private readonly DirtyStateService _dirtyStateService;
        private readonly string _userId;

        public SettingsViewModel(ISettingsService settingsService, ISettingsLockService settingsLockService, AutomaticConnectionService automaticConnectionService, DirtyStateService dirtyStateService, string userId)
        {
            _settingsService = settingsService;
            _settingsLockService = settingsLockService;
            _automaticConnectionService = automaticConnectionService;
            _dirtyStateService = dirtyStateService;
            _userId = userId;
        }

        /// <summary>
        /// 画面の再描画が必要になった
        /// </summary>
        public event EventHandler? StateChanged;

        /// <summary>
        /// 編集中の設定
        /// </summary>
        public ApplicationSettings Settings { get; private set; } = new();

        /// <summary>
        /// 入力範囲
        /// </summary>
        public RangeSettings RangeSettings { get; } = new();

        /// <summary>
        /// 未保存の編集がある：立てるとロックを取り、下ろすとロックを放す
        /// </summary>
        public bool IsEditingApplicationSetting
        {
            get => _isEditingApplicationSetting;
            set
            {
                _isEditingApplicationSetting = value;
                if (value)
                {
                    _settingsLockService.TryAcquireLock(_userId);
                }
                else
                {
                    _settingsLockService.ReleaseLock(_userId);
                }
            }
        }

        private bool _isEditingApplicationSetting;

        /// <summary>
        /// 保存前処理で中断が指示された
        /// </summary>
        public bool IsAbortSaving { get; set; }

        /// <summary>
        /// 他のセッションが設定をロックしている（保存不可）
        /// </summary>
        public bool IsLocked => _settingsLockService.IsLock(_userId);

        public string? SuccessMessage { get; set; }

        public string? ErrorMessage { get; set; }

        /// <summary>
        /// 保存済みの設定を読み込む
        /// </summary>
        public async Task InitializeAsync()
        {
            _dirtyStateService.RequestEditingState += RequestEditingState;
            Settings = (await _settingsService.GetSettingsAsync()).Clone();
            if (IsLocked)
            {
                ErrorMessage = ResourceJapanese.EditLocked;
            }
        }

        /// <summary>
        /// 編集中の設定を保存する（ロック中は保存しない）
        /// </summary>
        /// <returns>保存した</returns>
        public async Task<bool> SaveAsync()
        {
            SuccessMessage = null;
            ErrorMessage = null;
            if (IsLocked)
            {
                ErrorMessage = ResourceJapanese.EditLocked;
                OnStateChanged();
                return false;
            }
            try
            {
                var saved = await _settingsService.GetSettingsAsync();
                bool isChangedCommunication = System.Text.Json.JsonSerializer.Serialize(saved.Communication) != System.Text.Json.JsonSerializer.Serialize(Settings.Communication);
                await _settingsService.SaveSettingsAsync(Settings.Clone());
                SuccessMessage = ResourceJapanese.Complete;
                // 通信設定は自動接続の開始時に読まれるため、変更したら接続し直す
                if (isChangedCommunication)
                {
                    _automaticConnectionService.ConnectAutomatically();
                }
                OnStateChanged();
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ResourceJapanese.Error + " " + ex.Message;
                OnStateChanged();
                return false;
            }
        }

        /// <summary>
        /// 送信先IPアドレスを追加する
        /// </summary>
        public void AddIpAddress(string ipAddress, ushort? portNumber)
        {
            Settings.Communication.DirectIpAddresses.Add(new IpAddressSettingData { IpAddress = ipAddress, PortNumber = portNumber });
            Settings.Communication.DirectIpAddresses = IpAddressListSorting.SortIpAddress(Settings.Communication.DirectIpAddresses);
            IsEditingApplicationSetting = true;
            OnStateChanged();
        }

        /// <summary>
        /// 送信先IPアドレスを削除する
        /// </summary>
        public void RemoveIpAddress(string ipAddress)
        {
            Settings.Communication.DirectIpAddresses.RemoveAll(x => x.IpAddress == ipAddress);
            IsEditingApplicationSetting = true;
            OnStateChanged();
        }

        private Task<bool> RequestEditingState()
        {
            return Task.FromResult(IsEditingApplicationSetting);
        }

        private void OnStateChanged()
        {
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            _dirtyStateService.RequestEditingState -= RequestEditingState;
            if (_isEditingApplicationSetting)
            {
                IsEditingApplicationSetting = false;
            }
        }
    }
}
