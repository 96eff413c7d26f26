using UnityEngine;

/// <summary>
/// The party's potion stock for battle, by grade (1 to 6), and how many of each were drunk in this
/// battle; also applies an elixir (비약) clicked in the inventory during battle.
/// </summary>
public class PotionManager : MonoBehaviour
{
    // 등급별 포션 재고, 전투중 사용 갯수
    public int healthPotionOneCount;
    public int InBattleUsedHealthPotionOneCount;
    public int healthPotionTwoCount;
    public int InBattleUsedHealthPotionTwoCount;
    public int healthPotionThreeCount;
    public int InBattleUsedHealthPotionThreeCount;
    public int healthPotionFourCount;
    public int InBattleUsedHealthPotionFourCount;
    public int healthPotionFiveCount;
    public int InBattleUsedHealthPotionFiveCount;
    public int healthPotionSixCount;
    public int InBattleUsedHealthPotionSixCount;
    public int manaPotionOneCount;
    public int InBattleUsedManaPotionOneCount;
    public int manaPotionTwoCount;
    public int InBattleUsedManaPotionTwoCount;
    public int manaPotionThreeCount;
    public int InBattleUsedManaPotionThreeCount;
    public int manaPotionFourCount;
    public int InBattleUsedManaPotionFourCount;
    public int manaPotionFiveCount;
    public int InBattleUsedManaPotionFiveCount;
    public int manaPotionSixCount;
    public int InBattleUsedManaPotionSixCount;

    // 싱글톤
    private static PotionManager instance;
    public static PotionManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PotionManager>();
            }

            return instance;
        }
    }

    /// <summary>Adds one health (or mana) potion of that grade to the stock.</summary>
    public void AddPotion(bool health, int grade)
    {
        if (health)
        {
            switch (grade)
            {
                case 1: healthPotionOneCount++; break;
                case 2: healthPotionTwoCount++; break;
                case 3: healthPotionThreeCount++; break;
                case 4: healthPotionFourCount++; break;
                case 5: healthPotionFiveCount++; break;
                case 6: healthPotionSixCount++; break;
            }
        }
        else
        {
            switch (grade)
            {
                case 1: manaPotionOneCount++; break;
                case 2: manaPotionTwoCount++; break;
                case 3: manaPotionThreeCount++; break;
                case 4: manaPotionFourCount++; break;
                case 5: manaPotionFiveCount++; break;
                case 6: manaPotionSixCount++; break;
            }
        }
    }

    /// <summary>
    /// Drinks one unit of the clicked slot's potion in battle: every hero regains what the potion
    /// restores, health, mana or both. A name that is no potion does nothing.
    /// </summary>
    public void UseImprovedPotion(string itemName)
    {
        Item potion = InventoryManager.Instance.ItemContainer.Consumeables.Find(item => item.ItemName == itemName);
        if (potion == null)
        {
            return;
        }
        InventoryManager.Instance.Clicked.GetComponent<Slot>().RemoveItem();
        foreach (GameObject player in GameObject.FindGameObjectsWithTag("Player"))
        {
            if (potion.Health > 0)
            {
                player.SendMessage("GetHealed", (float)potion.Health, SendMessageOptions.DontRequireReceiver);
            }
            if (potion.Mana > 0)
            {
                player.SendMessage("GetManaHealed", (float)potion.Mana, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
