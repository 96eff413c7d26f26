using UnityEngine;
using UnityEngine.UI;

/// <summary>Holds the party's gold and the lobby's ad button.</summary>
public class GameManager : MonoBehaviour
{
    public int gold;                // 보유 골드
    public Text goldText;           // 골드 표시
    public GameObject adBtn;        // 로비 광고 버튼

    // 스테이지, 무한모드
    public bool isStage;
    public bool isUnlimit;
    public int stageLevel;
    public int UnlimitStageLevel;
    public float unLimitScore;
    public Text UnlimitScoreText;
    public int enemyKilled;         // 스테이지에서 잡은 몬스터 수
    public Text enemyKilledText;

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

    /// <summary>Counts one monster killed in stage mode and shows the count.</summary>
    public void EnemyKilledCount()
    {
        enemyKilled++;
        enemyKilledText.text = enemyKilled.ToString();
    }
}
