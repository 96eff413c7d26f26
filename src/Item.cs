/*
 * Abstract base for inventory items: holds the name, sprite resource paths, stack size, stat
 * requirements, refine level, health, mana, cost and weapon type that every item kind shares, and
 * builds the rich-text tooltip shown for it. Subclasses supply Use, which receives the slot and
 * the ItemScript holding the item, and may build on the base tooltip text.
 */
using UnityEngine;

[System.Serializable]
public abstract class Item
{    
    /// <summary>
    /// Refine prefix cached by GetTooltip; as a public field, XmlSerializer writes and reads it
    /// along with the properties.
    /// </summary>
    public string itemRefine;
    public int Cost;

    /// <summary>
    /// The parameterless constructor lets XmlSerializer create the concrete subclasses when loading
    /// the item database; it leaves every property at its default.
    /// </summary>
    public Item()
    {
        
    }

    public Item(string itemName, string description, ItemType itemType, Quality quality, string spriteNeutral, string spriteHighlighted, int maxSize,
                                          float requiredStr, float requiredAgi, float requiredVit, float requiredInt, float requiredDex, float requiredLuk,
                                          int refine, int health, int mana, int cost, int weapontype)
    {
        this.ItemName = itemName;
        this.Description = description;
        this.ItemType = itemType;
        this.Quality = quality;
        this.SpriteNeutral = spriteNeutral;
        this.SpriteHighlighted = spriteHighlighted;
        this.MaxSize = maxSize;
        this.RequiredStr = requiredStr;
        this.RequiredAgi = requiredAgi;
        this.RequiredVit = requiredVit;
        this.RequiredInt = requiredInt;
        this.RequiredDex = requiredDex;
        this.RequiredLuk = requiredLuk;
        this.Refine = refine;
        this.Health = health;
        this.Mana = mana;
        this.Cost = cost;
        this.WeaponType = weapontype;

    }

    public ItemType ItemType { get; set; }

    public Quality Quality { get; set; }

    public string SpriteNeutral { get; set; }

    public string SpriteHighlighted { get; set; }

    public int MaxSize { get; set; }

    public string ItemName { get; set; }

    public string Description { get; set; }

    /*Requirements*/

    public float RequiredStr { get; set; }

    public float RequiredAgi { get; set; }

    public float RequiredVit { get; set; }

    public float RequiredInt { get; set; }

    public float RequiredDex { get; set; }

    public float RequiredLuk { get; set; }

    public int Refine { get; set; }


    public int Health { get; set; }

    public int Mana { get; set; }

    public int WeaponType { get; set; }



    public abstract void Use(Slot slot, ItemScript item);


    public virtual string GetTooltip()
    {      
        string color=string.Empty;
        string newLine = string.Empty;

        // Refine 0 clears the prefix and a positive value becomes, for example, 3 → "+3"; a
        // negative Refine leaves whatever prefix an earlier call stored.
        if (this.Refine == 0)
        {
            itemRefine = null;
        }

        else if(this.Refine > 0)
        {
            itemRefine = "+" + this.Refine.ToString();

        }

        if (this.Description != string.Empty)
        {

            newLine = "\n";
        }


        // Every listed quality maps to white; an unlisted value leaves color empty.
        switch (this.Quality)
        {
            case Quality.COMMON:
                 color="white";
                break;
            case Quality.RARE:
                color = "white";
                break;
            case Quality.EPIC:
                color = "white";
                break;
            case Quality.LEGENDARY:
                color = "white";
                break;
            case Quality.ARTIFACT:
                color = "white";
                break;          
            default:
                break;
        }

      
        // For Refine 3, name Sword and description Sharp, this gives a size-20 white title
        // "+3Sword" (a null prefix concatenates as nothing), a newline only when a description is
        // present, then the description and the ItemType name at size 17.
        return string.Format("<color=" + color + "><size=20>{0}</size></color><size=17>" + newLine + "{1}\n{2}</size>", itemRefine + ItemName, this.Description, this.ItemType.ToString());
    }
}
