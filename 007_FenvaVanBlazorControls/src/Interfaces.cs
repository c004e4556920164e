using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    public delegate void DynamicComponentChangingEventHandler(object sender, DynamicComponentChangingEventArgs e);

    public interface IDataIntentAttribute
    {
        string Intent { get; }
    }

    public interface IFenvaVanBlazorSettings
    {
        bool ForceJsonDataMarshalling { get; }
        FenvaVanJsonSerializerOptions JsonSerializerOptions { get; }
        /// <summary>
        /// ReadOnlyCollection lets readers of the settings enumerate the module types, but not add
        /// or remove any through this property.
        /// </summary>
        ReadOnlyCollection<Type> ModulesToLoad { get; }
    }

    internal interface IJSDataSourceItem
    {
        Guid Id { get; }
    }

    /// <summary>
    /// Json is 0, so an unassigned value of this type is Json.
    /// </summary>
    internal enum JSDataSourceType
    {
        Json = 0,
        Unmarshalled = 1,
    }

    public interface JsonSerializable
    {
        void Serialize(SerializationContext writer, string propertyName = null);
    }

    public interface LegendSeries
    {
        Task<int> ResolveLegendIndexAsync();
        int ResolveLegendIndex();
    }
}
