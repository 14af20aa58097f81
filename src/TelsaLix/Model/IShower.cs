/*
 * Declares callbacks a view implements to react to tab switches, window activation and application
 * lifecycle events.
 */
using TelsaLix.UI;

namespace TelsaLix.Model
{
    public interface IShower
    {
        void OnTabSelected(int intoTab);
        void OnAppStarted(int startTabIndex);
        void OnAppClosed();
        void OnAppMin();
        void OnAppMax();
    }

    public interface IShowerEx
    {
        void OnActived();
    }

}
