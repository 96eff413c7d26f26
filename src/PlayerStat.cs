/*
 * Holds a hero's battle stats as public fields, with three behaviors around them. JobTextChange
 * writes the name for JobNo into jobText in the current language. SendStatInfoToInven registers
 * this object as Slot's static hero and prints the stat block. AddItemStats adds or subtracts an
 * item's bonuses. SendStatInfoToInven must run before items move through Slot.SwapItems, because
 * SwapItems calls AddItemStats and ShowStatInfo only on the registered hero.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One hero's stats as a saved game holds them; PlayerAI.PlayerStatSetup copies them into battle.
/// PlayerStatOne to PlayerStatSix each keep their own Instance.
/// </summary>
public class PlayerStat : MonoBehaviour
{
    public int JobNo;
    public int level;
    public float damage;
    public float magicDamage;
    public float equipDef;
    public float vitalDef;
    public float crit;
    public float flee;
    public float hit;
    public float coolTimeReduce;
    public float healthPoint;
    public float manaPoint;
    public float moveSpeed;
    public float attackRange;
    public int maxPotion;
    public float fireResist;
    public float coldResist;
    public float lightningResist;
    public float earthResist;
    public float holyResist;
    public float darkResist;
    public float potionhealth;
    public float potionmana;
    public int healthPotionType;
    public int manaPotionType;
    public float manaRegen;
    public float tenacity;
    public float attackSpeed;
    public float elementType;
    public int weaponType;

    public Text jobText;        // 스탯창, 캐릭터 패널의 직업 이름
    public Text statInfoText;   // 인벤토리 캐릭터 패널의 스탯

    /// <summary>Shows the job's name in the current language (1 Korean, 2 English).</summary>
    public void JobTextChange()
    {
        string[] names;
        // Only JobNo 1 to 6 and 11 to 22 have names. Any other number returns early and leaves
        // jobText as it was.
        switch (JobNo)
        {
            case 1: names = new[] { "검사", "Swordman" }; break;
            case 2: names = new[] { "도적", "Thief" }; break;
            case 3: names = new[] { "궁수", "Archer" }; break;
            case 4: names = new[] { "상인", "Merchant" }; break;
            case 5: names = new[] { "성직자", "Cleric" }; break;
            case 6: names = new[] { "마법사", "Magician" }; break;
            case 11: names = new[] { "기사", "Knight" }; break;
            case 12: names = new[] { "디펜더", "Defender" }; break;
            case 13: names = new[] { "어쎄신", "Assassin" }; break;
            case 14: names = new[] { "로그", "Rogue" }; break;
            case 15: names = new[] { "레인저", "Ranger" }; break;
            case 16: names = new[] { "음유시인", "Minstrel" }; break;
            case 17: names = new[] { "블랙스미스", "BlackSmith" }; break;
            case 18: names = new[] { "알케미스트", "Alchemist" }; break;
            case 19: names = new[] { "프리스트", "Priest" }; break;
            case 20: names = new[] { "템플러", "Templer" }; break;
            case 21: names = new[] { "위자드", "Wizard" }; break;
            case 22: names = new[] { "인첸터", "Enchanter" }; break;
            default: return;
        }
        // Only languages 1 and 2 have entries, so Japanese (3) and French (4) leave the text
        // unchanged. Example: language 2 with JobNo 13 gives names[1], which is "Assassin".
        int language = LanguageManager.Instance.currentLanguage;
        if (language == (int)LanguageType.KOREAN || language == (int)LanguageType.ENGLISH)
        {
            jobText.text = names[language - 1];
        }
    }

    /// <summary>Shows this hero's stats in the inventory's character panel, whose slots then count for it.</summary>
    public void SendStatInfoToInven()
    {
        // Registering replaces any earlier hero. From then on, only this hero gains or loses stats
        // when items cross between the character panel and an inventory.
        Slot.SendPlayerBaseStat(this);
        ShowStatInfo();
    }

    public void ShowStatInfo()
    {
        statInfoText.text = "Lv " + level + "\nHP " + healthPoint + "\nMP " + manaPoint + "\nATK " + damage + "\nMATK " + magicDamage
            + "\nDEF " + equipDef + "\nCRI " + crit + "\nHIT " + hit + "\nFLEE " + flee;
    }

    /// <summary>Adds (sign 1) or takes away (sign -1) the stats of a worn item.</summary>
    public void AddItemStats(Equipment item, int sign)
    {
        // SwapItems passes null for an empty side or for an item that is not Equipment; such a
        // call changes nothing.
        if (item == null)
        {
            return;
        }
        // Each line is a plain sum, so applying an item with sign 1 and then -1 restores the stat.
        // Example: damage 40 and item Damage 15 give 55 when worn and 40 after removal.
        damage += sign * item.Damage;
        magicDamage += sign * item.MagicDamage;
        equipDef += sign * item.Defence;
        vitalDef += sign * item.VitDef;
        crit += sign * item.Crit;
        flee += sign * item.Flee;
        hit += sign * item.Hit;
        coolTimeReduce += sign * item.CoolTimeReduce;
        healthPoint += sign * item.MaxHealth;
        manaPoint += sign * item.MaxMana;
        moveSpeed += sign * item.MoveSpeed;
        attackRange += sign * item.AttackRange;
        maxPotion += sign * item.MaxPotion;
        fireResist += sign * item.FireResist;
        coldResist += sign * item.ColdResist;
        lightningResist += sign * item.LightningResist;
        earthResist += sign * item.EarthResist;
        holyResist += sign * item.HolyResist;
        darkResist += sign * item.DarkResist;
        manaRegen += sign * item.Manaregen;
        tenacity += sign * item.Tenacity;
        attackSpeed += sign * item.AttackSpeed;
        // Only a weapon sets weaponType and elementType, and removing one resets both to 0.
        // SwapItems subtracts before it adds, so in a weapon-for-weapon swap the incoming weapon's
        // values remain.
        if (item is Weapon)
        {
            weaponType = sign > 0 ? item.WeaponType : 0;
            elementType = sign > 0 ? item.ElementType : 0;
        }
    }
}
