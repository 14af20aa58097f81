using System;

namespace TelsaLix.util
{
    public class StringFormat
    {
        //字符串处理
        public static string HtmlEntitiesDecode(string theString)
        {
            theString = theString.Replace("&gt;", ">");
            theString = theString.Replace("&lt;", "<");
            theString = theString.Replace("&nbsp;", " ");
            // Runs after the "&nbsp;" replacement above, which has already removed every match.
            theString = theString.Replace(" &nbsp;", "  ");
            theString = theString.Replace("&quot;", "\"");
            theString = theString.Replace("&#39;", "'");
            theString = theString.Replace("<br/> ", "\n");
            theString = theString.Replace("&#160;", " ");
            theString = theString.Replace("&#x27;", "'");
            // "&amp;" is replaced last, so "&amp;lt;" becomes "&lt;" and is not decoded a second
            // time.
            theString = theString.Replace("&amp;", "&");

            return theString;
        }






    }
}
