/*
 * Singleton camera controller built on DOTween. Awake records the starting local position and
 * rotation and builds an endless yaw sway, which IsCameraStarSwing plays or pauses, restoring the
 * rotation on pause. FeatureEnemy pulls the camera toward one enemy and brings it back after two
 * seconds. Advance bobs the camera while moving it 30 units along -z, asks EnemyContainer to show
 * the next wave's appear effects first and to bring that wave in when the move ends, and stores
 * the new spot as the return position.
 */
using DG.Tweening;
using UnityEngine;

public class CameraManager : MonoBehaviour
{
	public static CameraManager sInstance;

	private Tween mRotateTween;

	private Vector3 mOriginalRotate;

	private float mJumpDur = 0.2f;

	private float mYHeightOffset = 1.7f;

	private int mLoop = 8;

	private Vector3 mOriginalPos;

	private void Awake()
	{
		if (LogUI.mInstance)
		{
			LogUI.mInstance.transform.SetAsLastSibling();
		}
		this.mOriginalPos = base.transform.localPosition;
		this.mOriginalRotate = base.transform.eulerAngles;
		CameraManager.sInstance = this;
		// The sway runs from the current yaw to yaw plus 2 degrees over 5 seconds, linearly, and
		// goes back and forth without end.
		this.mRotateTween = DOTween.To(delegate(float x)
		{
			base.transform.eulerAngles = new Vector3(base.transform.eulerAngles.x, x, 0f);
		}, base.transform.eulerAngles.y, base.transform.eulerAngles.y + 2f, 5f).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo);
		this.StopRotate();
	}

	public void IsCameraStarSwing(bool isSwing)
	{
		if (isSwing)
		{
			this.mRotateTween.Play<Tween>();
		}
		else
		{
			this.mRotateTween.Pause<Tween>();
			base.transform.eulerAngles = this.mOriginalRotate;
		}
	}

	private void StopRotate()
	{
		this.mRotateTween.OnPause(delegate
		{
		});
	}

	public void FeatureEnemy(Transform eItem, float z)
	{
		this.IsCameraStarSwing(false);
		Vector3 position = eItem.position;
		// The target sits 3.5 units above the enemy on y, with z set 40 beyond the passed z.
		Vector3 vector = new Vector3(position.x, position.y + 3.5f, z + 40f);
		Sequence sequence = DOTween.Sequence();
		// The callback sits at 2 seconds, 1.5 seconds after the 0.5-second approach ends; it moves
		// the camera back and restarts the sway.
		sequence.Append(base.transform.DOLocalMove(vector, 0.5f, false).SetEase(Ease.InSine)).InsertCallback(2f, delegate
		{
			base.transform.DOLocalMove(this.mOriginalPos, 0.5f, false).SetEase(Ease.OutSine);
			this.IsCameraStarSwing(true);
		});
	}

	public void Advance()
	{
		this.IsCameraStarSwing(false);
		Sequence sequence = DOTween.Sequence();
		// Eight yoyo loops of 0.2 seconds bob the camera for 1.6 seconds and, being an even count,
		// end back at the start height, while the z move runs 2 seconds from time zero.
		float num = base.transform.localPosition.y + this.mYHeightOffset;
		EnemyContainer.sInstance.PreEntercustoms();
		sequence.Append(base.transform.DOLocalMoveY(num, this.mJumpDur, false).SetEase(Ease.InOutSine).SetLoops(this.mLoop, LoopType.Yoyo)).Insert(0f, base.transform.DOLocalMoveZ(base.transform.localPosition.z - 30f, 2f, false)).AppendCallback(delegate
		{
			// Saving the new position makes later FeatureEnemy calls return here rather than to
			// the pre-advance spot.
			this.mOriginalPos = base.transform.localPosition;
			EnemyContainer.sInstance.Entercustoms();
		});
	}

	public void ShakeCamera()
	{
		base.transform.DOShakePosition(0.3f, 0.5f, 3, 40f, false).SetEase(Ease.OutExpo);
	}

	private void OnDestroy()
	{
		CameraManager.sInstance = null;
	}
}
