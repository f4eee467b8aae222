/*
 * Public console types: option flags, variable kinds, gestures and callback delegates for variable
 * changes and native messages.
 */
using System.Collections.Generic;

namespace LunarConsolePlugin
{
    /// <summary>
    /// Members are 0, 2 and 4; the value 1 is unused.
    /// </summary>
    public enum CFlags
    {
        None = 0,
        Hidden = 2,
        NoArchive = 4,
    }

    public delegate void CVarChangedDelegate(CVar cvar);

    public enum CVarType
    {
        Boolean = 0,
        Integer = 1,
        Float = 2,
        String = 3,
    }

    public enum Gesture
    {
        None = 0,
        SwipeDown = 1,
    }

    internal delegate void LunarConsoleNativeMessageCallback(string message);

    internal delegate void LunarConsoleNativeMessageHandler(IDictionary<string, string> data);
}
