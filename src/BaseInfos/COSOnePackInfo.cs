/*
 * Property bag for one pack: contact, name, author, version, description, link, screenshot and
 * several zip names. The TwoWInfo list has no access modifier, so it is private to this class.
 */
using System.Collections.Generic;

namespace BaseInfos
{
	using TelsaLix;

	public class COSOnePackInfo
	{
		public string email { get; set; }
		public string name { get; set; }
		public string screenshot { get; set; }
		public string author { get; set; }
		public string version { get; set; }
		public string desc { get; set; }
		public string link { get; set; }
		public string wtfzip { get; set; }
		public string basepack { get; set; }
		public string intfotherzip { get; set; }
		public string untrackaddonzip { get; set; }
        List<TwoWInfo> twoinfos { get; set; }
	}

}
