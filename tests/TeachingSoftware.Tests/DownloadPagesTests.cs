using System.IO.Compression;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using TeachingSoftware.Data._99_FunctionBackup;
using TeachingSoftware.Pages._44_FunctionMonitor;
using TeachingSoftware.Pages._99_FunctionBackup;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._00_FunctionBasicApplication.Settings;
using TeachingSoftware.Services._44_FunctionMonitor.Background;
using TeachingSoftware.Services._99_FunctionBackup;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;

namespace TeachingSoftware.Tests;

/// <summary>
/// The side menu's two download pages with the app's own services and folders: the monitor data files (the
/// background monitor's snapshots, through MonitorDataStorageService) and the regular backup folders (through
/// RegularBackupDataService, downloaded as its zip). Nothing ticked, the page refuses the download.
/// </summary>
public sealed class DownloadPagesTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory = new();
    private readonly BunitContext _context = new();
    private readonly ISettingsService _settings;
    private string _created = string.Empty;

    public DownloadPagesTests()
    {
        _context.JSInterop.Mode = JSRuntimeMode.Loose;
        foreach (Type type in new[] { typeof(IMonitorDataStorageService), typeof(ISettingsService), typeof(IFileAccessService), typeof(RegularBackupDataService) })
        {
            _context.Services.AddSingleton(type, _factory.Services.GetRequiredService(type));
        }
        _settings = _factory.Services.GetRequiredService<ISettingsService>();
    }

    public void Dispose()
    {
        if (File.Exists(_created)) File.Delete(_created);
        if (Directory.Exists(_created)) Directory.Delete(_created, true);
        _context.Dispose();
        _factory.Dispose();
    }

    // Ticks the row that shows the name, presses Download and returns the file the page hands to the browser.
    private async Task<(string Name, byte[] Bytes)> Download<T>(IRenderedComponent<T> page, string name) where T : IComponent
    {
        await page.Find("button").ClickAsync(new());
        page.WaitForAssertion(() => Assert.Contains(ResourceJapanese.MessageCheckBoxFill, page.Markup));

        var download = _context.JSInterop.SetupVoid("downloadFileFromStream", _ => true);
        await page.FindAll("tr").First(row => row.TextContent.Contains(name)).QuerySelector("input")!.ChangeAsync(new() { Value = true });
        page.Find("button").Click();
        page.WaitForState(() => download.Invocations.Count == 1, TimeSpan.FromSeconds(10));
        var invocation = _context.JSInterop.VerifyInvoke("downloadFileFromStream");
        using var bytes = new MemoryStream();
        ((DotNetStreamReference)invocation.Arguments[1]!).Stream.CopyTo(bytes);
        download.SetVoidResult();
        return ((string)invocation.Arguments[0]!, bytes.ToArray());
    }

    [Fact]
    public async Task MonitorDataFilesListsASnapshotAndDownloadsItsBytes()
    {
        _created = Path.Combine(await _settings.GetFolderPathMonitor(), "20000101000000.csv");
        await File.WriteAllTextAsync(_created, "Machine_1,Machine_2\n01,SIM\n");

        var page = _context.Render<MonitorDataFilesPage>();
        page.WaitForAssertion(() => Assert.Contains("20000101000000.csv", page.Find("table").TextContent));

        var (name, bytes) = await Download(page, "20000101000000.csv");
        Assert.Equal("20000101000000.csv", name);
        Assert.Equal(await File.ReadAllBytesAsync(_created), bytes);
    }

    [Fact]
    public async Task RegularBackupDownloadListsABackupFolderAndDownloadsItsZip()
    {
        _created = Path.Combine(await _settings.GetFolderPathBackup(), RegularBackupData.CreateNameDirectory("test-download"));
        Directory.CreateDirectory(_created);
        await File.WriteAllTextAsync(Path.Combine(_created, "controller.prm"), "parameters");

        var page = _context.Render<RegularBackupDownloadPage>();
        page.WaitForAssertion(() => Assert.Contains("test-download", page.Find("table").TextContent));

        var (name, bytes) = await Download(page, "test-download");
        Assert.Equal(Path.GetFileName(_created) + ".zip", name);
        using var zip = new ZipArchive(new MemoryStream(bytes));
        using var entry = new StreamReader(zip.GetEntry("controller.prm")!.Open());
        Assert.Equal("parameters", entry.ReadToEnd());
    }
}
