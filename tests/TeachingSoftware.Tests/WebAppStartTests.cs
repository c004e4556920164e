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
        Assert.Contains("clientInfoHelper", await client.GetStringAsync("/js/app.js"));
    }

    [Fact]
    public async Task ClientAddressIsReportedToTheBrowser()
    {
        using var factory = new WebApplicationFactory<Program>();
        using var client = factory.CreateClient();
        client.Timeout = TimeSpan.FromSeconds(30);

        var info = await System.Net.Http.Json.HttpClientJsonExtensions.GetFromJsonAsync<TeachingSoftware.Controlling._76_FunctionCommon.ClientIpAddress.ClientIpResponse>(client, "/api/client-ip");
        Assert.Equal("http", info.Scheme);
        Assert.Equal("localhost", info.Host);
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

    [Fact]
    public async Task UserSettingsPointAtTheSimulatorAndAreSaved()
    {
        using var factory = new WebApplicationFactory<Program>();
        var settingsService = factory.Services.GetRequiredService<ISettingsService>();
        await settingsService.ReloadSettingsAsync();

        var settings = await settingsService.GetSettingsAsync();
        Assert.Contains(settings.Communication.DirectIpAddresses, x => x.IpAddress == "127.0.0.2" && x.PortNumber == null);
        Assert.EndsWith("backup", await settingsService.GetFolderPathBackup());

        var changed = settings.Clone();
        changed.Communication.ConnectionDelaySeconds = 3;
        await settingsService.SaveSettingsAsync(changed);
        try
        {
            await settingsService.ReloadSettingsAsync();
            Assert.Equal(3, (await settingsService.GetSettingsAsync()).Communication.ConnectionDelaySeconds);
            Assert.Equal(0, settings.Communication.ConnectionDelaySeconds);
        }
        finally
        {
            await settingsService.SaveSettingsAsync(settings);
        }
    }
}
