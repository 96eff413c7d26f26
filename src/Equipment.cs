/*
 * Gear item carrying thirty stat bonuses on top of the fields shared with every Item. The full
 * constructor copies each bonus into a public read-write property. The parameterless constructor
 * and those properties let the XML item catalogue be deserialized straight into it. GetTooltip
 * builds on the base tooltip, adding one line for every bonus that is not zero inside a size tag.
 */
using UnityEngine;

/// <summary>
/// Gear worn by a hero. Its stats count for the hero whose character panel holds it (Slot.SwapItems).
/// </summary>
[System.Serializable]
public class Equipment : Item
{
    /// <summary>
    /// XmlSerializer needs this parameterless constructor to build Equipment entries when
    /// InventoryManager loads the catalogue.
    /// </summary>
    public Equipment() { }

    /// <summary>
    /// The first eighteen arguments go to Item unchanged; the remaining thirty are copied one to
    /// one into the properties below, in the same order as they are declared.
    /// </summary>
    public Equipment(string itemName, string description, ItemType itemType, Quality quality, string spriteNeutral, string spriteHighlighted, int maxSize,
                                          float requiredStr, float requiredAgi, float requiredVit, float requiredInt, float requiredDex, float requiredLuk,
                                          int refine, int health, int mana, int cost, int weapontype,
                                          int damage, int magicdamage, int defence, int vitDef, int strength, int agility, int vital, int intellect, int dexterity, int luck,
                                          int maxHealth, int maxMana, int maxHealthPercentage, int flee, int crit, int hit, int attackSpeed, int coolTimeReduce,
                                          int fireResist, int coldResist, int lightningResist, int earthResist, int holyResist, int darkResist,
                                          int elementType, int moveSpeed, int maxPotion, float attackRange, float manaregen, float tenacity)
                                          : base(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize,
                                          requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                          refine, health, mana, cost, weapontype)
    {
        this.Damage = damage;
        this.MagicDamage = magicdamage;
        this.Defence = defence;
        this.VitDef = vitDef;
        this.Strength = strength;
        this.Agility = agility;
        this.Vital = vital;
        this.Intellect = intellect;
        this.Dexterity = dexterity;
        this.Luck = luck;
        this.MaxHealth = maxHealth;
        this.MaxMana = maxMana;
        this.MaxHealthPercentage = maxHealthPercentage;
        this.Flee = flee;
        this.Crit = crit;
        this.Hit = hit;
        this.AttackSpeed = attackSpeed;
        this.CoolTimeReduce = coolTimeReduce;
        this.FireResist = fireResist;
        this.ColdResist = coldResist;
        this.LightningResist = lightningResist;
        this.EarthResist = earthResist;
        this.HolyResist = holyResist;
        this.DarkResist = darkResist;
        this.ElementType = elementType;
        this.MoveSpeed = moveSpeed;
        this.MaxPotion = maxPotion;
        this.AttackRange = attackRange;
        this.Manaregen = manaregen;
        this.Tenacity = tenacity;
    }

    /// <summary>
    /// Public getters and setters let XmlSerializer read and write each bonus; a bonus left at 0
    /// adds nothing and is hidden from the tooltip.
    /// </summary>
    public int Damage { get; set; }
    public int MagicDamage { get; set; }
    public int Defence { get; set; }
    public int VitDef { get; set; }
    public int Strength { get; set; }
    public int Agility { get; set; }
    public int Vital { get; set; }
    public int Intellect { get; set; }
    public int Dexterity { get; set; }
    public int Luck { get; set; }
    public int MaxHealth { get; set; }
    public int MaxMana { get; set; }
    public int MaxHealthPercentage { get; set; }
    public int Flee { get; set; }
    public int Crit { get; set; }
    public int Hit { get; set; }
    public int AttackSpeed { get; set; }
    public int CoolTimeReduce { get; set; }
    public int FireResist { get; set; }
    public int ColdResist { get; set; }
    public int LightningResist { get; set; }
    public int EarthResist { get; set; }
    public int HolyResist { get; set; }
    public int DarkResist { get; set; }
    /// <summary>
    /// ElementType is a plain number and prints as that number in the tooltip.
    /// </summary>
    public int ElementType { get; set; }
    public int MoveSpeed { get; set; }
    public int MaxPotion { get; set; }
    /// <summary>
    /// Only these three bonuses are floats, so they can hold fractions such as a range of 1.5.
    /// </summary>
    public float AttackRange { get; set; }
    public float Manaregen { get; set; }
    public float Tenacity { get; set; }

    /// <summary>
    /// Gear is worn by moving it into a character panel slot, so using it from the inventory does
    /// nothing.
    /// </summary>
    public override void Use(Slot slot, ItemScript item)
    {

    }

    /// <summary>The base tooltip, then one line for each stat that is not zero.</summary>
    public override string GetTooltip()
    {
        // Each int bonus widens to float for StatLine, and lines appear in this fixed order; for
        // example Damage 12 and Crit 5 with every other bonus 0 give two lines, Damage +12 then
        // Critical +5.
        string stats = StatLine("Damage", Damage) + StatLine("Magic Damage", MagicDamage) + StatLine("Defence", Defence) + StatLine("Vit Defence", VitDef)
            + StatLine("STR", Strength) + StatLine("AGI", Agility) + StatLine("VIT", Vital) + StatLine("INT", Intellect) + StatLine("DEX", Dexterity) + StatLine("LUK", Luck)
            + StatLine("HP", MaxHealth) + StatLine("MP", MaxMana) + StatLine("HP %", MaxHealthPercentage) + StatLine("Flee", Flee) + StatLine("Critical", Crit) + StatLine("Hit", Hit)
            + StatLine("Attack Speed", AttackSpeed) + StatLine("Cool Time", CoolTimeReduce) + StatLine("Fire Resist", FireResist) + StatLine("Cold Resist", ColdResist)
            + StatLine("Lightning Resist", LightningResist) + StatLine("Earth Resist", EarthResist) + StatLine("Holy Resist", HolyResist) + StatLine("Dark Resist", DarkResist)
            + StatLine("Element", ElementType) + StatLine("Move Speed", MoveSpeed) + StatLine("Potion", MaxPotion) + StatLine("Range", AttackRange)
            + StatLine("Mana Regen", Manaregen) + StatLine("Tenacity", Tenacity);

        // The stat lines sit in a size 17 rich-text tag after the base tooltip; with no nonzero
        // bonus the tag is left empty.
        return string.Format("{0}<size=17>{1}</size>", base.GetTooltip(), stats);
    }

    private static string StatLine(string name, float value)
    {
        // Returns a line led by a newline, such as Range +1.5, or an empty string for zero, so
        // that stat adds no line.
        return value != 0 ? "\n" + name + " +" + value : string.Empty;
    }
}
