// Stand-in for ToolGood.Words' IllegalWordsSearch: an Aho–Corasick search over the keywords; letters match case-insensitively (A–Z/a–z) and full-width ASCII (U+FF01–FF5E, U+3000) matches its half-width form; nothing else is folded or skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// Global namespace: SensitiveWordUtils.cs names these types without `using ToolGood.Words;`.
public class IllegalWordsSearch
{
    const string Header = "#IllegalWordsSearch keywords";

    List<string> _keywords;
    List<Dictionary<char, int>> _next;
    List<int> _len;
    int[] _fail;

    public IllegalWordsSearch()
    {
        SetKeywords(new string[0]);
    }

    static char Fold(char c)
    {
        if (c >= '\uFF01' && c <= '\uFF5E')
        {
            c = (char)(c - 0xFEE0);
        }
        else if (c == '\u3000')
        {
            c = ' ';
        }
        return c >= 'A' && c <= 'Z' ? (char)(c + 32) : c;
    }

    public void SetKeywords(ICollection<string> keywords)
    {
        _keywords = new List<string>();
        _next = new List<Dictionary<char, int>> { new Dictionary<char, int>() };
        _len = new List<int> { 0 };
        foreach (string k in keywords)
        {
            if (string.IsNullOrEmpty(k))
            {
                continue;
            }
            int n = 0;
            foreach (char c in k)
            {
                char f = Fold(c);
                if (!_next[n].TryGetValue(f, out int m))
                {
                    m = _next.Count;
                    _next[n][f] = m;
                    _next.Add(new Dictionary<char, int>());
                    _len.Add(0);
                }
                n = m;
            }
            if (_len[n] == 0)
            {
                _len[n] = k.Length;
                _keywords.Add(k);
            }
        }
        // Failure links, breadth first: the longest proper suffix of a node's path that is also a path.
        _fail = new int[_next.Count];
        var queue = new Queue<int>(_next[0].Values);
        while (queue.Count > 0)
        {
            int n = queue.Dequeue();
            foreach (var kv in _next[n])
            {
                int f = _fail[n];
                while (f > 0 && !_next[f].ContainsKey(kv.Key))
                {
                    f = _fail[f];
                }
                _fail[kv.Value] = _next[f].TryGetValue(kv.Key, out int t) ? t : 0;
                queue.Enqueue(kv.Value);
            }
        }
    }

    // Index file of this stand-in: a header line, then the keywords, one per line (UTF-8).
    public void Save(string file)
    {
        var lines = new List<string> { Header };
        lines.AddRange(_keywords);
        File.WriteAllLines(file, lines, new UTF8Encoding(false));
    }

    public void Load(Stream stream)
    {
        var reader = new StreamReader(stream, Encoding.UTF8);
        if (reader.ReadLine() != Header)
        {
            throw new InvalidDataException("not an IllegalWordsSearch index file of this stand-in");
        }
        var keywords = new List<string>();
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            keywords.Add(line);
        }
        SetKeywords(keywords);
    }

    // Calls hit(start, end) for every match, longest first at each end position, until it returns false.
    void Scan(string text, Func<int, int, bool> hit)
    {
        int n = 0;
        for (int i = 0; i < text.Length; i++)
        {
            char c = Fold(text[i]);
            while (n > 0 && !_next[n].ContainsKey(c))
            {
                n = _fail[n];
            }
            n = _next[n].TryGetValue(c, out int m) ? m : 0;
            for (int k = n; k > 0; k = _fail[k])
            {
                if (_len[k] > 0 && !hit(i - _len[k] + 1, i))
                {
                    return;
                }
            }
        }
    }

    // No caller sets per-keyword blacklist types, so every keyword counts for any BlacklistType.
    public bool ContainsAny(string text, BlacklistType type)
    {
        bool found = false;
        Scan(text, (s, e) =>
        {
            found = true;
            return false;
        });
        return found;
    }

    public List<IllegalWordsSearchResult> FindAll(string text, BlacklistType type)
    {
        var list = new List<IllegalWordsSearchResult>();
        Scan(text, (s, e) =>
        {
            list.Add(new IllegalWordsSearchResult(text, s, e));
            return true;
        });
        return list;
    }

    public IllegalWordsSearchResult FindFirst(string text, BlacklistType type)
    {
        IllegalWordsSearchResult first = null;
        Scan(text, (s, e) =>
        {
            first = new IllegalWordsSearchResult(text, s, e);
            return false;
        });
        return first;
    }

    public string Replace(string text, char replaceChar, BlacklistType type)
    {
        char[] chars = text.ToCharArray();
        Scan(text, (s, e) =>
        {
            for (int i = s; i <= e; i++)
            {
                chars[i] = replaceChar;
            }
            return true;
        });
        return new string(chars);
    }
}
