using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    public class LifeCycleManager : ILifeCycleManager
    {
        /// <summary>
        /// Finishes the current activity and every activity below it in the task.
        /// </summary>
        public void CloseApp()
        {
            Platform.CurrentActivity?.FinishAffinity();
        }
    }
}
