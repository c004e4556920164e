using Microsoft.AspNetCore.Mvc.Testing;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Tests;

public class WebAppRoutesTests
{
    // The addresses the menus and the display-data choice open, loaded straight into the browser
    // (a reload): each is served as its page, not as "not found" or an error.
    [Theory]
    [InlineData("/backup/257")]
    [InlineData("/backup/sel/127.0.0.3")]
    [InlineData("/userparameter/list")]
    public async Task PageOpenedByAMenuIsServedWhenLoadedDirectly(string address)
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();
        client.Timeout = TimeSpan.FromSeconds(30);

        var response = await client.GetAsync(address);
        var page = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, $"{address}: {(int)response.StatusCode}");
        Assert.Contains("class=\"page-area\"", page);
        Assert.DoesNotContain(ResourceJapanese.NotFound404, page);
    }
}
