namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// One frame of an animation: an image of the project and how long it shows, in ms.
    /// </summary>
    public class AnimationFrame
    {
        public string ImageName { get; set; }

        public int Time { get; set; }

        public AnimationFrame()
        {
        }

        public AnimationFrame(string imageName, int time)
        {
            ImageName = imageName;
            Time = time;
        }
    }

    /// <summary>
    /// An animation's frames (GuiAnimation25.AnimationList), saved with the project.
    /// </summary>
    public class AnimationFrameCollection : System.Collections.ObjectModel.ObservableCollection<AnimationFrame>
    {
    }
}
