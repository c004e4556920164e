using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Marked as an error, so any use stops the build; IgbTreeSelectionEventArgs replaces it.
/// </summary>
[Obsolete("Use IgbTreeSelectionEventArgs instead.", true)]
public class IgbTreeSelectionChangeEventArgs : IgbTreeSelectionEventArgs
{
}
