/*
 * Random helpers: RangeInt wraps UnityEngine.Random.Range with max exclusive, and GetFightRange
 * returns 1000 comma-separated values in 0..99999 that repeat for the same seed.
 */
using UnityEngine;

public class RandomHelper
{
    public static int RangeInt(int min, int max)
    {
        return Random.Range(min, max);
    }
    
    public static string GetFightRange(int seed)
    {
        var random = new System.Random(seed);
        string str = random.Next(0, 100000).ToString();
        for (int i = 0; i < 999; i++)
        {
            str += "," + random.Next(0, 100000);
        }
        return str;
    }
}
