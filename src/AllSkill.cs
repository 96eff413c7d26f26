using UnityEngine;

/// <summary>
/// The one dispatcher of every active skill, cast by the heroes' slots, the autospell passive and
/// the monsters' skill slots.
/// </summary>
public class AllSkill : MonoBehaviour
{
    // 싱글톤
    private static AllSkill instance;
    public static AllSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<AllSkill>();
            }

            return instance;
        }
    }

    public void CheckSkillNo(int skillNo, int skillLv, float damage, float magicDamage, float hitRate, float critRate, float elementType, GameObject target, GameObject caster, int weaponType)
    {
    }
}
