/*
 * Holds one zip's md5 string, update time, key and size.
 */
namespace BaseInfos
{
	using System;

	public class COSZipInfo
	{
		public string md5 { get; set; }
		public DateTime updated { get; set; }
		public string key { get; set; }
		public long size { get; set; }
	}

}
