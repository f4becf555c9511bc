// Stand-in for the Firebase analytics service the game wraps: there is no analytics here, so Init does nothing.

/// <summary>
/// The game's entry to its analytics service.
/// </summary>
public class FirebaseUtil
{
    static FirebaseUtil sInstance;

    public static FirebaseUtil Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new FirebaseUtil();
            }
            return sInstance;
        }
    }

    public void Init()
    {
    }
}
