/*
 * Static lookups that turn small indexes and short codes into display strings. GetWhichMode maps
 * an index to a code, WhichModStr2FullStr maps that code to a longer name, and GetClassByIndex
 * maps 0–15 to labels; every lookup returns null for unknown input instead of throwing.
 */
namespace BaseInfos
{
	using TelsaLix;

	public class COS
	{
		/// <summary>
		/// Maps 0–2 to the short codes that WhichModStr2FullStr accepts; any other index gives
		/// null.
		/// </summary>
		public static string GetWhichMode(int x)
		{
			switch (x)
			{
				case 0:
					return "WA2";
				case 1:
					return "ElvUI";
				case 2:
					return "TMW";
				default:
					return null;
			}
		}

		//weakAuras2
		//ElvUI
		//tell me when
		public static string WhichModStr2FullStr(string x)
		{
			// Matching is exact and case-sensitive, so "wa2" or "TMW " fall to default and give
			// null, as does a null argument.
			switch (x)
			{
				case "WA2":
					return "weakAuras2";
				case "ElvUI":
					return "ElvUI";
				case "TMW":
					return "tell me when";
				default:
					return null;
			}
		}

		public static string GetClassByIndex(int x)
		{
			// Valid indexes are 0 through 15 inclusive; a negative index or one above 15 gives
			// null.
			switch (x)
			{

				case 0:
					{
						return "通用";
					}
				case 1:
					{
						return "死亡骑士";
					}
				case 2:
					{
						return "恶魔猎手";
					}
				case 3:
					{
						return "德鲁伊";
					}
				case 4:
					{
						return "猎人";
					}
				case 5:
					{
						return "法师";
					}
				case 6:
					{
						return "武僧";
					}
				case 7:
					{
						return "圣骑士";
					}
				case 8:
					{
						return "牧师";
					}
				case 9:
					{
						return "潜行者";
					}
				case 10:
					{
						return "萨满";
					}
				case 11:
					{
						return "术士";
					}
				case 12:
					{
						return "战士";
					}
				case 13:
					{
						return "DPS";
					}
				case 14:
					{
						return "治疗";
					}
				case 15:
					{
						return "T";
					}
				default:
					{
						return null;
					}

			}

		}

	}

}
