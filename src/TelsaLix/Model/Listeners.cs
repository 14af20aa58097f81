/*
 * Listener contracts for image-package changes and for scan completion with a notification level.
 */
namespace TelsaLix.Model {
    public interface IImagePackageChangeListener {
        void OnImageChanged();
    }
    
    public interface IScannerNotifyListener {
        void OnScanEnd();
        
        int GetNotifyLevel();
    }
}
