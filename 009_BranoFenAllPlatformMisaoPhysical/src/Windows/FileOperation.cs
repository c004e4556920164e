using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;

namespace BranoFen.Windows.Misao.PhysicalTargetAccessLayer
{
    #region FileOperation

    /// <summary>
    /// file operation profile on the local file system: files, zip (System.IO.Compression) and XML
    /// (XmlSerializer). File and directory names are returned without their directory; a failure is thrown
    /// as FileOperationException with the paths.
    /// </summary>
    public class FileOperation : FileOperationProfile
    {
        // public member
        // property

        /// <summary>get separater of path (the platform's)</summary>
        public Char SeparatorPath { get { return Path.DirectorySeparatorChar; } }


        // event

        /// <summary>information log message issued event (local files give no information to tell)</summary>
#pragma warning disable CS0067
        public event EventHandler<LogMessageIssuedEventArgs> InformationLogMessageIssued;
#pragma warning restore CS0067


        // method

        /// <summary>exist file</summary>
        public Boolean ExistFile(String path)
        {
            return Run(TypeFileOperationException.FileExistence, () => File.Exists(path), path);
        }

        /// <summary>exist directory</summary>
        public Boolean ExistDirectory(String path)
        {
            return Run(TypeFileOperationException.DirectoryExistence, () => Directory.Exists(path), path);
        }

        /// <summary>create directory by path</summary>
        public void CreateDirectory(String path)
        {
            Run(TypeFileOperationException.DirectoryCreation, () => Directory.CreateDirectory(path), path);
        }

        /// <summary>create zip of the directory pathSource at pathDestination</summary>
        public void CreateZip(String pathSource, String pathDestination)
        {
            Run(TypeFileOperationException.ZipCreation, () => { ZipFile.CreateFromDirectory(pathSource, pathDestination); return true; }, pathSource, pathDestination);
        }

        /// <summary>delete file</summary>
        public void DeleteFile(String path)
        {
            Run(TypeFileOperationException.FileDelete, () => { File.Delete(path); return true; }, path);
        }

        /// <summary>delete directory with its contents</summary>
        public void DeleteDirectory(String path)
        {
            Run(TypeFileOperationException.DirectoryDelete, () => { Directory.Delete(path, true); return true; }, path);
        }

        /// <summary>copy file (an existing destination is overwritten)</summary>
        public void CopyFile(String pathSource, String pathDestination)
        {
            Run(TypeFileOperationException.FileCopy, () => { File.Copy(pathSource, pathDestination, true); return true; }, pathSource, pathDestination);
        }

        /// <summary>get file names</summary>
        public String[] GetFileNames(String path)
        {
            return Run(TypeFileOperationException.FileNamesGetting, () => Directory.GetFiles(path).Select(Path.GetFileName).ToArray(), path);
        }

        /// <summary>get file names in zip</summary>
        public String[] GetFileNamesInZip(String pathZip)
        {
            return Run(TypeFileOperationException.FileNamesGetting, () =>
            {
                using (ZipArchive zipArchive = ZipFile.OpenRead(pathZip))
                {
                    return zipArchive.Entries.Where(item => item.Name != String.Empty).Select(item => item.FullName).ToArray();
                }
            }, pathZip);
        }

        /// <summary>get directory names</summary>
        public String[] GetDirectoryNames(String path)
        {
            return Run(TypeFileOperationException.DirectoryNamesGetting, () => Directory.GetDirectories(path).Select(Path.GetFileName).ToArray(), path);
        }

        /// <summary>rename file at path to name in the same directory</summary>
        public void RenameFile(String path, String name)
        {
            Run(TypeFileOperationException.FileRename, () => { File.Move(path, Path.Combine(Path.GetDirectoryName(path), name)); return true; }, path, name);
        }

        /// <summary>rename directory at path to name in the same parent directory</summary>
        public void RenameDirectory(String path, String name)
        {
            Run(TypeFileOperationException.DirectoryRename, () => { Directory.Move(path, Path.Combine(Path.GetDirectoryName(path.TrimEnd(this.SeparatorPath)), name)); return true; }, path, name);
        }

        /// <summary>read by text (lines; the encoding follows the byte order mark, else UTF-8)</summary>
        public String[] ReadText(String path)
        {
            return Run(TypeFileOperationException.TextReading, () => File.ReadAllLines(path), path);
        }

        /// <summary>read by binary</summary>
        public Byte[] ReadBinary(String path)
        {
            return Run(TypeFileOperationException.BinaryReading, () => File.ReadAllBytes(path), path);
        }

        /// <summary>read by Xml</summary>
        public T ReadXml<T>(String path)
        {
            return Run(TypeFileOperationException.XmlReading, () =>
            {
                using (var stream = File.OpenRead(path))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }, path);
        }

        /// <summary>read text in zip</summary>
        public String[] ReadTextZip(String pathZip, String nameFile)
        {
            return Run(TypeFileOperationException.TextReading, () =>
            {
                using (ZipArchive zipArchive = ZipFile.OpenRead(pathZip))
                using (var reader = new StreamReader(GetEntry(zipArchive, nameFile).Open()))
                {
                    var lines = new List<String>();
                    for (String line = reader.ReadLine(); line != null; line = reader.ReadLine())
                    {
                        lines.Add(line);
                    }
                    return lines.ToArray();
                }
            }, pathZip, nameFile);
        }

        /// <summary>read binary in zip</summary>
        public Byte[] ReadBinaryZip(String pathZip, String nameFile)
        {
            return Run(TypeFileOperationException.BinaryReading, () =>
            {
                using (ZipArchive zipArchive = ZipFile.OpenRead(pathZip))
                using (var stream = GetEntry(zipArchive, nameFile).Open())
                using (var memoryStream = new MemoryStream())
                {
                    stream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
            }, pathZip, nameFile);
        }

        /// <summary>write by text (lines; Default: UTF-8 without byte order mark, Utf8: with it, Shift_JIS: code page 932)</summary>
        public void WriteText(String path, String[] data, Boolean append, TypeEncoding typeEncoding)
        {
            Encoding encoding = typeEncoding == TypeEncoding.Shift_JIS ? Encoding.GetEncoding(932)
                : typeEncoding == TypeEncoding.Utf8 ? new UTF8Encoding(true) : new UTF8Encoding(false);
            Run(TypeFileOperationException.TextWritting, () =>
            {
                if (append)
                {
                    File.AppendAllLines(path, data, encoding);
                }
                else
                {
                    File.WriteAllLines(path, data, encoding);
                }
                return true;
            }, path);
        }

        /// <summary>write by binary</summary>
        public void WriteBinary(String path, Byte[] data)
        {
            Run(TypeFileOperationException.BinaryWritting, () => { File.WriteAllBytes(path, data); return true; }, path);
        }

        /// <summary>write by Xml</summary>
        public void WriteXml<T>(String path, T data)
        {
            Run(TypeFileOperationException.XmlWritting, () =>
            {
                using (var stream = File.Create(path))
                {
                    new XmlSerializer(typeof(T)).Serialize(stream, data);
                }
                return true;
            }, path);
        }

        /// <summary>create copy instance</summary>
        public FileOperationProfile CreateCopyInstance()
        {
            return new FileOperation();
        }


        // private member
        // method

        /// <summary>get the entry, or throw FileNotFoundException</summary>
        private static ZipArchiveEntry GetEntry(ZipArchive zipArchive, String nameFile)
        {
            return zipArchive.GetEntry(nameFile) ?? throw new FileNotFoundException(nameFile);
        }

        /// <summary>run an operation, throwing its failure as FileOperationException</summary>
        private static TResult Run<TResult>(TypeFileOperationException typeFileOperationException, Func<TResult> operation, params String[] paths)
        {
            try
            {
                return operation();
            }
            catch (Exception exception)
            {
                throw new FileOperationException(exception, typeFileOperationException, paths);
            }
        }
    }

    #endregion
}
