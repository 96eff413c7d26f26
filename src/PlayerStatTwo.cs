/// <summary>
/// Caches the scene's PlayerStatTwo on first access. Its two methods only forward to JobTextChange
/// and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatTwo : PlayerStat
{
    private static PlayerStatTwo instance;
    public static PlayerStatTwo Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatTwo>();
            }

            return instance;
        }
    }

    public void PTwoJobTextChange()
    {
        JobTextChange();
    }

    public void SendPTwoStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
