using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace Jalvovio.Libraries.ConfigLQTProduction
{
    public class ApiPipeServerEventArgs : EventArgs
    {
        public enum EVENT_TYPE { NEW_MESSAGE }

        public EVENT_TYPE EventType { get; set; }
        public String StringMsg { get; set; }
    }

    /// <summary>
    /// Named pipe "ConfigLQT" for the production station, one client at a time: each line the
    /// client sends raises eventHandler, and the next string put into QueueBackToClient goes back
    /// to it as one line. Under Mono on Linux the pipe is the Unix socket /tmp/CoreFxPipe_ConfigLQT.
    /// </summary>
    public class ApiPipeServer
    {
        public const String PipeName = "ConfigLQT";

        public event EventHandler<ApiPipeServerEventArgs> eventHandler;
        public ConcurrentQueue<String> QueueBackToClient = new ConcurrentQueue<String>();

        public void Start()
        {
            new Thread(serve) { IsBackground = true }.Start();
        }

        private void serve()
        {
            while (true)
            {
                using (var pipe = new NamedPipeServerStream(PipeName, PipeDirection.InOut))
                {
                    pipe.WaitForConnection();
                    var reader = new StreamReader(pipe);
                    var writer = new StreamWriter(pipe) { AutoFlush = true };
                    try
                    {
                        String line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            try
                            {
                                eventHandler(this, new ApiPipeServerEventArgs { EventType = ApiPipeServerEventArgs.EVENT_TYPE.NEW_MESSAGE, StringMsg = line });
                            }
                            catch (Exception e)
                            {
                                // A command that failed, e.g. a member that is no field or property.
                                QueueBackToClient.Enqueue("ERROR: " + e.Message);
                            }
                            String reply;
                            while (!QueueBackToClient.TryDequeue(out reply))
                            {
                                Thread.Sleep(10);
                            }
                            writer.WriteLine(reply);
                        }
                    }
                    catch (IOException)
                    {
                        // The client left before its reply: wait for the next one.
                    }
                }
            }
        }
    }
}
