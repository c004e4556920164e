using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer
{
    /// <summary>
    /// Forwards every call to a copy of the file profile. Creates, deletes, copies, zips, reads and
    /// writes raise FileAccessLogMessageIssued after the profile call returns. Existence checks,
    /// listings and renames raise nothing.
    /// </summary>
    public class FileAccess
    {
        /// <summary>
        /// Taken from the copied profile. CreateDirectoryPathFile uses the same separator to split
        /// write paths.
        /// </summary>
        public char SeparatorPath
        {
            get
            {
                return this.fileOperationProfile.SeparatorPath;
            }
        }

        public event EventHandler<LogMessageIssuedEventArgs> FileAccessLogMessageIssued;
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;

        private FileOperationProfile fileOperationProfile = null;

        public FileAccess(FileOperationProfile fileOperationProfile)
        {
            this.fileOperationProfile = fileOperationProfile.CreateCopyInstance();
            this.fileOperationProfile.InformationLogMessageIssued += new EventHandler<LogMessageIssuedEventArgs>(InformationLogMessageIssuedEventHandler); // 解放されていない

            // The no-op handlers keep both events non-null from construction on.
            this.FileAccessLogMessageIssued += (sender, e) =>
            {
            };
            this.InformationLogMessageIssued += (sender, e) =>
            {
            };
        }

        ~FileAccess()
        {
        }

        public bool ExistFile(string path)
        {
            return this.fileOperationProfile.ExistFile(path);
        }

        public bool ExistDirectory(string path)
        {
            return this.fileOperationProfile.ExistDirectory(path);
        }

        public void CreateDirectory(string path)
        {
            this.fileOperationProfile.CreateDirectory(path);

            // Handler exceptions are swallowed so a failing logger cannot turn a finished
            // operation into a failure. The read and write methods below follow the same rule.
            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString006 + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }
        }

        public void CreateZip(string pathSource, string pathDestination)
        {
            this.fileOperationProfile.CreateZip(pathSource, pathDestination);

            try
            {
                // Only the source path is logged, not the destination.
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString006 + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, pathSource)));
            }
            catch
            {
            }

        }

        public void DeleteFile(string path)
        {
            this.fileOperationProfile.DeleteFile(path);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString004 + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }
        }

        public void DeleteDirectory(string path)
        {
            this.fileOperationProfile.DeleteDirectory(path);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString007 + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }
        }

        public void CopyFile(string pathSource, string pathDestination)
        {
            this.fileOperationProfile.CopyFile(pathSource, pathDestination);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString005, pathSource, pathDestination)));
            }
            catch
            {
            }
        }

        // 外部からアクセスする時は、存在を確認してから呼び出す

        public string[] GetFileNames(string path)
        {
            return this.fileOperationProfile.GetFileNames(path);
        }

        public string[] GetFileNamesInZip(string pathZip)
        {
            return this.fileOperationProfile.GetFileNamesInZip(pathZip);
        }

        public string[] GetDirectoryNames(string path)
        {
            return this.fileOperationProfile.GetDirectoryNames(path);
        }

        public void RenameFile(string path, string name)
        {
            this.fileOperationProfile.RenameFile(path, name);
        }

        public void RenameDirectory(string path, string name)
        {
            this.fileOperationProfile.RenameDirectory(path, name);
        }

        public string[] ReadText(string path)
        {
            var dataText = this.fileOperationProfile.ReadText(path);

            try
            {
                // The type name is lowercased before formatting, so TypeFile.Text becomes "text".
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString013, TypeFile.Text.ToString().ToLower()) + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }

            return dataText;
        }

        public byte[] ReadBinary(string path)
        {
            var dataBinary = this.fileOperationProfile.ReadBinary(path);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString013, TypeFile.Binary.ToString().ToLower()) + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }

            return dataBinary;
        }

        public T ReadXml<T>(string path)
        {
            var dataXml = this.fileOperationProfile.ReadXml<T>(path);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString013, TypeFile.Xml.ToString().ToLower()) + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path)));
            }
            catch
            {
            }

            return dataXml;
        }

        public string[] ReadTextZip(string pathZip, string nameFile)
        {
            var dataTextZip = this.fileOperationProfile.ReadTextZip(pathZip, nameFile);

            try
            {
                // The logged path is pathZip and nameFile joined directly, with no separator added
                // between them.
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString013, TypeFile.Text.ToString().ToLower()) + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, pathZip + nameFile)));
            }
            catch
            {
            }

            return dataTextZip;
        }

        public byte[] ReadBinaryZip(string pathZip, string nameFile)
        {
            var dataBinaryZip = this.fileOperationProfile.ReadBinaryZip(pathZip, nameFile);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString013, TypeFile.Binary.ToString().ToLower()) + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, pathZip + nameFile)));
            }
            catch
            {
            }

            return dataBinaryZip;
        }

        public void WriteText(string path, string[] data, bool append, TypeEncoding typeEncoding)
        {
            // The parent folder is ensured before the profile writes. If it has to be created,
            // that raises its own log message first.
            this.CreateDirectoryPathFile(path);

            // Existence is read before the write because a successful write leaves the file in
            // place, and the log wording depends on the earlier state.
            var isExist = this.ExistFile(path);

            this.fileOperationProfile.WriteText(path, data, append, typeEncoding);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.CreateWriteLog(TypeFile.Text, isExist, append, path)));
            }
            catch
            {
            }

        }

        public void WriteBinary(string path, byte[] data)
        {
            this.CreateDirectoryPathFile(path);

            var isExist = this.ExistFile(path);

            this.fileOperationProfile.WriteBinary(path, data);

            try
            {
                // There is no append mode here, so false is passed, and an existing file gets the
                // non-append wording.
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.CreateWriteLog(TypeFile.Binary, isExist, false, path)));
            }
            catch
            {
            }
        }

        public void WriteXml<T>(string path, T data)
        {
            this.CreateDirectoryPathFile(path);

            var isExist = this.ExistFile(path);

            this.fileOperationProfile.WriteXml<T>(path, data);

            try
            {
                this.FileAccessLogMessageIssued?.Invoke(this, new LogMessageIssuedEventArgs(this.CreateWriteLog(TypeFile.Xml, isExist, false, path)));
            }
            catch
            {
            }
        }

        // 文字列設定 --------------------
        private string CreateWriteLog(TypeFile typeFile, bool isExist, bool append, string path)
        {
            // New file: LogString009. Existing file with append: LogString011. Existing file
            // without append: LogString012. In every case the path part from LogString008 is added
            // at the end.
            var text = string.Empty;

            if (isExist)
            {
                if (append)
                {
                    text = string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString011, typeFile.ToString().ToLower());
                }
                else
                {
                    text = string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString012, typeFile.ToString().ToLower());
                }
            }
            else
            {
                text = string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString009, typeFile.ToString().ToLower());
            }

            text = text + string.Format(Misao.PhysicalTargetAccessLayer.Properties.Resources.LogString008, path);

            return text;
        }

        // フォルダが存在しないなら作る
        private void CreateDirectoryPathFile(string pathFile)
        {
            var paths = new List<string>();

            paths.Clear();
            // With '/' as separator, "data/logs/a.txt" splits into three parts, and the first two
            // rejoin as "data/logs". A null pathFile throws here.
            paths.AddRange(pathFile.Split(this.fileOperationProfile.SeparatorPath));

            // A path with no separator yields a single part, so the folder path becomes empty.
            var pillar = string.Join(this.fileOperationProfile.SeparatorPath.ToString(), paths.GetRange(0, paths.Count - 1).ToArray());

            // Only the full parent path is checked and passed on. Whether missing levels above it
            // get created depends on the profile.
            if (!this.ExistDirectory(pillar))
            {
                // This goes through the public method so that the folder creation is logged as
                // well.
                this.CreateDirectory(pillar);
            }
        }

        /// <summary>
        /// Relays profile messages with this object as sender and swallows handler exceptions.
        /// </summary>
        private void InformationLogMessageIssuedEventHandler(object sender, LogMessageIssuedEventArgs e)
        {
            try
            {
                this.InformationLogMessageIssued?.Invoke(this, e);
            }
            catch
            {
            }

        }
    }
}
