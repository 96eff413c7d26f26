/// <summary>
/// Caches the scene's PlayerStatFive on first access. Its two methods only forward to JobTextChange
/// and SendStatInfoToInven, adding nothing.
/// </summary>
public class PlayerStatFive : PlayerStat
{
    private static PlayerStatFive instance;
    public static PlayerStatFive Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<PlayerStatFive>();
            }

            return instance;
        }
    }

    public void PFiveJobTextChange()
    {
        JobTextChange();
    }

    public void SendPFiveStatInfoToInven()
    {
        SendStatInfoToInven();
    }
}
