/*
 * Wraps the Java TemplateGenerator, which is built from a string-to-string parameter map and an
 * Elements content object and renders them as JSON through toJson. It can be made directly with
 * the public constructor, or through the nested Builder. Builder's Content property forwards to
 * Java getContent and setContent, and its Build asks the Java builder for a TemplateGenerator.
 * Calls are non-virtual JNI invocations through per-class member tables, and returned local
 * references are handed over with TransferLocalRef. The nested Companion holds only interop
 * plumbing and cannot be constructed from C#.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Ipc.Printer {

	/// <summary>
	/// Sealed; instances come from the public constructor, from Builder.Build, or from the runtime
	/// wrapping an existing Java object.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/TemplateGenerator", DoNotGenerateAcw=true)]
	public sealed class TemplateGenerator : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		internal TemplateGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java TemplateGenerator; the constructor, ToJson and the threshold
		/// properties all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/TemplateGenerator", typeof (TemplateGenerator));



		// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator']/constructor[@name='TemplateGenerator' and count(parameter)=2 and parameter[1][@type='java.util.Map'] and parameter[2][@type='pl.lantevan.ipc.printer.Elements']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;Lpl/lantevan/ipc/printer/Elements;)V", "")]
		public unsafe TemplateGenerator (global::System.Collections.Generic.IDictionary<string, string>? parameters, global::PL.Lantevan.Ipc.Printer.Elements? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this wrapper is being made for an existing Java object,
			// and then no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			// Converts parameters to a Java Map and returns a JNI local reference to it, which the
			// finally block deletes.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (parameters);


			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_parameters);
				// A null content reaches the Java constructor as null.
				__args [1] = new JniArgumentValue ((content == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Creates the Java object for the Map and Elements constructor; SetHandle must
				// bind it before FinishCreateInstance runs that constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Lpl/lantevan/ipc/printer/Elements;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Lpl/lantevan/ipc/printer/Elements;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
				// Keeps the dictionary and content wrappers reachable until the JNI call no longer
				// needs them.
				global::System.GC.KeepAlive (parameters);
				global::System.GC.KeepAlive (content);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string? ToJson ()
		{
			// Calls Java toJson and turns the returned Java string into a C# string, with
			// TransferLocalRef letting GetString free the local reference. Each call goes to Java
			// again; nothing is cached here.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Content is stored on the Java builder through setContent and read back through
		/// getContent; Build returns the TemplateGenerator that the Java builder produces.
		/// </summary>
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/TemplateGenerator$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/TemplateGenerator$Builder", typeof (Builder));



			// Metadata.xml XPath constructor reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator.Builder']/constructor[@name='TemplateGenerator.Builder' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when this wrapper is for a Java builder that already exists.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Each get and set is a JNI call; the value lives in the Java builder, and this
			/// wrapper keeps no field of its own.
			/// </summary>
			public unsafe global::PL.Lantevan.Ipc.Printer.Elements? Content {
				// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator.Builder']/method[@name='getContent' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getContent", "()Lpl/lantevan/ipc/printer/Elements;", "")]
				get {
					const string __id = "getContent.()Lpl/lantevan/ipc/printer/Elements;";
					// Returns the Elements the Java builder currently holds, wrapped for C#.
					return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.Elements> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator.Builder']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='pl.lantevan.ipc.printer.Elements']]"
				[global::Android.Runtime.Register ("setContent", "(Lpl/lantevan/ipc/printer/Elements;)V", "")]
				set {
					const string __id = "setContent.(Lpl/lantevan/ipc/printer/Elements;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// Setting null passes a Java null to setContent.
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the assigned value alive until setContent has received its handle.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lpl/lantevan/ipc/printer/TemplateGenerator;", "")]
			public unsafe global::PL.Lantevan.Ipc.Printer.TemplateGenerator? Build ()
			{
				const string __id = "build.()Lpl/lantevan/ipc/printer/TemplateGenerator;";
				// Non-virtual call of the Java build method on this builder; the new
				// TemplateGenerator wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Ipc.Printer.TemplateGenerator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='pl.lantevan.ipc.printer']/class[@name='TemplateGenerator$Companion']"
		[global::Android.Runtime.Register ("pl/lantevan/ipc/printer/TemplateGenerator$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor; it wraps a handle and never creates a Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the nested Java class name to this managed type for the threshold properties.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/ipc/printer/TemplateGenerator$Companion", typeof (Companion));
		}
	}
}
