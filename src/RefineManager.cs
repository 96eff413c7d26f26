using UnityEngine;
using UnityEngine.UI;

/// <summary>The forge's refine window: the weapon or equipment chosen to refine.</summary>
public class RefineManager : MonoBehaviour
{
    public GameObject refineItemSlot;   // 강화창에 선택된 아이템
    public Text refineItemText;
    public Slot chosenSlot;

    // 싱글톤
    private static RefineManager instance;
    public static RefineManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<RefineManager>();
            }

            return instance;
        }
    }

    /// <summary>Puts the clicked slot's item into the refine window; an empty slot clears it.</summary>
    public void OnChooseRefineItem(GameObject slot)
    {
        if (slot.GetComponent<Slot>().isEmpty)
        {
            OnClickCanCelChooseRefineITem();
            return;
        }
        chosenSlot = slot.GetComponent<Slot>();
        refineItemSlot.GetComponent<Image>().sprite = chosenSlot.CurrentItem.spriteNuetral;
        refineItemText.text = chosenSlot.refineTxt.text + chosenSlot.CurrentItem.Item.ItemName;
    }

    public void OnClickCanCelChooseRefineITem()
    {
        chosenSlot = null;
        refineItemSlot.GetComponent<Image>().sprite = null;
        refineItemText.text = string.Empty;
    }
}
