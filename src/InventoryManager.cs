using System.Xml;
using System.Xml.Serialization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The state that every inventory shares: the item catalogue, the mode the slots are clicked in,
/// the slots picked for a move, and the tooltip.
/// </summary>
public class InventoryManager : MonoBehaviour
{
    public Slot From;                   // 이동할 아이템 슬롯
    public Slot To;                     // 이동될 슬롯
    public GameObject Clicked;          // 마지막으로 클릭한 슬롯

    // 슬롯 클릭시 실행되는 기능 옵션
    public bool IsMovingItem;
    public bool IsShowingToolTip;
    public bool IsUseItem;
    public bool IsRefineItem;
    public bool IsSellingItem;
    public bool IsCreateItem;

    public Text visualText;             // 툴팁 텍스트
    public GameObject toolTip;          // 툴팁창
    public GameObject itemObject;       // 아이템을 옮길때 쓰는 임시 오브젝트

    public ItemContainer ItemContainer { get; set; }

    // 싱글톤
    private static InventoryManager instance;
    public static InventoryManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<InventoryManager>();
            }

            return instance;
        }
    }

    /// <summary>Loads the item catalogue that ItemManager writes (Resources/ItemDB/items.xml).</summary>
    private void Awake()
    {
        System.Type[] type = { typeof(Weapon), typeof(Equipment), typeof(Consumeable), typeof(Miscellaneous) };
        XmlSerializer serializer = new XmlSerializer(typeof(ItemContainer), type);
        TextAsset itemDB = Resources.Load<TextAsset>("ItemDB/items");
        ItemContainer = (ItemContainer)serializer.Deserialize(new StringReader(itemDB.text));
    }
}
