/*
 * Re-initialises every DungeonItem in its array when ScrollCellIndex is called, whatever the
 * index.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;



public class DungeonContainer : MonoBehaviour
{
    public DungeonItem[] mDungeonItemS;

    public void ScrollCellIndex(int index)
    {
        for (int i = 0; i < mDungeonItemS.Length; i++)
        {
            mDungeonItemS[i].Init();
        }
    }
}
