using UnityEngine;

/// <summary>
/// A potion. WeaponType holds its grade (1 to 6); Health and Mana are what it restores.
/// </summary>
[System.Serializable]
public class Consumeable : Item
{
    public Consumeable() { }

    public Consumeable(string itemName, string description, ItemType itemType, Quality quality, string spriteNeutral, string spriteHighlighted, int maxSize,
                                          float requiredStr, float requiredAgi, float requiredVit, float requiredInt, float requiredDex, float requiredLuk,
                                          int refine, int health, int mana, int cost, int weapontype)
                                          : base(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize,
                                          requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                          refine, health, mana, cost, weapontype)
    {

    }

    /// <summary>
    /// Puts one potion of this grade into the party's battle stock, and takes one unit off the slot.
    /// </summary>
    public override void Use(Slot slot, ItemScript item)
    {
        if (Health > 0)
        {
            PotionManager.Instance.AddPotion(true, WeaponType);
        }
        if (Mana > 0)
        {
            PotionManager.Instance.AddPotion(false, WeaponType);
        }
        slot.RemoveItem();
    }

    public override string GetTooltip()
    {
        string stats = string.Empty;
        if (Health > 0)
        {
            stats += "\nHP +" + Health;
        }
        if (Mana > 0)
        {
            stats += "\nMP +" + Mana;
        }
        return string.Format("{0}<size=17>{1}</size>", base.GetTooltip(), stats);
    }
}
