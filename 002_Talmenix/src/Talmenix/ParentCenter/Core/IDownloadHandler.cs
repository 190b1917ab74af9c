/*
 * The same four per-file download callbacks as the Framework.Extension interface, declared in
 * ParentCenter.Core.
 */
namespace Talmenix.ParentCenter.Core {
	public interface IDownloadHandler {
    void OnDownloadTaskStart(string filename);
    void OnDownloadTaskFailure(string filename);
    void OnDownloadTaskProgress(string filename, float progress);
    void OnDownloadTaskSuccess(string filename);
	}
}
