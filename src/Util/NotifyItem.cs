/*
 * A message with its event source text and an optional exception.
 */
using System;

namespace Brimerel.Agent.Service.Model.Util
{
	public class NotifyItem
	{
		public string Message { get; set; }
		public string EventSource { get; set; }
		public Exception Exception { get; set; }
    }
}
