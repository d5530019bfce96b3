#pragma warning disable 1591

using Android.Runtime;

namespace CN.Nexgo.Smartconnect.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ISetupResultListener']"
	[Register ("cn/nexgo/smartconnect/listener/ISetupResultListener", "", "CN.Nexgo.Smartconnect.Listener.ISetupResultListenerInvoker")]
	public interface ISetupResultListener : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.nexgo.smartconnect.listener']/interface[@name='ISetupResultListener']/method[@name='onSetupResult']"
		[Register ("onSetupResult", "(I)V", "GetOnSetupResult_IHandler:CN.Nexgo.Smartconnect.Listener.ISetupResultListenerInvoker, zaltelin.Mobile.Payments.eService.Binding")]
		void OnSetupResult (int p0);
	}
}
#pragma warning restore 1591
