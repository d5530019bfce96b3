/*
 * Plain data holder for a company's address, contact, bank and registry details, with no
 * behaviour; unset strings stay null and VIES defaults to false. Address sits beside Street,
 * House, Local, PostCode and City, and nothing here keeps them consistent.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHCompany
	{
		public string Address { get; set; }

		public string Street { get; set; }

		public string House { get; set; }

		public string Local { get; set; }

		public string PostCode { get; set; }

		public string City { get; set; }

		public string Area { get; set; }

		public string Phone1 { get; set; }

		public string Phone2 { get; set; }

		public string Fax { get; set; }

		public string Email { get; set; }

		public string BankName { get; set; }

		public string AccountNumber { get; set; }

		public string Pesel { get; set; }

		public string Regon { get; set; }

		public bool VIES { get; set; }

		public string VATUE { get; set; }

		public string Name { get; set; }

		public string NIP { get; set; }

		public string Code { get; set; }

		public string BdoNumber { get; set; }
	}
}
