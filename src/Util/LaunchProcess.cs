using System;
using System.Diagnostics;
using System.Text;

namespace Brimerel.Agent.Service.Model.Util
{
    //unique launch exe for each call
    public class LaunchProcess
    {
        /// <summary>
        /// One Process per instance, so an instance can run only once.
        /// </summary>
        private readonly Process _process = new Process();
        private int _timeoutSeconds;
        private StringBuilder _stringBuilder = new StringBuilder();

        public LaunchProcess(string runProgram, string cmdArgument, int timeoutSeconds)
        {
            _process.StartInfo.FileName = runProgram; // exe path
            _process.StartInfo.Arguments = cmdArgument; // exe command argument
            _process.StartInfo.UseShellExecute = false; // do not use OS shell
            _process.StartInfo.CreateNoWindow = true; // we don't need new window
            // Both streams are redirected, which the asynchronous readers started in Start need.
            _process.StartInfo.RedirectStandardError = true;
            _process.StartInfo.RedirectStandardOutput = true;
            // Needed for the Exited event to be raised.
            _process.EnableRaisingEvents = true;

            _process.OutputDataReceived += process_OutputDataReceived;
            _process.ErrorDataReceived += process_ErrorDataReceived;
            _process.Exited += process_Exited;

            _timeoutSeconds = timeoutSeconds;
        }

        public LaunchProcessResult Start()
        {
            // The Process is disposed when Start ends, whether the launch succeeds or throws.
            using (_process)
            {
                _process.Start();

                // Reading starts right after Start so a full pipe buffer cannot block the child.
                _process.BeginErrorReadLine();
                _process.BeginOutputReadLine();

                // Once the child has exited, the parameterless wait lets the asynchronous readers finish;
                // a child still running after the timeout is killed, and the timed wait lets it exit so
                // that its exit code can be read.
                if (_process.WaitForExit(_timeoutSeconds * 1000)) // - How many seconds to wait for process
                    _process.WaitForExit();
                else
                {
                    _process.Kill();
                    _process.WaitForExit(_timeoutSeconds * 1000);
                }

                lock (_stringBuilder)
                    return new LaunchProcessResult() { ExitCode = _process.ExitCode, Output = _stringBuilder.ToString() };
            }
        }

        public void process_Exited(object sender, EventArgs e)
        {
            // Handlers run on pool threads, so each one locks the shared StringBuilder.
            lock (_stringBuilder)
                _stringBuilder.AppendLine($"process exited with code {_process.ExitCode}");
        }

        public void process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null Data marks the end of the stream and is skipped.
            if (e.Data != null)
                lock (_stringBuilder)
                    _stringBuilder.AppendLine("process exited with error " + e.Data);
        }

        public void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
                lock (_stringBuilder)
                    _stringBuilder.AppendLine("process output data received " + e.Data);
        }
    }

    public class LaunchProcessResult
    {
        public int ExitCode { get; set; }
        public string Output { get; set; }
    }
}
