using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TeachingSoftware.Data._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Data._99_FunctionBackup;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;

namespace TeachingSoftware.Services._99_FunctionBackup
{
    public class RegularBackupDataService
    {
        private readonly ISettingsService _settingService;
        private readonly IFileAccessService _fileAccessService;

        #region Properties
        public event EventHandler<EventArgs>? Updated;
        public List<RegularBackupData> ListData { get; } = new();
        public ushort MaxCountHistory { get; private set; }
        public DateTime DateLast { get; set; }
        public DateTime DateNext { get; set; }
        public string PathDataStore { get; private set; } = string.Empty;
        #endregion


        public RegularBackupDataService(ISettingsService settingService,
                                        IFileAccessService fileAccessService)
        {
            _settingService = settingService;
            _fileAccessService = fileAccessService;
            // The refresh is started but not awaited, so ListData can still be empty and the dates
            // unset when the constructor returns; listen for Updated.
            RefreshDataAsync();
        }

        #region Methods - Refresh Data

        /// <summary> データ情報を更新。</summary>
        public async Task RefreshDataAsync()
        {
            var taskGetPath = await _settingService.GetFolderPathBackup();
            var settings = await _settingService.GetSettingsAsync();

            await RefreshDataAsync(taskGetPath,
                settings.DataCollection.Backup.CollectionInterval,
                settings.DataCollection.Backup.HistoryCount);
        }

        private async Task RefreshDataAsync(string pathDirectory, ushort interval, ushort countHistory)
        {
            try
            {
                var isExistDirectory = await _fileAccessService.IsExistDirectory(pathDirectory);
                // The folder is created first because Directory.GetDirectories throws on a missing
                // path.
                if (!isExistDirectory)
                {
                    await _fileAccessService.CreateDirectory(pathDirectory);
                }

                // PathDataStore is set before listing, so if listing throws it already holds the
                // new path while ListData keeps the old entries.
                this.PathDataStore = pathDirectory;
                var dataList = GetListBackupData(pathDirectory);
                this.MaxCountHistory = countHistory;

                this.ListData.Clear();
                this.ListData.AddRange(dataList);

                //取得日時
                var data = ListData
                    .OrderByDescending(x => x.DateBackup)
                    .FirstOrDefault();

                // With no backups, DateLast stays at DateTime.MinValue as a marker for "never".
                if (null == data)
                {
                    this.DateLast = DateTime.MinValue;
                }
                else
                {
                    this.DateLast = data.DateBackup;
                }

                //次回タイマー日時
                if (interval <= 0)
                {
                    // The interval is a ushort, so this is only the zero case, which turns
                    // scheduled backups off.
                    this.DateNext = DateTime.MaxValue;
                }
                else if (data is null)
                {
                    // With no earlier backup, the first one is due at once.
                    this.DateNext = DateTime.Now;
                }
                else
                {
                    // Example: last backup at 10:00 with an interval of 24 gives 10:00 on the next
                    // day.
                    this.DateNext = this.DateLast.AddHours(interval);
                }

                // Updated is raised only after a successful refresh; on failure the error is only
                // written to the console.
                OnUpdated(new EventArgs());
            }
            catch (Exception ee)
            {
                Console.WriteLine("定期バックアップデータ情報更新に失敗しました。");
                Console.WriteLine(ee.ToString());
            }
        }
        #endregion

        #region Methods - Create Backup

        /// <summary>Zip圧縮。</summary>
        public async Task CreateZip(string pathSource, string pathZip)
        {
            await _fileAccessService.CreateZip(pathSource, pathZip);

            Console.WriteLine("Success create regular backup data : " + pathZip);
        }
        #endregion




        public void RemoveZip(string pathZip)
        {
            _fileAccessService.Delete(pathZip);
        }

        #region Internal Methods

        internal List<RegularBackupData> GetListBackupData(string pathDataStore)
        {
            // Only the top-level subfolders count as backups, and a folder RegularBackupData
            // throws on is skipped.
            var subCollect = Directory.GetDirectories(pathDataStore, "*", SearchOption.TopDirectoryOnly);
            var dataList = new List<RegularBackupData>();
            foreach (var item in subCollect)
            {
                try
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        var data = new RegularBackupData(item);
                        dataList.Add(data);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            return dataList;
        }

        /// <summary>指定された件数数だけ超過した定期バックアップデータを削除。</summary>
        /// <returns>削除処理した後の残りリスト。</returns>
        internal List<RegularBackupData> DeleteExtraRegularBackupData(List<RegularBackupData> listDeleteTarget, int countDelete)
        {
            for (int count = 0; count < countDelete && listDeleteTarget.Count > 0; count++)
            {
                // The oldest backup by DateBackup is deleted first.
                var taskTarget = listDeleteTarget.OrderBy(data => data.DateBackup).First();
                try
                {
                    Directory.Delete(taskTarget.PathDirectory, true);
                }
                catch (Exception ee)
                {
                    Console.WriteLine(ee.ToString());
                    continue;
                }
                finally
                {
                    // The entry is removed even when its deletion fails, so the loop always moves
                    // on, and a failure still counts toward countDelete.
                    listDeleteTarget.Remove(taskTarget);
                }
            }
            // The list passed in is changed in place and returned.
            return listDeleteTarget;
        }
        #endregion

        #region Internal Methods - Event

        /// <summary>イベント「更新」を呼び出し</summary>
        protected void OnUpdated(EventArgs e)
        {
            if (Updated != null)
            {
                Updated(this, e);
            }
        }
        #endregion
    }
}
