/*
 * Wraps a Java class through JNI so .NET code can build and read a record of five values: an int
 * id, two booleans and two strings. Construction and Copy turn the .NET strings into temporary
 * Java string references, pass all five values in the order of the JNI signature, then release
 * those references. Each property getter and ComponentN method makes a fresh nonvirtual JNI call
 * on every use, and nothing is cached on the managed side. The nested Companion wrapper hands a
 * DecisionResponse back to Java and returns an Android Bundle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	[Register ("pl/lantevan/payapp/app2app/domain/DecisionResponse", DoNotGenerateAcw=true)]
	public sealed partial class DecisionResponse : global::Java.Lang.Object {
		/// <summary>
		/// JNI member cache for the Java class named here. Every call below looks up its Java
		/// member by a "name.signature" string through this cache, so each string must match the
		/// Java class exactly or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/DecisionResponse", typeof (DecisionResponse));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cache.
		/// </summary>
		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Points the Java.Lang.Object base at this class's member cache, so base-class calls
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper takes over and later releases that reference.
		/// </summary>
		internal DecisionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/parameterized-constructor[@name='DecisionResponse' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(IZLjava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe DecisionResponse (int id, bool dictionary, string? key, string? message, bool @default) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance was already attached while the base constructor ran, the
			// constructor stops here and does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a local JNI reference that the finally block must delete, or
			// local references would pile up.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Arguments go into a stack buffer in signature order (int, boolean, String,
				// String, boolean), so index 2 holds the key and index 3 holds the message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (dictionary);
				__args [2] = new JniArgumentValue (native_key);
				__args [3] = new JniArgumentValue (native_message);
				__args [4] = new JniArgumentValue (@default);
				// StartCreateInstance allocates the Java object, and SetHandle then makes the new
				// local reference this wrapper's handle. The handle is set before
				// FinishCreateInstance runs the Java constructor, so code that reaches back to the
				// managed peer during construction finds it already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IZLjava/lang/String;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IZLjava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Runs even when creation throws, so the temporary string references are always
				// freed. Any strings the Java object keeps are held by its own references.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='getDefault' and count(parameter)=0]"
		public bool Default {
			[Register ("getDefault", "()Z", "")]
			get {
				// Crosses into Java on every read. Two reads could differ only if the Java side
				// changes the value in between.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDefault.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='getDictionary' and count(parameter)=0]"
		public bool Dictionary {
			[Register ("getDictionary", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDictionary.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='getId' and count(parameter)=0]"
		public int Id {
			[Register ("getId", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getId.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='getKey' and count(parameter)=0]"
		public string? Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// GetString copies the Java string into a .NET string and releases the local
				// reference because ownership is transferred. The nullable return type allows a
				// null Java result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='getMessage' and count(parameter)=0]"
		public string? Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public int Component1 ()
		{
			// The Java componentN methods return, by their signatures, int, boolean, String,
			// String and boolean, which are the same types and order as the constructor
			// parameters. So Component3 and Component4 are the two string values.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Z", "")]
		public bool Component2 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component2.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public string? Component3 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public string? Component4 ()
		{
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Z", "")]
		public bool Component5 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component5.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("copy", "(IZLjava/lang/String;Ljava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/DecisionResponse;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.DecisionResponse Copy (int id, bool dictionary, string? key, string? message, bool @default)
		{
			// Copy asks the Java object to build a new DecisionResponse from all five arguments,
			// because this wrapper has no optional parameters. To change only the message, pass
			// the current Id, Dictionary, Key and Default values back in unchanged.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (dictionary);
				__args [2] = new JniArgumentValue (native_key);
				__args [3] = new JniArgumentValue (native_message);
				__args [4] = new JniArgumentValue (@default);
				// Invoked nonvirtually on this instance's handle, with the string references still
				// alive until the finally block runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IZLjava/lang/String;Ljava/lang/String;Z)Lpl/lantevan/payapp/app2app/domain/DecisionResponse;", this, __args);
				// Wraps the returned local reference in a managed DecisionResponse and takes over
				// that reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.DecisionResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
		
		[Register ("pl/lantevan/payapp/app2app/domain/DecisionResponse$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate member cache for the nested Java class (the "$Companion" name), so its
			/// lookups never go to the outer class's members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/DecisionResponse$Companion", typeof (Companion));

			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			/// <summary>
			/// Only this internal constructor is present, so a Companion wrapper is made around a
			/// Java instance that already exists rather than created from .NET.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='DecisionResponse']/method[@name='toBundle' and count(parameter)=1 and parameter[1][@type='pl.lantevan.payapp.app2app.domain.DecisionResponse']]"
			[Register ("toBundle", "(Lpl/lantevan/payapp/app2app/domain/DecisionResponse;)Landroid/os/Bundle;", "")]
			public unsafe global::Android.OS.Bundle? ToBundle (global::PL.Lantevan.Payapp.App2app.Domain.DecisionResponse _this_toBundle)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is passed to Java as a null reference. Otherwise the
					// argument's current JNI handle is passed.
					__args [0] = new JniArgumentValue (_this_toBundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this_toBundle).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toBundle.(Lpl/lantevan/payapp/app2app/domain/DecisionResponse;)Landroid/os/Bundle;", this, __args);
					// Wraps the returned Bundle, taking over its local reference. The nullable
					// return type allows a null result from Java.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed argument reachable until the Java call has returned, so
					// its handle cannot be released by garbage collection partway through the
					// call.
					GC.KeepAlive (_this_toBundle);
				}
			}
			
		}
	}
}
