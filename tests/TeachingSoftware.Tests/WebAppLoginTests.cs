using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;

namespace TeachingSoftware.Tests;

/// <summary>
/// The account job as the initial setup, login and logout pages run it, through the app's own services.
/// </summary>
public class WebAppLoginTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory;

    public WebAppLoginTests()
    {
        string id = Guid.NewGuid().ToString("N");
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("ConnectionStrings:ApplicationDb", $"Data Source=db/test-login-{id}.db")
            .UseSetting("ConnectionStrings:DefaultDb", $"Data Source=db/test-login-default-{id}.db"));
        _factory.CreateClient().Dispose();
    }

    public void Dispose() => _factory.Dispose();

    [Fact]
    public async Task InitialSetupCreatesTheAdministratorWhoLogsInAndOut()
    {
        using var scope = _factory.Services.CreateScope();
        var auth = scope.ServiceProvider.GetRequiredService<AuthenticationService>();

        // No account at first: nobody gets in, whatever the password.
        Assert.False(await auth.HasAdminUserAsync());
        Assert.False((await auth.LoginAsync("admin", "admin", "127.0.0.1")).Success);

        Assert.True((await auth.RegisterInitializingUserAsync("admin", "Admin#2024pass", 1)).Success);
        Assert.True(await auth.HasAdminUserAsync());

        var login = await auth.LoginAsync("admin", "Admin#2024pass", "127.0.0.1");
        Assert.True(login.Success);
        Assert.Equal("admin", auth.ValidateSession(login.SessionId)!.UserId);

        string? removed = null;
        _factory.Services.GetRequiredService<AuthenticationStateManager>().OnRemovedSession += (_, e) => removed = e.UserId;
        Assert.True(auth.Logout(login.SessionId!));
        Assert.Null(auth.ValidateSession(login.SessionId));
        Assert.Equal("admin", removed);   // the open pages are told
    }

    [Fact]
    public async Task WrongPasswordIsRefusedAndWeakPasswordCreatesNoAccount()
    {
        using var scope = _factory.Services.CreateScope();
        var auth = scope.ServiceProvider.GetRequiredService<AuthenticationService>();

        Assert.False((await auth.RegisterInitializingUserAsync("admin", "weak", 1)).Success);
        Assert.False(await auth.HasAdminUserAsync());

        Assert.True((await auth.RegisterInitializingUserAsync("admin", "Admin#2024pass", 1)).Success);
        var wrong = await auth.LoginAsync("admin", "Admin#2024pasS", "127.0.0.3");
        Assert.False(wrong.Success);
        Assert.Null(wrong.SessionId);
        Assert.False((await auth.LoginAsync("admin", "", "127.0.0.3")).Success);
    }
}
