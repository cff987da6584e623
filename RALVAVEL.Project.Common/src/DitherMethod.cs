namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// An ordered-dither threshold map of Width x Height cells, stored row by row. A cell divided
    /// by Max gives the fraction of one colour step that DitherTools.Dither adds at that pixel.
    /// </summary>
    public class DitherMethod
    {
        public int Width;
        public int Height;
        public int[] DitherMap;
        public int Max;
    }
}
