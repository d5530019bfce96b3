/*
 * Exposes a Java enum class to C#. The T6 and V9 properties read Java static fields, ValueOf and
 * Values call the enum's static methods, and the nested Companion passes a string lookup to a Java
 * companion object. Each field read and method call looks up its Java member in a static _members
 * table, using an id made of the name plus its JNI signature, and then wraps the returned Java
 * reference in a managed peer. Java strings made for arguments are deleted in finally blocks.
 * Returned local references go to the wrapper with TransferLocalRef, so callers never release
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='BlikType']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/BlikType", DoNotGenerateAcw=true)]
	public sealed partial class BlikType : global::Java.Lang.Enum {

		/// <summary>
		/// The getter reads the Java static field again on every access and caches nothing here.
		/// The id is the field name followed by the field's JNI type descriptor. If the field holds
		/// null, GetObject returns null, which is why the property is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("T6")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.BlikType? T6 {
			get {
				const string __id = "T6.Lpl/lantevan/payapp/app2app/domain/BlikType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference returned by GetObjectValue to
				// GetObject, which takes it over, so it must not be deleted again here.
				return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.BlikType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Works like T6 and differs only in the field name inside the id string.
		/// </summary>
		[global::Android.Runtime.Register ("V9")]
		public static global::PL.Lantevan.Payapp.App2app.Domain.BlikType? V9 {
			get {
				const string __id = "V9.Lpl/lantevan/payapp/app2app/domain/BlikType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.BlikType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Returns the JNI class handle resolved by _members. The new modifier hides the inherited
		/// class_ref, so code in this type gets this class rather than the Java.Lang.Enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members lets base Java.Lang.Object code resolve members
		/// against this Java class instead of an ancestor's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's JNI class and managed type to
		/// base-class code, so that code works with BlikType rather than Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether the new peer takes over
		/// the given reference. GetObject&lt;BlikType&gt; in the members below creates peers
		/// through this constructor.
		/// </summary>
		internal BlikType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the JNI class name to the managed type. Every id string in BlikType is resolved
		/// against this table, so the class name must match the Java class exactly, or lookups fail
		/// at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/BlikType", typeof (BlikType));

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='BlikType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/BlikType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.BlikType ValueOf (string? p0)
		{
			// The Java string made below is a local reference owned by this method, which is why
			// finally deletes it even when the call throws. For a Java enum, valueOf matches the
			// exact constant name: "t6" does not match T6. A name with no constant throws
			// IllegalArgumentException, which reaches the caller as an exception rather than as
			// null.
			const string __id = "valueOf.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/BlikType;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument slot is stackalloc'd and is only valid during this call;
				// that stack pointer is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only silences the nullable warning and adds no run-time check.
				return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.BlikType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='BlikType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lpl/lantevan/payapp/app2app/domain/BlikType;", "")]
		public static unsafe global::PL.Lantevan.Payapp.App2app.Domain.BlikType[] Values ()
		{
			const string __id = "values.()[Lpl/lantevan/payapp/app2app/domain/BlikType;";
			// Passing null for the arguments is valid because values takes no parameters.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a new managed array of BlikType peers and takes over the local array
			// reference, so changing the returned array does not affect later calls.
			return (PL.Lantevan.Payapp.App2app.Domain.BlikType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (PL.Lantevan.Payapp.App2app.Domain.BlikType));

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='BlikType.Companion']"
		[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/BlikType$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Inside Companion, _members means Companion's own field, which is bound to the nested
			/// Java class. Its class_ref and ids are therefore separate from BlikType's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the Companion member table to base-class code, in the same way BlikType
			/// does.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2090:UnrecognizedReflectionPattern", Justification = "These members are only obsolete in certain API levels, but all are available.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion object given its handle and ownership.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("pl/lantevan/payapp/app2app/domain/BlikType$Companion", typeof (Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='BlikType.Companion']/method[@name='getEnumBlikType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("getEnumBlikType", "(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/BlikType;", "")]
			public unsafe global::PL.Lantevan.Payapp.App2app.Domain.BlikType? GetEnumBlikType (string blikType)
			{
				// An instance call: it runs getEnumBlikType on this Companion's Java object
				// nonvirtually, so it binds to the method as declared on the companion class. The
				// argument string is deleted in finally even if the call throws. A null Java
				// result comes back as null.
				const string __id = "getEnumBlikType.(Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/BlikType;";
				IntPtr native_blikType = JNIEnv.NewString (blikType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_blikType);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<PL.Lantevan.Payapp.App2app.Domain.BlikType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_blikType);
				}
			}

		}

	}
}
