/*
 * Adds two string fields, Myclass and Whichmode, to OneAddonInfo.
 */
namespace BaseInfos
{
	public class COSOneStrInfo : OneAddonInfo
	{
		public string Myclass { get; set; }
		public string Whichmode { get; set; }
	}

}
