using UnityEngine;
using UnityEngine.UI;

/// <summary>The second forge's item creation: the material it needs and the window that uses it.</summary>
public class ForgeManager : MonoBehaviour
{
    // 제작에 필요한 재료: 이름, 또는 종류와 등급
    public string itemName;
    public string needItemtype;
    public string needQuality;
    public GameObject creationWindow;   // 제작창
    public Text creationItemText;
    public Slot chosenSlot;

    // 싱글톤
    private static ForgeManager instance;
    public static ForgeManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<ForgeManager>();
            }

            return instance;
        }
    }

    public void OpenCreationWindow(GameObject slot)
    {
        chosenSlot = slot.GetComponent<Slot>();
        creationItemText.text = chosenSlot.CurrentItem.Item.ItemName;
        creationWindow.SetActive(true);
    }
}
