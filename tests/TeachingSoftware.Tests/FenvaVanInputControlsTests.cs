using System.Text.Json;
using Bunit;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace TeachingSoftware.Tests;

public class FenvaVanInputControlsTests : IDisposable
{
    private readonly BunitContext _ctx = new BunitContext();

    public FenvaVanInputControlsTests()
    {
        _ctx.JSInterop.Mode = JSRuntimeMode.Loose;
        _ctx.Services.AddFenvaVanBlazor(typeof(IgbGridModule));
    }

    public void Dispose() => _ctx.Dispose();

    /// <summary>Raises a browser event on the control as the browser side does, through the callback igRender was given.</summary>
    private Task RaiseAsync<T>(IRenderedComponent<T> component, string eventName, object args) where T : BaseRendererElement
    {
        var render = _ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender" && ((string)i.Arguments[3]).Contains("\"" + component.Instance.Type + "\""));
        var callback = ((DotNetObjectReference<WebCallback>)render.Arguments[1]).Value;
        return component.InvokeAsync(() => callback.OnEvent((string)render.Arguments[2], "", eventName, JsonSerializer.Serialize(args)));
    }

    [Fact]
    public async Task CheckboxClickedInTheBrowserReachesTheBoundValueAndTheChangeHandler()
    {
        var bound = false;
        IgbCheckboxChangeEventArgs changed = null;
        var checkbox = _ctx.Render<IgbCheckbox>(p => p
            .Add(c => c.Checked, bound)
            .Add(c => c.CheckedChanged, (bool value) => bound = value)
            .Add(c => c.Change, (IgbCheckboxChangeEventArgs e) => changed = e)
            .Add(c => c.Value, "Encoder"));
        var payload = JsonDocument.Parse((string)_ctx.JSInterop.Invocations.Last(i => i.Identifier == "igRender").Arguments[3]).RootElement;
        Assert.Equal("WebCheckbox", payload.GetProperty("type").GetString());

        await RaiseAsync(checkbox, "Change", new { detail = new { @checked = true, value = "Encoder" } });
        await RaiseAsync(checkbox, "CheckedChanged", new { value = true });

        Assert.True(bound);
        Assert.True(changed.Detail.Checked);
        Assert.Equal("Encoder", changed.Detail.Value);
        Assert.True(checkbox.Instance.Checked);
    }

    [Fact]
    public async Task SelectChangeBringsTheValueOfTheItemChosen()
    {
        string chosen = null;
        var select = _ctx.Render<IgbSelect>(p => p
            .Add(s => s.Change, (IgbSelectItemComponentEventArgs e) => chosen = e.Detail.Value)
            .AddChildContent<IgbSelectItem>(i => i.Add(x => x.Value, "50").AddChildContent("50%")));

        await RaiseAsync(select, "Change", new { detail = new { value = "50", selected = true } });

        Assert.Equal("50", chosen);
        Assert.Equal("50", select.Instance.Value);
    }

    [Fact]
    public async Task DrawerOpenedByToggleStaysOpenWhenThePageRendersItsOpenParameterAgain()
    {
        var drawer = _ctx.Render<IgbNavDrawer>(p => p.Add(d => d.Open, false));
        await drawer.InvokeAsync(() => drawer.Instance.ToggleAsync());
        var renders = _ctx.JSInterop.Invocations.Count(i => i.Identifier == "igRender");

        drawer.Render(p => p.Add(d => d.Open, false));

        Assert.Contains(_ctx.JSInterop.Invocations, i => i.Identifier == "igInvoke" && (string)i.Arguments[1] == "toggle");
        Assert.DoesNotContain(_ctx.JSInterop.Invocations.Where(i => i.Identifier == "igRender").Skip(renders), i => ((string)i.Arguments[3]).Contains("\"open\""));
    }
}
