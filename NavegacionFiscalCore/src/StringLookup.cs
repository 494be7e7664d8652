using System.Globalization;

/// <summary>
/// The project's hidden-string lookup. Its table is not in the repository and is not rebuilt
/// (README, "Hidden strings and resources"): every method gives back its key as text, e.g.
/// du(-2073125445) is "-2073125445". Nothing is decoded.
/// </summary>
public static class StringLookup
{
    public static string du(int key) { return Key(key); }

    public static string dy(int key) { return Key(key); }

    public static string Get(int key) { return Key(key); }

    public static string GetString(int key) { return Key(key); }

    private static string Key(int key) { return key.ToString(CultureInfo.InvariantCulture); }
}
