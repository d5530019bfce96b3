namespace zaltelin.Mobile.WebAPI.Interfaces.UserPermissions.ViewModels
{
    /// <summary>
    /// One permission of the logged-in user, as the web API sends it; the permissions service
    /// fills its flags and descriptions from a list of these.
    /// </summary>
    public class UserPermission
    {
        /// <summary>The permission's name, as the permissions service names its flag.</summary>
        public string Code { get; set; }

        public bool Value { get; set; }

        public string Description { get; set; }
    }
}
