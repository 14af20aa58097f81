/*
 * Callback contracts: one reports download progress, size in kilobytes, completion or error; the
 * other signals that unzipping finished.
 */
namespace BaseInfos.Addon {
    public interface IThirdAfterDownloaded {
        void OnThirdDownloadProgress(int percent);
        
        void OnThirdDownloadKbChange(long kb);
        
        void OnThirdCompleted();
        
        void OnThirdDownloadErr();
    }

    public interface IThirdUnZip {
        void OnThirdUnziped();
    }
}
