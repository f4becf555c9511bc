/*
 * Names the two scroll-page slide directions: horizontal and vertical.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace FScrollPage
{
	public enum FSlideType
	{
		Horizontal,//横屏模式，左右滑动
		Vertical//竖屏模式，布局滑动
	}
}
