namespace RALVAVEL
{
    /// <summary>
    /// Event ids of gtt25 event frames (first U16 of the payload) and of SetEventHandler. The code
    /// states no values, so the members keep the order the code lists them in (Driver.cs, then the
    /// slider value-change event the project designers hook).
    /// </summary>
    public enum eEventID : ushort
    {
        GTT25BaseObject_OnPropertyChange,
        GTT25VisualObject_OnKey,
        Button_Click,
        VALUE_CHANGED,
    }
}
