namespace zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels
{
    /// <summary>
    /// One permission of the logged-in user, as the web API sends it; the permissions service
    /// fills its flags and descriptions from a list of these.
    /// </summary>
    public class UserPermission
    {
        /// <summary>The permission's name (CreateOrder: the flag IsCanCreateOrder).</summary>
        public string Code { get; set; }

        public bool Allowed { get; set; }

        public string Description { get; set; }
    }
}
