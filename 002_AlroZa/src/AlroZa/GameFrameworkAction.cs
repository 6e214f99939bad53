/*
 * A delegate type taking three arguments and returning nothing.
 */
namespace AlroZa
{
    public delegate void GameFrameworkAction<in T1, in T2, in T3>(T1 arg1, T2 arg2, T3 arg3);
}
