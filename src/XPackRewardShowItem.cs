/*
 * Holds, for one reward slot, lists indexed by quality minus one; XPackRewardShow picks the entry
 * matching each card's quality.
 */
using System.Collections.Generic;
using UnityEngine;

public class XPackRewardShowItem : MonoBehaviour
{
    public List<Transform> mListMove = new List<Transform>();
    public List<Transform> mListFront = new List<Transform>();
    public List<Transform> mListBack = new List<Transform>();
    public List<Animator> mListAnimator = new List<Animator>();

    public List<GameObject> mListEffect = new List<GameObject>();
}
