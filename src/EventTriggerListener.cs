/*
 * Gives any object a tap handler: Get adds this component only when it is missing, and each
 * pointer click calls whatever onClick holds.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Click listener added to any object: Get(obj).onClick += handler.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void VoidDelegate();
    /// <summary>
    /// Assigning with = replaces earlier handlers; null makes clicks do nothing.
    /// </summary>
    public VoidDelegate onClick;

    public static EventTriggerListener Get(GameObject go)
    {
        return go.MakeSureExistComponent<EventTriggerListener>();
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick();
        }
    }
}
