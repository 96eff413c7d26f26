/*
 * Keeps one save string for each of four inventories; each setter method replaces its field
 * outright and keeps no earlier value. Instance finds the scene's LoginManager on first use and
 * caches it.
 */
using UnityEngine;

/// <summary>Keeps the inventories' save strings that Inventory.SaveInventory hands over.</summary>
public class LoginManager : MonoBehaviour
{
    // 로그인 서버에 보낼 인벤토리 저장 데이터
    public string usableInvenSaveData;
    public string weaponInvenSaveData;
    public string equipmentInvenSaveData;
    public string ectInvenSaveData;

    // 싱글톤
    private static LoginManager instance;
    /// <summary>
    /// While no LoginManager exists in the scene, every access searches again and gives null.
    /// </summary>
    public static LoginManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<LoginManager>();
            }

            return instance;
        }
    }

    public void GetUsableInvenSaveData(string saveData)
    {
        usableInvenSaveData = saveData;
    }

    public void GetWeaponInvenSaveData(string saveData)
    {
        weaponInvenSaveData = saveData;
    }

    public void GetEquipmentInvenSaveData(string saveData)
    {
        equipmentInvenSaveData = saveData;
    }

    public void GetEctInvenSaveData(string saveData)
    {
        ectInvenSaveData = saveData;
    }
}
