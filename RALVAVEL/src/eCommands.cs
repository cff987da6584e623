namespace RALVAVEL
{
    /// <summary>
    /// Legacy command ids: the byte after 0xFE in a request, which the module repeats as the
    /// command of its reply. Touch is the id TouchReturn decodes; Keypress is the 0x84 key message
    /// named by KeypadGroup.SetAutoRepeat. GTT25Event has no id in the code and follows Keypress.
    /// </summary>
    public enum eCommands : byte
    {
        GetProtocolVersion = 0x00,
        GetDisplayMetrics = 0x03,
        GetAmbientLight = 0x09,
        GetCustomerData = 0x35,
        GetModuleVersion = 0x36,
        GetModuleType = 0x37,
        GetModuleString = 0x38,
        Touch = 0x87,
        Keypress = 0x84,
        GTT25Event,
        GetBacklight = 0x9A,
        Texture_ReadScratchPad = 0xCD,
    }
}
