using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Marked as an error, so every reference fails to compile. Use IgbActiveStepChangedEventArgs
/// instead.
/// </summary>
[Obsolete("Use IgbActiveStepChangedEventArgs instead.", true)]
public class IgbActiveStepChangedArgsEventArgs : IgbActiveStepChangedEventArgs
{
}
