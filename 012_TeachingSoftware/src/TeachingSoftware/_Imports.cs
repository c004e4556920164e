namespace TeachingSoftware;
public class _Imports {
    /// <summary>
    /// The body is empty and does nothing.
    /// </summary>
    protected void Execute() {
    }
}
