/*
 * Immutable pairing of a message type with its text, with value equality that compares text by
 * current-culture rules; the hash uses the same comparer so that equal values hash alike, and the
 * value can be deconstructed into its two parts.
 */
using System;
using static System.StringComparison;

namespace Garrolor.Automation.Scripting.Interfaces
{

    public struct ResultMessage : IEquatable<ResultMessage>
    {
        public ResultMessage(MessageType type, string text)
        {
            Type = type;
            Text = text;
        }

        public MessageType Type { get; }

        public string Text { get; }

        #region Equality members

        public override bool Equals(object obj) => obj is ResultMessage other ? Equals(other) : false;

        public bool Equals(ResultMessage other)
            => Type.Equals(other.Type) && string.Equals(Text, other.Text, CurrentCulture);

        /// <summary>
        /// A null Text hashes as 0, which matches Equals treating two null texts as equal, as in a
        /// default-constructed value.
        /// </summary>
        public override int GetHashCode()
            => (Type, Text is null ? 0 : StringComparer.CurrentCulture.GetHashCode(Text)).GetHashCode();

        public static bool operator ==(ResultMessage left, ResultMessage right)
            => left.Equals(right);

        public static bool operator !=(ResultMessage left, ResultMessage right)
            => !(left == right);

        #endregion

        #region Deconstruction support

        public void Deconstruct(out MessageType messageType, out string messageText)
        {
            messageType = Type;
            messageText = Text;
        }

        #endregion
    }
}
