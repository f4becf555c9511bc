/// <summary>
/// Wraps a string in a rich-text color tag with a fixed green RGBA color.
/// </summary>
class ColorFmt
{
	public static string FmtDelta(string s)
	{
		return string.Format("<color=#09FF00FF>{0}</color>", s);
	}
}
