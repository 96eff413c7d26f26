/*
 * Component that wraps an Item and forwards use and tooltip requests to it.
 */
using UnityEngine;

public class ItemScript : MonoBehaviour
{

    public Sprite spriteNuetral;
    public Sprite spriteHighlighted;


    private Item item;


    public Item Item
    {
        get
        {
            return item;
        }

        // Loads both sprites from the Resources paths stored on the item; the setter dereferences
        // value, so a null item throws.
        set
        {
            item = value;
            spriteNuetral = Resources.Load<Sprite>(value.SpriteNeutral);
            spriteHighlighted = Resources.Load<Sprite>(value.SpriteHighlighted);
        }
    }

    public void Use(Slot slot)
    {
        item.Use(slot, this);
    }

    public string GetTooltip()
    {
        return item.GetTooltip();
    }
}
