using System;

namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines the additional data for message logged events.
    /// </summary>
    public class MessageLoggedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MessageLoggedEventArgs"/> class.
        /// </summary>
        /// <param name="messageType">The type of message logged.</param>
        /// <param name="messageText">The message logged.</param>
        public MessageLoggedEventArgs(MessageType messageType, string messageText)
        {
            // Not range-checked; any integer cast to MessageType is stored as given.
            MessageType = messageType;
            // Null text is rejected so handlers can use MessageText without a null check; an empty
            // string is still accepted.
            MessageText = messageText ?? throw new ArgumentNullException(nameof(messageText));
        }

        /// <summary>
        /// Gets the type of message logged.
        /// </summary>
        public MessageType MessageType { get; }

        /// <summary>
        /// Gets the message logged.
        /// </summary>
        public string MessageText { get; }
    }
}
