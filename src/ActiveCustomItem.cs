/*
 * Holds inspector references for one level entry (name, cost, stars, line type, item, button) plus
 * an id that defaults to -1.
 */
using UnityEngine;
using Msg;
using UnityEngine.UI;

public class ActiveCustomItem : MonoBehaviour {

	public Texts mName;
	public Images mConsumeIcon;
	public Texts mConsumeNum;
	public Images[] mStarImages;
	public XActiveCustomItemLine_Base.TType mLineType;
	public Item mItem;
	public Button mBtn;
	private int mId = -1;

	public int Id
	{
		get { return mId; }
		set { mId = value; }
	}

	public void RefreshInterfaceInfo(Item item)
	{
	}
}
