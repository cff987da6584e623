namespace RALVAVEL
{
    /// <summary>
    /// Status byte that follows the command id in every gtt25 reply. Values are the ones listed in
    /// the "Return values" comments of the gtt25Group methods (Driver.gtt25Group.BaseObjectVisualObject.cs and others).
    /// </summary>
    public enum eStatusCode : byte
    {
        Success = 0x00,
        ErrorUnknownObjectId = 0x01,
        ErrorInvalidAttempt = 0x02,
        ErrorUnknownEventId = 0x03,
        ErrorPropertyTypeMismatch = 0x11,
        ErrorUnknownPropertyId = 0x12,
        ErrorInvalidFormat = 0x13,
        ErrorPropertyHasNoSetter = 0x14,
        ErrorPropertyHasNoGetter = 0x15,
        ConstantUsedInternally = 0xFF,
    }
}
