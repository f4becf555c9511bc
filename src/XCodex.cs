/*
 * Refills the codex list only when DataDirty.CodexDirgy is set, clearing the flag first so
 * repeated refreshes skip the rebuild.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

public class XCodex : MonoBehaviour
{
	public static XCodex sXCodex;
	public LoopVerticalScrollRect mLVS;

	void Awake ()
	{
		sXCodex = this;
	}

	public void RefreshInterfaceInfo ()
	{
		if (!DataDirty.CodexDirgy) {
			return;
		}
		DataDirty.CodexDirgy = false;
		mLVS.RefillCells ();
	}
}
