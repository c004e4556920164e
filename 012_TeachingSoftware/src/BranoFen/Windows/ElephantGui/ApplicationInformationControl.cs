namespace BranoFen.Windows.ElephantGui
{
    internal enum ApplicationInformationControl
    {
        /// <summary>
        /// Application information control operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        GetApplicationData = 0,
        SetApplicationData = 1
    }
}
