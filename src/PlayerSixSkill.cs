/// <summary>
/// Caches the scene's PlayerSixSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player6".
/// </summary>
public class PlayerSixSkill : PlayerSkill
{
    private static PlayerSixSkill instance;
    public static PlayerSixSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerSixSkill>();
            }

            return instance;
        }
    }
}
