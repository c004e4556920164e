using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{
}
