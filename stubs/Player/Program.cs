// Stand-in for the Unity player: creates the boot scene's objects, runs frames, reads typed commands.
public static class Program
{
    public static int Main(string[] args)
    {
        return 0;
    }
}
