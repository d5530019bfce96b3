/*
 * Plain, unstored holder of an id, a code and a name.
 */
namespace MobileHandel.Core.Models
{
    public class IdCodeNameModel
    {
        public int Id { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }
    }
}
