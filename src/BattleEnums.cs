/// <summary>
/// Turn timer of the board. ENone comes first so that default(TOptState) is not EIdle:
/// GridManager.Start's SetOptState(EIdle) is ignored when the state already equals it.
/// </summary>
public enum TOptState
{
    ENone = 0,
    EIdle,
    EStartCD,
    EOver,
}

/// <summary>
/// Resolution of one turn, in the order GridManager.SetPlayState steps through it.
/// </summary>
public enum TPlayState
{
    EStart = 0,
    EReadyMerge,
    EPlayMergeAnim,
    EFallDown,
    EBattleAction,
    EOver,
}

/// <summary>
/// Where a damage comes from: a hero shot after a merge, or a skill/buff.
/// </summary>
public enum TDamageType
{
    EMerge = 0,
    ESkill = 1,
}

/// <summary>
/// skill.target_type values of the skill table.
/// </summary>
public enum TSkillTargetType
{
    ETarget_HeroAndEnemy = 1,
    ETarget_Ball = 2,
}

/// <summary>
/// skill.target_range values of the skill table; friend and enemy are relative to the caster.
/// </summary>
public enum TSkillHeroTargetRange
{
    ERange_AllFriends = 1,
    ERange_AFriend = 2,
    ERange_AllEnemys = 3,
    ERange_AEnemy = 4,
    ERange_Self = 5,
}

/// <summary>
/// skill.dest_prop_type values; 0 means unset and is logged by SkillAddProp.CheckData.
/// </summary>
public enum TDestPropType
{
    EDestProp_Damage = 1,
    EDestProp_DirectDamage = 2,
    EDestProp_Heal = 3,
}
