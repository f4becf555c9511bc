/*
 * Declares scene identifiers, -1 for none and 0 to 8 for scenes, plus transition states and fade
 * kinds.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


namespace ZaldeVex
{
	public enum SceneType
	{
		EScene_Null = -1,
		EScene_Boost = 0,
		EScene_Loading = 1,
		EScene_Login = 2,
		EScene_Main = 3,
		EScene_Battle = 4,
		EScene_Rank = 5,
		EScene_Garage = 6,
		EScene_Newbie = 7,
		EScene_Init = 8,
	}

	public enum TransitionState
	{
		In = 0,
		Out = 1,
		Hold = 2
	}

	public enum TransitionType
	{
		Null = 0,
		BlackFade = 1,
		WhiteFade = 2
	}

}
