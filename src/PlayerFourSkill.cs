/// <summary>
/// Caches the scene's PlayerFourSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player4".
/// </summary>
public class PlayerFourSkill : PlayerSkill
{
    private static PlayerFourSkill instance;
    public static PlayerFourSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerFourSkill>();
            }

            return instance;
        }
    }
}
