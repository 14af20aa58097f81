/*
 * Shared addon metadata: contact, name, author, version, description, link and an Int64 Updated
 * value.
 */
namespace BaseInfos
{
	using System;

	public class OneAddonInfo
	{
		public string Email { get; set; }
		public string Name { get; set; }
		public string Author { get; set; }
		public string Version { get; set; }
		public string Desc { get; set; }
		public string Link { get; set; }
		public Int64 Updated { get; set; }
	}
}
