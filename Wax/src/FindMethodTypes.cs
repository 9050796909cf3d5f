namespace Wax
{
    /// <summary>
    /// The ways a command finds the element it works on.
    /// </summary>
    public enum FindMethodTypes
    {
        Undefined,
        ById,
        ByTitle,
        ByNameAndValue,
        ByLastElement
    }
}
