/*
 * Plain data model: a group holds command lines, and each command line holds parameters.
 */
using System.Collections.Generic;

namespace EmulatorsOrganizer.Core
{
    /// <summary>
    /// Commandline and Parameter both implement this, so code that only needs name, code and
    /// enabled state can treat them alike.
    /// </summary>
    public interface ICommandline
    {
        string Name { get; }
        string Code { get; }
        bool Enabled { get; }
    }

    public class CommandlinesGroup
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// The list starts empty, not null, so callers can add to it at once. The setter can still
        /// replace or null it.
        /// </summary>
        public List<Commandline> Commandlines { get; set; } = new List<Commandline>();
    }

    public class Commandline : ICommandline
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Enabled { get; set; }
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
    }

    public class Parameter : ICommandline
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Enabled { get; set; }
    }
}
