/*
 * Six scale deltas for attack, HP and recovery, split between friend and enemy sides; Init resets
 * every one to zero.
 */
using UnityEngine;

public class BuffGlobal
{
	public float atkScaleDeltaFriend;

	public float hpScaleDeltaFriend;

	public float recScaleDeltaFriend;

	public float atkScaleDeltaEnemy;

	public float hpScaleDeltaEnemy;

	public float recScaleDeltaEnemy;

	public void Init()
	{
		this.atkScaleDeltaFriend = 0f;
		this.hpScaleDeltaFriend = 0f;
		this.recScaleDeltaFriend = 0f;
		this.atkScaleDeltaEnemy = 0f;
		this.hpScaleDeltaEnemy = 0f;
		this.recScaleDeltaEnemy = 0f;
	}
}
