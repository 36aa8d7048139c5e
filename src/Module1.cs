/*
 * SERT is called with a hidden string and a key. The strings stay hidden from a reader here:
 * this decodes none of them and hands back the text it is given, as written.
 */
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
