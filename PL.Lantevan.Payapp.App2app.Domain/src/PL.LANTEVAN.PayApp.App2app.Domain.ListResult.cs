/*
 * Exposes a Java list-result object to C#. ListResult and its nested Creator store no data of
 * their own: every member forwards through JNI to the matching method of the Java class
 * pl/lantevan/payapp/app2app/domain/ListResult or its Creator. Each call finds its Java method by
 * an id of the form name.signature in the static _members table. It packs the arguments into a
 * stack-allocated JniArgumentValue array, invokes the method, and turns the returned local
 * reference into a managed string, list or wrapper. Arguments that need new Java objects (the
 * Bundle list and the two strings) get local references that are deleted in a finally block, and
 * wrappers passed in are held alive with GC.KeepAlive until the call returns. Instances come from
 * the public constructor, which creates a new Java object, or from the internal handle
 * constructor, which wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace PL.Lantevan.Payapp.App2app.Domain;

/// <summary>
/// Register ties this managed class to the Java class name. DoNotGenerateAcw=true means no Java
/// callable wrapper is produced for it, because the Java class already exists.
/// </summary>
[global::Android.Runtime.Register("pl/lantevan/payapp/app2app/domain/ListResult", DoNotGenerateAcw=true)]
public sealed class ListResult : global::PL.Lantevan.Payapp.App2app.Domain.Result {

	/// <summary>
	/// JNI handle of the Java class, read from _members. The new modifier hides the base class's
	/// class_ref, so this type reports its own Java class.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives inherited Java.Lang.Object machinery this class's own member table, so method lookups
	/// resolve against ListResult and not its base class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle that the runtime pairs with ThresholdType when dispatching calls for this
	/// peer. It comes from the same _members entry as class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type matching ThresholdClass. Both are read from _members, so they always name the
	/// same binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

#pragma warning disable CS0109
	/// <summary>
	/// Wraps an existing Java reference instead of creating a Java object. transfer says whether
	/// this wrapper takes over the reference (and later releases it) or only borrows it.
	/// </summary>
	internal ListResult (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
#pragma warning restore CS0109


#pragma warning disable CA1416, XAOBS001
	/// <summary>
	/// Maps this constructor to the Java constructor whose six parameters are, in order: long,
	/// TransactionType, ArrayList, String, String and ReconciliationBalanceState.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)V", "")]
	public unsafe ListResult (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? mainTransactionType, global::System.Collections.Generic.IList<global::Android.OS.Bundle>? records, string? terminalId, string? merchantId, global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState? reconciliationBalanceState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call leaves Handle at zero. A nonzero Handle here means a Java object is
		// already bound to this wrapper, so no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		// Full JNI signature. The same string keys both StartCreateInstance and
		// FinishCreateInstance below, and it must match the Register attribute above.
		const string __id = "(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)V";
		// Builds a Java list from the managed Bundle list as a new local reference. It is released
		// in the finally block whether or not construction succeeds.
		IntPtr native_records = global::Android.Runtime.JavaList<global::Android.OS.Bundle>.ToLocalJniHandle (records);
		// Creates local Java strings for the two ids. Like the list, they are created here, so
		// this method owns them and deletes them in finally.
		IntPtr native_terminalId = global::Android.Runtime.JNIEnv.NewString (terminalId);
		IntPtr native_merchantId = global::Android.Runtime.JNIEnv.NewString (merchantId);
		try {
			// One slot per Java constructor parameter, in signature order. stackalloc keeps the
			// array on the stack only for the life of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			// The long is passed by value, so no reference is involved.
			__args [0] = new JniArgumentValue (protocolVersion);
			// A null wrapper becomes a zero handle, which is Java null. Otherwise the wrapper's
			// own handle is borrowed, which is why the wrapper is kept alive in finally.
			__args [1] = new JniArgumentValue ((mainTransactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mainTransactionType).Handle);
			__args [2] = new JniArgumentValue (native_records);
			__args [3] = new JniArgumentValue (native_terminalId);
			__args [4] = new JniArgumentValue (native_merchantId);
			// Same null-to-zero rule as slot 1, applied to the reconciliation state.
			__args [5] = new JniArgumentValue ((reconciliationBalanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconciliationBalanceState).Handle);
			// Allocates the Java object for this signature, using the runtime type of this, and
			// returns its local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// TransferLocalRef makes this wrapper take over the new local reference and bind it as
			// its Handle before construction is completed on the next line.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same id and arguments, after the handle is set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Deleting the three local references in finally keeps them from leaking even if a JNI
			// call above throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_records);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_terminalId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantId);
			// GC.KeepAlive stops the garbage collector from collecting these wrappers, whose
			// handles sit in __args, until the JNI call has finished.
			global::System.GC.KeepAlive (mainTransactionType);
			global::System.GC.KeepAlive (records);
			global::System.GC.KeepAlive (reconciliationBalanceState);
		}
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	/// <summary>
	/// Maps to Java getMainTransactionType, a method separate from getTransactionType behind the
	/// TransactionType override further down.
	/// </summary>
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? MainTransactionType {
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='getMainTransactionType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMainTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
		get {
			const string __id = "getMainTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			// Calls ListResult's own Java implementation directly, skipping virtual dispatch. This
			// is possible because the class is sealed and the getter is not an override.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and gives back a managed
			// TransactionType wrapper for it.
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416, XAOBS001

	/// <summary>
	/// Overrides the base class property. InvokeAbstractObjectMethod dispatches through Java
	/// virtual lookup, unlike the nonvirtual calls used by ListResult's own members.
	/// </summary>
	public override unsafe string? MerchantId {
		[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getMerchantId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string to a C# string and takes over the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Override of the base property. A long comes back as a primitive, so no reference needs
	/// releasing.
	/// </summary>
	public override unsafe long ProtocolVersion {
		[global::Android.Runtime.Register ("getProtocolVersion", "()J", "")]
		get {
			const string __id = "getProtocolVersion.()J";
			return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
		}
	}

#pragma warning disable CA1416, XAOBS001
	/// <summary>
	/// Nonvirtual getter for the reconciliation state, with the same wrapping as
	/// MainTransactionType.
	/// </summary>
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState? ReconciliationBalanceState {
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='getReconciliationBalanceState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getReconciliationBalanceState", "()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
		get {
			const string __id = "getReconciliationBalanceState.()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	/// <summary>
	/// Records and GetRecords both call Java getRecords, but with different return signatures:
	/// ArrayList of Bundle here, and List of Record further down. JNI resolves a method by name and
	/// full signature, so each reaches a distinct Java method.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Android.OS.Bundle>? Records {
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='getRecords' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRecords", "()Ljava/util/ArrayList;", "")]
		get {
			const string __id = "getRecords.()Ljava/util/ArrayList;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// FromJniHandle wraps the returned Java ArrayList as an IList of Bundle and takes over
			// the local reference.
			return global::Android.Runtime.JavaList<global::Android.OS.Bundle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
#pragma warning restore CA1416, XAOBS001

	/// <summary>
	/// Override read through virtual dispatch; the string result is converted the same way as
	/// MerchantId.
	/// </summary>
	public override unsafe string? TerminalId {
		[global::Android.Runtime.Register ("getTerminalId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTerminalId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Overrides the base property and calls getTransactionType virtually. This is not the
	/// getMainTransactionType value behind MainTransactionType.
	/// </summary>
	public override unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? TransactionType {
		[global::Android.Runtime.Register ("getTransactionType", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
		get {
			const string __id = "getTransactionType.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()J", "")]
	public unsafe long Component1 ()
	{
		// component1 to component6 are positional accessors. Their return types line up, in order,
		// with the six constructor parameters, so component1 gives the long.
		const string __id = "component1.()J";
		return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Lpl/lantevan/payapp/app2app/domain/TransactionType;", "")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? Component2 ()
	{
		const string __id = "component2.()Lpl/lantevan/payapp/app2app/domain/TransactionType;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Wraps the returned reference as a TransactionType, like MainTransactionType.
		return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.TransactionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Ljava/util/ArrayList;", "")]
	public unsafe global::System.Collections.Generic.IList<global::Android.OS.Bundle>? Component3 ()
	{
		const string __id = "component3.()Ljava/util/ArrayList;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Returns the ArrayList-typed value as an IList of Bundle, the same conversion Records
		// uses.
		return global::Android.Runtime.JavaList<global::Android.OS.Bundle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component4' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component4", "()Ljava/lang/String;", "")]
	public unsafe string? Component4 ()
	{
		const string __id = "component4.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Component4 and Component5 both return String, so only their position tells them apart.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component5' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
	public unsafe string? Component5 ()
	{
		const string __id = "component5.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Second String accessor; its local reference is taken over by GetString.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='component6' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component6", "()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;", "")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState? Component6 ()
	{
		const string __id = "component6.()Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Sixth positional accessor, wrapped as a ReconciliationBalanceState.
		return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='pl.lantevan.payapp.app2app.domain.TransactionType'] and parameter[3][@type='java.util.ArrayList'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='pl.lantevan.payapp.app2app.domain.ReconciliationBalanceState']]"
	[global::Android.Runtime.Register ("copy", "(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)Lpl/lantevan/payapp/app2app/domain/ListResult;", "")]
	public unsafe global::PL.Lantevan.Payapp.App2app.Domain.ListResult? Copy (long protocolVersion, global::PL.Lantevan.Payapp.App2app.Domain.TransactionType? mainTransactionType, global::System.Collections.Generic.IList<global::Android.OS.Bundle>? records, string? terminalId, string? merchantId, global::PL.Lantevan.Payapp.App2app.Domain.ReconciliationBalanceState? reconciliationBalanceState)
	{
		// Calls Java copy with six arguments in the constructor's order. Marshalling and cleanup
		// follow the constructor exactly.
		const string __id = "copy.(JLpl/lantevan/payapp/app2app/domain/TransactionType;Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Lpl/lantevan/payapp/app2app/domain/ReconciliationBalanceState;)Lpl/lantevan/payapp/app2app/domain/ListResult;";
		// Local references made here belong to this method and are deleted in finally.
		IntPtr native_records = global::Android.Runtime.JavaList<global::Android.OS.Bundle>.ToLocalJniHandle (records);
		IntPtr native_terminalId = global::Android.Runtime.JNIEnv.NewString (terminalId);
		IntPtr native_merchantId = global::Android.Runtime.JNIEnv.NewString (merchantId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (protocolVersion);
			__args [1] = new JniArgumentValue ((mainTransactionType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mainTransactionType).Handle);
			__args [2] = new JniArgumentValue (native_records);
			__args [3] = new JniArgumentValue (native_terminalId);
			__args [4] = new JniArgumentValue (native_merchantId);
			__args [5] = new JniArgumentValue ((reconciliationBalanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reconciliationBalanceState).Handle);
			// The result is wrapped through GetObject as a returned object. Unlike in the
			// constructor, it is not bound to this wrapper with SetHandle.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::PL.Lantevan.Payapp.App2app.Domain.ListResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The return expression on the line above is evaluated before this finally runs, so
			// the argument references are freed only after the result has been wrapped.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_records);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_terminalId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merchantId);
			// Keeps the borrowed wrappers reachable until copy has returned.
			global::System.GC.KeepAlive (mainTransactionType);
			global::System.GC.KeepAlive (records);
			global::System.GC.KeepAlive (reconciliationBalanceState);
		}
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='describeContents' and count(parameter)=0]"
	[global::Android.Runtime.Register ("describeContents", "()I", "")]
	public override unsafe int DescribeContents ()
	{
		// Forwards Parcelable describeContents to the Java implementation and returns its int
		// unchanged.
		const string __id = "describeContents.()I";
		return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='getRecords' and count(parameter)=0]"
	[global::Android.Runtime.Register ("getRecords", "()Ljava/util/List;", "")]
	public unsafe global::System.Collections.Generic.IList<global::PL.Lantevan.Payapp.App2app.Domain.Record>? GetRecords ()
	{
		// The List-of-Record overload of getRecords. Its result is wrapped as an IList of Record
		// instead of Bundle.
		const string __id = "getRecords.()Ljava/util/List;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JavaList<global::PL.Lantevan.Payapp.App2app.Domain.Record>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
	// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
	public override unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
	{
		// Writes this object into parcel through the Java implementation.
		const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null parcel goes to Java as a zero handle.
			__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps parcel alive until the Java call returns, so its handle stays valid while in
			// use.
			global::System.GC.KeepAlive (parcel);
		}
	}
#pragma warning restore CA1416, XAOBS001

	/// <summary>
	/// Static member table for the Java ListResult class, shared by all instances. It resolves and
	/// caches the class and the methods named by the ids above.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ListResult", typeof (global::PL.Lantevan.Payapp.App2app.Domain.ListResult));

	/// <summary>
	/// Managed face of the nested Java class ListResult$Creator, an IParcelableCreator whose two
	/// methods forward to Java over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("pl/lantevan/payapp/app2app/domain/ListResult$Creator", DoNotGenerateAcw=true)]
	public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator {

		/// <summary>
		/// Handle of the Creator's own Java class, separate from the outer ListResult class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Creator's member table, so lookups resolve against ListResult$Creator.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Java class paired with ThresholdType, both from the Creator's _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable CS0109
		/// <summary>
		/// Wraps an existing Java Creator reference. transfer decides who owns it.
		/// </summary>
		internal Creator (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
#pragma warning restore CS0109


#pragma warning disable CA1416, XAOBS001
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the ListResult constructor: if a Java object is already bound, nothing
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// No-argument constructor, so null is passed for the arguments at both start and
			// finish.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes over the new local reference as this wrapper's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/class[@name='ListResult.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? CreateFromParcel (global::Android.OS.Parcel? @in)
		{
			const string __id = "createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// @in escapes the C# keyword in. A null parcel goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Java result with the general Java.Lang.Object type named in the
				// signature.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the parcel wrapper alive until createFromParcel has returned.
				global::System.GC.KeepAlive (@in);
			}
		}
#pragma warning restore CA1416, XAOBS001

#pragma warning disable CA1416, XAOBS001
		// Metadata.xml XPath method reference: path="/api/package[@name='pl.lantevan.payapp.app2app.domain']/class[@name='ListResult']/class[@name='ListResult.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("newArray", "(I)[Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object[]? NewArray (int size)
		{
			const string __id = "newArray.(I)[Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int size is passed by value.
			__args [0] = new JniArgumentValue (size);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetArray converts the returned Java array into a managed Object array and takes over
			// the local reference.
			return (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}
#pragma warning restore CA1416, XAOBS001

		/// <summary>
		/// Creator's static member table, keyed by the Java name ListResult$Creator.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("pl/lantevan/payapp/app2app/domain/ListResult$Creator", typeof (global::PL.Lantevan.Payapp.App2app.Domain.ListResult.Creator));
	}
}
