namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Different label sizing/placement methods. 
    /// </summary>
    public enum eSliderLabelState
    {
        /// <summary>
        /// No Label
        /// </summary>
        [System.ComponentModel.Description("No Label")]
        None,
        
        /// <summary>
        /// Embedded label via sizing.
        /// </summary>
        [System.ComponentModel.Description("Label On Button")]
        OnButton,

        /// <summary>
        /// Resizes the slider to allow for the X1 alignment.
        /// </summary>
        [System.ComponentModel.Description("Label On Slider")]
        OnSlider
    }
}
