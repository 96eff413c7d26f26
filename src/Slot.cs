using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One inventory or character panel slot: a stack of one kind of item, shown in the slot's Image.
/// </summary>
public class Slot : MonoBehaviour
{
    public ItemType canContain;     // 이 슬롯에 들어갈 수 있는 아이템 종류
    public Text refineTxt;          // 강화수치 "+N"
    public Sprite slotEmpty;        // 빈 슬롯 이미지
    public int Refine;              // 강화수치는 아이템이 아니라 슬롯에 저장됨

    // 인벤토리 캐릭터 패널에 보내진 캐릭터 스탯
    private static PlayerStat statsInInven;

    private Stack<ItemScript> items = new Stack<ItemScript>();

    public Stack<ItemScript> Items
    {
        get { return items; }
        set { items = value; }
    }

    public bool isEmpty
    {
        get { return items.Count == 0; }
    }

    public ItemScript CurrentItem
    {
        get { return items.Peek(); }
    }

    /// <summary>True while the stack has room for one more of its item.</summary>
    public bool IsAvailable
    {
        get { return CurrentItem.Item.MaxSize > items.Count; }
    }

    public void AddItem(ItemScript item)
    {
        if (isEmpty && Owner() != null)
        {
            Owner().EmptySlots--;
        }
        items.Push(item);
        ShowItem();
    }

    /// <summary>Uses the item on top through Item.Use; an empty slot does nothing.</summary>
    public void UseCashItem()
    {
        if (isEmpty)
        {
            return;
        }
        CurrentItem.Use(this);
    }

    /// <summary>Takes one unit off the stack; the emptied slot loses its refine and shows empty.</summary>
    public void RemoveItem()
    {
        items.Pop();
        if (isEmpty)
        {
            Refine = 0;
            refineTxt.text = string.Empty;
            if (Owner() != null)
            {
                Owner().EmptySlots++;
            }
        }
        ShowItem();
    }

    /// <summary>
    /// Exchanges the two slots' stacks with their refine, if each slot can contain what it gets. An
    /// item moved into or out of a character panel adds its stats to, or takes them from, the hero
    /// whose stats were sent to the inventory.
    /// </summary>
    public static void SwapItems(Slot from, Slot to)
    {
        if (from == to || from.CurrentItem.Item.ItemType != to.canContain ||
            (!to.isEmpty && to.CurrentItem.Item.ItemType != from.canContain))
        {
            return;
        }
        Item moving = from.CurrentItem.Item;
        Item coming = to.isEmpty ? null : to.CurrentItem.Item;

        if (to.isEmpty)
        {
            if (to.Owner() != null) to.Owner().EmptySlots--;
            if (from.Owner() != null) from.Owner().EmptySlots++;
        }
        Stack<ItemScript> tmpItems = to.items;
        to.items = from.items;
        from.items = tmpItems;
        int tmpRefine = to.Refine;
        to.Refine = from.Refine;
        from.Refine = tmpRefine;
        string tmpRefineTxt = to.refineTxt.text;
        to.refineTxt.text = from.refineTxt.text;
        from.refineTxt.text = tmpRefineTxt;
        from.ShowItem();
        to.ShowItem();

        if (statsInInven != null && (from.Owner() == null) != (to.Owner() == null))
        {
            bool panelIsFrom = from.Owner() == null;
            statsInInven.AddItemStats((panelIsFrom ? moving : coming) as Equipment, -1);
            statsInInven.AddItemStats((panelIsFrom ? coming : moving) as Equipment, 1);
            statsInInven.ShowStatInfo();
        }

        switch (moving.ItemType)
        {
            case ItemType.GENERICUSABLE:
                SoundManager.Instance.PotionMoveSound();
                break;
            case ItemType.GENERICWEAPON:
                SoundManager.Instance.WeaponMoveSound();
                break;
            case ItemType.GENERICEQUIPMENT:
                SoundManager.Instance.EquipMoveSound();
                break;
            case ItemType.GENERICECT:
                SoundManager.Instance.EctMoveSound();
                break;
        }
    }

    /// <summary>The hero whose stats the character panel shows, set when the panel opens.</summary>
    public static void SendPlayerBaseStat(PlayerStat stats)
    {
        statsInInven = stats;
    }

    /// <summary>Forgets the hero sent to the inventory, so the next panel does not inherit it.</summary>
    public static void DelPlayerBaseStat()
    {
        if (statsInInven != null)
        {
            statsInInven.statInfoText.text = string.Empty;
        }
        statsInInven = null;
    }

    private Inventory Owner()
    {
        return transform.parent == null ? null : transform.parent.GetComponent<Inventory>();
    }

    private void ShowItem()
    {
        GetComponent<Image>().sprite = isEmpty ? slotEmpty : CurrentItem.spriteNuetral;
    }
}
