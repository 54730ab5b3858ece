namespace GarneLio
{
    /// <summary>
    /// Defines the kinds of message that <see cref="frmMain"/> sends.
    /// </summary>
    public enum MessageType
    {
        GroupMessage,
        Logon,
        Logoff,
        Name
    }
}
