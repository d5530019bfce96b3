/*
 * Wraps a Java ProgressInfo object so managed code can create one and read back its int code and
 * two nullable strings. Every member goes through the shared _members table, which binds this
 * managed type to the Java class by its JNI name and looks up each call from a
 * name-plus-descriptor key. Strings go in as JNI local references that are released in finally
 * blocks. They come back as local references that are turned into managed strings and freed in the
 * same step. The int constants are C# consts, so callers compile their numbers in, and nothing
 * here limits Code to them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain {
	// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']"
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/ProgressInfo", DoNotGenerateAcw=true)]
	public sealed partial class ProgressInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='ASK_FOR_UPDATE']"
		[Register ("ASK_FOR_UPDATE")]
		public const int AskForUpdate = (int) 30;

		/// <summary>
		/// One table for this Java class, built once from its JNI name and this managed type; the
		/// constructor, getters and Copy all look up their JNI ids through it, so the name string
		/// must match the Java class exactly. It sits among the int constants, but those are
		/// compile-time values that never read it, so where it stands changes nothing.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ProgressInfo", typeof (ProgressInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='DIAGNOSTIC_INFO']"
		[Register ("DIAGNOSTIC_INFO")]
		public const int DiagnosticInfo = (int) 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='END_OF_PROCESSING']"
		[Register ("END_OF_PROCESSING")]
		public const int EndOfProcessing = (int) 200;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='PRINTING_APPROVED']"
		[Register ("PRINTING_APPROVED")]
		public const int PrintingApproved = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='PRINTING_CARDHOLDER']"
		[Register ("PRINTING_CARDHOLDER")]
		public const int PrintingCardholder = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='PRINTING_DECLINED']"
		[Register ("PRINTING_DECLINED")]
		public const int PrintingDeclined = (int) 103;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='TRANSACTION_FINALIZATION']"
		[Register ("TRANSACTION_FINALIZATION")]
		public const int TransactionFinalization = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='TRANSACTION_REVERSAL']"
		[Register ("TRANSACTION_REVERSAL")]
		public const int TransactionReversal = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public const int Unknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_ADDITIONAL_DATA']"
		[Register ("WAITING_FOR_ADDITIONAL_DATA")]
		public const int WaitingForAdditionalData = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_CARD']"
		[Register ("WAITING_FOR_CARD")]
		public const int WaitingForCard = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_DCC_DECISION']"
		[Register ("WAITING_FOR_DCC_DECISION")]
		public const int WaitingForDccDecision = (int) 107;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_LOGIN']"
		[Register ("WAITING_FOR_LOGIN")]
		public const int WaitingForLogin = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_PIN']"
		[Register ("WAITING_FOR_PIN")]
		public const int WaitingForPin = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_REMOVE_CARD']"
		[Register ("WAITING_FOR_REMOVE_CARD")]
		public const int WaitingForRemoveCard = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/field[@name='WAITING_FOR_SIGNATURE']"
		[Register ("WAITING_FOR_SIGNATURE")]
		public const int WaitingForSignature = (int) 106;
		/// <summary>
		/// Raw JNI handle of the Java ProgressInfo class. It hides the inherited member of the same
		/// name, so code in this type gets this class rather than a base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so calls it makes through
		/// JniPeerMembers are looked up against ProgressInfo.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="Target is a Java instance, it can't be trimmed or NativeAOT compiled.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, which the base Java.Lang.Object compares against when deciding how to dispatch
		/// calls on an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class how to treat the
		/// passed reference. GetObject uses a constructor of this shape when Copy hands back a new
		/// Java ProgressInfo.
		/// </summary>
		internal ProgressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/constructor[@name='ProgressInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ProgressInfo (int code, string? guid, string? message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with a zero handle. If a handle is already set by now, a
			// Java peer was attached during construction, and creating another would give one
			// wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor: an int and two Strings, returning void. It
			// must match the Java signature exactly or the constructor lookup fails at run time.
			const string __id = "(ILjava/lang/String;Ljava/lang/String;)V";
			// Each managed string becomes a JNI local reference here; the finally block deletes
			// both whether or not construction throws.
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Argument slots live on the stack and follow the descriptor's order: index 0
				// holds code, 1 the guid reference, 2 the message reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_guid);
				__args [2] = new JniArgumentValue (native_message);
				// The order matters. StartCreateInstance produces the Java object, SetHandle binds
				// it to this wrapper and hands the local reference over to it, and
				// FinishCreateInstance then completes construction with the same arguments.
				// Finishing before the handle is set would leave the wrapper without its Java
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The Java constructor has already received these references by now, so this
				// method no longer needs them.
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Calls Java getCode non-virtually on this object and returns the int as it comes, with no
		/// check against the constants above.
		/// </summary>
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get  {
				const string __id = "getCode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Null when Java getGuid returns null, which is why the type is string?. GetString
		/// converts the result and frees its local reference in one step.
		/// </summary>
		public unsafe string? Guid {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='getGuid' and count(parameter)=0]"
			[Register ("getGuid", "()Ljava/lang/String;", "")]
			get  {
				const string __id = "getGuid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Guid, calling Java getMessage.
		/// </summary>
		public unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get  {
				const string __id = "getMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Component1, Component2 and Component3 match the constructor's code, guid and message
			// parameters in order and type. Each is a plain non-virtual call to the Java method of
			// that name.
			const string __id = "component1.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Converted like Guid, so a null Java result comes back as null.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			// Same conversion as Component2, calling Java component3.
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("copy", "(ILjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ProgressInfo;", "")]
		public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ProgressInfo Copy (int code, string? guid, string? message)
		{
			// Calls Java copy on this instance to build a new Java ProgressInfo from the three
			// given values. The arguments are marshalled exactly as in the constructor, and this
			// object is not changed by the call.
			const string __id = "copy.(ILjava/lang/String;Ljava/lang/String;)Lpl/lantevan/payapp/app2app/domain/ProgressInfo;";
			IntPtr native_guid = JNIEnv.NewString (guid);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue (native_guid);
				__args [2] = new JniArgumentValue (native_message);
				// Non-virtual call on this instance, passing the three stack slots in descriptor
				// order.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject returns the managed wrapper for the returned handle and takes over its
				// local reference. The trailing ! marks the result non-null without any check.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ProgressInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Released in finally, so a Java exception thrown by copy still frees both string
				// references.
				JNIEnv.DeleteLocalRef (native_guid);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo.Companion']"
		[Register ("pl/lantevan/payapp/app2app/domain/ProgressInfo$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The companion has its own table, bound to the nested Java class name with $Companion
			/// and separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ProgressInfo$Companion", typeof (Companion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="Target is a Java instance, it can't be trimmed or NativeAOT compiled.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the companion's only constructor, and it takes an existing Java handle. A
			/// Companion wrapper therefore starts from a Java reference rather than from new in
			/// managed code.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ProgressInfo.Companion']/method[@name='getNameForCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getNameForCode", "(I)Ljava/lang/String;", "")]
			public unsafe string GetNameForCode (int code)
			{
				// Calls Java getNameForCode on the companion instance rather than statically, so
				// it needs a Companion wrapper bound to a live Java object. The single int
				// argument is passed in slot 0.
				const string __id = "getNameForCode.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (code);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The ! matches the non-nullable string return type. The Java result itself is not
				// checked here.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}
	}
}
