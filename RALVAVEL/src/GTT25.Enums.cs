using System.Security.Cryptography.X509Certificates;


namespace RALVAVEL
{
    public delegate void GttDelegate(Driver sender);

    public enum Transport
    {
        USB,
        Serial,
        Emulator,
    }
    /// <summary>
    /// Values index buffer kinds and must keep these numbers.
    /// </summary>
    public enum eBuffers
    {
        Animations = 0,
        Bitmaps = 1,
        NineSlices = 2,
        Fonts = 3,
        Labels = 4,
        Traces = 5,
    }

    public enum eActivation
    {
        Inactive = 0,
        Active = 1,
    }


    public enum eAction
    {
        StartStoryBoard = 1,
        SetValue = 2,

    }

    public enum eCalibrationErrorCode
    {
        CalibrationSuccessful = 1,
        /// <summary>
        /// Values are not contiguous; anything other than these two is not named here.
        /// </summary>
        CalibrationInvalid = 12,

    }

    public enum eAnchorType
    {
        UpperLeft = 0,
        BaseLine = 1,

    }


    public enum eAutoBacklight
    {
        TransmitKeyNoLightChange = 0,
        TransmitKeyLightBacklight = 1,
        /// <summary>
        /// Values combine flags: bit 0 lights the backlight, bit 3 omits the key report, so 9 is 8
        /// plus 1.
        /// </summary>
        OmitKeyNoLightChange = 8,
        OmitKeyLightBacklight = 9,
    }

    public enum eAnimationState
    {
        Paused,
        Playing,
    }

    /// <summary>
    /// Each value is sent as the numeric code given in its summary.
    /// </summary>
    public enum eAnimationMaterMode
    {
        /// <summary>
        /// 0:None 
        /// In the absence of a Master Animation, the Frame rate of an animation page
        /// is controlled by the Animation refresh rate in the animation record to which it
        /// belongs
        /// </summary>
        None = 0,

        /// <summary>
        /// 1:Clock 
        /// The rate and the direction in which the animation pages are updated on the
        /// screen is dependent on the rate and the direction in which the master
        /// animation is being clocked. This enables the user to control the frame rate
        /// with the frame increment/decrement commands.
        /// </summary>
        Clock = 1,

        /// <summary>
        /// 2:Run 
        /// The frame rate of the master animation controls the frame rate of this
        /// animation
        /// </summary>
        Run = 2,
    }

    public enum eButtonState
    {
        Up,
        Down,
        Disabled,

    }
    public enum eButtonType 
    {
        Regular,
        Toggle,
        GroupToggle,
    }

    public enum eAxisType
    {
        Vertical,
        Horizontal,
    }

    public enum eAxisMode
    {
        /// <summary>
        /// user can set both max and min, axis will not autoscale
        /// </summary>
        Manual, 
        /// <summary>
        /// gtt will track min value, max value is static
        /// </summary>
        AutoMin, 
        /// <summary>
        /// gtt will track max value, min value is set by Min property
        /// </summary>
        AutoMax,
        /// <summary>
        /// gtt will auto track both min and max values
        /// </summary>
        AutoBoth
    }
    /// <summary>
    /// The numeric values are fixed; Unused holds 0 so Plain starts at 1.
    /// </summary>
    public enum eBargraphType
    {
        /// <summary>
        /// Not currently used.
        /// </summary>
        Unused = 0,

        /// <summary>
        /// Linear mapping
        /// </summary>
        Plain = 1,

        /// <summary>
        /// 9Slice mapping
        /// </summary>
        NineSlice = 2,
    }

    /// <summary>
    /// Left and Bottom share 0, Right and Top share 1, so ToString and equality cannot tell them
    /// apart; the axis type decides which is meant.
    /// </summary>
    public enum eAxisDock
    {
        Left = 0,
        Bottom=0,

        Right = 1,
        Top=1,
    }

    public enum eBargraphOrientation
    {
        BottomToTop,
        LeftToRight,
        RightToLeft,
        TopToBottom,
    }
}
