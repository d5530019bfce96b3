/*
 * Forwards every text change of an EditText to a bound command. When an IMvxCommand<string> is
 * bound, it receives the whole current text; otherwise a parameterless IMvxCommand runs. The
 * handler is attached in the constructor and detached in Dispose.
 */
using Android.Text;
using Android.Widget;
using MvvmCross.Commands;
using System;
using MvvmCross.DroidX.RecyclerView;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding;

public class EditTextTextChangedCommandBinding : MvxAndroidTargetBinding
{
	private readonly EditText editText;
	private IMvxCommand<string> commandWithParameter;
	private IMvxCommand command;

	public override Type TargetValueType => typeof(IMvxCommand<string>);

	public EditTextTextChangedCommandBinding(EditText editText) : base(editText)
	{
		this.editText = editText;
		this.editText.TextChanged += this.EditTextOnTextChanged;
	}

	private void EditTextOnTextChanged(object sender, TextChangedEventArgs e)
	{
		// e.Text holds the field's text after the change; a null sequence becomes an empty string,
		// so the command never receives null.
		var text = e.Text?.ToString() ?? string.Empty;
		// The string command takes priority, and the return keeps an object that implements both
		// interfaces from running twice.
		if (commandWithParameter != null)
		{
			commandWithParameter.Execute(text);
			return;
		}

		command?.Execute();
	}

	protected override void SetValueImpl(object target, object value)
	{
		// Both casts are tried on the same value, so one object can fill both fields, while a
		// non-command value clears both.
		commandWithParameter = value as IMvxCommand<string>;
		command = value as IMvxCommand;
	}

	protected override void Dispose(bool isDisposing)
	{
		if (isDisposing)
		{
			this.editText.TextChanged -= this.EditTextOnTextChanged;
		}
		base.Dispose(isDisposing);
	}
}
