namespace TeachingSoftware.Utility
{
    /// <summary>
    /// Equality compares both Value and Index; Index is never range-checked.
    /// </summary>
    public record Indexed<T>(T Value, int Index);
}
