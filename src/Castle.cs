using UnityEngine;

/// <summary>The castle's health. The one on the castle object holds it; the one on each castle collider takes
/// the monsters' hits for it, as a barricade takes its own.</summary>
public class Castle : MonoBehaviour
{
    public float castleTotalHp;
    public float castleCurrentHp;

    // 싱글톤
    private static Castle instance;
    public static Castle Instance
    {
        get
        {
            if (instance == null)
            {
                instance = System.Array.Find(FindObjectsOfType<Castle>(), castle => castle.castleTotalHp > 0);
            }

            return instance;
        }
    }

    void Start()
    {
        castleCurrentHp = castleTotalHp;
        if (castleTotalHp > 0)
        {
            UIManager.Instance.CastleHpBar(castleCurrentHp, castleTotalHp);
        }
    }

    void PlayerGetHit(float[] enemyAttackStats)
    {
        // 치명타면 2배
        float damage = enemyAttackStats[0];
        if (Random.Range(1, 100) < enemyAttackStats[1])
        {
            damage *= 2;
        }
        Instance.castleCurrentHp -= damage;
        if (Instance.castleCurrentHp < 0)
        {
            Instance.castleCurrentHp = 0;
        }
        UIManager.Instance.CastleHpBar(Instance.castleCurrentHp, Instance.castleTotalHp);
    }
}
