/*
 * Helpers that test a string for certain punctuation by regex or for certain characters through
 * per-char UTF-32 bytes, and that parse 'name:value|name:value' text into a dictionary.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class StringUtils
{
    private static Regex _ChineseMarkRegex = new Regex("[，。；？~！：‘“”’【】（）￥]");

    /// <summary>
    /// 判断字符串是否含有中文标点符号
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static bool ContainChineseMark(string str)
    {
        return _ChineseMarkRegex.IsMatch(str);
    }

    /// <summary>
    /// 判断字符串中存在emoj表情
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static bool ContainEmoj(string str)
    {
        string emojSource = str;
        for (int i = 0; i < emojSource.Length; i++)
        {
            char ch = emojSource[i];
            // Each char is encoded on its own, so the test sees one UTF-16 unit at a time and
            // looks only at its first two bytes.
            byte[] utf32Bytes = System.Text.Encoding.UTF32.GetBytes(ch.ToString());
            if (utf32Bytes[0].ToString() == "253" && utf32Bytes[1].ToString() == "255")
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 将输入的字符串按照'|'和':'解析成字典
    /// 字符串例如：'name1:value1|name2:value2'
    /// 特别的，'|'和':'中间的空格会被去掉
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static Dictionary<string, string> ParseDictionary(string src)
    {
        Dictionary<string, string> result = new Dictionary<string, string>();
        char[] pairSeparators = new char[]{'|'};
        char[] nameValueSeparators = new char[] { ':' };
        string[] sourceParams = src.Split(pairSeparators, System.StringSplitOptions.RemoveEmptyEntries);
        foreach(var resParam in sourceParams)
        {
            // Only the first ':' splits, so 'a: b:c' gives key 'a' and value 'b:c'; a segment
            // without ':' is skipped.
            string[] nameValue = resParam.Split(nameValueSeparators, 2);
            if (nameValue.Length < 2)
            {
                continue;
            }
            // Dictionary.Add throws ArgumentException on a repeated key, so 'a:1|a:2' fails as a
            // whole.
            result.Add(nameValue[0].Trim(), nameValue[1].Trim());
        }
        return result;
    }
}
