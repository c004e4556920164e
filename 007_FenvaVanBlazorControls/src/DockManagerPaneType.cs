using System.Text.Json.Serialization;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specifies the type of pane determining its function and behavior.
    /// </summary>
    public enum DockManagerPaneType
    {
        /// <summary>
        /// SplitPane is zero and the default pane type.
        /// </summary>
        SplitPane = 0,
        ContentPane = 1,
        TabGroupPane = 2,
        DocumentHost = 3
    }
}
