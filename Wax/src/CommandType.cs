namespace Wax
{
    /// <summary>
    /// The commands a test script can hold.
    /// </summary>
    public enum CommandType
    {
        Undefined,
        AttachToIE,
        Back,
        Click,
        Close,
        DoubleClick,
        Flash,
        Forward,
        Goto,
        Open,
        SetValue,
        Validate
    }
}
