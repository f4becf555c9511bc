using UnityEngine;

/// <summary>
/// A hero card widget of the friend and guild rows; only referenced as a serialized field type.
/// </summary>
public class CardItem : MonoBehaviour
{
}
