/*
 * Callbacks for a download task, each keyed by file name, covering start, failure, progress and
 * success.
 */
namespace Talmenix.Framework.Extension {
	public interface IDownloadHandler {
		void OnDownloadTaskStart(string filename);
		void OnDownloadTaskFailure(string filename);
		void OnDownloadTaskProgress(string filename, float progress);
		void OnDownloadTaskSuccess(string filename);
	}
}
