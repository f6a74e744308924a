/*
 * Logging contract for errors with an exception, warnings and info messages, plus agent
 * ConnectionStatus changes.
 */
using System;

namespace Brimerel.Agent.Service.Model.Util
{
    public interface ISignalRLogger
    {
        void Error(string msg, Exception ex);
        void Warn(string msg);
        void Info(string msg);
        void AgentConnectionChange(ConnectionStatus status);
    }
}
