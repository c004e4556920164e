using System.Net;
using ControllerSimulator.Modbus;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using TeachingSoftware.Controlling._91_ParameterManagement.TypeCon.UserParameter;
using TeachingSoftware.Data._76_FunctionCommon.EventArgs;
using TeachingSoftware.Properties;
using TeachingSoftware.Services;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;
using TeachingSoftware.Services._41_FunctionParameter.TypeCon;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// Jobs 4, 5 and 9 on a Con-type controller (the simulator, recorded as a controller): the user parameter list's
/// controller, the position list's check and the maintenance forms' checks, through the app's own services and the
/// functions layer.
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
    public void UserParameterListControllerShowsTheControllersParameters()
    {
        // The app types the simulator as a controller from the type name the functions layer writes.
        Assert.Equal(BranoFen.Windows.ElephantGui.TypeSlaveMachine.Controller, ConnectionManager.Instance.GetInfoConnection("127.0.0.2", 1)!.InfoController!.TypeMachine);
        using var scope = app.Factory.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<InfoUserParameterService>();
        var controller = new UserParameterPageController(null, null!, service, scope.ServiceProvider.GetRequiredService<UserParameterDataStore>(),
            app.IdTarget, false);
        Assert.Equal([3, 4, 8, 9, 10, 84, 85, 86, 87, 147, 148], controller.DisplayItems.Keys.Order());
        Assert.Equal("100.00", controller.DisplayItems[8].Value);
    }

    [Fact]
    public async Task TheUserParametersThePageListsAreTransferredBackToTheController()
    {
        using var scope = app.Factory.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<InfoUserParameterService>();
        _ = new UserParameterPageController(null, null!, service, scope.ServiceProvider.GetRequiredService<UserParameterDataStore>(), app.IdTarget, false);
        var received = new TaskCompletionSource<ReceivedResultAsyncProcessEventArgs>();
        service.ReceivedResultAsyncProcess += (sender, e) => received.TrySetResult(e);

        // The page menu's transfer sends every listed value, each within the input range its attribute gives
        // (the field network's operation mode, No. 84, from the networks the controller supports).
        Assert.True(service.TransferUserParameter(app.IdTarget, "own", service.UserParameter.Values.ToList()));
        Assert.True((await received.Task.WaitAsync(TimeSpan.FromSeconds(20))).Result);
    }

    [Fact]
    public void TheUserParameterSaveWritesTheEditedValuesToAFile()
    {
        using var scope = app.Factory.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<InfoUserParameterService>();
        var controller = new UserParameterPageController(null, null!, service, scope.ServiceProvider.GetRequiredService<UserParameterDataStore>(),
            app.IdTarget, false);
        Assert.True(controller.SetValue(8, "123.45"));
        // The file takes the extension the device database records for the controller; the functions layer writes
        // its registers as address,value, the edited speed (0.01 mm/s) in the axis register.
        string file = controller.Save(1, out string message);
        Assert.Equal(string.Empty, message);
        Assert.EndsWith(".prm", file);
        Assert.Contains("0E06,3039", File.ReadAllLines(file));
        File.Delete(file);
    }

    [Fact]
    public void AControllerWithoutAParameterFileRowIsRefusedTheSave()
    {
        using var scope = app.Factory.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<InfoUserParameterService>();
        var controller = new UserParameterPageController(null, null!, service, scope.ServiceProvider.GetRequiredService<UserParameterDataStore>(),
            app.IdTarget, false);
        // The machine the parameters were read for (system code, unit code, version, slave), here one the device
        // database has no file row for.
        service.InfoSlaveMachineFile = "21,01,0100,01";
        Assert.Equal(string.Empty, controller.Save(1, out string message));
        Assert.Equal(ResourceJapanese.MessageSaveNoExtensions, message);
    }

    [Fact]
    public async Task ThePositionSaveWritesTheEditedRowsToAFile()
    {
        // The page menu's save: the rows of the position service, with the machine the positions were read for.
        var service = await ReadPositions();
        service.EditPositionItem(1, BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeItemPositionData.Position, "43.21");
        Assert.Equal(["pos,20,01,SIM,non;non"], service.GetFileExtension("20", "01"));
        string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "0.pos");
        Assert.True(service.SaveFileDataPosition(file, "0", string.Empty, "0", 0, "20,01,0100,01", service.DataPosition.ListData));
        Assert.Contains(File.ReadAllLines(file), line => line.StartsWith("1,43.21,100.00,"));
        Directory.Delete(Path.GetDirectoryName(file)!, true);
    }

    [Fact]
    public void PositionCheckPassesForTheController()
    {
        Assert.True(app.Supervision.PositionDataManagement.CheckPositionStatusGetMachine(app.IdTarget).IsResult);
    }

    [Fact]
    public async Task PositionEditPageReadsThePositionsFromTheController()
    {
        Assert.NotEmpty((await ReadPositions()).DataPosition.ListData);
    }

    /// <summary>The position edit page's load: the service registers the controller's position data and reads the positions.</summary>
    private async Task<TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService> ReadPositions()
    {
        var service = new TeachingSoftware.Services._42_FunctionPositionData.TypeCon.InfoDataPositionService(app.IdTarget, app.Supervision,
            app.Factory.Services.GetRequiredService<TeachingSoftware.Data._42_FunctionPositionData.ControllerPositionDataManager>());
        var received = new TaskCompletionSource<TeachingSoftware.Data._92_PositionDataControl.EventArgs.ReceivedResultUpdateDataPositionEventArgs>();
        service.ReceivedResultUpdateDataPosition += (sender, e) => received.TrySetResult(e);
        Assert.True(service.UpdateDataPosition());
        Assert.True((await received.Task.WaitAsync(TimeSpan.FromSeconds(20))).Result);
        return service;
    }

    [Fact]
    public void MaintenanceFormsPassTheParameterStatusAndMaintenanceChecks()
    {
        // The parameter management and operating noise forms first ask whether parameters may be set.
        string[] status = app.Supervision.ParameterManagement.CheckEnableTransferParameter(app.IdTarget);
        Assert.Equal([ResourceApplicationControl.OptionSet, ResourceApplicationControl.OptionTrue], status.Take(2));
        // The maintenance target page's checks: maintenance passes; diagnosis is for another type of machine.
        Assert.True(app.Supervision.MaintenanceMonitorManagement.CheckMaintenanceStatus(app.IdTarget).IsResult);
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
