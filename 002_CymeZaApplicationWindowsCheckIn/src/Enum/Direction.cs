namespace CymeZa.Application.Windows.CheckIn.Enum
{
    /// <summary>
    /// The direction in which a scroll view arranges its controls.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// horizontal is 0, the default value of any unset Direction field.
        /// </summary>
        horizontal,
        vertical
    }
}
