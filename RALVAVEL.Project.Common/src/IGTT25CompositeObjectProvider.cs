namespace RALVAVEL.Project.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides an Interface for managing GTT 2.5 Core object attributes.
    /// </summary>
    public interface IGTT25CompositeObjectProvider : IGetGuiElement
    {
        /// <summary>
        /// Retrieves the number of objects that this container holds
        /// </summary>
        /// <returns>Number of components that make up the object.</returns>
        int ObjectCount();

        /// <summary>
        /// Gets the user configured active state of the object.
        /// </summary>
        /// <param name="index">Index of the object.</param>
        /// <returns>Bool indicating whether the object is active or not.</returns>
        bool Active(int index);

        /// <summary>
        /// Sets the id of the GTT 2.5 Core object.
        /// </summary>
        /// <param name="index">Index of the object to set.</param>
        /// <param name="value">ID of the GTT 2.5 core object.</param>
        void SetGTT25ObjectID(int index, ushort value);

        /// <summary>
        /// Gets the id of the GTT 2.5 Core object.
        /// </summary>
        /// <param name="index">Index of the object.</param>
        /// <returns>Object unique ID.</returns>
        ushort GetGTT25ObjectID(int index);

        /// <summary>
        /// Retrieves the sub-name of the object referenced by it's index.
        /// </summary>
        /// <param name="index">Object index.</param>
        /// <returns>Sub-object name.</returns>
        string GTT25SubObjectName(int index);

        /// <summary>
        /// Retrieves a list of tags that describe the 'Events' a given object emits.
        /// </summary>
        /// <param name="index">Object index</param>
        /// <returns>List of Event tags.</returns>
        List<ObjectDocumentationTag> GetDocumentationTags(int index);

        /// <summary>
        /// Retrieves a list of documentation tags that describe the 'public interface' of a given object.
        /// </summary>
        /// <param name="index">Object index</param>
        /// <returns>List of documentation tags.</returns>
        List<MethodDocumentationTag> GetMethodTags(int index);
    }
}
