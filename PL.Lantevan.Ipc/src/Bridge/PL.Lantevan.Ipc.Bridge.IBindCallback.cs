using Android.Runtime;

namespace PL.Lantevan.Ipc.Bridge {

	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='BindCallback']"
	[Register ("pl/lantevan/ipc/bridge/BindCallback", "", "PL.Lantevan.Ipc.Bridge.IBindCallbackInvoker")]
	public interface IBindCallback : IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='BindCallback']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("onBind", "(Landroid/os/IBinder;)V", "GetOnBind_Landroid_os_IBinder_Handler:PL.Lantevan.Ipc.Bridge.IBindCallbackInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void OnBind (global::Android.OS.IBinder? service);


		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='BindCallback']/method[@name='onUnBind' and count(parameter)=0]"
		[Register ("onUnBind", "()V", "GetOnUnBindHandler:PL.Lantevan.Ipc.Bridge.IBindCallbackInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void OnUnBind ();

	}
}
