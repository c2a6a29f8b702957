// Stand-in for Visual Studio's C++ project engine, the COM server that hands a caller these
// objects inside Visual Studio. It is not part of the library: only the example and the tests
// compile it, beside src/, so that the declarations in src/ can be called here.
namespace VCInterop.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.VisualStudio.VCProjectEngine;

    /// <summary>
    /// Items in order, found by 1-based number or by name. A number or name that matches nothing
    /// throws ArgumentException, as the server's E_INVALIDARG reaches a .NET caller.
    /// </summary>
    public class NamedItems<T> : IEnumerable
    {
        private readonly List<(string Name, T Item)> items;

        public NamedItems(IEnumerable<(string Name, T Item)> items)
        {
            this.items = items.ToList();
        }

        public T Item(object index)
        {
            if (index is int number && number >= 1 && number <= items.Count)
            {
                return items[number - 1].Item;
            }
            if (index is string name)
            {
                foreach (var item in items)
                {
                    if (item.Name == name)
                    {
                        return item.Item;
                    }
                }
            }
            throw new ArgumentException($"No item matches {index}.", nameof(index));
        }

        public IEnumerator GetEnumerator() => items.Select(item => item.Item).GetEnumerator();
    }

    /// <summary>
    /// The engine's collection of tools, rules or file configurations.
    /// </summary>
    public class Collection : NamedItems<object>, IVCCollection
    {
        public Collection(IEnumerable<(string Name, object Item)> items) : base(items)
        {
        }
    }

    /// <summary>
    /// A C++ project holding its active configuration.
    /// </summary>
    public class Project : VCProject
    {
        public Project(VCConfiguration activeConfiguration)
        {
            ActiveConfiguration = activeConfiguration;
        }

        public VCConfiguration ActiveConfiguration { get; }
    }

    /// <summary>
    /// A build configuration: its name, platform, macros, tools, rules and build log path.
    /// </summary>
    public class Configuration : VCConfiguration
    {
        internal static readonly Regex Macro = new Regex(@"\$\(([^)]*)\)");

        public readonly string Name;
        public readonly string Platform;
        private readonly IDictionary<string, string> macros;

        public Configuration(string name, string platform, IDictionary<string, string> macros, IEnumerable<Tool> tools, IEnumerable<Rule> rules)
        {
            Name = name;
            Platform = platform;
            this.macros = macros;
            Tools = new Collection(tools.Select(tool => (tool.toolName, (object)tool)));
            Rules = new Collection(rules.Select(rule =>
            {
                rule.Configuration = this;
                return (rule.Name, (object)rule);
            }));
        }

        public object Tools { get; }

        public IVCCollection Rules { get; }

        public string BuildLogFile { get; set; }

        /// <summary>
        /// Replaces each $(Name): the configuration's name and platform, else the macro's value,
        /// itself expanded. An undefined macro expands to an empty string, as in MSBuild.
        /// </summary>
        public string Evaluate(string In) => Macro.Replace(In, match =>
        {
            switch (match.Groups[1].Value)
            {
                case "Configuration":
                case "ConfigurationName":
                    return Name;
                case "Platform":
                case "PlatformName":
                    return Platform;
                default:
                    return macros.TryGetValue(match.Groups[1].Value, out var value) ? Evaluate(value) : "";
            }
        });
    }

    /// <summary>
    /// The properties of one rule, evaluated through its configuration.
    /// </summary>
    public class Rule : IVCRulePropertyStorage
    {
        public readonly string Name;
        private readonly IDictionary<string, string> properties;
        internal VCConfiguration Configuration;

        public Rule(string name, IDictionary<string, string> properties)
        {
            Name = name;
            this.properties = properties;
        }

        public string GetEvaluatedPropertyValue(string bstrPropertyName) =>
            properties.TryGetValue(bstrPropertyName, out var value) ? Configuration.Evaluate(value) : "";
    }

    /// <summary>
    /// A file of the project with one file configuration per project configuration.
    /// </summary>
    public class File : VCFile
    {
        public File(string path, params FileConfiguration[] configurations)
        {
            foreach (var configuration in configurations)
            {
                configuration.Path = path;
            }
            FileConfigurations = new Collection(configurations.Select(c => (c.Configuration.Name + "|" + c.Configuration.Platform, (object)c)));
        }

        public object FileConfigurations { get; }
    }

    /// <summary>
    /// A file's settings under one configuration: its tool, its exclusion and its macros.
    /// </summary>
    public class FileConfiguration : VCFileConfiguration
    {
        public readonly Configuration Configuration;
        internal string Path;

        public FileConfiguration(Configuration configuration, object tool)
        {
            Configuration = configuration;
            Tool = tool;
        }

        public object Tool { get; set; }

        public bool ExcludedFromBuild { get; set; }

        /// <summary>
        /// Expands $(InputPath), $(InputName) and $(InputFileName) from the file's path and hands
        /// every other macro to the configuration.
        /// </summary>
        public string Evaluate(string bstrIn)
        {
            var fileName = Path.Substring(Path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            return Configuration.Macro.Replace(bstrIn, match =>
            {
                switch (match.Groups[1].Value)
                {
                    case "InputPath":
                        return Path;
                    case "InputName":
                        return System.IO.Path.GetFileNameWithoutExtension(fileName);
                    case "InputFileName":
                        return fileName;
                    default:
                        return Configuration.Evaluate(match.Value);
                }
            });
        }
    }
}
