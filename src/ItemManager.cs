/*
 * Component whose public fields describe one new item. CreateItem loads the whole ItemContainer
 * from Resources/ItemDB/items.xml and builds a Weapon, Equipment, Consumeable or Miscellaneous
 * from those fields according to category. It adds the item to the matching list and writes the
 * full container back to the same file. Weapons and equipment receive every stat field, while
 * consumeables and miscellaneous items receive only the fields that Item itself stores.
 */
using System.Xml.Serialization;
using System.IO;

using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using UnityEngine;

public class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Selects which concrete type CreateItem constructs and which container list receives it.
    /// </summary>
    public ItemType itemType;
    public Quality quality;
    public Category category;
    public string spriteNeutral;
    public string spriteHighlighted;
    public string itemName;
    public string description;
    public int maxSize;

    /*Requirements*/

    public float requiredStr;
    public float requiredAgi;
    public float requiredVit;
    public float requiredInt;
    public float requiredDex;
    public float requiredLuk;
    public int refine;

    /*Stats*/
    public int damage;
    public int magicdamage;
    public int defence;
    public int vitDef;
    public int strength;
    public int agility;
    public int vital;
    public int intellect;
    public int dexterity;
    public int luck;
    public float attackRange;


    /* bonus targeted stats*/
    public int health;
    public int mana;
    public int cost;
    public int maxHealth;
    public int maxMana;
    public int maxHealthPercentage;
    public int flee;
    public int crit;
    public int hit;
    public int attackSpeed;
    public int coolTimeReduce;
    public int fireResist;
    public int coldResist;
    public int lightningResist;
    public int earthResist;
    public int holyResist;
    public int darkResist;
    public int elementType;
    public int moveSpeed;
    public int maxPotion;
    public int weaponType;
    public float manaregen;
    public float tenacity;



    /// <summary>
    /// An items.xml file must already exist: FileMode.Open throws if it is absent, and in that case
    /// nothing is written.
    /// </summary>
    public void CreateItem()
    {
        ItemContainer ic = new ItemContainer();
        // The lists are typed as Item, so the serializer must be told which concrete subclasses it
        // may meet while reading and writing them.
        System.Type[] type ={
        typeof(Weapon),
        typeof(Equipment),
        typeof(Consumeable),
                typeof(Miscellaneous)};
        Stream stream = new FileStream(Application.dataPath + "/Resources/ItemDB/items.xml", FileMode.Open);
        XmlSerializer serializer = new XmlSerializer(typeof(ItemContainer), type);

        // The reader refuses DTDs and has no resolver, so the file cannot pull in external
        // entities or documents.
        XmlReaderSettings readerSettings = new XmlReaderSettings();
        readerSettings.DtdProcessing = DtdProcessing.Prohibit;
        readerSettings.XmlResolver = null;
        try
        {
            ic = (ItemContainer)serializer.Deserialize(XmlReader.Create(stream, readerSettings));


            serializer.Serialize(stream, ic);
        }
        finally
        {
            // The read stream is closed even if deserialization throws, in which case the method
            // stops before adding anything.
            stream.Close();
        }

        // An unhandled category adds nothing, yet the file is still rewritten with the loaded
        // contents.
        switch (category)
        {
            case Category.EQUIPMENT:
                ic.Equipment.Add(new Equipment(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize, requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                               refine, health, mana, cost, weaponType,damage, magicdamage, defence, vitDef, strength, agility, vital, intellect, dexterity, luck, maxHealth, maxMana, maxHealthPercentage, flee, crit, hit, attackSpeed, coolTimeReduce, fireResist, coldResist, lightningResist, earthResist, holyResist, darkResist, elementType, moveSpeed, maxPotion,attackRange,manaregen,tenacity));
                break;
            case Category.WEAPON:
                ic.Weapons.Add(new Weapon(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize, requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                               refine, health, mana, cost, weaponType,damage, magicdamage, defence, vitDef, strength, agility, vital, intellect, dexterity, luck, maxHealth, maxMana, maxHealthPercentage, flee, crit, hit, attackSpeed, coolTimeReduce, fireResist, coldResist, lightningResist, earthResist, holyResist, darkResist, elementType, moveSpeed,maxPotion, attackRange, manaregen, tenacity));
                break;
            case Category.CONSUMEABLE:
                // The Consumeable and Miscellaneous constructors take only the base Item fields,
                // so damage, defence and the other stat fields are not stored for them.
                ic.Consumeables.Add(new Consumeable(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize, requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                               refine, health, mana, cost,weaponType));
                break;
            case Category.MISCELLANEOUS:
                ic.Miscellaneous.Add(new Miscellaneous(itemName, description, itemType, quality, spriteNeutral, spriteHighlighted, maxSize, requiredStr, requiredAgi, requiredVit, requiredInt, requiredDex, requiredLuk,
                                               refine, health, mana, cost, weaponType));
                break;
            default:
                break;
        }
                       

        // FileMode.Create truncates the file, so the container just loaded plus the new item
        // replaces the whole database.
        stream = new FileStream(Application.dataPath + "/Resources/ItemDB/items.xml", FileMode.Create);
        StreamWriter sw = new StreamWriter(stream, System.Text.Encoding.UTF8);

        serializer.Serialize(sw, ic);
        stream.Close();


    }
}
