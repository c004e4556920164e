using Microsoft.AspNetCore.Mvc;

namespace TeachingSoftware.Controlling._76_FunctionCommon.ClientIpAddress
{
    /// <summary>
    /// What the server sees of the browser's request (clientInfoHelper.fetchClientIpInfo).
    /// </summary>
    public class ClientIpResponse
    {
        public string IpAddress { get; set; } = string.Empty;

        public string ForwardedFor { get; set; }

        public string ForwardedProto { get; set; }

        public string UserAgent { get; set; }

        public string Host { get; set; }

        public string Scheme { get; set; }

        public bool IsIpv6 { get; set; }

        public DateTime RetrievedAt { get; set; }
    }

    /// <summary>
    /// The browser asks here for its own address as the server sees it (used for login lockouts).
    /// </summary>
    [ApiController]
    [Route("api/client-ip")]
    public class ClientIpAddressController : ControllerBase
    {
        [HttpGet]
        public ClientIpResponse Get()
        {
            var address = HttpContext.Connection.RemoteIpAddress;
            return new ClientIpResponse
            {
                IpAddress = (address?.IsIPv4MappedToIPv6 == true ? address.MapToIPv4() : address)?.ToString() ?? string.Empty,
                ForwardedFor = Request.Headers["X-Forwarded-For"].ToString(),
                ForwardedProto = Request.Headers["X-Forwarded-Proto"].ToString(),
                UserAgent = Request.Headers.UserAgent.ToString(),
                Host = Request.Host.ToString(),
                Scheme = Request.Scheme,
                IsIpv6 = address?.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 && !address.IsIPv4MappedToIPv6,
                RetrievedAt = DateTime.Now
            };
        }

        [HttpGet("details")]
        public object GetDetails()
        {
            return new
            {
                Client = Get(),
                Headers = Request.Headers.ToDictionary(h => h.Key, h => h.Value.ToString())
            };
        }

        [HttpGet("health")]
        public bool GetHealth()
        {
            return true;
        }
    }
}
