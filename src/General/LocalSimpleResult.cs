namespace Brimerel.Agent.Service.Model.General
{
    /// <summary>
    /// A simple result with an error element.
    /// </summary>
    /// <remarks>
    /// This temporary model is put in place only because it is the top of the protobuff default hierarchy which we otherwise need.
    /// </remarks>
    public class LocalSimpleResult
    {
        /// <summary>
        /// Success is decided by Error alone; an empty string still counts as failure, and a
        /// Warning never does.
        /// </summary>
        public bool IsSuccess => Error == null;
        /// <summary>
        /// Gives the error when <see cref="IsSuccess"/> is false.
        /// When  <see cref="IsSuccess"/> is true, this may be null.
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// May be set on success or failure.
        /// </summary>
        public string Warning { get; set; }
    }
}
