/*
 * Finds an Animator on this object or one of its children, caches the clips of its controller, and
 * wraps the Animator's parameter getters and setters in a null check that logs a warning instead
 * of failing. Lookups of clips by name feed the clip-length query and the event insertion.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnimController_Base : MonoBehaviour
{
	protected RuntimeAnimatorController mRuntimeAnimatorController;

	protected AnimationClip[] mClips = null;

	public Animator mAnimator;

	public int mCurState;

	public const string CLIP_Speed_f = "Speed_f";

	private void Awake()
	{
		this._Init();
	}

	/// <summary>
	/// Searches this object first and only then its children; if neither has an Animator it logs
	/// and returns early, leaving the controller and clip array unset.
	/// </summary>
	public void _Init()
	{
		this.mAnimator = base.GetComponent<Animator>();
		if (this.mAnimator == null)
		{
			this.mAnimator = base.GetComponentInChildren<Animator>();
		}
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		this.mRuntimeAnimatorController = this.mAnimator.runtimeAnimatorController;
		this.mClips = this.mRuntimeAnimatorController.animationClips;
	}

	/// <summary>
	/// Returns the named clip's length in seconds, as found by GetRunClip.
	/// </summary>
	public float RunClipTime(string clipName)
	{
		AnimationClip runClip = this.GetRunClip(clipName);
		return runClip.length;
	}

	/// <summary>
	/// Scans every clip without stopping early, so when two clips share a name the last one wins;
	/// returns null when no name matches.
	/// </summary>
	public AnimationClip GetRunClip(string clipName)
	{
		AnimationClip result = null;
		for (int i = 0; i < this.mClips.Length; i++)
		{
			if (this.mClips[i].name == clipName)
			{
				result = this.mClips[i];
			}
		}
		return result;
	}

	/// <summary>
	/// The event time is the clip length times the fraction, e.g. a 2-second clip at 0.5 fires at 1
	/// second; the clip length also travels as the event's string parameter.
	/// </summary>
	private void AddEvents(string clipName, string functionName, float triggerTimer_percent)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		AnimationClip runClip = this.GetRunClip(clipName);
		AnimationEvent animationEvent = new AnimationEvent();
		animationEvent.time = runClip.length * triggerTimer_percent;
		animationEvent.functionName = functionName;
		animationEvent.stringParameter = runClip.length.ToString();
		runClip.AddEvent(animationEvent);
	}

	public bool GetAnimBool(string animName)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return false;
		}
		return this.mAnimator.GetBool(animName);
	}

	public void PlayAnimBool(string animName, bool flag)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		// SetBool is only called when the requested value differs from the current one.
		bool flag2 = this.mAnimator.GetBool(animName);
		if (flag2 != flag)
		{
			this.mAnimator.SetBool(animName, flag);
		}
	}

	public float GetAnimFloat(string animName)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return 0f;
		}
		return this.mAnimator.GetFloat(animName);
	}

	public void PlayAnimFloat(string animName, float value)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		this.mAnimator.SetFloat(animName, value);
	}

	public void PlayAnimTrigger(string animName)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		this.mAnimator.SetTrigger(animName);
	}

	public void PlayAnimInt(string animName, int value)
	{
		if (this.mAnimator == null)
		{
			XDebug.LogWarning("Animator is null");
			return;
		}
		this.mAnimator.SetInteger(animName, value);
	}

	private void Fire_HeroFamaleMilitary_Main()
	{
	}
}
