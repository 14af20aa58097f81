/*
 * Plain field holder for one user: email, PasswdEnc, RegTs, avatar and Dev flag.
 */
using System;

namespace BaseInfos
{
	public class UserInfo
	{
		public string Email;
		public string PasswdEnc;
		public Int64 RegTs;
		public string Avatar;
		public bool Dev;
	}
}
