using System;

/// <summary>
/// Number formatting for the stats the screens show.
/// </summary>
public static class GameMath
{
    /// <summary>
    /// The value rounded to a whole number, e.g. 1234.6 gives "1235".
    /// </summary>
    public static string GetDoubleString(double value)
    {
        return ((long)Math.Round(value)).ToString();
    }
}
