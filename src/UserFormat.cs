namespace GarneLio
{
    /// <summary>
    /// Defines the font formats a user can choose for his name.
    /// </summary>
    public enum UserFormat
    {
        None,
        Bold,
        Italic,
        ItalicBold
    }
}
