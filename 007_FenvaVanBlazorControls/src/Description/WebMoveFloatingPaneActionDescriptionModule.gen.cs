using System.Text.Json;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Serialization;

namespace FenvaVan.Blazor.Controls.Description{
}
