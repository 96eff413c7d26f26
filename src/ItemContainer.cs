/*
 * Top-level object that XmlSerializer reads from and writes to the item database; it keeps items
 * in four lists by category, and ItemManager appends each new item to the list matching its
 * category.
 */
using System.Collections.Generic;

public class ItemContainer
{
    /// <summary>
    /// Each list starts empty, so a fresh container never hands out a null list.
    /// </summary>
    private List<Item> weapons = new List<Item>();
    private List<Item> equipment = new List<Item>();
    private List<Item> consumeables = new List<Item>();
    private List<Item> miscellaneous = new List<Item>();
    public List<Item> Weapons
    {
        get
        {
            return weapons;
        }

        set
        {
            weapons = value;
        }
    }

    public List<Item> Equipment
    {
        get
        {
            return equipment;
        }

        set
        {
            equipment = value;
        }
    }

    public List<Item> Consumeables
    {
        get
        {
            return consumeables;
        }

        set
        {
            consumeables = value;
        }
    }

    public List<Item> Miscellaneous
    {
        get
        {
            return miscellaneous;
        }

        set
        {
            miscellaneous = value;
        }
    }
}
