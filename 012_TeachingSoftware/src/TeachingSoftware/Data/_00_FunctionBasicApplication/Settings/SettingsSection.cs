namespace TeachingSoftware.Data._00_FunctionBasicApplication.Settings
{
    /// <summary>
    /// The values are implicit from 0; reordering changes any stored or compared numbers.
    /// </summary>
    public enum SettingsSection
    {
        Communication,
        DataCollection
    }
}
