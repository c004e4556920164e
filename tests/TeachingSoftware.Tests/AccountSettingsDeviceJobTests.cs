using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Pages._00_FunctionBasicApplication.Settings.ViewModel;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._01_FunctionAuthentication.Authentication;
using TeachingSoftware.Services._01_FunctionAuthentication.Authorization;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;
using TeachingSoftware.Services._76_FunctionCommon.Page;
using TeachingSoftware.Services._99_FunctionBackup;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using TeachingSoftware.Shared;

namespace TeachingSoftware.Tests;

/// <summary>
/// Jobs 1 and 2: the account management and authorization pages' services, and the settings page's lock.
/// </summary>
public sealed class AccountAndSettingsJobTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory;

    public AccountAndSettingsJobTests()
    {
        string id = Guid.NewGuid().ToString("N");
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b => b
            .UseSetting("ConnectionStrings:ApplicationDb", $"Data Source=db/test-acct-{id}.db")
            .UseSetting("ConnectionStrings:DefaultDb", $"Data Source=db/test-acct-default-{id}.db"));
        _factory.CreateClient().Dispose();
    }

    public void Dispose() => _factory.Dispose();

    [Fact]
    public async Task AdministratorAddsDisablesRestrictsAndDeletesAUser()
    {
        using var scope = _factory.Services.CreateScope();
        var auth = scope.ServiceProvider.GetRequiredService<AuthenticationService>();
        var authorization = scope.ServiceProvider.GetRequiredService<AuthorizationService>();
        Assert.True((await auth.RegisterInitializingUserAsync("admin", "Admin#2024pass", 1)).Success);

        Assert.False((await auth.RegisterUserAsync("oper", "Oper#2024pass", 0, 0)).Success);
        Assert.True((await auth.RegisterUserAsync("oper", "Oper#2024pass", 0, 1)).Success);

        Assert.True(await auth.UpdateUserStatusAsync("oper", false));
        Assert.Equal(ResourceJapanese.MessageDisabledUserAccount, (await auth.LoginAsync("oper", "Oper#2024pass", "127.0.0.1")).ErrorMessage);
        Assert.True(await auth.UpdateUserStatusAsync("oper", true));

        var setting = (await authorization.GetAllAuthorizationSettingsAsync(1)).Single(s => s.UserId == "oper");
        setting.PositionDataEditRestricted = true;
        int userDbId = (await auth.GetAllUsersAsync()).Single(u => u.UserId == "oper").Id;
        Assert.True((await authorization.UpdateAuthorizationSettingsAsync(userDbId, setting, 1, setting.UserLevel)).Success);
        Assert.True((await authorization.GetAuthorizationSettingsByUserIdAsync("oper"))!.PositionDataEditRestricted);

        // A user who is logged in is not deleted.
        var login = await auth.LoginAsync("oper", "Oper#2024pass", "127.0.0.1");
        Assert.Equal(ResourceJapanese.MessageCannotDeleteAccountOfLoginUser, (await auth.DeleteUserAsync("oper", 1)).errorMessage);
        auth.Logout(login.SessionId!);
        Assert.True((await auth.DeleteUserAsync("oper", 1)).success);
        Assert.DoesNotContain(await auth.GetAllUsersAsync(), u => u.UserId == "oper");
    }

    [Fact]
    public async Task SettingsEditedByOneUserAreLockedForTheOtherUntilReleased()
    {
        using var scope = _factory.Services.CreateScope();
        var services = scope.ServiceProvider;
        var auth = services.GetRequiredService<AuthenticationService>();
        Assert.True((await auth.RegisterInitializingUserAsync("admin", "Admin#2024pass", 1)).Success);
        Assert.True((await auth.RegisterUserAsync("oper", "Oper#2024pass", 0, 1)).Success);
        await auth.LoginAsync("admin", "Admin#2024pass", "127.0.0.1");
        await auth.LoginAsync("oper", "Oper#2024pass", "127.0.0.1");
        SettingsViewModel Open(string userId) => new(services.GetRequiredService<ISettingsService>(), services.GetRequiredService<ISettingsLockService>(),
            services.GetRequiredService<AutomaticConnectionService>(), services.GetRequiredService<DirtyStateService>(), userId);

        var admin = Open("admin");
        await admin.InitializeAsync();
        var oper = Open("oper");
        await oper.InitializeAsync();

        // The first edit takes the lock: the other user's page can't save.
        admin.IsEditingApplicationSetting = true;
        Assert.False(admin.IsLocked);
        Assert.True(oper.IsLocked);
        Assert.False(await oper.SaveAsync());
        Assert.Equal(ResourceJapanese.EditLocked, oper.ErrorMessage);

        // Leaving the page releases it.
        admin.Dispose();
        Assert.False(oper.IsLocked);
    }
}

/// <summary>
/// Jobs 11 and 12 with the simulator: the hosted service's start (status LED, automatic connection), and the mode
/// action and backup requests, which the functions layer refuses for the simulated actuator's type.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class DeviceJobTests : IDisposable
{
    private const string IpAddressSimulator = "127.0.0.2";
    private readonly ModbusTcpSimulator _simulator = new(new ControllerModbusDevice(), IPAddress.Parse(IpAddressSimulator), 502);
    private readonly WebApplicationFactory<Program> _factory;

    public DeviceJobTests()
    {
        _simulator.Start();
        _factory = new WebApplicationFactory<Program>();
    }

    public void Dispose()
    {
        _factory.Dispose();
        _simulator.Stop();
    }

    private async Task<ushort> WaitConnectedAsync()
    {
        var automaticConnection = _factory.Services.GetRequiredService<AutomaticConnectionService>();
        for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
        {
            await Task.Delay(500);
        }
        return ConnectionManager.Instance.GetInfoConnection(IpAddressSimulator, 1)!.IdTargetFunc;
    }

    [Fact]
    public async Task StartBlinksTheLedGreenConnectsAndLightsItGreen()
    {
        var leds = _factory.Services.GetRequiredService<LinuxProcessService>();
        Assert.NotNull(leds.LightningLedState);
        Assert.NotEqual(LightningLed.LightningGreen, leds.LightningLedState);

        await WaitConnectedAsync();
        Assert.Equal(LightningLed.LightningGreen, leds.LightningLedState);
    }

    [Fact]
    public async Task ModeActionIsSetAndTheControllerCanBeBackedUp()
    {
        ushort idTarget = await WaitConnectedAsync();
        var manager = _factory.Services.GetRequiredService<CallanoSupervisionManager>();

        // The set answers Processing; the backup check waits for its result.
        var seted = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        manager.ModeActionManagement.ReceivedResultSetModeAction += (sender, e) => seted.TrySetResult(true);
        Assert.True(manager.ModeActionManagement.SetActionData(idTarget, true, true));
        await seted.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.True(manager.BackupManagement.CanExecuteBackup(idTarget).IsResult);
        using var scope = _factory.Services.CreateScope();
        var backup = scope.ServiceProvider.GetRequiredService<BackupCommonService>();
        var machines = backup.GetListTargetMachineBackup();
        Assert.Equal(string.Empty, backup.GetReasonCannotBackup(machines)[$"{IpAddressSimulator}-{idTarget}"]);
    }
}
