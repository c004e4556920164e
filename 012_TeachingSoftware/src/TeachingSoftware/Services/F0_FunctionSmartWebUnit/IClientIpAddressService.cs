using System.Text.Json;
using System.Threading.Tasks;
using TeachingSoftware.Data.F0_FunctionSmartWebUnit;

namespace TeachingSoftware.Services.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// Client address lookups. The cached getters are synchronous and return what is held, without
    /// a call.
    /// </summary>
    public interface IClientIpAddressService
    {
        #region Methods

        /// <summary>
        /// 取得CLIENT端的IP位址
        /// </summary>
        /// <returns>CLIENT端的IP位址</returns>
        Task<string> GetClientIpAddressAsync();

        /// <summary>
        /// 取得CLIENT端的完整資訊
        /// </summary>
        /// <returns>包含IP和其他CLIENT端資訊的物件</returns>
        Task<ClientInfo> GetClientInfoAsync();

        /// <summary>
        /// 取得CLIENT端的詳細資訊（包含HTTP Header資訊）
        /// </summary>
        /// <returns>CLIENT端的詳細資訊</returns>
        Task<object> GetClientDetailsAsync();

        /// <summary>
        /// 快取IP位址以避免重複API呼叫
        /// </summary>
        /// <returns>快取的IP位址</returns>
        string GetCachedClientIpAddress();

        /// <summary>
        /// 快取CLIENT端資訊以避免重複API呼叫
        /// </summary>
        /// <returns>快取的CLIENT端資訊</returns>
        ClientInfo GetCachedClientInfo();

        /// <summary>
        /// 檢查API服務是否可用
        /// </summary>
        /// <returns>API是否可用</returns>
        Task<bool> CheckApiHealthAsync();

        #endregion Methods
    }
}
