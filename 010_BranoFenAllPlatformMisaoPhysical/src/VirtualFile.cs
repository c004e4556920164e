using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using FileAccess = BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.FileAccess;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

/// <summary>
/// 仮想化ファイル: アクセス層のファイルアクセスを通してファイルを扱う。
/// Files as the upper layers see them, through the access layer's FileAccess.
/// </summary>
public class VirtualFile
{
    private readonly FileAccess fileAccess;

    public VirtualFile(FileAccess fileAccess)
    {
        this.fileAccess = fileAccess;
    }

    public char SeparatorPath => fileAccess.SeparatorPath;

    public bool ExistFile(string path) => fileAccess.ExistFile(path);

    public bool ExistDirectory(string path) => fileAccess.ExistDirectory(path);

    public void CreateDirectory(string path) => fileAccess.CreateDirectory(path);

    public void CreateZip(string pathSource, string pathDestination) => fileAccess.CreateZip(pathSource, pathDestination);

    public void DeleteFile(string path) => fileAccess.DeleteFile(path);

    public void DeleteDirectory(string path) => fileAccess.DeleteDirectory(path);

    public void CopyFile(string pathSource, string pathDestination) => fileAccess.CopyFile(pathSource, pathDestination);

    public string[] GetFileNames(string path) => fileAccess.GetFileNames(path);

    public string[] GetFileNamesInZip(string pathZip) => fileAccess.GetFileNamesInZip(pathZip);

    public void RenameFile(string path, string name) => fileAccess.RenameFile(path, name);

    public string[] ReadText(string path) => fileAccess.ReadText(path);

    public byte[] ReadBinary(string path) => fileAccess.ReadBinary(path);

    public T ReadXml<T>(string path) => fileAccess.ReadXml<T>(path);

    public string[] ReadTextZip(string pathZip, string nameFile) => fileAccess.ReadTextZip(pathZip, nameFile);

    public byte[] ReadBinaryZip(string pathZip, string nameFile) => fileAccess.ReadBinaryZip(pathZip, nameFile);

    public void WriteText(string path, string[] data, bool append, TypeEncoding typeEncoding = TypeEncoding.Default) => fileAccess.WriteText(path, data, append, typeEncoding);

    public void WriteBinary(string path, byte[] data) => fileAccess.WriteBinary(path, data);

    public void WriteXml<T>(string path, T data) => fileAccess.WriteXml(path, data);
}
