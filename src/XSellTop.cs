/*
 * Handles the scroll cell index callback, which takes an index and does nothing with it.
 */
using Msg;
using UnityEngine;
using UnityEngine.UI;

public class XSellTop : MonoBehaviour
{
	public void ScrollCellIndex(int index)
    {
	}
}
