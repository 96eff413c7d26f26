/*
 * Item subclass for miscellaneous goods: it adds no data of its own, does nothing when used and
 * shows exactly the base tooltip.
 */
using UnityEngine;

[System.Serializable]
public class Miscellaneous : Item
{

    /// <summary>
    /// XmlSerializer needs this constructor to recreate these items when ItemManager loads the
    /// database.
    /// </summary>
    public Miscellaneous() { }
    public Miscellaneous(string itemName, string description, ItemType itemType, Quality quality, string spriteNeutral, string spriteHighlighted, int maxSize,
                                          float requiredStr, float requiredAgi, float requiredVit, float requiredInt, float requiredDex, float requiredLuk,
                                          int refine, int health, int mana, int cost,int weapontype) 
                                          : base(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize,
                                          requiredStr, requiredAgi,requiredVit, requiredInt,requiredDex,requiredLuk,
                                          refine, health, mana, cost,weapontype)
    {
        
    }

    /// <summary>
    /// Using one changes neither the slot nor the item.
    /// </summary>
    public override void Use(Slot slot, ItemScript item)
    {
       
    }

    /// <summary>
    /// Formatting with "{0}" returns the base text unchanged.
    /// </summary>
    public override string GetTooltip()
    {
        string stats = base.GetTooltip();

        return string.Format("{0}", stats);
    }
}
