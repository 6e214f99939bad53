// Stand-in for ToolGood.Words' IllegalWordsSearchResult: one match, Keyword being the text as found in the input.
public class IllegalWordsSearchResult
{
    public IllegalWordsSearchResult(string text, int start, int end)
    {
        Start = start;
        End = end;
        Keyword = text.Substring(start, end - start + 1);
    }

    public int Start { get; private set; }
    public int End { get; private set; }
    public string Keyword { get; private set; }
}
