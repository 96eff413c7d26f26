using System;
using UnityEngine;
using UnityEngine.UI;

public class Inventory : MonoBehaviour
{
    public GameObject[] allSlots;

    private int emptySlots;

    // 인벤토리 아이템버튼들
    [Header("InvenBtnSelectedSwapSprite")]
    public Sprite InvenMoveBtn;
    public Sprite InvenMoveBtnSeleted;
    public Sprite InvenUseBtn;
    public Sprite InvenUseBtnSelected;
    public Sprite InvenSellBtn;
    public Sprite InvenSellBtnSelected;
    public Sprite InvenRefineBtn;
    public Sprite InvenRefineBtnSelected;
    public Sprite InvenToolTipBtn;
    public Sprite InvenToolTipSelectedBtn;

    [Header("InvenBtnSelectedSwapTargetBtn")]
    public GameObject InvenMoveBtnObject;
    public GameObject InvenUseSellRefineBtnObject;
    public GameObject InvenToolTipBtnObject;


    /// <summary>
    /// get/set properties
    /// </summary>
    public int EmptySlots
    {
        get { return emptySlots; }
        set { emptySlots = value; }
    }

    void Awake()
    {
        // The GameObject name chooses which slot tag to collect; any other name leaves allSlots
        // unset, and the Length read below then fails.
        if (this.gameObject.name == "UsableInventory")
        {
            allSlots = GameObject.FindGameObjectsWithTag("UsableSlot");
        }
        else if (this.gameObject.name == "WeaponInventory")
        {
            allSlots = GameObject.FindGameObjectsWithTag("WeaponSlot");
        }
        else if(this.gameObject.name == "EquipmentInventory") 
        {
            allSlots = GameObject.FindGameObjectsWithTag("EquipmentSlot");
        }
        else if(this.gameObject.name =="EctInventory")
        {
            allSlots = GameObject.FindGameObjectsWithTag("EctSlot");
        }
        // The count starts at the full number of slots, assuming every slot is empty when the
        // scene loads.
        emptySlots = allSlots.Length;
    }

    /// <summary>
    /// 인벤토리 관련버튼 이미지 교체하는 함수들
    /// </summary>

    public void InventryMoveBtnClicked() //인벤토리 이동버튼 눌렀을시
    {
        //선택된 버튼이미지를 원래 버튼이미지로 교체
        if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenUseBtnSelected) //사용버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenUseBtn; //이미지  교체
        }

        else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenRefineBtnSelected) //강화버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtn; //이미지  교체
        }

        else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenSellBtnSelected) //판매버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenSellBtn; //이미지  교체
        }

        else if (InvenToolTipBtnObject.GetComponent<Image>().sprite == InvenToolTipSelectedBtn) //툴팁버튼활성화상태일때
        {
            InvenToolTipBtnObject.GetComponent<Image>().sprite = InvenToolTipBtn; //이미지  교체
        }

        // The move button is marked selected after clearing the others, and only one of the other
        // three buttons is reset because the checks form an else-if chain.
        InvenMoveBtnObject.GetComponent<Image>().sprite = InvenMoveBtnSeleted; //이동버튼을 선택되어있는 버튼이미지로 교체

        //이동하고자 하는 아이템 원위치
        if (InventoryManager.Instance.From != null)
        {
            // The picked item is dimmed by color rather than hidden, so restoring white puts it
            // back on view.
            InventoryManager.Instance.From.GetComponent<Image>().color = Color.white; //아이템의 이미지를 setactive(true) 시켜주는 대신
                                                                                      //색깔을 넣어서 보이고 사라지는걸처럼보이게함
        InventoryManager.Instance.From = null;
        }


        // An open forge window has its current refine selection cancelled whenever the mode
        // changes.
        if (UIManager.Instance.forge.activeSelf) //강화창 열려있으면
        {
            RefineManager.Instance.OnClickCanCelChooseRefineITem();
        }
        InventoryManager.Instance.To = null; //해당버튼을 누를때마다 둘다 초기화시켜줌

        // Exactly one of the mode flags is left true, and MoveItem acts on the first true flag in
        // its own order.
        InventoryManager.Instance.IsMovingItem = true; //컨테이너내부 슬롯을 클릭했을때 실행되는 클릭이벤트함수를 
                                                       //스왑함수실행으로 가능하게함

        InventoryManager.Instance.IsShowingToolTip = false; //이벤트함수에 대한 옵션들
        InventoryManager.Instance.IsUseItem = false; //이벤트함수에 대한 옵션들
        InventoryManager.Instance.IsRefineItem = false;
        InventoryManager.Instance.IsSellingItem= false;

        HideToolTip(); //툴팁창 숨김

    }
    public void InventryToolTipBtnClicked()
    {
        //선택된 버튼이미지를 원래 버튼이미지로 교체
        if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenUseBtnSelected) //사용버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenUseBtn; //이미지  교체
        }

        else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenRefineBtnSelected) //강화버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtn; //이미지  교체
        }

        else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenSellBtnSelected) //판매버튼활성화상태일때
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenSellBtn; //이미지  교체
        }

        else if (InvenMoveBtnObject.GetComponent<Image>().sprite == InvenMoveBtnSeleted) //이동버튼활성화상태일때
        {
            InvenMoveBtnObject.GetComponent<Image>().sprite = InvenMoveBtn; //이미지  교체
        }


        InvenToolTipBtnObject.GetComponent<Image>().sprite = InvenToolTipSelectedBtn; //툴팁버튼을 선택되어있는 버튼이미지로 교체

        //이동하고자 하는 아이템 원위치
        if (InventoryManager.Instance.From != null)
        {
            InventoryManager.Instance.From.GetComponent<Image>().color = Color.white; //아이템의 이미지를 setactive(true) 시켜주는 대신
                                                                                      //색깔을 넣어서 보이고 사라지는걸처럼보이게함
            InventoryManager.Instance.From = null;
        }


        if (UIManager.Instance.forge.activeSelf) //강화창 열려있으면
        {
            RefineManager.Instance.OnClickCanCelChooseRefineITem();
        }
        InventoryManager.Instance.To = null; //해당버튼을 누를때마다 둘다 초기화시켜줌

        InventoryManager.Instance.IsMovingItem = false;

        InventoryManager.Instance.IsShowingToolTip = true; //컨테이너내부 슬롯을 클릭했을때 실행되는 클릭이벤트함수를 
                                                           //툴팁함수실행으로 가능하게함


        InventoryManager.Instance.IsUseItem = false;     //이벤트함수에 대한 옵션들
        InventoryManager.Instance.IsRefineItem = false; //이벤트함수에 대한 옵션들
        InventoryManager.Instance.IsSellingItem = false;

    }
    public void InventryUseBtnClicked() //인벤토리 사용,판매,강화 버튼 눌렀을시 
    {
        if (InvenMoveBtnObject.GetComponent<Image>().sprite == InvenMoveBtnSeleted) //이동버튼활성화상태일때
        {
            InvenMoveBtnObject.GetComponent<Image>().sprite = InvenMoveBtn; //이미지  교체
        }

        else if (InvenToolTipBtnObject.GetComponent<Image>().sprite == InvenToolTipSelectedBtn) //툴팁버튼활성화상태일때
        {
            InvenToolTipBtnObject.GetComponent<Image>().sprite = InvenToolTipBtn; //이미지  교체
        }


        // One button serves use, sell, refine and create: the forge window takes priority, then any
        // shop, then the second forge, and otherwise it acts as the use button.
        if (UIManager.Instance.forge.activeSelf) //강화창 열려있으면 강화버튼을 
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtnSelected;

            RefineManager.Instance.OnClickCanCelChooseRefineITem(); //강화창 초기화
            
             //이동하고자 하는 아이템 원위치
            if (InventoryManager.Instance.From != null)
            {
            InventoryManager.Instance.From.GetComponent<Image>().color = Color.white; //아이템의 이미지를 setactive(true) 시켜주는 대신
            //색깔을 넣어서 보이고 사라지는걸처럼보이게함
            InventoryManager.Instance.From = null;
            }
            InventoryManager.Instance.To = null; //해당버튼을 누를때마다 둘다 초기화시켜줌

            InventoryManager.Instance.IsMovingItem = false; 
            InventoryManager.Instance.IsShowingToolTip = false;
            InventoryManager.Instance.IsUseItem = false; 
            InventoryManager.Instance.IsRefineItem = true;
            InventoryManager.Instance.IsSellingItem = false;
        }

        else if(UIManager.Instance.weaponShop.activeSelf || UIManager.Instance.equipmentShop.activeSelf || UIManager.Instance.potionShop.activeSelf)
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenSellBtnSelected;

            //이동하고자 하는 아이템 원위치
            if (InventoryManager.Instance.From != null)
            {
                InventoryManager.Instance.From.GetComponent<Image>().color = Color.white; //아이템의 이미지를 setactive(true) 시켜주는 대신
                                                                                          //색깔을 넣어서 보이고 사라지는걸처럼보이게함
                InventoryManager.Instance.From = null;
            }
            InventoryManager.Instance.To = null; //해당버튼을 누를때마다 둘다 초기화시켜줌

            InventoryManager.Instance.IsMovingItem = false;
            InventoryManager.Instance.IsShowingToolTip = false;
            InventoryManager.Instance.IsUseItem = false;
            InventoryManager.Instance.IsRefineItem = false;
            InventoryManager.Instance.IsSellingItem = true;
        }

        else if (UIManager.Instance.forge2.activeSelf) //신규 공방 열려있으면 제작버튼을
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtnSelected;

            //이동하고자 하는 아이템 원위치
            if (InventoryManager.Instance.From != null)
            {
                InventoryManager.Instance.From.GetComponent<Image>().color = Color.white;
                InventoryManager.Instance.From = null;
            }
            InventoryManager.Instance.To = null;

            InventoryManager.Instance.IsMovingItem = false;
            InventoryManager.Instance.IsShowingToolTip = false;
            InventoryManager.Instance.IsUseItem = false;
            InventoryManager.Instance.IsRefineItem = false;
            InventoryManager.Instance.IsSellingItem = false;
            InventoryManager.Instance.IsCreateItem = true;
        }

        else  //강화창이 안열려있으면 사용버튼을
        {
            InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenUseBtnSelected; //버튼이미지를 선택되어있는 버튼이미지로 교체

            //이동하고자 하는 아이템 원위치
            if (InventoryManager.Instance.From != null)
            {
                InventoryManager.Instance.From.GetComponent<Image>().color = Color.white; //아이템의 이미지를 setactive(true) 시켜주는 대신
                                                                                          //색깔을 넣어서 보이고 사라지는걸처럼보이게함
                InventoryManager.Instance.From = null;
            }
            InventoryManager.Instance.To = null; //해당버튼을 누를때마다 둘다 초기화시켜줌

            InventoryManager.Instance.IsMovingItem = false;
            InventoryManager.Instance.IsShowingToolTip = false;
            InventoryManager.Instance.IsUseItem = true;
            InventoryManager.Instance.IsRefineItem = false;
            InventoryManager.Instance.IsSellingItem = false;
        }
    }

    /// <summary>
    /// 인벤토리 액션(이동,툴팁,강화,판매,사용)함수들
    /// </summary>

    public void ShowToolTip() //툴팁 보여주기
    {
        Slot tmp = InventoryManager.Instance.Clicked.GetComponent<Slot>();

        if (!tmp.isEmpty)
        {
            tmp.CurrentItem.Item.Refine = tmp.Refine; // 강화수치는 슬롯에 있음
            InventoryManager.Instance.visualText.text = tmp.CurrentItem.GetTooltip();
            InventoryManager.Instance.toolTip.SetActive(true);
        }

    }
    public void HideToolTip()
    {
        InventoryManager.Instance.toolTip.SetActive(false);
    }

    public bool AddItem(ItemScript item)
    {
        // Items whose MaxSize is 1 never stack, so they skip the search for a matching stack and
        // go straight to an empty slot.
        if (item.Item.MaxSize == 1) //아이템의 최대크기가 1일경우
        {
            return PlaceEmpty(item);
        }

        foreach (GameObject slot in allSlots) //테그가 유져슬롯인 배열들 Find함
        {
            Slot tmp = slot.GetComponent<Slot>(); //배열내오브젝트에 붙어있는 슬롯스크립트 할당

            if (!tmp.isEmpty) //빈칸이아니고
            {
                // Stacking matches by item name and only into a slot that reports IsAvailable, so
                // a full stack is passed over.
                if (tmp.CurrentItem.Item.ItemName == item.Item.ItemName&&tmp.IsAvailable)
                {
                    tmp.AddItem(item);
                    return true;
                }
            }
        }
        // With no stack to join, the item goes to a new slot; false means nothing was free.
        if (emptySlots > 0) //적재가능빈슬롯수가 0보다클때
        {
            return PlaceEmpty(item); //새로운슬롯칸에 이전 아이템새로초기화해서 옮김
        }
        return false;

    }

    /// <summary>
    /// Returns false when emptySlots is zero or no slot reports isEmpty, leaving the item unplaced.
    /// </summary>
    private bool PlaceEmpty(ItemScript item)
    {
        if (emptySlots > 0) //적재가능빈슬롯수가 0보다클때
        {
            foreach (GameObject slot in allSlots) //테그가 유져슬롯인 배열들 Find함
            {
                Slot tmp = slot.GetComponent<Slot>();//배열내오브젝트에 붙어있는 슬롯스크립트 할당

                if (tmp.isEmpty)
                {
                    tmp.AddItem(item);
                    return true;
                }
            }
        }
        return false;
    }

    //인벤토리저장
    public void SaveInventory()
    {
        string invenSaveData = string.Empty;
        for (int i = 0; i < allSlots.Length; i++)
        {
            Slot tmp = allSlots[i].GetComponent<Slot>(); //Find한 슬롯들에 슬롯 스크립트 할당
            if (!tmp.isEmpty)
            {
                // Each filled slot is written as index-name-count-refine followed by ';', e.g.
                // slot 2 holding 5 of an item at refine 1 gives "2-Name-5-1;". Empty slots are
                // skipped, so the index is what puts an item back in the same slot on load.
                invenSaveData += i + "-"  //int i값이 인덱스 i로 전달됨 순서 0-배열자식1개+ 1-배열자식2개 +...
                    + tmp.CurrentItem.Item.ItemName + "-"
                    + tmp.Items.Count +"-"
                    +tmp.Refine + ";";
                //해당 인덱스번호를 지정함과 동시에 2파라미터 아이템이름 3파라미터 스텍갯수 4파라미터 강화수치
            }
        }

        // The object name also picks which save-data setter receives the text, so it must match
        // one of the four inventory names used in Awake.
        if (this.gameObject.name == "UsableInventory")
        {
            LoginManager.Instance.GetUsableInvenSaveData(invenSaveData);
        }
        else if (this.gameObject.name == "WeaponInventory")
        {
            LoginManager.Instance.GetWeaponInvenSaveData(invenSaveData);
        }
        else if(this.gameObject.name == "EquipmentInventory")
        {
            LoginManager.Instance.GetEquipmentInvenSaveData(invenSaveData);
        }
        else if(this.gameObject.name == "EctInventory")
        {
            LoginManager.Instance.GetEctInvenSaveData(invenSaveData);
        }
    }
    //인벤토리로드
    public void LoadInventory(string invenSaveData)
    {
        string[] itemsInInven = invenSaveData.Split(';'); //각 스트링배열을 ';'마다 스트링배열로 나누어 임의의 스트링배열인 itemsInInven에 넣어줌

        // The loop stops one short because every saved entry ends with ';', so Split leaves an
        // empty last element; "0-Potion-3-0;" splits into "0-Potion-3-0" and "". An empty string
        // yields one element and no iterations.
        for (int i = 0; i < itemsInInven.Length - 1; i++)
        {
            // Fields are split on '-', so an item name containing '-' would shift the count and
            // refine fields and break the parse below.
            string[] curInfo = itemsInInven[i].Split('-'); //각 스트링배열을 '-'마다 스트링배열로 나누어 임의의 스트링배열인 curInfo에 넣어줌

            // The index refers to the order of allSlots, which comes from the tag lookup in Awake,
            // so saving and loading must see the slots in the same order.
            int slotIndex = int.Parse(curInfo[0]); //배열curInfo,0번째요소에 담겨있는 인덱스숫자
            string itemName = curInfo[1]; //배열curInfo,1번째요소에 담겨있는 스트링 아이템이름
            int amount = int.Parse(curInfo[2]);

            Item curItem = null;

            // One item object is created and added per stacked unit, so a saved count of 0 adds
            // nothing but still sets the refine value below.
            for (int j = 0; j < amount; j++)  //스텍갯수만큼
            {
                GameObject curObj = Instantiate(InventoryManager.Instance.itemObject);
                // The name is looked up in consumables, equipment, weapons and miscellaneous in
                // turn, and only until a match is found; later lists are not searched once curItem
                // is set.
                if (curItem == null) //새로형성
                {
                    curItem = InventoryManager.Instance.ItemContainer.Consumeables.Find(item => item.ItemName == itemName);

                }
                if (curItem == null) //새로형성
                {
                    curItem = InventoryManager.Instance.ItemContainer.Equipment.Find(item => item.ItemName == itemName);

                }
                if (curItem == null) //새로형성
                {
                    curItem = InventoryManager.Instance.ItemContainer.Weapons.Find(item => item.ItemName == itemName);

                }
                if (curItem == null) //새로형성
                {
                    curItem = InventoryManager.Instance.ItemContainer.Miscellaneous.Find(item => item.ItemName == itemName);

                }
                curObj.AddComponent<ItemScript>();
                curObj.GetComponent<ItemScript>().Item = curItem;
                allSlots[slotIndex].GetComponent<Slot>().AddItem(curObj.GetComponent<ItemScript>()); 
                // The temporary object is destroyed after the slot takes its ItemScript, so
                // Slot.AddItem must keep what it needs from the script rather than rely on this
                // object.
                Destroy(curObj); //curObj가 ItemScript 스크립트부분에 있는 Item에만 복사되었으니 원본은 제거
            }
            allSlots[slotIndex].GetComponent<Slot>().Refine=int.Parse(curInfo[3]); //해당 슬롯의.Refine=curInfo[3]값할당 curInfo[3]는 강화수치
            // The "+N" label is set only for a refine above zero; a zero value leaves the label
            // text unchanged.
            if(allSlots[slotIndex].GetComponent<Slot>().Refine > 0)
            {
                allSlots[slotIndex].GetComponent<Slot>().refineTxt.text = "+"+ allSlots[slotIndex].GetComponent<Slot>().Refine;   
            }
        }

       
    }

    /// <summary>
    /// The clicked slot is stored first, because ShowToolTip reads it from the manager rather than
    /// from the parameter.
    /// </summary>
    public void MoveItem(GameObject clicked)
    {

        InventoryManager.Instance.Clicked = clicked;

        if (!UIManager.Instance.BattleUI.activeSelf) //battle창이 꺼져있을때
        {
            if (InventoryManager.Instance.IsMovingItem) //인벤내 이동버튼이 활성화되있을때 
            {
                // The first click picks a non-empty source slot; the next click picks the target,
                // even if it is the same slot or empty.
                if (InventoryManager.Instance.From == null) //이전,이동아이템비어있을때
                {
                    if (!clicked.GetComponent<Slot>().isEmpty) //클릭한 슬롯이 비어있지 않을때
                    {
                        InventoryManager.Instance.From = clicked.GetComponent<Slot>(); //이전아이템은(슬롯) = 클릭한 아이템으로 초기화됨
                        InventoryManager.Instance.From.GetComponent<Image>().color = Color.gray;//클릭시 아이템희미해보이게 값할당

                        ShowToolTip(); //인벤토리내 툴팁기능이 추가돼있는 액션함수
                    }
                }
                else if (InventoryManager.Instance.To == null) //누른거또누르면
                {
                    InventoryManager.Instance.To = clicked.GetComponent<Slot>();
                }
                // The swap runs on the second click, after which both picks are cleared so the
                // next click starts a new move.
                if (InventoryManager.Instance.To != null && InventoryManager.Instance.From != null) //아이템칸을 두번클릭했을때 아이템이동실행가능 인벤내부이동
                {
                    Slot.SwapItems(InventoryManager.Instance.From, InventoryManager.Instance.To);
                    InventoryManager.Instance.From.GetComponent<Image>().color = Color.white;  //이동완료후 원래대로 초기화

                    InventoryManager.Instance.To = null; //already swapped
                    InventoryManager.Instance.From = null;

                    HideToolTip(); //이동후 툴팁창을 숨김시킴으로 초기화완료
                }
            }
            else if (InventoryManager.Instance.IsShowingToolTip)
            {
                ShowToolTip();
            }
            else if (InventoryManager.Instance.IsUseItem) //사용버튼클릭시 아이템 옵션파악후 아이템사용(HP/MP효과)
            {
                clicked.GetComponent<Slot>().UseCashItem();
            }
            else if (InventoryManager.Instance.IsRefineItem)//강화버튼클릭
            {
                ShowToolTip();
                if (clicked.GetComponent<Slot>().canContain == ItemType.GENERICEQUIPMENT ||
                    clicked.GetComponent<Slot>().canContain == ItemType.GENERICWEAPON )
                {
                    RefineManager.Instance.OnChooseRefineItem(clicked);
                }
            }
            else if (InventoryManager.Instance.IsCreateItem) //제작
            {
                ShowToolTip();
                // This reads the slot's CurrentItem, so it assumes the clicked slot is not empty.
                if (clicked.GetComponent<Slot>().CurrentItem.Item.ItemName == ForgeManager.Instance.itemName ||
                    (clicked.GetComponent<Slot>().CurrentItem.Item.ItemType.ToString() == ForgeManager.Instance.needItemtype &&
                     clicked.GetComponent<Slot>().CurrentItem.Item.Quality.ToString() == ForgeManager.Instance.needQuality))
                {
                    ForgeManager.Instance.OpenCreationWindow(clicked);
                }
            }
            else if (InventoryManager.Instance.IsSellingItem) //판매버튼클릭
            {
                ShowToolTip();
                // Usable and miscellaneous items open a quantity window because they can stack;
                // other types go to the single-item sell box.
                if (clicked.GetComponent<Slot>().canContain == ItemType.GENERICUSABLE ||
                    clicked.GetComponent<Slot>().canContain == ItemType.GENERICECT) //정수나사용아이템일때
                {
                    TownUIManager.Instance.OpenSellingHowManyWindow(clicked);
                }

                else
                {
                    TownUIManager.Instance.OpenSellingBox(clicked);
                }
            }
        }
        else //battleui 창이켜져있을때
        {
            // In battle every click applies a potion by name regardless of the mode flags, and it
            // assumes the slot holds an item.
            PotionManager.Instance.UseImprovedPotion(clicked.GetComponent<Slot>().CurrentItem.Item.ItemName); //비약적용
        }
    }

    /// <summary>
    /// Clears a pending move so a half-finished selection does not carry over into the next action.
    /// </summary>
    public void PutItemBack() //스왑실행된후 연관슬롯바뀜 아이템이미지 원위치
    {
        if (InventoryManager.Instance.From != null)
        {
            InventoryManager.Instance.From.GetComponent<Image>().color = Color.white;
            InventoryManager.Instance.From = null;
        }
    }
}
