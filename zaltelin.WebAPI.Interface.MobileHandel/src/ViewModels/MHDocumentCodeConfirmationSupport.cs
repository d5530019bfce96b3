/*
 * Defines contact people and their contact details, plus a request that pairs a contractor id with
 * a contact to save. String lengths and required fields are DataAnnotations attributes that apply
 * only when validation runs.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	public class MHContactPerson
	{
		private Nullable<int> contactPersonId;
		/// <summary>
		/// ContactPersonId and ContactId share the contactPersonId field, so setting either one
		/// changes what both return.
		/// </summary>
		public Nullable<int> ContactPersonId
		{
			get { return contactPersonId; }
			set { contactPersonId = value; }
		}

		public Nullable<int> ContactId
		{
			get { return contactPersonId; }
			set { contactPersonId = value; }
		}

		public int ContractorId { get; set; }

		/// <summary>
		/// Name allows up to 255 characters, while FirstName, LastName and Phone allow up to 100.
		/// </summary>
		[StringLength(255)]
		public string Name { get; set; }

		[StringLength(100)]
		public string FirstName { get; set; }

		[StringLength(100)]
		public string LastName { get; set; }
		[StringLength(100)]
		public string Phone { get; set; }

		[StringLength(255)]
		public string Email { get; set; }

		public List<MHContactDetail> ContactDetails { get; set; }
		public bool SaveInContacts { get; set; }
	}

	public class MHContactDetail
	{
		public int Id { get; set; }
		public int ContactId { get; set; }
		public MH_ContactDetailType Type { get; set; }

		[StringLength(255)]
		public string Content { get; set; }

		[StringLength(255)]
		public string Comment { get; set; }
		public bool IsDefault { get; set; }

		[StringLength(255)]
		public string DocumentTypes { get; set; }

	}

	public class MHSaveContactPersonRequest
	{
		/// <summary>
		/// On a nullable int, Required rejects only null, so a ContractorId of 0 passes validation.
		/// </summary>
		[Required]
		public Nullable<int> ContractorId { get; set; }
		[Required]
		public MHContactPerson Contact { get; set; }
	}
}
