/*
 * Declares a callback contract that passes a path string, a parameterless notification, or an
 * integer progress value.
 */
namespace TelsaLix
{
    public interface IGetPathWithProgress
    {
        void OnPathGetEnd(string path);

        void OnPathGetFailed();

        void OnProgressChange(int progress);
    }
}
