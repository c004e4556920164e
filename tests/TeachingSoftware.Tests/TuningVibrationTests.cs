using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;
using OffBrdTuneDll;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Services._00_FunctionBasicApplication;
using TeachingSoftware.Services._76_FunctionCommon;

namespace TeachingSoftware.Tests;

/// <summary>
/// 001 + 006 + 004: the tuning and vibration functions that ApplicationControl builds for every target, asked
/// through its message interface for a file target (no controller behind it), with ApplicationControl built as
/// 012 builds it: the assembly folder is the program's own, which holds log.db and the shipped tuning/ files.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class TuningVibrationTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private readonly ApplicationControl applicationControl;

    public TuningVibrationTests()
    {
        applicationControl = new ApplicationControl(new InitialDataApplicationControl(new Version(1, 0, 0, 0),
            new CommunicationProfile[] { new EthernetTcpClientCommunication() }, new FileOperation(), new DbOperation(),
            Path.Combine(folder, "area"), AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)));
        Assert.Equal(["Reserved", "Area", "Data"], Send(null, "Application", "f1", "Reserve", "Area", "Data", "File", "8001"));
    }

    public void Dispose()
    {
        applicationControl.Dispose();
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void CycletimeIsCalculatedFromTheShippedActuatorData()
    {
        // The motor category whose files ship (200V AC), no boost, no parameters.
        Assert.Equal(["Initialized", "Actuator", "Data"], Send(0x8001, "Tuning", "t1", "Initialize", "Actuator", "Data", "CategoryMotor", "ac200V", "false", ""));
        // Ordered type, actuator, lead, stroke, direction, the four loads: a stroke outside the actuator's range is refused with that range.
        Assert.Equal(["Failed", "Actuator", "Data", "C861", "Actuator--Actuator", "", "", "5000", "50_300"],
            Send(0x8001, "Tuning", "t2", "Set", "Actuator", "Data", "normal", "TEST-ACT-10", "10.000", "5000", "horizontal", "2,0,0,0"));
        Assert.Equal(["Seted", "Actuator", "Data"], Send(0x8001, "Tuning", "t3", "Set", "Actuator", "Data", "normal", "TEST-ACT-10", "10.000", "300", "horizontal", "2,0,0,0"));

        // Upward flag, start 0, one move: 2 kg to 100 mm at 100 mm/s, 0.3 G each way, width 0.1 mm, trapezoid, absolute, gain set 0, no wait.
        string[] result = Send(0x8001, "Tuning", "t4", "Calculate", "Cycletime", "Data", "Cycletime", "true", "0", "2,100,100,0.3,0.3,0.1,trapezoid,0,0,0");
        Assert.Equal(["Calculated", "Cycletime", "Data"], result.Take(3));
        // 004's profile (ms; um): 100 mm/s at 0.3 G (2942 mm/s2) is reached in 34 ms over 1.7 mm, so 96.6 mm run at speed for 966 ms.
        Assert.Equal("34;966;34;1034", result[9]);
        Assert.Equal("1700;96600;1700;100000", result[10]);
        // The cycle time is the move and its settling in the actuator's servo loop.
        Assert.Equal("1135", result[3]);
    }

    [Fact]
    public void TheTuningManagementReadsBackTheActuatorDataSet()
    {
        // 012's tuning management, as the alarm detail uses it, on a file target of its own application control.
        var manager = new CallanoSupervisionManager(new ControllerMonitorDataManager());
        var offline = new ApplicationControlOfflineService(manager);
        const ushort idTarget = 0x8002;
        Assert.True(offline.ReserveRouteOffline(idTarget));
        try
        {
            var tuning = manager.TuningManagement;
            Assert.True(tuning.InitializeActuatorDataCategoryMoter(idTarget, CategoryMotor.Ac200V, false, []));
            Assert.True(tuning.SetActuatorData(idTarget, TypeOrdered.Normal, "TEST-ACT-10", 10, 300, TypeDirInstall.Horizontal, [2, 0, 0, 0]));

            var data = tuning.GetActuatorData(idTarget);
            Assert.Equal("TEST-ACT-10", data.ModelActuator);
            Assert.Equal(10, data.Lead);
            Assert.Equal(300, data.Stroke);
        }
        finally
        {
            offline.ReleaseRoute(idTarget);
        }
    }

    [Fact]
    public void VibrationAnalysisIsRefusedWithoutAController()
    {
        // With no slave machine the status and the attribute pass; the time-to-frequency calculation is refused as not supported, with the method and the time sent.
        Assert.Equal(["Checked", "Vibration", "Status", "true"], Send(0x8001, "VibrationControl", "v1", "Check", "Vibration", "Status"));
        Assert.Equal(["Got", "Vibration", "Attribute", "vibration"], Send(0x8001, "VibrationControl", "v2", "Get", "Vibration", "Attribute", "timeToFrequency"));
        Assert.Equal(["Failed", "Vibration", "Data", "CAD0", "Vibration--Vibration", "", "", "", "timeToFrequency", "2.5"],
            Send(0x8001, "VibrationControl", "v3", "Calculate", "Vibration", "Data", "timeToFrequency", "2.5"));
    }

    private string[] Send(ushort? idTarget, string idFunction, string idSequence, params string[] message) =>
        applicationControl.SendRequestMessage(null, "Gui", idTarget, idFunction, idSequence, message);
}
