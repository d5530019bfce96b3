using Realms;

namespace MobileHandel.Core.Models
{
    /// <summary>
    /// Base of every stored model: a Realm object keyed by its Id.
    /// </summary>
    public class BaseModel : RealmObject
    {
        [PrimaryKey]
        public int Id { get; set; }
    }
}
