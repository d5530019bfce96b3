/*
 * Lets .NET code create and read two Java value classes through JNI: Decision, built from three
 * strings, a long timeout and a list of Bundle, and DecisionPayAppResult, built from a
 * DecisionTypeFromPayApp and an int option id. Each managed instance holds a handle to its Java
 * object, and every getter, componentN method and Copy forwards to a Java method through the
 * class's static _members, identified by method name and JNI signature. The result is then turned
 * into a .NET string, number or wrapper object. Constructors create the Java object in three
 * steps: StartCreateInstance, then SetHandle, then FinishCreateInstance. They convert .NET
 * arguments into JNI local references and release those references in a finally block.
 */
#pragma warning disable CS1591

using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Decision", DoNotGenerateAcw=true)]
	public sealed class Decision : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI handle of the Java class pl/lantevan/payapp/app2app/domain/Decision, taken
		/// from _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				// Reads the handle from the shared _members, so every Decision instance reports
				// the same class reference.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime's member lookups go through this per-class table, which is why it returns
		/// _members and not the base class table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same handle as class_ref; the Java.Lang.Object base reads it to identify the Java
			// class this binding stands for.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Pairs with ThresholdClass, giving the managed type registered for this Java class in
			// _members.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by GetObject in Copy;
		/// transfer tells the base whether this peer takes ownership of the reference.
		/// </summary>
		internal Decision (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/constructor[@name='Decision' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/util/ArrayList;)V", "")]
		public unsafe Decision (string? decisionType, string? message, long timeoutMs, string? uuid, global::System.Collections.Generic.IList<global::Android.OS.Bundle?>? decisionOptions)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes IntPtr.Zero, so a handle is only present if the base has
			// already attached a Java object; in that case, building a second one would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference; the finally block below deletes all
			// three.
			global::System.IntPtr native_decisionType = global::Android.Runtime.JNIEnv.NewString (decisionType);
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			global::System.IntPtr native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			// The list is converted to a Java list local reference, matching the ArrayList slot in
			// the constructor signature.
			global::System.IntPtr native_decisionOptions = global::Android.Runtime.JavaList<global::Android.OS.Bundle?>.ToLocalJniHandle (decisionOptions);
			try {
				// Five slots, one per parameter in the signature; the order must match the
				// signature exactly or Java receives mismatched arguments.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_decisionType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				// timeoutMs is passed by value as a JNI long (J in the signature), so it needs no
				// reference to release.
				__args [2] = new global::Java.Interop.JniArgumentValue (timeoutMs);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_uuid);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_decisionOptions);
				// Allocates the Java instance for the runtime type returned by GetType() but does
				// not yet run its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/util/ArrayList;)V", GetType (), __args);
				// Binds this peer to the new Java object before the Java constructor runs, so Java
				// code that calls back into this object during construction finds the managed
				// peer. TransferLocalRef hands the local reference to the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used to allocate
				// the object.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// These deletions run even if creation throws, so local references are not left in
				// the thread's limited local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decisionType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decisionOptions);
				// Keeps the managed list reachable until the Java call has finished with the
				// reference made from it.
				global::System.GC.KeepAlive (decisionOptions);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='getDecisionOptions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Android.OS.Bundle?>? DecisionOptions {
			[global::Android.Runtime.Register ("getDecisionOptions", "()Ljava/util/ArrayList;", "")]
			get {
				// The id joins the Java method name and its JNI signature; _members uses it to
				// find the Java method.
				const string __id = "getDecisionOptions.()Ljava/util/ArrayList;";
				// Nonvirtual dispatch targets exactly this class's getDecisionOptions; the class
				// is sealed, so there is no override to honour.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java ArrayList as an IList of Bundle and takes ownership of
				// the local reference.
				return global::Android.Runtime.JavaList<global::Android.OS.Bundle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='getDecisionType' and count(parameter)=0]"
		public unsafe string DecisionType {
			[global::Android.Runtime.Register ("getDecisionType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDecisionType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string; TransferLocalRef releases the local
				// reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='getMessage' and count(parameter)=0]"
		public unsafe string Message {
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as DecisionType: read the Java string, then release its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='getTimeoutMs' and count(parameter)=0]"
		public unsafe long TimeoutMs {
			[global::Android.Runtime.Register ("getTimeoutMs", "()J", "")]
			get {
				const string __id = "getTimeoutMs.()J";
				// A JNI long comes back directly as a C# long, so no handle is involved and
				// nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='getUuid' and count(parameter)=0]"
		public unsafe string Uuid {
			[global::Android.Runtime.Register ("getUuid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same string conversion and release as the other string getters.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Calls Java component1 and converts its string result the same way as the getters.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Java component2 also returns a string and is handled the same way as Component1.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()J", "")]
		public unsafe long Component3 ()
		{
			const string __id = "component3.()J";
			// Returns the Java long directly; it is the only long among the constructor's
			// parameters, so its type matches timeoutMs.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			return __rm;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// String result converted and its local reference released, as in Component1.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Android.OS.Bundle?>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned ArrayList as a Bundle list, as the DecisionOptions getter does.
			return global::Android.Runtime.JavaList<global::Android.OS.Bundle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Decision']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/util/ArrayList;)Lpl/lantevan/payapp/app2app/domain/Decision;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Decision? Copy (string? decisionType, string? message, long timeoutMs, string? uuid, global::System.Collections.Generic.IList<global::Android.OS.Bundle?>? decisionOptions)
		{
			// Asks the Java object for a Decision built from the five values given; the JNI
			// signature shows it takes the constructor's parameter types in the same order.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/util/ArrayList;)Lpl/lantevan/payapp/app2app/domain/Decision;";
			global::System.IntPtr native_decisionType = global::Android.Runtime.JNIEnv.NewString (decisionType);
			global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			global::System.IntPtr native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			// Same conversions as the constructor; every reference made here is deleted in the
			// finally block.
			global::System.IntPtr native_decisionOptions = global::Android.Runtime.JavaList<global::Android.OS.Bundle?>.ToLocalJniHandle (decisionOptions);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_decisionType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				__args [2] = new global::Java.Interop.JniArgumentValue (timeoutMs);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_uuid);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_decisionOptions);
				// An instance call on this object, not object creation, so no SetHandle step is
				// needed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject gives a managed wrapper for the returned Java Decision and takes
				// ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Decision> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the return value has been wrapped, and also when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decisionType);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decisionOptions);
				// Keeps the list reachable until the Java call is done, as in the constructor.
				global::System.GC.KeepAlive (decisionOptions);
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class name; every member above looks up its Java
		/// methods and class handle through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Decision", typeof (Decision));
	}
}

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/DecisionPayAppResult", DoNotGenerateAcw=true)]
	public sealed class DecisionPayAppResult : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class
		/// pl/lantevan/payapp/app2app/domain/DecisionPayAppResult, taken from _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes this class's own member table so the runtime resolves methods against
			// DecisionPayAppResult.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used to wrap existing Java objects, such as the results of GetObject in Copy.
		/// </summary>
		internal DecisionPayAppResult (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/constructor[@name='DecisionPayAppResult' and count(parameter)=2 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.DecisionTypeFromPayApp'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;I)V", "")]
		public unsafe DecisionPayAppResult (global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp? decisionTypeFromPayApp, int decisionOptionId)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached by the base means the Java object exists, so no new one is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, so Java receives null; otherwise the
				// wrapper's existing handle is passed, and no new reference is made that would
				// need deleting.
				__args [0] = new global::Java.Interop.JniArgumentValue ((decisionTypeFromPayApp == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) decisionTypeFromPayApp).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (decisionOptionId);
				// Allocate, bind the handle, then run the Java constructor, the same order as in
				// Decision's constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;I)V", this, __args);
			} finally {
				// Only KeepAlive is needed here: the handle passed was borrowed from the wrapper,
				// not a new local reference, and the wrapper must stay reachable until the call
				// ends.
				global::System.GC.KeepAlive (decisionTypeFromPayApp);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/method[@name='getDecisionOptionId' and count(parameter)=0]"
		public unsafe int DecisionOptionId {
			[global::Android.Runtime.Register ("getDecisionOptionId", "()I", "")]
			get {
				const string __id = "getDecisionOptionId.()I";
				// The Java int comes back directly as a C# int.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/method[@name='getDecisionTypeFromPayApp' and count(parameter)=0]"
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp? DecisionTypeFromPayApp {
			[global::Android.Runtime.Register ("getDecisionTypeFromPayApp", "()Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", "")]
			get {
				const string __id = "getDecisionTypeFromPayApp.()Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object in its managed type, or returns an existing
				// wrapper for it; TransferLocalRef passes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp? Component1 ()
		{
			const string __id = "component1.()Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same conversion as the DecisionTypeFromPayApp getter.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			// Returns the Java int unchanged; it is the constructor's only int parameter,
			// decisionOptionId.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionPayAppResult']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.DecisionTypeFromPayApp'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("copy", "(Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;I)Lpl/lantevan/payapp/app2app/domain/DecisionPayAppResult;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionPayAppResult? Copy (global::PL.Lantevan.Payapp.App2app.Domain.DecisionTypeFromPayApp? decisionTypeFromPayApp, int decisionOptionId)
		{
			// The try covers the whole call so that KeepAlive in finally runs whether the call
			// returns or throws.
			try {
				const string __id = "copy.(Lpl/lantevan/payapp/app2app/domain/DecisionTypeFromPayApp;I)Lpl/lantevan/payapp/app2app/domain/DecisionPayAppResult;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null is sent as a Java null, as in the constructor.
				__args [0] = new global::Java.Interop.JniArgumentValue ((decisionTypeFromPayApp == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) decisionTypeFromPayApp).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (decisionOptionId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the DecisionPayAppResult that Java returns; this instance stays bound to
				// its own Java object.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionPayAppResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (decisionTypeFromPayApp);
			}
		}

		/// <summary>
		/// Per-class member table for DecisionPayAppResult, separate from the one in Decision.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/DecisionPayAppResult", typeof (DecisionPayAppResult));
	}
}
