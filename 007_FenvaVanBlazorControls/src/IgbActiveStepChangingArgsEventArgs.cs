using System;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// Marked as an error, so every reference fails to compile. Use IgbActiveStepChangingEventArgs
/// instead.
/// </summary>
[Obsolete("Use IgbActiveStepChangingEventArgs instead.", true)]
public class IgbActiveStepChangingArgsEventArgs : IgbActiveStepChangingEventArgs
{
}
