using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;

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

    [Fact]
    public void SharePasswordsAreEncryptedWithTheShippedKey()
    {
        using var factory = new WebApplicationFactory<Program>();
        var encryptor = factory.Services.GetRequiredService<IPasswordEncryptor>();

        string first = encryptor.Encrypt("share-pass");
        Assert.NotEqual("share-pass", first);
        Assert.NotEqual(first, encryptor.Encrypt("share-pass"));
        Assert.Equal("share-pass", encryptor.Decrypt(first));
        Assert.Equal(string.Empty, encryptor.Encrypt(string.Empty));
    }
}
