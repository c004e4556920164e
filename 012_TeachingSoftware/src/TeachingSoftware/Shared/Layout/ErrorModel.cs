using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
namespace TeachingSoftware.Shared.Layout
{
	/// <summary>
	/// The error page is never cached, so every request gets its own request id.
	/// </summary>
	[ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
	[IgnoreAntiforgeryToken]
	public class ErrorModel : PageModel
	{
		public string? RequestId { get; set; }

		public bool ShowRequestId => !string.IsNullOrEmpty(RequestId);

		private readonly ILogger<ErrorModel> _logger;

		public ErrorModel(ILogger<ErrorModel> logger)
		{
			_logger = logger;
		}

		public void OnGet()
		{
			// Prefers the current trace Activity id and falls back to the ASP.NET Core trace
			// identifier.
			RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier;
		}
	}
}
