namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Interface class that GUI Element factories should implement.
    /// </summary>
    public interface GuiElementFactory
    {
        /// <summary>
        /// Retrieves the different subtypes associated with the factory.
        /// </summary>
        /// <returns>string[] containing the subtype names.</returns>
        string[] GetSubTypes();

        /// <summary>
        /// Get the icon associated with a factory subtype.
        /// </summary>
        /// <param name="subtype">Subtype</param>
        /// <returns>Path to the GUI subtype icon.</returns>
        string GetSubTypeIconPath(string subtype);

        /// <summary>
        /// Call after the factory has finished creating and configuring the element.
        /// </summary>
        /// <param name="SubType">Name of the Subtype that is being created.</param>
        void PostCreation(string SubType);
    }
}
