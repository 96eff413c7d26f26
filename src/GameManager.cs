using UnityEngine;
using UnityEngine.UI;

/// <summary>Holds the party's gold and the lobby's ad button.</summary>
public class GameManager : MonoBehaviour
{
    public int gold;                // 보유 골드
    public Text goldText;           // 골드 표시
    public GameObject adBtn;        // 로비 광고 버튼

    // 싱글톤
    private static GameManager instance;
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<GameManager>();
            }

            return instance;
        }
    }
}
