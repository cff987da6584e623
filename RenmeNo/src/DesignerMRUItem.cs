namespace RenmeNo
{
    /// <summary>
    /// One entry of the recent project list shown by RecentProjectControl.
    /// </summary>
    public class DesignerMRUItem
    {
        public string FullPath { get; set; }

        public override string ToString()
        {
            return FullPath;
        }
    }
}
