namespace Garrolor.Automation.Scripting.Interfaces
{
    /// <summary>
    /// Defines the result of an operation performed in the scripting host.
    /// </summary>
    public interface IResult
    {
        /// <summary>
        /// Gets a value indicating if the operation succeeded or not.
        /// </summary>
        bool Succeeded { get; }

        /// <summary>
        /// Gets text indicating the status of the operation.
        /// </summary>
        string StatusText { get; }

        /// <summary>
        /// Gets the result value.
        /// </summary>
        object ResultValue { get; }

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="Succeeded"/></param>
        /// <param name="resultValue">This will be set to <see cref="ResultValue"/></param>
        void Deconstruct(out bool succeeded, out object resultValue);

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="Succeeded"/></param>
        /// <param name="statusText">This will be set to <see cref="StatusText"/></param>
        /// <param name="resultValue">This will be set to <see cref="ResultValue"/></param>
        void Deconstruct(out bool succeeded, out string statusText, out object resultValue);

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="Succeeded"/></param>
        void Deconstruct(out bool succeeded);

        /// <summary>
        /// Deconstructs this object.
        /// </summary>
        /// <param name="succeeded">This will be set to <see cref="Succeeded"/></param>
        /// <param name="statusText">This will be set to <see cref="StatusText"/></param>
        void Deconstruct(out bool succeeded, out string statusText);
    }
}
