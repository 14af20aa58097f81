/*
 * Declares a callback contract in which two methods receive a path string and one takes no
 * arguments.
 */
namespace TelsaLix
{
    public interface IGetPath
    {
        void OnWowPathScanned(string path);

        void OnWowPathGetEach(string path);

        void OnWowPathGetEnd();
    }
}
