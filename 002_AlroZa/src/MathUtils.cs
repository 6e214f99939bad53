/*
 * Cuts num toward zero to cnt decimals: 3.149 with cnt 2 gives 314 / 100 = 3.14.
 */
using System;
using UnityEngine;

public class MathUtils
{
    public static double Truncate(double num, int cnt)
    {
        int scale = (int)Math.Pow(10, cnt);
        return Math.Truncate(num * scale) / scale;
    }
}
