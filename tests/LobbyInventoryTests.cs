/*
 * Drives the lobby, inventory, workshop and character-stat UI through the public click handlers on
 * a built GameScene, then reads back slot contents, mode flags, button sprites and played sounds.
 * xUnit creates a new class instance for each test, so each test gets its own scene through the
 * scene field. The first argument of ui.GetItem picks the inventory the item lands in: 0 usable, 1
 * weapons, 2 equipment, 3 the ect inventory. A single mode set on the shared inventoryManager
 * (move, tooltip, use, sell, refine, create) decides what Inventory.MoveItem does with a clicked
 * slot. The open workshop panel decides which of use, sell or refine the shared button selects.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LobbyInventoryTests
{
    /// <summary>
    /// Built in the field initializer, so it is ready before any test body runs and is never shared
    /// between tests.
    /// </summary>
    private readonly GameScene scene = GameScene.Build();

    /// <summary>
    /// allSlots holds GameObjects, so this fetches the Slot component of usable slot i.
    /// </summary>
    private Slot UsableSlot(int i) { return scene.usable.allSlots[i].GetComponent<Slot>(); }

    /// <summary>
    /// Reads the sprite shown on a button's Image. Sprites are the visible mode indicators the
    /// tests compare.
    /// </summary>
    private static Sprite Sprite(GameObject button) { return button.GetComponent<Image>().sprite; }

    [Fact]
    public void LobbyButtonsOpenAndCloseTownAndDungeonWithMusicAndSound()
    {
        scene.ui.OnClickToTown();
        Assert.True(scene.ui.townUI.activeSelf);
        // Opening the town also hides the ad button.
        Assert.False(scene.gameManager.adBtn.activeSelf);
        // The Last() entries of bgmSource.played and asource.played are the most recently played
        // music clip and sound effect.
        Assert.Equal(scene.bgm.townBGM, scene.bgm.bgmSource.played.Last());
        Assert.Equal(scene.sound.uiBtnClickSound, scene.sound.asource.played.Last());
        scene.ui.OnClickTownBackToLobby();
        Assert.False(scene.ui.townUI.activeSelf);
        Assert.Equal(scene.bgm.mainBGM, scene.bgm.bgmSource.played.Last());
        Assert.Equal(scene.sound.uiCloseSound, scene.sound.asource.played.Last());
        // Entering the dungeon gives no sound worth checking here, but leaving it plays the close
        // sound like the town does.
        scene.ui.OnClickToDungeon();
        Assert.True(scene.ui.dungeonUI.activeSelf);
        scene.ui.OnClickDungeonBackToLobby();
        Assert.False(scene.ui.dungeonUI.activeSelf);
        Assert.Equal(scene.sound.uiCloseSound, scene.sound.asource.played.Last());
    }

    [Fact]
    public void InventoryOpensOnTheConsumableTabAloneInMoveMode()
    {
        scene.ui.OnClickInventoryBtn();
        // Switching to the weapon tab and closing proves that reopening resets everything: only
        // the consumable tab is shown, its button is selected, and the mode is back to move.
        scene.ui.OnClickWeaponInventoryBtn();
        scene.ui.OnClickInventoryCloseBtn();
        scene.ui.OnClickInventoryBtn();
        Assert.True(scene.ui.Inventories.activeSelf && scene.ui.UsableInventory.activeSelf);
        Assert.False(scene.ui.WeaponInventory.activeSelf || scene.ui.EquipmentInventory.activeSelf || scene.ui.EctInventory.activeSelf);
        Assert.Equal(scene.ui.InvenUsableSelectedBtn, Sprite(scene.ui.InvenUsableBtnObject));
        Assert.Equal(scene.ui.InvenWeaponBtn, Sprite(scene.ui.InvenWeaponBtnObject));
        Assert.True(scene.inventoryManager.IsMovingItem);
        Assert.Equal(scene.ui.InvenUseBtn, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        // ImprovedPotionSlot shows only when no shop or workshop is open. Compare the shop case
        // next, where it is hidden.
        Assert.True(scene.ui.ImprovedPotionSlot.activeSelf);
        Assert.Equal(scene.sound.inventoryOpenSound, scene.sound.asource.played.Last());
    }

    [Fact]
    public void SharedButtonShowsSellWithAShopAndRefineWithTheForge()
    {
        scene.ui.potionShop.SetActive(true);
        scene.ui.OnClickInventoryBtn();
        // With a shop panel open, the shared use/sell/refine button shows the sell sprite. With
        // the forge open, it shows refine.
        Assert.Equal(scene.ui.InvenSellBtn, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        Assert.False(scene.ui.ImprovedPotionSlot.activeSelf);
        scene.ui.OnClickInventoryCloseBtn();
        // Closing the inventory also closes the shop that was open behind it.
        Assert.False(scene.ui.potionShop.activeSelf);
        scene.ui.forge.SetActive(true);
        scene.ui.OnClickInventoryBtn();
        Assert.Equal(scene.ui.InvenRefineBtn, Sprite(scene.ui.InvenUseSellRefineBtnObject));
    }

    [Fact]
    public void ClosingPutsThePickedItemBackAndClosesEveryWorkshop()
    {
        scene.ui.GetItem(0, 0);
        scene.ui.OnClickInventoryBtn();
        // In move mode, a click on an occupied slot picks its item up. The picked-up slot turns
        // gray until the item is dropped or put back.
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.Equal(Color.gray, UsableSlot(0).GetComponent<Image>().color);
        foreach (GameObject panel in new[] { scene.ui.weaponShop, scene.ui.equipmentShop, scene.ui.forge, scene.ui.refinery, scene.ui.alchemyGuild, scene.ui.forge2 })
        {
            panel.SetActive(true);
        }
        scene.inventoryManager.IsCreateItem = true;
        // A pending item name is set so the close can be shown to clear it to an empty string,
        // together with the create and refine flags.
        scene.forgeManager.itemName = "검1";
        scene.ui.OnClickInventoryCloseBtn();
        // Closing returns the held item to its slot, so From is null and the slot is white again.
        // All six workshop panels close with it.
        Assert.Null(scene.inventoryManager.From);
        Assert.Equal(Color.white, UsableSlot(0).GetComponent<Image>().color);
        Assert.False(scene.ui.Inventories.activeSelf || scene.ui.weaponShop.activeSelf || scene.ui.forge.activeSelf || scene.ui.refinery.activeSelf || scene.ui.alchemyGuild.activeSelf || scene.ui.forge2.activeSelf);
        Assert.False(scene.inventoryManager.IsCreateItem || scene.inventoryManager.IsRefineItem);
        Assert.Equal(string.Empty, scene.forgeManager.itemName);
        Assert.Equal(scene.sound.uiCloseSound, scene.sound.asource.played.Last());
    }

    [Fact]
    public void ModeButtonsSwapSpritesAndFlags()
    {
        scene.ui.OnClickInventoryBtn();
        // Each mode button selects its own sprite, resets the sprite of the button it replaces and
        // flips the matching flags on inventoryManager.
        scene.usable.InventryToolTipBtnClicked();
        Assert.Equal(scene.usable.InvenToolTipSelectedBtn, Sprite(scene.ui.InvenToolTipBtnObject));
        Assert.Equal(scene.usable.InvenMoveBtn, Sprite(scene.ui.InvenMoveBtnObject));
        Assert.True(scene.inventoryManager.IsShowingToolTip && !scene.inventoryManager.IsMovingItem);
        scene.usable.InventryUseBtnClicked();
        Assert.Equal(scene.usable.InvenUseBtnSelected, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        Assert.Equal(scene.usable.InvenToolTipBtn, Sprite(scene.ui.InvenToolTipBtnObject));
        Assert.True(scene.inventoryManager.IsUseItem && !scene.inventoryManager.IsShowingToolTip);
        scene.usable.InventryMoveBtnClicked();
        Assert.Equal(scene.usable.InvenUseBtn, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        Assert.Equal(scene.usable.InvenMoveBtnSeleted, Sprite(scene.ui.InvenMoveBtnObject));
        Assert.True(scene.inventoryManager.IsMovingItem && !scene.inventoryManager.IsUseItem);
        // The same use click selects refine mode while the forge is open and sell mode while the
        // weapon shop is open, and it clears the other of the two flags.
        scene.ui.forge.SetActive(true);
        scene.usable.InventryUseBtnClicked();
        Assert.Equal(scene.usable.InvenRefineBtnSelected, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        Assert.True(scene.inventoryManager.IsRefineItem);
        scene.ui.forge.SetActive(false);
        scene.ui.weaponShop.SetActive(true);
        scene.usable.InventryUseBtnClicked();
        Assert.Equal(scene.usable.InvenSellBtnSelected, Sprite(scene.ui.InvenUseSellRefineBtnObject));
        Assert.True(scene.inventoryManager.IsSellingItem && !scene.inventoryManager.IsRefineItem);
    }

    [Fact]
    public void MoveSwapsStacksAndRefineBetweenSlots()
    {
        scene.ui.OnClickInventoryBtn();
        // Two calls to GetItem(0,0) stack into slot 0, and GetItem(0,6) fills slot 1 with "마나포션1".
        // Slot 1 is then given refine 2 by hand.
        scene.ui.GetItem(0, 0);
        scene.ui.GetItem(0, 0);
        scene.ui.GetItem(0, 6);
        UsableSlot(1).Refine = 2;
        UsableSlot(1).refineTxt.text = "+2";
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.Equal(Color.gray, UsableSlot(0).GetComponent<Image>().color);
        // Picking an item up also shows the tooltip. Dropping it hides the tooltip again.
        Assert.True(scene.inventoryManager.toolTip.activeSelf);
        // Dropping onto an occupied slot swaps both the stacks and the refine: slot 0 now holds
        // the mana potion with +2, and slot 1 holds the two-potion stack at refine 0.
        scene.usable.MoveItem(UsableSlot(1).gameObject);
        Assert.Equal("마나포션1", UsableSlot(0).CurrentItem.Item.ItemName);
        Assert.Equal(2, UsableSlot(0).Refine);
        Assert.Equal("+2", UsableSlot(0).refineTxt.text);
        Assert.Equal(2, UsableSlot(1).Items.Count);
        Assert.Equal(0, UsableSlot(1).Refine);
        Assert.Equal(Color.white, UsableSlot(0).GetComponent<Image>().color);
        Assert.False(scene.inventoryManager.toolTip.activeSelf);
        Assert.Equal(scene.sound.potionMoveSound, scene.sound.asource.played.Last());

        scene.usable.MoveItem(UsableSlot(1).gameObject);
        // Dropping onto the empty slot 5 moves the whole stack. Slots 0 and 5 are then the only
        // used ones, so EmptySlots is SlotsPerInventory − 2.
        scene.usable.MoveItem(UsableSlot(5).gameObject);
        Assert.True(UsableSlot(1).isEmpty);
        Assert.Equal(2, UsableSlot(5).Items.Count);
        Assert.Equal(SlotsPerInventoryLess(2), scene.usable.EmptySlots);
    }

    private static int SlotsPerInventoryLess(int used) { return GameScene.SlotsPerInventory - used; }

    [Fact]
    public void SlotRefusesAnItemItsKindDoesNotTake()
    {
        scene.ui.OnClickInventoryBtn();
        scene.ui.GetItem(0, 0);
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        // A health potion dropped on a hero's weapon panel slot is refused. It stays in slot 0,
        // the panel slot stays empty, and the pick-up is cancelled.
        scene.usable.MoveItem(scene.panelWeaponSlots[0].gameObject);
        Assert.Equal("체력포션1", UsableSlot(0).CurrentItem.Item.ItemName);
        Assert.True(scene.panelWeaponSlots[0].isEmpty);
        Assert.Null(scene.inventoryManager.From);
    }

    [Fact]
    public void TooltipShowsTheItemRichTextWithItsRefine()
    {
        scene.ui.OnClickInventoryBtn();
        scene.ui.GetItem(1, 0);
        scene.weapons.allSlots[0].GetComponent<Slot>().Refine = 3;
        scene.weapons.InventryToolTipBtnClicked();
        // In tooltip mode, clicking a weapon fills visualText with rich text. The header puts the
        // refine before the name ("+3검1") in white at size 20, followed by the quality and type
        // lines and the stat lines.
        scene.weapons.MoveItem(scene.weapons.allSlots[0]);
        string text = scene.inventoryManager.visualText.text;
        Assert.StartsWith("<color=white><size=20>+3검1</size></color><size=17>\n1등급 검\nGENERICWEAPON</size>", text);
        Assert.Contains("Damage +10", text);
        Assert.EndsWith("Range +10</size>", text);
        // The test expects no Flee line for this weapon.
        Assert.DoesNotContain("Flee", text);
        Assert.True(scene.inventoryManager.toolTip.activeInHierarchy);
        scene.ui.OnClickInventoryCloseBtn();
        Assert.False(scene.inventoryManager.toolTip.activeInHierarchy);
    }

    [Fact]
    public void UsingAPotionStocksItForBattleAndTakesOneFromTheStack()
    {
        scene.ui.OnClickInventoryBtn();
        scene.ui.GetItem(0, 1);
        scene.ui.GetItem(0, 1);
        // Use mode. Each click on the stack of two GetItem(0,1) potions moves one into
        // healthPotionTwoCount for battle and removes it from the slot.
        scene.usable.InventryUseBtnClicked();
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.Equal(1, scene.potions.healthPotionTwoCount);
        Assert.Single(UsableSlot(0).Items);
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.True(UsableSlot(0).isEmpty);
        Assert.Equal(GameScene.SlotsPerInventory, scene.usable.EmptySlots);
        // The slot is empty by now. The count reads 2 after three clicks, one for each potion that
        // was in the stack.
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.Equal(2, scene.potions.healthPotionTwoCount);
    }

    [Fact]
    public void SellModeOpensTheHowManyWindowForStacksAndTheSellBoxOtherwise()
    {
        scene.ui.GetItem(0, 0);
        scene.ui.GetItem(1, 3);
        scene.ui.weaponShop.SetActive(true);
        scene.ui.OnClickInventoryBtn();
        scene.usable.InventryUseBtnClicked();
        // The usable inventory's use button sets sell mode on the shared manager, because the
        // weapon shop is open. A click on a stack of potions opens the how-many window, priced
        // "20".
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.True(scene.town.sellingHowManyWindow.activeSelf);
        Assert.Equal("체력포션1", scene.town.sellItemText.text);
        Assert.Equal("20", scene.town.sellPriceText.text);
        // The weapon inventory acts in the same sell mode. A single weapon opens the plain sell
        // box, priced "100", instead of the how-many window.
        scene.weapons.MoveItem(scene.weapons.allSlots[0]);
        Assert.True(scene.town.sellingBox.activeSelf);
        Assert.Equal("단검1", scene.town.sellItemText.text);
        Assert.Equal("100", scene.town.sellPriceText.text);
    }

    [Fact]
    public void RefineModeChoosesAWeaponOrEquipmentAndCancelClearsIt()
    {
        scene.ui.GetItem(2, 0);
        scene.ui.GetItem(0, 0);
        scene.ui.forge.SetActive(true);
        scene.ui.OnClickInventoryBtn();
        scene.equipment.InventryUseBtnClicked();
        // In refine mode with the forge open, a consumable cannot be chosen, so chosenSlot stays
        // null. An equipment slot becomes chosenSlot and its name is shown.
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.Null(scene.refine.chosenSlot);
        scene.equipment.MoveItem(scene.equipment.allSlots[0]);
        Assert.Equal(scene.equipment.allSlots[0].GetComponent<Slot>(), scene.refine.chosenSlot);
        Assert.Equal("갑옷1", scene.refine.refineItemText.text);
        // Leaving refine mode through the move button clears the choice and its text.
        scene.equipment.InventryMoveBtnClicked();
        Assert.Null(scene.refine.chosenSlot);
        Assert.Equal(string.Empty, scene.refine.refineItemText.text);
    }

    [Fact]
    public void CreateModeOpensTheCreationWindowForAMatchingMaterial()
    {
        scene.ui.GetItem(3, 0);
        scene.ui.GetItem(3, 2);
        scene.ui.forge2.SetActive(true);
        scene.ui.OnClickInventoryBtn();
        scene.usable.InventryUseBtnClicked();
        Assert.True(scene.inventoryManager.IsCreateItem);
        // In create mode, a material whose quality differs from needQuality leaves the creation
        // window closed. A matching "COMMON" quality opens it with that item's name.
        scene.forgeManager.needQuality = "ARTIFACT";
        scene.ect.MoveItem(scene.ect.allSlots[1]);
        Assert.False(scene.forgeManager.creationWindow.activeSelf);
        scene.forgeManager.needQuality = "COMMON";
        scene.ect.MoveItem(scene.ect.allSlots[1]);
        Assert.True(scene.forgeManager.creationWindow.activeSelf);
        Assert.Equal("강화석2", scene.forgeManager.creationItemText.text);
    }

    [Fact]
    public void InBattleASlotClickDrinksItsPotionAndOtherItemsDoNothing()
    {
        scene.ui.GetItem(0, 12);
        scene.ui.GetItem(3, 0);
        // While BattleUI is active, a usable-slot click drinks the potion for the hero instead of
        // moving it. Here that takes hero 2 from 10 to 110 health and empties the single-potion
        // slot.
        scene.ui.BattleUI.SetActive(true);
        scene.players[1].PlayerStatSetup();
        scene.players[1].playerCurrentHealth = 10;
        scene.usable.MoveItem(UsableSlot(0).gameObject);
        Assert.True(UsableSlot(0).isEmpty);
        Assert.Equal(110, scene.players[1].playerCurrentHealth);
        // The heal makes no "0" combat text.
        Assert.DoesNotContain(Engine.All<CombatText>(), t => t.GetComponent<Text>().text == "0");
        scene.ect.MoveItem(scene.ect.allSlots[0]);
        // An ect item clicked in battle is left in its slot.
        Assert.Single(scene.ect.allSlots[0].GetComponent<Slot>().Items);
    }

    /// <summary>
    /// Wraps an Item in a fresh ItemScript, so AddItem can be called directly with an item from the
    /// container lists, without going through GetItem.
    /// </summary>
    private static ItemScript Made(Item item)
    {
        ItemScript made = new GameObject("Made").AddComponent<ItemScript>();
        made.Item = item;
        return made;
    }

    [Fact]
    public void GetItemStacksByNameUntilFullAndDropsWhatHasNoRoom()
    {
        // One hundred copies of the same consumable: the first 99 stack in slot 0 and the 100th
        // starts slot 1.
        for (int i = 0; i < 100; i++)
        {
            scene.ui.GetItem(0, 2);
        }
        Assert.Equal(99, UsableSlot(0).Items.Count);
        Assert.Single(UsableSlot(1).Items);
        // Weapons do not stack here. SlotsPerInventory + 1 gets fill every slot with one item each
        // and drop the extra one.
        for (int i = 0; i < GameScene.SlotsPerInventory + 1; i++)
        {
            scene.ui.GetItem(1, 0);
        }
        Assert.Equal(0, scene.weapons.EmptySlots);
        Assert.All(scene.weapons.allSlots, s => Assert.Single(s.GetComponent<Slot>().Items));
        // AddItem reports failure with false when its inventory is full, and true when another
        // inventory still has room.
        Assert.False(scene.weapons.AddItem(Made(scene.inventoryManager.ItemContainer.Weapons[0])));
        Assert.True(scene.usable.AddItem(Made(scene.inventoryManager.ItemContainer.Consumeables[6])));
        // GetItem plays no achieve sound; compare GetImgItem below.
        Assert.DoesNotContain(scene.sound.achieveSound, scene.sound.asource.played);
    }

    [Fact]
    public void GetImgItemShowsThePopupWithTheItem()
    {
        // GetImgItem adds the item like GetItem, but also opens the pop-up with the item's name
        // and plays the achieve sound. The okay button closes the pop-up.
        scene.ui.GetImgItem(2, 5);
        Assert.True(scene.ui.GetImgItemUI.activeSelf);
        Assert.Equal("반지1", scene.ui.ItemNameText.text);
        Assert.Equal("반지1", scene.equipment.allSlots[0].GetComponent<Slot>().CurrentItem.Item.ItemName);
        Assert.Equal(scene.sound.achieveSound, scene.sound.asource.played.Last());
        scene.ui.OnClickGetImgItemOkayBtn();
        Assert.False(scene.ui.GetImgItemUI.activeSelf);
    }

    [Fact]
    public void SavedInventoriesLoadBackIntoTheSameSlots()
    {
        scene.ui.GetItem(0, 3);
        scene.ui.GetItem(0, 3);
        scene.ui.GetItem(1, 4);
        scene.ui.GetItem(1, 5);
        scene.weapons.allSlots[1].GetComponent<Slot>().Refine = 4;
        foreach (Inventory inventory in new[] { scene.usable, scene.weapons, scene.equipment, scene.ect })
        {
            // Each inventory writes its own string on the login object. Entries end with ';' and
            // hold slot index, item name, stack count and refine, joined by '-'. For example, two
            // health potions in slot 0 save as "0-체력포션4-2-0;".
            inventory.SaveInventory();
        }
        Assert.Equal("0-체력포션4-2-0;", scene.login.usableInvenSaveData);
        Assert.Equal("0-단검2-1-0;1-단검3-1-4;", scene.login.weaponInvenSaveData);
        // An inventory with nothing in it saves an empty string.
        Assert.Equal(string.Empty, scene.login.ectInvenSaveData);

        // A second, fresh scene loads the saved strings. The stack count, the refine 4 and its
        // "+4" label all come back in slot 1, and only two weapon slots are used.
        GameScene loaded = GameScene.Build();
        loaded.usable.LoadInventory(scene.login.usableInvenSaveData);
        loaded.weapons.LoadInventory(scene.login.weaponInvenSaveData);
        Assert.Equal(2, loaded.usable.allSlots[0].GetComponent<Slot>().Items.Count);
        Slot bow = loaded.weapons.allSlots[1].GetComponent<Slot>();
        Assert.Equal("단검3", bow.CurrentItem.Item.ItemName);
        Assert.Equal(4, bow.Refine);
        Assert.Equal("+4", bow.refineTxt.text);
        Assert.Equal(GameScene.SlotsPerInventory - 2, loaded.weapons.EmptySlots);
    }

    [Fact]
    public void ForTestGivesTheTestKitAndAMillionGold()
    {
        // Starting from the scene's 5000 gold, ForTestGet adds 1,000,000. The gold text uses the
        // "###,###,##0" format, so the expected text is built with the same format.
        scene.forTest.ForTestGet();
        Assert.Equal(7, scene.ect.allSlots.Count(s => !s.GetComponent<Slot>().isEmpty));
        Assert.Equal(2, scene.equipment.allSlots.Count(s => !s.GetComponent<Slot>().isEmpty));
        Assert.Equal("만능비약7", UsableSlot(0).CurrentItem.Item.ItemName);
        Assert.Equal(1005000, scene.gameManager.gold);
        Assert.Equal(1005000.ToString("###,###,##0"), scene.gameManager.goldText.text);
    }

    [Fact]
    public void CreateItemAppendsToItsCategoryInTheItemFile()
    {
        // CreateItem writes to Resources/ItemDB/items.xml under Application.dataPath. The test
        // points dataPath at a temporary copy so the file in the project is never changed.
        string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string file = Path.Combine(copy, "Resources", "ItemDB", "items.xml");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        string original = Application.dataPath;
        File.Copy(Path.Combine(original, "Resources", "ItemDB", "items.xml"), file);
        try
        {
            Application.dataPath = copy;
            ItemManager maker = scene.itemManager;
            maker.category = Category.WEAPON;
            maker.itemType = ItemType.GENERICWEAPON;
            maker.quality = Quality.EPIC;
            maker.itemName = "새검";
            maker.description = "시험";
            maker.maxSize = 1;
            maker.damage = 77;
            maker.attackRange = 120;
            maker.weaponType = 1;
            maker.CreateItem();
            // Building a new scene reloads the item file. The created weapon is read back as the
            // last entry in Weapons, and the consumable count stays at 31.
            GameScene reread = GameScene.Build();
            Weapon made = (Weapon)reread.inventoryManager.ItemContainer.Weapons.Last();
            Assert.Equal("새검", made.ItemName);
            Assert.Equal(77, made.Damage);
            Assert.Equal(120f, made.AttackRange);
            Assert.Equal(Quality.EPIC, made.Quality);
            Assert.Equal(31, reread.inventoryManager.ItemContainer.Consumeables.Count);
        }
        finally
        {
            // The finally block restores dataPath and deletes the copy even when an assertion
            // fails, because later scenes would otherwise load the altered file.
            Application.dataPath = original;
            Directory.Delete(copy, true);
        }
    }

    [Fact]
    public void CharacterStatsPageShowsTheJobInTheCurrentLanguage()
    {
        scene.ui.OnClickCharStatsThree();
        // Page three shows its job in the default language as "궁수". Once currentLanguage is
        // English, job 19 on page five reads "Priest".
        Assert.Equal("궁수", scene.stats[2].jobText.text);
        Assert.True(scene.ui.charStatusHolder.activeSelf && scene.ui.charStatsThree.activeSelf);
        Assert.False(scene.ui.charStatsOne.activeSelf);
        scene.language.currentLanguage = (int)LanguageType.ENGLISH;
        scene.stats[4].JobNo = 19;
        scene.ui.OnClickCharStatsFive();
        Assert.Equal("Priest", scene.stats[4].jobText.text);
        // Opening one stats page hides the one shown before it.
        Assert.False(scene.ui.charStatsThree.activeSelf);
        scene.ui.OnclickCharStatusCloseBtn();
        Assert.False(scene.ui.charStatusHolder.activeSelf);
    }

    [Fact]
    public void CharacterPanelGearChangesThatHerosStatsUntilTheInventoryCloses()
    {
        scene.ui.GetItem(1, 7);
        scene.ui.GetItem(2, 0);
        // Opening hero 2's panel hides character selection, opens the inventory with that panel,
        // and hides the improved-potion slot.
        scene.ui.OnClickCharPanelTwo();
        Assert.False(scene.charSelect.CharacterSelectionUI.activeSelf);
        Assert.True(scene.ui.Inventories.activeSelf && scene.ui.charPanelTwo.activeSelf && !scene.ui.charPanelOne.activeSelf);
        Assert.False(scene.ui.ImprovedPotionSlot.activeSelf);
        Assert.StartsWith("Lv 10\nHP 300", scene.stats[1].statInfoText.text);
        scene.weapons.MoveItem(scene.weapons.allSlots[0]);
        // Equipping GetItem(1,7) on the panel raises hero 2's damage to 55, its weaponType to 3
        // and its attack range by 10, from 90 to 100.
        scene.weapons.MoveItem(scene.panelWeaponSlots[1].gameObject);
        Assert.Equal(55f, scene.stats[1].damage);
        Assert.Equal(3, scene.stats[1].weaponType);
        Assert.Equal(90f + 10f, scene.stats[1].attackRange);
        scene.equipment.MoveItem(scene.equipment.allSlots[0]);
        // The GetItem(2,0) equipment adds 8 equip defence and lifts health from 300 to 320.
        scene.equipment.MoveItem(scene.panelEquipmentSlots[1].gameObject);
        Assert.Equal(8f, scene.stats[1].equipDef);
        Assert.Equal(320f, scene.stats[1].healthPoint);
        scene.weapons.MoveItem(scene.panelWeaponSlots[1].gameObject);
        // Taking the weapon back off returns damage to 35 and weaponType to 0. Hero 1's damage
        // stays at 40, because only the open panel's hero changes.
        scene.weapons.MoveItem(scene.weapons.allSlots[3]);
        Assert.Equal(35f, scene.stats[1].damage);
        Assert.Equal(0, scene.stats[1].weaponType);
        Assert.Equal(40f, scene.stats[0].damage);

        // Closing clears the stat text, brings character selection back and resets calcStatsTwo.
        scene.ui.OnClickInventoryCloseBtn();
        Assert.Equal(string.Empty, scene.stats[1].statInfoText.text);
        Assert.True(scene.charSelect.CharacterSelectionUI.activeSelf);
        Assert.False(scene.ui.calcStatsTwo || scene.ui.charPanelHolder.activeSelf);
        scene.ui.GetItem(2, 1);
        scene.ui.OnClickInventoryBtn();
        scene.equipment.MoveItem(scene.equipment.allSlots[0]);
        scene.equipment.MoveItem(scene.panelEquipmentSlots[1].gameObject);
        // With the panel closed, a drop onto panel slot 1 leaves equipDef at 8.
        Assert.Equal(8f, scene.stats[1].equipDef);
    }
}
