/*
 * Builds and stages each wave of enemies for the current battle. InitItem reads the battle record,
 * picks the wave from BattleUI's current customs number (clamped to the last wave) and rolls an
 * enemy for each slot, with a boss in the last slot of the final wave. InitEnemyItem then pulls
 * pooled EnemyItem objects, attaches their Spine visuals and places them from the MonsterInitPos
 * table. CameraManager.Advance calls PreEntercustoms for appear effects and later Entercustoms,
 * which rebuilds the wave hidden and reveals it on timers, sometimes with a camera close-up on one
 * featured enemy. IsFlyCardState holds GridManager's play back until that reveal ends.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class EnemyContainer : MonoBehaviour
{
	public static EnemyContainer sInstance;

	public HorizontalLayoutGroup mEnemyParent;

	public List<EnemyItem> mEnemyItemArry = new List<EnemyItem>();

	private FlyCard[] mFlyCard;

	public EnemyItem mSelectIndexOfEnemyItem = null;

	private int KEnemyCount;

	public float KEnemyConWidth;

	private const float KCardWidth = 100f;

	private Vector3 mFlyCardInitialPos = Vector3.zero;

	private Vector3 mFlyCardInitialAngle = Vector3.zero;

	private bool _isFlyCardState;

	private EnemyItem mFeatureEnemy;

	private Config.battle.Types.Record mBattleRecord;

	private MonsterInitPos _monsterInitPos;

	private EnemyInfo[] mEnemyInfoArry = null;

	private const int KSegmentNum = 5;

	/// <summary>
	/// Setting this also sets GridManager's mCanStartPlay to the opposite value, so play stays
	/// blocked while the state is true.
	/// </summary>
	public bool IsFlyCardState
	{
		get
		{
			return this._isFlyCardState;
		}
		set
		{
			this._isFlyCardState = value;
			GridManager.sInstance.mCanStartPlay = !value;
		}
	}

	/// <summary>
	/// Found once by scene object name or, failing that, loaded from the bundle, then cached;
	/// indexed first by an enemy count and then by slot.
	/// </summary>
	public Vector3[][] KEnemyPosArry
	{
		get
		{
			if (this._monsterInitPos == null)
			{
				string text = "MonsterInitPos";
				GameObject gameObject = GameObject.Find(text);
				if (gameObject == null)
				{
					gameObject = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Battle/" + text, null, null);
				}
				this._monsterInitPos = gameObject.GetComponent<MonsterInitPos>();
			}
			return this._monsterInitPos.KEnemyPosArry;
		}
	}

	public void InitBattle()
	{
	}

	private void Awake()
	{
		EnemyContainer.sInstance = this;
		// Total width shared by the enemies; InitEnemyItem splits it evenly, e.g. 38 over 4
		// enemies gives 9.5 each.
		this.KEnemyConWidth = 38f;
	}

	private void OnEnable()
	{
	}

	private Vector3 GetEnemyReadyPos(int index, int wave)
	{
		return this.CalculateHeroItemPos(index, wave);
	}

	public void InitItem(bool isShowEnemy)
	{
		this.mBattleRecord = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.battle>(), ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID);
		// A missing record is only logged, and the code goes on to read from it.
		if (this.mBattleRecord == null)
		{
			XDebug.LogErrorFormat("No {0}", new object[]
			{
				ZaldeVex.MonoSingleton<XRole>.instance.mCurBattleID
			});
		}
		// mCurCustoms counts from 1 and is clamped to the last wave, e.g. customs 7 in a 5-wave
		// record gives index 4.
		int index = BattleUI.sInstance.mCurCustoms - 1;
		if (index > this.mBattleRecord.WaveNums.Count - 1)
		{
			index = this.mBattleRecord.WaveNums.Count - 1;
		}
		this.KEnemyCount = this.mBattleRecord.WaveNums[index];
		this.mFlyCard = new FlyCard[this.KEnemyCount];
		this.mEnemyInfoArry = new EnemyInfo[this.KEnemyCount];
		for (int i = 0; i < this.KEnemyCount; i++)
		{
			this.mEnemyInfoArry[i] = this.GetRandomEnemy(false);
		}
		// Only the final wave with a positive BossId swaps its last slot for the boss; customs
		// past the wave count are clamped to that final wave and get the boss too.
		if (index == this.mBattleRecord.WaveNums.Count - 1 && this.mBattleRecord.BossId > 0)
		{
			this.mEnemyInfoArry[this.mEnemyInfoArry.Length - 1] = this.GetRandomEnemy(true);
		}
		this.InitEnemyItem(isShowEnemy);
		// When the wave is built hidden, the round UI is told to play.
		if (!isShowEnemy)
		{
			UINotificationCenter.Instance().PostNotification(BattleUI.EBattleUI.E_PlayRoundUI, null);
		}
	}

	private int GetWaveIndex()
	{
		int num = BattleUI.sInstance.mCurCustoms - 1;
		if (num > this.mBattleRecord.WaveNums.Count - 1)
		{
			num = this.mBattleRecord.WaveNums.Count - 1;
		}
		return num;
	}

	/// <summary>
	/// Looks one wave ahead, clamped to the last, and shows an appear effect at each slot that wave
	/// will use, passing 3.2 along with the position.
	/// </summary>
	public void PreEntercustoms()
	{
		int waveIndex = this.GetWaveIndex();
		waveIndex++;
		if (waveIndex > this.mBattleRecord.WaveNums.Count - 1)
		{
			waveIndex = this.mBattleRecord.WaveNums.Count - 1;
		}
		int num = this.mBattleRecord.WaveNums[waveIndex];
		for (int i = 0; i < num; i++)
		{
			Vector3 enemyReadyPos = this.GetEnemyReadyPos(i, waveIndex);
			EnemyItem.ShowReadyAppearFx(enemyReadyPos, 3.2f);
		}
	}

	public void Entercustoms()
	{
		this.CreateFlyCard();
	}

	/// <summary>
	/// Builds the next wave hidden through InitItem, then starts the reveal for each slot, always
	/// with a null card.
	/// </summary>
	private void CreateFlyCard()
	{
		this.InitItem(false);
		for (int i = 0; i < this.KEnemyCount; i++)
		{
			FlyCard flyCard = null;
			this.DoFlyCardAnimation(i, flyCard);
		}
	}

	private void DoFlyCardAnimation(int index, FlyCard card)
	{
		// With a card the wait is the length of its flyCard2 clip, otherwise 1 second; the timer
		// fires 0.05 seconds earlier, at 0.95 seconds with no card.
		float num = 1f;
		AnimController_Base animator = null;
		if (card != null)
		{
			animator = card.gameObject.MakeSureExistComponent<AnimController_Base>();
			num = animator.RunClipTime("flyCard2");
		}
		vp_Timer.In(num - 0.05f, delegate
		{
			if (animator != null)
			{
				animator.mAnimator.enabled = false;
			}
			if (card != null)
			{
				card.AnimationEnd();
			}
			this.mEnemyItemArry[index].gameObject.SetActive(true);
			this.AwaitDeclineAnShowEnemy(animator, index);
		}, null);
	}

	private void AwaitDeclineAnShowEnemy(AnimController_Base animator, int cardIndex)
	{
		AnimController_Base saveAnimator = animator;
		// The wait grows with the wave size: 4 enemies give 1.4 seconds.
		vp_Timer.In((float)this.KEnemyCount * 0.35f, delegate
		{
			if (saveAnimator != null)
			{
				GameObjPool.instance.Push(this.mFlyCard[cardIndex].gameObject);
				saveAnimator.mAnimator.enabled = true;
				this.mFlyCard[cardIndex].transform.position = this.mFlyCardInitialPos;
			}
			// With a featured enemy, HP bars and the slider wait for the dissolution time plus the
			// feature time; without one they wait only for the dissolution time, and the sway and
			// play resume at once.
			float num = ZaldeVex.MonoSingleton<TimingConst>.instance.KDissolutionTime + ZaldeVex.MonoSingleton<TimingConst>.instance.KFeatureEnemyTime;
			Transform body = null;
			if (this.mFeatureEnemy != null)
			{
				body = this.GetBody(this.mFeatureEnemy.transform);
			}
			if (this.mFeatureEnemy != null && body != null)
			{
				// The close-up starts after the dissolution time, and the fly-card state clears 2
				// seconds later, matching the camera's 2-second return callback.
				vp_Timer.In(ZaldeVex.MonoSingleton<TimingConst>.instance.KDissolutionTime, delegate
				{
					CameraManager.sInstance.FeatureEnemy(body, this.mFeatureEnemy.transform.localPosition.z);
					vp_Timer.In(2f, delegate
					{
						this.IsFlyCardState = false;
					}, null);
				}, null);
			}
			else
			{
				CameraManager.sInstance.IsCameraStarSwing(true);
				this.IsFlyCardState = false;
				num = ZaldeVex.MonoSingleton<TimingConst>.instance.KDissolutionTime;
			}
			for (int i = 0; i < this.mEnemyItemArry.Count; i++)
			{
				// The loop index is copied so each timer callback keeps its own slot.
				int index = i;
				vp_Timer.In(num, delegate
				{
					Transform parent = this.mEnemyItemArry[index].mHPFillAmount.transform.parent;
					parent.gameObject.SetActive(true);
				}, null);
			}
			vp_Timer.In(num, delegate
			{
				UINotificationCenter.Instance().PostNotification(BattleUI.EBattleUI.E_PlaySlider, null);
			}, null);
		}, null);
	}

	/// <summary>
	/// Returns the last transform named "body" among t and its descendants, or null when there is
	/// none.
	/// </summary>
	private Transform GetBody(Transform t)
	{
		Transform[] componentsInChildren = t.GetComponentsInChildren<Transform>();
		Transform result = null;
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			if (!(componentsInChildren[i].name != "body"))
			{
				result = componentsInChildren[i];
			}
		}
		return result;
	}

	private EnemyInfo GetRandomEnemy(bool isBoss)
	{
		EnemyInfo enemyInfo = new EnemyInfo();
		int num = -1;
		// The boss branch uses BossId and the boss difficulty values; a BossId of zero or less
		// falls through to a random monster.
		if (isBoss)
		{
			num = this.mBattleRecord.BossId;
			enemyInfo.atkDifficult100 = this.mBattleRecord.BossAtkDifficulty100;
			enemyInfo.defDifficult100 = this.mBattleRecord.BossDefDifficulty100;
			enemyInfo.hpDifficult100 = this.mBattleRecord.BossHpDifficulty100;
			if (num > 0)
			{
				enemyInfo.isBoss = true;
			}
		}
		if (num <= 0)
		{
			// The integer Random.Range excludes its upper bound, so any entry of MonsterSets can
			// be picked, and slots can repeat.
			int index = UnityEngine.Random.Range(0, this.mBattleRecord.MonsterSets.Count);
			num = this.mBattleRecord.MonsterSets[index];
			enemyInfo.atkDifficult100 = this.mBattleRecord.MonsterAtkDifficulty100;
			enemyInfo.defDifficult100 = this.mBattleRecord.MonsterDefDifficulty100;
			enemyInfo.hpDifficult100 = this.mBattleRecord.MonsterHpDifficulty100;
			enemyInfo.isBoss = false;
		}
		enemyInfo.id = num;
		enemyInfo.enemyItem = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), num);
		return enemyInfo;
	}

	public void InitEnemyItem(bool isShowEnenmy)
	{
		int num = -1;
		this.mFeatureEnemy = null;
		this.mEnemyItemArry.Clear();
		// Only a hidden wave can have a featured enemy: Range(0, 101) gives 0 to 100, so 51 of 101
		// rolls pick the middle slot, which is KEnemyCount / 2 by integer division (5 enemies give
		// slot 2).
		if (!isShowEnenmy)
		{
			int num2 = UnityEngine.Random.Range(0, 101);
			if (num2 <= 50)
			{
				// The division is done on ints before the cast, so the floor adds nothing.
				num = Mathf.FloorToInt((float)(this.KEnemyCount / 2));
			}
		}
		float num3 = this.KEnemyConWidth / (float)this.KEnemyCount;
		for (int i = 0; i < this.KEnemyCount; i++)
		{
			bool isFeature = false;
			int num4 = i;
			EnemyInfo enemyInfo = this.mEnemyInfoArry[i];
			GameObject gameObject = GameObjPool.instance.Pool("Prefabs/Battle/EnemyItem", null);
			// Each enemy is turned 180 degrees about the y axis.
			gameObject.transform.localEulerAngles = Vector3.up * 180f;
			EnemyItem enemyItem = gameObject.MakeSureExistComponent<EnemyItem>();
			this.mEnemyItemArry.Add(enemyItem);
			GameObject gameObject2 = GameObjPool.instance.Pool("SpineAsset/art2d/" + enemyInfo.enemyItem.SpineResName, gameObject.transform);
			if (gameObject2 == null)
			{
				// When no pooled object comes back for the Spine resource name, a fixed default
				// Spine prefab is used.
				gameObject2 = GameObjPool.instance.Pool("SpineAsset/art2d/ali_por_y01", gameObject.transform);
			}
			gameObject2.transform.localPosition = Vector3.zero;
			// Show100 is a percentage: 80 gives a scale of 0.8, and a lone enemy is then
			// multiplied by 1.5, giving 1.2.
			gameObject2.transform.localScale = Vector3.one * (float)enemyInfo.enemyItem.Show100 / 100f;
			if (this.KEnemyCount == 1)
			{
				gameObject2.transform.localScale = gameObject2.transform.localScale * 1.5f;
			}
			this.AddEventLisioner(enemyItem);
			int index = this.GetWaveIndex();
			Vector3 localPosition = this.CalculateHeroItemPos(num4, index);
			enemyItem.transform.localPosition = localPosition;
			if (num == i)
			{
				isFeature = true;
				this.mFeatureEnemy = enemyItem;
			}
			enemyItem.InitItem(num4, num3, isFeature, enemyInfo);
			enemyItem.gameObject.SetActive(isShowEnenmy);
			// Both the enemy and its HP bar follow isShowEnenmy; the reveal timers turn hidden
			// ones on later.
			enemyItem.mHPFillAmount.transform.parent.gameObject.SetActive(isShowEnenmy);
		}
	}

	public void ClearSelectEnemy()
	{
		if (this.mSelectIndexOfEnemyItem != null)
		{
			this.mSelectIndexOfEnemyItem.mSelectUI.SetActive(false);
			this.mSelectIndexOfEnemyItem = null;
		}
	}

	/// <summary>
	/// Clicking the selected enemy clears the selection; clicking another moves the highlight to
	/// it.
	/// </summary>
	private void AddEventLisioner(EnemyItem enemyItem)
	{
		EventTriggerListener.Get(enemyItem.mClickUI).onClick = delegate()
		{
			if (this.mSelectIndexOfEnemyItem != null)
			{
				this.mSelectIndexOfEnemyItem.mSelectUI.SetActive(false);
				if (this.mSelectIndexOfEnemyItem == enemyItem)
				{
					this.mSelectIndexOfEnemyItem = null;
				}
				else
				{
					this.mSelectIndexOfEnemyItem = enemyItem;
					enemyItem.mSelectUI.SetActive(true);
				}
			}
			else
			{
				this.mSelectIndexOfEnemyItem = enemyItem;
				enemyItem.mSelectUI.SetActive(true);
			}
		};
	}

	private Vector3 CalculateHeroItemPos(int index, int waveIndex)
	{
		int num = this.mBattleRecord.WaveNums[waveIndex];
		Vector3 posByCustom = this.GetPosByCustom(index, waveIndex);
		// In a 5-enemy wave the first two slots are moved 1.5 toward -z.
		if (num == 5 && (index == 0 || index == 1))
		{
			posByCustom.z -= 1.5f;
		}
		return posByCustom;
	}

	private Vector3 GetPosByCustom(int index, int waveIndex)
	{
		int num = this.mBattleRecord.WaveNums[waveIndex];
		// Each wave is pushed 30 units further along -z, e.g. wave index 2 sits at -60, matching
		// the camera's 30-unit step in Advance.
		Vector3 result = this.KEnemyPosArry[num][index];
		result.z += (float)waveIndex * -30f;
		return result;
	}

	private void OnDisable()
	{
	}

	private void OnDestroy()
	{
		EnemyContainer.sInstance = null;
	}

	public void OnRound(bool initBattle)
	{
		for (int i = 0; i < this.mEnemyItemArry.Count; i++)
		{
			if (this.mEnemyItemArry[i] != null)
			{
				this.mEnemyItemArry[i].OnRound(initBattle);
			}
		}
	}

	public void OnRound_Start(bool initBattle)
	{
		// Round-start handling skips enemies with no HP left, while OnRound only skips null
		// entries.
		for (int i = 0; i < this.mEnemyItemArry.Count; i++)
		{
			if (this.mEnemyItemArry[i] != null && this.mEnemyItemArry[i].mCurHP > 0)
			{
				this.mEnemyItemArry[i].OnRound_Start(initBattle);
			}
		}
	}
}
