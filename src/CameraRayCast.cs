using UnityEngine;

/// <summary>
/// Casts at the tapped point of the battle field: a tap on a hero selects it (a second tap clears
/// it), a tap on a bomb counts one touch, a tap elsewhere sends the selected hero there.
/// </summary>
public class CameraRayCast : MonoBehaviour
{
    public GameObject clickedPlayer;    // 선택된 캐릭터, 없으면 null

    // 싱글톤
    private static CameraRayCast instance;
    public static CameraRayCast Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<CameraRayCast>();
            }

            return instance;
        }
    }

    void Update()
    {
        if (!Input.GetMouseButtonDown(0))
        {
            return;
        }

        Vector2 point = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        GameObject player = null;
        Bomb bomb = null;
        foreach (Collider2D hit in Physics2D.OverlapPointAll(point))
        {
            if (hit.tag == "Player")
            {
                player = hit.gameObject;
            }
            else if (hit.GetComponent<Bomb>() != null)
            {
                bomb = hit.GetComponent<Bomb>();
            }
        }

        if (player != null)
        {
            // 선택된 캐릭터를 다시 누르면 선택 해제
            clickedPlayer = player == clickedPlayer ? null : player;
        }
        else if (bomb != null)
        {
            bomb.touchCount++;
        }
        else if (clickedPlayer != null)
        {
            // 선택된 캐릭터를 터치한 위치로 이동
            PlayerAI playerAI = clickedPlayer.GetComponent<PlayerAI>();
            playerAI.StartCoroutine(playerAI.WaitOrderMove(point));
        }
    }
}
