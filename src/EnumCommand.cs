namespace M_Model
{
    /// <summary>
    /// The command a hotkey runs; None is the zero value and the designer default of M_HotKey.Cmd.
    /// </summary>
    public enum EnumCommand
    {
        None = 0
    }
}
