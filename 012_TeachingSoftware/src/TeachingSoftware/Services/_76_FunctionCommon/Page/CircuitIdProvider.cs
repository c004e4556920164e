#nullable enable

namespace TeachingSoftware.Services._76_FunctionCommon.Page {
    /// <summary>
    /// <inheritdoc cref="Microsoft.AspNetCore.Components.Server.Circuits.Circuit.Id"/>
    /// </summary>
    public class CircuitIdProvider
    {
        /// <summary>
        /// <inheritdoc cref="CircuitIdProvider"/>
        /// </summary>
        public string? CircuitId { get; set; }
    }
}
