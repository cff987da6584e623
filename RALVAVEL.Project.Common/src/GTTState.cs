namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes what state the GTT is currently in
    /// </summary>
    public enum GTTSTate
    {
        /// <summary>
        /// GTT is not detected
        /// </summary>
        Disconnected = 0,

        /// <summary>
        /// GTT is connected and communicating.
        /// </summary>
        Comms = 1,

        /// <summary>
        /// GTT is connect in mass storage mode.
        /// </summary>
        MassStorage = 2
    }
}
