/*
 * Extends the MvvmCross Android presenter so a navigation request can reset the activity stack. A
 * presentation value keyed CLEAR_BACK_STACK or CLEAR_TOP changes the flags on the intent the base
 * presenter builds.
 */
using Android.Content;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace MobileHandel.Droid
{
    public class CustomAndroidPresenter : MvxAndroidViewPresenter
    {
        /// <summary>
        /// Each key's value is its own name. Only whether the key is present in PresentationValues
        /// is checked, never its value.
        /// </summary>
        public const string CLEAR_BACK_STACK = nameof(CLEAR_BACK_STACK);
        public const string CLEAR_TOP = nameof(CLEAR_TOP);

        public CustomAndroidPresenter(IEnumerable<System.Reflection.Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        protected override Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            if (request?.PresentationValues != null)
            {
                // This key is checked first, so it wins when both keys are given. SetFlags
                // replaces every flag the base set, and NewTask with ClearTask clears the existing
                // task before the activity starts.
                if (request.PresentationValues.ContainsKey(CLEAR_BACK_STACK))
                {
                    var intent = base.CreateIntentForRequest(request);
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    return intent;
                }
                if (request.PresentationValues.ContainsKey(CLEAR_TOP))
                {
                    var intent = base.CreateIntentForRequest(request);
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.SingleTop);
                    return intent;
                }
            }
            return base.CreateIntentForRequest(request);
        }
    }
}
