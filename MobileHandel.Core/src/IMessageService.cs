using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.Messages;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Messages collect under an optional tag, and a null tag means every message. Show and
    /// ShowAndDoAnyway take callbacks, while ShowAsync and ShowAndDoIfError return whether anything
    /// was shown. ClearMessages with a null tag removes everything, so pass the tag to keep other
    /// screens' messages.
    /// </summary>
    public interface IMessageService
    {
        /// <summary>
        /// Get masseges witch was added to the service.
        /// </summary>
        public List<MessageModel> Messages { get; }

        /// <summary>
        /// Return true when at least one message exist in message service.
        /// </summary>
        /// <param name="tag">Tag for the messages.</param>
        public bool IsAnyMessage(string? tag = null);

        /// <summary>
        /// Return true when at least one message with tupe error exist in message service.
        /// </summary>
        /// <param name="tag">Tag for the messages.</param>
        public bool IsAnyError(string? tag = null);

        /// <summary>
        /// Show messages with ok button if was at least one added to the service.
        /// </summary>
        /// <param name="action">Action to run after message box is closed.</param>
        /// <param name="tag">Tag for the messages how selected messages show. Default is null, no tag means all messages.</param>
        public void Show(Action? action = null, string? tag = null);

        /// <summary>
        /// Shows messages with ok button if was at least one added to the service.
        /// </summary>
        /// <returns>True when a message was showed.</returns>
        public Task<bool> ShowAsync(string? tag = null);

        /// <summary>
        /// Shows message if was host. Call action in any case.
        /// </summary>
        /// <param name="action">Action to run after message box is closed.</param>
        /// <param name="tag">Tag for the messages.</param>
        public void ShowAndDoAnyway(Action action, string? tag = null);

        /// <summary>
        /// Shows message if type of message is error and run action after close.
        /// </summary>
        /// <param name="action">Action to run after message box is closed only when message is error.</param>
        /// <param name="tag">Tag for the messages.</param>
        /// <returns>True if message show.</returns>
        public Task<bool> ShowAndDoIfError(Action action, string? tag = null);

        /// <summary>
        /// Adds message under custom tag to service.
        /// </summary>
        /// <param name="message">Content of the message.</param>
        /// <param name="type">Type of the message. Default is gray.</param>
        /// <param name="tag">Tag for the message.</param>
        public void AddMessage(string message, MessageType type = MessageType.Information, string? tag = null);

        /// <summary>
        /// Adds exception under custom tag to service.
        /// </summary>
        /// <param name="exception">Exception to be logger.</param>
        /// <param name="exceptionTag">Tag for the exception.</param>
        /// <param name="tag">Tag for the message.</param>
        public void AddException(Exception exception, string? exceptionTag = null, string? tag = null);

        /// <summary>
        /// Clears all or some by tag (if null then all) messages from service.
        /// </summary>
        /// <param name="tag">Tag for the messages. Null value remove all messages.</param>
        public void ClearMessages(string? tag = null);
    }
}
