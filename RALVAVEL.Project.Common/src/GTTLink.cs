using System.ComponentModel;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Base of the links of a screen's link list. A kind of link derives from it and carries a
    /// [Description], which the link editor lists; the base itself allocates and writes nothing.
    /// </summary>
    public abstract class GTTLink
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Screen Parent { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GTTProject ParentProject { get; private set; }

        public void SetParent(Screen screen)
        {
            Parent = screen;
        }

        public void SetParentProject(GTTProject project)
        {
            ParentProject = project;
        }

        public virtual void AllocateResources()
        {
        }

        public virtual void Generate(Screen screen, ScriptWriter script)
        {
        }
    }
}
