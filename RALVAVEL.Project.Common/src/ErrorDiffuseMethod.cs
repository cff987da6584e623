namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// An error-diffusion kernel of Rows x Columns weights. Row 0 is the current pixel's row and
    /// the middle column its column; each weight times Factor is the share of the error that
    /// DitherTools.ErrorDefuse passes to that neighbour.
    /// </summary>
    public class ErrorDiffuseMethod
    {
        public int Rows;
        public int Columns;
        public float[,] ErrorMap;
        public float Factor;
    }
}
