using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Request do potwierdzania zlecenia kodem PIN
    /// 
    /// Przykład wysyłanego requesta:
    /// {
    ///   "DocumentId": 1234,
    ///   "Code": "123456"
    /// }
    /// </summary>
    public class MHOrderCodeConfirmationRequest
    {

        /// <summary>
        /// Id dokumentu zlecenia
        /// </summary>
        [Required]
        public int? DocumentId { get; set; }

        /// <summary>
        /// Kod do potwierdzenia
        /// </summary>
        [StringLength(6, MinimumLength = 6)]
        public string Code { get; set; }
    }
}
