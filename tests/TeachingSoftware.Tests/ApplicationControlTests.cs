using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;

namespace TeachingSoftware.Tests;

/// <summary>
/// 001 + 006: ApplicationControl built as the program builds it (the 009 transports, file and database
/// operations, the database file beside the assembly), answering request messages.
/// </summary>
[Collection(nameof(VirtualizationLayerTests))]
public sealed class ApplicationControlTests : IDisposable
{
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    private readonly ApplicationControl applicationControl;

    public ApplicationControlTests()
    {
        string assembly = Directory.CreateDirectory(Path.Combine(folder, "assembly")).FullName;
        // The application's database ships beside the assembly and is copied to the application area.
        string database = Path.Combine(assembly, "log.db");
        File.WriteAllBytes(database, []);
        var operation = new DbOperation();
        operation.ExecuteSqlQuery(database, string.Empty, "CREATE TABLE SlaveMachine (CodeSystem, CodeUnit, Name, SeriesSlaveMachine, TypeSlaveMachine, CountAxis, FlagIsSupport, TimeoutCommandReportIdSubordinateDriver, FlagHasIndexTable, IsNormalOrderCoilAddress, MethodControlSlaveMachine, DriveModeSwitch)");
        operation.ExecuteSqlQuery(database, string.Empty, "INSERT INTO SlaveMachine VALUES (32, 1, 'SIM', 1, 1, 1, 1, 0, 1, 1, 0, 0)");
        applicationControl = new ApplicationControl(new InitialDataApplicationControl(new Version(1, 2, 3, 4),
            new CommunicationProfile[] { new EthernetTcpClientCommunication() }, new FileOperation(), new DbOperation(),
            Path.Combine(folder, "area"), assembly));
    }

    public void Dispose()
    {
        applicationControl.Dispose();
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ApplicationAttributeGivesVersionsAndRefusesAWrongFlag()
    {
        string[] response = applicationControl.SendRequestMessage(null, "Gui", null, "Application", "s1", ["Get", "Application", "Attribute", "true"]);
        Assert.Equal(["Got", "Application", "Attribute", "01", "02", "03", "04", "00000000"], response);
        Assert.True(File.Exists(Path.Combine(folder, "area", "Log", "log.db")));

        // A flag that is not a bool is answered with the format error reply, not an attribute.
        string[] refused = applicationControl.SendRequestMessage(null, "Gui", null, "Application", "s2", ["Get", "Application", "Attribute", "maybe"]);
        Assert.Equal(["Failed", "Application", "Data", "CD21"], refused.Take(4));
    }

    [Fact]
    public void SearchAttributeReadsTheDeviceDatabase()
    {
        string[] known = applicationControl.SendRequestMessage(null, "Gui", null, "ProductSearch", "s3", ["Get", "Search", "Attribute", "SlaveMachine", "20", "01"]);
        Assert.Equal(["Got", "Search", "Attribute", "true", "SIM"], known.Take(5));
        string[] unknown = applicationControl.SendRequestMessage(null, "Gui", null, "ProductSearch", "s4", ["Get", "Search", "Attribute", "SlaveMachine", "21", "01"]);
        Assert.Equal(["Got", "Search", "Attribute", "false", ""], unknown.Take(5));
    }
}
