/*
 * Exposes a Java request object and its nested Builder to C# through JNI. Each member forwards to
 * the Java method named in its Register attribute and its signature key, and the data itself stays
 * on the Java side. A caller creates a Builder with a TransactionType and an optional Bundle,
 * chains setter calls that each return a Builder wrapper, and then calls Build to get a Request
 * whose getters read values back from Java. Every call finds its Java method through a per-class
 * JniPeerMembers table and turns managed arguments into JNI handles. It then wraps the returned
 * local reference with TransferLocalRef, so the new wrapper takes ownership of that reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {

	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class pl/lantevan/payapp/app2app/domain/Request, paired with
		/// the managed Request type. Every Java call and class lookup in Request goes through this
		/// one static instance, so it must be initialised before any member below runs, which
		/// static field initialisation guarantees.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Request", typeof (Request));

		/// <summary>
		/// Handle of the Java class reference that _members holds. The new modifier hides the base
		/// class member of the same name, so code that reads Request.class_ref gets the Request
		/// class and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class operations look
		/// members up on the Java Request class and not on a parent. The two attributes only hide
		/// it from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class to the base class. It reads the same handle as
		/// class_ref, so the two can never disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It is the type registered in _members, which is
		/// Request itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Request reference, and transfer tells the base class how to treat
		/// ownership of that reference. There is no public constructor, so callers get Request
		/// objects from Java-returned values such as Build or Copy.
		/// </summary>
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/method[@name='getParams' and count(parameter)=0]"
		public unsafe global::Android.OS.Bundle? Params {
			// Reads the Bundle through the Java getter getParams. The __id key is the method name,
			// a dot and its JNI signature, and _members uses it to find the method. The call is
			// nonvirtual, so it runs the implementation on the Java Request class. GetObject with
			// TransferLocalRef wraps the returned local reference and takes it over, and a null
			// Java result yields null, which matches the nullable Bundle type.
			[Register ("getParams", "()Landroid/os/Bundle;", "")]
			get {
				const string __id = "getParams.()Landroid/os/Bundle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/method[@name='getTransactionType' and count(parameter)=0]"
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType TransactionType {
			// Same call pattern as Params, but for getTransactionType. The returned local
			// reference is wrapped as a TransactionType peer and owned by that wrapper.
			[Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
			get {
				const string __id = "getTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? Component1 ()
		{
			// Calls the Java method component1, whose JNI signature returns a TransactionType, the
			// same Java type that getTransactionType returns. The result is wrapped the same way
			// as in the properties above.
			const string __id = "component1.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Landroid/os/Bundle;", "")]
		public unsafe global::Android.OS.Bundle? Component2 ()
		{
			// Calls the Java method component2, whose signature returns a Bundle, as getParams
			// does. A null Java result gives a null Bundle here.
			const string __id = "component2.()Landroid/os/Bundle;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.TransactionType'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("copy", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)Lpl/lantevan/payapp/app2app/domain/Request;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request Copy (global::PL.Lantevan.Payapp.App2app.Domain.TransactionType transactionType, global::Android.OS.Bundle? @params)
		{
			// Key for the Java copy method, which takes a TransactionType and a Bundle in that
			// order and returns a Request. The returned Request is wrapped as its own managed
			// object.
			const string __id = "copy.(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)Lpl/lantevan/payapp/app2app/domain/Request;";
			try {
				// Two argument slots on the stack, one per Java parameter in signature order. They
				// hold raw handles and not managed references, so nothing in them keeps the
				// wrappers alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed wrapper becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's JNI handle is passed. The Bundle in the next slot is
				// handled the same way.
				__args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
				__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// Nonvirtual call with both arguments. The Java result comes back as a local
				// reference in __rm and is wrapped as a Request on the next line.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned. Without
				// this, the GC could collect a wrapper whose handle exists only in __args and
				// release its Java reference during the call. Being in finally, it also holds when
				// the call throws.
				GC.KeepAlive (transactionType);
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']"
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/Request$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class Request$Builder, where $ is how JNI
			/// names a nested class. Builder calls therefore resolve against the builder's own
			/// methods and not against Request's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/Request$Builder", typeof (Builder));

			/// <summary>
			/// Class handle of Request$Builder, hiding the base member in the same way as
			/// Request.class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the Builder member table, so base operations look up members on
			/// the builder class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Builder's Java class for the base class, read from the same handle as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the Java builder class in _members, which is Builder.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder reference. GetObject can use it when a setter returns
			/// a Java Builder that has no managed wrapper yet.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=2 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.TransactionType'] and parameter[2][@type='android.os.Bundle']]"
			[Register (".ctor", "(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)V", "")]
			public unsafe Builder (global::PL.Lantevan.Payapp.App2app.Domain.TransactionType transactionType, global::Android.OS.Bundle? @params)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor starts with no handle. If a handle is already set by the
				// time the body runs, a Java object is already attached, so the body stops rather
				// than create a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Constructor arguments in signature order: TransactionType first, then the
					// Bundle. A null for either reaches Java as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((transactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transactionType).Handle);
					__args [1] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					// StartCreateInstance creates the Java object for this constructor signature
					// and for the runtime type, which is Builder because the class is sealed. It
					// returns the new object's local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)V", GetType (), __args);
					// SetHandle binds the new Java object to this wrapper and takes over the local
					// reference. It runs before FinishCreateInstance, which is called on this and
					// needs the handle to be set.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction by running the Java constructor with the same
					// signature and arguments.
					_members.InstanceMethods.FinishCreateInstance ("(Lpl/lantevan/payapp/app2app/domain/TransactionType;Landroid/os/Bundle;)V", this, __args);
				} finally {
					// Keeps the argument wrappers alive across both creation steps, including when
					// one of them throws.
					GC.KeepAlive (transactionType);
					GC.KeepAlive (@params);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='addExtra' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder AddExtra (string key, string value)
			{
				// Both strings are turned into new Java string local references before the call.
				// This method owns them and deletes them in finally, unlike object arguments,
				// which are borrowed and only kept alive.
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "addExtra.(Ljava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					// Returns the Java result as a Builder, so calls can chain, for example new
					// Builder(type, bundle).AddExtra(k, v).Build().
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting both local references frees their slots in the JNI local reference
					// table, which repeated calls in one native frame would otherwise keep
					// filling. Being in finally, this also happens when Java throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='addExtras' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
			[Register ("addExtras", "(Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder AddExtras (global::System.Collections.Generic.IDictionary<string, string> keyToValueMap)
			{
				// ToLocalJniHandle turns the dictionary into a java.util.Map local reference that
				// this method owns. Keys and values are strings, matching Map<String, String> in
				// the signature.
				IntPtr native_keyToValueMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (keyToValueMap);
				const string __id = "addExtras.(Ljava/util/Map;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyToValueMap);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases that Map reference after the call and keeps keyToValueMap reachable
					// until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyToValueMap);
					GC.KeepAlive (keyToValueMap);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lpl/lantevan/payapp/app2app/domain/Request;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request Build ()
			{
				// Ends a chain: calls the Java build method, which takes no arguments, and wraps
				// the returned reference as a Request.
				const string __id = "build.()Lpl/lantevan/payapp/app2app/domain/Request;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setBaseAmount' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setBaseAmount", "(J)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetBaseAmount (long amountMinor)
			{
				// amountMinor is written straight into the slot as a Java long (J), so no handle,
				// cleanup or KeepAlive is needed. Unlike SetCashbackAmount and SetTipAmount, it
				// cannot be null.
				const string __id = "setBaseAmount.(J)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (amountMinor);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setCashRegisterData' and count(parameter)=1 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.CashRegister']]"
			[Register ("setCashRegisterData", "(Lpl/lantevan/payapp/app2app/domain/CashRegister;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetCashRegisterData (global::PL.Lantevan.Payapp.App2app.Domain.CashRegister cashRegister)
			{
				// cashRegister is passed by its handle, and null becomes a Java null. KeepAlive in
				// finally holds the wrapper until the call ends.
				const string __id = "setCashRegisterData.(Lpl/lantevan/payapp/app2app/domain/CashRegister;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((cashRegister == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cashRegister).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (cashRegister);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setCashRegisterProtocol' and count(parameter)=1 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.CashRegisterProtocol']]"
			[Register ("setCashRegisterProtocol", "(Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetCashRegisterProtocol (global::PL.Lantevan.Payapp.App2app.Domain.CashRegisterProtocol? protocol)
			{
				// protocol is declared nullable. A null is sent to Java as IntPtr.Zero, and any
				// other value as the peer's handle.
				const string __id = "setCashRegisterProtocol.(Lpl/lantevan/payapp/app2app/domain/CashRegisterProtocol;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((protocol == null) ? IntPtr.Zero : ((global::Java.Lang.Object) protocol).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (protocol);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setCashbackAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setCashbackAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetCashbackAmount (global::Java.Lang.Long? amountMinor)
			{
				// Takes a boxed Java.Lang.Long, so null is allowed and reaches Java as null. A
				// value such as 500 must be passed as new Java.Lang.Long(500), which goes over as
				// an object handle and not as a primitive.
				const string __id = "setCashbackAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((amountMinor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountMinor).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (amountMinor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setCashierId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCashierId", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetCashierId (string cashierId)
			{
				// Same string handling as AddExtra: one local reference, created before the call
				// and deleted in finally.
				IntPtr native_cashierId = global::Android.Runtime.JNIEnv.NewString (cashierId);
				const string __id = "setCashierId.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_cashierId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cashierId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setDecisionId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDecisionId", "(I)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetDecisionId (int id)
			{
				// id is written directly as a Java int (I), a primitive argument with nothing to
				// release.
				const string __id = "setDecisionId.(I)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setDecisionUUID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDecisionUUID", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetDecisionUUID (string UUID)
			{
				// UUID becomes a Java string local reference that is deleted after the call, as in
				// SetCashierId.
				IntPtr native_UUID = global::Android.Runtime.JNIEnv.NewString (UUID);
				const string __id = "setDecisionUUID.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_UUID);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_UUID);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setGuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGuid", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetGuid (string guid)
			{
				// guid is converted and released the same way as the other string setters.
				IntPtr native_guid = global::Android.Runtime.JNIEnv.NewString (guid);
				const string __id = "setGuid.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_guid);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_guid);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setIsFinalizeBeforePrintout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsFinalizeBeforePrintout", "(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetIsFinalizeBeforePrintout (bool finalizeBeforePrintout)
			{
				// The bool is passed as a Java boolean (Z) primitive, so no cleanup follows.
				const string __id = "setIsFinalizeBeforePrintout.(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (finalizeBeforePrintout);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setIsModifiableAmount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsModifiableAmount", "(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetIsModifiableAmount (bool isModifiable)
			{
				// Same boolean pattern, forwarded to setIsModifiableAmount.
				const string __id = "setIsModifiableAmount.(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isModifiable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setIsModifiableCashbackAmount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsModifiableCashbackAmount", "(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetIsModifiableCashbackAmount (bool isModifiable)
			{
				// Same boolean pattern, forwarded to setIsModifiableCashbackAmount.
				const string __id = "setIsModifiableCashbackAmount.(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isModifiable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setIsWrongCashierId' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsWrongCashierId", "(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetIsWrongCashierId (bool isWrongCashierId)
			{
				// Same boolean pattern, forwarded to setIsWrongCashierId.
				const string __id = "setIsWrongCashierId.(Z)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isWrongCashierId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setPreauthorizationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPreauthorizationId", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetPreauthorizationId (string preauthorizationId)
			{
				// preauthorizationId is converted to a Java string local reference, which is
				// released in finally.
				IntPtr native_preauthorizationId = global::Android.Runtime.JNIEnv.NewString (preauthorizationId);
				const string __id = "setPreauthorizationId.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_preauthorizationId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_preauthorizationId);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setPrintoutCopyPolicy' and count(parameter)=1 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.PrintoutCopyPolicy']]"
			[Register ("setPrintoutCopyPolicy", "(Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetPrintoutCopyPolicy (global::PL.Lantevan.Payapp.App2app.Domain.PrintoutCopyPolicy printoutCopyPolicy)
			{
				// printoutCopyPolicy is passed by handle, with null becoming a Java null, and is
				// kept alive until the call ends.
				const string __id = "setPrintoutCopyPolicy.(Lpl/lantevan/payapp/app2app/domain/PrintoutCopyPolicy;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((printoutCopyPolicy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) printoutCopyPolicy).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (printoutCopyPolicy);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setTipAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setTipAmount", "(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetTipAmount (global::Java.Lang.Long? amountMinor)
			{
				// Boxed Java.Lang.Long like SetCashbackAmount, so passing null reaches Java as
				// null.
				const string __id = "setTipAmount.(Ljava/lang/Long;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((amountMinor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) amountMinor).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (amountMinor);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setTransactionFlag' and count(parameter)=1 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.TransactionFlag']]"
			[Register ("setTransactionFlag", "(Lpl/lantevan/payapp/app2app/domain/TransactionFlag;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetTransactionFlag (global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag flag)
			{
				// Passes a single TransactionFlag handle; SetTransactionFlags below sends a whole
				// list instead.
				const string __id = "setTransactionFlag.(Lpl/lantevan/payapp/app2app/domain/TransactionFlag;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((flag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flag).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (flag);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setTransactionFlags' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;pl.lantevan.payapp.app2app.domain.TransactionFlag&gt;']]"
			[Register ("setTransactionFlags", "(Ljava/util/List;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetTransactionFlags (global::System.Collections.Generic.IList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag>? flags)
			{
				// ToLocalJniHandle converts the managed list into a java.util.List local reference
				// that this method owns. flags is declared nullable.
				IntPtr native_flags = global::Android.Runtime.JavaList<global::PL.Lantevan.Payapp.App2app.Domain.TransactionFlag>.ToLocalJniHandle (flags);
				const string __id = "setTransactionFlags.(Ljava/util/List;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_flags);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the list reference and keeps flags reachable until the call has
					// finished, even when it throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_flags);
					GC.KeepAlive (flags);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setTransactionReferenceNumber' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTransactionReferenceNumber", "(J)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetTransactionReferenceNumber (long transactionReference)
			{
				// transactionReference is passed as a Java long (J) primitive.
				const string __id = "setTransactionReferenceNumber.(J)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (transactionReference);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='Request']/class[@name='Builder']/method[@name='setTransactionTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTransactionTitle", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder SetTransactionTitle (string title)
			{
				// title becomes a Java string local reference that is deleted after the call, like
				// the other string setters.
				IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
				const string __id = "setTransactionTitle.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/Request$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.Request.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				}
			}
		}
	}
}
