/*
 * Weapon adds no fields or behavior to Equipment, and both constructors pass everything straight
 * through. Its only role is the type itself: PlayerStat.AddItemStats checks "is Weapon" to decide
 * whether an item sets the hero's weapon type and element type.
 */
using UnityEngine;

/// <summary>A hero's weapon: the same stats as Equipment; WeaponType decides how the hero attacks.</summary>
[System.Serializable]
public class Weapon : Equipment
{
    /// <summary>
    /// Leaves every field to whatever Equipment's parameterless constructor sets.
    /// </summary>
    public Weapon() { }

    /// <summary>
    /// Arguments reach the base constructor in the same positional order. Many neighbouring
    /// parameters are ints, so a parameter inserted or reordered here without the same change there
    /// compiles and silently puts values into the wrong stats. Only attackRange, manaregen,
    /// tenacity and the required stats are floats.
    /// </summary>
    public Weapon(string itemName, string description, ItemType itemType, Quality quality, string spriteNeutral, string spriteHighlighted, int maxSize,
                                          float requiredStr, float requiredAgi, float requiredVit, float requiredInt, float requiredDex, float requiredLuk,
                                          int refine, int health, int mana, int cost, int weapontype,
                                          int damage, int magicdamage, int defence, int vitDef, int strength, int agility, int vital, int intellect, int dexterity, int luck,
                                          int maxHealth, int maxMana, int maxHealthPercentage, int flee, int crit, int hit, int attackSpeed, int coolTimeReduce,
                                          int fireResist, int coldResist, int lightningResist, int earthResist, int holyResist, int darkResist,
                                          int elementType, int moveSpeed, int maxPotion, float attackRange, float manaregen, float tenacity)
                                          : base(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize,
                                          requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                          refine, health, mana, cost, weapontype,
                                          damage, magicdamage, defence, vitDef, strength, agility, vital, intellect, dexterity, luck,
                                          maxHealth, maxMana, maxHealthPercentage, flee, crit, hit, attackSpeed, coolTimeReduce,
                                          fireResist, coldResist, lightningResist, earthResist, holyResist, darkResist,
                                          elementType, moveSpeed, maxPotion, attackRange, manaregen, tenacity)
    {

    }
}
