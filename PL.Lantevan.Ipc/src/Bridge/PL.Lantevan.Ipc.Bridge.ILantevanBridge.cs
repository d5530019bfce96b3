using Android.Runtime;

namespace PL.Lantevan.Ipc.Bridge {

	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']"
	[Register ("pl/lantevan/ipc/bridge/LantevanBridge", "", "PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker")]
	public interface ILantevanBridge : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']/method[@name='getBindCallback' and count(parameter)=0]"
		global::PL.Lantevan.Ipc.Bridge.IBindCallback? BindCallback {
			// Getter and setter map to separate Java methods, so the callback set on the bridge is
			// stored on the Java side. It receives OnBind with the service binder and OnUnBind
			// when the bridge disconnects.
			[Register ("getBindCallback", "()Lpl/lantevan/ipc/bridge/BindCallback;", "GetGetBindCallbackHandler:PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']/method[@name='setBindCallback' and count(parameter)=1 and parameter[1][@type='pl.lantevan.ipc.bridge.BindCallback']]"
			[Register ("setBindCallback", "(Lpl/lantevan/ipc/bridge/BindCallback;)V", "GetSetBindCallback_Lpl_lantevan_ipc_bridge_BindCallback_Handler:PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']/method[@name='bind' and count(parameter)=0]"
		[Register ("bind", "()V", "GetBindHandler:PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void Bind ();

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.bridge']/interface[@name='LantevanBridge']/method[@name='unBind' and count(parameter)=0]"
		[Register ("unBind", "()V", "GetUnBindHandler:PL.Lantevan.Ipc.Bridge.ILantevanBridgeInvoker, zaltelin.Mobile.Printers.Lantevan.Binding")]
		void UnBind ();

	}
}
