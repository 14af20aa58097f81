namespace BaseInfos
{
    /// <summary>
    /// Entry type of COSOnePackInfo.twoinfos; nothing reads its contents.
    /// </summary>
    public class TwoWInfo
    {
    }
}
