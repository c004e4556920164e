using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Buffers;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Collection of IgbTab items, bound to its parent and the property name it fills.
/// </summary>
public class IgbTabs_TabCollection : BaseCollection<IgbTab>
{
public IgbTabs_TabCollection(object parent, string propertyName) : base(parent, propertyName)
{
}
}
}
