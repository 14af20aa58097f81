/*
 * Declares a single-method callback contract that receives one integer argument named mod.
 */
namespace TelsaLix
{
    public interface IGitImportClickCallback
    {
        void OnClick(int mod);
    }
}
