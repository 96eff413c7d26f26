/*
 * Opens either the quantity window or the sell confirmation for a clicked slot. First,
 * ChooseSellingItem records the slot and shows its item's name and cost. An empty slot opens
 * neither window.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>The town's shop windows for selling an inventory item.</summary>
public class TownUIManager : MonoBehaviour
{
    public GameObject sellingHowManyWindow;  // 판매 갯수 선택창
    public GameObject sellingBox;            // 판매 확인창
    public Text sellItemText;
    public Text sellPriceText;
    public Slot sellingSlot;

    // 싱글톤
    private static TownUIManager instance;
    public static TownUIManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<TownUIManager>();
            }

            return instance;
        }
    }

    public void OpenSellingHowManyWindow(GameObject slot)
    {
        if (ChooseSellingItem(slot))
        {
            sellingHowManyWindow.SetActive(true);
        }
    }

    public void OpenSellingBox(GameObject slot)
    {
        if (ChooseSellingItem(slot))
        {
            sellingBox.SetActive(true);
        }
    }

    // 판매할 아이템과 가격 표시, 빈 슬롯이면 false
    private bool ChooseSellingItem(GameObject slot)
    {
        // An empty slot leaves sellingSlot and both texts as they were for the last chosen item.
        if (slot.GetComponent<Slot>().isEmpty)
        {
            return false;
        }
        sellingSlot = slot.GetComponent<Slot>();
        sellItemText.text = sellingSlot.CurrentItem.Item.ItemName;
        // This is the Cost of one unit, not multiplied by the stack size.
        sellPriceText.text = sellingSlot.CurrentItem.Item.Cost.ToString();
        return true;
    }
}
