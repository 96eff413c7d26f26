/// <summary>
/// Caches the scene's PlayerStatThree on first access. Its two methods only forward to
/// JobTextChange and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatThree : PlayerStat
{
    private static PlayerStatThree instance;
    public static PlayerStatThree Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatThree>();
            }

            return instance;
        }
    }

    public void PThreeJobTextChange()
    {
        JobTextChange();
    }

    public void SendPThreeStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
