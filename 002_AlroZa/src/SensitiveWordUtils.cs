/*
 * Wraps one shared IllegalWordsSearch to detect, list and replace blocked words.
 * UpdateSensitveWordBitFile reads a UTF-8 list with one word per line, trims each word and saves
 * the compiled search to a file under LuaConst.luaDir. Init loads such a file into the static
 * searcher that every query reads, so Init must run first. IsContaintSensitiveWord strips
 * non-Chinese characters from text that contains Chinese before checking; the other queries search
 * the text as given.
 */
using DG.Tweening;
using System.Collections.Generic;
using System.IO;

public class SensitiveWordUtils
{
    /// <summary>
    /// Only UpdateSensitveWordBitFile writes here; Init reads whatever path it is given.
    /// </summary>
    private static string _DisableWordBitFilePath = LuaConst.luaDir + @"IllegalBit.iws";
    private static IllegalWordsSearch _search;

    public static void UpdateSensitveWordBitFile(string keyWordFilePath)
    {
        UnityEngine.Debug.Log("开始更新敏感词文件，耗时较长,请稍候:" + keyWordFilePath);
        string[] keyWords = File.ReadAllLines(Path.GetFullPath(keyWordFilePath), System.Text.Encoding.UTF8);

        List<string> trimmedKeys = new List<string>();
        foreach (var item in keyWords)
        {
            var key = item.Trim();
            if (key.Contains("比"))
            {
                UnityEngine.Debug.Log(key);
            }
            trimmedKeys.Add(key);
        }

        IllegalWordsSearch search = new IllegalWordsSearch();
        search.SetKeywords(trimmedKeys);

        search.Save(Path.GetFullPath(_DisableWordBitFilePath));
        UnityEngine.Debug.Log("敏感词文件更新完毕 总数:" + trimmedKeys.Count);
    }

    public static bool Init(string sensitiveWordPath)
    {
        
        MemoryStream ms = new MemoryStream(ResourceFileMgr.ReadAllBytes(sensitiveWordPath));
        _search = new IllegalWordsSearch();
        _search.Load(ms);
        ms.Close();
        // Always returns true, so the result carries no status.
        return true;
    }

    /// <summary>
    /// 是否包含中文
    /// </summary>
    private static bool HasChineseText(string text)
    {
        // True if any character lies in U+4E00–U+9FBB; a single such character is enough.
        return System.Text.RegularExpressions.Regex.IsMatch(text, @"[\u4e00-\u9fbb]");
    }

    /// <summary>
    /// 是否包含敏感词（注意这里传入的字符会去掉部分字符）
    /// </summary>
    public static bool IsContaintSensitiveWord(string beforetxt)
    {
        string aftertxt = beforetxt;
        if (SensitiveWordUtils.HasChineseText(beforetxt))
        {
            // For example, "坏1词" becomes "坏词", so a word split by digits or punctuation still
            // matches.
            aftertxt = System.Text.RegularExpressions.Regex.Replace(beforetxt, "[a-zA-Z0-9 \\[ \\] \\^ \\-_*×――(^)（^）$%~!@#$…&%￥—+=<>《》!！??？:：•`·、。，；,.;\"‘’“”-]", "");//屏蔽掉除了中文的其他字符
            aftertxt = System.Text.RegularExpressions.Regex.Replace(aftertxt, "[～ 丶]", "");//去掉一些特殊符号
        }

        if(_search.ContainsAny(aftertxt, BlacklistType.All))
        {
            foreach (var item in GetSensitiveWord(aftertxt))
            {
                UnityEngine.Debug.Log("敏感词:" + item);
            }
             
        }
        return _search.ContainsAny(aftertxt, BlacklistType.All);
    }

    /// <summary>
    /// 过滤文本中的敏感词
    /// </summary>
    public static List<string> GetSensitiveWord(string txt)
    {
        List<string> result = new List<string>();
        foreach (IllegalWordsSearchResult item in _search.FindAll(txt, BlacklistType.All))
        {
            result.Add(item.Keyword);
        }
        return result;
    }

    /// <summary>
    /// 替换文本中的敏感词
    /// </summary>
    public static string ReplaceSensitiveWord(string txt, string replaceChar)
    {

        // Only the first character of replaceChar is used, so the string must not be empty.
        return _search.Replace(txt, replaceChar[0], BlacklistType.All);
    }

    public static string FindFirst(string txt)
    {
        // Null when nothing matches.
        return _search.FindFirst(txt, BlacklistType.All)?.Keyword;
    }
}
