using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Cell component whose lifecycle and ScrollCellIndex hooks are currently empty.
/// </summary>
public class XGuildMembers : MonoBehaviour
{
    public XGuildMembers() { }

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    public void ScrollCellIndex(int index)
    {

    }

}
