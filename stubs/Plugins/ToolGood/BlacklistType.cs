// Stand-in for ToolGood.Words' BlacklistType: the blacklist categories filter (flags); callers pass only All.
[System.Flags]
public enum BlacklistType
{
    All = -1,
}
