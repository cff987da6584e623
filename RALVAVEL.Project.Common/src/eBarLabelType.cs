namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the different label types present on the bars.
    /// </summary>
    public enum eBarLabelType
    {
        /// <summary>
        /// No label is generated onto the bar.
        /// </summary>
        None,

        /// <summary>
        /// Direct value label generated.
        /// </summary>
        Value,

        /// <summary>
        /// Percentage of value value. Direction value is calculated.
        /// </summary>
        Percentage
    }
}
