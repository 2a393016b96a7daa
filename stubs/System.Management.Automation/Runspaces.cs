// Stand-in for System.Management.Automation.Runspaces: runspaces (local, with Exchange snap-ins, or
// remote over WS-Management), pipelines and commands. Opening always succeeds; invoking logs the
// commands and reads their output through StandIn.cs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation.Remoting;

namespace System.Management.Automation.Runspaces
{
    public enum RunspaceState { BeforeOpen = 0, Opening = 1, Opened = 2, Closed = 3, Closing = 4, Broken = 5 }

    public sealed class RunspaceStateInfo
    {
        internal RunspaceStateInfo(RunspaceState state) { State = state; }
        public RunspaceState State { get; private set; }
    }

    public sealed class Runspace : IDisposable
    {
        RunspaceState state = RunspaceState.BeforeOpen;

        internal Runspace(WSManConnectionInfo connectionInfo) { ConnectionInfo = connectionInfo; }

        // null for a local runspace
        internal WSManConnectionInfo ConnectionInfo { get; private set; }
        public RunspaceStateInfo RunspaceStateInfo { get { return new RunspaceStateInfo(state); } }

        public void Open()
        {
            if (state != RunspaceState.BeforeOpen)
                throw new InvalidOperationException("Cannot perform operation because the runspace is not in the 'BeforeOpen' state. Current state of runspace is '" + state + "'.");
            state = RunspaceState.Opened;
        }

        public void Close() { state = RunspaceState.Closed; }
        public void Dispose() { state = RunspaceState.Closed; }
        public Pipeline CreatePipeline() { return new Pipeline(this); }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace() { return new Runspace(null); }

        public static Runspace CreateRunspace(RunspaceConfiguration runspaceConfiguration)
        {
            if (runspaceConfiguration == null) throw new ArgumentNullException("runspaceConfiguration");
            return new Runspace(null);
        }

        public static Runspace CreateRunspace(WSManConnectionInfo connectionInfo)
        {
            if (connectionInfo == null) throw new ArgumentNullException("connectionInfo");
            return new Runspace(connectionInfo);
        }
    }

    public sealed class RunspaceConfiguration
    {
        RunspaceConfiguration() { }

        public static RunspaceConfiguration Create() { return new RunspaceConfiguration(); }

        // every snap-in is there
        public PSSnapInInfo AddPSSnapIn(string name, out PSSnapInException warning)
        {
            // Any name gives a PSSnapInInfo and no warning, whereas PowerShell's AddPSSnapIn
            // throws for a snap-in that is not installed.
            warning = null;
            return new PSSnapInInfo(name);
        }
    }

    public class PSSnapInException : RuntimeException
    {
        internal PSSnapInException(string message) : base(message) { }
    }

    public enum AuthenticationMechanism { Default = 0, Basic = 1, Negotiate = 2, NegotiateWithImplicitCredential = 3, Credssp = 4, Digest = 5, Kerberos = 6 }

    public sealed class WSManConnectionInfo
    {
        public WSManConnectionInfo(Uri uri, string shellUri, PSCredential credential)
        {
            // shellUri and credential are dropped here, whereas the real class keeps them as
            // ShellUri and Credential, so only the URI reaches the log.
            if (uri == null) throw new ArgumentNullException("uri");
            ConnectionUri = uri;
        }

        public Uri ConnectionUri { get; private set; }
        public AuthenticationMechanism AuthenticationMechanism { get; set; }
        public ProxyAccessType ProxyAccessType { get; set; }
        public bool SkipRevocationCheck { get; set; }
        /// <summary>
        /// These timeouts start at 0 and nothing here reads them, whereas the real class gives them
        /// nonzero defaults.
        /// </summary>
        public int OpenTimeout { get; set; }
        public int CancelTimeout { get; set; }
        public int OperationTimeout { get; set; }
        public int IdleTimeout { get; set; }
    }

    public sealed class Pipeline : IDisposable
    {
        readonly Collection<Command> commands = new Collection<Command>();
        readonly PipelineReader<object> error = new PipelineReader<object>();

        internal Pipeline(Runspace runspace) { Runspace = runspace; }

        public Runspace Runspace { get; private set; }
        public Collection<Command> Commands { get { return commands; } }
        public PipelineReader<object> Error { get { return error; } }

        /// <summary>
        /// Neither the runspace's state nor a repeated call is checked here; the real Pipeline
        /// throws when its runspace is not open or when it has already been invoked.
        /// </summary>
        public Collection<PSObject> Invoke() { return StandIn.Invoke(Runspace, commands); }

        public Pipeline Copy()
        {
            Pipeline copy = new Pipeline(Runspace);
            foreach (Command c in commands) copy.commands.Add(c);
            return copy;
        }

        public void Stop() { }
        public void Dispose() { }
    }

    // the error output of a pipeline; the stand-in writes no errors, so it is always at its end
    public sealed class PipelineReader<T>
    {
        readonly Queue<T> items = new Queue<T>();

        internal PipelineReader() { }

        public int Count { get { return items.Count; } }
        public bool EndOfPipeline { get { return items.Count == 0; } }
        public T Read() { return items.Count > 0 ? items.Dequeue() : default(T); }
        public Collection<T> ReadToEnd() { var all = new Collection<T>(items.ToArray()); items.Clear(); return all; }
    }

    public sealed class Command
    {
        readonly CommandParameterCollection parameters = new CommandParameterCollection();

        public Command(string command) { CommandText = command; }

        public string CommandText { get; private set; }
        public CommandParameterCollection Parameters { get { return parameters; } }
    }

    public sealed class CommandParameter
    {
        // a parameter given without a value is a switch
        public CommandParameter(string name) { Name = name; IsSwitch = true; }
        public CommandParameter(string name, object value) { Name = name; Value = value; }

        public string Name { get; private set; }
        public object Value { get; private set; }
        internal bool IsSwitch { get; private set; }
    }

    public sealed class CommandParameterCollection : Collection<CommandParameter>
    {
        internal CommandParameterCollection() { }
        public void Add(string name) { Add(new CommandParameter(name)); }
        public void Add(string name, object value) { Add(new CommandParameter(name, value)); }
    }
}
