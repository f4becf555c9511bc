/// <summary>
/// The scales one unit's buffs add up to in the current round: the as_ fields add to 1, the ms_
/// fields multiply, so a unit with no buff has as_ = 0 and ms_ = 1. Rebuilt at every round start.
/// </summary>
public class BuffData
{
    public float as_atk;
    public float as_damage;
    public float as_direct_damage;
    public float as_rec;
    public float as_hp;
    public float as_max_hp;

    public float ms_atk;
    public float ms_damage;
    public float ms_direct_damage;
    public float ms_rec;
    public float ms_hp;
    public float ms_max_hp;

    public BuffData()
    {
        Init();
    }

    public void Init()
    {
        as_atk = as_damage = as_direct_damage = as_rec = as_hp = as_max_hp = 0f;
        ms_atk = ms_damage = ms_direct_damage = ms_rec = ms_hp = ms_max_hp = 1f;
    }

    public float AtkScale { get { return (1f + as_atk) * ms_atk; } }
    public float DamageScale { get { return (1f + as_damage) * ms_damage; } }
    public float DirectDamageScale { get { return (1f + as_direct_damage) * ms_direct_damage; } }
    public float RecScale { get { return (1f + as_rec) * ms_rec; } }
    public float HpScale { get { return (1f + as_hp) * ms_hp; } }
    public float MaxHpScale { get { return (1f + as_max_hp) * ms_max_hp; } }
}
