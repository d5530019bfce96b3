/*
 * Binds an MvvmCross command to the search key of an EditText's soft keyboard. The constructor
 * subscribes to EditorAction, and SetValueImpl stores whatever command the view model supplies.
 * The handler runs that command only when the keyboard reports the Search action, and Dispose
 * removes the subscription.
 */
using Android.Widget;
using Android.Views.InputMethods;
using MvvmCross.Commands;
using System;
using MvvmCross.DroidX.RecyclerView;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Platforms.Android.Binding.Target;

namespace MobileHandel.Droid.CustomBinding;

public class EditTextSearchEditorActionBinding : MvxAndroidTargetBinding
{
    private readonly EditText editText;
    private IMvxCommand command;

    public override Type TargetValueType => typeof(IMvxCommand);

    public EditTextSearchEditorActionBinding(EditText editText) : base(editText)
    {
        this.editText = editText;
        this.editText.EditorAction += this.EditTextOnEditorAction;
    }

    private void EditTextOnEditorAction(object sender, TextView.EditorActionEventArgs e)
    {
        // Other IME actions return here without setting Handled.
        if (e.ActionId != ImeAction.Search)
            return;

        command?.Execute();
        // Marking the event handled reports the search key as consumed, even when no command is
        // bound.
        e.Handled = true;
    }

    protected override void SetValueImpl(object target, object value)
    {
        // A value that is not an IMvxCommand, including null, leaves the field null, so search
        // presses then do nothing.
        command = value as IMvxCommand;
    }

    protected override void Dispose(bool isDisposing)
    {
        if (isDisposing)
        {
            // Unsubscribing on managed disposal detaches the EditText from this binding's handler.
            this.editText.EditorAction -= this.EditTextOnEditorAction;
        }
        base.Dispose(isDisposing);
    }
}
