using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Threading;
using System.Threading.Tasks;
using TeachingSoftware.Controlling._76_FunctionCommon.ClientIpAddress;
using TeachingSoftware.Data.F0_FunctionSmartWebUnit;


namespace TeachingSoftware.Services.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// クライアント情報取得を専門とするサービスの実装クラス
    /// API通信を一元管理し、他のコンポーネントからは詳細を隠蔽します
    /// </summary>
    /// <remarks>
    /// このサービスは、クライアント情報取得に関するAPI通信を一元管理し、
    /// 他のコンポーネントがAPIの詳細を知ることなく、クライアント情報を取得できるようにします。
    /// 
    /// 主な機能:
    /// - APIからのクライアント情報取得
    /// - キャッシュ機能
    /// - エラーハンドリングと詳細なログ記録
    /// </remarks>
    public class ClientIpAddressService : IClientIpAddressService
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ILogger<ClientIpAddressService> _logger;

        // キャッシュ用フィールド
        private ClientInfo _cachedClientInfo;
        private DateTime? _cacheExpiration;
        /// <summary>
        /// Fixed at five minutes; the cache holds one entry per service instance.
        /// </summary>
        private readonly TimeSpan _cacheLifetime = TimeSpan.FromMinutes(5); // キャッシュの有効期限（5分）

        // 競合状態を防止するロック
        private readonly SemaphoreSlim _cacheLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// ClientIpAddressServiceのコンストラクタ
        /// </summary>
        /// <param name="jsRuntime">JavaScriptランタイム</param>
        /// <param name="logger">ロガー</param>
        public ClientIpAddressService(
            IJSRuntime jsRuntime,
            ILogger<ClientIpAddressService> logger)
        {
            _jsRuntime = jsRuntime ?? throw new ArgumentNullException(nameof(jsRuntime));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// クライアントのIPアドレスを取得します
        /// </summary>
        /// <returns>クライアントのIPアドレス</returns>
        public async Task<string> GetClientIpAddressAsync()
        {
            var clientInfo = await GetClientInfoAsync();
            return clientInfo?.IpAddress;
        }

        /// <summary>
        /// クライアント情報（IP、リクエストヘッダー、UA等）を取得します
        /// </summary>
        /// <returns>クライアント情報</returns>
        public async Task<ClientInfo> GetClientInfoAsync()
        {
            // キャッシュロックを取得
            await _cacheLock.WaitAsync();
            
            // The wait sits before the try, so the finally releases only a lock that was actually
            // taken. Every return below, including the early ones, passes through that release.
            try
            {
                // キャッシュが有効であれば、キャッシュから返す
                if (_cachedClientInfo != null && 
                    _cacheExpiration.HasValue && 
                    DateTime.Now < _cacheExpiration.Value)
                {
                    // The whole fetch runs under the lock, so concurrent callers queue up. Those
                    // after the first get this cached copy instead of repeating the script calls.
                    _logger.LogDebug("キャッシュからクライアント情報を返します: IP={IpAddress}", 
                        _cachedClientInfo.IpAddress);
                    return _cachedClientInfo;
                }
                
                _logger.LogDebug("JavaScript経由でAPIエンドポイントからクライアント情報を取得します");
                
                // JavaScriptヘルパーを使用してAPIエンドポイントからクライアント情報を取得
                var response = await _jsRuntime.InvokeAsync<ClientIpResponse>(
                    "clientInfoHelper.fetchClientIpInfo");
                    
                // A null response is not cached, so the next call retries the script.
                if (response == null)
                {
                    _logger.LogWarning("APIからクライアント情報を取得できませんでした");
                    return null;
                }
                
                // レスポンスから必要な情報を抽出
                var clientInfo = new ClientInfo
                {
                    IpAddress = response.IpAddress,
                    ForwardedFor = response.ForwardedFor,
                    ForwardedProto = response.ForwardedProto,
                    UserAgent = response.UserAgent,
                    Host = response.Host,
                    Scheme = response.Scheme,
                    IsIpv6 = response.IsIpv6,
                    RetrievedAt = response.RetrievedAt
                };
                
                // クライアント側の情報も取得
                try
                {
                    // A failure here is logged and swallowed, so the server-side result is still
                    // cached with the client fields left unset.
                    var clientSideInfo = await _jsRuntime.InvokeAsync<ClientSideInfo>("clientInfoHelper.getClientSideInfo");
                    if (clientSideInfo != null)
                    {
                        clientInfo.ClientHostname = clientSideInfo.Hostname;
                        clientInfo.ClientUrl = clientSideInfo.Href;
                        clientInfo.ClientTimezone = clientSideInfo.Timezone;
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ex, "クライアント側情報の取得中にエラーが発生しましたが、処理を続行します");
                    // クライアント側情報の取得に失敗しても、サーバー側の情報は有効
                }
                
                // キャッシュに保存
                _cachedClientInfo = clientInfo;
                // This uses local clock time: a fetch at 10:00 is reused until 10:05. Only a
                // successful fetch reaches this point, so errors never extend the cache.
                _cacheExpiration = DateTime.Now.Add(_cacheLifetime);
                
                _logger.LogInformation(
                    "クライアント情報を取得しました: IP={IpAddress}, ForwardedFor={ForwardedFor}, Hostname={Hostname}", 
                    clientInfo.IpAddress, 
                    string.IsNullOrEmpty(clientInfo.ForwardedFor) ? "(なし)" : clientInfo.ForwardedFor,
                    clientInfo.ClientHostname);
                
                return clientInfo;
            }
            catch (JSException jsEx)
            {
                // This catch must come before the general one. Either way callers get null and
                // nothing is cached.
                _logger.LogError(jsEx, "JavaScriptの実行中にエラーが発生しました");
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "クライアント情報の取得中にエラーが発生しました");
                return null;
            }
            finally
            {
                _cacheLock.Release();
            }
        }

        /// <summary>
        /// 詳細なクライアント情報をJavaScript経由で取得します
        /// </summary>
        /// <returns>クライアント情報のJSON表現</returns>
        public async Task<object> GetClientDetailsAsync()
        {
            try
            {
                // There is no cache and no lock here, so every call runs the script again.
                _logger.LogDebug("JavaScript経由でAPIエンドポイントから詳細なクライアント情報を取得します");
                
                // 直接JavaScript関数を呼び出して詳細情報を取得
                var details = await _jsRuntime.InvokeAsync<object>("clientInfoHelper.fetchClientDetails");
                
                if (details == null)
                {
                    _logger.LogWarning("APIから詳細なクライアント情報を取得できませんでした");
                    return null;
                }
                
                _logger.LogInformation("詳細なクライアント情報を取得しました");
                return details;
            }
            catch (JSException jsEx)
            {
                _logger.LogError(jsEx, "JavaScriptの実行中にエラーが発生しました");
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "詳細なクライアント情報の取得中にエラーが発生しました");
                return null;
            }
        }

        /// <summary>
        /// キャッシュされたクライアントIPアドレスがあれば返す
        /// </summary>
        /// <returns>キャッシュされたクライアントIPアドレス。なければnull</returns>
        public string GetCachedClientIpAddress()
        {
            // There is no expiry check, unlike GetCachedClientInfo. The last fetched address is
            // returned even after five minutes, and before any fetch it is null.
            return _cachedClientInfo?.IpAddress;
        }

        /// <summary>
        /// キャッシュされたクライアント情報があれば返す
        /// </summary>
        /// <returns>キャッシュされたクライアント情報。なければnull</returns>
        public ClientInfo GetCachedClientInfo()
        {
            // This does not take the lock or fetch. Null means nothing was fetched yet or the five
            // minutes have passed.
            if (_cachedClientInfo != null && 
                _cacheExpiration.HasValue && 
                DateTime.Now < _cacheExpiration.Value)
            {
                return _cachedClientInfo;
            }
            return null;
        }

        /// <summary>
        /// API接続の健全性をチェックする
        /// </summary>
        /// <returns>APIが正常に応答する場合はtrue</returns>
        public async Task<bool> CheckApiHealthAsync()
        {
            try
            {
                _logger.LogDebug("APIのヘルスチェックを実行します");
                
                // JavaScript関数を呼び出してAPIのヘルスチェックを実行
                // この実装は、JavaScript側にヘルスチェック関数がある前提です
                var isHealthy = await _jsRuntime.InvokeAsync<bool>(
                    "clientInfoHelper.checkApiHealth");
                
                _logger.LogDebug("APIヘルスチェック結果: {IsHealthy}", isHealthy);
                return isHealthy;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing script function, yields false, so false covers
                // both an unhealthy API and a failed call.
                _logger.LogError(ex, "APIヘルスチェック中にエラーが発生しました");
                return false;
            }
        }
    }
}
