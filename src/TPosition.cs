/// <summary>
/// The screen a shared widget or form was opened from.
/// </summary>
public enum TPosition
{
    ENone,
    TeamInterface,
    EditHeroesInterface,
    EPlayerProfile,
    OnTheFormation,
    InThePackage,
    ECollection,
    EEvolve,
    ELookOtherHeroes,
    ECreateGuild,
    EEditProfile
}
