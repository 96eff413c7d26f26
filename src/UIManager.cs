/*
 * Drives the game's menu screens: the lobby-to-town and lobby-to-dungeon overlays, the tabbed
 * inventory with its mode buttons, the six character stat and panel views, the castle HP bar and
 * the item-reward popup. Button handlers toggle scene objects and swap button sprites to show
 * which tab and mode are selected, and they set mode flags on InventoryManager. Opening a
 * character panel marks its calcStats flag, pushes that character's stats into the inventory and
 * then opens the inventory; closing the inventory undoes this and closes any shop or crafting
 * panel. Item grants build a temporary ItemScript, fill it from InventoryManager's container and
 * add it to the inventory page chosen by type.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

/// <summary>
/// A single scene component reached through the lazy Instance property; every handler assumes all
/// its serialized references are assigned.
/// </summary>
public class UIManager : MonoBehaviour
{

    public GameObject lobbyUI; // 로비 UI
    public GameObject BattleUI; // 전투시 UI
    public GameObject townUI; // 마을 UI
    public GameObject dungeonUI; // 던전 UI
    public GameObject Inventories; // 인벤토리

    /// <summary>
    /// The four inventory pages; each handler keeps exactly one of them active and each must carry
    /// an Inventory component.
    /// </summary>
    public GameObject UsableInventory;        // 소비인벤토리
    public GameObject WeaponInventory;        // 무기인벤토리
    public GameObject EquipmentInventory;     // 장비인벤토리
    public GameObject EctInventory;           // 기타인벤토리
    /// <summary>
    /// Shown when the inventory opens with no shop, forge, refinery, alchemy guild or character
    /// panel active, and hidden whenever the inventory closes.
    /// </summary>
    public GameObject ImprovedPotionSlot;     // 강화된 포션 슬롯

    /// <summary>
    /// Shop and crafting panels; while one is open, OnClickInventoryBtn picks the inventory's mode
    /// button and OnClickInventoryCloseBtn closes it together with the inventory.
    /// </summary>
    public GameObject weaponShop;     // 무기상점
    public GameObject equipmentShop;  // 방어구상점
    public GameObject potionShop;     // 포션상점
    public GameObject forge;          // 강화공방
    public GameObject forge2;         // 신규 공방 추가
    public GameObject refinery;       // 재련
    public GameObject alchemyGuild;   // 연금
    // 캐릭터 패널 관련 UI
    public GameObject charPanelHolder;      // ScrollView CharacterPanelHolder Panel UI
    /// <summary>
    /// The six character panels; each OnClickCharPanel handler activates its own panel and
    /// deactivates the other five.
    /// </summary>
    public GameObject charPanelOne;         // 1번째 캐릭터
    public GameObject charPanelTwo;         // 2번째 캐릭터
    public GameObject charPanelThree;       // 3번째 캐릭터
    public GameObject charPanelFour;        // 4번째 캐릭터
    public GameObject charPanelFive;        // 5번째 캐릭터
    public GameObject charPanelSix;         // 6번째 캐릭터

    // 캐릭터 패널에 스탯이 들어가게 하기 위해서 체크하는 변수
    public bool calcStatsOne;
    public bool calcStatsTwo;
    public bool calcStatsThree;
    public bool calcStatsFour;
    public bool calcStatsFive;
    public bool calcStatsSix;

    // 캐릭터 스탯 관련 UI
    public GameObject charStatusHolder;     // CharStatus Holder Parent
    /// <summary>
    /// The six stat views inside charStatusHolder; each OnClickCharStats handler shows its own view
    /// and hides the other five.
    /// </summary>
    public GameObject charStatsOne;         // 1번째 캐릭터 Stats
    public GameObject charStatsTwo;         // 2번째 캐릭터 Stats
    public GameObject charStatsThree;       // 3번째 캐릭터 Stats
    public GameObject charStatsFour;        // 4번째 캐릭터 Stats
    public GameObject charStatsFive;        // 5번째 캐릭터 Stats
    public GameObject charStatsSix;         // 6번째 캐릭터 Stats

    // 성 HP Bar
    public Image castleHpBar;

    // 인벤토리 표시버튼 선택시 스프라이트 스왑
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
    public Sprite InvenUsableBtn;
    public Sprite InvenUsableSelectedBtn;
    public Sprite InvenWeaponBtn;
    public Sprite InvenWeaponSelectedBtn;
    public Sprite InvenEquipBtn;
    public Sprite InvenEquipSelectedBtn;
    public Sprite InvenEctBtn;
    public Sprite InvenEctSelectedBtn;
    [Header("InvenBtnSelectedSwapTargetBtn")]
    public GameObject InvenMoveBtnObject;
    /// <summary>
    /// One button whose sprite tells the current action mode: use, sell or refine, each with a
    /// normal and a selected sprite.
    /// </summary>
    public GameObject InvenUseSellRefineBtnObject;
    public GameObject InvenToolTipBtnObject;
    public GameObject InvenUsableBtnObject;
    public GameObject InvenWeaponBtnObject;
    public GameObject InvenEquipBtnObject;
    public GameObject InvenEctBtnObject;

    // 아이템 얻으면 UI에 보여주기
    [Header("GetImgItem")]
    public GameObject GetImgItemUI;
    /// <summary>
    /// Filled by GetImgItem with the granted item's sprite and name, and hidden again by
    /// OnClickGetImgItemOkayBtn.
    /// </summary>
    public Image itemSlot;
    public Text ItemNameText;

    // 싱글톤
    private static UIManager instance;
    public static UIManager Instance
    {
        get
        {
            // On first access the scene is searched once and the result cached; if no UIManager
            // exists the search yields null and it is searched again on the next access.
            if (instance == null)
            {
                instance = FindObjectOfType<UIManager>();
            }

            return instance;
        }
    }

    /// <summary>
    /// Runs before any handler can be clicked, so the activation trick below happens before the
    /// player sees the UI.
    /// </summary>
    private void Awake()
    {
        // 인벤토리가 씬 로딩때문에 실행되지 않고 넘어가서, 잠시 on 시킨 후 바로 off 시키기
        Inventories.SetActive(true);
        // Activating an inactive object lets Unity run Awake on its components for the first time;
        // turning it straight off again leaves the inventory hidden but initialised.
        Inventories.SetActive(false);

        // 캐릭터 패널도 씬 로딩때문에 실행되지 않고 넘어가서, 잠시 on 시킨 후 바로 off 시키기
        charPanelHolder.SetActive(true);
        // Same on-then-off step for the character panel holder, so its panels are initialised
        // before their first use.
        charPanelHolder.SetActive(false);

        // All six calcStats flags start false; a handler sets its own flag when its character
        // panel opens, and closing the inventory clears them again.
        calcStatsOne = false;
        calcStatsTwo = false;
        calcStatsThree = false;
        calcStatsFour = false;
        calcStatsFive = false;
        calcStatsSix = false;
    }

    /// <summary>
    /// Plays the town music, hides the ad button and shows the town overlay; the lobby object
    /// itself is not touched.
    /// </summary>
    public void OnClickToTown()
    {
        BGMManager.Instance.PlayTownBGM();
        GameManager.Instance.adBtn.SetActive(false);

        townUI.SetActive(true);

        SoundManager.Instance.UIBtnClickSound();
    }
    /// <summary>
    /// Reverses OnClickToTown: back to the main music and the town overlay hidden.
    /// </summary>
    public void OnClickTownBackToLobby()
    {
        BGMManager.Instance.PlayMainBGM();
        townUI.SetActive(false);

        SoundManager.Instance.UICloseSound();
    }
    /// <summary>
    /// Like OnClickToTown but without a music change.
    /// </summary>
    public void OnClickToDungeon()
    {
        GameManager.Instance.adBtn.SetActive(false);
        dungeonUI.SetActive(true);

        SoundManager.Instance.UIBtnClickSound();
    }
    /// <summary>
    /// Hides the dungeon overlay; the music stays as it was.
    /// </summary>
    public void OnClickDungeonBackToLobby()
    {
        dungeonUI.SetActive(false);

        SoundManager.Instance.UICloseSound();
    }


    // 인벤토리 오픈 + 기본 사용템 메뉴 오픈
    public void OnClickInventoryBtn()
    {
        // Every call hides the ad button, even when the inventory is already open and nothing else
        // happens.
        GameManager.Instance.adBtn.SetActive(false);

        // The rest only runs when the inventory is closed, so a second call while it is open does
        // nothing else.
        if (!Inventories.activeSelf)
        {
            // 열리는 순간 다른 버튼들도 원상태로 돌릴 수 있도록!
            if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenUseBtnSelected)
            {
                // Clears a selected-state sprite left from the last session; the chain stops at
                // the first match, so the tooltip button is checked only when none of use, sell or
                // refine was shown as selected.
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenUseBtn;
            }
            else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenRefineBtnSelected)
            {
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtn;
            }
            else if (InvenUseSellRefineBtnObject.GetComponent<Image>().sprite == InvenSellBtnSelected)
            {
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenSellBtn;
            }
            else if (InvenToolTipBtnObject.GetComponent<Image>().sprite == InvenToolTipSelectedBtn)
            {
                InvenToolTipBtnObject.GetComponent<Image>().sprite = InvenToolTipBtn;
            }

            // Opening always starts in move mode, shown by the move button's selected sprite.
            InvenMoveBtnObject.GetComponent<Image>().sprite = InvenMoveBtnSeleted;

            // Opening always lands on the usable page, and its tab gets the selected sprite while
            // whichever other tab was selected is reset.
            UsableInventory.SetActive(true);
            WeaponInventory.SetActive(false);
            EquipmentInventory.SetActive(false);
            EctInventory.SetActive(false);
            InvenUsableBtnObject.GetComponent<Image>().sprite = InvenUsableSelectedBtn;
            if (InvenWeaponBtnObject.GetComponent<Image>().sprite == InvenWeaponSelectedBtn)
            {
                InvenWeaponBtnObject.GetComponent<Image>().sprite = InvenWeaponBtn;
            }
            else if (InvenEquipBtnObject.GetComponent<Image>().sprite == InvenEquipSelectedBtn)
            {
                InvenEquipBtnObject.GetComponent<Image>().sprite = InvenEquipBtn;
            }
            else if (InvenEctBtnObject.GetComponent<Image>().sprite == InvenEctSelectedBtn)
            {
                InvenEctBtnObject.GetComponent<Image>().sprite = InvenEctBtn;
            }

            // The flags are set to move mode unless all four of these panels are active at once;
            // only then are they left unchanged.
            if (!weaponShop.activeSelf || !equipmentShop.activeSelf || !potionShop.activeSelf || !forge.activeSelf)
            {
                InventoryManager.Instance.IsMovingItem = true;
                InventoryManager.Instance.IsShowingToolTip = false;
                InventoryManager.Instance.IsUseItem = false;
                InventoryManager.Instance.IsRefineItem = false;
                InventoryManager.Instance.IsSellingItem = false;
            }

            // The inventory is activated first and the potion slot is turned on, then turned off
            // again below if a shop or panel is open.
            Inventories.SetActive(true);
            ImprovedPotionSlot.SetActive(true);

            // With any one of these eight panels open, for example the weapon shop or the
            // character panel, the improved potion slot stays hidden.
            if (weaponShop.activeSelf || equipmentShop.activeSelf || potionShop.activeSelf || forge.activeSelf ||
                charPanelHolder.activeSelf || refinery.activeSelf || alchemyGuild.activeSelf || forge2.activeSelf)
            {
                ImprovedPotionSlot.SetActive(false);
            }

            // The open shop chooses the mode button: any of the three shops shows sell, the forge
            // shows refine, and everything else shows use.
            if (weaponShop.activeSelf || equipmentShop.activeSelf || potionShop.activeSelf)
            {
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenSellBtn;
            }
            else if (forge.activeSelf)
            {
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenRefineBtn;
            }
            else
            {
                InvenUseSellRefineBtnObject.GetComponent<Image>().sprite = InvenUseBtn;
            }

            SoundManager.Instance.InventoryOpenSound();
        }
    }
    // 인벤토리 close + 선택하지 않은 캐릭터 보여주기
    public void OnClickInventoryCloseBtn()
    {
        // Items are put back and the player's base stats cleared before the inventory is
        // deactivated, while every page still exists in its current state.
        InventoriesPutItemBack();
        Slot.DelPlayerBaseStat();
        Inventories.SetActive(false);

        ImprovedPotionSlot.SetActive(false);

        // Leaving a character panel brings back the character selection screen and clears all six
        // calcStats flags, not only the one that was set.
        if (charPanelHolder.activeSelf)
        {
            CharSelectManager.Instance.CharacterSelectionUI.SetActive(true);
            charPanelHolder.SetActive(false);
            calcStatsOne = false;
            calcStatsTwo = false;
            calcStatsThree = false;
            calcStatsFour = false;
            calcStatsFive = false;
            calcStatsSix = false;
        }
        // Each open shop or crafting panel is closed, so closing the inventory also leaves any
        // shop the player was in.
        if (weaponShop.activeSelf)
        {
            weaponShop.SetActive(false);
        }
        if (equipmentShop.activeSelf)
        {
            equipmentShop.SetActive(false);
        }
        if (potionShop.activeSelf)
        {
            potionShop.SetActive(false);
        }
        // Closing the forge also turns off InventoryManager's refine mode.
        if (forge.activeSelf)
        {
            forge.SetActive(false);
            InventoryManager.Instance.IsRefineItem = false;
        }
        if (refinery.activeSelf)
        {
            refinery.SetActive(false);
        }
        if (alchemyGuild.activeSelf)
        {
            alchemyGuild.SetActive(false);
        }
        // Closing the second forge turns off create mode and empties ForgeManager's quality and
        // item name.
        if(forge2.activeSelf)
        {
            forge2.SetActive(false);
            InventoryManager.Instance.IsCreateItem = false;
            ForgeManager.Instance.needQuality = string.Empty;
            ForgeManager.Instance.itemName = string.Empty;
        }

        SoundManager.Instance.UICloseSound();
    }
    /// <summary>
    /// Tab handler for the usable page; the weapon, equipment and misc handlers below follow the
    /// same steps for their own page.
    /// </summary>
    public void OnClickUsableInventoryBtn()
    {
        // Resets only the first other tab found with its selected sprite; only one tab is expected
        // to be selected at a time.
        if (InvenWeaponBtnObject.GetComponent<Image>().sprite == InvenWeaponSelectedBtn)
        {
            InvenWeaponBtnObject.GetComponent<Image>().sprite = InvenWeaponBtn;
        }
        else if (InvenEquipBtnObject.GetComponent<Image>().sprite == InvenEquipSelectedBtn)
        {
            InvenEquipBtnObject.GetComponent<Image>().sprite = InvenEquipBtn;
        }
        else if (InvenEctBtnObject.GetComponent<Image>().sprite == InvenEctSelectedBtn)
        {
            InvenEctBtnObject.GetComponent<Image>().sprite = InvenEctBtn;
        }

        InvenUsableBtnObject.GetComponent<Image>().sprite = InvenUsableSelectedBtn;

        // PutItemBack runs on all four inventories before the page switch, not only on the page
        // being left.
        InventoriesPutItemBack();

        UsableInventory.SetActive(true);
        WeaponInventory.SetActive(false);
        EquipmentInventory.SetActive(false);
        EctInventory.SetActive(false);

        SoundManager.Instance.InventoryOpenSound();
    }
    public void OnClickWeaponInventoryBtn()
    {
        if (InvenUsableBtnObject.GetComponent<Image>().sprite == InvenUsableSelectedBtn)
        {
            InvenUsableBtnObject.GetComponent<Image>().sprite = InvenUsableBtn;
        }
        else if (InvenEquipBtnObject.GetComponent<Image>().sprite == InvenEquipSelectedBtn)
        {
            InvenEquipBtnObject.GetComponent<Image>().sprite = InvenEquipBtn;
        }
        else if (InvenEctBtnObject.GetComponent<Image>().sprite == InvenEctSelectedBtn)
        {
            InvenEctBtnObject.GetComponent<Image>().sprite = InvenEctBtn;
        }

        InvenWeaponBtnObject.GetComponent<Image>().sprite = InvenWeaponSelectedBtn;

        InventoriesPutItemBack();

        UsableInventory.SetActive(false);
        WeaponInventory.SetActive(true);
        EquipmentInventory.SetActive(false);
        EctInventory.SetActive(false);

        SoundManager.Instance.InventoryOpenSound();
    }
    public void OnClickEquipmentInventoryBtn()
    {
        if (InvenWeaponBtnObject.GetComponent<Image>().sprite == InvenWeaponSelectedBtn)
        {
            InvenWeaponBtnObject.GetComponent<Image>().sprite = InvenWeaponBtn;
        }
        else if (InvenUsableBtnObject.GetComponent<Image>().sprite == InvenUsableSelectedBtn)
        {
            InvenUsableBtnObject.GetComponent<Image>().sprite = InvenUsableBtn;
        }
        else if (InvenEctBtnObject.GetComponent<Image>().sprite == InvenEctSelectedBtn)
        {
            InvenEctBtnObject.GetComponent<Image>().sprite = InvenEctBtn;
        }

        InvenEquipBtnObject.GetComponent<Image>().sprite = InvenEquipSelectedBtn;

        InventoriesPutItemBack();

        UsableInventory.SetActive(false);
        WeaponInventory.SetActive(false);
        EquipmentInventory.SetActive(true);
        EctInventory.SetActive(false);

        SoundManager.Instance.InventoryOpenSound();
    }
    public void OnClickEctInventoryBtn()
    {
        if (InvenWeaponBtnObject.GetComponent<Image>().sprite == InvenWeaponSelectedBtn)
        {
            InvenWeaponBtnObject.GetComponent<Image>().sprite = InvenWeaponBtn;
        }
        else if (InvenEquipBtnObject.GetComponent<Image>().sprite == InvenEquipSelectedBtn)
        {
            InvenEquipBtnObject.GetComponent<Image>().sprite = InvenEquipBtn;
        }
        else if (InvenUsableBtnObject.GetComponent<Image>().sprite == InvenUsableSelectedBtn)
        {
            InvenUsableBtnObject.GetComponent<Image>().sprite = InvenUsableBtn;
        }

        InvenEctBtnObject.GetComponent<Image>().sprite = InvenEctSelectedBtn;

        InventoriesPutItemBack();

        UsableInventory.SetActive(false);
        WeaponInventory.SetActive(false);
        EquipmentInventory.SetActive(false);
        EctInventory.SetActive(true);

        SoundManager.Instance.InventoryOpenSound();
    }


    /// <summary>
    /// Refreshes character one's job text, then shows the stats holder with only character one's
    /// view; the other five stat handlers differ only in the character they use.
    /// </summary>
    public void OnClickCharStatsOne()
    {
        PlayerStatOne.Instance.POneJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(true);
        charStatsTwo.SetActive(false);
        charStatsThree.SetActive(false);
        charStatsFour.SetActive(false);
        charStatsFive.SetActive(false);
        charStatsSix.SetActive(false);

        SoundManager.Instance.UIBtnClickSound();
    }
    public void OnClickCharStatsTwo()
    {
        PlayerStatTwo.Instance.PTwoJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(false);
        charStatsTwo.SetActive(true);
        charStatsThree.SetActive(false);
        charStatsFour.SetActive(false);
        charStatsFive.SetActive(false);
        charStatsSix.SetActive(false);

        SoundManager.Instance.UIBtnClickSound();
    }
    public void OnClickCharStatsThree()
    {
        PlayerStatThree.Instance.PThreeJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(false);
        charStatsTwo.SetActive(false);
        charStatsThree.SetActive(true);
        charStatsFour.SetActive(false);
        charStatsFive.SetActive(false);
        charStatsSix.SetActive(false);

        SoundManager.Instance.UIBtnClickSound();
    }
    public void OnClickCharStatsFour()
    {
        PlayerStatFour.Instance.PFourJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(false);
        charStatsTwo.SetActive(false);
        charStatsThree.SetActive(false);
        charStatsFour.SetActive(true);
        charStatsFive.SetActive(false);
        charStatsSix.SetActive(false);

        SoundManager.Instance.UIBtnClickSound();
    }
    public void OnClickCharStatsFive()
    {
        PlayerStatFive.Instance.PFiveJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(false);
        charStatsTwo.SetActive(false);
        charStatsThree.SetActive(false);
        charStatsFour.SetActive(false);
        charStatsFive.SetActive(true);
        charStatsSix.SetActive(false);

        SoundManager.Instance.UIBtnClickSound();
    }
    public void OnClickCharStatsSix()
    {
        PlayerStatSix.Instance.PSixJobTextChange();
        charStatusHolder.SetActive(true);
        charStatsOne.SetActive(false);
        charStatsTwo.SetActive(false);
        charStatsThree.SetActive(false);
        charStatsFour.SetActive(false);
        charStatsFive.SetActive(false);
        charStatsSix.SetActive(true);

        SoundManager.Instance.UIBtnClickSound();
    }
    /// <summary>
    /// Hides the stats holder; the view that was active inside it stays active for the next time
    /// the holder opens.
    /// </summary>
    public void OnclickCharStatusCloseBtn()
    {
        charStatusHolder.SetActive(false);

        SoundManager.Instance.UICloseSound();
    }

    // 캐릭터 패널 선택후 인벤토리에 스텟 옮겨주기
    public void OnClickCharPanelOne()
    {
        // Setting the flag first means it is already true when the stats below are sent to the
        // inventory.
        calcStatsOne = true;
        PlayerStatOne.Instance.POneJobTextChange();
        PlayerStatOne.Instance.SendPOneStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        // The panel holder must be active before OnClickInventoryBtn runs, because that method
        // reads charPanelHolder.activeSelf to keep the improved potion slot hidden.
        charPanelHolder.SetActive(true);
        // If the inventory is already open, this call only hides the ad button and leaves tabs and
        // modes as they are.
        OnClickInventoryBtn();
        // Only character one's panel stays shown; the handlers for characters two to six repeat
        // these steps with their own flag, PlayerStat singleton and panel.
        charPanelOne.SetActive(true);
        charPanelTwo.SetActive(false);
        charPanelThree.SetActive(false);
        charPanelFour.SetActive(false);
        charPanelFive.SetActive(false);
        charPanelSix.SetActive(false);
    }
    public void OnClickCharPanelTwo()
    {
        calcStatsTwo = true;
        PlayerStatTwo.Instance.PTwoJobTextChange();
        PlayerStatTwo.Instance.SendPTwoStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        charPanelHolder.SetActive(true);
        OnClickInventoryBtn();
        charPanelOne.SetActive(false);
        charPanelTwo.SetActive(true);
        charPanelThree.SetActive(false);
        charPanelFour.SetActive(false);
        charPanelFive.SetActive(false);
        charPanelSix.SetActive(false);
    }
    public void OnClickCharPanelThree()
    {
        calcStatsThree = true;
        PlayerStatThree.Instance.PThreeJobTextChange();
        PlayerStatThree.Instance.SendPThreeStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        charPanelHolder.SetActive(true);
        OnClickInventoryBtn();
        charPanelOne.SetActive(false);
        charPanelTwo.SetActive(false);
        charPanelThree.SetActive(true);
        charPanelFour.SetActive(false);
        charPanelFive.SetActive(false);
        charPanelSix.SetActive(false);
    }
    public void OnClickCharPanelFour()
    {
        calcStatsFour = true;
        PlayerStatFour.Instance.PFourJobTextChange();
        PlayerStatFour.Instance.SendPFourStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        charPanelHolder.SetActive(true);
        OnClickInventoryBtn();
        charPanelOne.SetActive(false);
        charPanelTwo.SetActive(false);
        charPanelThree.SetActive(false);
        charPanelFour.SetActive(true);
        charPanelFive.SetActive(false);
        charPanelSix.SetActive(false);
    }
    public void OnClickCharPanelFive()
    {
        calcStatsFive = true;
        PlayerStatFive.Instance.PFiveJobTextChange();
        PlayerStatFive.Instance.SendPFiveStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        charPanelHolder.SetActive(true);
        OnClickInventoryBtn();
        charPanelOne.SetActive(false);
        charPanelTwo.SetActive(false);
        charPanelThree.SetActive(false);
        charPanelFour.SetActive(false);
        charPanelFive.SetActive(true);
        charPanelSix.SetActive(false);
    }
    public void OnClickCharPanelSix()
    {
        calcStatsSix = true;
        PlayerStatSix.Instance.PSixJobTextChange();
        PlayerStatSix.Instance.SendPSixStatInfoToInven();
        CharSelectManager.Instance.CharacterSelectionUI.SetActive(false);
        charStatusHolder.SetActive(false);
        charPanelHolder.SetActive(true);
        OnClickInventoryBtn();
        charPanelOne.SetActive(false);
        charPanelTwo.SetActive(false);
        charPanelThree.SetActive(false);
        charPanelFour.SetActive(false);
        charPanelFive.SetActive(false);
        charPanelSix.SetActive(true);
    }

    // 성 HP Bar
    public void CastleHpBar(float CastleCurrentHp, float CastleTotalHp)
    {
        // Fill ratio of current over total HP, for example 50 of 200 gives 0.25; a total of zero
        // makes the division produce infinity or NaN instead of a ratio.
        castleHpBar.fillAmount = CastleCurrentHp / CastleTotalHp;
    }

    // 아이템 얻으면 UI 뜨지 않게
    public void GetItem(int typenumber, int itemnumber)
    {
        // A temporary copy of the item prefab carries the ItemScript that is handed to the
        // inventory, without the reward popup.
        GameObject go = Instantiate(InventoryManager.Instance.itemObject);
        // typenumber picks both the source list and the page: 0 consumables to usable, 1 weapons,
        // 2 equipment, 3 miscellaneous to misc; any other value matches no case and adds nothing.
        switch (typenumber)
        {
            case 0:
                go.AddComponent<ItemScript>();
                ItemScript doItem = go.GetComponent<ItemScript>();
                doItem.Item = InventoryManager.Instance.ItemContainer.Consumeables[itemnumber];
                UsableInventory.GetComponent<Inventory>().AddItem(doItem);
                // Unity destroys the object at the end of the frame, after AddItem has returned.
                Destroy(go);
                break;
            case 1:
                go.AddComponent<ItemScript>();
                ItemScript weaponItem = go.GetComponent<ItemScript>();
                weaponItem.Item = InventoryManager.Instance.ItemContainer.Weapons[itemnumber];
                WeaponInventory.GetComponent<Inventory>().AddItem(weaponItem);
                Destroy(go);
                break;
            case 2:
                go.AddComponent<ItemScript>();
                ItemScript equipItem = go.GetComponent<ItemScript>();
                equipItem.Item = InventoryManager.Instance.ItemContainer.Equipment[itemnumber];
                EquipmentInventory.GetComponent<Inventory>().AddItem(equipItem);
                Destroy(go);
                break;
            case 3:
                go.AddComponent<ItemScript>();
                ItemScript ectItem = go.GetComponent<ItemScript>();
                ectItem.Item = InventoryManager.Instance.ItemContainer.Miscellaneous[itemnumber];
                EctInventory.GetComponent<Inventory>().AddItem(ectItem);
                Destroy(go);
                break;
        }
    }

    // 아이템 얻으면 UI 보이게
    public void GetImgItem(int typenumber, int itemnumber)
    {
        // Does what GetItem does, then also shows the reward popup with the item's sprite and
        // name.
        GameObject go = Instantiate(InventoryManager.Instance.itemObject);
        // The reward sound plays before the type is checked, so it plays for any typenumber.
        SoundManager.Instance.AchieveSound();
        switch (typenumber)
        {
            case 0:
                go.AddComponent<ItemScript>();
                ItemScript doItem = go.GetComponent<ItemScript>();
                doItem.Item = InventoryManager.Instance.ItemContainer.Consumeables[itemnumber];
                UsableInventory.GetComponent<Inventory>().AddItem(doItem);
                GetImgItemUI.SetActive(true);
                // Reads spriteNuetral and the item name from the temporary ItemScript before it is
                // destroyed.
                itemSlot.sprite = go.GetComponent<ItemScript>().spriteNuetral;
                ItemNameText.text = go.GetComponent<ItemScript>().Item.ItemName;
                Destroy(go);
                break;
            case 1:
                go.AddComponent<ItemScript>();
                ItemScript weaponItem = go.GetComponent<ItemScript>();
                weaponItem.Item = InventoryManager.Instance.ItemContainer.Weapons[itemnumber];
                WeaponInventory.GetComponent<Inventory>().AddItem(weaponItem);
                GetImgItemUI.SetActive(true);
                itemSlot.sprite = go.GetComponent<ItemScript>().spriteNuetral;
                ItemNameText.text = go.GetComponent<ItemScript>().Item.ItemName;
                Destroy(go);
                break;
            case 2:
                go.AddComponent<ItemScript>();
                ItemScript equipItem = go.GetComponent<ItemScript>();
                equipItem.Item = InventoryManager.Instance.ItemContainer.Equipment[itemnumber];
                EquipmentInventory.GetComponent<Inventory>().AddItem(equipItem);
                GetImgItemUI.SetActive(true);
                itemSlot.sprite = go.GetComponent<ItemScript>().spriteNuetral;
                ItemNameText.text = go.GetComponent<ItemScript>().Item.ItemName;
                Destroy(go);
                break;
            case 3:
                go.AddComponent<ItemScript>();
                ItemScript ectItem = go.GetComponent<ItemScript>();
                ectItem.Item = InventoryManager.Instance.ItemContainer.Miscellaneous[itemnumber];
                EctInventory.GetComponent<Inventory>().AddItem(ectItem);
                GetImgItemUI.SetActive(true);
                itemSlot.sprite = go.GetComponent<ItemScript>().spriteNuetral;
                ItemNameText.text = go.GetComponent<ItemScript>().Item.ItemName;
                Destroy(go);
                break;
        }
    }
    /// <summary>
    /// Closes the reward popup; the item was already added when the popup appeared.
    /// </summary>
    public void OnClickGetImgItemOkayBtn()
    {
        GetImgItemUI.SetActive(false);
    }

    // 각 인벤토리에서 옮기던 아이템을 원래 자리로 돌려놓기
    private void InventoriesPutItemBack()
    {
        // Called by the close handler and by each tab handler before they change the visible page.
        UsableInventory.GetComponent<Inventory>().PutItemBack();
        WeaponInventory.GetComponent<Inventory>().PutItemBack();
        EquipmentInventory.GetComponent<Inventory>().PutItemBack();
        EctInventory.GetComponent<Inventory>().PutItemBack();
    }
}
