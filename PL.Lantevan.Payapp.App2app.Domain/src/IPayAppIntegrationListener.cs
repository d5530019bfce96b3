#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app {

	/// <summary>
	/// The callback the app hands to PayAppIntegration: a reply object of the request's response
	/// type on success, the Java exception on failure, progress steps in between.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='pl.lantevan.payapp.app2app']/interface[@name='PayAppIntegrationListener']"
	[Register ("pl/lantevan/payapp/app2app/PayAppIntegrationListener", "", "PL.Lantevan.Payapp.App2app.IPayAppIntegrationListenerInvoker")]
	public interface IPayAppIntegrationListener : IJavaObject, IJavaPeerable {

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:PL.Lantevan.Payapp.App2app.IPayAppIntegrationListenerInvoker, zaltelin.Payments.Jalrera.Binding")]
		void OnSuccess (global::Java.Lang.Object response);

		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:PL.Lantevan.Payapp.App2app.IPayAppIntegrationListenerInvoker, zaltelin.Payments.Jalrera.Binding")]
		void OnError (global::Java.Lang.Exception e);

		[Register ("onProgress", "(Lpl/lantevan/payapp/app2app/domain/ProgressType;)V", "GetOnProgress_Lpl_lantevan_payapp_app2app_domain_ProgressType_Handler:PL.Lantevan.Payapp.App2app.IPayAppIntegrationListenerInvoker, zaltelin.Payments.Jalrera.Binding")]
		void OnProgress (global::PL.Lantevan.Payapp.App2app.Domain.ProgressType progress);
	}
}
#pragma warning restore 1591
