public enum Version
{
    Google,
    Amazon
}

public class AD
{
    // The store that this build is made for.
    public static Version adVersion;
}
