namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// All three return Task&lt;bool&gt; and share the two flags, which default to true. Pass false
    /// for both to start the action with no dialogs about device limits or missing permissions.
    /// </summary>
    public interface IMessagingService
    {
        /// <summary>
        /// Make phone call.
        /// </summary>
        /// <param name="number">Number to call.</param>
        /// <param name="showeMessage">
        ///   Tell once when have to show message bed when device are dedicated.
        ///   Default is true.
        /// </param>
        /// <param name="askPermissionIfNeeded">
        ///   Tell once when have to show message of permissions absense when no permission.
        ///   Default is true.
        /// </param>
        /// <returns>True when start calling.</returns>
        public Task<bool> PhoneCall(string number, bool showeMessage = true, bool askPermissionIfNeeded = true);

        /// <summary>
        /// Send sms.
        /// </summary>
        /// <param name="number">Number to send.</param>
        /// <param name="showeMessage">
        ///   Tell once when have to show message bed when device are dedicated.
        ///   Default is true.
        /// </param>
        /// <param name="askPermissionIfNeeded">
        ///   Tell once when have to show message of permissions absense when no permission.
        ///   Default is true.
        /// </param>
        /// <returns>True when start calling.</returns>
        public Task<bool> SendPhoneMessage(string number, bool showeMessage = true, bool askPermissionIfNeeded = true);

        /// <summary>
        /// Send email.
        /// </summary>
        /// <param name="email">Email address to send to.</param>
        /// <param name="title">Optional title.</param>
        /// <param name="showeMessage">
        ///   Tell once when have to show message bed when device are dedicated.
        ///   Default is true.
        /// </param>
        /// <param name="askPermissionIfNeeded">
        ///   Tell once when have to show message of permissions absense when no permission.
        ///   Default is true.
        /// </param>
        /// <returns>True when start calling.</returns>
        public Task<bool> SendEmail(string email, string title = null, bool showeMessage = true, bool askPermissionIfNeeded = true);
    }
}
