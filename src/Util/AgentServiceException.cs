using System;

namespace Brimerel.Agent.Service.Model.Util
{
	/// <summary>
	/// A general exception used to wrap other exceptions
	/// </summary>
	public class AgentServiceException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AgentServiceException"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public AgentServiceException(string message = null, Exception innerException = null)
			: base(message, innerException)
		{
		}
	}
}
