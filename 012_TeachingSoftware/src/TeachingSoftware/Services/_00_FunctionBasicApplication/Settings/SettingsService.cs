using System.Runtime.InteropServices;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;

namespace TeachingSoftware.Services._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// Holds the current settings in memory, persists them as JSON under conf, and on Linux
    /// remounts backup and monitor shares whenever settings are saved.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private readonly string _settingsFilePath;
        private const string FolderNameSetting = "conf";
        private const string FileNameSetting = "appsettings-user.json";
        private readonly string _defaultBackupPath;
        private const string FolderNameBackup = "backup";
        private readonly string _defaultMonitorPath;
        private const string FolderNameMonitor = "monitor";
        private readonly IFileAccessService _fileAccessService;
        private readonly IPasswordEncryptor _passwordEncryptor;
        private readonly MountCifsService _mountCifsService;

        private ApplicationSettings _currentSettings;
        public string DefaultBackupPath => _defaultBackupPath;

        public event EventHandler? SettingsChanged;

        public SettingsService(
            IFileAccessService fileAccessService,
            IPasswordEncryptor passwordEncryptor,
            MountCifsService mountCifsService)
        {

            _fileAccessService = fileAccessService;
            _passwordEncryptor = passwordEncryptor;
            _mountCifsService = mountCifsService;

            _settingsFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderNameSetting, FileNameSetting);
            _defaultBackupPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderNameBackup);
            _defaultMonitorPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FolderNameMonitor);
            _currentSettings = new ApplicationSettings();
                
            // Load runs up to its first yield before the constructor returns, and mount waits for
            // it; failures are written to the console.
            _ = LoadAndMountAsync();

            async Task LoadAndMountAsync()
            {
                try
                {
                    await LoadSettingsAsync();
                    // Runs against the loaded settings once loading has finished.
                    await Mount(_currentSettings);
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"設定フォルダーのマウントに失敗しました: {ex.Message}");
                }
            }
        }

        public Task<ApplicationSettings> GetSettingsAsync()
        {
            // Returns a clone so callers cannot change the cached settings without saving.
            return Task.FromResult(_currentSettings.Clone());
        }

        public async Task SaveSettingsAsync(ApplicationSettings settings)
        {
            try
            {
                // Mounting happens before writing, so a failed mount leaves both file and cached
                // settings unchanged.
                await Mount(settings);

                await _fileAccessService.WriteJson(_settingsFilePath, settings);
                // Cached after the write, and Mount read the old cache, so it can unmount the
                // previous folders.
                _currentSettings = settings.Clone();
                SettingsChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"設定ファイルの保存に失敗しました: {ex.Message}");
                try
                {
                    // 稼働中の設定フォルダーを再マウント
                    await Mount(_currentSettings);
                }
                catch (Exception exMount)
                {
                    Console.WriteLine($"設定フォルダーのマウントに失敗しました: {exMount.Message}");
                }
                throw;
            }
        }

        /// <summary>
        /// Unmounts the folders of the current settings, then mounts the shares of the new
        /// settings; any mount failure throws.
        /// </summary>
        private async Task Mount(ApplicationSettings settings)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // 設定のバックアップパス取得
                string nextPathbackup = GetFolderPathBackupTargetSetting(settings);
                // With a default path this is a non-empty local folder, so unmount is still
                // attempted on it.
                string currentPathbackup = GetFolderPathBackupTargetSetting(_currentSettings);

                // 稼働中フォルダーをアンマウント
                if (!string.IsNullOrEmpty(currentPathbackup))
                    _mountCifsService.Unmount(currentPathbackup);

                // 新しい設定フォルダー尾をマウント
                if (!settings.DataCollection.Backup.IsUseDefaultPath)
                {
                    // Decrypt returns empty for an empty stored password and throws for a wrong
                    // key.
                    string passwordBackupPlainText = _passwordEncryptor.Decrypt(settings.DataCollection.Backup.Password);
                    var resultMountCifsBackup = await _mountCifsService.ExecuteMountCifsAsync(
                     settings.DataCollection.Backup.SavePath,
                     nextPathbackup,
                     settings.DataCollection.Backup.UserId,
                     passwordBackupPlainText);

                    // A backup mount failure throws before the monitor folder is touched.
                    if (!resultMountCifsBackup.IsSuccess)
                        throw new Exception(resultMountCifsBackup.ErrorMessage);
                }
                    

                // 設定のモニタフォルダーパス取得
                string nextPathmonitor = GetFolderPathMonitorTargetSetting(settings);
                string currentPathmonitor = GetFolderPathMonitorTargetSetting(_currentSettings);

                // 稼働中フォルダーをアンマウント
                if (!string.IsNullOrEmpty(currentPathmonitor))
                    _mountCifsService.Unmount(currentPathmonitor);

                // 新しい設定フォルダー尾をマウント
                if (!settings.DataCollection.Monitor.IsUseDefaultPath)
                {
                    string passwordMonitorPlainText = _passwordEncryptor.Decrypt(settings.DataCollection.Monitor.Password);
                    var resultMountCifsMonitor = await _mountCifsService.ExecuteMountCifsAsync(
                     settings.DataCollection.Monitor.SavePath,
                     nextPathmonitor,
                     settings.DataCollection.Monitor.UserId,
                     passwordMonitorPlainText);

                    if (!resultMountCifsMonitor.IsSuccess)
                        throw new Exception(resultMountCifsMonitor.ErrorMessage);
                }
                    
            }
        }

        /// <summary>
        /// Any read failure falls back to default settings instead of throwing.
        /// </summary>
        public async Task LoadSettingsAsync()
        {
            try
            {
                // ファイルが存在しない場合、デフォルト設定を作成
                if (await _fileAccessService.IsExistFile(_settingsFilePath))
                {
                    var loadedSettings = await _fileAccessService.ReadJson<ApplicationSettings>(_settingsFilePath);
                    _currentSettings = loadedSettings ?? new ApplicationSettings();

                }
                else
                {
                    // With no file, defaults are saved, which also runs Mount; on failure the
                    // catch below keeps defaults.
                    _currentSettings = new ApplicationSettings();
                    await SaveSettingsAsync(_currentSettings);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"設定ファイルの読み込みに失敗しました: {ex.Message}");
                _currentSettings = new ApplicationSettings();
            }
        }

        public async Task ReloadSettingsAsync()
        {
            await LoadSettingsAsync();
        }

        public async Task<string> GetFolderPathBackup()
        {
            ApplicationSettings settings = await GetSettingsAsync();
            return GetFolderPathBackupTargetSetting(settings);
        }

        /// <summary>
        /// バックアップ設定
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        private string GetFolderPathBackupTargetSetting(ApplicationSettings settings)
        {
            string folderPath = string.Empty;
            if (settings.DataCollection.Backup.IsUseDefaultPath)
                folderPath = _defaultBackupPath;
            else
            {
                // On Linux the share mounts at the relative folder name, so it resolves against
                // the working directory, not the base directory.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    folderPath = FolderNameBackup;
                else
                    folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings.DataCollection.Backup.SavePath);
            }

            return folderPath;

        }

        public async Task<string> GetFolderPathMonitor()
        {
            ApplicationSettings settings = await GetSettingsAsync();
            return GetFolderPathMonitorTargetSetting(settings);
        }
        /// <summary>
        /// モニタ設定
        /// </summary>
        /// <param name="settings"></param>
        /// <returns></returns>
        private string GetFolderPathMonitorTargetSetting(ApplicationSettings settings)
        {
            string folderPath = string.Empty;
            if (settings.DataCollection.Monitor.IsUseDefaultPath)
                folderPath = _defaultMonitorPath;
            else
            {
                // Same rule as backup: relative monitor folder on Linux, SavePath under the base
                // directory elsewhere.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    folderPath = FolderNameMonitor;
                else
                    folderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings.DataCollection.Monitor.SavePath);
            }

            return folderPath;
        }



    }
}
