/// <summary>
/// Caches the scene's PlayerFiveSkill on first access; PlayerSkill.Of returns it for the hero
/// "Player5".
/// </summary>
public class PlayerFiveSkill : PlayerSkill
{
    private static PlayerFiveSkill instance;
    public static PlayerFiveSkill Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerFiveSkill>();
            }

            return instance;
        }
    }
}
