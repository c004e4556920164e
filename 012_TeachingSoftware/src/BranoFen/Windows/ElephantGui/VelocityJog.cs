namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// JOG速度
    /// </summary>
    public enum VelocityJog
    {
        /// <summary>低速</summary>
        Low,

        /// <summary>中速</summary>
        Medium,

        /// <summary>高速</summary>
        High
    };
}
