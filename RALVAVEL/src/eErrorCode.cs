/*
 * Defines numeric status codes: 0 through 14 name specific conditions, 254 means success and 255
 * an unknown exception.
 */
namespace RALVAVEL
{
    public enum eErrorCode
    {
        FileNotFound = (0),
        InvalidBitmapFileFormat = (1),
        Invalid9SliceMetrics = (2),
        Invalid9SliceIndex = (3),
        InvalidBitmapIndex = (4),
        InvalidBargraphIndex = (5),
        InvalidAnimationIndex = (6),
        InvalidAnimationFileFormat = (7),
        InvalidFontIndex = (8),
        InvalidCommandParameters = (9),
        DisplayisOUTofRAM = (10),
        InvalidRegionFileFormat = (11),
        InvalidTouchCalibration = (12),
        SuccessfulTouchCalibration = (13),
        InvalidFileFormat = (14),
        /// <summary>
        /// Success is 254, not 0, so a default or zero value reads as FileNotFound.
        /// </summary>
        Success = (254),
        UnknownException = (255),
    }
}
