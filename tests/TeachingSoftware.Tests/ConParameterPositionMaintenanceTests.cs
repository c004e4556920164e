using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// Jobs 4, 5 and 9 on a Con-type controller (the simulator, recorded as an actuator): the user parameter list's
/// controller, the position list's check and the maintenance forms' checks, through the app's own services and the
/// functions layer. The functions layer refuses the actuator's type for parameters, positions and maintenance.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ConParameterPositionMaintenanceTests : IClassFixture<ConParameterPositionMaintenanceTests.ConnectedApp>
{
    private readonly ConnectedApp app;

    public ConParameterPositionMaintenanceTests(ConnectedApp app)
    {
        this.app = app;
    }

    [Fact]
    public void UserParameterListControllerShowsTheRefusedReadAsAnEmptyList()
    {
        using var scope = app.Factory.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<InfoUserParameterService>();
        UserParameterPageController? controller = null;
        int updates = 0;
        // The page reads the controller it holds whenever it is told of new display items.
        controller = new UserParameterPageController(null, null!, service, scope.ServiceProvider.GetRequiredService<UserParameterDataStore>(),
            app.IdTarget, false, items => updates += controller!.GetChangedParameters().Length + 1);
        Assert.Empty(controller.DisplayItems);
        Assert.Empty(service.UserParameter);
        Assert.Equal(0, updates);
    }

    [Fact]
    public void PositionCheckIsRefusedWithTheTypeError()
    {
        var check = app.Supervision.PositionDataManagement.CheckPositionStatusGetMachine(app.IdTarget);
        Assert.False(check.IsResult);
        Assert.Equal(0xCA5B, check.CodeJudgement);
    }

    [Fact]
    public void MaintenanceFormsPassTheParameterStatusCheckAndTheMaintenanceCheckIsRefused()
    {
        // The parameter management and operating noise forms first ask whether parameters may be set.
        string[] status = app.Supervision.ParameterManagement.CheckEnableTransferParameter(app.IdTarget);
        Assert.Equal([ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionTrue], status.Take(2));
        // The maintenance target page's checks: maintenance, then diagnosis; the actuator type is refused.
        Assert.False(app.Supervision.MaintenanceMonitorManagement.CheckMaintenanceStatus(app.IdTarget).IsResult);
        Assert.Equal(0xCA5B, app.Supervision.MaintenanceMonitorManagement.CheckDiagnosisStatus(app.IdTarget).CodeJudgement);
    }

    /// <summary>The app started against the simulator, with its controller connected at start.</summary>
    public sealed class ConnectedApp : IAsyncLifetime
    {
        private readonly ModbusTcpSimulator simulator = new(new ControllerModbusDevice(), IPAddress.Parse("127.0.0.2"), 502);

        public WebApplicationFactory<Program> Factory { get; } = new();

        public CallanoSupervisionManager Supervision => Factory.Services.GetRequiredService<CallanoSupervisionManager>();

        public ushort IdTarget { get; private set; }

        public async Task InitializeAsync()
        {
            simulator.Start();
            var automaticConnection = Factory.Services.GetRequiredService<AutomaticConnectionService>();
            for (int wait = 0; wait < 240 && !automaticConnection.IsCompletedConnecting; wait++)
            {
                await Task.Delay(500);
            }
            IdTarget = ConnectionManager.Instance.GetInfoConnection("127.0.0.2", 1)!.IdTargetFunc;
        }

        public Task DisposeAsync()
        {
            Factory.Dispose();
            simulator.Stop();
            return Task.CompletedTask;
        }
    }
}
