/*
 * Result carries a success flag, status text and an untyped value, each set once in the
 * constructor and read-only after. The Deconstruct overloads let callers unpack one, two or three
 * of these in tuple form. The generic subclass stores its value through the same base field and
 * casts it back to TResultValue when it is read.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Garrolor.Automation.Scripting.Interfaces;

namespace Garrolor.Automation.Scripting
{
    /// <summary>
    /// Shows the three values as one tuple in the debugger instead of the type name.
    /// </summary>
    [DebuggerDisplay("({" + nameof(Succeeded) + "}, {" + nameof(StatusText) + "}, {" + nameof(ResultValue) + "})")]
    public class Result : IResult
    {
        /// <summary>
        /// Any combination is accepted: a failed result may still carry a value, and null text or
        /// value is stored as given.
        /// </summary>
        public Result(bool succeeded, string statusText, object resultValue)
        {
            Succeeded = succeeded;
            ResultValue = resultValue;
            StatusText = statusText;
        }

        /// <inheritdoc />
        public bool Succeeded { get; }

        /// <inheritdoc />
        public string StatusText { get; }

        /// <inheritdoc />
        public object ResultValue { get; }
        
        public IEnumerable<ResultMessage> StatusMessages { get; }

        #region deconstructors

        /// <inheritdoc cref="Deconstruct(out bool, out string, out object)" />
        public void Deconstruct(out bool succeeded, out object resultValue)
        {
            succeeded = Succeeded;
            resultValue = ResultValue;
        }

        public void Deconstruct(out bool succeeded, out string statusText, out object resultValue)
        {
            succeeded = Succeeded;
            statusText = StatusText;
            resultValue = ResultValue;
        }

        /// <inheritdoc cref="Deconstruct(out bool, out string)" />
        public void Deconstruct(out bool succeeded)
        {
            succeeded = Succeeded;
        }
        
        public void Deconstruct(out bool succeeded, out string statusText)
        {
            succeeded = Succeeded;
            statusText = StatusText;
        }
        #endregion
    }

    /// <summary>
    /// Adds only typed access. The value stays in the base object field, so base and typed reads
    /// see the same instance.
    /// </summary>
    public class Result<TResultValue> : Result, IResult<TResultValue>
    {
        public Result(bool succeeded, string statusText, TResultValue resultValue) : base(succeeded, statusText, resultValue)
        {
        }

        /// <inheritdoc />
        TResultValue IResult<TResultValue>.ResultValue => (TResultValue)ResultValue;

        #region deconstructors

        /// <summary>
        /// The cast matches because the constructor only accepts a TResultValue. For a value type
        /// this unboxes the stored copy.
        /// </summary>
        public void Deconstruct(out bool succeeded, out TResultValue resultValue)
        {
            succeeded = Succeeded;
            resultValue = (TResultValue)ResultValue;
        }

        public void Deconstruct(out bool succeeded, out string statusText, out TResultValue resultValue)
        {
            succeeded = Succeeded;
            statusText = StatusText;
            resultValue = (TResultValue)ResultValue;
        }
        #endregion
    }
}
