/*
 * Pairs a numeric id with a code and a name.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHIdCodeName
	{
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
	}
}
