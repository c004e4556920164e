#nullable enable

using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Server.Circuits;
using TeachingSoftware.Services._76_FunctionCommon.Page;

namespace TeachingSoftware.Services._76_FunctionCommon.Download
{
#pragma warning disable CA1416 // プラットフォームの互換性を検証
    public class DownloadService
    {
        private readonly IJSRuntime _js;
        /// <summary>
        /// The lock is per instance and covers only building the URL and starting the open call,
        /// which completes synchronously; it does not serialize the downloads themselves.
        /// </summary>
        private object _lockDownloading = new object();

        public DownloadService(IJSRuntime js)
        {
            _js = js;
        }

        /// <summary>
        /// Apiのダウンロードを使用してダウンロードを実行
        /// </summary>
        public Task ExecuteDownload(string fileName, string controllerApiName)
        {
            // The file is expected to be served by the named API controller; this overload writes
            // nothing itself.
            lock (this._lockDownloading)
            {
                try
                {
                    // ダウンロードURL作成.
                    string strDownloadUrl = $"/api/{controllerApiName}/download/{fileName}";

                    // ブラウザ標準の download.htmlを開く
                    // 開き方をしないと blob:http で開かれ、firefoxでファイル名が保障されない
                    string url = $"/download.html?url={Uri.EscapeDataString(strDownloadUrl)}&fileName={Uri.EscapeDataString(fileName)}";
                    // The returned task is discarded, so a JavaScript failure surfaces neither in
                    // the catch block nor to the caller.
                    _ = _js.InvokeVoidAsync("open", url, "_blank");
                }
                catch (Exception e)
                {
                    Console.WriteLine("エラー: " + e.Message);
                    Console.WriteLine(e.ToString());
                }
            }
            // 戻り値のTaskは呼び出し側の都合で返しているだけ
            return Task.CompletedTask;
        }

        /// <summary>
        /// ファイルを出力してもらってからダウンロード（指定されたフォルダに毎回上書きするのでダウンロードファイル数が増えないが、アプリケーションフォルダにファイルが作成される）
        /// </summary>
        public async Task ExecuteDownload(string fileName, Stream stream,string controllerApiName)
        {
            // The file is fully written before the browser is asked to fetch it, so the download
            // never sees a partial file.
            await SaveStreamToFile(fileName, stream);
            lock (_lockDownloading)
            {
                try
                {
                    // ダウンロードURL作成.
                    string strDownloadUrl = $"/api/{controllerApiName}/download/{fileName}";

                    // ブラウザ標準の download.htmlを開く
                    // 開き方をしないと blob:http で開かれ、firefoxでファイル名が保障されない
                    string url = $"/download.html?url={Uri.EscapeDataString(strDownloadUrl)}&fileName={Uri.EscapeDataString(fileName)}";
                    _ = _js.InvokeVoidAsync("open", url, "_blank");
                }
                catch (Exception e)
                {
                    Console.WriteLine("エラー: " + e.Message);
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// ストリームからファイル作成
        /// </summary>
        private async Task SaveStreamToFile(string fileName,  Stream stream) {
            // Files go to the application base directory under the given name, so one name always
            // overwrites the same file.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);;
            await using var fileStream = File.Create(filePath);
            await stream.CopyToAsync(fileStream);
        }
    }
}
