/*
 * Shows a native Android alert dialog through a Java plugin and reports the pressed button back to
 * C#: a proxy implementing the plugin's listener interface is passed along with the labels, and
 * its onClick forwards the button index to the caller's delegate.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlertView
{
	public delegate void AlertViewDelegate(int buttonIndex);
	
    public static void ShowAlert(string title, string message, string okButton, string cancelButton,AlertViewDelegate callback = null)
	{
		AndroidJavaClass ajc = new AndroidJavaClass("com.lormevo.talmenix.plugins.PluginAlertDialog");
		ajc.CallStatic("showAlertDialog", title, message, okButton, cancelButton, new OnClickListener(callback));	
	}

	class OnClickListener : AndroidJavaProxy
	{
        AlertViewDelegate alertViewDelegate;
		public OnClickListener(AlertViewDelegate alertViewDelegate) : base("com.lormevo.talmenix.plugins.PluginAlertDialog$OnClickListener")
		{
            this.alertViewDelegate = alertViewDelegate;
		}
			
		public void onClick(int buttonIndex)
		{
            // The callback defaults to null, so clicks are then ignored.
            if (alertViewDelegate != null)
                alertViewDelegate.Invoke(buttonIndex);
		}
	}
}
