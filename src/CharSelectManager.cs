using UnityEngine;

/// <summary>The character selection screen and the party's formation.</summary>
public class CharSelectManager : MonoBehaviour
{
    public GameObject CharacterSelectionUI;   // 캐릭터 선택 화면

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
}
