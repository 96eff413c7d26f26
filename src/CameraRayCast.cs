using UnityEngine;

/// <summary>The hero the player has selected by tapping it.</summary>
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
}
