namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines the result of an operation performed in the scripting host.
    /// </summary>
    /// <typeparam name="TResultValue">The type of result value that is expected.</typeparam>
    public interface IResult<TResultValue> : IResult
    {
        /// <summary>
        /// Gets the result value.
        /// </summary>
        new TResultValue ResultValue { get; }

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="IResult.Succeeded"/></param>
        /// <param name="resultValue">This will be set to <see cref="ResultValue"/></param>
        void Deconstruct(out bool succeeded, out TResultValue resultValue);

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="IResult.Succeeded"/></param>
        /// <param name="statusText">This will be set to <see cref="IResult.StatusText"/></param>
        /// <param name="resultValue">This will be set to <see cref="ResultValue"/></param>
        void Deconstruct(out bool succeeded, out string statusText, out TResultValue resultValue);
    }
}
