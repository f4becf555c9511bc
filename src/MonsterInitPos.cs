using UnityEngine;

/// <summary>
/// Where the enemies of a wave stand, indexed [wave size][slot] (local space of the enemies, wave
/// 0; EnemyContainer moves wave i by -30 z). Built in code: Unity can't serialize jagged arrays.
/// </summary>
public class MonsterInitPos : MonoBehaviour
{
    public const int KMaxWaveSize = 6;
    const float KSpace = 7f;

    public Vector3[][] KEnemyPosArry = CreatePos();

    static Vector3[][] CreatePos()
    {
        Vector3[][] pos = new Vector3[KMaxWaveSize + 1][];
        for (int n = 0; n <= KMaxWaveSize; n++)
        {
            pos[n] = new Vector3[n];
            // Centred row, KSpace apart: 3 enemies stand at -7, 0 and 7.
            for (int i = 0; i < n; i++)
            {
                pos[n][i] = new Vector3((i - (n - 1) * 0.5f) * KSpace, 0f, 0f);
            }
        }
        return pos;
    }
}
