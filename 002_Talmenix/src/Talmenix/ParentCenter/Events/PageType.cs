/*
 * Two page kinds for parent center events: a new page or a message box.
 */
namespace Talmenix.ParentCenter.Events{
	public enum PageType{
		NewPage,
		MessageBox
	}
}
