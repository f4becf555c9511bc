using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The project's image, with its alpha as a property of its own.
/// </summary>
public class Images : Image
{
    public float alpha
    {
        get { return color.a; }
        set
        {
            Color c = color;
            c.a = value;
            color = c;
        }
    }
}
