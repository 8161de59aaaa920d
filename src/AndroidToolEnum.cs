/// <summary>
/// One ad callback slot per value in AndroidTool. None is 0, the number AdSuccessCallBack parses
/// by default.
/// </summary>
public enum AndroidToolEnum
{
    None
}
