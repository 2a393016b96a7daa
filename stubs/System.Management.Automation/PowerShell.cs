// Stand-in for System.Management.Automation.PowerShell and PSCommand (the PowerShell API the
// code drives remote Exchange/Lync commands with). Invoke logs the commands and reads their
// output through StandIn.cs; no errors are produced, so Streams.Error stays empty.
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        readonly PSDataStreams streams = new PSDataStreams();

        PowerShell() { Commands = new PSCommand(); }

        public static PowerShell Create() { return new PowerShell(); }

        // without one, commands run in a local runspace
        public Runspace Runspace { get; set; }
        public PSCommand Commands { get; set; }
        public PSDataStreams Streams { get { return streams; } }

        public PowerShell AddCommand(string cmdlet) { Commands.AddCommand(cmdlet); return this; }
        public PowerShell AddParameter(string parameterName, object value) { Commands.AddParameter(parameterName, value); return this; }
        public PowerShell AddParameter(string parameterName) { Commands.AddParameter(parameterName); return this; }

        /// <summary>
        /// With no commands this returns an empty collection, whereas PowerShell's Invoke throws
        /// InvalidOperationException.
        /// </summary>
        public Collection<PSObject> Invoke()
        {
            streams.Error.Clear();
            return StandIn.Invoke(Runspace, Commands.Commands);
        }

        /// <summary>
        /// This Dispose does nothing, whereas the real one ends the instance, so a later Invoke
        /// throws ObjectDisposedException.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class PSCommand
    {
        readonly Collection<Command> commands = new Collection<Command>();

        public Collection<Command> Commands { get { return commands; } }

        public PSCommand AddCommand(string command) { commands.Add(new Command(command)); return this; }
        public PSCommand AddCommand(Command command) { commands.Add(command); return this; }

        public PSCommand AddParameter(string parameterName, object value)
        {
            Last().Parameters.Add(parameterName, value);
            return this;
        }

        public PSCommand AddParameter(string parameterName)
        {
            Last().Parameters.Add(parameterName);
            return this;
        }

        public void Clear() { commands.Clear(); }

        Command Last()
        {
            if (commands.Count == 0)
                throw new InvalidOperationException("A command is required to add a parameter. A command must be added to the PowerShell instance before adding a parameter.");
            return commands[commands.Count - 1];
        }
    }

    public sealed class PSDataStreams
    {
        readonly PSDataCollection<ErrorRecord> error = new PSDataCollection<ErrorRecord>();
        internal PSDataStreams() { }
        public PSDataCollection<ErrorRecord> Error { get { return error; } }
    }

    public sealed class PSDataCollection<T> : Collection<T> { }
}
