using System.Text;

/// <summary>
/// Breaks text into lines for a TextMesh, which does not wrap by itself.
/// </summary>
public static class TextSplicer
{
    /// <summary>
    /// Word-wraps text into lines of at most lineLength characters; a longer word keeps a line of
    /// its own.
    /// </summary>
    public static string SpliceFixed(string text, int lineLength)
    {
        var result = new StringBuilder();
        string line = string.Empty;
        foreach (string word in text.Split(' '))
        {
            if (line.Length > 0 && line.Length + 1 + word.Length > lineLength)
            {
                result.Append(line).Append('\n');
                line = word;
            }
            else
            {
                line = line.Length > 0 ? line + " " + word : word;
            }
        }
        return result.Append(line).ToString();
    }
}
