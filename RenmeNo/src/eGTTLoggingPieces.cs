namespace RenmeNo
{
    /// <summary>
    /// Logging channel types reported by the module in the upper 16 bits of a command 32 channel
    /// number (see DebugMonitor.ProcessLogging). The module's own numbering is not in the tree;
    /// the values follow the order DebugMonitor lists them in.
    /// </summary>
    public enum eGTTLoggingPieces
    {
        CH_NULL,
        CH_SERIAL,
        CH_I2C,
        CH_USART1,
        CH_CAN,
        CH_SPI,
        CH_FILE,
        CH_TCP,
        CH_CONSOLE,
        CH_JTAG_ITM,
        CH_JTAG_DCC,
        WIN32_DLL,
        CH_APP_DEFAULT,
    }
}
