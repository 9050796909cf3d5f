using System.Collections.ObjectModel;

namespace Wax
{
    /// <summary>
    /// A named sequence of commands, and the errors its last run raised.
    /// </summary>
    public class Test
    {
        private readonly Collection<Command> commands = new Collection<Command>();
        private readonly Collection<TestError> errors = new Collection<TestError>();
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public Collection<Command> Commands
        {
            get { return commands; }
        }

        public Collection<TestError> Errors
        {
            get { return errors; }
        }
    }
}
