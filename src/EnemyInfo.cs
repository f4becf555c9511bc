/// <summary>
/// One enemy of a wave: its item record and the battle's difficulty percents for it.
/// </summary>
public class EnemyInfo
{
    public int id;
    public Config.item.Types.Record enemyItem;
    public int atkDifficult100;
    public int defDifficult100;
    public int hpDifficult100;
    public bool isBoss;
}
