namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The error-diffusion kernels DitherTools uses.
    /// </summary>
    public static class ErrorDiffusionMethods
    {
        /// <summary>
        /// Floyd-Steinberg: 7/16 to the right, 3/16, 5/16 and 1/16 to the row below.
        /// </summary>
        public static readonly ErrorDiffuseMethod FLoydSteinberg = new ErrorDiffuseMethod()
        {
            Rows = 2,
            Columns = 3,
            ErrorMap = new float[,] { { 0, 0, 7 }, { 3, 5, 1 } },
            Factor = 1.0f / 16.0f
        };
    }
}
