using Microsoft.AspNetCore.Mvc.Testing;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Tests;

public class WebAppStartTests
{
    [Fact]
    public async Task StartServesTheNotFoundPageThroughAppAndMainLayout()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();
        client.Timeout = TimeSpan.FromSeconds(30);

        var page = await client.GetStringAsync("/no-such-page");
        Assert.Contains("class=\"page-area\"", page);
        Assert.Contains(ResourceJapanese.NotFound404, page);
        Assert.Contains("_framework/blazor.server.js", page);

        var script = await client.GetByteArrayAsync("/_framework/blazor.server.js");
        Assert.NotEmpty(script);
    }
}
