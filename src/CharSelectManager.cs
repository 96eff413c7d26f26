using UnityEngine;

/// <summary>The character selection screen and the party's formation.</summary>
public class CharSelectManager : MonoBehaviour
{
    public GameObject CharacterSelectionUI;   // 캐릭터 선택 화면

    // 각 캐릭터가 배치된 슬롯 번호 (1~6)
    public int playerOneAllocatedSlotNo;
    public int playerTwoAllocatedSlotNo;
    public int playerThreeAllocatedSlotNo;
    public int playerFourAllocatedSlotNo;
    public int playerFiveAllocatedSlotNo;
    public int playerSixAllocatedSlotNo;

    // 싱글톤
    private static CharSelectManager instance;
    public static CharSelectManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<CharSelectManager>();
            }

            return instance;
        }
    }

    /// <summary>Re-runs the stat set-up of every hero Player1 to Player6 in the scene.</summary>
    public void BattleBiginAllPlayerStatSetup()
    {
        for (int i = 1; i <= 6; i++)
        {
            GameObject player = GameObject.Find("Player" + i);
            if (player != null)
            {
                player.GetComponent<PlayerAI>().PlayerStatSetup();
            }
        }
    }
}
