namespace M_Model
{
    using System;

    /// <summary>
    /// Hotkey modifiers with the values of the Win32 MOD_ALT, MOD_CONTROL and MOD_SHIFT flags.
    /// </summary>
    [Flags]
    public enum KeyModifiers
    {
        None = 0,
        Alt = 1,
        Ctrl = 2,
        Shift = 4
    }
}
