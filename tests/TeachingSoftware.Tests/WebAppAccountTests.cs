using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Data._01_FunctionAuthentication.Database;
using TeachingSoftware.Pages._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication.Database;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._76_FunctionCommon.Page;

namespace TeachingSoftware.Tests;

public class WebAppAccountTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory;

    public WebAppAccountTests()
    {
        // Each test class instance gets its own database files.
        string id = Guid.NewGuid().ToString("N");
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("ConnectionStrings:ApplicationDb", $"Data Source=db/test-{id}.db")
            .UseSetting("ConnectionStrings:DefaultDb", $"Data Source=db/test-default-{id}.db"));
        _factory.CreateClient().Dispose();
    }

    public void Dispose() => _factory.Dispose();

    [Fact]
    public async Task RecoveryCodeIsSetByAnAdministratorAndChecked()
    {
        using var scope = _factory.Services.CreateScope();
        var recovery = scope.ServiceProvider.GetRequiredService<RecoveryService>();

        Assert.False((await recovery.SetupRecoveryCodeAsync("Recover#2024", 0)).Success);
        Assert.False((await recovery.SetupRecoveryCodeAsync("weak", 1)).Success);
        Assert.True((await recovery.SetupRecoveryCodeAsync("Recover#2024", 1)).Success);

        var wrong = await recovery.ValidateRecoveryCodeAsync("Recover#2025", "127.0.0.1");
        Assert.False(wrong.IsValid);
        Assert.True(wrong.IsRecoveryEnabled);
        Assert.True((await recovery.ValidateRecoveryCodeAsync("Recover#2024", "127.0.0.1")).IsValid);
    }

    [Fact]
    public async Task DefaultUsersAreCopiedIntoTheApplicationDatabase()
    {
        using var scope = _factory.Services.CreateScope();
        var defaults = scope.ServiceProvider.GetRequiredService<DefaultDbService>();

        Assert.False((await defaults.AddDefaultUserAsync("service", "short", 2)).Success);
        Assert.True((await defaults.AddDefaultUserAsync("service", "Service#2024", 2)).Success);
        Assert.True((await defaults.SyncDefaultUsersToMainDbAsync()).Success);

        var factory = scope.ServiceProvider.GetRequiredService<IDbContextFactory<ApplicationDbContext>>();
        await using var context = await factory.CreateDbContextAsync();
        var user = await context.Users.SingleAsync(u => u.UserId == "service");
        var hasher = scope.ServiceProvider.GetRequiredService<PasswordHasher>();
        Assert.True(hasher.VerifyPassword("Service#2024", user.PasswordHash, user.Salt));
        Assert.False(hasher.VerifyPassword("Service#2025", user.PasswordHash, user.Salt));
    }

    [Fact]
    public async Task InitialSetupRefusesAConfirmationThatDoesNotMatchThePassword()
    {
        using var scope = _factory.Services.CreateScope();
        var auth = scope.ServiceProvider.GetRequiredService<AuthenticationService>();
        using var bunit = new BunitContext();
        bunit.JSInterop.Mode = JSRuntimeMode.Loose;
        bunit.Services.AddSingleton(_factory.Services.GetRequiredService<InitializedSetupService>());
        bunit.Services.AddSingleton(auth);
        bunit.Services.AddSingleton(scope.ServiceProvider.GetRequiredService<InfoPageService>());
        bunit.Services.AddLogging();
        var page = bunit.Render<InitialSetup>();

        await page.Find("#userId").ChangeAsync(new() { Value = "admin" });
        await page.Find("#password").ChangeAsync(new() { Value = "Teach#2026a" });
        await page.Find("#confirmPassword").ChangeAsync(new() { Value = "Teach#2026aX" });
        await page.Find("form").SubmitAsync();
        page.WaitForAssertion(() => Assert.Equal(ResourceJapanese.MessagePasswordNotMatch, page.Find(".validation-message").TextContent));
        Assert.False(await auth.HasAdminUserAsync());

        await page.Find("#confirmPassword").ChangeAsync(new() { Value = "Teach#2026a" });
        await page.Find("form").SubmitAsync();
        Assert.True(await auth.HasAdminUserAsync());
    }
}
