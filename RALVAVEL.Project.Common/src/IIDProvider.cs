namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Interface that determines if the implementing class is able to provide
    /// a transformed (aggregate) ID
    /// </summary>
    internal interface IIDProvider
    {
        /// <summary>
        /// Retrieves the final ID value.
        /// </summary>
        /// <returns>ID aggregated of all the individual ID values within the class.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "GetFinalID", Justification = "The GTT 2.1 SDK refers to this method as GetFinalID")]
        int GetFinalID();
    }
}
