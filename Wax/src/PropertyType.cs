namespace Wax
{
    /// <summary>
    /// The element property that SetValue writes and Validate reads.
    /// </summary>
    public enum PropertyType
    {
        ByText,
        ByValue
    }
}
