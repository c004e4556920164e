using Serilog.Events;
using TeachingSoftwareLibrary.Logger;

namespace TeachingSoftware.Tests;

/// <summary>Run alone: the app's start, in other test classes, sets the global logger that these tests set.</summary>
[Collection(nameof(VirtualizationLayerTests))]
public class LoggerTests
{
    [Fact]
    public void InitializedLoggersWriteEachFeatureToItsOwnFile()
    {
        var dir = Directory.CreateTempSubdirectory("logtest").FullName;
        LogService.Initialize(dir, LogEventLevel.Information, 2, 1_000_000);
        LogService.ApplicationLogger.Information("hello application", "admin");
        LogService.ApplicationLogger.Debug("below the level");
        LogService.ErrorLogger.Error(new InvalidOperationException("boom"), "failed");
        Serilog.Log.CloseAndFlush();

        var application = File.ReadAllText(Directory.GetFiles(dir, "application_*.log").Single());
        Assert.Contains("hello application", application);
        Assert.Contains("admin", application);
        Assert.DoesNotContain("below the level", application);
        Assert.Contains("boom", File.ReadAllText(Directory.GetFiles(dir, "error_*.log").Single()));
    }

    [Fact]
    public void ALoggerTakenBeforeInitializeWritesItsCallerToTheFile()
    {
        var logger = LogService.TraceLogger;
        var dir = Directory.CreateTempSubdirectory("logtest").FullName;
        LogService.Initialize(dir, LogEventLevel.Information, 2, 1_000_000);
        logger.Information("hello trace");
        Serilog.Log.CloseAndFlush();

        Assert.Contains("[LoggerTests.ALoggerTakenBeforeInitializeWritesItsCallerToTheFile] hello trace",
            File.ReadAllText(Directory.GetFiles(dir, "trace_*.log").Single()));
    }
}
