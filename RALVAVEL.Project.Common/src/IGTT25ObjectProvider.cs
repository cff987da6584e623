namespace RALVAVEL.Project.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines the methods a control must implement to enable changing of its
    /// GTT2.5 object state.
    /// </summary>
    public interface IGTT25ObjectProvider : IGetGuiElement
    {
        /// <summary>
        /// Retrieves the active state of the GTT 2.5 Core object.
        /// </summary>
        /// <returns>Bool indicating whether the object is active or not.</returns>
        bool Active();

        /// <summary>
        /// Retrieves the id of the GTT 2.5 Core object.
        /// </summary>
        /// <returns>Object unique ID.</returns>
        ushort GetGTT25ObjectID();

        /// <summary>
        /// Sets the id of the GTT 2.5 Core object.
        /// </summary>
        /// <param name="value">ID of the GTT 2.5 core object.</param>
        void SetGTT25ObjectID(ushort value);

        /// <summary>
        /// Retrieves a list of tags that describe the 'Events' a given object emits.
        /// </summary>
        /// <returns>List of Event Tags.</returns>
        List<ObjectDocumentationTag> GetDocumentationTags();

        /// <summary>
        /// Retrieves a list of documentation tags that describe the 'public interface' of a given object.
        /// </summary>
        /// <returns>List of documentation tags.</returns>
        List<MethodDocumentationTag> GetMethodTags();
    }
}
