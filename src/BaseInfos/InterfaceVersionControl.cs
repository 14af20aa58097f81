/*
 * Sorts a version string into one of three type codes: 0 for INTERFACE_VERSION_TYPE_8_0, 1 for
 * CLASSIC and 2 for 9_0. The two methods read different formats, a five-character interface number
 * and a dotted game version, and both fall back to 0 for null or unrecognised input.
 */
using System;

namespace BaseInfos
{
    public class InterfaceVersionControl
    {
        static readonly string[] InterfaceVersions = new string[]{	

                                                                                                        "9.0"
																						 ,"8.0"};

        public const int INTERFACE_VERSION_TYPE_9_0 = 2;
        public const int INTERFACE_VERSION_TYPE_CLASSIC = 1;
        public const int INTERFACE_VERSION_TYPE_8_0 = 0;


		public int GetInterfaceVersionType(string interfaceVersion)
		{
            if (interfaceVersion == null)
            {
                return INTERFACE_VERSION_TYPE_8_0;
            }
            // Only strings of exactly five characters are examined, by their first character:
            // "90001" gives 2, "11302" gives 1, "80300" gives 0, and the six-character "100000"
            // gives 0.
            if (interfaceVersion.Length == 5)
            {
                if (interfaceVersion.StartsWith("8"))
                {
                    return INTERFACE_VERSION_TYPE_8_0;
                }
                if (interfaceVersion.StartsWith("9"))
                {
                    return INTERFACE_VERSION_TYPE_9_0;
                }
                if (interfaceVersion.StartsWith("1"))
                {
                    return INTERFACE_VERSION_TYPE_CLASSIC;
                }
                else
                {
                    return INTERFACE_VERSION_TYPE_8_0;
                }

            }

            return INTERFACE_VERSION_TYPE_8_0;

		}


        public int GetCurseGameVersionType(string gameVersion)
        {
            if (gameVersion == null)
            {
                return INTERFACE_VERSION_TYPE_8_0;
            }

            // The dot is required: "9.0.1" gives 2 and "1.13.2" gives 1, but "10.0" starts with
            // neither "9." nor "1." and gives 0.
            if (gameVersion.StartsWith("9."))
            {
                return INTERFACE_VERSION_TYPE_9_0;
            }
            if (gameVersion.StartsWith("1."))
            {
                return INTERFACE_VERSION_TYPE_CLASSIC;
            }
            else
            {
                return INTERFACE_VERSION_TYPE_8_0;
            }

        }

    }
}
