using UnityEngine.UI;

/// <summary>
/// The project's label; it is used as a plain Text.
/// </summary>
public class Texts : Text
{
}
