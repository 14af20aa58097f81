/*
 * Bundles two public string fields, w and d, with no behaviour; both start null.
 */
namespace ResourcePackagerDynamic
{
    public class WebNameAndDirName
    {
        public string w;
        public string d;
    }
}
