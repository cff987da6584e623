/*
 * Plain data tags that pair a 16-bit object ID with either a property identifier or a command. The
 * parameterless constructors leave both fields at their defaults, such as object 0.
 */
using System;

namespace RALVAVEL.Project.Common
{
    public class ObjectDocumentationTag
    {
        public ePropertyID PropertyID;
        public UInt16 ObjectID;

        public ObjectDocumentationTag()
        {
        }

        public ObjectDocumentationTag(ePropertyID propertyID, UInt16 objectID)
        {
            this.PropertyID = propertyID;
            this.ObjectID = objectID;
        }
    }



    public class MethodDocumentationTag
    {
        public eGtt25Command Command;
        public UInt16 ObjectID;

        public MethodDocumentationTag()
        {
        }

        public MethodDocumentationTag(eGtt25Command command, UInt16 objectID)
        {
            this.Command = command;
            this.ObjectID = objectID;
        }
    }
}
