namespace GarneLio
{
    /// <summary>
    /// Defines the colors a user can choose for his name.
    /// </summary>
    public enum UserColor
    {
        Yellow,
        Orange,
        Red,
        Green,
        DarkGreen,
        Blue,
        DarkBlue,
        Violet,
        Brown,
        Black,
        None
    }
}
