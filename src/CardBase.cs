/// <summary>
/// Common base of hero cards and enemies: gives each unit its id and its buff containers.
/// </summary>
public abstract class CardBase : BattleUnit
{
    static int sUnitIdSeed = 0;

    protected void _OnAwake()
    {
        // Unique for the whole run, so ERange_Self can compare ids across heroes and enemies.
        mUnitId = ++sUnitIdSeed;
        mBuffs = new BattleBuffs(this);
        mBuffData = new BuffData();
    }
}
